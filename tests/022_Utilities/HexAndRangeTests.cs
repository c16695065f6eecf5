using System;
using Garteno.Utilities;
using Xunit;

namespace Tests
{
    public class UtilitiesHexAndRangeTests
    {
        private static readonly byte[] Data = { 0x00, 0x0A, 0x1B, 0xFF };

        [Fact]
        public void HexFormat_FormatsUppercaseAndParsesItsOwnOutput()
        {
            var plain = new HexFormat();
            Assert.Equal("000A1BFF", plain.Format(Data));
            Assert.Equal(Data, plain.Parse(plain.Format(Data)));
            Assert.Equal(Data, (byte[])ImutableByteArray.FromHexString(plain.Format(Data)));

            var spaced = new HexFormat(2, " ");
            Assert.Equal("00 0A 1B FF", spaced.Format(Data));
            // Key text regrouped in fours must still parse.
            Assert.Equal(Data, spaced.Parse("000A 1bff"));
        }

        [Fact]
        public void HexFormat_RejectsOddOrNonHexText()
        {
            Assert.Throws<FormatException>(() => new HexFormat().Parse("ABC"));
            Assert.Throws<FormatException>(() => new HexFormat().Parse("ZZ"));
        }

        [Fact]
        public void GulliversBitConverter_RoundTripsInChosenByteOrder()
        {
            var big = GulliversBitConverter.GetBigEndian();
            var little = GulliversBitConverter.GetLittleEndian();

            Assert.Equal(new byte[] { 0x12, 0x34 }, big.GetBytes((ushort)0x1234));
            Assert.Equal(new byte[] { 0x34, 0x12 }, little.GetBytes((ushort)0x1234));
            Assert.Equal(0x1234, big.ToUInt16(new byte[] { 0xEE, 0x12, 0x34 }, 1));
            Assert.Equal(0x12345678u, big.ToUInt32(big.GetBytes(0x12345678u), 0));
            Assert.Equal(0x12345678u, little.ToUInt32(little.GetBytes(0x12345678u), 0));
            Assert.Equal(new byte[] { 0x78, 0x56, 0x34, 0x12 }, little.GetBytes(0x12345678u));

            Assert.Throws<ArgumentOutOfRangeException>(() => big.ToUInt16(new byte[] { 1, 2 }, 1));
        }

        [Fact]
        public void Range_IncludesBoundsAndValidateNamesTheRange()
        {
            var range = new Range<int>("Channel", 1, 16);
            Assert.True(range.Includes(1) && range.Includes(16));
            Assert.False(range.Includes(17));
            range.Validate(16);

            var ex = Assert.Throws<ArgumentOutOfRangeException>(() => range.Validate(0));
            Assert.Equal("Channel", ex.ParamName);
            Assert.Contains("Valid range is from 1 to 16", ex.Message);

            var standard = new Garteno.Utilities.Standard.Range<int>("Channel", 1, 16);
            Assert.Equal("Channel", Assert.Throws<ArgumentOutOfRangeException>(() => standard.Validate(17)).ParamName);
        }
    }
}
