/*
 * Locks flash blocks by sending a FlashLock packet through the base block-id flow with the normal
 * response timer. Each acknowledged block is marked locked, and a block named in a failure reply
 * is marked unlocked.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
  using log4net;

  using Properties;

  using Garteno.Protocols.UpgradeApplication.Packets.Commands;
  using Garteno.Protocols.UpgradeApplication.Products;

  public class FlashLockCommander : FlashBlockIdCommander, IFlashLockCommander
  {
    public FlashLockCommander(ILog log, ITransactor transactor) : base(log, transactor)
    {
    }

    protected override string TaskName
    {
      get { return Resources.LockingFlash; }
    }

    protected override FlashSmith Create()
    {
      return new FlashLock();
    }

    protected override void UpdateBlock(IFlashBlock block, bool success)
    {
      block.IsLocked = success;
    }
  }
}
