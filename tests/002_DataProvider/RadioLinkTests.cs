using System;
using System.IO;
using System.Linq;
using DataProvider;
using Garteno.DataSchema;
using Types;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The radio link of the data provider against the stand-in radio (stubs/ProgrammingRadio),
    /// reached over tcp:// in place of a serial port.
    /// </summary>
    public class RadioLinkTests : IDisposable
    {
        private readonly TestMessenger _messenger = new TestMessenger();
        private readonly string _image = Path.Combine(Path.GetTempPath(), "radio_" + Guid.NewGuid().ToString("N") + ".cfg");

        public void Dispose()
        {
            if (File.Exists(_image)) File.Delete(_image);
        }

        /// <summary>
        /// A radio holding the shipped defaults, as saved by the provider.
        /// </summary>
        private StandInRadio DefaultRadio(params string[] options)
        {
            var defaults = ProviderFiles.LoadProgramming(_messenger);
            defaults.SerialNumber = 12345678;
            defaults.get_Field("DSDBM_SPECS_TORSO_NAME").set_ValueString(1, "Stand-in radio");
            Assert.True(defaults.SaveFile(_image, "0001", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty));
            return new StandInRadio(new[] { "--image", _image }.Concat(options).ToArray());
        }

        private Interrogation Link(StandInRadio radio)
        {
            return new Interrogation(code => code.ToString(), _messenger) { CommPort = radio.Address, StayConnected = true };
        }

        [Fact]
        public void Radio_IsInterrogatedProgrammedAndReadBack()
        {
            using (var radio = DefaultRadio())
            using (var link = Link(radio))
            {
                var devices = link.RequestInterrogateRadio(RadioOperation.Program);
                Assert.True(devices != null, string.Join("\n", _messenger.Notifications));
                var info = devices.Single();
                Assert.Equal("Stand-in radio", info.RadioName);
                Assert.Equal(12345678, info.SerialNumber);
                Assert.Equal("0001", info.ActualDatabaseVersion);
                Assert.Equal(TierType.Pass_Tma_V2, info.ProgTierType);

                var program = ProviderFiles.LoadProgramming(_messenger);
                var zone = program.Torso().DSDBM_ZONES.Add();
                zone.DSDBM_ZONE_ID = 5;
                zone.DSDBM_ZONE_LABEL = "Programmed";
                program.get_Field("DSDBM_SPECS_TORSO_NAME").set_ValueString(1, "Renamed");
                var reading = ProviderFiles.LoadProgramming(_messenger);
                Assert.True(link.RequestProgramRadio(new ProgrammingParameters(false) { ProviderForProgramming = program, ProviderForReading = reading }),
                    string.Join("\n", _messenger.Notifications));
                // The radio's serial number was read into the database before programming.
                Assert.Equal(12345678, program.SerialNumber);

                Assert.NotNull(link.RequestInterrogateRadio(RadioOperation.Read));
                var read = ProviderFiles.LoadProgramming(_messenger);
                Assert.True(link.RequestReadRadio(read), string.Join("\n", _messenger.Notifications));
                Assert.Equal("Programmed", read.Torso().DSDBM_ZONES.Last().DSDBM_ZONE_LABEL);
                Assert.Equal(5, read.Torso().DSDBM_ZONES.Last().DSDBM_ZONE_ID);
                Assert.Equal("Renamed", read.get_Field("DSDBM_SPECS_TORSO_NAME").get_ValueString(1));
                Assert.Equal(12345678, read.SerialNumber);
            }
        }

        [Fact]
        public void Radio_ReportsNoFeaturesAndRefusesAnEnableCode()
        {
            using (var radio = DefaultRadio())
            using (var link = Link(radio))
            {
                Assert.NotNull(link.RequestInterrogateRadio(RadioOperation.ReadFlc));
                var features = link.ReadFlc(new[] { 5, 9 }, true, RadioOperation.ReadFlc);
                Assert.Equal(0, features.Status);
                Assert.Equal(2, features.FeatureCodeResults.Count());
                Assert.DoesNotContain(features.FeatureCodeResults, f => f.Enabled);

                Assert.Equal(-1, link.EnableFeature(new string('0', 28), 0, true, false));
                Assert.Contains(_messenger.Notifications, n => n.StartsWith(TerminalSupportSoftwareResources.Properties.Resources.Info_CommunicationErrorC17IllegalFeature));
            }
        }

        [Fact]
        public void RadioThatDoesNotAnswer_TimesOut()
        {
            using (var radio = DefaultRadio("--ignore", "x"))
            using (var link = Link(radio))
            {
                Assert.Null(link.RequestInterrogateRadio(RadioOperation.Interrogate));
                Assert.Contains(_messenger.Notifications, n => n.StartsWith(TerminalSupportSoftwareResources.Properties.Resources.Info_CommunicationErrorCheckRadioPowerAndConnection));
            }
        }

        [Fact]
        public void RadioErrorReply_IsReportedAndStopsTheRead()
        {
            // A radio of the text protocol only, which does not hold item 8.
            using (var radio = new StandInRadio("--no-binary"))
            using (var link = Link(radio))
            {
                Assert.NotNull(link.RequestInterrogateRadio(RadioOperation.Read));
                var provider = ProviderFiles.LoadProgramming(_messenger);

                Assert.False(link.ReadItem(null, provider.TorsoPartition, provider.TorsoPartition.Items[8]));
                Assert.Contains(_messenger.Notifications, n => n.StartsWith(TerminalSupportSoftwareResources.Properties.Resources.Info_CommunicationErrorC04ItemNotRecognised));
            }
        }

        [Fact]
        public void ProtectedRadio_IsNotReadWithoutAnAnswerToItsChallenge()
        {
            using (var radio = DefaultRadio("--protected"))
            using (var link = Link(radio))
            {
                // The version read meets the challenge, and the messenger has no key to answer it
                // with, so the radio stays closed.
                Assert.Null(link.RequestInterrogateRadio(RadioOperation.Read));
                var provider = ProviderFiles.LoadProgramming(_messenger);
                Assert.False(link.RequestReadRadio(provider));
                Assert.Equal(1, provider.Items[34].RecordCount);
                Assert.Equal(0, provider.SerialNumber);
            }
        }

        /// <summary>
        /// A TMA board that reports its hardware id in the older TMA1x form is read as the TMAB1x
        /// it stands for, and interrogation finds its calibration tier.
        /// </summary>
        [Fact]
        public void RadioWithAnOlderTmaHardwareId_IsIdentified()
        {
            using (var radio = DefaultRadio("--hardware-id", "TMA12-H601_0000"))
            using (var link = Link(radio))
            {
                var devices = link.RequestInterrogateRadio(RadioOperation.Interrogate);
                Assert.True(devices != null, string.Join("\n", _messenger.Notifications));
                Assert.Equal(TierType.TMA_STD, devices.Single().CalTierType);
            }
        }
    }
}
