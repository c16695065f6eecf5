using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Garteno.DataSchema;
using Types;
using XpaCore;
using Xunit;

namespace Tests
{
    public class XpaCoreCommonGlobalsTests
    {
        [Fact]
        public void TierQueries_AnswerForTheNamesAndKeysCallersPass()
        {
            // The UI passes the tier's name, the calibration tiers their provider's tier key.
            Assert.True(CommonGlobals.IsPortableTier("TP9480"));
            Assert.False(CommonGlobals.IsPortableTier("TM9480"));
            Assert.True(CommonGlobals.IsHighPowerCalTier("TMA HP"));
            Assert.True(CommonGlobals.IsHighPowerCalTier("TMB FiveWatt"));
            Assert.False(CommonGlobals.IsHighPowerCalTier("TMB FiveWattBigDuck"));
            Assert.True(CommonGlobals.IsTmdTpdCalTier("TPD IS 02"));
            Assert.False(CommonGlobals.IsTmdTpdCalTier("TPG"));

            Assert.Equal(TierType.Matrix, CommonHelper.GetTierFromFilename(@"C:\fleet\site.p91p"));
            Assert.Equal(TierType.None, CommonHelper.GetTierFromFilename("site.P91P"));
        }

        [Fact]
        public void TierProperties_ComeFromTheTableAndUnknownTiersThrow()
        {
            Assert.True(TierType.TM9400.IsMobile());
            // The manifest's TM9000/TP9000 are the table's 9100 mobile and portable.
            Assert.True(TierType.TM9000.IsMobile() && TierType.TM9000.Is9100());
            Assert.True(TierType.TP9000.IsPortable() && TierType.TP9000.Is9100());
            Assert.True(TierType.PRINEFEN_AlphaVersionA.IsPortable() && TierType.PRINEFEN.IsCal());
            Assert.True(TierType.TMB_Assembly.IsRadioAssembly() && !TierType.TMB_Assembly.IsProgXpa());
            Assert.Equal(TierType.TMB_MotorolaCPS, TierType.TMB_Assembly.AssociatedRadioAssemblyTierType());
            Assert.Equal(new[] { TierType.TP9500, TierType.TP9700, TierType.TM9700 }, TierTypeProperties.GetTransferrableFrom(TierType.TM9700));

            Assert.Throws<ArgumentOutOfRangeException>(() => CommonGlobals.IsPortableTier("TP 9999"));
            Assert.Throws<ArgumentException>(() => TierType.TB7100_Rx.IsMobile());
            Assert.Throws<NullReferenceException>(() => TierType.Undefined.IsMobile());
            Assert.Throws<InvalidOperationException>(() => TierType.TM9400.AssociatedRadioAssemblyTierType());
        }

        [Fact]
        public void RadioReplies_DecodeFromHexAndAsciiHex()
        {
            // Interrogation packets: serial number and RPI version as ASCII decimal, caps as ASCII hex.
            Assert.Equal(19000123, CommonGlobals.ConvertAsciiHexDecimalStringToInteger("3139303030313233"));
            Assert.Equal(100, CommonGlobals.ConvertAsciiHexDecimalStringToInteger("30313030"));
            Assert.Equal(31, CommonGlobals.ConvertAsciiHexStringToInteger("3146"));
            Assert.Equal("TMAC4", CommonGlobals.ConvertHexToString("544D414334000000", false));
            Assert.Equal("AB\0C", CommonGlobals.ConvertHexToString("41420043", true));
            Assert.Equal("4294967295", CommonGlobals.ConvertHexToNumeric("FFFFFFFF"));

            Assert.Equal("0A", CommonGlobals.ToHex(10, 2));
            Assert.Equal("A", CommonGlobals.ToHex(10, -1));
            Assert.Equal("00FF", CommonGlobals.ToHexPaddedForMax(255, 0xFFFF));
            Assert.Equal(0x1F2E, CommonGlobals.HexToInteger(CommonGlobals.ToHex(0x1F2E, 4)));

            Assert.Throws<FormatException>(() => CommonGlobals.HexToInteger("G1"));
            Assert.Throws<FormatException>(() => CommonGlobals.ConvertAsciiHexDecimalStringToInteger("3141"));
        }

        [Fact]
        public void Frequencies_RoundTripThroughTheTextOfTheUsersCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Assert.Equal("450,012500", CommonGlobals.ConvertHzToMHz(450012500));
                Assert.Equal(450012500, CommonGlobals.ConvertMHzToHz(CommonGlobals.ConvertHzToMHz(450012500)));
                Assert.Equal("000,000000", CommonGlobals.ZeroFrequency);
                Assert.Equal(CommonGlobals.LocalizeString("000.000000"), CommonGlobals.ConvertHzToMHz(0));
                Assert.Equal(-3100000, CommonGlobals.ConvertMHzToHz(CommonGlobals.ConvertHzToMHzNoFormat(-3100000)));
                Assert.Equal(6250, CommonGlobals.ConvertkHzToHz(CommonGlobals.ConvertHzTokHz(6250)));
                Assert.Equal(1310000000, CommonGlobals.MHz(1310));

                Assert.Throws<FormatException>(() => CommonGlobals.ConvertMHzToHz("450 MHz"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            Assert.Equal(0.0, CommonGlobals.Modulo(0.3, 0.1));
            Assert.Equal(3.0, CommonGlobals.Round(2.5, 0));
            Assert.True(double.IsNaN(CommonGlobals.Modulo(5, 0)));
        }

        [Fact]
        public void SelcallFormats_CountTheirBurstCharacters()
        {
            int[] sequence = null;
            int[] counts = null;
            CommonGlobals.FormatCount("RRBSS", "RBCS", ref sequence, ref counts);
            Assert.Equal(new[] { 2, 1, 0, 2 }, counts);
            Assert.Equal(new[] { 0, 0, 1, 3, 3 }, sequence);
            Assert.Equal(0, CommonGlobals.CharCount(null, 'S'));
            Assert.Equal("A", CommonGlobals.ConvertToneToString(10));
        }

        [Fact]
        public void ToneSets_GiveTheirTonesByDigitAndAsRows()
        {
            var ccir = CommonGlobals.FrequenciesOfToneset(cpcvsl_toneset_t.CPCVSL_TONE_SET_CCIR, true);
            Assert.Equal(16, ccir.Length);
            Assert.Equal(1981, ccir[0]);
            Assert.Equal(2400, ccir[10]);
            Assert.Equal(ccir.OrderBy(f => f), CommonGlobals.FrequenciesOfToneset(cpcvsl_toneset_t.CPCVSL_TONE_SET_CCIR, false));

            // The rows the T8100 tier reads: frequency, low and high byte in hex, then the order.
            var rows = CommonGlobals.ToneSetData(cpcvsl_toneset_t.CPCVSL_TONE_SET_ZVEI_I);
            Assert.Equal(17, rows.Length);
            Assert.Equal("960,60,9", rows[0]);
            Assert.Equal(Enumerable.Range(0, 16), rows[16].Split(',').Select(int.Parse));

            Assert.Throws<ArgumentOutOfRangeException>(() => CommonGlobals.ToneSetData(cpcvsl_toneset_t.CPCVSL_TONE_SET_CUSTOM));
        }
    }
}
