using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Garteno.Protocols.UpgradeApplication;
using Garteno.Protocols.UpgradeApplication.Products;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.Utilities.Standard;
using Stubs.UpgradeRadio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The upgrade commander built by the factory, against the stand-in radio on a loopback port.
    /// </summary>
    public class UpgradeApplicationTests : IDisposable
    {
        private const string RadioHolds = @"{
  'serialNumber': 4711,
  'devices': [ {
    'networkId': 0, 'deviceId': 1,
    'flash': [ { 'start': '0x0000', 'blockSize': 4096, 'blocks': 2 },
               { 'start': '0x2000', 'blockSize': 8192, 'blocks': 3 } ],
    'components': [ { 'address': '0x0000', 'id': 'TMAB12_01' },
                    { 'address': '0x2000', 'id': 'QMABF00_R1.00' } ],
    'authorisations': [ { 'qcode': 'QMABF' },
                        { 'qcode': 'QMABB', 'groupId': 'BOOT', 'key': '0F1E2D3C4B5A69788796A5B4C3D2E1F0' } ]
  } ]
}";

        private readonly RadioServer _server;
        private readonly IUpgradeApplicationCommander _commander;
        private readonly List<IDevice> _reported = new List<IDevice>();
        private readonly List<string> _files = new List<string>();

        public UpgradeApplicationTests()
        {
            _server = new RadioServer(new Radio(Holdings.Parse(RadioHolds)), 0);
            _commander = new UpgradeApplicationCommanderFactory().Build(_server.Address);
            _commander.ReportConfigurationResult += (s, e) => { lock (_reported) { _reported.Clear(); _reported.AddRange(e.Data); } };
        }

        public void Dispose()
        {
            _commander.Dispose();
            _server.Dispose();
            _files.ForEach(File.Delete);
        }

        private IList<string> ReportedIds()
        {
            lock (_reported)
            {
                return _reported.SelectMany(d => d.Configuration).Select(c => c.Id).ToList();
            }
        }

        /// <summary>
        /// An S-record file for the radio's memory device 1 (TMAB12) holding a component whose code
        /// definition table starts the flash block at address.
        /// </summary>
        private string SRecordFile(string id, uint address, byte[] payload)
        {
            var data = Flash.Cdt(id).Concat(payload).ToList();
            if (data.Count % 2 != 0) data.Add(0);
            var text = new StringBuilder();
            text.AppendLine(Record("S0", new byte[] { 0, 0 }.Concat(Encoding.ASCII.GetBytes(id)).ToArray()));
            text.AppendLine("MD1_000 \"TMAB12\" 001");
            for (var offset = 0; offset < data.Count; offset += 32)
            {
                var chunk = data.Skip(offset).Take(32);
                var at = address + (uint)offset;
                text.AppendLine(Record("S2", new[] { (byte)(at >> 16), (byte)(at >> 8), (byte)at }.Concat(chunk).ToArray()));
            }
            text.AppendLine(Record("S8", new byte[] { 0, 0, 0 }));
            var path = Path.Combine(Path.GetTempPath(), id + "_" + Guid.NewGuid().ToString("N") + ".srec");
            File.WriteAllText(path, text.ToString());
            _files.Add(path);
            return path;
        }

        internal static string Record(string type, byte[] body)
        {
            var bytes = new List<byte> { (byte)(body.Length + 1) };
            bytes.AddRange(body);
            bytes.Add((byte)(0xFF - (bytes.Sum(b => b) & 0xFF)));
            return type + string.Concat(bytes.Select(b => b.ToString("X2")));
        }

        [Fact]
        public void ReportConfiguration_ListsTheComponentsTheRadioHolds()
        {
            _commander.ReportConfiguration();

            Assert.Equal(new[] { "TMAB12_01", "QMABF00_R1.00" }, ReportedIds());
            var device = _reported.Single();
            Assert.Equal(1, device.Id);
            Assert.Equal("TMAB12_01", device.HardwareId);
            Assert.Equal(RadioMode.LoginPrompt, _server.Radio.Mode);
        }
    

        [Fact]
        public void Upload_WritesTheImageIntoFlash_AndTheNextReportListsIt()
        {
            var payload = Enumerable.Range(0, 1200).Select(i => (byte)(i * 7)).ToArray();
            _commander.Upload(SRecordFile("QMABF00_R2.00", 0x4000, payload));

            var image = Flash.Cdt("QMABF00_R2.00").Concat(payload).ToArray();
            Assert.Equal(image, _server.Radio.ReadFlash(0, 1, 0x4000, image.Length));
            Assert.Equal("R2.00", _commander.LastLoadedVersion);

            _commander.ReportConfiguration();
            Assert.Equal(new[] { "TMAB12_01", "QMABF00_R1.00", "QMABF00_R2.00" }, ReportedIds());
        }
    

        [Fact]
        public void EraseImages_ErasesTheBlockOfTheComponent()
        {
            _commander.ReportConfiguration();
            var device = _reported.Single();
            var component = device.Configuration.Single(c => c.Id == "QMABF00_R1.00");

            _commander.EraseImages(new ErasableConfigurationCollection { new Pair<IDevice, IProductFirmwareComponent>(device, component) });

            Assert.Equal(Enumerable.Repeat((byte)0xFF, 8192), _server.Radio.ReadFlash(0, 1, 0x2000, 8192));
            Assert.Equal(new[] { "TMAB12_01" }, ReportedIds());
        }
    

        [Fact]
        public void Upload_OfAnImageTheRadioHoldsUnderAKey_IsRefusedForAWrongKeyResponse()
        {
            string keyGroup = null;
            _commander.RequestEncryptionKey += (s, e) => { keyGroup = e.GroupId; e.EncryptionKey = new byte[16]; };
            var skipped = new List<string>();
            var reported = new ManualResetEvent(false);
            _commander.ReportSkippedComponents += (s, e) => { skipped.AddRange(e.Unauthorised); reported.Set(); };

            _commander.Upload(SRecordFile("QMABB01_R2.00", 0x6000, new byte[64]));

            Assert.Equal("BOOT", keyGroup);
            Assert.True(reported.WaitOne(5000));
            Assert.Equal(new[] { "QMABB01_R2.00" }, skipped);
            Assert.All(_server.Radio.ReadFlash(0, 1, 0x6000, 8192), b => Assert.Equal(0xFF, b));
        }

        [Fact]
        public void IsDspQCode_TakesTheDocumentedDspCodes()
        {
            Assert.True(QCodeHelper.IsDspQCode("V700_A00_R330"));
            Assert.True(QCodeHelper.IsDspQCode("V700_E_R331"));
            Assert.False(QCodeHelper.IsDspQCode("QMABF00_R1.00"));
        }

        [Fact]
        public void ReportConfiguration_TimesOutWhenTheRadioStopsAnswering()
        {
            // The radio goes quiet once logged in, when the uploader starts its report.
            _commander.UploadProgressUpdate += (s, e) => { if (s != _commander) _server.Radio.Answering = false; };

            Assert.Throws<TimeoutException>(() => _commander.ReportConfiguration());
        }

        [Fact]
        public void WaitOnReset_AfterACancelledPowerCycle_StillWaitsForTheRadio()
        {
            using (var wrapper = new Garteno.Utilities.Full.IO.TcpSerialWrapper("127.0.0.1", _server.Port))
            using (var login = new LoginCommander(new Garteno.Terminals.LoginManager.LoginFactory(), wrapper, null, true))
            {
                // The user cancels the power cycle while the wait is running.
                var powerCycle = new ManualPowerCycleManager();
                var wait = login.BeginWaitOnReset(Garteno.Protocols.UpgradeApplication.Commander.PacketTimer.NormalResponse, powerCycle);
                Thread.Sleep(500);
                powerCycle.Cancel();
                login.EndWaitOnReset(wait);

                // The radio stays in normal operation and shows no prompt, so the next wait times out.
                Assert.Throws<TimeoutException>(() => login.WaitOnReset(Garteno.Protocols.UpgradeApplication.Commander.PacketTimer.NormalResponse));
            }
        }
    }

    /// <summary>
    /// The upgrade commander against a stand-in radio of the test's own (a DSB radio, a radio without
    /// a TMA hardware id). (A class of its own: commanders alive at the same time share the DSB
    /// objects of the one composition root.)
    /// </summary>
    public class DsbUpgradeApplicationTests
    {
        [Fact]
        public void DsbRadio_ReportsItsDevices_AndTakesAKeyChange()
        {
            const string dsbRadio = @"{ 'serialNumber': 99, 'dsb': true, 'entityId': 257,
  'otapDevices': [ { 'hardwareId': 'TMAB22', 'packageName': 'QMABP00_R3.00', 'serialNumber': 12345, 'bundleId': '01020304' } ] }";
            using (var server = new RadioServer(new Radio(Holdings.Parse(dsbRadio)), 0))
            using (var commander = new UpgradeApplicationCommanderFactory().Build(server.Address))
            {
                IDevice device = null;
                commander.ReportConfigurationResult += (s, e) => device = e.Data.Single();

                commander.ReportConfiguration();
                Assert.Equal(new[] { "TMAB22", "QMABP00_R3.00" }, device.Configuration.Select(c => c.Id));
                Assert.Equal(12345u, device.SerialNumber);

                commander.ApplyOptions(new ChangeKey { AlgorithmId = AlgorithmId.Sep, KeyId = "FLT1", Key = new byte[16] });
                Assert.Equal(new[] { "FLT1" }, server.Radio.KeyIds);

                commander.ReportConfiguration();
                Assert.All(device.Configuration, c => Assert.Equal("FLT1", c.GroupId));
            }
        }

        [Fact]
        public void Upload_OfAPackage_TakesTheShortRadioCodeForTheLongOneTheRadioReports()
        {
            // No TMA hardware id, so the package's components are checked against the radio's.
            const string holds = @"{ 'serialNumber': 4712, 'devices': [ { 'networkId': 0, 'deviceId': 1,
    'flash': [ { 'start': '0x0000', 'blockSize': 16384, 'blocks': 2 } ],
    'components': [ { 'address': '0x0000', 'id': 'QMABF001_R1.00' } ], 'authorisations': [ { 'qcode': 'QMABF' } ] } ] }";
            var cdt = Flash.Cdt("QMABF00_R2.00");
            var image = string.Join("\n", UpgradeApplicationTests.Record("S0", new byte[] { 0, 0 }.Concat(Encoding.ASCII.GetBytes("QMABF00_R2.00")).ToArray()),
                "MD1_000 \"QMABF\" 001", UpgradeApplicationTests.Record("S2", new byte[] { 0, 0x40, 0 }.Concat(cdt).ToArray()),
                UpgradeApplicationTests.Record("S8", new byte[] { 0, 0, 0 }));
            var package = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            using (var zip = new Ionic.Zip.ZipFile())
            {
                zip.AddEntry("manifest.xml", "<firmwareApplication id=\"P1\"><programmingDatabaseVersion>1</programmingDatabaseVersion>" +
                                             "<calibrationDatabaseVersion>1</calibrationDatabaseVersion><features /></firmwareApplication>");
                zip.AddEntry("QMABF00_R2.00.srec", image);
                zip.Save(package);
            }

            using (var server = new RadioServer(new Radio(Holdings.Parse(holds)), 0))
            using (var commander = new UpgradeApplicationCommanderFactory().Build(server.Address))
            {
                commander.Upload(package);

                Assert.Equal(cdt, server.Radio.ReadFlash(0, 1, 0x4000, cdt.Length));
            }
            File.Delete(package);
        }
    }
}
