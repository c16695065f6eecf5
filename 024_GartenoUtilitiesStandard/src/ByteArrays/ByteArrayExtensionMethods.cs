/*
 * Gives byte arrays extension methods for reading, comparing and searching, and forwards each call
 * unchanged to one shared IByteArrayHelper held in a private static property.
 */
using Garteno.Utilities.ByteArrays;

namespace Garteno.Utilities.Standard.ByteArrays
{
    public static class ByteArrayExtensionMethods
    {
        static ByteArrayExtensionMethods()
        {
            // The static constructor runs once before any member is used, so every call below
            // finds the helper already created.
            if (Helper == null)
                Helper = new ByteArrayHelper();
        }

        private static IByteArrayHelper Helper { get; set; }

        public static byte[] ReadTo(this byte[] dataToRead, int offset, byte[] dataToReadTo, out int newOffset)
        {
            return Helper.ReadTo(dataToRead, offset, dataToReadTo, out newOffset);
        }

        public static byte[] ReadTo(this byte[] dataToRead, int offset, int length, out int newOffset)
        {
            return Helper.ReadTo(dataToRead, offset, length, out newOffset);
        }

        public static bool Equals(this byte[] oneArray, byte[] anotherArray)
        {
            return Helper.Equals(oneArray, anotherArray);
        }

        public static bool Contains(this byte[] dataToRead, byte[] dataToFind)
        {
            return Helper.Contains(dataToRead, dataToFind);
        }
    }
}
