/*
 * Field of one to eight bits at a bit offset inside a single byte, with the offset counted from
 * the most significant bit. Bit fields placed one after another share a byte. Only the field whose
 * bits reach the byte's last bit reports Length 1, so the read or write position advances once the
 * byte is filled. Read extracts and Write merges the bits through a mask from the lookup table,
 * and Write leaves the byte's other bits intact.
 */
using System;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.PacketStructure
{
    public class BitField : Field
    {
        private byte _value;
        private byte _offset;
        private byte _bitLength;
        /// <summary>
        /// Until BitLength is set the allowed range is 0 to 0, so only 0 can be assigned to Value.
        /// </summary>
        private Range<byte> _valueRange = new Range<byte>(0, 0);
        private Func<byte> _tellMeLater;

        /// <summary>
        /// The row is BitLength minus one and the column is Offset, so length 3 at offset 2 gives
        /// 0b00111000. Offset plus BitLength must not exceed 8, because each row holds only the
        /// offsets where the field still fits in the byte.
        /// </summary>
        private static byte[][] MASK_LOOKUP = new byte[][]
                                            {
                                                new byte[]{0b10000000, 0b01000000, 0b00100000, 0b00010000, 0b00001000, 0b00000100, 0b00000010, 0b00000001},
                                                new byte[]{0b11000000, 0b01100000, 0b00110000, 0b00011000, 0b00001100, 0b00000110, 0b00000011},
                                                new byte[]{0b11100000, 0b01110000, 0b00111000, 0b00011100, 0b00001110, 0b00000111},
                                                new byte[]{0b11110000, 0b01111000, 0b00111100, 0b00011110, 0b00001111},
                                                new byte[]{0b11111000, 0b01111100, 0b00111110, 0b00011111},
                                                new byte[]{0b11111100, 0b01111110, 0b00111111},
                                                new byte[]{0b11111110, 0b01111111},
                                                new byte[]{0b11111111}
                                            };

        public BitField() : base()
        {
            _tellMeLater = null;
        }

        public BitField(Func<byte> getValueToWrite)
        {
            _tellMeLater = getValueToWrite;
        }

        public byte Offset
        {
            get { return _offset; }
            set
            {
                if (value > 7)
                    throw new ArgumentOutOfRangeException();
                _offset = value;
            }
        }

        public byte BitLength
        {
            get { return _bitLength; }
            set
            {
                if (value > 8 || value == 0)
                    throw new ArgumentOutOfRangeException();
                _bitLength = value;
                // The range takes Name as it is when BitLength is set; a 3-bit field gets the
                // range 0 to 7, and an 8-bit field gets 0 to 255.
                _valueRange = new Range<byte>(Name, 0, (byte)(Math.Pow(2, _bitLength) - 1));
            }
        }

        public byte Value
        {
            get { return _value; }
            set
            {
                if (!_valueRange.Includes(value))
                    throw new ArgumentOutOfRangeException(
                        string.Format(
                            "Maximum value for '{0}' is {1} ({2}-bit field).",
                            Name,
                            _valueRange.Max,
                            _bitLength));

                _value = value;
            }
        }

        public override object GetValue()
        {
            return Value;
        }

        public override int Length
        {
            get
            {
                if (_offset + _bitLength == 8)
                    return 1;

                return 0;
            }
            set { throw new InvalidOperationException(); }
        }

        public override int Read(byte[] source, int offset)
        {
            byte b = (byte)(source[offset] & MASK_LOOKUP[_bitLength - 1][_offset]);

            // Moves the masked bits down to the low end; for length 3 at offset 2 the shift is 8 -
            // 5 = 3.
            b = (byte)(b >> (8 - (_bitLength + _offset)));

            Value = b;

            int i = 0;
            if (_offset + _bitLength == 8)
                i = 1;

            return i;
        }

        public override int Write(byte[] output, int offset)
        {
            ResolveValue();
            //In order to set our value, we need to clear the space (bits) first
            byte b = (byte)(output[offset] & ~(MASK_LOOKUP[_bitLength - 1][_offset]));

            // The shifts happen in int, so no bits are lost before the cast. Value 5 with length 3
            // at offset 2 becomes 5 << 5 = 160, then 160 >> 2 = 40, which is 0b00101000.
            byte value = (byte)((Value << (8 - _bitLength)) >> _offset);
            value |= b;

            output[offset] = value;

            int i = 0;
            if (_offset + _bitLength == 8)
                i = 1;

            return i;
        }

        private void ResolveValue()
        {
            if (_tellMeLater != null)
                Value = _tellMeLater();
        }
    }
}
