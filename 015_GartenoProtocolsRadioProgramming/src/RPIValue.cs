using System;
using System.Linq;

namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
    /// <summary>
    /// One field value read from bit-packed table data, the reverse of
    /// <see cref="RPITable.BitPackedData(int,int,int,int)"/>: a length prefix of SizeBytes bytes
    /// (high byte first when there are two), then that many elements of BitLength bits each. A
    /// field without a prefix holds MaxElements elements. All bits are read least significant bit
    /// first, so a value may start part way through a byte.
    /// </summary>
    public class RPIValue : IRPIValue
    {
        private readonly RPIField _field;

        /// <summary>
        /// Reads the value at byteIndex/bitIndex (bitIndex 0 to 7 within that byte) and leaves
        /// both just past it, ready for the next field.
        /// </summary>
        public RPIValue(byte[] data, ref int bitIndex, ref int byteIndex, RPIField field)
        {
            _field = field;

            int numberOfElements;
            if (field.SizeBytes == 0)
            {
                numberOfElements = field.MaxElements;
            }
            else
            {
                numberOfElements = 0;
                for (int i = 0; i < field.SizeBytes; i++)
                    numberOfElements = (numberOfElements << 8) | (int)ReadBits(data, ref bitIndex, ref byteIndex, 8);
            }

            Value = new uint[numberOfElements];
            for (int element = 0; element < numberOfElements; element++)
                Value[element] = ReadBits(data, ref bitIndex, ref byteIndex, field.BitLength);
        }

        private static uint ReadBits(byte[] data, ref int bitIndex, ref int byteIndex, int numberOfBits)
        {
            uint value = 0;
            for (int bit = 0; bit < numberOfBits; bit++)
            {
                if (((data[byteIndex] >> bitIndex) & 1) != 0)
                    value |= 1u << bit;
                bitIndex++;
                if (bitIndex == 8)
                {
                    bitIndex = 0;
                    byteIndex++;
                }
            }
            return value;
        }

        /// <summary>
        /// The number of elements.
        /// </summary>
        public int Length => Value == null ? 0 : Value.Length;

        public uint[] Value { get; set; }

        /// <summary>
        /// The bits this value takes when packed: its length prefix plus its elements.
        /// </summary>
        public int BitPackedSize => _field.SizeBytes * 8 + _field.BitLength * Length;

        public uint this[int index] => Value[index];

        public bool Equals(IRPIValue other)
        {
            if (other == null)
                return false;
            if (Value == null || other.Value == null)
                return Value == other.Value;
            return Value.SequenceEqual(other.Value);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as IRPIValue);
        }

        public override int GetHashCode()
        {
            return Value == null ? 0 : Value.Aggregate(17, (hash, element) => hash * 31 + element.GetHashCode());
        }

        public override string ToString()
        {
            return Value == null ? string.Empty : string.Join(" ", Value.Select(v => v.ToString("X")));
        }
    }
}
