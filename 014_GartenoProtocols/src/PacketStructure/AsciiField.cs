/*
 * Field holding a run of single-byte characters. Read turns each source byte into the char with
 * the same code, and Write turns each char back into one byte.
 */
using System;

namespace Garteno.Protocols.PacketStructure
{
    public class AsciiField : ArrayField<char>
    {
        public AsciiField() : base() { }

        public AsciiField(bool fixedLength) : base(fixedLength) { }

        public AsciiField(Func<int> calculateLength) : base(calculateLength) { }

        public AsciiField(Func<char[]> calculateValue) : base(calculateValue) { }

        public AsciiField(Func<char[]> calculateValue, bool fixedLength) : base(calculateValue, fixedLength) { }

        public AsciiField(Func<int> calculateLength, Func<char[]> calculateValue) : base(calculateLength, calculateValue) { }

        public override int Read(byte[] source, int offset)
        {
            ResolveFieldLength();

            // After the deferred length is applied, reading Length may also run a deferred value
            // for a variable-length field, which then decides the length.
            int d = Length;

            char[] vals = new char[d];

            int j = -1;
            for (int i = offset; i < offset + d; i++)
            {
                vals[++j] = Convert.ToChar(source[i]);
            }

            Value = vals;

            return d;
        }

        public override int Write(byte[] output, int offset)
        {
            ResolveValue();

            int d = Length;
            int i = offset;

            // At most Length bytes are written. If Value is shorter, the remaining output bytes
            // are left untouched, yet Length is still returned.
            foreach (char value in Value)
            {
                if (i >= offset + d)
                    break;
                output[i] = Convert.ToByte(value);
                i++;
            }

            return d;
        }

        public override string ToString()
        {
            return String.Format("{0}: {1}", Name, new string(Value));
        }
    }
}
