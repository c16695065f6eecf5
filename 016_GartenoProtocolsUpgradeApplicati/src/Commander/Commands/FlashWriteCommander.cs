/*
 * Wraps each chunk of raw image data in a FlashWrite packet; chunking, sending and progress come
 * from FlashWriterCommander.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
  using System.Collections.Generic;

  using log4net;

  using Garteno.Protocols.UpgradeApplication.Packets.Commands;

  public class FlashWriteCommander : FlashWriterCommander
  {
    public FlashWriteCommander(ILog log, ITransactor transactor) : base(log, transactor)
    {
    }

    protected override FlashWriter CreateFlashWriter(IEnumerable<byte> data)
    {
      return new FlashWrite(data);
    }
  }
}
