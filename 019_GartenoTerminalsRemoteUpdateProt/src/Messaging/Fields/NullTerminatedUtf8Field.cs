/*
 * Holds a UTF-8 string ended by a zero byte. Read scans from the offset to the first zero, keeps
 * the bytes before it and counts the terminator as consumed. Length adds one byte for the
 * terminator, and Write sets the last written byte to zero. TextValue converts between the stored
 * bytes and a string.
 */
using System.Collections.Generic;
using System.Text;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields
{
    public class NullTerminatedUtf8Field : DataField
    {
        public string TextValue
        {
            get => Encoding.UTF8.GetString(Value);
            set => Value = Encoding.UTF8.GetBytes(value);
        }

        public override int Read(byte[] source, int offset)
        {
            int index;

            for (index = offset;
                 source[index] != 0;
                 index++)
            {
            }

            Value = new List<byte>(source).GetRange(offset, index - offset).ToArray();

            // For 'A', 'B', 0 at offset 10, the loop stops at index 12, Value becomes "AB" and 3
            // is returned.
            return index - offset + 1;
        }

        public override int Write(byte[] output, int offset)
        {
            var length = base.Write(output, offset);

            // The last byte counted in the written length is overwritten with the zero terminator.
            output[offset + length - 1] = 0;

            return length;
        }

        public override int Length
        {
            get => base.Length + 1;
            set => base.Length = value;
        }

        public override string ToString()
        {
            return Name + ": " + TextValue;
        }
    }
}
