/*
 * Parses one device record. The record holds an OTAP capability byte, a byte made of a 4-bit
 * legacy id and four one-bit flags, a hardware compatibility byte, a bundle variant, a version
 * family, a 4-byte bundle id, a serial number and four null-terminated UTF-8 strings. The
 * capability level decides how the record is read. At level 3 or below, the 4 id bits give
 * DeviceId and RPI always reports capable. Above level 3, DeviceId is the index that
 * SystemConfigurationReport assigns after reading. ToString picks its label by the same level and
 * lists every field except those named Reserved.
 */
using System;
using System.Linq;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields
{
    public class DeviceFields : CompositeField
    {
        /// <summary>
        /// The highest capability level whose records carry the device id in the legacy bits;
        /// levels 0 to 3 use them.
        /// </summary>
        private const int LastNetworkIdOtapCL = 3;
        private readonly BitField _legacyDeviceIdField;
        private readonly BitField _otapCapabilityField;
        private readonly BitField _rpiCapableField;
        private readonly BitField _headUpdatePendingField;
        private readonly BitField _unsupportedDeviceField;
        private readonly BitField _fpgaUpdateField;
        private readonly BitField _minHardwareCompatibilityLevelField;
        private readonly NumberField _bundleVariantField;
        private readonly BitField _versionFamilyField;
        private readonly DataField _bundleIdField;
        private readonly NumberField _serialNumberField;
        private readonly NullTerminatedUtf8Field _hardwareIdField;
        private readonly NullTerminatedUtf8Field _packageNameField;
        private readonly NullTerminatedUtf8Field _factoryFpgaField;
        private readonly NullTerminatedUtf8Field _legacyVersionField;

        /// <summary>
        /// Set through the internal setter after parsing, and returned only above
        /// LastNetworkIdOtapCL.
        /// </summary>
        private byte _deviceId;

        public DeviceFields()
        {
            _otapCapabilityField = new BitField {BitLength = 8, Name = "OTAP CL"};
            // Named "Reserved" so ToString leaves it out of the field list; at low levels its
            // value still appears there through DeviceId.
            _legacyDeviceIdField = new BitField {Offset = 0, BitLength = 4, Name = "Reserved"};
            _rpiCapableField = new BitField {Offset = 4, BitLength = 1, Name = "RPI"};
            _headUpdatePendingField = new BitField {Offset = 5, BitLength = 1, Name = "HU"};
            _unsupportedDeviceField = new BitField {Offset = 6, BitLength = 1, Name = "UD"};
            _fpgaUpdateField = new BitField {Offset = 7, BitLength = 1, Name = "FU"};
            _minHardwareCompatibilityLevelField = new BitField {BitLength = 8, Name = "HWCL"};
            _bundleVariantField = new NumberField {Length = 4, Name = "bVar"};
            _versionFamilyField = new BitField {BitLength = 8, Name = "vFam"};
            _bundleIdField = new DataField {Length = 4, Name = "Bundle ID"};
            _serialNumberField = new NumberField {Length = 4, Name = "DSN"};
            _hardwareIdField = new NullTerminatedUtf8Field {Name = "HWID"};
            _packageNameField = new NullTerminatedUtf8Field {Name = "Package"};
            _factoryFpgaField = new NullTerminatedUtf8Field {Name = "Factory FPGA"};
            _legacyVersionField = new NullTerminatedUtf8Field {Name = "Legacy"};

            // Fields are appended in this order. The 4-bit id at offset 0 and the flags at offsets
            // 4 to 7 together fill one byte.
            AppendField(_otapCapabilityField);
            AppendField(_legacyDeviceIdField);
            AppendField(_rpiCapableField);
            AppendField(_headUpdatePendingField);
            AppendField(_unsupportedDeviceField);
            AppendField(_fpgaUpdateField);
            AppendField(_minHardwareCompatibilityLevelField);
            AppendField(_bundleVariantField);
            AppendField(_versionFamilyField);
            AppendField(_bundleIdField);
            AppendField(_serialNumberField);
            AppendField(_hardwareIdField);
            AppendField(_packageNameField);
            AppendField(_factoryFpgaField);
            AppendField(_legacyVersionField);
        }

        public virtual byte DeviceId
        {
            // At level 3 with legacy bits holding 5, DeviceId is 5; at level 4 it is whatever
            // index was assigned, which is 0 if none was.
            get => OtapCapabilityLevel <= LastNetworkIdOtapCL ? _legacyDeviceIdField.Value : _deviceId;
            internal set => _deviceId = value;
        }

        public virtual byte OtapCapabilityLevel => _otapCapabilityField.Value;
        /// <summary>
        /// At level 3 or below this is true whatever the RPI bit holds; above that it follows the
        /// bit.
        /// </summary>
        public virtual Boolean RpiCapable => OtapCapabilityLevel <= LastNetworkIdOtapCL || Convert.ToBoolean(_rpiCapableField.Value);
        public virtual Boolean HeadUpdatePending => Convert.ToBoolean(_headUpdatePendingField.Value);
        public virtual Boolean UnsupportedDevice => Convert.ToBoolean(_unsupportedDeviceField.Value);
        public virtual Boolean FactoryFpgaUpgradeAvailable => Convert.ToBoolean(_fpgaUpdateField.Value);
        public virtual byte MinimumHardwareCompatibilityLevel => _minHardwareCompatibilityLevelField.Value;
        public virtual UInt32 BundleVariant => _bundleVariantField.Value;
        public virtual byte VersionFamily => _versionFamilyField.Value;
        public virtual byte[] BundleId => _bundleIdField.Value;
        public virtual UInt32 SerialNumber => _serialNumberField.Value;
        public virtual String HardwaredId => _hardwareIdField.TextValue;
        public virtual String PackageName => _packageNameField.TextValue;
        public virtual String FactoryFpga => _factoryFpgaField.TextValue;
        public virtual String LegacyVersion => _legacyVersionField.TextValue;

        public override String ToString()
        {
            // Legacy ids are labelled NWID; assigned ids are labelled Device ID and shown in
            // parentheses.
            var id = OtapCapabilityLevel <= LastNetworkIdOtapCL
                         ? String.Format("NWID: {0}", DeviceId)
                         : String.Format("(Device ID: {0})", DeviceId);

            // Each field is rendered with its own ToString, and fields are filtered by the exact
            // name "Reserved".
            return "  [" + id + " " + String.Join(" ", _fields.Where(f => f.Name != "Reserved")) + "]";
        }
    }
}
