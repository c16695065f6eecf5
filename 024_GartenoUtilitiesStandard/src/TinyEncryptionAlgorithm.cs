/*
 * Encrypts and decrypts byte arrays with the 32-cycle Tiny Encryption Algorithm. ToUint groups the
 * bytes into 32-bit words, every two words form one 64-bit block that is enciphered in place with
 * a key of four words, and ToByte turns the words back into bytes. Encrypt pads with zeros to a
 * multiple of 8 bytes, and Decrypt removes no padding.
 */
using System;
using System.Linq;

namespace Garteno.Utilities.Standard
{
    public static class TinyEncryptionAlgorithm
    {
        internal static uint[] EncryptUint(uint[] data, uint[] key)
        {
            var y = data[0];
            var z = data[1];
            uint sum = 0;
            const uint delta = 0x9e3779b9;
            var a = key[0];
            var b = key[1];
            var c = key[2];
            var d = key[3];

            // uint additions and shifts wrap modulo 2^32, which the rounds rely on; sum grows by
            // delta once per cycle.
            for (uint n = 32; n > 0; n--)
            {
                sum = sum + delta;
                y += ((z << 4) + a) ^ (z + sum) ^ ((z >> 5) + b);
                z += ((y << 4) + c) ^ (y + sum) ^ ((y >> 5) + d);
            }

            data[0] = y;
            data[1] = z;

            return data;
        }

        public static byte[] Encrypt(byte[] data, byte[] key)
        {
            return EncryptBase(data, key, blocks => blocks);
        }

        public static byte[] GartenoEncrypt(byte[] data, byte[] key)
        {
            // Reverse swaps the two words of each block before it is enciphered.
            return EncryptBase(data, key, blocks => blocks.Reverse());
        }

        private static byte[] EncryptBase(byte[] data, byte[] key, Func<System.Collections.Generic.IEnumerable<uint>, System.Collections.Generic.IEnumerable<uint>> converter)
        {
            if (key.Length != 16) throw (new ArgumentException("Key must be 128bits", "key"));
            // if not a multiple of 64bits then pad with zeros
            System.Collections.Generic.IEnumerable<byte> paddedData = data;
            if (data.Length % 8 != 0)
                paddedData = data.Concat(new byte[(8 - data.Length % 8)]);

            var blocks = paddedData.ToUint().Split(2).Select(block => EncryptUint(converter(block).ToArray(), key.ToUint().ToArray()));
            return blocks.SelectMany(u => u).ToByte().ToArray();
        }

        public static byte[] Decrypt(byte[] data, byte[] key)
        {
            if (key.Length != 16) throw new ArgumentException("Key must be 128bits", "key");
            var blocks = data.ToUint().Split(2).Select(block => DecryptUint(block.ToArray(), key.ToUint().ToArray()));
            return blocks.SelectMany(u => u).ToByte().ToArray();
        }

        internal static uint[] DecryptUint(uint[] data, uint[] key)
        {
            var y = data[0];
            var z = data[1];
            // Starts at delta * 32 mod 2^32, the value the encrypting sum ends with, and undoes
            // the rounds in reverse order: z before y, with sum lowered afterwards.
            var sum = 0xc6ef3720;
            const uint delta = 0x9e3779b9;
            var a = key[0];
            var b = key[1];
            var c = key[2];
            var d = key[3];

            for (uint n = 32; n > 0; n--)
            {
                z -= ((y << 4) + c) ^ (y + sum) ^ ((y >> 5) + d);
                y -= ((z << 4) + a) ^ (z + sum) ^ ((z >> 5) + b);
                sum = sum - delta;
            }

            data[0] = y;
            data[1] = z;

            return data;
        }
    }
}
