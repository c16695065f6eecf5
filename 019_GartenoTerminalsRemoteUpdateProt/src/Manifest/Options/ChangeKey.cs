using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    /// <summary>
    /// Key change option: algorithm, four-character key ID, one-byte length, then that many key
    /// bytes.
    /// </summary>
    public class ChangeKey
        : ManifestOptionField
    {
        private readonly EnumField<AlgorithmId> _algorithmIdField;
        private readonly AsciiField _keyIdField;
        private readonly BitField _keyLengthField;
        private readonly DataField _keyField;

        public ChangeKey()
            : base(ManifestOption.ChangeKey)
        {
            // 1 byte for an AlgorithmId
            _algorithmIdField = new EnumField<AlgorithmId>
            {
                BitLength = 8,
                Name = "Alg ID",
            };

            // 4 ASCII characters for a key ID
            _keyIdField = new AsciiField
            {
                Length = 4,
                Name = "Key ID",
            };

            // and an 8 bit encoded value for key length
            _keyLengthField = new BitField
            {
                BitLength = 8,
                Name = "Length(Key)",
            };

            // followed by the key itself
            _keyField = new DataField(() => _keyLengthField.Value)
            {
                Name = "Key",
            };

            AppendField(_algorithmIdField);
            AppendField(_keyIdField);
            AppendField(_keyLengthField);
            AppendField(_keyField);
        }

        public AlgorithmId AlgorithmId
        {
            get { return _algorithmIdField.EnumValue; }
            set { _algorithmIdField.EnumValue = value; }
        }

        public string KeyId
        {
            get { return new string(_keyIdField.Value); }
            // The key ID field is four characters wide; how longer or shorter strings are handled
            // depends on AsciiField.
            set { _keyIdField.Value = value.ToCharArray(); }
        }

        /// <summary>
        /// Maximum length of up to 255 bytes.
        /// </summary>
        public byte[] Key
        {
            get { return _keyField.Value; }
            // Set the length first so the two stay consistent; the byte cast wraps, so a 256-byte
            // key would be written with length 0.
            set
            {
                _keyLengthField.Value = (byte)value.Length;
                _keyField.Value = value;
            }
        }
    }
}
