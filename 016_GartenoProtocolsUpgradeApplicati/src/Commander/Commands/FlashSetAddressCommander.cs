/*
 * Builds the FlashSetAddress packet for a given address; sending and reply handling come from
 * FlashAddressSetterCommander.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
  using log4net;

  using Garteno.Protocols.UpgradeApplication.Packets.Commands;

  /// <summary>Sets the start address for image data</summary>
  public class FlashSetAddressCommander : FlashAddressSetterCommander
  {
    public FlashSetAddressCommander(ILog log, ITransactor transactor) : base(log, transactor)
    {
    }

    protected override FlashAddressSetter CreateCommandPacket(uint address)
    {
      return new FlashSetAddress(address);
    }
  }
}
