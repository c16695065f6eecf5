/*
 * Unlocks flash blocks with a FlashUnlock packet through the base block-id flow. The result is
 * stored inverted: an acknowledged block gets IsLocked false, and a block named in a failure reply
 * gets IsLocked true.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
  using log4net;

  using Properties;

  using Garteno.Protocols.UpgradeApplication.Packets.Commands;
  using Garteno.Protocols.UpgradeApplication.Products;

  public class FlashUnlockCommander : FlashBlockIdCommander, IFlashUnlockCommander
  {
    public FlashUnlockCommander(ILog log, ITransactor transactor) : base(log, transactor)
    {
    }

    protected override string TaskName
    {
      get { return Resources.UnlockingFlash; }
    }

    protected override FlashSmith Create()
    {
      return new FlashUnlock();
    }

    protected override void UpdateBlock(IFlashBlock block, bool success)
    {
      block.IsLocked = !success;
    }
  }
}
