using System;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields
{
    /// <remarks>
    /// Key records of 5 bytes:
    /// <TABLE border="1">
    /// <TR>
    /// <TD> byte</TD>
    /// <TD>Name</TD>
    /// <TD>Values</TD>
    /// </TR>
    /// <TR>
    /// <TD>0</TD>
    /// <TD>AlgorithmId</TD>
    /// <TD>AlgorithmId</TD>
    /// </TR>
    /// <TR>
    /// <TD> 1</TD>
    /// <TD>Key ID</TD>
    /// <TD> 4 byte ASCII string, may be padded with NULL</TD>
    /// </TR>
    /// </TABLE>
    /// </remarks>
    public class KeyFields : CompositeField
    {
        /// <summary>
        /// Algorithm ID, then the key ID, in that order.
        /// </summary>
        private readonly EnumField<AlgorithmId> _algorithmIdField;
        private readonly AsciiField _keyIdField;

        public KeyFields()
        {
            _algorithmIdField = new EnumField<AlgorithmId> {BitLength = 8, Name = "Alg ID"};
            _keyIdField = new AsciiField {Length = 4, Name = "Key ID"};

            AppendField(_algorithmIdField);
            AppendField(_keyIdField);
        }

        public virtual AlgorithmId AlgorithmId => _algorithmIdField.EnumValue;

        /// <summary>
        /// Any NUL padding in the four bytes stays in the string.
        /// </summary>
        public virtual String KeyId => new String(_keyIdField.Value);

        public override String ToString()
        {
            return String.Format("{0}:{1}", AlgorithmId, KeyId);
        }
    }
}
