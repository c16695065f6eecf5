/*
 * Declares byte array helpers: two reads from an offset that return the next offset through an out
 * parameter, plus equality and containment checks.
 */
namespace Garteno.Utilities.ByteArrays
{
    public interface IByteArrayHelper
    {
        byte[] ReadTo(byte[] dataToRead, int offset, byte[] dataToReadTo, out int newOffset);

        byte[] ReadTo(byte[] dataToRead, int offset, int length, out int newOffset);

        bool Equals(byte[] oneArray, byte[] anotherArray);

        bool Contains(byte[] dataToRead, byte[] dataToFind);
    }
}
