using System;
using System.IO;
using System.Linq;
using Garteno.Utilities;
using Transformer;
using Transformer.ProviderInfo;
using Types;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The engine (030) as its hosts use it: the tier manifest, a tier made current with its
    /// defaults, fields by UIID, files with their header, and the licence-bound answers.
    /// </summary>
    public class TransformerTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "tf_" + Guid.NewGuid().ToString("N"));

        public TransformerTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private static TransformerCore StartCore()
        {
            var core = new TransformerCore(new DatFilePath { PrimaryDatFilePath = string.Empty, RadioAssemblyPath = "RadioAssemblyData" }, "1.0");
            Assert.True(core.RequestTierChange(Branding.GetDefaultTier()));
            return core;
        }

        /// <summary>
        /// After the defaults are loaded again (File New), an MPT network added is set up with
        /// its records in the items of a network: the tier's schema views follow the new items.
        /// </summary>
        [Fact]
        public void NetworkAddedAfterNewGetsItsNetworkRecords()
        {
            using (var core = StartCore())
            {
                core.RequestLoadDefaults();
                var record = 0;

                Assert.True(core.AddRecordByUIID("DSDBM_MPT_NETWORK_IDTRACKER", "Trunked Networks", ref record));
                Assert.Equal(1, core.GetRecordCountByUIID("DSDBM_MPT_FLEET_ID_NETWORK_ID"));
            }
        }

        [Fact]
        public void ManifestGivesTiersVersionsAndTheVersionPath()
        {
            File.WriteAllLines(Path.Combine(_folder, TierRepository.ManifestFileName), new[]
            {
                "# test manifest",
                "PRODUCT\tCmdLineAll",
                "TIER\tTM8200\tTM8200 radio\tcfg\tProgramming\t",
                "VERSION\t0003\t0002\tProg.dat",
                "VERSION\t0002\t0001\tProg.dat",
                "VERSION\t0001\t\tProg.dat",
            });
            var repository = new TierRepository(_folder);
            repository.ReadProviders(Path.Combine(_folder, TierRepository.ManifestFileName));

            Assert.True(repository.HasTier(TierType.TM8200));
            Assert.Equal("CFG", repository.GetTierInfo(TierType.TM8200).Extension);
            Assert.Equal(new[] { "0003", "0002", "0001" }, repository.GetDBVersionPathForTier(TierType.TM8200));
            Assert.Equal(new[] { "0001", "0002", "0003" }, repository.GetDBVersionPathForTier(TierType.TM8200, "0001", "0003"));
            Assert.Equal("0002", repository.GetTierInfo(TierType.TM8200).GetVersion("2").Version);
            Assert.Throws<Garteno.XpaPublicInterface.TierNotRecognisedException>(() => repository.GetTierInfo(TierType.TM9300));
        }

        [Fact]
        public void AMissingManifestStopsTheEngine()
        {
            Assert.Throws<FileNotFoundException>(() => new TransformerCore(new DatFilePath { PrimaryDatFilePath = _folder }, "1.0"));
        }

        [Fact]
        public void FieldsAreSetGotAndSavedWithTheirHeader()
        {
            using (var core = StartCore())
            {
                Assert.True(core.SetValueByUIID("ResetOnError", 1, 1));
                Assert.Equal(1, core.GetValueByUIID("ResetOnError", 1));
                Assert.False(core.SetValueByUIID("ResetOnError", "not a number", 1));

                var file = Path.Combine(_folder, "a.cfg");
                Assert.True(core.SaveFile(file, string.Empty, string.Empty, string.Empty, false, false));

                TierType tierType = 0;
                string version = null, error = null;
                bool password = false;
                Assert.True(core.GetFileHeader(file, ref tierType, ref version, ref error, ref password, false));
                Assert.Equal(core.TierType, tierType);
                Assert.Equal(core.TierVersion, version);
                Assert.False(password);

                File.WriteAllText(Path.Combine(_folder, "b.cfg"), "not a configuration");
                Assert.False(core.GetFileHeader(Path.Combine(_folder, "b.cfg"), ref tierType, ref version, ref error, ref password, false));
                Assert.False(string.IsNullOrEmpty(error));
            }
        }

        /// <summary>
        /// Fleet configuration: each radio's file gets its row while the open configuration is
        /// put back after each row; the configuration saved with its sheet and mappings gets them
        /// back when it is opened.
        /// </summary>
        [Fact]
        public void FleetFilesLeaveTheConfigurationAndItsFleetDataComesBackOnOpen()
        {
            var sheet = Path.Combine(_folder, "fleet.csv");
            File.WriteAllLines(sheet, new[] { "Serial,Name,Timer", "1001,ALPHA,30", "1002,BRAVO,40" });
            var file = Path.Combine(_folder, "fleet.cfg");
            using (var core = StartCore())
            {
                var name = core.GetValueByUIID("DSDBM_SPECS_TORSO_NAME", 1);
                Assert.True(core.FleetPro.SetSpreadsheet(sheet, "fleet").Successful);
                core.FleetPro.AddMapping("Name", new[] { "DSDBM_SPECS_TORSO_NAME", "1" });
                core.FleetPro.AddMapping("Timer", new[] { "DSDBM_SPECS_AUTO_POWER_DOWN_TIMER", "1" });
                Assert.True(core.SaveFile(_folder, string.Empty, string.Empty, string.Empty, true, false));
                Assert.Equal(name, core.GetValueByUIID("DSDBM_SPECS_TORSO_NAME", 1));
                Assert.True(core.SaveFile(file, string.Empty, string.Empty, string.Empty, false, false));
            }

            using (var core = StartCore())
            {
                TierType tierType = 0;
                string version = null, error = null;
                bool password = false;
                Assert.True(core.GetFileHeader(Path.Combine(_folder, "1002." + core.CurrentDataFileExtension.ToLowerInvariant()), ref tierType, ref version, ref error, ref password, true));
                Assert.True(core.RequestReadFile(Path.Combine(_folder, "1002." + core.CurrentDataFileExtension.ToLowerInvariant()), tierType, version, string.Empty));
                Assert.Equal("BRAVO", core.GetValueByUIID("DSDBM_SPECS_TORSO_NAME", 1));

                Assert.True(core.RequestReadFile(file, tierType, version, string.Empty));
                Assert.Equal(new[] { "1001", "1002" }, core.FleetPro.GetSerialNumberStrings());
                Assert.Equal(new[] { "DSDBM_SPECS_TORSO_NAME", "DSDBM_SPECS_AUTO_POWER_DOWN_TIMER" },
                    core.FleetPro.Columns.Values.SelectMany(c => c.Mappings).SelectMany(m => m.Uiids).Select(u => u.Uiid));
            }
        }

        /// <summary>
        /// A paste keyed on the name: two rows with the name of the selected record both go to
        /// that record, the last row's value staying.
        /// </summary>
        [Fact]
        public void PastedRowsWithTheSameKeyGoToTheirOneRecord()
        {
            using (var core = StartCore())
            {
                Assert.True(core.SetValueByUIID("DSDBM_SPECS_TORSO_NAME", "ALPHA", 1));
                var columns = new[]
                {
                    new UI.GridField { Uiid = "DSDBM_SPECS_TORSO_NAME", IsPasteKey = true },
                    new UI.GridField { Uiid = "DSDBM_SPECS_AUTO_POWER_DOWN_TIMER" },
                };
                var heading = core.GetFieldLabel("DSDBM_SPECS_TORSO_NAME") + "\t" + core.GetFieldLabel("DSDBM_SPECS_AUTO_POWER_DOWN_TIMER");
                var data = string.Join(Environment.NewLine, heading, "ALPHA\t30", "ALPHA\t40");

                core.ImportRecordByPaste("Specs", columns, data, new[] { 1 });
                Assert.Equal(40, core.GetValueByUIID("DSDBM_SPECS_AUTO_POWER_DOWN_TIMER", 1));
            }
        }

        [Fact]
        public void AnUnknownUiidOrVersionIsRefused()
        {
            using (var core = StartCore())
            {
                Assert.False(core.DoesFieldExist("NO_SUCH_UIID"));
                Assert.Throws<Garteno.XpaPublicInterface.UiidNotFoundException>(() => core.GetValueByUIID("NO_SUCH_UIID", 1));
                Assert.Throws<Garteno.XpaPublicInterface.UnsupportedDBVersionException>(
                    () => core.SaveFile(Path.Combine(_folder, "c.cfg"), string.Empty, "9999", string.Empty, false, false));
            }
        }

        [Fact]
        public void TeaTextRoundTripsOnlyWithItsKey()
        {
            using (var core = StartCore())
            {
                var secret = core.TEAEncryptString("challenge", "key");
                Assert.Equal("challenge", core.TEADecryptString(secret, "key"));
                Assert.Equal("challenge", core.TEADecryptString(core.TEAEncryptString("challenge", "key", true), "key", true));
                Assert.NotEqual("challenge", core.TEADecryptString(secret, "other"));
                // No key is the key of sixteen zero bytes, which the anti-tamper tags use.
                Assert.Equal("challenge", core.TEADecryptString(core.TEAEncryptString("challenge")));
            }
        }

        [Fact]
        public void NoKeyMeansNoFactoryModeNoTrunkingAndNoRadioAnswer()
        {
            using (var core = StartCore())
            {
                core.RequestSetToFactoryMode();
                Assert.False(core.FactoryMode);
                Assert.False(core.IsValidTrunkingKeyConnected("1A", "BEE00"));
                Assert.Empty(core.GetValuesInRestrictedRange("DSDBM_TALKGROUP_ID", "1A", "BEE00"));
                Assert.False(core.TryDecrementKeyCounts(new uint[] { 1 }).Successful);
                // Without the key prompt allowed, a protected radio's challenge has no answer.
                Assert.Equal(string.Empty, core.EncryptAuthorisationChallenge("1234"));
            }
        }

        [Fact]
        public void SuppressedMessagesAreHeldBackUntilTheOuterLevelEnds()
        {
            using (var core = StartCore())
            {
                var shown = 0;
                core.NotifyUser += (s, e) => shown++;
                core.EnableMessageSuppression();
                core.EnableMessageSuppression();
                core.Notify("first", NotifyStyle.Info);
                Assert.Equal(new[] { "first" }, core.DisableMessageSuppression());
                Assert.Equal(new[] { "first" }, core.DisableMessageSuppression());
                Assert.Empty(core.DisableMessageSuppression());
                core.Notify("second", NotifyStyle.Info);
                Assert.Equal(1, shown);
            }
        }
    }
}
