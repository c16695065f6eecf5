/*
 * A field made of a sequence of TField entries. For writing, the entries are supplied up front.
 * For reading, the entries are created as the bytes are consumed. Without a deferred length, Read
 * handles the existing entries like any composite field. With one, Read returns only the list
 * bytes, leaving the terminator for the following field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.RemoteUpdateFile
{
    /// <summary>
    /// An packet field describing a complete list of fields.
    /// </summary>
    /// <remarks>
    /// When created with a deferred total length, the fields are created while reading until that length, less the terminator, is consumed.
    /// </remarks>
    /// <typeparam name="TField">Packet field type</typeparam>
    public class VariableLengthListField<TField> : CompositeField where TField : Field, new()
    {
        private Func<int> _deferredTotalLength;

        /// <summary>
        /// The default terminator is one byte, matching the single end-of-header byte that follows
        /// the header list.
        /// </summary>
        private int _terminatorLength = 1;

        public VariableLengthListField(IEnumerable<TField> fields)
        {
            foreach (var field in fields)
                AppendField(field);
        }

        public VariableLengthListField(Func<int> deferredTotalLength, int terminatorLength)
        {
            _terminatorLength = terminatorLength;
            _deferredTotalLength = deferredTotalLength;
        }

        public VariableLengthListField(Func<int> deferredTotalLength)
            : this(deferredTotalLength, 1)
        {
        }

        /// <summary>
        /// Accepting only TField keeps the cast in GetFields valid.
        /// </summary>
        public new void AppendField(TField field)
        {
            base.AppendField(field);
        }

        public IEnumerable<TField> GetFields() => base.GetFields().Cast<TField>();

        public override int Read(byte[] source, int offset)
        {
            if (_deferredTotalLength == null)
                return base.Read(source, offset);

            // Example: a total of 10 with a one-byte terminator leaves 9 bytes to read as entries.
            int totalLength = _deferredTotalLength() - _terminatorLength;
            int readSoFar = 0;

            // Stops once readSoFar reaches or passes the target, so an entry that runs past it is
            // kept whole. A target of zero or less reads nothing.
            while (readSoFar < totalLength)
            {
                // Each new entry is appended before it reads, so entries end up in wire order.
                var field = new TField();
                AppendField(field);

                int count = field.Read(source, offset);

                offset += count;
                readSoFar += count;
            }

            return readSoFar;
        }
    }
}
