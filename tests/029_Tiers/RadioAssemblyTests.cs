using System;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The radio assembly tier (TMB_Assembly, from the RadioAssemblyData folder) as the command
    /// line reaches it: -A TMB_Assembly, then -SETTAG/-GETTAG/-S/-L.
    /// </summary>
    public class RadioAssemblyTests : TierFacadeTests
    {
        public RadioAssemblyTests()
            : base("TMB_Assembly")
        {
        }

        [Fact]
        public void AssemblyValueIsSetSavedAndLoadedBack()
        {
            var file = Path.Combine(Folder, "assembly.tmb");
            using (var facade = Start())
            {
                Assert.Equal("0", facade.GetValue("DSDBM_SPEAKER_TYPE", 1));
                Assert.True(facade.SetValue("DSDBM_CHASSIS_SERIAL_NUMBER", 1, "12345"));
                facade.SaveFile(file);
            }

            using (var facade = Start())
            {
                facade.LoadFile(file, string.Empty);
                Assert.Equal("12345", facade.GetValue("DSDBM_CHASSIS_SERIAL_NUMBER", 1));
            }
        }

        [Fact]
        public void AssemblyDropDownsOfferTheirDataChoices()
        {
            using (var facade = Start())
            {
                var speakers = facade.TransformerInterface.GetComboItemsByUiid("DSDBM_SPEAKER_TYPE", 1);
                Assert.Equal(new[] { "0", "1", "2" }, speakers.Keys);
                Assert.Equal("DSDBM_SPEAKER_FST_2W", speakers[2].Value);
                Assert.Equal(4, facade.TransformerInterface.GetComboItemsByUiid("DSDBM_PORTABLE_NUMBER_OF_KEYS", 1).Count);
            }
        }

        [Fact]
        public void SpeakerTypeIsRefusedOnAnAssemblyThatIsNeitherMobileNorTpd()
        {
            using (var facade = Start())
            {
                // RadioAssemblyFeature.ValidateSpeakerType: the TMB assembly is not a mobile, TPG,
                // TPH or TPD tier, so every speaker type is refused and the value stays.
                Assert.False(facade.SetValue("DSDBM_SPEAKER_TYPE", 1, "1"));
                Assert.Equal("0", facade.GetValue("DSDBM_SPEAKER_TYPE", 1));
            }
        }
    }
}
