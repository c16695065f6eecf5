using System;

namespace Garteno.Utilities
{
    /// <summary>
    /// Bit converter with a chosen byte order (big-endian or little-endian), whatever the byte
    /// order of the machine.
    /// </summary>
    public class GulliversBitConverter
    {
        private static readonly GulliversBitConverter BigEndian = new GulliversBitConverter(true);
        private static readonly GulliversBitConverter LittleEndian = new GulliversBitConverter(false);

        private readonly bool _isBigEndian;

        private GulliversBitConverter(bool isBigEndian)
        {
            _isBigEndian = isBigEndian;
        }

        /// <summary>Most significant byte first.</summary>
        public static GulliversBitConverter GetBigEndian()
        {
            return BigEndian;
        }

        /// <summary>Least significant byte first.</summary>
        public static GulliversBitConverter GetLittleEndian()
        {
            return LittleEndian;
        }

        public byte[] GetBytes(ushort value)
        {
            return ToBytes(value, 2);
        }

        public byte[] GetBytes(uint value)
        {
            return ToBytes(value, 4);
        }

        public ushort ToUInt16(byte[] value, int startIndex)
        {
            return (ushort)FromBytes(value, startIndex, 2);
        }

        public uint ToUInt32(byte[] value, int startIndex)
        {
            return (uint)FromBytes(value, startIndex, 4);
        }

        private byte[] ToBytes(ulong value, int size)
        {
            var bytes = new byte[size];
            for (int i = 0; i < size; i++)
            {
                bytes[_isBigEndian ? size - 1 - i : i] = (byte)(value >> (8 * i));
            }
            return bytes;
        }

        private ulong FromBytes(byte[] value, int startIndex, int size)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            if (startIndex < 0 || startIndex > value.Length - size)
                throw new ArgumentOutOfRangeException(nameof(startIndex));

            ulong result = 0;
            for (int i = 0; i < size; i++)
            {
                var b = value[startIndex + (_isBigEndian ? i : size - 1 - i)];
                result = (result << 8) | b;
            }
            return result;
        }
    }
}
