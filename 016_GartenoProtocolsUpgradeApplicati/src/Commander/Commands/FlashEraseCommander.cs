/*
 * Erases flash blocks by sending a FlashErase packet through the base block-id flow with the
 * block-operation timer. Each acknowledged block is marked erased, and a block named in a failure
 * reply is marked not erased.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
  using log4net;

  using Properties;

  using Garteno.Protocols.UpgradeApplication.Packets.Commands;
  using Garteno.Protocols.UpgradeApplication.Products;
  
  public class FlashEraseCommander : FlashBlockIdCommander, IFlashEraseCommander
  {
    public FlashEraseCommander(ILog log, ITransactor transactor) : base(log, transactor)
    {
    }

    protected override string TaskName
    {
      get { return Resources.ErasingFlash; }
    }

    /// <summary>
    /// Sends progress to the base WorkDone event under the erasing task name.
    /// </summary>
    protected override void ReportProgress(int percentage)
    {
      ReportProgress(TaskName, percentage);
    }

    protected override PacketTimer TimeoutDuration
    {
      get { return PacketTimer.BlockOperation; }
    }

    protected override FlashSmith Create()
    {
      return new FlashErase();
    }

    protected override void UpdateBlock(IFlashBlock block, bool success)
    {
      block.WasErased = success;
    }
  }
}
