/*
 * Sends one command packet that carries a list of flash block ids, then records a result for each
 * block through a subclass hook as replies arrive. FlashCommand copies the blocks, gets the packet
 * from Create, adds each block id, runs the send on a thread-pool worker and collects the outcome
 * through EndTrySendCommand. During the send, replies reach ProcessReplyPacket. It walks
 * FlashBlocks in order, using FlashBlockCount as a cursor that it shares with FlashCommand under
 * FlashBlocksLock. Subclasses supply the packet, the task name and the change made to a block's
 * state.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  using log4net;

  using Garteno.Protocols.UpgradeApplication.Packets;
  using Garteno.Protocols.UpgradeApplication.Packets.Commands;
  using Garteno.Protocols.UpgradeApplication.Packets.Responses;
  using Garteno.Protocols.UpgradeApplication.Products;
  using Garteno.Utilities.Standard;

  /// <summary>Common class for Lock, Unlock, Erase commands</summary>
  public abstract class FlashBlockIdCommander : PacketLevelCommander, IFlashBlockIdCommander
  {
    #region Abstract methods
    protected abstract FlashSmith Create();

    protected abstract string TaskName { get; }

    protected abstract void UpdateBlock(IFlashBlock block, bool success);
    #endregion

    protected FlashBlockIdCommander(ILog log, ITransactor transactor) : base(log, transactor)
    {
      FlashBlocks = new List<IFlashBlock>();
      FlashBlocksLock = new object();
    }

    #region Properties
    /// <summary>
    /// Blocks of the current command, in the order their ids were added to the packet; replies are
    /// matched to them by position.
    /// </summary>
    protected List<IFlashBlock> FlashBlocks { get; set; }
    /// <summary>
    /// Cursor into FlashBlocks that counts how many blocks a RadioBusy reply has acknowledged so
    /// far in this command.
    /// </summary>
    protected int FlashBlockCount { get; set; }
    protected object FlashBlocksLock { get; set; }
    #endregion

    protected virtual PacketTimer TimeoutDuration
    {
      get { return PacketTimer.NormalResponse; }
    }

    #region Events
    /// <summary>Tell clients that the device doesn't recognise the memory.</summary>
    public virtual event EventHandler<EventArgs> MemoryDeviceUnknown
    {
      add { lock (EventLock) { MemoryDeviceUnknownEvent += value; } }

      remove { lock (EventLock) { MemoryDeviceUnknownEvent -= value; } }
    }

    private EventHandler<EventArgs> MemoryDeviceUnknownEvent { get; set; }

    /// <summary>Tell clients that the device reported an authentication error.</summary>
    public virtual event EventHandler<EventArgs> AuthenticationError
    {
      add { lock (EventLock) { AuthenticationErrorEvent += value; } }

      remove { lock (EventLock) { AuthenticationErrorEvent -= value; } }
    }

    private EventHandler<EventArgs> AuthenticationErrorEvent { get; set; }
    #endregion

    protected virtual void ReportProgress(int percentage)
    {
    }

    /// <summary>Sends the flash command for the given blocks.</summary>
    public virtual IEnumerable<IFlashBlock> FlashCommand(IEnumerable<IFlashBlock> flashBlocks)
    {
      ReportProgress(0);
      FlashBlockCount = 0;
      var flash = Create();
      lock (FlashBlocksLock)
      {
        // Copying to a list fixes the order, so the cursor in ProcessReplyPacket lines up with the
        // ids in the packet.
        FlashBlocks = flashBlocks.ToList();
        FlashBlocks.ForEach(flashBlock => flash.AddFlashBlockId(flashBlock.Id));
      }

      var result = BeginTrySendCommand(flash, TimeoutDuration);
      // If EndTrySendCommand reports failure, such as a timeout, the caller gets an empty list
      // instead of the blocks.
      if (EndTrySendCommand(result) == false)
      {
        FlashBlocks = new List<IFlashBlock>();
      }

      ReportProgress(100);

      return FlashBlocks;
    }

    protected override bool ProcessReplyPacket(UpgradeApplicationPacket replyPacket)
    {
      var processed = true;
      // With 4 blocks and 1 acknowledged, this reports 25, before the current reply is applied.
      ReportProgress((100 * FlashBlockCount) / FlashBlocks.Count);

      if (replyPacket is RadioBusy)
      {
        lock (FlashBlocksLock)
        {
          // Each RadioBusy marks the next block as done; RadioBusy replies past the last block
          // change nothing.
          if (FlashBlockCount < FlashBlocks.Count)
          {
            UpdateBlock(FlashBlocks[FlashBlockCount], true);
            FlashBlockCount++;
          }
        }
      }
      else if (replyPacket is FlashBlockFailed)
      {
        lock (FlashBlocksLock)
        {
          // A failure refers to the most recently acknowledged block, one behind the cursor, and
          // sets its result to false.
          if (FlashBlockCount <= FlashBlocks.Count)
          {
            UpdateBlock(FlashBlocks[FlashBlockCount - 1], false);
          }
        }
      }
      else if (replyPacket is MemoryDeviceUnknown)
      {
        MemoryDeviceUnknownEvent.Fire(this, EventArgs.Empty);
      }
      else if (replyPacket is AuthenticationError)
      {
        AuthenticationErrorEvent.Fire(this, EventArgs.Empty);
      }
      else
      {
        // Returning false lets the base class treat the packet as busy or unexpected.
        processed = false;
      }

      return processed;
    }
  }
}
