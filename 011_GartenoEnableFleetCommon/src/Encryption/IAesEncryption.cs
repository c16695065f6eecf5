/*
 * Defines the AES encrypt and decrypt operations as string and byte-array overloads, with or
 * without a padding mode, so callers can use AesEncryption through this interface.
 */
using System.Security.Cryptography;

namespace Garteno.EnableFleet.Common.Encryption
{
    public interface IAesEncryption
    {
        byte[] Decrypt(byte[] encryptedBytes, byte[] key, byte[] iv);
        string Decrypt(string encryptedData, string key, string iv);
        byte[] Decrypt(byte[] encryptedBytes, byte[] key, byte[] iv, PaddingMode paddingMode);
        byte[] Encrypt(byte[] plainText, byte[] key, byte[] iv);
        string Encrypt(string plainText, string key, string iv);
        byte[] Encrypt(byte[] plainData, byte[] key, byte[] iv, PaddingMode paddingMode);
    }
}
