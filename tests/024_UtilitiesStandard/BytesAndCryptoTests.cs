using System;
using System.Linq;
using System.Text;
using Garteno.Utilities.Standard;
using Garteno.Utilities.Standard.ByteArrays;
using Xunit;

namespace Tests
{
    public class StandardBytesAndCryptoTests
    {
        private static readonly byte[] Key = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();

        [Fact]
        public void Tea_EncryptsKnownVectorAndDecryptsBack()
        {
            // Reference TEA result for an all-zero key and block.
            Assert.Equal("41EA3A0A94BAA940", TinyEncryptionAlgorithm.Encrypt(new byte[8], new byte[16]).Format());

            var data = Encoding.ASCII.GetBytes("challenge seed!!");
            var encrypted = TinyEncryptionAlgorithm.Encrypt(data, Key);
            Assert.NotEqual(data, encrypted);
            Assert.Equal(data, TinyEncryptionAlgorithm.Decrypt(encrypted, Key));

            // Short data is padded with zeros to a whole block.
            Assert.Equal(new byte[] { 1, 2, 3, 0, 0, 0, 0, 0 }, TinyEncryptionAlgorithm.Decrypt(TinyEncryptionAlgorithm.Encrypt(new byte[] { 1, 2, 3 }, Key), Key));
        }

        [Fact]
        public void Tea_GartenoEncryptSwapsTheWordsOfEachBlock()
        {
            var block = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
            var decrypted = TinyEncryptionAlgorithm.Decrypt(TinyEncryptionAlgorithm.GartenoEncrypt(block, Key), Key);
            Assert.Equal(new byte[] { 5, 6, 7, 8, 1, 2, 3, 4 }, decrypted);

            Assert.Throws<ArgumentException>(() => TinyEncryptionAlgorithm.Encrypt(block, new byte[8]));
            Assert.Throws<ArgumentException>(() => TinyEncryptionAlgorithm.Decrypt(block, new byte[8]));
        }

        [Fact]
        public void ByteArrays_ReadToDelimiterOrLengthAndSearch()
        {
            var buffer = Encoding.ASCII.GetBytes("id=\"ABC\"\r\nrest");
            int offset;
            buffer.ReadTo(0, new byte[] { 0x22 }, out offset);
            var quoted = buffer.ReadTo(offset, new byte[] { 0x22 }, out offset);
            Assert.Equal("ABC\"", Encoding.ASCII.GetString(quoted));
            Assert.Equal(8, offset);

            Assert.Equal("\r\n", Encoding.ASCII.GetString(buffer.ReadTo(offset, 2, out offset)));
            Assert.Equal(10, offset);

            // No delimiter: the rest of the data.
            Assert.Equal("rest", Encoding.ASCII.GetString(buffer.ReadTo(offset, new byte[] { 0x7C }, out offset)));
            Assert.Equal(buffer.Length, offset);

            Assert.True(buffer.Contains(Encoding.ASCII.GetBytes("\r\nre")));
            Assert.False(buffer.Contains(Encoding.ASCII.GetBytes("rest!")));
            Assert.True(ByteArrayExtensionMethods.Equals(new byte[] { 1, 2 }, new byte[] { 1, 2 }));
        }

        [Fact]
        public void Crc16_GivesCcittCheckValue()
        {
            Assert.Equal(0x29B1, Crc16.Generate(Encoding.ASCII.GetBytes("123456789")));
        }
    }
}
