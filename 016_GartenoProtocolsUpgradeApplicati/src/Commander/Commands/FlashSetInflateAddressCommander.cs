/*
 * Supplies the FlashSetInflateAddress packet for an address to FlashAddressSetterCommander, which
 * holds the rest of the behaviour.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
  using log4net;

  using Garteno.Protocols.UpgradeApplication.Packets.Commands;

  public class FlashSetInflateAddressCommander : FlashAddressSetterCommander
  {
    public FlashSetInflateAddressCommander(ILog log, ITransactor transactor) : base(log, transactor)
    {
    }

    /// <summary>
    /// Lets subclasses build an instance without a log or transactor.
    /// </summary>
    protected FlashSetInflateAddressCommander()
    {
    }

    protected override FlashAddressSetter CreateCommandPacket(uint address)
    {
      return new FlashSetInflateAddress(address);
    }
  }
}
