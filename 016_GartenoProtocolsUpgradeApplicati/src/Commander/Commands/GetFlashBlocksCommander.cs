/*
 * Base for commanders that read the device's list of flash blocks; subclasses implement
 * GetFlashBlocks. Beyond the base class's handling, it recognises only the MemoryDeviceUnknown
 * reply and raises its event. It returns false for any other packet, so the base class can treat
 * that packet as busy or unexpected.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
  using System;
  using System.Collections.Generic;

  using log4net;

  using Garteno.Protocols.UpgradeApplication.Packets;
  using Garteno.Protocols.UpgradeApplication.Packets.Responses;
  using Garteno.Protocols.UpgradeApplication.Products;
  using Garteno.Utilities.Standard;

  /// <summary>Gets the flash blocks</summary>
  public abstract class GetFlashBlocksCommander : PacketLevelCommander, IGetFlashBlocksCommander
  {
    /// <summary>
    /// Handlers are added and removed under the base EventLock.
    /// </summary>
    private EventHandler<EventArgs> _memoryDeviceUnknownEvent;
    #region Command methods
    public abstract IEnumerable<IFlashBlock> GetFlashBlocks();
    #endregion

    protected GetFlashBlocksCommander(ILog log, ITransactor transactor) : base(log, transactor)
    {
    }

    #region Events
    /// <summary>Tell clients that the device doesn't recognise the memory.</summary>
    public event EventHandler<EventArgs> MemoryDeviceUnknown
    {
      add { lock (EventLock) { _memoryDeviceUnknownEvent += value; } }

      remove { lock (EventLock) { _memoryDeviceUnknownEvent -= value; } }
    }
    #endregion

    protected override bool ProcessReplyPacket(UpgradeApplicationPacket replyPacket)
    {
      var processed = true;
      if (replyPacket is MemoryDeviceUnknown)
      {
        _memoryDeviceUnknownEvent.Fire(this, EventArgs.Empty);
      }
      else
      {
        processed = false;
      }

      return processed;
    }
  }
}
