/*
 * Unsigned big-endian integer field of up to eight bytes, read and written like NumberField but
 * held in a ulong.
 */
using System;

namespace Garteno.Protocols.PacketStructure
{
    public class LongNumberField : NumberField<ulong>
    {
        public LongNumberField()
        {
        }

        public LongNumberField(Func<byte> deferredLength)
            : base(deferredLength)
        {
        }

        public LongNumberField(Func<ulong> deferredValue)
            : base(deferredValue)
        {
        }

        public LongNumberField(Func<byte> deferredLength, Func<ulong> deferredValue)
            : base(deferredLength, deferredValue)
        {
        }

        protected override ushort MaxFieldLength
        {
            get { return 8; }
        }

        public override int Read(byte[] source, int offset)
        {
            ulong val = 0;
            int l = Length;
            // Each byte shifts the running value left by eight, so the bytes 01 00 00 00 00 00 00
            // 00 read as 2^56.
            for (int i = offset; i < offset + l; i++)
            {
                val <<= 8;
                val |= source[i];
            }

            Value = val;

            return l;
        }

        public override int Write(byte[] output, int offset)
        {
            ResolveValue();

            int l = Length;

            ulong number = Value;

            for (int i = 0; i < l; i++)
            {
                // Writes the most significant byte first, and only the low Length bytes of the
                // value are emitted. The shift binds tighter than the mask here.
                output[i + offset] = (byte)(number >> (8 * (l - 1 - i)) & 0xff);
            }

            return l;
        }
    }
}
