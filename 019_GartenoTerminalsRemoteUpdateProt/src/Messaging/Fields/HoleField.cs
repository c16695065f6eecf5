/*
 * Parses one hole record made of a start number and a size stored as one less than its value. Size
 * adds the one back, so a stored 0 reads as a hole of size 1. Start is returned as stored.
 */
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields
{
    public class HoleField : CompositeField
    {
        private readonly OffsetNumberField _startField;
        private readonly OffsetNumberField _sizeField;

        public HoleField()
        {
            _startField = new OffsetNumberField(0, 20) {Name = "Hole[i].Start"};
            _sizeField = new OffsetNumberField(4, 12) {Name = "Hole[i].Size-1"};

            AppendField(_startField);
            AppendField(_sizeField);
        }

        public virtual uint Start => _startField.Value;
        public virtual uint Size => _sizeField.Value + 1;
    }
}
