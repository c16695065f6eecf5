using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The command line's options run through its Interface, as CommandLineInterface.exe runs
    /// them, on the data files it ships.
    /// </summary>
    public class CommandLineTests : IDisposable
    {
        // A single-record field with two choices (0 and 1), and a grid field of the T8200 tier
        // with the grid it is added from.
        private const string ChoiceUiid = "ResetOnError";
        private const string GridUiid = "DSDBM_ZONE_LABEL";
        private const string Grid = "Zones";

        private readonly string _folder = Path.Combine(Path.GetTempPath(), "cli_" + Guid.NewGuid().ToString("N"));

        public CommandLineTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private string PathOf(string name)
        {
            return Path.Combine(_folder, name);
        }

        /// <summary>
        /// The stand-in radio holding a configuration: the shipped defaults as the program saves
        /// them (a radio without one answers only interrogation and programming).
        /// </summary>
        private StandInRadio ConfiguredRadio()
        {
            var image = PathOf("radio-image.cfg");
            var save = CliRun.Of("-S", image);
            Assert.True(save.ExitCode == 0, save.ToString());
            return new StandInRadio("--serial", "1234567", "--image", image);
        }

        [Fact]
        public void HelpPrintsTheUsage()
        {
            var run = CliRun.Of("-?");
            Assert.True(run.ExitCode == 0, run.ToString());
            Assert.Contains("Usage:", run.Output);
            Assert.Contains("-EXPORTCONFIGDATA", run.Output);
        }

        [Fact]
        public void ArgFileOptionsRunNestedAndSkipComments()
        {
            File.WriteAllLines(PathOf("inner.txt"), new[] { "# a comment", "-S \"" + PathOf("saved.cfg") + "\"" });
            File.WriteAllLines(PathOf("outer.txt"), new[] { "-ARGFILE \"" + PathOf("inner.txt") + "\"", "#-XYZ" });
            var run = CliRun.Of("-ARGFILE", PathOf("outer.txt"));
            Assert.True(run.ExitCode == 0, run.ToString());
            Assert.True(File.Exists(PathOf("saved.cfg")));
        }

        [Fact]
        public void SaveThenLoadKeepsAValueSet()
        {
            var file = PathOf("set.cfg");
            var set = CliRun.Of("-SETTAG", ChoiceUiid, "1", "1", "-S", file);
            Assert.True(set.ExitCode == 0, set.ToString());

            var get = CliRun.Of("-L", file, "-GETTAG", ChoiceUiid, "1");
            Assert.True(get.ExitCode == 0, get.ToString());
            Assert.Contains("UIID:" + ChoiceUiid + " Record Number:1 Value:1", get.Output);
        }

        [Fact]
        public void AFunctionKeyLabelIsSavedAndLoadedBack()
        {
            // The label and the custom press duration are set on the key rows the key settings
            // page shows; saving writes them into the radio's key table.
            var file = PathOf("keys.cfg");
            var set = CliRun.Of("-A", "TM8200", "-SETTAG", "DSDBM_FN_KEY_LABEL", "Zone", "1",
                "-SETTAG", "DSDBM_FN_KEY_CUSTOM_PRESS_DURATION", "500", "1", "-S", file);
            Assert.True(set.ExitCode == 0, set.ToString());

            var get = CliRun.Of("-L", file, "-GETTAG", "DSDBM_FN_KEY_LABEL", "1", "-GETTAG", "DSDBM_FN_KEY_CUSTOM_PRESS_DURATION", "1");
            Assert.True(get.ExitCode == 0, get.ToString());
            Assert.Contains("UIID:DSDBM_FN_KEY_LABEL Record Number:1 Value:Zone", get.Output);
            Assert.Contains("UIID:DSDBM_FN_KEY_CUSTOM_PRESS_DURATION Record Number:1 Value:500", get.Output);
        }

        [Fact]
        public void APlainLoadAndSaveKeepsEveryValue()
        {
            // One model of each tier family, a portable where the family has one, and one of each
            // calibration tier.
            foreach (var model in new[] { "TM8200", "TP9000", "TP9300", "TP9400", "TP9480", "TP9900", "TMA_STD", "TMB" })
            {
                var first = PathOf(model + "-plain.cfg");
                var second = PathOf(model + "-resaved.cfg");
                Assert.Equal(0, CliRun.Of("-A", model, "-S", first).ExitCode);
                var resave = CliRun.Of("-L", first, "-S", second);
                Assert.True(resave.ExitCode == 0, resave.ToString());

                // Only the date of the save differs; a TMB save also stamps its time in the
                // calibration application details (item 48, the packets "30...").
                Func<string, string[]> lines = f => File.ReadAllLines(f).Where(l => !l.StartsWith("Date=") && !(model == "TMB" && l.StartsWith("30"))).ToArray();
                var changed = lines(first).Zip(lines(second), (a, b) => a == b ? null : a + " became " + b).FirstOrDefault(d => d != null);
                Assert.True(lines(first).SequenceEqual(lines(second)), model + ": " + changed);
            }
        }

        [Fact]
        public void LabelsKeepTheirValuesAndStoreOverRepeatedSaves()
        {
            // Each save rebuilds the radio's label store from the labels it holds.
            var first = PathOf("first.cfg");
            var second = PathOf("second.cfg");
            Assert.Equal(0, CliRun.Of("-SETTAG", GridUiid, "Home", "1", "-S", first).ExitCode);
            var resaved = CliRun.Of("-L", first, "-S", second, "-RC", "DSDBM_ALPHA_LABEL_LABEL");
            Assert.True(resaved.ExitCode == 0, resaved.ToString());
            var loaded = CliRun.Of("-L", second, "-S", first, "-RC", "DSDBM_ALPHA_LABEL_LABEL", "-GETTAG", GridUiid, "1");
            Assert.True(loaded.ExitCode == 0, loaded.ToString());
            Assert.Contains(resaved.Output.Trim(), loaded.Output);
            Assert.Contains("Value:Home", loaded.Output);
        }

        [Fact]
        public void AddRecordRaisesTheRecordCount()
        {
            var before = CliRun.Of("-RC", GridUiid);
            var after = CliRun.Of("-AR", GridUiid, Grid, "-RC", GridUiid);
            Assert.True(after.ExitCode == 0, after.ToString());
            var count = int.Parse(before.Output.Trim().Split(':')[2]);
            Assert.Contains("UIID:" + GridUiid + " Record Count:" + (count + 1), after.Output);
        }

        [Fact]
        public void ChannelsAddedWithAddRecordSurviveSaveLoadAndProgram()
        {
            // -AR ChannelLabel Channels9000 adds to item 5, the channels of every zone; storing
            // the shown zone's channels before a save or a program keeps it there. Call queuing
            // off: the stand-in radio holds no licence for it.
            var file = PathOf("channels.cfg");
            var save = CliRun.Of("-SETTAG", "DSDBM_CALL_QUEUING", "4", "1", "-AR", "ChannelLabel", "Channels9000",
                "-SETTAG", "ChannelLabel", "Extra", "2", "-S", file);
            Assert.True(save.ExitCode == 0, save.ToString());
            var load = CliRun.Of("-L", file, "-RC", "ChannelLabel", "-GETTAG", "ChannelLabel", "2");
            Assert.True(load.ExitCode == 0, load.ToString());
            Assert.Contains("UIID:ChannelLabel Record Count:2", load.Output);
            Assert.Contains("Value:Extra", load.Output);

            using (var radio = new StandInRadio("--serial", "1234567"))
            {
                var program = CliRun.Of("-C", radio.Address, "-SETTAG", "DSDBM_CALL_QUEUING", "4", "1",
                    "-AR", "ChannelLabel", "Channels9000", "-SETTAG", "ChannelLabel", "Extra", "2", "-P");
                Assert.True(program.ExitCode == 0, program.ToString());
                var readBack = CliRun.Of("-C", radio.Address, "-R", "-RC", "ChannelLabel", "-GETTAG", "ChannelLabel", "2");
                Assert.True(readBack.ExitCode == 0, readBack.ToString());
                Assert.Contains("UIID:ChannelLabel Record Count:2", readBack.Output);
                Assert.Contains("Value:Extra", readBack.Output);
            }
        }

        [Fact]
        public void SetTagFindsTheRecordBySearch()
        {
            var run = CliRun.Of("-AR", GridUiid, Grid, "-SETTAG", GridUiid, "Alpha", "1", "-SETTAG", GridUiid, "Beta", GridUiid + "|Alpha",
                "-GETTAG", GridUiid, "1");
            Assert.True(run.ExitCode == 0, run.ToString());
            Assert.Contains("Value:Beta", run.Output);
        }

        [Fact]
        public void AListFieldReadsBackAsTheTextItWasSetWith()
        {
            var run = CliRun.Of("-A", "TM8200", "-SETTAG", "DSDBM_SECURITY_LOCK_PIN_CODE", "1,2,3,4", "1",
                "-GETTAG", "DSDBM_SECURITY_LOCK_PIN_CODE", "1");
            Assert.True(run.ExitCode == 0, run.ToString());
            Assert.Contains("UIID:DSDBM_SECURITY_LOCK_PIN_CODE Record Number:1 Value:1,2,3,4", run.Output);
        }

        [Fact]
        public void UpgradeResavesEveryFileOfTheFolder()
        {
            string extension;
            using (var facade = new CommandLineInterface.TransformerFacade(string.Empty, string.Empty))
            {
                extension = facade.GetDataFileExtension();
            }
            var file = PathOf("old." + extension);
            Assert.Equal(0, CliRun.Of("-S", file).ExitCode);
            var written = File.GetLastWriteTimeUtc(file);
            System.Threading.Thread.Sleep(1100);
            var run = CliRun.Of("-U", _folder);
            Assert.True(run.ExitCode == 0, run.ToString());
            Assert.True(File.GetLastWriteTimeUtc(file) > written);
        }

        [Fact]
        public void FormValidationAndExportRunOnTheDefaults()
        {
            var json = PathOf("config.json");
            var run = CliRun.Of("-F", "USRCTLCHANNELS", "-EXPORTCONFIGDATA", json, "North", "none");
            Assert.True(run.ExitCode == 0, run.ToString());
            Assert.Contains("\"Group\": \"North\"", File.ReadAllText(json));
            Assert.Contains(ChoiceUiid, File.ReadAllText(json));
        }

        [Fact]
        public void TransferCarriesAValueToAnotherTier()
        {
            var run = CliRun.Of("-SETTAG", ChoiceUiid, "1", "1", "-SETTAG", "DSDBM_MPT_USE_ZONE_WORKGROUP_UI", "1", "1", "-T", "TP9300",
                "-GETTAG", ChoiceUiid, "1", "-GETTAG", "DSDBM_MPT_USE_ZONE_WORKGROUP_UI", "1");
            Assert.True(run.ExitCode == 0, run.ToString());
            Assert.Contains("UIID:" + ChoiceUiid + " Record Number:1 Value:1", run.Output);
            // The TM8200 -> TP9300 post-transfer steps turn the zone/workgroup UI off.
            Assert.Contains("UIID:DSDBM_MPT_USE_ZONE_WORKGROUP_UI Record Number:1 Value:0", run.Output);
        }

        [Fact]
        public void TransferToAP25TierCarriesAValueIntoItsSavedFile()
        {
            var file = PathOf("p25.cfg");
            var run = CliRun.Of("-SETTAG", ChoiceUiid, "1", "1", "-T", "TM9400", "-S", file);
            Assert.True(run.ExitCode == 0, run.ToString());
            Assert.Contains("Tier=TM9400", File.ReadAllText(file));

            var get = CliRun.Of("-L", file, "-GETTAG", ChoiceUiid, "1");
            Assert.True(get.ExitCode == 0, get.ToString());
            Assert.Contains("UIID:" + ChoiceUiid + " Record Number:1 Value:1", get.Output);
        }

        [Fact]
        public void ConvertTurnsABlobIntoAConfigurationFile()
        {
            // One record of item 10 (display indicators) as the shipped data file lists its
            // fields: the label, 255 characters of 16 bits, then six 32-bit values.
            var bits = new System.Text.StringBuilder();
            foreach (var c in "Unit 7".PadRight(255, '\0'))
            {
                bits.Append(Convert.ToString(c, 2).PadLeft(16, '0'));
            }
            foreach (var value in new[] { 1, 30, 0, 5, 10, 0 })
            {
                bits.Append(Convert.ToString(value, 2).PadLeft(32, '0'));
            }
            var record = new byte[bits.Length / 8];
            for (int i = 0; i < record.Length; i++)
            {
                record[i] = Convert.ToByte(bits.ToString(i * 8, 8), 2);
            }

            var blob = PathOf("radio.blob");
            using (var writer = new BinaryWriter(File.Create(blob)))
            {
                writer.Write(System.Text.Encoding.ASCII.GetBytes("BLOB"));
                writer.Write((byte)6);
                writer.Write(System.Text.Encoding.ASCII.GetBytes("TM8200"));
                writer.Write((byte)0);
                writer.Write((ushort)10);
                writer.Write((ushort)1);
                writer.Write((ushort)record.Length);
                writer.Write(record);
            }
            var run = CliRun.Of("-CONVERT", blob);
            Assert.True(run.ExitCode == 0, run.ToString());

            var load = CliRun.Of("-L", Path.ChangeExtension(blob, "tm8200"), "-GETTAG", "IndicatorLabel", "1", "-GETTAG", "IndicatorDuration", "1");
            Assert.True(load.ExitCode == 0, load.ToString());
            Assert.Contains("UIID:IndicatorLabel Record Number:1 Value:Unit 7", load.Output);
            Assert.Contains("UIID:IndicatorDuration Record Number:1 Value:30", load.Output);
        }

        [Fact]
        public void RadioReadSaveProgramAndReadBack()
        {
            using (var radio = ConfiguredRadio())
            {
                var interrogate = CliRun.Of("-C", radio.Address, "-I", "-V");
                Assert.True(interrogate.ExitCode == 0, interrogate.ToString());
                Assert.Contains("Device 0: TM8200,", interrogate.Output);

                var program = CliRun.Of("-C", radio.Address, "-SETTAG", ChoiceUiid, "1", "1", "-P");
                Assert.True(program.ExitCode == 0, program.ToString());
                var readBack = CliRun.Of("-C", radio.Address, "-R", "-GETTAG", ChoiceUiid, "1");
                Assert.True(readBack.ExitCode == 0, readBack.ToString());
                Assert.Contains("Value:1", readBack.Output);

                var read = PathOf("read.cfg");
                var readAndSave = CliRun.Of("-C", radio.Address, "-R", "-S", read);
                Assert.True(readAndSave.ExitCode == 0, readAndSave.ToString());
                Assert.Contains("Value:1", CliRun.Of("-L", read, "-GETTAG", ChoiceUiid, "1").Output);
            }
        }

        [Fact]
        public void PttPageValueIsProgrammedAndReadBack()
        {
            // The PTT page's fields (item 1096) are what the PTT records the radio holds (item 25)
            // are built from; a PTT's priority and microphone are set once the PTT transmits.
            using (var radio = new StandInRadio("--serial", "1234567"))
            {
                var program = CliRun.Of("-C", radio.Address, "-SETTAG", "PTTTransmissionType1_t9k", "1", "1",
                    "-SETTAG", "MicSelect1_t9k", "1", "1", "-SETTAG", "PTTPriority1_t9k", "3", "1", "-P");
                Assert.True(program.ExitCode == 0, program.ToString());
                var readBack = CliRun.Of("-C", radio.Address, "-R", "-GETTAG", "PTTPriority1_t9k", "1", "-GETTAG", "MicSelect1_t9k", "1");
                Assert.True(readBack.ExitCode == 0, readBack.ToString());
                Assert.Contains("UIID:PTTPriority1_t9k Record Number:1 Value:3", readBack.Output);
                Assert.Contains("UIID:MicSelect1_t9k Record Number:1 Value:1", readBack.Output);
            }
        }

        [Fact]
        public void KeyParameterShownAsTextIsProgrammedAndReadBack()
        {
            // Emergency mode's parameter is an entry of the list the key page offers (Non
            // Stealth); the radio holds its place in that list.
            using (var radio = new StandInRadio("--serial", "1234567"))
            {
                var program = CliRun.Of("-C", radio.Address, "-SETTAG", "DSDBM_PRIMARY_ACTION", "12", "1",
                    "-SETTAG", "DSDBM_PRIMARY_ACTION_PARAMETER_1", "Non Stealth", "1", "-P");
                Assert.True(program.ExitCode == 0, program.ToString());
                var readBack = CliRun.Of("-C", radio.Address, "-R", "-GETTAG", "DSDBM_PRIMARY_ACTION_PARAMETER_1", "1");
                Assert.True(readBack.ExitCode == 0, readBack.ToString());
                Assert.Contains("UIID:DSDBM_PRIMARY_ACTION_PARAMETER_1 Record Number:1 Value:Non Stealth", readBack.Output);
            }
        }

        [Fact]
        public void ARadioWithoutAConfigurationIsProgrammedButNotRead()
        {
            // A radio as it leaves the factory holds no configuration items: the read stops at
            // the first item with the radio's answer, and programming gives it a configuration.
            using (var radio = new StandInRadio("--serial", "1234567"))
            {
                var read = CliRun.Of("-C", radio.Address, "-R");
                Assert.Equal((int)CommandLineInterface.ExitCode.IOError, read.ExitCode);
                Assert.Contains(TerminalSupportSoftwareResources.Properties.Resources.Info_CommunicationErrorC04ItemNotRecognised, read.Output + read.Error);

                var program = CliRun.Of("-C", radio.Address, "-P");
                Assert.True(program.ExitCode == 0, program.ToString());
                var readAfter = CliRun.Of("-C", radio.Address, "-R");
                Assert.True(readAfter.ExitCode == 0, readAfter.ToString());
            }
        }

        [Fact]
        public void FeaturesAreListedAndAnEnableIsRefused()
        {
            using (var radio = ConfiguredRadio())
            {
                // The tier's features are read from the radio; it holds no licence, so none is
                // listed as enabled.
                var list = CliRun.Of("-C", radio.Address, "-RF");
                Assert.True(list.ExitCode == 0, list.ToString());
                var lines = list.Output.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(CommandLineInterface.Properties.Resources.EnabledFeatures, lines[lines.Length - 1]);

                // A key file for this radio whose key is no licence: it is refused.
                File.WriteAllText(PathOf("1234567_1_1.key"), "00000-00000-00000-00000-00000-00");
                var enable = CliRun.Of("-C", radio.Address, "-EF", _folder);
                Assert.NotEqual(0, enable.ExitCode);
                Assert.Contains("1234567_1_1.key", enable.Output + enable.Error);
            }
        }

        [Fact]
        public void DefaultsAndErrorLogsComeFromTheRadio()
        {
            using (var radio = ConfiguredRadio())
            {
                var defaults = CliRun.Of("-C", radio.Address, "-LD");
                Assert.True(defaults.ExitCode == 0, defaults.ToString());
                var raw = Path.Combine(_folder, "raw.cfg");
                var saveRaw = CliRun.Of("-C", radio.Address, "-RS", raw);
                Assert.True(saveRaw.ExitCode == 0, saveRaw.ToString());
                Assert.True(new FileInfo(raw).Length > 0);
                var errorLogs = CliRun.Of("-C", radio.Address, "-READANDCLEARERRORS");
                Assert.True(errorLogs.ExitCode == 0, errorLogs.ToString());
                Assert.Contains("1234567", errorLogs.Output);
            }
        }

        /// <summary>
        /// Another program hands the facade the radio as JSON (the tier types travel by their names).
        /// </summary>
        [Fact]
        public void PreProgramValidationFindsTheRadioInItsJson()
        {
            var file = PathOf("unit.cfg");
            var save = CliRun.Of("-S", file);
            Assert.True(save.ExitCode == 0, save.ToString());
            var radio = new DataProvider.RadioInfo { ProgTierType = Types.TierType.TM8200, SerialNumber = 1234567 };
            var json = Newtonsoft.Json.JsonConvert.SerializeObject(new[] { radio });
            using (var facade = new CommandLineInterface.TransformerFacade(string.Empty, string.Empty))
            {
                Assert.True(facade.PreProgramValidation(file, json, new int[0]));
            }
        }

        [Fact]
        public void ErrorsGiveTheirExitCodes()
        {
            // A bad option is a parsing error and shows the usage.
            var bad = CliRun.Of("-XYZ");
            Assert.Equal(1, bad.ExitCode);
            Assert.Contains("XYZ", bad.Error);

            // A radio task without -C.
            Assert.Equal(2, CliRun.Of("-R").ExitCode);

            // A file to load that is not there stops the parse.
            Assert.Equal(1, CliRun.Of("-L", PathOf("missing.cfg")).ExitCode);

            // An unknown tier name stops the engine's start.
            var unknownTier = CliRun.Of("-A", "NOSUCHTIER", "-?");
            Assert.Equal((int)CommandLineInterface.ExitCode.UnknownOrUninitialisedProductException, unknownTier.ExitCode);

            // A save at a database version the tier does not hold.
            var badVersion = CliRun.Of("-S", PathOf("v.cfg"), "9999");
            Assert.Equal(4, badVersion.ExitCode);
        }

        /// <summary>
        /// A value outside the field's own limits (ResetOnError takes 0 or 1) is refused
        /// with the field's range and exit 4, as loading would refuse it, and nothing is saved.
        /// </summary>
        [Fact]
        public void SetTagRefusesAValueOutsideTheFieldsLimits()
        {
            var file = PathOf("refused.cfg");

            var set = CliRun.Of("-SETTAG", ChoiceUiid, "9", "1", "-S", file);

            Assert.True(set.ExitCode == 4, set.ToString());
            Assert.Contains(" 0 To 1", set.Output);
            Assert.False(File.Exists(file));
        }

        /// <summary>
        /// A record the field does not have is reported as the facade reports it, for a
        /// read and for a set.
        /// </summary>
        [Fact]
        public void GetTagAndSetTagReportARecordTheFieldLacks()
        {
            var get = CliRun.Of("-GETTAG", ChoiceUiid, "99");
            Assert.True(get.ExitCode == (int)CommandLineInterface.ExitCode.UnhandledError, get.ToString());
            Assert.Contains("the record number '99' are valid", get.Error);

            var set = CliRun.Of("-SETTAG", ChoiceUiid, "1", "99");
            Assert.True(set.ExitCode == (int)CommandLineInterface.ExitCode.ApplicationError, set.ToString());
            Assert.Contains("Set tag for UIID '" + ChoiceUiid + "' failed, please check input.", set.Error);
        }

        /// <summary>
        /// An option after -S is not taken as the save's third value (an RPI export, which checks
        /// the licences programming needs): call queuing turned on, which needs a licence, is
        /// saved as a configuration and loads back.
        /// </summary>
        [Fact]
        public void ASaveFollowedByAnotherOptionSavesTheConfiguration()
        {
            var file = PathOf("followed.cfg");
            var save = CliRun.Of("-SETTAG", "DSDBM_CALL_QUEUING", "0", "1", "-S", file, "-GETTAG", "DSDBM_CALL_QUEUING", "1");
            Assert.True(save.ExitCode == 0, save.ToString());

            var get = CliRun.Of("-L", file, "-GETTAG", "DSDBM_CALL_QUEUING", "1");
            Assert.True(get.ExitCode == 0, get.ToString());
            Assert.Contains("UIID:DSDBM_CALL_QUEUING Record Number:1 Value:0", get.Output);
        }
    }
}
