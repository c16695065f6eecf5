/*
 * Packs values into a fixed-size byte buffer bit by bit, lowest bits first, so each value starts
 * at the bit after the last one written. WriteBits splits a value into 8-bit chunks, and
 * WriteRemainingBits places each chunk at the current bit offset, spilling into the next byte when
 * it crosses a boundary. Data returns only the bytes that bits were written to.
 */
using System;

namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
    public class LittleEndianBitWriter
    {
        private byte[] _buffer;
        private int _byteIndex;
        private byte _bitIndex;
        private uint _bitsWritten;

        public LittleEndianBitWriter(int size)
        {
            _buffer = new byte[size];
            // -1 means nothing has been written yet; the first chunk moves it to 0.
            _byteIndex = -1;
            _bitIndex = 0;
            _bitsWritten = 0;
        }

        private static readonly byte[] _masks = { 0, 1, 3, 7, 15, 31, 63, 127, 255 }; 
        
        public void WriteBits(uint value, int numberOfBitsToWrite)
        {
            for (;numberOfBitsToWrite > 0; numberOfBitsToWrite -= 8)
            {
                WriteRemainingBits(value, Math.Min(8, numberOfBitsToWrite));
                value >>= 8;
            }
        }

        private void WriteRemainingBits(uint value, int numberOfBitsToWrite)
        {
            // Chunk size is 0 to 8, the range of the mask table. Example: with _bitIndex 6,
            // writing 4 bits of 0xF gives 0x3C0, so 0xC0 is ORed into this byte, 0x03 goes to the
            // next, and _bitIndex becomes 2.
            var maskedValue = (byte) (value & _masks[numberOfBitsToWrite]);
            var shiftedValue = (ushort) (maskedValue << _bitIndex);
            var currentByte = (byte) (shiftedValue & 0xFF);
            var nextByte = (byte) ((shiftedValue >> 8) & 0xFF);
            if (_byteIndex == -1)
                _byteIndex = 0;
            _buffer[_byteIndex] |= currentByte;
            _bitIndex += (byte)numberOfBitsToWrite;
            if (_bitIndex >= 8)
            {
                _bitIndex %= 8;
                // Keeps the index inside the buffer when the last byte fills.
                if (_byteIndex + 1 < _buffer.Length)
                    _buffer[++_byteIndex] = nextByte;
            }
            _bitsWritten += (byte)numberOfBitsToWrite;
        }

        public System.Collections.Generic.IEnumerable<byte> Data()
        {
            // Rounds up, so 12 bits written gives 2 bytes.
            var numberOfBytesWritten = (int)Math.Ceiling(_bitsWritten / 8.0);
            return System.Linq.Enumerable.Take(_buffer, numberOfBytesWritten);
        }
    }
}
