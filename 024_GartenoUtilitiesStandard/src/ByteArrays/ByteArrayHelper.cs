using System;
using Garteno.Utilities.ByteArrays;

namespace Garteno.Utilities.Standard.ByteArrays
{
    /// <summary>
    /// Reads and searches byte arrays for ByteArrayExtensionMethods.
    /// </summary>
    public class ByteArrayHelper : IByteArrayHelper
    {
        /// <summary>
        /// Returns the bytes from offset up to and including the first occurrence of dataToReadTo;
        /// newOffset is the index just after it. Without a match the rest of the data is returned
        /// and newOffset is the data length.
        /// </summary>
        public byte[] ReadTo(byte[] dataToRead, int offset, byte[] dataToReadTo, out int newOffset)
        {
            var index = IndexOf(dataToRead, dataToReadTo, offset);
            var end = index < 0 ? dataToRead.Length : index + dataToReadTo.Length;

            return ReadTo(dataToRead, offset, end - offset, out newOffset);
        }

        /// <summary>
        /// Returns length bytes from offset; newOffset is offset + length.
        /// </summary>
        public byte[] ReadTo(byte[] dataToRead, int offset, int length, out int newOffset)
        {
            var result = new byte[length];
            Array.Copy(dataToRead, offset, result, 0, length);
            newOffset = offset + length;
            return result;
        }

        public bool Equals(byte[] oneArray, byte[] anotherArray)
        {
            if (ReferenceEquals(oneArray, anotherArray))
                return true;
            if (oneArray == null || anotherArray == null || oneArray.Length != anotherArray.Length)
                return false;

            for (int i = 0; i < oneArray.Length; i++)
            {
                if (oneArray[i] != anotherArray[i])
                    return false;
            }
            return true;
        }

        public bool Contains(byte[] dataToRead, byte[] dataToFind)
        {
            return IndexOf(dataToRead, dataToFind, 0) >= 0;
        }

        private static int IndexOf(byte[] data, byte[] pattern, int start)
        {
            for (int i = start; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                    j++;
                if (j == pattern.Length)
                    return i;
            }
            return -1;
        }
    }
}
