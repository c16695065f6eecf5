using System.Collections.Generic;
using Garteno.Protocols.PacketStructure;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Data is a fixed 8-byte response block.
    /// </summary>
    public class AuthoriseKey : DataBearingPacket
    {
        public AuthoriseKey()
            : base(CommandType.AuthoriseKey)
        {
            Name = "UA_AUTHORISE_KEY";

            ResponseDataField = new DataField {Length = 8, Name = "Response Data"};

            DataFields.AppendField(ResponseDataField);
        }

        public AuthoriseKey(byte[] data)
            :this()
        {
            Guard.ArgumentNotNull(data, "data");

            ResponseData = data;
        }

        private DataField ResponseDataField { get; set; }
        public byte[] ResponseData
        {
            get { return ResponseDataField.Value; } 
            set { ResponseDataField.Value = value; }
        }
        
        protected override bool WordCountIsLegal(byte wordCount)
        {
            // Four words of 2 bytes match the 8-byte ResponseDataField.
            return wordCount == 4;
        }

        protected override IEnumerable<Field> BuildDataFields(byte wordCount)
        {
            // The field was built in the constructor with a fixed length, so it is reused.
            return new List<Field>{ResponseDataField};
        }
    }
}
