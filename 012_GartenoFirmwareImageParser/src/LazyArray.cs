using System;
using System.Collections;
using System.Collections.Generic;

namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// A read-only window onto a byte array. Copy hands out another window onto the same bytes
    /// rather than copying them, so splitting a large image into records costs no extra memory.
    /// </summary>
    public class LazyArray : IEnumerable<byte>
    {
        private readonly byte[] _data;
        private readonly int _offset;

        public LazyArray(byte[] data) : this(data, 0, data.Length)
        {
        }

        public LazyArray(byte[] data, int offset, int length)
        {
            if (data == null)
                throw new ArgumentNullException(nameof(data));
            if (offset < 0 || length < 0 || offset + length > data.Length)
                throw new ArgumentOutOfRangeException(nameof(length));
            _data = data;
            _offset = offset;
            Length = length;
        }

        public int Length { get; }

        public byte this[int index]
        {
            get
            {
                // Checked against the window, not the backing array, so a read cannot reach the
                // bytes of a neighbouring record.
                if (index < 0 || index >= Length)
                    throw new IndexOutOfRangeException();
                return _data[_offset + index];
            }
        }

        /// <summary>
        /// Returns the window of length bytes starting at offset within this one.
        /// </summary>
        public LazyArray Copy(int offset, int length)
        {
            if (offset < 0 || length < 0 || offset + length > Length)
                throw new ArgumentOutOfRangeException(nameof(length));
            return new LazyArray(_data, _offset + offset, length);
        }

        public ushort ReadUInt16BigEndian(int offset)
        {
            return (ushort)((this[offset] << 8) | this[offset + 1]);
        }

        public uint ReadUInt24BigEndian(int offset)
        {
            return ((uint)this[offset] << 16) | ((uint)this[offset + 1] << 8) | this[offset + 2];
        }

        public uint ReadUInt32BigEndian(int offset)
        {
            return ((uint)this[offset] << 24) | ((uint)this[offset + 1] << 16) | ((uint)this[offset + 2] << 8) | this[offset + 3];
        }

        public byte[] ToArray()
        {
            var result = new byte[Length];
            Array.Copy(_data, _offset, result, 0, Length);
            return result;
        }

        public IEnumerator<byte> GetEnumerator()
        {
            for (int i = 0; i < Length; i++)
            {
                yield return _data[_offset + i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
