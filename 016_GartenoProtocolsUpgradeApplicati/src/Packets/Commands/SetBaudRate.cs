using System.Collections.Generic;
using Garteno.Protocols.PacketStructure;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    public class SetBaudRate : DataBearingPacket
    {
        public SetBaudRate()
            : base(CommandType.SetBaudRate)
        {
            Name = "UA_SET_BAUD_RATE";
            // Defaults to 19200 until a rate is given.
            RequiredBaudRateField = new NumberField {Length = 2, Value = (uint)BaudRate.Is19200.ForPacket, Name = "Required Baud Rate"};

            DataFields.AppendField(RequiredBaudRateField);
        }

        public SetBaudRate(BaudRate baudRate)
            : this()
        {
            RequiredBaudRate = baudRate;
        }

        private NumberField RequiredBaudRateField
        {
            get; set;
        }

        public BaudRate RequiredBaudRate
        {
            // The packet holds the protocol code for the rate, not the rate itself, so it is
            // turned back through the lookup.
            get { return BaudRate.LookupByPacketValue((ushort)RequiredBaudRateField.Value); }
            set { RequiredBaudRateField.Value = (uint)value.ForPacket; }
        }
        
        protected override bool WordCountIsLegal(byte wordCount)
        {
            // The 2-byte rate code fills exactly one word.
            return wordCount == 1;
        }

        protected override IEnumerable<Field> BuildDataFields(byte wordCount)
        {
            return new List<Field>{RequiredBaudRateField};
        }
    }
}
