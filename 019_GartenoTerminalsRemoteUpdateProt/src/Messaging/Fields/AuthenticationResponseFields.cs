/*
 * Holds an authentication response as a 4-character ASCII key id followed by a signature, exposed
 * as a string and a byte array. The KeyId getter builds a new string from the stored characters on
 * each call. The setter converts the given string to a char array, so a null value throws.
 */
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields
{
    public class AuthenticationResponseFields : CompositeField
    {
        private readonly AsciiField _keyIdField;
        private readonly DataField _signatureField;

        public AuthenticationResponseFields()
        {
            _keyIdField = new AsciiField { Length = 4, Name = "Key ID" };
            _signatureField = new DataField { Name = "Signature" };

            AppendField(_keyIdField);
            AppendField(_signatureField);
        }

        public string KeyId
        {
            get { return new string(_keyIdField.Value); }
            set { _keyIdField.Value = value.ToCharArray(); }
        }

        public byte[] Signature
        {
            get { return _signatureField.Value; }
            set { _signatureField.Value = value; }
        }
    }
}
