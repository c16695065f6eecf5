using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// Assigns a bundle of the manifest to a device of the entity: device id (1 byte), then bundle
    /// index (1 byte).
    /// </summary>
    public class FirmwareAssignment : ManifestOptionField
    {
        private readonly BitField _deviceIdField;
        private readonly BitField _bundleField;

        public FirmwareAssignment()
            : base(ManifestOption.FirmwareAssignment)
        {
            _deviceIdField = new BitField {BitLength = 8, Name = "Device ID"};
            _bundleField = new BitField {BitLength = 8, Name = "Bundle"};

            AppendField(_deviceIdField);
            AppendField(_bundleField);
        }

        public byte DeviceId
        {
            get { return _deviceIdField.Value; }
            set { _deviceIdField.Value = value; }
        }

        public byte Bundle
        {
            get { return _bundleField.Value; }
            set { _bundleField.Value = value; }
        }
    }
}
