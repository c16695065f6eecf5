/*
 * Field of bytes carried on the wire as hexadecimal text, two ASCII characters per value. Read
 * parses pairs of characters into HexAsciiByte values. Write emits each value as two uppercase
 * characters, so it writes twice as many bytes as there are values.
 */
using System;
using System.Text;

namespace Garteno.Protocols.PacketStructure
{
    public class HexAsciiField : ArrayField<HexAsciiByte>
    {
        public HexAsciiField() : base()
        {
        }

        public HexAsciiField(bool fixedLength) : base(fixedLength)
        {
        }

        public HexAsciiField(Func<HexAsciiByte[]> deferredValue) : base(deferredValue)
        {
        }

        public HexAsciiField(Func<int> deferredLength) : base(deferredLength)
        {
        }

        public HexAsciiField(Func<int> deferredLength, Func<HexAsciiByte[]> deferredValue)
            : base(deferredLength, deferredValue)
        {
        }

        public HexAsciiField(Func<HexAsciiByte[]> deferredValue, bool fixedLength)
            : base(deferredValue, fixedLength)
        {
        }

        public override int Length { get => base.Length; set => base.Length = value; }


        public override int Read(byte[] source, int offset)
        {
            ResolveFieldLength();
            int o = offset;
            // Length is taken here as a count of characters, so a length of 6 reads three values
            // from six source bytes. An odd length leaves its last character unread.
            int l = Length / 2;
            HexAsciiByte[] value = new HexAsciiByte[l];
            for (int i = 0; i < l; i++)
            {
                char[] c = new char[2];
                // Each pair must be two hex digits, or HexAsciiByte.Parse throws.
                c[0] = Convert.ToChar(source[o]);
                c[1] = Convert.ToChar(source[++o]);

                value[i] = HexAsciiByte.Parse(c);
                o++;
            }

            Value = value;
            return Length;
        }

        public override int Write(byte[] output, int offset)
        {
            ResolveValue();

            int o = offset;
            HexAsciiByte[] values = Value;
            foreach (HexAsciiByte hab in values)
            {
                char[] c = hab.ToCharArray();
                output[o] = Convert.ToByte(c[0]);
                output[++o] = Convert.ToByte(c[1]);
                o++;
            }

            // Returns the bytes actually produced, two per value, so three values give 6.
            return o - offset;
        }

        public override string ToString()
        {
            StringBuilder b = new StringBuilder();
            HexAsciiByte[] values = Value;
            // Shows the underlying byte values rather than the character text; values 0x1A and
            // 0x2B print as "0x1A2B".
            if (values.Length > 0)
            {
                b.Append("0x");
                foreach (HexAsciiByte value in values)
                    b.Append(value.ToByte().ToString("X2"));
            }

            return string.Format("{0}: {1}", Name, b.ToString());
        }
    }
}
