/*
 * Declares a cursor-based reader over a byte buffer, with reads that take an optional byte
 * position and return bits, bytes, strings or raw bytes.
 */
using System;

namespace DataProvider
{
    public interface IBinaryBuffer
    {
        Memory<byte> Buffer { get; set; }
        int CursorPos { get; set; }
        bool EndOfStream { get; }
        int GetValueBits(int? bytePos, int lenInBits, int nubmerOfElements, int recordNumber);
        int GetValueBytes(int? bytePos, int lenInByte);
        string GetValueString(int? bytePos, int lenInByte);
        byte[] GetBytes(int? bytePos, int lenInByte);
        int GetNumberOfBytes(int numberOfBites);

    }
}
