using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Schema;
using Garteno.FirmwareImageParser;
using Garteno.FirmwareImageParser.SRecords;
using Ionic.Zip;
using Xunit;

namespace Tests
{
    public class FirmwareImageParserTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "fip_" + Guid.NewGuid().ToString("N"));

        public FirmwareImageParserTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// One S-record line: type digit, count, address and data bytes, ones-complement checksum.
        /// </summary>
        private static string Record(char type, params byte[] addressAndData)
        {
            var bytes = new List<byte> { (byte)(addressAndData.Length + 1) };
            bytes.AddRange(addressAndData);
            bytes.Add((byte)(0xFF - (bytes.Sum(b => b) & 0xFF)));
            return "S" + type + string.Concat(bytes.Select(b => b.ToString("X2")));
        }

        private static byte[] Header(string id) => new byte[2].Concat(Encoding.ASCII.GetBytes(id)).ToArray();

        private static byte[] S3(uint address, int length, byte first) =>
            new[] { (byte)(address >> 24), (byte)(address >> 16), (byte)(address >> 8), (byte)address }
                .Concat(Enumerable.Range(0, length).Select(i => (byte)(first + i))).ToArray();

        private static string Image(string id, string memoryDevice, string networkId, params string[] dataRecords)
        {
            var lines = new List<string>
            {
                "DB1_  \"DB2_TEST\"",
                "MD1_030   \"" + memoryDevice + "\"   036 000 02000000 00400000  003 REVB",
            };
            if (networkId != null) lines.Add("NTID " + networkId);
            lines.Add(Record('0', Header(id)));
            lines.AddRange(dataRecords);
            lines.Add(Record('5', 0x00, (byte)dataRecords.Length));
            lines.Add(Record('7', 0, 0, 0, 0));
            return string.Join("\r\n", lines) + "\r\n";
        }

        private static IFirmwareComponent[] Parse(string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            using (var stream = new MemoryStream(bytes))
                return new FirmwareComponentFactory().Build(stream, bytes.Length, "image.srec", false)?.ToArray();
        }

        private static string SampleImage() =>
            Image("V700_F00_R330", "UHF0", "03",
                Record('3', S3(0x1000, 16, 0x00)), Record('3', S3(0x1010, 16, 0x10)), Record('3', S3(0x2000, 4, 0xA0)));

        private string Zip(string name, params KeyValuePair<string, byte[]>[] entries)
        {
            var path = Path.Combine(_folder, name);
            using (var zip = new ZipFile())
            {
                foreach (var entry in entries)
                    zip.AddEntry(entry.Key, entry.Value);
                zip.Save(path);
            }
            return path;
        }

        private static KeyValuePair<string, byte[]> Entry(string name, string text) => Entry(name, Encoding.UTF8.GetBytes(text));

        private static KeyValuePair<string, byte[]> Entry(string name, byte[] data) => new KeyValuePair<string, byte[]>(name, data);

        private const string Manifest =
            "<firmwareApplication id=\"PRODUCT1\">" +
            "<programmingDatabaseVersion>12</programmingDatabaseVersion>" +
            "<calibrationDatabaseVersion>7</calibrationDatabaseVersion>" +
            "<features><feature code=\"5\" description=\"Trunking\" id=\"F5\" /><feature><code>9</code><description>GPS</description></feature></features>" +
            "</firmwareApplication>";

        [Fact]
        public void SRecordFile_ReadsHeaderLinesRecordsAndSplitsImages()
        {
            var second = Image("V700_A00_R331", "DSP1", null, Record('3', S3(0x4000, 8, 0x55)));
            var components = Parse(SampleImage() + second);

            Assert.Equal(2, components.Length);
            var image = components[0];
            Assert.Equal("V700_F00_R330", image.Id);
            Assert.Equal("V700_F00", image.QCode);
            Assert.Equal("R330", image.Version);
            Assert.Equal("UHF0", image.MemoryDevices.Single().HardwareType);
            Assert.Equal(36, image.MemoryDevices.Single().Id);
            Assert.Equal(3, image.TargetNetworkId);
            Assert.True(image.IsTerminated);
            Assert.True(image.Validate());

            // Records 0x1000 and 0x1010 follow on; 0x2000 starts a second flash block.
            var blocks = new ContiguousDataBlockFactory().Build(image.SRecords.DataRecords, image.DataWidth).ToArray();
            Assert.Equal(new uint[] { 0x1000, 0x2000 }, blocks.Select(b => b.StartAddress));
            Assert.Equal(new uint[] { 32, 4 }, blocks.Select(b => b.Length));
            Assert.Equal(Enumerable.Range(0, 32).Select(i => (byte)i), blocks[0].SelectMany(d => d.DataPayload));

            // The second image has its own memory device and, without NTID, any network.
            Assert.Equal("V700_A00", components[1].QCode);
            Assert.Equal("DSP1", components[1].MemoryDevices.Single().HardwareType);
            Assert.Equal(FirmwareComponent.AnyNetworkId, components[1].TargetNetworkId);

            // Written back as S2 records, the image reads the same data again.
            var s2 = Encoding.ASCII.GetString(image.SerializeAsS2Format());
            var reread = Parse(s2).Single();
            Assert.All(reread.SRecords.DataRecords, d => Assert.Equal(SRecordType.S2, d.Type));
            Assert.Equal(image.SRecords.DataRecords.SelectMany(d => d.DataPayload), reread.SRecords.DataRecords.SelectMany(d => d.DataPayload));
        }

        [Fact]
        public void Package_WithManifest_GivesProductOfItsSRecords()
        {
            var path = Zip("legacy.zip", Entry("manifest.xml", Manifest), Entry("V700_F00_R330.srec", SampleImage()));

            var archive = new FirmwareArchive(path);

            var product = archive.Products.Single();
            Assert.Equal("PRODUCT1", product.Id);
            Assert.Equal(12, product.ProgrammingDatabaseVersion);
            Assert.Equal(7, product.CalibrationDatabaseVersion);
            Assert.Equal(new[] { 5, 9 }, product.Features.Select(f => f.Code));
            Assert.Equal("GPS", product.Features.Last().Description);
            var component = (IFirmwareComponent)product.Components.Single();
            Assert.Equal("V700_F00_R330", component.Id);
            Assert.Equal("V700_F00_R330.srec", component.FileName);
            Assert.True(component.CameFromArchive);
        }

        [Fact]
        public void V2Package_MatchesBundleAndLegacyProduct_AndRefusesOtherHardware()
        {
            var legacyData = Enumerable.Range(0, 70).Select(i => (byte)i).ToArray();
            var manifest =
                "<package version=\"2\" pkgCode=\"QP00\" pkgCrypto=\"Crypto_A\" pkgVersion=\"001.02\">" +
                "<product id=\"P1\" db_version=\"3\" cal_version=\"4\"><sfes><sfe code=\"1\" description=\"Base\" /></sfes>" +
                "<bundles><bundle platform=\"inaris-3.0\" hwcl=\"50\" id=\"B0B1B2B3B4B5\" vFam=\"2\">" +
                "<variant mask=\"FF00\" match=\"1200\" /><component name=\"V700_F00_R330\" hash=\"C0FFEE01\" /></bundle></bundles>" +
                "<legacy><component name=\"V700_F00_R330\" type=\"Radio\"><md hwid=\"UHF0\" dev=\"36\" />" +
                "<data file=\"D47A0001\" address=\"1000\" /></component></legacy>" +
                "</product></package>";
            var path = Zip("v2.ttfp", Entry("manifest.xml", manifest), Entry("B0B1B2B3B4B5", "bundle manifest"),
                Entry("C0FFEE01", new byte[] { 1, 2, 3 }), Entry("D47A0001", legacyData));

            var archive = new FirmwareArchive(path);
            Assert.Equal(2, archive.FormatVersion);
            Assert.Equal("QP00_Crypto_A_001.02", archive.Name);

            var match = archive.FindMatchingBundle("inaris-3.0-uhf", 40, 0x1234, 2);
            Assert.True(match.Successful);
            Assert.Equal(new byte[] { 1, 2, 3 }, match.Result.Components.Single().AllContent);
            Assert.Same(match.Result, archive.FindMatchingBundle(new byte[] { 0xB0, 0xB1, 0xB2, 0xB3 }));

            var refused = archive.FindMatchingBundle("tmx-1.0", 40, 0x1234, 2);
            Assert.False(refused.Successful);
            Assert.Equal(BundleMatch.HardwareMismatch.ToErrorMessage(), refused.ErrorMessage);
            Assert.False(string.IsNullOrEmpty(refused.ErrorMessage));
            Assert.Equal(BundleMatch.VariantMismatch, match.Result.IsMatch("inaris-3.0", 40, 0x3434, 2));

            // The legacy part of the product becomes S-records for the matching hardware only.
            var product = archive.Products.Single();
            Assert.False(product.LegacyMatch("VHF1").Successful);
            Assert.True(product.ConvertToLegacyPackage("UHF0-REVB").Successful);
            var component = product.Components.Single();
            Assert.Equal("UHF0", component.MemoryDevices.Single().HardwareType);
            Assert.Equal(new uint[] { 0x1000, 0x1020, 0x1040 }, component.SRecords.DataRecords.Select(d => d.StartAddress));
            Assert.Equal(legacyData, component.SRecords.DataRecords.SelectMany(d => d.DataPayload));
            Assert.All(component.SRecords, r => Assert.True(r.Validate()));
        }

        [Fact]
        public void BadInput_IsRefused()
        {
            // A flipped checksum byte makes the whole file invalid.
            var good = Record('3', S3(0x1000, 4, 0));
            var bad = good.Substring(0, good.Length - 2) + (Convert.ToByte(good.Substring(good.Length - 2), 16) ^ 0x01).ToString("X2");
            Assert.Null(Parse(Image("V700_F00_R330", "UHF0", null, bad)));
            Assert.Null(Parse("not an S-record file\r\n"));
            var badZip = Zip("bad.zip", Entry("manifest.xml", Manifest), Entry("x.srec", Image("V700_F00_R330", "UHF0", null, bad)));
            Assert.Throws<FormatException>(() => new FirmwareArchive(badZip));

            // A manifest without a calibration database version fails the schema.
            var invalid = Manifest.Replace("<calibrationDatabaseVersion>7</calibrationDatabaseVersion>", "");
            var invalidZip = Zip("invalid.zip", Entry("manifest.xml", invalid), Entry("x.srec", SampleImage()));
            Assert.Throws<XmlSchemaValidationException>(() => new FirmwareArchive(invalidZip));

            Assert.Throws<FileNotFoundException>(() => new FirmwareArchive(Path.Combine(_folder, "missing.zip")));
        }

        [Fact]
        public void V2PackageWithoutBundles_ConvertsToLegacyPackage()
        {
            var manifest =
                "<package version=\"2\" pkgCode=\"QP00\" pkgCrypto=\"Crypto_A\" pkgVersion=\"001.02\">" +
                "<product id=\"P1\" db_version=\"3\" cal_version=\"4\"><sfes><sfe code=\"1\" description=\"Base\" /></sfes>" +
                "<legacy><component name=\"V700_F00_R330\" type=\"Radio\"><md hwid=\"UHF0\" dev=\"36\" />" +
                "<data file=\"D47A0001\" address=\"1000\" /></component></legacy>" +
                "</product></package>";
            var path = Zip("v2-legacy.ttfp", Entry("manifest.xml", manifest), Entry("D47A0001", new byte[] { 1, 2, 3 }));

            var product = new FirmwareArchive(path).Products.Single();
            Assert.True(product.ConvertToLegacyPackage().Successful);
            Assert.Equal(1, product.FormatVersion);
            Assert.Equal("V700_F00_R330", product.Components.Single().Id);
        }
    }
}
