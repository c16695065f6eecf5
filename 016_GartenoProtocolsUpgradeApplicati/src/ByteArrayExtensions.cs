using System;
using System.Text;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// Extension methods for arrays of byte.
    /// </summary>
    internal static class ByteArrayExtensions
    {
        /// <summary>
        /// Turn the bytes into a readable Hex string for simple display.
        /// </summary>
        /// <param name="bytes">The bytes to convert to string.</param>
        /// <returns>The Hex as a string.</returns>
        public static string ToHexString(this byte[] bytes)
        {
            // Null and empty input both return String.Empty and never throw.
            if (bytes == null || bytes.Length == 0)
            {
                return String.Empty;
            }

            // Each byte becomes exactly two characters, so this capacity is final.
            var hexFormat = new StringBuilder(bytes.Length * 2);

            foreach (var b in bytes)
            {
                // X2 pads to two upper-case digits, so { 0x0A, 0xFF } gives "0AFF".
                hexFormat.AppendFormat("{0:X2}", b);
            }

            return hexFormat.ToString();
        }
    }
}
