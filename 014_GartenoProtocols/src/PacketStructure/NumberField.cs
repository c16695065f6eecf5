/*
 * Unsigned big-endian integer field of up to four bytes, stored as a uint.
 */
using System;

namespace Garteno.Protocols.PacketStructure
{
    public class NumberField : NumberField<uint>
    {
        public NumberField()
        {
        }

        public NumberField(Func<byte> deferredLength)
            : base(deferredLength)
        {
        }

        public NumberField(Func<uint> deferredValue)
            : base(deferredValue)
        {
        }

        public NumberField(Func<byte> deferredLength, Func<uint> deferredValue)
            : base(deferredLength, deferredValue)
        {
        }

        protected override ushort MaxFieldLength
        {
            get { return 4; }
        }


        public override int Read(byte[] source, int offset)
        {
            uint val = 0;
            // Read does not run the deferred value, but reading Length applies any deferred
            // length.
            int l = Length;
            for (int i = offset; i < offset + l; i++)
            {
                val <<= 8;
                // The bytes 0x01 0x02 accumulate to 0x0102, which is 258. A length of 0 reads
                // nothing and sets Value to 0.
                val |= source[i];
            }

            Value = val;

            return l;
        }

        public override int Write(byte[] output, int offset)
        {
            ResolveValue();

            int l = Length;

            uint number = Value;

            for (int i = 0; i < l; i++)
            {
                // Writes the most significant byte first and keeps only the low Length bytes, so
                // Value 0x12345 with Length 2 writes 0x23 0x45.
                output[i + offset] = (byte)((number >> (8 * (l - 1 - i))) & 0xff);
            }

            return l;
        }
    }
}
