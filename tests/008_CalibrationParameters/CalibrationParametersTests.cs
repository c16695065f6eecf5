using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Garteno.CalibrationParametersReader;
using Xunit;

namespace Tests
{
    public class CalibrationParametersTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "cal008_" + Guid.NewGuid().ToString("N"));

        public CalibrationParametersTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private static string ExampleFile([CallerFilePath] string source = "")
        {
            return Path.Combine(Path.GetDirectoryName(source), "ExampleCalibrationParameters.xml");
        }

        /// <summary>The example manifest with one piece of text replaced, saved as a new file.</summary>
        private string ExampleWith(string from, string to)
        {
            string text = File.ReadAllText(ExampleFile());
            Assert.Contains(from, text);
            string path = Path.Combine(_dir, Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, text.Replace(from, to));
            return path;
        }

        [Fact]
        public void ExampleManifestLoadsAndGivesTableValuesPerHardwareAndVersion()
        {
            var parameters = new XmlCalibrationParameters();
            var result = parameters.Load(ExampleFile());

            Assert.True(result.Successful, result.ErrorMessage);
            Assert.False(parameters.UsingGeneratedXml);
            var v10 = parameters.GetTableValues("TxPower", "TMAB33-H500", 10);
            Assert.Equal("10", v10["LowPower"]);
            Assert.Equal("10", v10["StartPower"]);           // through the Pointer
            Assert.Equal("1,2,5,10", v10["PowerSteps"]);
            Assert.Equal("12", parameters.GetTableValues("TxPower", "TMAB33-H500", 60)["StartPower"]);
            Assert.Equal("11", parameters.GetTableValues("TxPower", "TMAB33-K500", 0)["LowPower"]);
            Assert.Null(parameters.GetTableValues("TxPower", "TMAB34-H500", 10));
            Assert.Null(parameters.GetTableValues("NoSuchTable", "TMAB33-H500", 10));

            // The supported-hardware check 029 makes for a connected radio, Except included.
            Func<string, uint, bool> supported = (id, version) =>
                parameters.SupportedHardwares.Any(s => new Hardware(id, version, version).IsContainedBy(s));
            Assert.True(supported("TMAB33-H500", 99));
            Assert.False(supported("TMAB33-H500", 100));
            Assert.False(supported("TMAB33-H501", 5));
        }

        [Fact]
        public void BadValueIsCaughtWithTableAndParameterNamed()
        {
            var result = new XmlCalibrationParameters().Load(ExampleWith(">12<", ">twelve<"));

            Assert.False(result.Successful);
            Assert.Contains("TxPower", result.ErrorMessage);
            Assert.Contains("LowPower", result.ErrorMessage);
            Assert.Contains("Value invalid for type Integer: 'twelve'", result.ErrorMessage);
        }

        [Fact]
        public void BuiltFileReadsBackAsGeneratedParametersEqualToTheManifest()
        {
            var manifest = new XmlCalibrationParameters();
            Assert.True(manifest.Load(ExampleFile()).Successful);
            string built = Path.Combine(_dir, "built.dat");
            manifest.Write(built);

            var generated = new XmlCalibrationParameters();
            using (var reader = new StringReader(File.ReadAllText(built)))
            {
                var result = generated.LoadFromGeneratedParameters(reader);
                Assert.True(result.Successful, result.ErrorMessage);
            }

            Assert.True(generated.UsingGeneratedXml);
            Assert.Equal("1.0.0", generated.ParametersVersion);
            Assert.True(generated.SupportedHardwares.Equals(manifest.SupportedHardwares));
            Assert.Equal(manifest.GetTableValues("TxPower", "TMAB33-H500", 60), generated.GetTableValues("TxPower", "TMAB33-H500", 60));
            // A manifest is not generated parameters, and the other way round.
            Assert.False(generated.LoadFromGeneratedParameters(new StringReader(File.ReadAllText(ExampleFile()))).Successful);
            Assert.Contains("is not a manifest", new XmlCalibrationParameters().Load(built).ErrorMessage);
        }

        [Fact]
        public void StructuralErrorsAreReported()
        {
            Func<string, string, string> errorOf = (from, to) =>
            {
                var result = new XmlCalibrationParameters().Load(ExampleWith(from, to));
                Assert.False(result.Successful);
                return result.ErrorMessage;
            };

            // Overlapping supported hardware, and an Except outside its hardware.
            Assert.Contains("Hardware IDs TMAB33 and TMAB33-K5 are overlapping",
                errorOf("<Hardware ID=\"TMAB33-K5\" VersionStart=\"0\" VersionStop=\"99\" />", "<Hardware ID=\"TMAB33-K5\" /><Hardware ID=\"TMAB33\" />"));
            Assert.Contains("Except TMAB34-H501 not contained by parent hardware TMAB33-H5", errorOf("TMAB33-H501", "TMAB34-H501"));
            // Value ranges overlapping within one parameter, and a gap in the supported versions.
            Assert.Contains("has overlapping version numbers 40-99 and 0-49", errorOf("VersionStart=\"50\"", "VersionStart=\"40\""));
            Assert.Contains("Hardware TMAB33-H5 versions 50-59 have not been specified", errorOf("VersionStart=\"50\"", "VersionStart=\"60\""));
            // Pointers: missing and circular destinations.
            Assert.Contains("Pointer destination does not exist", errorOf("Name=\"LowPower\" />", "Name=\"NoPower\" />"));
            Assert.Contains("Circular pointer not allowed",
                errorOf("<Value ID=\"TMAB33-K5\">11</Value>", "<Pointer ID=\"TMAB33-K5\" Name=\"StartPower\" />"));
            // Tables and definitions must agree.
            Assert.Contains("Table TxPower parameter Tolerance is defined in table definitions but not in calibration tables",
                errorOf("<Parameter Name=\"Tolerance\">", "<Parameter Name=\"Tolerances\">"));
        }
    }
}
