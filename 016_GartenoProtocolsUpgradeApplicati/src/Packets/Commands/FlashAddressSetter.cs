using System.Collections.Generic;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Shared base for commands that carry one 4-byte flash address.
    /// </summary>
    public abstract class FlashAddressSetter : DataBearingPacket
    {
        protected FlashAddressSetter(CommandType commandType)
            : base(commandType)
        {
            FlashAddressField = new NumberField {Length = 4, Name = "The Flash Address"};
            DataFields.AppendField(FlashAddressField);
        }

        protected FlashAddressSetter(CommandType commandType, uint flashAddress)
            : this(commandType)
        {
            FlashAddress = flashAddress;
        }

        public uint FlashAddress
        {
            get { return FlashAddressField.Value; }
            set { FlashAddressField.Value = value; }
        }

        private NumberField FlashAddressField { get; set; }

        protected override bool WordCountIsLegal(byte wordCount)
        {
            // Two 2-byte words make the 4-byte address.
            return (wordCount == 0x02);
        }

        protected override IEnumerable<Field> BuildDataFields(byte wordCount)
        {
            return new List<Field> {FlashAddressField};
        }
    }
}
