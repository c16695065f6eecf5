using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// Asks a device to rewrite its factory FPGA image: device id (1 byte).
    /// </summary>
    public class UpdateFactoryFpga : ManifestOptionField
    {
        private readonly BitField _deviceIdField;

        public UpdateFactoryFpga()
            : base(ManifestOption.UpdateFactoryFpga)
        {
            _deviceIdField = new BitField {BitLength = 8, Name = "Device ID"};

            AppendField(_deviceIdField);
        }

        public byte DeviceId
        {
            get { return _deviceIdField.Value; }
            set { _deviceIdField.Value = value; }
        }
    }
}
