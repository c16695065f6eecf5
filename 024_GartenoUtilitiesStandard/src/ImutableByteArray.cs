/*
 * Holds bytes in a private array that callers cannot change. The constructor copies its input, and
 * the only ways out are enumeration, a content comparison and an implicit conversion that returns
 * a fresh copy. Static helpers build instances from cryptographically random bytes or from hex
 * text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace Garteno.Utilities.Standard
{
    public class ImutableByteArray : IEnumerable<byte>
    {
        private byte[] _array;

        public ImutableByteArray(IEnumerable<byte> array)
        {
            // Copying into a new list detaches the instance from the caller's array, so later
            // writes to the source do not show here.
            var array1 = new List<byte>(array);
            _array = array1.ToArray();
        }

        public int Length => _array.Length;

        public IEnumerator<byte> GetEnumerator()
        {
            foreach (var item in _array)
                yield return item;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Returning a copy keeps the conversion to byte[] from exposing _array to writes.
        /// </summary>
        private byte[] ToArray()
        {
            var result = new byte[_array.Length];
            Array.Copy(_array, result, _array.Length);
            return result;
        }

        public static implicit operator byte[] (ImutableByteArray type)
        {
            return type.ToArray();
        }

        public static implicit operator ImutableByteArray(byte[] array)
        {
            return new ImutableByteArray(array);
        }

        /// <summary>
        /// Returns True if contents of bytes provided are the same as the current array contents.
        /// </summary>
        /// <param name="bytes">Array to compare.</param>
        public bool IsContentsEqual(IEnumerable<byte> bytes)
        {
            return bytes.SequenceEqual(_array);
        }

        public static ImutableByteArray Random(int length)
        {
            var array = new byte[length];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(array);
            }
            return new ImutableByteArray(array);
        }

        public static ImutableByteArray FromHexString(string hexString)
        {
            char[] validHexData = {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'};
            // Upper-casing first lets lowercase digits through, and every other character, such as
            // a space or dash, is dropped, so "0a-ff" becomes "0AFF" before HexFormat parses it.
            var validData = hexString.ToUpperInvariant().Where(value => validHexData.Contains(value)).ToArray();
            hexString = new string(validData);
            return new ImutableByteArray(new HexFormat().Parse(hexString));
        }
    }
}
