using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Types;

namespace DataProvider
{
    /// <summary>
    /// What an interrogation learns of one radio device: its hardware and software identities, the
    /// database versions and schema hashes, the tiers they map to, its RPI version and
    /// capabilities, and its serial number and name. It is the body the web API exchanges, so it
    /// serialises to JSON.
    /// </summary>
    public class RadioInfo : IRadioInfo
    {
        private bool _useProgTier = true;

        public RadioInfo()
        {
            SoftwareCode = string.Empty;
            SoftwareVersion = string.Empty;
            HardwareIdString = string.Empty;
            DatabaseVersion = string.Empty;
            CalibrationDatabaseVersion = string.Empty;
            ActualDatabaseVersion = string.Empty;
            ActualCalibrationDatabaseVersion = string.Empty;
            IdealSchemaName = string.Empty;
            ActualSchemaName = string.Empty;
            IdealDbSchemaHash = string.Empty;
            ActualDbSchemaHash = string.Empty;
            ControlHead = string.Empty;
            RadioName = string.Empty;
            BandDescription = string.Empty;
            RadioOption = string.Empty;
            PartitionSize = string.Empty;
        }

        #region Identity

        public bool InterrogationSuccessful { get; set; }
        public int DeviceId { get; set; }
        public int? PartitionSet { get; set; }
        public bool IsConnected { get; set; }
        public bool IsSelected { get; set; }
        public int SerialNumber { get; set; }
        public string RadioName { get; set; }
        public bool IsControlHead { get; set; }
        public bool IsEntryLevelControlHead { get; set; }
        public string ControlHead { get; set; }
        public string HardwareIdString { get; set; }
        public string SoftwareCode { get; set; }
        public string SoftwareVersion { get; set; }
        public DateTime? BuildDate { get; set; }
        public string PartitionSize { get; set; }
        public bool ReadWriteProtectionEnabled { get; set; }
        public string BandDescription { get; set; }
        public int BandValue { get; set; }
        public int? BandRawValue { get; set; }
        public string RadioOption { get; set; }
        public IEnumerable<int> EnabledFeatureCodes { get; set; }

        public string FirmwareCode
        {
            get { return SoftwareCode; }
            set { SoftwareCode = value; }
        }

        public string FirmwareVersion
        {
            get { return SoftwareVersion; }
            set { SoftwareVersion = value; }
        }

        /// <summary>
        /// The full hardware part number, e.g. TMAB22-H601_0000.
        /// </summary>
        public string ProductCodeFull
        {
            get { return HardwareIdString; }
        }

        /// <summary>
        /// The part number before its first dash.
        /// </summary>
        public string ProductCode
        {
            get
            {
                var dash = HardwareIdString.IndexOf('-');
                return dash < 0 ? HardwareIdString : HardwareIdString.Substring(0, dash);
            }
        }

        /// <summary>
        /// What follows the last separator of the part number.
        /// </summary>
        public string HardwareRevision
        {
            get
            {
                var separator = HardwareIdString.LastIndexOfAny(new[] { '_', ' ' });
                return separator < 0 ? string.Empty : HardwareIdString.Substring(separator + 1);
            }
        }

        /// <summary>
        /// What follows the first dash of the part number.
        /// </summary>
        public string HardwareRevisionFull
        {
            get
            {
                var dash = HardwareIdString.IndexOf('-');
                return dash < 0 ? string.Empty : HardwareIdString.Substring(dash + 1);
            }
        }

        public string RadioModel
        {
            get { return string.IsNullOrEmpty(IdealSchemaName) ? ProgTierType.ToTierName() : IdealSchemaName; }
        }

        #endregion

        #region Tiers

        [JsonIgnore]
        public TierType ProgTierType { get; set; }

        [JsonIgnore]
        public TierType CalTierType { get; set; }

        /// <summary>
        /// The programming tier, or the calibration tier once RectifyConfigData has asked for it.
        /// </summary>
        public TierType TierType
        {
            get { return _useProgTier ? ProgTierType : CalTierType; }
        }

        /// <summary>
        /// The tier types are carried in JSON by these names (the facade's internal-setter reader).
        /// </summary>
        public string ProgTier
        {
            get { return ProgTierType.ToTierName(); }
            internal set { ProgTierType = value.ToTierType(false); }
        }

