/*
 * Reads up to amount bytes from the stream into a new array that is always amount bytes long.
 */
using System.IO;

namespace Garteno.VoiceAnnunciation
{
    public static class StreamExtensions
    {
        public static byte[] Take(this Stream data, int amount)
        {
            byte[] bytes = new byte[amount];
            data.Read(bytes, 0, amount);
            return bytes;
        }
    }
}
