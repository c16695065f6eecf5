using System;
using System.Globalization;
using GeneratedLabels;
using Types;
using Xunit;

namespace Tests
{
    public class GeneratedLabelsTests
    {
        [Fact]
        public void LabelTables_AreEmbeddedUnderTheNamesTheManagersAsk()
        {
            Assert.NotNull(FieldLabelManager.Instance.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, false));
            Assert.NotNull(ItemLabelManager.Instance.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, false));
            Assert.NotNull(EnumLabelManager.Instance.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, false));
            Assert.NotNull(UnitLabelManager.Instance.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, false));
            Assert.NotNull(FieldDefaultManager.Instance.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, false));
        }

        [Fact]
        public void Lookups_WalkTheTierPackagesAndFindNoLabelInTheEmptyTables()
        {
            // A mobile DMR tier and a portable calibration tier: no package holds a label, so the
            // plain lookup answers null, which the callers show as the uiid.
            Assert.Null(FieldLabelManager.Instance.GetLabelById("DSDBM_CHANNEL_NAME", TierType.TM9300));
            Assert.Null(FieldLabelManager.Instance.GetNavLabelById("DSDBM_CHANNEL_NAME", TierType.PRINEFEN));
            Assert.Null(EnumLabelManager.Instance.GetLabelForEnum(NotifyStyle.Information, TierType.TP9400));
            Assert.Null(UnitLabelManager.Instance.GetLabelByContent("Max Power"));

            // A tier outside the property table has no packages to walk.
            Assert.Throws<ArgumentException>(() => FieldLabelManager.Instance.GetLabelById("DSDBM_CHANNEL_NAME", TierType.TB7100_Rx));
        }
    }
}
