/*
 * Writes a byte sequence to flash as a series of packets, each no larger than
 * MaxiumByteCountPerPacket. It sends them one at a time and stops at the first that fails.
 * FlashWrite splits the data with CreateFlashWriters, which asks the subclass to wrap each chunk,
 * and reports progress under the writing-data task. IsDataWritten is shared between FlashWrite and
 * ProcessReplyPacket. Any reply that reaches ProcessReplyPacket clears it, so the write then
 * returns false even when every send completes.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  using log4net;

  using Properties;

  using Garteno.Protocols.UpgradeApplication.Packets;
  using Garteno.Protocols.UpgradeApplication.Packets.Commands;
  using Garteno.Protocols.UpgradeApplication.Packets.Responses;
  using Garteno.Utilities.Standard;

  public abstract class FlashWriterCommander : PacketLevelCommander, IFlashWriterCommander
  {
    /// <summary>
    /// Last percentage reported, so each value is sent at most once during a write.
    /// </summary>
    private int _currentProgressPercent;

    protected abstract FlashWriter CreateFlashWriter(IEnumerable<byte> data);

    protected FlashWriterCommander(ILog log, ITransactor transactor) : base(log, transactor)
    {
      EventLock = new object();
    }

    protected FlashWriterCommander()
    {
      EventLock = new object();
    }

    #region Events
    /// <summary>Tell clients that the flash block is locked - this is a protocol event</summary>
    public event EventHandler<EventArgs> FlashLocked
    {
      add { lock (EventLock) { FlashLockedEvent += value; } }

      remove { lock (EventLock) { FlashLockedEvent -= value; } }
    }

    private EventHandler<EventArgs> FlashLockedEvent { get; set; }

    /// <summary>Tell clients that a write address is null - this is a protocol event</summary>
    public event EventHandler<EventArgs> NullWriteAddress
    {
      add { lock (EventLock) { NullWriteAddressEvent += value; } }

      remove { lock (EventLock) { NullWriteAddressEvent -= value; } }
    }

    private EventHandler<EventArgs> NullWriteAddressEvent { get; set; }
    #endregion

    #region Properties
    private bool IsDataWritten { get; set; }
    #endregion

    private IEnumerable<FlashWriter> CreateFlashWriters(IEnumerable<byte> data)
    {
      var tempDataArray = data.ToArray();
      var byteCountRemaining = tempDataArray.Length;
      var flashWriters = new List<FlashWriter>();
      var byteCount = 0;

      for (var blockOffset = 0; blockOffset < byteCountRemaining; blockOffset += byteCount)
      {
        // For 1200 bytes and a 510 limit, offsets 0 and 510 each take 510 bytes; at offset 1020,
        // 1530 > 1199, so the last chunk takes the remaining 180.
        byteCount = (blockOffset + MaxiumByteCountPerPacket) > (byteCountRemaining - 1)
                    ? byteCountRemaining - blockOffset
                    : MaxiumByteCountPerPacket;

        var tempBlock = new byte[byteCount];
        Array.Copy(tempDataArray, blockOffset, tempBlock, 0, byteCount);

        flashWriters.Add(CreateFlashWriter(tempBlock));
      }

      return flashWriters;
    }

    private void ReportProgress(int percentage)
    {
      ReportProgress(Resources.WritingData, percentage);
    }

    public virtual bool FlashWrite(IEnumerable<byte> data)
    {
      IsDataWritten = true;
      _currentProgressPercent = 0;
      var completedWriters = 0;
      var currentPercentage = 0;

      ReportProgress(0);

      var writers = CreateFlashWriters(data);
      foreach (var writer in writers)
      {
        var result = SendCommand(writer, PacketTimer.NormalResponse);

        if (result == false)
        {
          IsDataWritten = false;
          // A failed send resets progress to 0 and leaves the remaining chunks unsent.
          ReportProgress(0);
          break;
        }

        completedWriters++;
        // With 3 writers, the percentages go 33, 66 and 100, because the cast truncates.
        currentPercentage = (int)(((double)completedWriters / writers.Count()) * 100);

        // Only increases are reported; with more than 100 chunks, several chunks can map to the
        // same percentage.
        if (currentPercentage - _currentProgressPercent > 0)
        {
          ReportProgress(currentPercentage);
          _currentProgressPercent = currentPercentage;
        }
      }

      return IsDataWritten;
    }

    protected override bool ProcessReplyPacket(UpgradeApplicationPacket replyPacket)
    {
      var processed = true;
      // Any reply that reaches this method marks the current write as failed, whether or not it is
      // recognised below.
      IsDataWritten = false;

      if (replyPacket.PacketId.Equals(ResponseType.NullWriteAddress))
      {
        NullWriteAddressEvent.Fire(this, EventArgs.Empty);
      }
      else if (replyPacket.PacketId.Equals(ResponseType.FlashBlockLocked))
      {
        FlashLockedEvent.Fire(this, EventArgs.Empty);
      }
      else
      {
        processed = false;
      }

      return processed;
    }
  }
}
