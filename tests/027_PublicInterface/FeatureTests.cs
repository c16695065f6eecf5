using System;
using System.Collections.Generic;
using Garteno.XpaPublicInterface;
using Xunit;

namespace Tests
{
    public class FeatureTests
    {
        [Fact]
        public void AnyFeatureStopsAtTheFirstDecisiveAnswer()
        {
            var asked = new List<int>();
            Func<IDictionary<int, IsLicensedResult>, Func<int, IsLicensedResult>> check =
                answers => code => { asked.Add(code); return answers[code]; };
            var feature = new AnyFeature("hint", 5, 9);

            var notThenYes = new Dictionary<int, IsLicensedResult> { { 5, IsLicensedResult.NotLicensed }, { 9, IsLicensedResult.Licensed } };
            Assert.Equal(IsLicensedResult.Licensed, feature.ValidateFeatureIsLicensed(check(notThenYes)));
            Assert.Equal(new[] { 5, 9 }, asked);

            asked.Clear();
            var cancelled = new Dictionary<int, IsLicensedResult> { { 5, IsLicensedResult.ActionCancelled }, { 9, IsLicensedResult.Licensed } };
            Assert.Equal(IsLicensedResult.ActionCancelled, feature.ValidateFeatureIsLicensed(check(cancelled)));
            Assert.Equal(new[] { 5 }, asked);

            var none = new Dictionary<int, IsLicensedResult> { { 5, IsLicensedResult.NotLicensed }, { 9, IsLicensedResult.NotLicensed } };
            Assert.Equal(IsLicensedResult.NotLicensed, feature.ValidateFeatureIsLicensed(check(none)));
            Assert.Equal(IsLicensedResult.NotLicensed, new AnyFeature("hint").ValidateFeatureIsLicensed(check(none)));
        }

        [Fact]
        public void DeviceSelectionsMustMatchTheDevices()
        {
            var args = new SelectDevicesEventArgs(new[] { "Radio", "Head" });
            args.DeviceSelections = new[] { true, false };

            Assert.Throws<ArgumentException>(() => args.DeviceSelections = new[] { true });
            Assert.Equal(new[] { true, false }, args.DeviceSelections);

            args.DeviceSelections = null;
            Assert.Null(args.DeviceSelections);
        }
    }
}
