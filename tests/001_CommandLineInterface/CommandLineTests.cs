using System;
using System.IO;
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
        private CliRadio ConfiguredRadio()
        {
            var image = PathOf("radio-image.cfg");
            var save = CliRun.Of("-S", image);
            Assert.True(save.ExitCode == 0, save.ToString());
            return new CliRadio("--serial", "1234567", "--image", image);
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
        public void SetTagFindsTheRecordBySearch()
        {
            var run = CliRun.Of("-AR", GridUiid, Grid, "-SETTAG", GridUiid, "Alpha", "1", "-SETTAG", GridUiid, "Beta", GridUiid + "|Alpha",
                "-GETTAG", GridUiid, "1");
            Assert.True(run.ExitCode == 0, run.ToString());
            Assert.Contains("Value:Beta", run.Output);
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
            var run = CliRun.Of("-SETTAG", ChoiceUiid, "1", "1", "-T", "TP9300", "-GETTAG", ChoiceUiid, "1");
            Assert.True(run.ExitCode == 0, run.ToString());
            Assert.Contains("UIID:" + ChoiceUiid + " Record Number:1 Value:1", run.Output);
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
            var blob = PathOf("radio.blob");
            using (var writer = new BinaryWriter(File.Create(blob)))
            {
                writer.Write(System.Text.Encoding.ASCII.GetBytes("BLOB"));
                writer.Write((byte)6);
                writer.Write(System.Text.Encoding.ASCII.GetBytes("TM8200"));
                writer.Write((byte)0);
            }
            var run = CliRun.Of("-CONVERT", blob);
            Assert.True(run.ExitCode == 0, run.ToString());
            Assert.True(File.Exists(Path.ChangeExtension(blob, "cfg")) || run.Output.Contains(_folder), run.ToString());
        }

        [Fact]
        public void RadioReadSaveProgramAndReadBack()
        {
            using (var radio = ConfiguredRadio())
            {
                var interrogate = CliRun.Of("-C", radio.Address, "-I", "-V");
                Assert.True(interrogate.ExitCode == 0, interrogate.ToString());
                Assert.Contains("Device 0:", interrogate.Output);

                var read = PathOf("read.cfg");
                var readAndSave = CliRun.Of("-C", radio.Address, "-R", "-S", read);
                Assert.True(readAndSave.ExitCode == 0, readAndSave.ToString());
                Assert.True(File.Exists(read));

                var program = CliRun.Of("-C", radio.Address, "-SETTAG", ChoiceUiid, "1", "1", "-P");
                Assert.True(program.ExitCode == 0, program.ToString());
                var readBack = CliRun.Of("-C", radio.Address, "-R", "-GETTAG", ChoiceUiid, "1");
                Assert.True(readBack.ExitCode == 0, readBack.ToString());
                Assert.Contains("Value:1", readBack.Output);
            }
        }

        [Fact]
        public void ARadioWithoutAConfigurationIsProgrammedButNotRead()
        {
            // A radio as it leaves the factory holds no configuration items: the read stops at
            // the first item with the radio's answer, and programming gives it a configuration.
            using (var radio = new CliRadio("--serial", "1234567"))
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
                Assert.Contains("Enabled features", list.Output);
                Assert.DoesNotContain("-MPT1327 trunking", list.Output);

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
                Assert.True(File.Exists(raw));
                var errorLogs = CliRun.Of("-C", radio.Address, "-READANDCLEARERRORS");
                Assert.True(errorLogs.ExitCode == 0, errorLogs.ToString());
                Assert.Contains("1234567", errorLogs.Output);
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
        /// Issue 20: a value outside the field's own limits (ResetOnError takes 0 or 1) is refused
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
    }
}
