using System.Collections.Generic;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Data is one word: the network ID byte, then the device ID byte.
    /// </summary>
    public class SelectMemory : DataBearingPacket
    {
        public SelectMemory() : base(CommandType.SelectMemory)
        {
            Name = "UA_SELECT_MEMORY";
            // Both fields use Offset 0, and each takes one byte of the word through order in
            // DataFields.
            NetworkIdField = new BitField {BitLength = 8, Offset = 0, Value = 0x00, Name="Network ID"};
            DeviceIdField = new BitField { BitLength = 8, Offset = 0, Value = 0x00, Name = "Device ID" };

            DataFields.AppendField(NetworkIdField);
            DataFields.AppendField(DeviceIdField);
        }

        public SelectMemory(byte networkComponentId, byte deviceId)
            :this()
        {
            NetworkId = networkComponentId;
            DeviceId = deviceId;
        }

        private BitField DeviceIdField { get; set; }
        public byte DeviceId
        {
            get { return DeviceIdField.Value; }
            set { DeviceIdField.Value = value; }
        }

        private BitField NetworkIdField { get; set; }
        public byte NetworkId
        {
            get { return NetworkIdField.Value; }
            set { NetworkIdField.Value = value; }
        }
        
        protected override bool WordCountIsLegal(byte wordCount)
        {
            // A single 2-byte word holds both ID bytes.
            return wordCount == 1;
        }

        protected override IEnumerable<Field> BuildDataFields(byte wordCount)
        {
            return new List<Field> { NetworkIdField, DeviceIdField };
        }
    }
}
