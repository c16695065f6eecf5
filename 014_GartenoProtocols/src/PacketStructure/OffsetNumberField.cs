/*
 * Number spread over consecutive bit fields, starting at the top of the first byte or halfway into
 * it, and spanning a multiple of four bits. The constructor splits the bits into one field per
 * byte touched. Value joins or splits those fields, with the last field holding the least
 * significant bits.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garteno.Protocols.PacketStructure
{
    public class OffsetNumberField : CompositeField
    {
        public OffsetNumberField(byte offset, byte totalLength)
        {
            if (offset != 0 && offset != 4)
                throw new ArgumentOutOfRangeException();

            if (totalLength % 4 != 0)
                throw new ArgumentOutOfRangeException();

            byte tOff = offset;
            byte remainder = totalLength;
            while (remainder > 0)
            {
                // Offset 4 with 12 bits gives a 4-bit field at offset 4, then an 8-bit field at
                // offset 0, two bytes in all.
                byte bitLength = (byte)(tOff > 0 ? 8 - tOff : (remainder <= 8 ? remainder : 8));

                AppendField(new BitField { BitLength = bitLength, Offset = tOff });

                tOff = 0;
                remainder -= bitLength;
            }
        }

        public uint Value
        {
            get
            {
                uint value = 0;
                byte shiftCount = 0;
                foreach (BitField bf in _fields.Cast<BitField>().Reverse())
                {
                    value += ((uint)bf.Value) << shiftCount;
                    shiftCount += bf.BitLength;
                }

                return value;
            }
            set
            {
                byte shiftCount = 0;
                foreach (BitField bf in _fields.Cast<BitField>().Reverse())
                {
                    double val = Math.Pow(2, bf.BitLength);
                    // Setting 0xABC on that layout stores 0xBC in the 8-bit field and 0xA in the
                    // 4-bit field.
                    bf.Value = (byte)((value >> shiftCount) % val);
                    shiftCount += bf.BitLength;
                }
            }
        }

        /// <summary>
        /// Count 0, with an enumerator yielding only this, makes listings show the number as one
        /// entry.
        /// </summary>
        public override int Count => 0;

        public override IEnumerator<Field> GetEnumerator()
        {
            yield return this;
        }

        public override object GetValue()
        {
            return Value;
        }

        public override string ToString()
        {
            return String.Format("{0}: {1}", Name, Value);
        }
    }
}
