/*
 * Copies a slice of a byte array into a new array, clamping the length to the bytes that remain
 * after the offset.
 */
using System;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public static class ByteArrayExtensions
    {
        public static byte[] GetData(this byte[] data, uint offset, uint length)
        {
            // For example, a 10-byte array with offset 8 and length 5 gives min(2, 5) = 2 bytes.
            long byteArrayLength = Math.Min(data.Length - offset, length);
            byte[] result = new byte[byteArrayLength];
            Array.Copy(data, offset, result, 0, byteArrayLength);
            return result;
        }
    }
}
