using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    public class SufiField : CompositeField
    {
        private readonly EnumField<SufiFormat> _formatField;
        private readonly OffsetNumberField _sizeField;
        private readonly NumberField _sufiField;

        public SufiField()
        {
            // Field order here is the wire order: a 4-bit format, a 20-bit size and a 4-byte SUFI.
            _formatField = new EnumField<SufiFormat> {BitLength = 4, Name = "Format"};
            _sizeField = new OffsetNumberField(4, 20) {Name = "Size - 1"};
            _sufiField = new NumberField {Length = 4, Name = "SUFI"};

            AppendField(_formatField);
            AppendField(_sizeField);
            AppendField(_sufiField);
        }

        public SufiFormat Format
        {
            get => _formatField.EnumValue;
            set => _formatField.EnumValue = value;
        }

        public uint Size
        {
            // The wire field holds Size - 1, so a size of 1 encodes as 0. Setting 0 wraps the
            // unsigned value before it reaches the field.
            get => _sizeField.Value + 1;
            set => _sizeField.Value = value - 1;
        }

        public uint Sufi
        {
            get => _sufiField.Value;
            set => _sufiField.Value = value;
        }
    }
}