        public string CalTier
        {
            get { return CalTierType.ToTierName(); }
            internal set { CalTierType = value.ToTierType(false); }
        }

        public string TierName
        {
            get { return TierType.ToTierName(); }
        }

        public void RectifyConfigData(bool isProgTier)
        {
            _useProgTier = isProgTier;
        }

        public bool IsMobileTier()
        {
            return ProgTier.StartsWith("TM", StringComparison.OrdinalIgnoreCase);
        }

        #endregion

        #region Databases

        public string DatabaseVersion { get; set; }
        public string CalibrationDatabaseVersion { get; set; }
        public string ActualDatabaseVersion { get; set; }
        public string ActualCalibrationDatabaseVersion { get; set; }
        public string IdealSchemaName { get; set; }
        public string ActualSchemaName { get; set; }
        public string IdealDbSchemaHash { get; set; }
        public string ActualDbSchemaHash { get; set; }

        public string CombinedSchemaName
        {
            get { return Combine(IdealSchemaName, ActualSchemaName, "/"); }
        }

        public string CombinedDatabaseVersion
        {
            get { return Combine(DatabaseVersion, ActualDatabaseVersion, "-"); }
        }

        public string CombinedCalibrationDatabaseVersion
        {
            get { return Combine(CalibrationDatabaseVersion, ActualCalibrationDatabaseVersion, "-"); }
        }

        public string CombinedDbSchemaHash
        {
            get { return Combine(IdealDbSchemaHash, ActualDbSchemaHash, "/"); }
        }

        /// <summary>
        /// The ideal value, followed by the actual one when the radio holds another.
        /// </summary>
        private static string Combine(string ideal, string actual, string separator)
        {
            if (string.IsNullOrEmpty(actual) || actual == ideal)
            {
                return ideal ?? string.Empty;
            }
            return (ideal ?? string.Empty) + separator + actual;
        }

        #endregion

        #region Capabilities

        public int RPIVersion { get; set; }
        public byte RPICapsMask { get; set; }
        public ushort HardwareCapabilities { get; set; }

        private bool HasRpiCapability(RpiCapability capability)
        {
            return (RPICapsMask & (int)capability) != 0;
        }

        public bool SupportsWriteSelectedCommand
        {
            get { return HasRpiCapability(RpiCapability.WriteSelected); }
        }

        public bool SupportsIndividualWriteCommands
        {
            get { return HasRpiCapability(RpiCapability.IndividualWriteCommands); }
        }

        public bool SupportsBinaryRpi
        {
            get { return HasRpiCapability(RpiCapability.BinaryRpi255BytePacket); }
        }

        public bool SupportsExtendedErrorCodes
        {
            get { return HasRpiCapability(RpiCapability.ExtendedErrorCodes); }
        }

        public int MaxPacketSize
        {
            get { return SupportsBinaryRpi ? 255 : 32; }
        }

        public bool HasCapability(HardwareCapability capability)
        {
            return (HardwareCapabilities & (1 << (int)capability)) != 0;
        }

        /// <summary>
        /// The fastest rate the radio reports and the cable takes, else 19200.
        /// </summary>
        public int GetMaxBaudRate(Func<int, bool> isBaudRateSupported)
        {
            var rates = new[]
            {
                new { Capability = RpiCapability.Baud460800, Rate = 460800 },
                new { Capability = RpiCapability.Baud115200, Rate = 115200 },
                new { Capability = RpiCapability.Baud38400, Rate = 38400 },
                new { Capability = RpiCapability.Baud28800, Rate = 28800 },
            };
            var fastest = rates.FirstOrDefault(r => HasRpiCapability(r.Capability) && (isBaudRateSupported == null || isBaudRateSupported(r.Rate)));
            return fastest == null ? 19200 : fastest.Rate;
        }

        #endregion

        /// <summary>
        /// Copies every value into another RadioInfo.
        /// </summary>
        public void CloneTo(RadioInfo other)
        {
            foreach (var property in typeof(RadioInfo).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                property.SetValue(other, property.GetValue(this));
            }
            other._useProgTier = _useProgTier;
            other.EnabledFeatureCodes = EnabledFeatureCodes?.ToList();
        }
    }
}
