using System;
using System.Security.Cryptography;

namespace Tiers.Common.MptDmrTrunking
{
    /// <summary>
    /// PBKDF2 key derivation (RFC 2898) with HMAC-SHA1, for turning a password into DMR encryption
    /// key bytes. Unlike Rfc2898DeriveBytes it takes any salt, including an empty one.
    /// </summary>
    internal static class Pbkdf2EncryptionAlgorithm
    {
        public static byte[] GetBytes(byte[] password, byte[] salt, int iterations, int length)
        {
            var result = new byte[length];
            using (var hmac = new HMACSHA1(password))
            {
                int hashLength = hmac.HashSize / 8;
                int blockCount = (length + hashLength - 1) / hashLength;
                var saltAndIndex = new byte[salt.Length + 4];
                Buffer.BlockCopy(salt, 0, saltAndIndex, 0, salt.Length);

                for (int block = 1; block <= blockCount; block++)
                {
                    // U1 = PRF(password, salt || INT(block)), Un = PRF(password, Un-1); the block
                    // is the XOR of U1..Uc.
                    saltAndIndex[salt.Length] = (byte)(block >> 24);
                    saltAndIndex[salt.Length + 1] = (byte)(block >> 16);
                    saltAndIndex[salt.Length + 2] = (byte)(block >> 8);
                    saltAndIndex[salt.Length + 3] = (byte)block;

                    byte[] u = hmac.ComputeHash(saltAndIndex);
                    byte[] t = (byte[])u.Clone();
                    for (int i = 1; i < iterations; i++)
                    {
                        u = hmac.ComputeHash(u);
                        for (int j = 0; j < t.Length; j++)
                        {
                            t[j] ^= u[j];
                        }
                    }

                    int offset = (block - 1) * hashLength;
                    Buffer.BlockCopy(t, 0, result, offset, Math.Min(hashLength, length - offset));
                }
            }

            return result;
        }
    }
}
