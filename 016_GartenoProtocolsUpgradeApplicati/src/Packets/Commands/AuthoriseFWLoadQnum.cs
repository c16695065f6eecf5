using System.Collections.Generic;
using Garteno.Protocols.PacketStructure;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Data words are network ID, device ID, then the wide Q-number string.
    /// </summary>
    public class AuthoriseFWLoadQnum : DataBearingPacket
    {
        public AuthoriseFWLoadQnum()
            : base(CommandType.AuthoriseFWLoadQnum)
        {
            Name = "UA_AUTHORISE_FW_LOAD_QNUM";
            NetworkIdField = new BitField {BitLength = 8, Offset = 0, Value = 0x00, Name="Network ID"};
            DeviceIdField = new BitField { BitLength = 8, Offset = 0, Value = 0x00, Name = "Device ID" };
            QnumberField = new WideAsciiStringField();

            DataFields.AppendField(NetworkIdField);
            DataFields.AppendField(DeviceIdField);
            DataFields.AppendField(QnumberField);
        }
        
        public AuthoriseFWLoadQnum(byte networkId, byte deviceId, string qnumber)
            :this()
        {
            // A null Q-number would fail in Encoding.ASCII.GetBytes, so it is rejected here.
            Guard.ArgumentNotNull(qnumber, "qnumber");

            NetworkId = networkId;
            DeviceId = deviceId;
            Qnumber = qnumber;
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

        private WideAsciiStringField QnumberField { get; set; }
        public string Qnumber
        {
            get { return QnumberField.AsciiString; }
            set { QnumberField.AsciiString = value; }
        }
        
        protected override bool WordCountIsLegal(byte wordCount)
        {
            // One word holds the two ID bytes, so at least one more word is needed for the string.
            return wordCount > 1;
        }

        protected override IEnumerable<Field> BuildDataFields(byte wordCount)
        {
            // Example: wordCount 5 gives 2 * (5 - 1) = 8 string bytes after the one ID word.
            QnumberField = new WideAsciiStringField(2 * (wordCount - 1));
            return new List<Field> { NetworkIdField, DeviceIdField, QnumberField };
        }
    }
}
