/*
 * Drives a device firmware upgrade one protocol command at a time: each public operation asks the
 * factory for a fresh commander, hooks the shared error handlers onto it, runs a single call and
 * unhooks everything in a finally block. Most error events and failed results become an
 * IOException through ReportCommunicationError, so callers usually see failure as an exception
 * rather than a return value. State carries across calls: the command-recognised flag reflects
 * only the latest commander, key data captured during firmware authorisation feeds AuthoriseKey,
 * and two progress fields let the write methods rescale each block's progress into one 0–100 range
 * for WorkDone subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Garteno.FirmwareImageParser;
using Garteno.FirmwareImageParser.SRecords;
using Garteno.Protocols.Layering;
using Garteno.Protocols.UpgradeApplication.Commander.Commands;
using Garteno.Protocols.UpgradeApplication.Packets;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Protocols.UpgradeApplication.Packets.Messages;
using Garteno.Protocols.UpgradeApplication.Products;
using log4net;
using Garteno.Terminals.LoginManager;

using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// Holds no connection itself; each operation borrows a commander from CommandFactory, and
    /// disposing this object disposes that factory.
    /// </summary>
    public class UpgradeApplicationCommanderHelper : IUpgradeApplicationCommanderHelper
    {
        #region Construction
        /// <summary>
        /// Both factories are stored without null checks, so a null CommandFactory only surfaces
        /// when the first operation calls Build.
        /// </summary>
        public UpgradeApplicationCommanderHelper(IPacketLevelCommanderFactory commandFactory,
            IContiguousDataBlockFactory dataBlockFactory)
        {
            CommandFactory = commandFactory;
            DataBlockFactory = dataBlockFactory;
            Log = LogManager.GetLogger(typeof(UpgradeApplicationCommanderHelper));

            // EventLock guards the add and remove accessors of WorkDone so concurrent subscribers
            // do not lose each other's delegates while combining.
            EventLock = new object();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Tells whether the most recent commander accepted its command. Every BuildCommander
        /// resets it to true and the CommandNotRecognised event clears it, so it must be read right
        /// after the call of interest.
        /// </summary>
        public bool IsCommandRecognised
        {
            get
            {
                DoDisposeCheck();
                return _isCommandRecognised;
            }
        }

        /// <summary>
        /// Set by the KeyRequired event during AuthoriseFirmwareImage and cleared at the end of
        /// AuthoriseKey; callers check it after authorising to learn whether a key exchange must
        /// follow.
        /// </summary>
        public bool KeyRequired
        {
            get
            {
                DoDisposeCheck();
                return _isKeyRequired;
            }
            private set { _isKeyRequired = value; }
        }

        /// <summary>
        /// Group id and random number from the last KeyRequired event; AuthoriseKey passes them to
        /// the key manager, so this must have been set first.
        /// </summary>
        internal KeyRequired KeyRequiredData { get; set; }

        private ILog Log { get; set; }
        private IPacketLevelCommanderFactory CommandFactory { get; set; }
        private IContiguousDataBlockFactory DataBlockFactory { get; set; }
        private object EventLock { get; set; }
        private EventHandler<WorkDoneEventArgs> WorkDoneEvent { get; set; }
        #endregion

        #region Events
        /// <summary>
        /// The accessors check disposal before locking, so subscribing after Dispose throws
        /// ObjectDisposedException instead of locking on the cleared EventLock.
        /// </summary>
        public event EventHandler<WorkDoneEventArgs> WorkDone
        {
            add
            {
                DoDisposeCheck();
                lock (EventLock)
                {
                    WorkDoneEvent = (EventHandler<WorkDoneEventArgs>)Delegate.Combine(WorkDoneEvent, value);
                }
            }
            remove
            {
                DoDisposeCheck();
                lock (EventLock)
                {
                    WorkDoneEvent = (EventHandler<WorkDoneEventArgs>)Delegate.Remove(WorkDoneEvent, value);
                }
            }
        }
        #endregion

        #region Commander Builder
        /// <summary>
        /// Every commander passes through here: the recognised flag is reset to true before the
        /// command runs, and seven common handlers are attached. DeregisterCommonHandlers must
        /// detach the same seven, or the commander keeps references to this helper's handlers.
        /// </summary>
        private T BuildCommander<T>() where T : class, IPacketLevelCommander
        {
            _isCommandRecognised = true;
            T commander = CommandFactory.Build<T>();

            commander.ChecksumInvalid += OnChecksumInvalid;
            commander.DataLengthIncorrect += OnDataLengthIncorrect;
            commander.InterCharacterTimeout += OnInterCharacterTimeout;
            commander.NetworkTimeout += OnNetworkTimeout;
            commander.SupplyVoltageError += OnSupplyVoltageError;
            commander.UnexpectedPacket += OnUnexpectedPacket;
            commander.CommandNotRecognised += OnCommandNotRecognised;

            return commander;
        }

        /// <summary>
        /// Mirror of the subscriptions in BuildCommander; each public method calls it in finally,
        /// so the handlers come off even when one of them has thrown.
        /// </summary>
        private void DeregisterCommonHandlers(IPacketLevelCommander commander)
        {
            commander.ChecksumInvalid -= OnChecksumInvalid;
            commander.DataLengthIncorrect -= OnDataLengthIncorrect;
            commander.InterCharacterTimeout -= OnInterCharacterTimeout;
            commander.NetworkTimeout -= OnNetworkTimeout;
            commander.SupplyVoltageError -= OnSupplyVoltageError;
            commander.UnexpectedPacket -= OnUnexpectedPacket;
            commander.CommandNotRecognised -= OnCommandNotRecognised;
        }

        /// <summary>
        /// These error handlers throw IOException through ReportCommunicationError from inside the
        /// commander's event, which ends the current operation unless the commander catches it.
        /// </summary>
        void OnChecksumInvalid(object sender, EventArgs e)
        {
            ReportCommunicationError(Properties.Resources.ChecksumInvalid);
        }

        void OnDataLengthIncorrect(object sender, EventArgs e)
        {
            ReportCommunicationError(Properties.Resources.DataLengthIncorrect);
        }

        void OnInterCharacterTimeout(object sender, EventArgs e)
        {
            ReportCommunicationError(Properties.Resources.InterCharacterTimeout);
        }

        void OnNetworkTimeout(object sender, EventArgs e)
        {
            ReportCommunicationError(Properties.Resources.NetworkTimedOut);
        }

        void OnSupplyVoltageError(object sender, EventArgs e)
        {
            ReportCommunicationError(Properties.Resources.SupplyVoltageError);
        }

        void OnUnexpectedPacket(object sender, PacketReceivedEventArgs<UpgradeApplicationPacket> e)
        {
            // The packet name is appended after a colon so the message shows which packet arrived.
            ReportCommunicationError(Properties.Resources.UnexpectedPacket + " : " + e.Packet.Name);
        }

        void OnMemoryDeviceUnknown(object sender, EventArgs e)
        {
            ReportCommunicationError(Properties.Resources.MemoryDeviceUnknown);
        }

        void OnAuthenicationError(object sender, EventArgs e)
        {
            ReportCommunicationError(Properties.Resources.AuthenicationError);
        }

        void OnNetworkComponentUnknown(object sender, EventArgs e)
        {
            ReportCommunicationError(Properties.Resources.NetworkComponentUnknown);
        }

        /// <summary>
        /// Records the challenge without failing the call; AuthoriseFirmwareImage still returns its
        /// own result and the caller decides whether to run AuthoriseKey.
        /// </summary>
        void OnKeyRequired(object sender, EventArgs<KeyRequired> e)
        {
            KeyRequiredData = e.Data;
            KeyRequired = true;
        }

        /// <summary>
        /// Forwards progress unchanged; used by lock, unlock and erase, which report their own
        /// 0–100 percentage.
        /// </summary>
        void OnWorkDone(object sender, WorkDoneEventArgs e)
        {
            EventFiringProxy.Fire(WorkDoneEvent, sender, e);
        }

        /// <summary>
        /// Maps a commander's own 0–100 progress into the current block's slice: with
        /// _taskStartPercent 40, _taskPercent 30 and 50 percent done, it fires 40 + (int)(0.5 × 30)
        /// = 55. When _taskPercent is 0 nothing is forwarded.
        /// </summary>
        void OnWorkDoneTask(object sender, WorkDoneEventArgs e)
        {
            if (_taskPercent > 0)
            {
                int newPercent = _taskStartPercent + (int)((e.PercentageWorkDone / 100d) * _taskPercent);
                EventFiringProxy.Fire(WorkDoneEvent, sender, new WorkDoneEventArgs(e.Task, newPercent));
            }
        }

        void OnFlashBlockLocked(object sender, EventArgs e)
        {
            ReportCommunicationError(Properties.Resources.FlashBlockLocked);
        }

        void OnNullWriteAddress(object sender, EventArgs e)
        {
            ReportCommunicationError(Properties.Resources.NullWriteAddress);
        }

        /// <summary>
        /// Not treated as an error: the event is only logged and SetBaudRate still returns the
        /// commander's own result.
        /// </summary>
        void OnUnsupportedBaudRate(object sender, EventArgs e)
        {
            if(Log.IsDebugEnabled)
                Log.Debug("Unsupported baud rate returned... Continuing at 19200bps");
        }

        /// <summary>
        /// Only clears the flag; GetFlashBlocks and FlashWriteCompressedData read
        /// IsCommandRecognised afterwards to choose a fallback.
        /// </summary>
        void OnCommandNotRecognised(object sender, EventArgs e)
        {
            _isCommandRecognised = false;
        }

        #endregion

        #region Public Method
        /// <summary>
        /// Returns a product or throws: a null result from the commander becomes an IOException
        /// after the handlers are detached.
        /// </summary>
        public IProduct ReportConfiguration()
        {
            DoDisposeCheck();
            ReportConfigurationCommander commander = BuildCommander<ReportConfigurationCommander>();
            IProduct product = null;
            try
            {
                product = commander.ReportConfiguration();
            }
            finally
            {
                DeregisterCommonHandlers(commander);
            }

            if (product == null)
                ReportCommunicationError(Garteno.Protocols.UpgradeApplication.Properties.Resources.CouldNotReportConfiguration);

            return product;
        }
    
        /// <summary>
        /// Keeps a component with no memory devices unconditionally; otherwise keeps it when the
        /// device has the hardware type of any of its memory devices and its target network id is
        /// 0xFF or equals the device's network id. Example: a component targeting 0x02 with a
        /// matching hardware type is kept for a device on network 0x02 but not on 0x03.
        /// </summary>
        public IEnumerable<IFirmwareComponent> DeviceComponents(IDevice device,
            IEnumerable<IFirmwareComponent> components)
        {
            DoDisposeCheck();
            List<IFirmwareComponent> requiredComponents = new List<IFirmwareComponent>();
            foreach (IFirmwareComponent component in components)
            {
                // The inner loop has nothing to visit for such a component, so it is added only
                // here.
                if (component.MemoryDevices.Count() == 0)
                    requiredComponents.Add(component);

                foreach(IMemoryDevice mDevice in component.MemoryDevices)
                {
                    if (device.HasComponentId(mDevice.HardwareType))
                    {
                        if (component.TargetNetworkId == 0xFF || 
                            component.TargetNetworkId == device.NetworkId)
                        {
                            // Guards against the same component appearing twice in the input; the
                            // break sits inside this block, so it ends the inner loop only after
                            // an add.
                            if (!requiredComponents.Contains(component))
                            {
                                requiredComponents.Add(component);
                                break;
                            }
                        }
                    }
                }
            }

            return requiredComponents;
        }

        /// <summary>
        /// Tries the region query first and, when the device answers CommandNotRecognised, repeats
        /// the request with the structure query; the second result is returned as it is. The
        /// disposal check happens inside ReportFlash.
        /// </summary>
        public IEnumerable<IFlashBlock> GetFlashBlocks()
        {
            IEnumerable<IFlashBlock> flashBlocks = ReportFlash<IReportFlashRegionsCommander>();
            if (IsCommandRecognised == false)
                flashBlocks = ReportFlash<ReportStructureCommander>();

            return flashBlocks;
        }

        public IEnumerable<IFlashBlock> RequiredFlashBlocks(IDevice device,
            IEnumerable<IContiguousDataBlock> contiguousDataBlocks)
        {
            DoDisposeCheck();
            // The flash layout is fetched only when the device has none, then cached on the device
            // for later calls.
            if ((device.FlashBlocks == null) || (device.FlashBlocks.Count() == 0))
                device.FlashBlocks = GetFlashBlocks();

            // Both Max calls throw InvalidOperationException on an empty sequence. If the highest
            // data address lies beyond the highest flash address, no subset of blocks can hold the
            // image, hence FlashTooSmallException.
            if (device.FlashBlocks.Max(fb => fb.EndAddress) < contiguousDataBlocks.Max(cb => cb.EndAddress))
                throw new FlashTooSmallException();

            List<IFlashBlock> flashBlocks = new List<IFlashBlock>();
            foreach (IFlashBlock flashBlock in device.FlashBlocks)
            {
                foreach (IContiguousDataBlock dataBlock in contiguousDataBlocks)
                {
                    // Inclusive overlap test: data 0x100–0x1FF and flash 0x1FF–0x2FF share address
                    // 0x1FF and count as overlapping. The result keeps the device's flash block
                    // order and holds each block once.
                    if ((dataBlock.StartAddress <= flashBlock.EndAddress) && (dataBlock.EndAddress >= flashBlock.StartAddress))
                    {
                        if (flashBlocks.Contains(flashBlock) == false)
                            flashBlocks.Add(flashBlock);
                    }
                }
            }

            return flashBlocks;
        }

        /// <summary>
        /// A local lambda captures the MemoryDeviceUnknown flag, so the exception is thrown only
        /// after GetFlashBlocks returns and carries its own type and message instead of going
        /// through the common IOException path; the lambda is removed in finally.
        /// </summary>
        private IEnumerable<IFlashBlock> ReportFlash<T>()
            where T : class, IGetFlashBlocksCommander
        {
            DoDisposeCheck();
            T commander = BuildCommander<T>();

            bool wasMemoryDeviceKnown = true;
            EventHandler<EventArgs> handler = (object sender, EventArgs args) => wasMemoryDeviceKnown = false;
            commander.MemoryDeviceUnknown += handler;

            IEnumerable<IFlashBlock> flashBlocks = null;
            try
            {
                flashBlocks = commander.GetFlashBlocks();

                if (!wasMemoryDeviceKnown)
                    throw new MemoryDeviceUnknownException(Properties.Resources.MemoryDeviceUnknownWhileGetFlashBlocks);
            }
            finally
            {
                commander.MemoryDeviceUnknown -= handler;
                DeregisterCommonHandlers(commander);
            }

            return flashBlocks;
        }

        /// <summary>
        /// Throwing wrapper over TrySelectMemoryDevice; the message is formatted with the device id
        /// and network id.
        /// </summary>
        public void SelectMemoryDevice(IDevice device)
        {
            if (TrySelectMemoryDevice(device) == false)
                ReportCommunicationError(string.Format(Properties.Resources.CouldNotSelectDevice, device.Id, device.NetworkId));

        }

        public bool TrySelectMemoryDevice(IDevice device)
        {
            DoDisposeCheck();

            ISelectMemoryCommander commander = BuildCommander<ISelectMemoryCommander>();

            bool deviceSelected = false;
            try
            {
                deviceSelected = commander.SelectMemory(device);
            }
            finally
            {
                DeregisterCommonHandlers(commander);
            }
            
            return deviceSelected;
        }

        public bool AuthoriseFirmwareImage(IDevice device, IComponent component)
        {
            DoDisposeCheck();
            AuthoriseFWLoadQnumberCommander commander = BuildCommander<AuthoriseFWLoadQnumberCommander>();
            // KeyRequired is subscribed only for this command, so KeyRequiredData and the
            // KeyRequired flag change only while AuthoriseFirmwareImage runs.
            commander.KeyRequired += OnKeyRequired;

            bool authenticated = false;
            try
            {
                authenticated = commander.AuthoriseFWLoadQnumber(device.NetworkId, device.Id, component.QCode);
            }
            finally
            {
                commander.KeyRequired -= OnKeyRequired;
                DeregisterCommonHandlers(commander);
            }

            return authenticated;

        }

        /// <summary>
        /// Sends only the component's QCode, without device or network id, and does not listen for
        /// a key challenge.
        /// </summary>
        public bool AuthoriseFirmwareImageObsolete(IComponent component)
        {
            DoDisposeCheck();
            AuthoriseFWObsoleteCommander commander = BuildCommander<AuthoriseFWObsoleteCommander>();

            bool authenticated = false;
            try
            {
                authenticated = commander.AuthoriseFWObsolete(component.QCode);
            }
            finally
            {
                DeregisterCommonHandlers(commander);
            }

            return authenticated;
        }

        public bool AuthoriseKey(IAuthoriseKeyManager keyManager)
        {
            DoDisposeCheck();
            bool authenticated = false;
            AuthoriseKeyCommander commander = BuildCommander<AuthoriseKeyCommander>();
            try
            {

                // Uses KeyRequiredData from an earlier AuthoriseFirmwareImage. An empty response
                // from the key manager skips the command, leaving authenticated false.
                byte[] generatorComponents = keyManager.GetResponse(KeyRequiredData.GroupId, KeyRequiredData.RandomNumber);
                if (generatorComponents.Length > 0)
                {
                    authenticated = commander.AuthoriseKey(generatorComponents);
                }
            }
            finally
            {
                DeregisterCommonHandlers(commander);
            }
            // Cleared only after a normal return; if a handler or the commander throws,
            // KeyRequired stays set.
            KeyRequired = false;

            return authenticated;
        }

        /// <summary>
        /// FlashSetInflateAddress and FlashSetAddress differ only in the commander and message;
        /// both throw IOException on a false result instead of returning it.
        /// </summary>
        public void FlashSetInflateAddress(uint address)
        {
            DoDisposeCheck();
            FlashSetInflateAddressCommander commander = BuildCommander<FlashSetInflateAddressCommander>();
            bool flashSetInflateAddress = false;
            try
            {
                flashSetInflateAddress = commander.FlashSetAddress(address);
            }
            finally
            {
                DeregisterCommonHandlers(commander);
            }

            if (flashSetInflateAddress == false)
                ReportCommunicationError(string.Format(Properties.Resources.CouldNotSetFlashInflateAddress, address));
        }

        public void FlashSetAddress(uint address)
        {
            DoDisposeCheck();
            FlashSetAddressCommander commander = BuildCommander<FlashSetAddressCommander>();
            bool flashSetAddress = false;
            try
            {
                flashSetAddress = commander.FlashSetAddress(address);
            }
            finally
            {
                DeregisterCommonHandlers(commander);
            }

            if (flashSetAddress == false)
                ReportCommunicationError(string.Format(Properties.Resources.CouldNotSetFlashAddress, address));
        }

        /// <summary>
        /// Returns false when the commander reports no unlocked blocks or when any passed-in block
        /// still reports IsLocked afterwards; in either case all passed-in blocks are sent to
        /// FlashLock before returning, so they are relocked.
        /// </summary>
        public bool FlashUnlock(IEnumerable<IFlashBlock> flashBlocks)
        {
            DoDisposeCheck();
            var commander = BuildCommander<IFlashUnlockCommander>();
            // Block-level operations forward progress unchanged through OnWorkDone and also turn
            // MemoryDeviceUnknown and AuthenticationError into IOException.
            commander.WorkDone += OnWorkDone;
            commander.MemoryDeviceUnknown += OnMemoryDeviceUnknown;
            commander.AuthenticationError += OnAuthenicationError;

            IEnumerable<IFlashBlock> unlockedFlashBlocks = null;
            try
            {
                unlockedFlashBlocks = commander.FlashCommand(flashBlocks);
            }
            finally
            {
                commander.WorkDone -= OnWorkDone;
                commander.MemoryDeviceUnknown -= OnMemoryDeviceUnknown;
                commander.AuthenticationError -= OnAuthenicationError;
                DeregisterCommonHandlers(commander);
            }

            bool flashBlocksUnlocked = true;
            if (unlockedFlashBlocks.Count() == 0)
                flashBlocksUnlocked = false;
            else
            {
                foreach (IFlashBlock flashBlock in flashBlocks)
                {
                    if (flashBlock.IsLocked)
                    {
                        flashBlocksUnlocked = false;
                        break;
                    }
                }
            }

            if (flashBlocksUnlocked == false)
                unlockedFlashBlocks = FlashLock(flashBlocks);

            return flashBlocksUnlocked;
        }

        /// <summary>
        /// Returns whatever the commander returns, without checking it against the requested
        /// blocks.
        /// </summary>
        public IEnumerable<IFlashBlock> FlashLock(IEnumerable<IFlashBlock> flashBlocks)
        {
            DoDisposeCheck();
            IFlashLockCommander commander = BuildCommander<IFlashLockCommander>();
            commander.WorkDone += OnWorkDone;
            commander.MemoryDeviceUnknown += OnMemoryDeviceUnknown;
            commander.AuthenticationError += OnAuthenicationError;

            IEnumerable<IFlashBlock> flashBlocksLocked = null;
            try
            {
                flashBlocksLocked = commander.FlashCommand(flashBlocks);
            }
            finally
            {
                commander.WorkDone -= OnWorkDone;
                commander.MemoryDeviceUnknown -= OnMemoryDeviceUnknown;
                commander.AuthenticationError -= OnAuthenicationError;
                DeregisterCommonHandlers(commander);
            }

            return flashBlocksLocked; 
        }

        /// <summary>
        /// Returns the commander's list of erased blocks unchecked, so a partial erase is visible
        /// only by comparing it with the input.
        /// </summary>
        public IEnumerable<IFlashBlock> FlashErase(IEnumerable<IFlashBlock> flashBlocks)
        {
            DoDisposeCheck();
            IFlashEraseCommander commander = BuildCommander<IFlashEraseCommander>();
            commander.WorkDone += OnWorkDone;
            commander.MemoryDeviceUnknown += OnMemoryDeviceUnknown;
            commander.AuthenticationError += OnAuthenicationError;

            IEnumerable<IFlashBlock> erasedFlashBlocks = null;
            try
            {
                erasedFlashBlocks = commander.FlashCommand(flashBlocks);
            }
            finally
            {
                commander.WorkDone -= OnWorkDone;
                commander.MemoryDeviceUnknown -= OnMemoryDeviceUnknown;
                commander.AuthenticationError -= OnAuthenicationError;
                DeregisterCommonHandlers(commander);
            }

            return erasedFlashBlocks;
        }

        /// <summary>
        /// Writes each block through the inflate commands and returns false as soon as the device
        /// does not recognise them, leaving the caller to fall back to FlashWriteData; blocks
        /// before that point are already written. Each block's progress slice is computed before
        /// its write and added to _taskStartPercent after it.
        /// </summary>
        public bool FlashWriteCompressedData(IEnumerable<IContiguousDataBlock> dataBlocks)
        {
            DoDisposeCheck();
            var totalDataBlockSize = dataBlocks.Sum(b => b.Length);
            _taskStartPercent = 0; 
            foreach (IContiguousDataBlock block in dataBlocks)
            {
                _taskPercent = CalculateProportion(block.Length, totalDataBlockSize);
                // Flattens the payloads of every record in the block into one byte list, in record
                // order.
                List<byte> data = new List<byte>();
                ((IEnumerable<IData>)block).ToList().ForEach(d => data.AddRange(d.DataPayload));

                // FlashWriteInflateData is sent only when this command was recognised; its own
                // BuildCommander then resets the flag, so the check below reflects the write.
                FlashSetInflateAddress(block.StartAddress);
                if (IsCommandRecognised)
                    FlashWriteInflateData(data);

                if (IsCommandRecognised == false) break;

                _taskStartPercent += _taskPercent;
            }

            return IsCommandRecognised;
        }

        /// <summary>
        /// Uncompressed counterpart: sets the address and writes each block without a recognised
        /// check, so failures surface only as IOException.
        /// </summary>
        public void FlashWriteData(IEnumerable<IContiguousDataBlock> dataBlocks)
        {
            DoDisposeCheck();
            var totalDataBlockSize = dataBlocks.Sum(b => b.Length);
            _taskStartPercent = 0;
            foreach (IContiguousDataBlock block in dataBlocks)
            {
                _taskPercent = CalculateProportion(block.Length, totalDataBlockSize);
                FlashSetAddress(block.StartAddress);
                // The query is lazy, so payload bytes are read from the block only as the
                // commander enumerates them.
                IEnumerable<byte> data = (from u in block from m in (u as IData).DataPayload select m);
                FlashWriteData(data);

                _taskStartPercent += _taskPercent;
            }
        }

        /// <summary>
        /// Share of the total as a truncated whole percent, at least 1 and capped at what remains
        /// of 100. Example: 250 of 1000 bytes gives 25; 3 of 1000 gives 0, raised to 1; with
        /// _taskStartPercent at 90 a 25 becomes 10, so the slices never add up past 100.
        /// </summary>
        private int CalculateProportion(uint datablockLength, long totalSize)
        {
            int percent = (int)((datablockLength * 100d) / totalSize);
            percent = (percent == 0 ? 1 : percent);
            int remaining = (100 - _taskStartPercent);
            return (remaining < percent ? remaining : percent);
        }

        /// <summary>
        /// Progress goes through OnWorkDoneTask so it lands within the slice set by
        /// FlashWriteCompressedData; FlashLocked and NullWriteAddress become IOException, as does a
        /// false result.
        /// </summary>
        public void FlashWriteInflateData(IEnumerable< byte > data)
        {
            DoDisposeCheck();
            FlashWriteInflateDataCommander commander = BuildCommander<FlashWriteInflateDataCommander>();
            commander.WorkDone += OnWorkDoneTask;
            commander.FlashLocked += OnFlashBlockLocked;
            commander.NullWriteAddress += OnNullWriteAddress;

            bool flashWriteSuccessful = false;
            try
            {
                flashWriteSuccessful = commander.FlashWrite(data);
            }
            finally
            {
                commander.WorkDone -= OnWorkDoneTask;
                commander.FlashLocked -= OnFlashBlockLocked;
                commander.NullWriteAddress -= OnNullWriteAddress;
                DeregisterCommonHandlers(commander);
            }

            if (flashWriteSuccessful == false)
                ReportCommunicationError(Properties.Resources.CouldNotWriteFlashInflateData);
        }

        /// <summary>
        /// Same structure as FlashWriteInflateData, using the plain writer commander and its own
        /// failure message.
        /// </summary>
        public void FlashWriteData(IEnumerable< byte > data)
        {
            DoDisposeCheck();
            IFlashWriterCommander commander = BuildCommander<IFlashWriterCommander>();
            commander.WorkDone += OnWorkDoneTask;
            commander.FlashLocked += OnFlashBlockLocked;
            commander.NullWriteAddress += OnNullWriteAddress;

            bool flashWriteSuccessful = false;
            try
            {
                flashWriteSuccessful = commander.FlashWrite(data);
            }
            finally
            {
                commander.WorkDone -= OnWorkDoneTask;
                commander.FlashLocked -= OnFlashBlockLocked;
                commander.NullWriteAddress -= OnNullWriteAddress;
                DeregisterCommonHandlers(commander);
            }

            if (flashWriteSuccessful == false)
                ReportCommunicationError(Properties.Resources.CouldNotWriteFlashData);
        }

        /// <summary>
        /// Also reports progress through OnWorkDoneTask, so it uses the slice fields as the last
        /// write left them. A null id throws IOException.
        /// </summary>
        public IEnumerable<byte> ReportUniqueId()
        {
            DoDisposeCheck();
            IEnumerable<byte> uniqueId = null;
            ReportUniqueIdCommander commander = BuildCommander<ReportUniqueIdCommander>();
            commander.WorkDone += OnWorkDoneTask;
            try
            {
                uniqueId = commander.ReportUniqueId();
            }
            finally
            {
                commander.WorkDone -= OnWorkDoneTask;
                DeregisterCommonHandlers(commander);
            }

            if (uniqueId == null)
                ReportCommunicationError(Properties.Resources.CouldNotReportUniqueId);

            return uniqueId;

        }

        /// <summary>
        /// Shared failure path: the error handlers and failed-result checks all end here with an
        /// IOException carrying the resource message.
        /// </summary>
        private void ReportCommunicationError(string message)
        {
            throw new IOException(message);
        }

        /// <summary>
        /// Turns the component's S-record data records into contiguous blocks at the component's
        /// data width; nothing is sent to the device.
        /// </summary>
        public IEnumerable<IContiguousDataBlock> ContiguousDataBlocks(IFirmwareComponent component)
        {
            DoDisposeCheck();
            return DataBlockFactory.Build(component.SRecords.DataRecords, (int)component.DataWidth);
        }

        /// <summary>
        /// customAction is passed straight to the commander, and only the common handlers are
        /// attached.
        /// </summary>
        public void ResetRadio(Action<ILoginCommander> customAction = null)
        {
            DoDisposeCheck();
            ResetRadioCommander commander = BuildCommander<ResetRadioCommander>();
            try
            {
                commander.ResetRadio(customAction);
            }
            finally
            {
                DeregisterCommonHandlers(commander);
            }
        }

        /// <summary>
        /// Returns from inside try; finally still detaches both handlers before the value reaches
        /// the caller.
        /// </summary>
        public bool SetBaudRate(BaudRate baudRate)
        {
            DoDisposeCheck();
            SetBaudRateCommander commander = BuildCommander<SetBaudRateCommander>();
            commander.UnsupportedBaudRate += OnUnsupportedBaudRate;
            try
            {

                return commander.SetBaudRate(baudRate);
            }
            finally
            {
                commander.UnsupportedBaudRate -= OnUnsupportedBaudRate;
                DeregisterCommonHandlers(commander);
            }
        }

        /// <summary>
        /// Unlike most methods here, a failed query yields null rather than an IOException.
        /// </summary>
        public SystemConfigurationTableIdentity ReportSystemConfigurationTable(IDevice device)
        {
            DoDisposeCheck();
            ReportConfigTableInformationCommander commander = BuildCommander<ReportConfigTableInformationCommander>();
            try
            {

                if (commander.ReportSystemConfigurationTableInformation(device.Id))
                    return commander.SystemConfigurationTableReport;
            }
            finally
            {
                DeregisterCommonHandlers(commander);
            }
            return null;
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Public members call this first; after Dispose the cleared factory and lock references
        /// would otherwise fail with NullReferenceException.
        /// </summary>
        private void DoDisposeCheck()
        {
            if (Disposed)
                throw new ObjectDisposedException(ToString());
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected bool Disposed { get { return _isDisposed;} }
        
        /// <summary>
        /// Virtual dispose method
        /// </summary>
        /// <param name="disposing">Flag indicates if resources should be disposed.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Repeat calls do nothing. The factory is disposed only on the disposing path;
            // references are cleared on both paths, which also drops all WorkDone subscribers.
            if (!_isDisposed)
            {
                if (disposing)
                {
                    CommandFactory.Dispose();
                }

                /* Clear references */
                CommandFactory = null;
                DataBlockFactory = null;
                EventLock = null;
                Log = null;
                WorkDoneEvent = null;

                _isDisposed = true;
            }
        }

        #endregion

        #region Fields
        /// <summary>
        /// Written by commander event handlers and read after the commander call returns; volatile
        /// keeps each read from using a cached value.
        /// </summary>
        volatile bool _isCommandRecognised;
        volatile bool _isKeyRequired;

        /// <summary>
        /// Start and size, in percent, of the current block's slice of overall progress; set by the
        /// two block write loops and read by OnWorkDoneTask.
        /// </summary>
        int _taskStartPercent;
        int _taskPercent;
        bool _isDisposed;
        #endregion
    }
}
