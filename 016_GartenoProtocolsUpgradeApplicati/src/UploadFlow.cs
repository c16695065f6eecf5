using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Garteno.FirmwareImageParser;
using Garteno.Protocols.UpgradeApplication.Commander;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Protocols.UpgradeApplication.Products;
using Garteno.Protocols.UpgradeApplication.Properties;
using Garteno.Utilities.Standard;
using log4net;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// The steps of a Phoenix upgrade that the uploader runs per device and component: authorising
    /// a component (with the key challenge when the radio asks for one), unlocking, erasing, writing
    /// and locking flash, and moving the link to another baud rate. Every radio command goes
    /// through the commander helper.
    /// </summary>
    public class UploadFlow : IUploadFlow
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(UploadFlow));

        /// <summary>
        /// The rates tried when negotiating, fastest first.
        /// </summary>
        private static readonly BaudRate[] NegotiableRates = { BaudRate.Is460800, BaudRate.Is115200, BaudRate.Is19200 };

        /// <summary>
        /// Hardware ids of the TM8100 family, as Device matches them.
        /// </summary>
        private static readonly Regex TM8100Hardware = new Regex("[TD]MA[BD]1");

        private readonly IUpgradeApplicationCommanderHelper _commander;
        private readonly ITransactor _transactor;
        private readonly object _eventLock = new object();

        private EventHandler<EventArgs<int>> _baudRateChanged;
        private EventHandler<EncryptionKeyEventArgs> _requestEncryptionKey;

        public UploadFlow(IUpgradeApplicationCommanderHelper commander, ITransactor transactor)
        {
            Guard.ArgumentNotNull(commander, nameof(commander));
            Guard.ArgumentNotNull(transactor, nameof(transactor));

            _commander = commander;
            _transactor = transactor;
            MaximumBaudRate = BaudRate.Is460800;
            CurrentBaudRate = BaudRate.Is19200;
        }

        public BaudRate MaximumBaudRate { get; set; }

        public BaudRate CurrentBaudRate { get; set; }

        public event EventHandler<EventArgs<int>> BaudRateChanged
        {
            add { lock (_eventLock) { _baudRateChanged += value; } }
            remove { lock (_eventLock) { _baudRateChanged -= value; } }
        }

        public event EventHandler<EncryptionKeyEventArgs> RequestEncryptionKey
        {
            add { lock (_eventLock) { _requestEncryptionKey += value; } }
            remove { lock (_eventLock) { _requestEncryptionKey -= value; } }
        }

        /// <summary>
        /// Selects the device, then asks the radio whether the component may be loaded. A radio that
        /// does not know the Q-number command is asked with the obsolete one. When the radio answers
        /// with a key challenge, the key is requested from the subscribers and the response sent;
        /// without a key the component stays unauthorised. A device that cannot be selected is not
        /// authorised.
        /// </summary>
        public bool AuthoriseUpgrade(IDevice device, IComponent component)
        {
            if (!device.SkipSelectCommand && !_commander.TrySelectMemoryDevice(device))
            {
                Log.InfoFormat("Device {0} on network {1} could not be selected to authorise {2}", device.Id, device.NetworkId, component.QCode);
                return false;
            }

            var authorised = _commander.AuthoriseFirmwareImage(device, component);
            if (!_commander.IsCommandRecognised)
            {
                authorised = _commander.AuthoriseFirmwareImageObsolete(component);
            }

            if (!authorised && _commander.KeyRequired)
            {
                var keyManager = new AuthoriseKeyManager();
                keyManager.RequestEncryptionKey += OnRequestEncryptionKey;
                try
                {
                    authorised = _commander.AuthoriseKey(keyManager);
                }
                finally
                {
                    keyManager.RequestEncryptionKey -= OnRequestEncryptionKey;
                }
            }

            Log.InfoFormat("Component {0} is {1}authorised for device {2} on network {3}", component.QCode, authorised ? string.Empty : "not ", device.Id, device.NetworkId);
            return authorised;
        }

        private void OnRequestEncryptionKey(object sender, EncryptionKeyEventArgs e)
        {
            EventFiringProxy.Fire(_requestEncryptionKey, this, e);
        }

        /// <summary>
        /// Writes the image's data blocks to the device: the flash blocks they touch are unlocked and
        /// erased first and locked again afterwards. The data goes compressed when the radio knows
        /// the inflate commands, otherwise raw.
        /// </summary>
        public void WriteData(IDevice device, IFirmwareComponent image)
        {
            if (!device.SkipSelectCommand)
            {
                _commander.SelectMemoryDevice(device);
            }

            var dataBlocks = _commander.ContiguousDataBlocks(image).ToList();
            var flashBlocks = _commander.RequiredFlashBlocks(device, dataBlocks).ToList();

            if (flashBlocks.Count > 0)
            {
                UnlockAndErase(flashBlocks);
            }

            try
            {
                if (!_commander.FlashWriteCompressedData(dataBlocks))
                {
                    _commander.FlashWriteData(dataBlocks);
                }
            }
            finally
            {
                if (flashBlocks.Count > 0)
                {
                    _commander.FlashLock(flashBlocks);
                }
            }
        }

        /// <summary>
        /// Erases the given blocks of the selected device and locks them again.
        /// </summary>
        public void EraseFlashBlocks(IEnumerable<IFlashBlock> blocks, IComponent component)
        {
            var flashBlocks = blocks.ToList();
            if (flashBlocks.Count == 0)
            {
                return;
            }

            Log.InfoFormat("Erasing {0} flash block(s) of {1}", flashBlocks.Count, component.QCode);
            try
            {
                UnlockAndErase(flashBlocks);
            }
            finally
            {
                _commander.FlashLock(flashBlocks);
            }
        }

        private void UnlockAndErase(IList<IFlashBlock> flashBlocks)
        {
            if (!_commander.FlashUnlock(flashBlocks))
            {
                throw new IOException(Resources.FailedFlashUnlock);
            }

            _commander.FlashErase(flashBlocks);
        }

        /// <summary>
        /// Moves the link to the fastest rate, no faster than the target and the maximum, that both
        /// the port and the radio accept. The search stops at the rate the link already runs at.
        /// </summary>
        public void NegotiateBaud(BaudRate maximumTargetRate)
        {
            var current = _transactor.BaudRate;
            foreach (var rate in NegotiableRates.Where(r => r.ForSerialPort <= maximumTargetRate.ForSerialPort &&
                                                            r.ForSerialPort <= MaximumBaudRate.ForSerialPort))
            {
                if (rate == current)
                {
                    CurrentBaudRate = rate;
                    return;
                }

                if (_commander.SetBaudRate(rate))
                {
                    Log.InfoFormat("Baud rate changed to {0}", rate.ForSerialPort);
                    CurrentBaudRate = rate;
                    EventFiringProxy.Fire(_baudRateChanged, this, new EventArgs<int>(rate.ForSerialPort));
                    return;
                }
            }
        }

        /// <summary>
        /// Hardware ids and FPGA images can only be loaded in unprotected upgrade mode.
        /// </summary>
        public bool IsUnprotectedUpgradeRequired(IComponent component)
        {
            var type = QCode.LookupConfigType(component.Id);
            return type == ConfigType.HardwareId || type == ConfigType.FPGA;
        }

        /// <summary>
        /// True when a boot code to load is older than the active boot code of the same Q-code on
        /// any device.
        /// </summary>
        public bool IsBootCodeDowngrade(IEnumerable<IDevice> devices, IEnumerable<IComponent> toUpgrade)
        {
            var bootCodes = toUpgrade.Where(c => QCode.LookupConfigType(c.Id) == ConfigType.BootCode).ToList();

            return (from device in devices
                    from loaded in device.Configuration
                    where QCode.LookupConfigType(loaded.Id) == ConfigType.BootCode && IsInUse(loaded)
                    from bootCode in bootCodes
                    where bootCode.QCode == loaded.QCode
                    select string.CompareOrdinal(bootCode.Version, loaded.Version) < 0).Any(isOlder => isOlder);
        }

        /// <summary>
        /// True when a crypto-limited DSP image is to replace a full crypto DSP image on a device.
        /// </summary>
        public bool IsCryptoDowngrade(IEnumerable<IDevice> devices, IEnumerable<IComponent> toUpgrade)
        {
            var limitedDsps = toUpgrade.Where(c => IsDsp(c.Id) && QCodeHelper.IsCryptoLimitedDspQCode(c.Id)).ToList();
            if (limitedDsps.Count == 0)
            {
                return false;
            }

            return devices.Any(d => d.Configuration.Any(c => IsDsp(c.Id) && IsInUse(c) && QCodeHelper.IsCryptoFullDspQCode(c.Id) &&
                                                             limitedDsps.Any(l => QCodeHelper.GetComponentForComparison(l.Id) == QCodeHelper.GetComponentForComparison(c.Id))));
        }

        /// <summary>
        /// True when an FPGA image for TM8100 hardware is among the components.
        /// </summary>
        public bool IsTM8100FPGAUpgrade(IEnumerable<IComponent> toUpgrade)
        {
            return toUpgrade.OfType<IFirmwareComponent>()
                            .Where(c => QCode.LookupConfigType(c.Id) == ConfigType.FPGA)
                            .Any(c => c.MemoryDevices.Any(m => m.HardwareType != null && TM8100Hardware.IsMatch(m.HardwareType)));
        }

        /// <summary>
        /// DSP ids have the form "V700_A00_R330"; shorter ids cannot be split and are not DSP images.
        /// </summary>
        private static bool IsDsp(string id)
        {
            var separator = id?.IndexOf('_') ?? -1;
            return separator >= 0 && id.Length >= separator + 4 && QCodeHelper.IsDspQCode(id);
        }

        private static bool IsInUse(IProductFirmwareComponent component)
        {
            return component.CodeDefinitionStatus == CodeStatus.IsOk &&
                   (component.OperationMode == null || component.OperationMode == OperationMode.Active);
        }
    }
}
