using System;
using Garteno.XpaPublicInterface;
using Types;
using Xunit;

namespace Tests
{
    public class TypesSoftwareFeatureEnablerTests
    {
        [Fact]
        public void LicenceKey_MalformedFeatureCodesAreRefused()
        {
            // A licence key is entered as six parts; the user is told why it was refused.
            var refused = Assert.Throws<SoftwareFeatureEnablerException>(() => new SoftwareFeatureEnabler("T3FJ", "D6W8", "AC7H", "NEG4", "2VSZ"));
            Assert.Equal(TerminalSupportSoftwareResources.Properties.Resources.SFE_InvalidLicenceKey, refused.Message);
            // Six parts that do not make 22 characters cannot be decoded.
            Assert.Throws<ArgumentOutOfRangeException>(() => new SoftwareFeatureEnabler("T3FJ", "D6W8", "AC7H", "NEG4", "2VSZ", "5"));
            Assert.Throws<ArgumentOutOfRangeException>(() => new SoftwareFeatureEnabler("", "", "", "", "", ""));
        }

        [Fact]
        public void FeatureLicenceCode_OnlyAnOddSequenceNumberEnables()
        {
            // A radio reply of the wrong length has no sequence number, so it reads as disabled.
            Assert.Equal(0, SoftwareFeatureEnabler.SFESequenceNumberOf("00FF"));
            Assert.False(SoftwareFeatureEnabler.IsEnabledSequence(0));
            Assert.True(SoftwareFeatureEnabler.IsEnabledSequence(3));
            Assert.False(SoftwareFeatureEnabler.IsEnabledSequence(4));
            Assert.False(SoftwareFeatureEnabler.IsEnabledSequence(-3));
            Assert.Equal(string.Empty, SoftwareFeatureEnabler.ConvertToKey("00FF"));
        }
    }
}
