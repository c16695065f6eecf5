/*
 * Hashes a string's UTF-8 bytes with a salt appended after them, using SHA-1, and returns the
 * digest as Base64.
 */
using System;
using System.Security.Cryptography;

namespace Devices
{
    internal static class SaltedHash
    {
        internal static string ComputeSaltedHash(string text, byte[] salt)
        {
            var textBytes = System.Text.Encoding.UTF8.GetBytes(text);
            // Text bytes come first, then salt; e.g. 3 text bytes and 2 salt bytes give a 5-byte
            // buffer with the salt at indices 3 and 4.
            var combined = new byte[textBytes.Length + salt.Length];
            for (var i = 0; i < textBytes.Length; i++)
            {
                combined[i] = textBytes[i];
            }

            for (var j = 0; j < salt.Length; j++)
            {
                combined[textBytes.Length + j] = salt[j];
            }

            HashAlgorithm algorithm = new SHA1Managed();

            byte[] hash = algorithm.ComputeHash(combined);
            // SHA-1 yields 20 bytes, so the result is always 28 Base64 characters.
            return Convert.ToBase64String(hash);
        }
    }
}
