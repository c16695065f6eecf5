using System;
using System.Linq;
using Types;
using Xunit;

namespace Tests
{
    public class TypesTierTypeTests
    {
        [Fact]
        public void TierNames_ConvertBothWaysAsTheCommandLineAndFormsUseThem()
        {
            // -TIER takes the tier's name; the forms lookup and messages show it.
            Assert.Equal(TierType.TMA_HP, "TMA HP".ToTierType());
            Assert.Equal(TierType.TM9100, "TM9100".ToTierType());
            Assert.Equal("TMA HP", TierType.TMA_HP.ToTierName());
            Assert.Equal("TPD IS 01", TierType.TPD_IS_01.ToTierName());

            // Every value survives the round trip through its name.
            foreach (var tierType in Enum<TierType>.GetValues().Distinct())
            {
                Assert.Equal(tierType, tierType.ToTierName().ToTierType());
            }
        }

        [Fact]
        public void TierNames_UnknownNamesThrowOrGiveUnknownAsAsked()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => "TX 9999".ToTierType());
            Assert.Equal(TierType.Unknown, "TX 9999".ToTierType(false));
            Assert.Equal(TierType.Unknown, ((string)null).ToTierType());
            Assert.Equal(TierType.Unknown, string.Empty.ToTierType());
            // Names are matched with their case.
            Assert.Throws<ArgumentOutOfRangeException>(() => "tma hp".ToTierType());
        }

        [Fact]
        public void Categories_GroupModelsUnderTheirFamilyOnce()
        {
            Assert.Equal(TierType.Tx9100, TierType.TM9100.ToTierCategory());
            Assert.Equal(TierType.TmaPrinefen, TierType.TMA_HP.ToTierCategory());
            // The hooks of the Tx9400 tier find its TM9400 radios.
            Assert.Equal(TierType.TxP25Phase2, TierType.TM9400.ToTierCategory());

            Assert.Equal(new[] { TierType.TM9400, TierType.TP9400, TierType.TP9600, TierType.TP9800, TierType.TM9800 }.OrderBy(t => t),
                         TierType.TxP25Phase2.GetTiersForCategory().OrderBy(t => t));
            Assert.Equal(new[] { TierType.TM9100, TierType.TP9100 }.OrderBy(t => t), TierType.Tx9100.GetTiersForCategory().OrderBy(t => t));
            Assert.Equal(5, TierType.TmaPrinefen.GetTiersForCategory().Count());
        }

        [Fact]
        public void Categories_MembersWithoutFamilyStandAloneAndOtherValuesThrow()
        {
            Assert.Equal(TierType.Mobile, TierType.Mobile.ToTierCategory());
            Assert.Equal(TierType.Mobile | TierType.Portable, (TierType.Mobile | TierType.Portable).ToTierCategory());
            Assert.Empty(TierType.Mobile.GetTiersForCategory());
            Assert.DoesNotContain(TierType.Mobile, TierType.TxDmr.GetTiersForCategory());

            Assert.Throws<ArgumentOutOfRangeException>(() => ((TierType)0x4000).ToTierCategory());
            Assert.Throws<ArgumentOutOfRangeException>(() => (TierType.TM9400 | TierType.TM9300).ToTierCategory());
        }

        [Fact]
        public void NotifyStyles_FromOtherVersionsAnswerAsTheirMessageBox()
        {
            // The command line answers questions Yes, prompts Ok and a plain message Cancel.
            Assert.True(NotifyStyle.YesNo.IsQuestion());
            Assert.True(NotifyStyle.YesNoCancel.IsQuestion());
            Assert.True(NotifyStyle.Error.IsPrompt());
            Assert.True(NotifyStyle.OK.IsPrompt());
            Assert.False(NotifyStyle.MessageOk.IsQuestion() || NotifyStyle.MessageOk.IsPrompt());
        }

    }
}
