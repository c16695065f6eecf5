/*
 * Encrypts and decrypts data with AES in CBC mode, with ISO 10126 padding unless the caller picks
 * another padding mode. The string overloads Base64-decode the key and IV, convert text as UTF-8,
 * and pass the bytes to the byte overloads. The byte overloads then pass everything to the
 * overloads that take a padding mode, which do the work. Data encrypted through one pair must be
 * decrypted with the same key, IV and padding mode.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.IO;
using System.Text;

namespace Garteno.EnableFleet.Common.Encryption
{
    /// <summary>
    /// 
    /// See https://stackoverflow.com/questions/46057210/encrypt-and-decrypt-a-string-using-the-c-sharp-rijndaelmanaged-class 
    /// </summary>
    public class AesEncryption : IAesEncryption
    {
        /// <summary>
        /// The ciphertext is returned as Base64, so it can be passed straight to the string
        /// overload of Decrypt.
        /// </summary>
        public string Encrypt(string plainText, string key, string iv)
        {
            var keyBytes = Convert.FromBase64String(key);
            var ivBytes = Convert.FromBase64String(iv);
            var dataBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(Encrypt(dataBytes, keyBytes, ivBytes));
        }
        
        public byte[] Encrypt(byte[] plainData, byte[] key, byte[] iv)
        {
            return Encrypt(plainData, key, iv, PaddingMode.ISO10126);
        }


        /// <summary>
        /// An empty array counts as missing and throws ArgumentNullException, so a zero-length
        /// message cannot be encrypted.
        /// </summary>
        public byte[] Encrypt(byte[] plainData, byte[] key, byte[] iv, PaddingMode paddingMode)
        {
            if (plainData == null || plainData.Length == 0)
                throw new ArgumentNullException("plainText");
            if (key == null || key.Length == 0)
                throw new ArgumentNullException(nameof(key));
            if (iv == null || iv.Length == 0)
                throw new ArgumentNullException(nameof(iv));


            byte[] encrypted;

            using (AesCryptoServiceProvider aesAlg = new AesCryptoServiceProvider())
            {
                aesAlg.Mode = CipherMode.CBC;
                aesAlg.Padding = paddingMode;
                // The key must be 16, 24 or 32 bytes and the IV 16 bytes, or setting these
                // properties throws CryptographicException.
                aesAlg.Key = key;
                aesAlg.IV = iv;


                ICryptoTransform encryptor = aesAlg.CreateEncryptor();


                using (MemoryStream msEncrypt = new MemoryStream())
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        csEncrypt.Write(plainData, 0, plainData.Length);
                        // Writes the padded last block. Without it the output would lack its final
                        // block. For example, 5 plaintext bytes give 16 ciphertext bytes, and 16
                        // plaintext bytes give 32, because a whole padding block is added.
                        csEncrypt.FlushFinalBlock();

                        // Read only after FlushFinalBlock, so the array holds the complete
                        // ciphertext.
                        encrypted = msEncrypt.ToArray();
                    }
            }

            return encrypted;
        }


        /// <summary>
        /// The decrypted bytes are read as UTF-8, which matches the encoding that the string
        /// Encrypt overload uses.
        /// </summary>
        public string Decrypt(string encryptedData, string key, string iv)
        {
            var encryptedBytes = Convert.FromBase64String(encryptedData);
            var keyBytes = Convert.FromBase64String(key);
            var ivBytes = Convert.FromBase64String(iv);
            return Encoding.UTF8.GetString(Decrypt(encryptedBytes, keyBytes, ivBytes));
        }
        public byte[] Decrypt(byte[] encryptedBytes, byte[] key, byte[] iv)
        {
            return Decrypt(encryptedBytes, key, iv, PaddingMode.ISO10126);
        }

        /// <summary>
        /// A wrong key, IV or padding mode may throw CryptographicException when the padding is
        /// removed, or may return wrong bytes.
        /// </summary>
        public byte[] Decrypt(byte[] encryptedBytes, byte[] key, byte[] iv, PaddingMode paddingMode)
        {
            if (encryptedBytes == null || encryptedBytes.Length == 0)
                throw new ArgumentNullException("cipherText");
            if (key == null || key.Length == 0)
                throw new ArgumentNullException("Key");
            if (iv == null || iv.Length == 0)
                throw new ArgumentNullException("IV");


            byte[] plaintext = null;

            using (AesCryptoServiceProvider aesAlg = new AesCryptoServiceProvider())
            {
                aesAlg.Mode = CipherMode.CBC;
                aesAlg.Padding = paddingMode;

                using (MemoryStream msDecrypt = new MemoryStream())
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, aesAlg.CreateDecryptor(key, iv), CryptoStreamMode.Write))
                    {
                        csDecrypt.Write(encryptedBytes, 0, encryptedBytes.Length);
                        csDecrypt.FlushFinalBlock();

                        plaintext = msDecrypt.ToArray();
                    }
            }

            return plaintext;
        }
    }
}
