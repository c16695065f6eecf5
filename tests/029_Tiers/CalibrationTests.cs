using System;
using System.IO;
using CommandLineInterface;
using Transformer;
using Types;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The calibration tiers (CalTmaPrinefen for TMA/PRINEFEN, CalTmbTpdTpg for TMB/TPD) as the
    /// command-line program starts them with "-A model", with the data folder it ships, and its
    /// calibration parameter options -VCP and -CCP.
    /// </summary>
    public class CalibrationTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "cal_" + Guid.NewGuid().ToString("N"));

        public CalibrationTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private static TransformerFacade Start(string model)
        {
            return new TransformerFacade(new DatFilePath { PrimaryDatFilePath = string.Empty, RadioAssemblyPath = "RadioAssemblyData" }, model);
        }

        private static int Run(out string output, params string[] args)
        {
            var oldOut = Console.Out;
            var oldError = Console.Error;
            var text = new StringWriter();
            Console.SetOut(text);
            Console.SetError(text);
            try
            {
                using (var cli = new Interface(args))
                {
                    var exitCode = cli.Execute();
                    output = text.ToString();
                    return exitCode;
                }
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetError(oldError);
            }
        }

        /// <summary>
        /// A TMA manifest for TMAB33 on H5 and K5 with one TxPower value per band.
        /// </summary>
        private string WriteManifest(string name, string k5LowPower, bool coverK5 = true)
        {
            var path = Path.Combine(_folder, name);
            File.WriteAllText(path,
                "<ParametersManifest><ParametersVersion>2.0</ParametersVersion>" +
                "<SupportedHardware><Hardware ID=\"TMAB33-H5\" VersionStart=\"0\" VersionStop=\"99\" /><Hardware ID=\"TMAB33-K5\" VersionStart=\"0\" VersionStop=\"99\" /></SupportedHardware>" +
                "<TableDefinitions><Table Name=\"TxPower\"><Parameter Name=\"LowPower\" Type=\"Integer\" /></Table></TableDefinitions>" +
                "<CalibrationTables><Table Name=\"TxPower\"><Parameter Name=\"LowPower\">" +
                "<Value ID=\"TMAB33-H5\">10</Value>" + (coverK5 ? "<Value ID=\"TMAB33-K5\">" + k5LowPower + "</Value>" : string.Empty) +
                "</Parameter></Table></CalibrationTables></ParametersManifest>");
            return path;
        }

        [Fact]
        public void EachCalibrationTierLoadsItsParameterFiles()
        {
            // CalTmaPrinefen reads the INI parameter files (no version); CalTmbTpdTpg reads the
            // generated XML through the calibration parameters reader, which carries one.
            using (var tma = Start("TMA_STD"))
            {
                Assert.Equal(string.Empty, tma.TransformerInterface.CalibrationParametersVersion);
            }
            using (var tmb = Start("TMB"))
            {
                Assert.Equal("1.0.0", tmb.TransformerInterface.CalibrationParametersVersion);
            }
        }

        [Fact]
        public void BandFieldIsTransformedFromTheParameterBandLimits()
        {
            // A new TMA provider takes the H5 band (5); a TMB one the first band its parameters
            // support (B1, 1).
            string output;
            Assert.Equal(0, Run(out output, "-A", "TMA_STD", "-GETTAG", "Band_t9k_cal", "1"));
            Assert.Contains("UIID:Band_t9k_cal Record Number:1 Value:5", output);
            Assert.Equal(0, Run(out output, "-A", "TMB", "-GETTAG", "Band_t9k_cal", "1"));
            Assert.Contains("UIID:Band_t9k_cal Record Number:1 Value:1", output);
        }

        [Fact]
        public void TmbBandListIsItsBandTable()
        {
            using (var tmb = Start("TMB"))
            {
                var bands = tmb.TransformerInterface.GetComboItemsByUiid("Band_t9k_cal", 1);
                Assert.Contains("1", bands.Keys);
                Assert.Contains("5", bands.Keys);
            }
        }

        [Fact]
        public void TmbBandChangeSetsTheDatabaseUpForTheNewBand()
        {
            // The TMB tier's band validation rebuilds the calibration items for the chosen band.
            string output;
            Assert.Equal(0, Run(out output, "-A", "TMB", "-SETTAG", "Band_t9k_cal", "5", "1", "-GETTAG", "Band_t9k_cal", "1"));
            Assert.Contains("UIID:Band_t9k_cal Record Number:1 Value:5", output);
        }

        [Fact]
        public void ATmbConfigurationOnBandK5KeepsItsBandWhenLoaded()
        {
            // The load finds the band by its limits in the band table, after lowering a TMB-family
            // bottom limit of 762 MHz to 757 MHz: the table's K5 must start at 757 MHz.
            var path = Path.Combine(_folder, "k5.tmb");
            string output;
            Assert.Equal(0, Run(out output, "-A", "TMB", "-SETTAG", "Band_t9k_cal", "8", "1", "-F", "usrctlCalSpecifications", "-S", path));
            Assert.Equal(0, Run(out output, "-L", path, "-GETTAG", "Band_t9k_cal", "1"));
            Assert.Contains("UIID:Band_t9k_cal Record Number:1 Value:8", output);
        }

        [Fact]
        public void ValidateCalibrationParametersBuildsAGoodManifestAndRejectsAGap()
        {
            var good = WriteManifest("good.xml", "11");
            var build = Path.Combine(_folder, "build");
            string output;
            Assert.Equal(0, Run(out output, "-A", "TMA_STD", "-VCP", good, "build", build));
            Assert.Contains("<GeneratedCalibrationParameters>", File.ReadAllText(Path.Combine(build, "good.xml")));

            var gap = WriteManifest("gap.xml", "11", coverK5: false);
            Assert.Equal((int)ExitCode.ApplicationError, Run(out output, "-A", "TMA_STD", "-VCP", gap));
            Assert.Contains("TMAB33-K5", output);
        }

        [Fact]
        public void CompareCalibrationParametersReportsOnlyTheDifferingValues()
        {
            // The shipped parameters give TMAB33 LowPower 10 on H5 and 11 on K5.
            var manifest = WriteManifest("compare.xml", "13");
            var report = Path.Combine(_folder, "report.txt");
            var data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            string output;
            Assert.Equal(0, Run(out output, "-D", data, "-A", "TMA_STD", "-CCP", manifest, report));
            var lines = File.ReadAllLines(report);
            Assert.Equal("Table: 'TxPower'", lines[0]);
            Assert.Equal("\tParameter: 'LowPower'", lines[1]);
            Assert.Single(lines, l => l.Contains("INI ="));
            Assert.Contains("TMAB33-K500", lines[2]);
            Assert.Contains("INI = 11", lines[2]);
            Assert.Contains("XML = 13", lines[2]);
        }

        /// <summary>
        /// The tier's support check for the radio last decoded, on a tier the transformer makes and
        /// initialises the way it makes its current tier.
        /// </summary>
        private static bool IsSupported(TransformerFacade facade, TierType model, string hardwareId, string band)
        {
            var transformer = facade.TransformerInterface;
            var messenger = (IMessenger)transformer;
            var tier = (ICalTier)messenger.CreateTier(model);
            Assert.True(tier.Initialize(null, messenger, transformer.TierRepository, false, model));
            transformer.OverrideLastDecodedConfigData(new DataProvider.RadioInfo
            {
                HardwareIdString = hardwareId,
                BandDescription = band,
                RadioOption = "00",
                CalTierType = model,
            });
            return tier.CalParameters.IsConnectedRadioSupported(tier);
        }

        /// <summary>
        /// A TMB save writes its ramp profiles to item 80 and their record numbers into the ramp
        /// profile association of item 79, in the list it reads from there: an association the
        /// configuration held (as one read from a radio does) is saved pointing at the records
        /// the save wrote.
        /// </summary>
        [Fact]
        public void ATmbSaveKeepsTheRampProfileAssociationItWrites()
        {
            var file = Path.Combine(_folder, "ramp.cfg");
            using (var facade = Start("TMB"))
            {
                var association = facade.TransformerInterface.TierRepository.GetTierInfo(TierType.TMB).CurrentVersion.Provider.Items[79];
                association.AddRecord();
                association["DSDBM_RAMP_PROFILE_RCD"].set_ValueNumList(1, new Types.Vector.VLong(new[] { 0, 1, 2, 3, 4, 5 }));
                facade.SaveFile(file);
            }
            using (var facade = Start("TMB"))
            {
                facade.LoadFile(file, string.Empty);
                // The shipped parameters give every power level ramp profile 0: one ramp record.
                Assert.Equal(1, facade.GetRecordCount("DSDBM_RAMP_DATA"));
                Assert.Equal("0,0,0,0,0,0", facade.TransformerInterface.GetValueByUIID("DSDBM_RAMP_PROFILE_RCD", 1));
            }
        }

        /// <summary>
        /// A fresh calibration radio holds no calibration data, so reading it fails; the TMB
        /// configuration that was open stays as it was and is saved.
        /// </summary>
        [Fact]
        public void ATmbConfigurationIsKeptWhenItsReadFails()
        {
            var file = Path.Combine(_folder, "failedread.cfg");
            using (var radio = new StandInRadio("--schema-name", "TMB", "--hardware-id", "TMBB12-H501_0000"))
            using (var facade = Start("TMB"))
            {
                facade.ComPort = radio.Address;
                Assert.Throws<IOException>(() => facade.Read());
                facade.SaveFile(file);
            }
            string output;
            Assert.Equal(0, Run(out output, "-L", file, "-GETTAG", "Band_t9k_cal", "1"));
            Assert.Contains("UIID:Band_t9k_cal Record Number:1 Value:1", output);
        }

        [Fact]
        public void TmaParametersSupportTmab33AndNoOtherModel()
        {
            using (var facade = Start("TMA_STD"))
            {
                Assert.True(IsSupported(facade, TierType.TMA_STD, "TMAB33-H500 0001", "H5"));
                Assert.False(IsSupported(facade, TierType.TMA_STD, "TPAB12-H500 0001", "H5"));
            }
        }

        [Fact]
        public void TmbParametersSupportOnlyTheirListedHardware()
        {
            using (var facade = Start("TMB"))
            {
                Assert.True(IsSupported(facade, TierType.TMB, "TMBB12-K500 0001", "K5"));
                // TMBB12 is listed for B1, H5 and K5 only.
                Assert.False(IsSupported(facade, TierType.TMB, "TMBB12-D100 0001", "D1"));
            }
        }
    }
}
