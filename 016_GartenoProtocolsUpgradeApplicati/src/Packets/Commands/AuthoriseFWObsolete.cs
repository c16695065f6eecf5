using System.Collections.Generic;
using Garteno.Protocols.PacketStructure;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Data is only the wide Q-number string.
    /// </summary>
    public class AuthoriseFWObsolete : DataBearingPacket
    {
        public AuthoriseFWObsolete()
            : base(CommandType.AuthoriseFWObsolete)
        {
            Name = "UA_AUTHORISE_FW_OBSOLETE";
            QnumberField = new WideAsciiStringField();
            DataFields.AppendField(QnumberField);
        }

        public AuthoriseFWObsolete(string qnumber)
            :this()
        {
            Qnumber = qnumber;
        }

        private WideAsciiStringField QnumberField { get; set; }
        public string Qnumber
        {
            get { return QnumberField.AsciiString; }
            set { QnumberField.AsciiString = value;}
        }

        protected override bool WordCountIsLegal(byte wordCount)
        {
            // Words are counted as 2 bytes each, as the 2 * (wordCount - 1) size in
            // BuildDataFields shows.
            return wordCount > 1;
        }

        protected override IEnumerable<Field> BuildDataFields(byte wordCount)
        {
            // The string is sized from the received word count rather than by scanning for the
            // terminator.
            QnumberField = new WideAsciiStringField(2 * (wordCount - 1));
            return new List<Field> { QnumberField };
        }
    }
}
