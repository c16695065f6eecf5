/*
 * Keeps a private copy of a byte sequence that callers can read but not change through this type's
 * members. The constructor, and so the conversion from byte[], copies the incoming bytes. The
 * conversion back to byte[] returns a fresh copy, so edits to either array never reach the stored
 * one. Random fills a new instance from a cryptographic generator. FromHexString keeps only hex
 * digit characters before handing the text to HexFormat.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Garteno.Utilities
{
    public class ImutableByteArray : IEnumerable<byte>
    {
        private byte[] _array;

        public ImutableByteArray(IEnumerable<byte> array)
        {
            // Copying through a list snapshots any enumerable, including a byte[] the caller keeps
            // using.
            var list = new List<byte>(array);
            _array = list.ToArray();
        }

        public int Length { get { return _array.Length; } }

        #region IEnumerable implementations
        /// <summary>
        /// Yields values one by one so the stored array itself is never exposed.
        /// </summary>
        public IEnumerator<byte> GetEnumerator()
        {
            foreach(var value in _array)
            {
                yield return value;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion


        /// <summary>
        /// Reachable only through the implicit conversion to byte[].
        /// </summary>
        private byte[] ToArray()
        {
            var retArray = new byte[_array.Length];

            Array.Copy(_array, retArray, _array.Length);

            return retArray;
        }

        #region cast implementations
        public static implicit operator Byte[](ImutableByteArray type)
        {
            return type.ToArray();
        }

        public static implicit operator ImutableByteArray(Byte[] array)
        {
            return new ImutableByteArray(array);
        }
        #endregion


        public bool IsContentsEqual(IEnumerable<byte> bytes)
        {
            return bytes.SequenceEqual(_array);
        }

        public static ImutableByteArray Random(int length)
        {
            // A length of zero gives an empty instance.
            var bytes = new byte[length];
            using (var random = new RNGCryptoServiceProvider())
            {
                random.GetBytes(bytes);
            }

            return new ImutableByteArray(bytes);
        }

        public static ImutableByteArray FromHexString(string hexString)
        {
            var validHexData = new[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };
            // Lowercase hex digits are taken as uppercase; any other character outside 0-9 and
            // A-F, such as a separator, is dropped before parsing.
            var filteredChars = hexString.ToUpperInvariant().Where(value => validHexData.Contains(value)).ToArray();
            hexString = new string(filteredChars);

            return new ImutableByteArray(new HexFormat().Parse(hexString));
        }
    }
}
