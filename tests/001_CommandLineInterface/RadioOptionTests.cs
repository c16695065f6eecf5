using System;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The options that work on a radio, each run through the program's Interface against the
    /// stand-in radio on a loopback port.
    /// </summary>
    public class RadioOptionTests : IDisposable
    {
        private const string Serial = "1234567";
        // A single-record field with two choices (0 and 1).
        private const string ChoiceUiid = "ResetOnError";
        // Call queuing: any value but 4 (disabled) needs the queuing feature's licence.
        private const string QueuingUiid = "DSDBM_CALL_QUEUING";

        private readonly string _folder = Path.Combine(Path.GetTempPath(), "radio_" + Guid.NewGuid().ToString("N"));

        public RadioOptionTests()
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

        private static CliRun Ok(params string[] args)
        {
            var run = CliRun.Of(args);
            Assert.True(run.ExitCode == 0, string.Join(" ", args) + Environment.NewLine + run);
            return run;
        }

        /// <summary>
        /// A configuration file of the defaults with the choice field set to 1, needing no
        /// licensed feature.
        /// </summary>
        private string ChangedConfiguration()
        {
            var file = PathOf("changed.cfg");
            Ok("-SETTAG", ChoiceUiid, "1", "1", "-SETTAG", QueuingUiid, "4", "1", "-S", file);
            return file;
        }

        /// <summary>
        /// The stand-in radio holding the changed configuration.
        /// </summary>
        private StandInRadio ConfiguredRadio()
        {
            return new StandInRadio("--serial", Serial, "--image", ChangedConfiguration());
        }

        [Fact]
        public void ProgramNeedingAnUnlicensedFeature_IsRefused()
        {
            // Call queuing is off (4) in the defaults; turned on it needs the queuing licence.
            // The programmer asks the radio for it (a feature read, "f02..."), the radio holds
            // none, so nothing is programmed and the radio still has no configuration to read.
            var file = PathOf("queuing.cfg");
            var log = PathOf("radio.log");
            Ok("-SETTAG", QueuingUiid, "0", "1", "-S", file);
            using (var radio = new StandInRadio("--serial", Serial, "--log", log))
            {
                var program = CliRun.Of("-C", radio.Address, "-L", file, "-P");
                Assert.True(program.ExitCode == (int)CommandLineInterface.ExitCode.IOError, program.ToString());
                Assert.Contains(File.ReadAllLines(log), c => c.StartsWith("f02", StringComparison.Ordinal));
                Assert.Equal((int)CommandLineInterface.ExitCode.IOError, CliRun.Of("-C", radio.Address, "-R").ExitCode);
            }
        }

        [Fact]
        public void ProgramNeedingAnUnlicensedFeature_NamesItsHint()
        {
            // TM9300, key 1 sending the GPS position: the radio holds no location configuration
            // licence, and the refusal lists the feature with what to change.
            using (var radio = new StandInRadio("--serial", Serial, "--schema-name", "TM9300 DMR mobile"))
            {
                var program = CliRun.Of("-C", radio.Address, "-A", "TM9300", "-SETTAG", "DSDBM_PRIMARY_ACTION", "28", "1", "-P");
                Assert.True(program.ExitCode == (int)CommandLineInterface.ExitCode.IOError, program.ToString());
                Assert.Contains(TerminalSupportSoftwareResources.Properties.Resources.DisableLocationConfigurationMenusAndFunctionKeys, program.Output);
            }
        }

        [Fact]
        public void ProgramFailingFinalValidation_ListsTheFailures()
        {
            // TM9300: a trunked network added gives a trunked channel with Rx/Tx 0, which final
            // validation refuses; the failure is listed under the configuration's errors and
            // nothing is programmed.
            using (var radio = new StandInRadio("--serial", Serial, "--schema-name", "TM9300 DMR mobile"))
            {
                var program = CliRun.Of("-C", radio.Address, "-A", "TM9300", "-AR", "DSDBM_MPT_NETWORK_LABEL", "Trunked Networks", "-P");
                Assert.True(program.ExitCode == (int)CommandLineInterface.ExitCode.IOError, program.ToString());
                Assert.Contains("The Current Configuration Has Errors", program.Output);
                Assert.Contains("Start Tx And Rx Frequency Cannot Be Zero", program.Output);
            }
        }

        [Fact]
        public void EnableFeatures_IsRefusedWithoutALicence()
        {
            using (var radio = ConfiguredRadio())
            {
                // A key file for this radio in the key's form whose code is no licence: the radio
                // refuses it.
                var keys = Path.Combine(_folder, "keys");
                Directory.CreateDirectory(keys);
                File.WriteAllText(Path.Combine(keys, Serial + "_0_0.key"), "TTTT-TTTT-TTTT-TTTT-TTTT-TT");
                var run = CliRun.Of("-C", radio.Address, "-EF", keys);
                Assert.True(run.ExitCode == (int)CommandLineInterface.ExitCode.ApplicationError, run.ToString());
                Assert.Contains(Serial + "_0_0.key", run.Error);
            }
        }

        [Fact]
        public void RadioTaskWithoutAPort_RunsNoTask()
        {
            // The check comes before any task, so the save queued ahead of the read is not run.
            var file = PathOf("not-saved.cfg");
            var run = CliRun.Of("-S", file, "-R");
            Assert.Equal((int)CommandLineInterface.ExitCode.NoCommPortSpecified, run.ExitCode);
            Assert.Contains("(-C)", run.Error);
            Assert.False(File.Exists(file));
        }
    }
}
