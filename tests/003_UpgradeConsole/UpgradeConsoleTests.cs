using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.UpgradeApplication.UserInterface.Console;
using Garteno.UpgradeApplication.UserInterface.Facade;
using Stubs.UpgradeRadio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The console upgrade tool (003) through its CommandLineInterface and the real facade, against
    /// the stand-in radio on a loopback port.
    /// </summary>
    public class UpgradeConsoleTests : IDisposable
    {
        private const string Password = "secret";

        private readonly List<RadioServer> _servers = new List<RadioServer>();
        private readonly List<string> _files = new List<string>();

        public void Dispose()
        {
            _servers.ForEach(s => s.Dispose());
            _files.ForEach(File.Delete);
        }

        /// <summary>
        /// A radio with a hardware id, a radio application (QMABF) and a boot code (QMABB, whose
        /// loading needs the key of group BOOT, the MD5 of Password), and a system configuration
        /// table area; when locked, the table needs the key of group GRP1 and the application
        /// reports that group. With hardwareIdAuthorised it also authorises its hardware id (TMAB).
        /// </summary>
        private RadioServer StartRadio(bool locked = false, bool hardwareIdAuthorised = false)
        {
            var key = string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(Password)).Select(b => b.ToString("X2")));
            var holds = @"{ 'serialNumber': 123456, 'devices': [ { 'networkId': 0, 'deviceId': 1,
    'flash': [ { 'start': '0x0000', 'blockSize': 4096, 'blocks': 3 }, { 'start': '0x3000', 'blockSize': 8192, 'blocks': 3 } ],
    'components': [ { 'address': '0x0000', 'id': 'TMAB12_01' }, { 'address': '0x1000', 'id': 'QMABB01_R1.00' },
                    { 'address': '0x3000', 'id': 'QMABF00_R1.00'" + (locked ? ", 'algorithmId': 1, 'groupId': 'GRP1'" : "") + @" } ],
    'authorisations': [ " + (hardwareIdAuthorised ? "{ 'qcode': 'TMAB' }, " : "") + @"{ 'qcode': 'QMABF' }, { 'qcode': 'QMABB', 'groupId': 'BOOT', 'key': 'KEY' },
                        { 'qcode': 'SCT'" + (locked ? ", 'groupId': 'GRP1', 'algorithmId': 1, 'key': 'KEY'" : "") + @" } ],
    'sct': { 'start': '0x7000', 'module': 'SCT0' } } ] }";
            var server = new RadioServer(new Radio(Holdings.Parse(holds.Replace("KEY", key))), 0);
            _servers.Add(server);
            return server;
        }

        private static int Run(out string output, params string[] args)
        {
            var saved = Console.Out;
            var savedError = Console.Error;
            var writer = new StringWriter();
            Console.SetOut(writer);
            Console.SetError(writer);
            try
            {
                using (var facade = new UpgradeApplicationFacade())
                {
                    return new Garteno.UpgradeApplication.UserInterface.Console.CommandLineInterface(args, facade).Execute();
                }
            }
            finally
            {
                Console.SetOut(saved);
                Console.SetError(savedError);
                output = writer.ToString();
            }
        }

        private static int Run(params string[] args)
        {
            string output;
            return Run(out output, args);
        }

        private string SRecordFile(string id, uint address)
        {
            var data = Flash.Cdt(id).Concat(Enumerable.Range(0, 200).Select(i => (byte)i)).ToArray();
            var text = new StringBuilder("MD1_000 \"TMAB12\" 001\n");
            text.AppendLine(Record("S0", 0, Encoding.ASCII.GetBytes(id)));
            for (var offset = 0; offset < data.Length; offset += 32)
            {
                text.AppendLine(Record("S2", address + (uint)offset, data.Skip(offset).Take(32).ToArray()));
            }

            text.AppendLine(Record("S8", 0, new byte[0]));
            var path = Path.Combine(Path.GetTempPath(), id + "_" + Guid.NewGuid().ToString("N") + ".srec");
            File.WriteAllText(path, text.ToString());
            _files.Add(path);
            return path;
        }

        private static string Record(string type, uint address, byte[] data)
        {
            var addressBytes = type == "S0" ? new byte[] { 0, 0 } : new[] { (byte)(address >> 16), (byte)(address >> 8), (byte)address };
            var bytes = new[] { (byte)(addressBytes.Length + data.Length + 1) }.Concat(addressBytes).Concat(data).ToList();
            bytes.Add((byte)~bytes.Sum(b => b));
            return type + string.Concat(bytes.Select(b => b.ToString("X2")));
        }

        private string TempFile()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".tmp");
            _files.Add(path);
            return path;
        }

        [Fact]
        public void UsageAndMissingPortOrBadOptionsGiveTheirExitCodes()
        {
            string output;
            Assert.Equal(1, Run(out output, "-?"));
            Assert.Contains("-LS hw ntid prio", output);
            Assert.Equal(1, Run("-R"));
            Assert.Equal(3, Run("-C", "tcp://127.0.0.1:1", "-M", "/no/such/folder"));
            Assert.Equal(3, Run("-C", "tcp://127.0.0.1:1", "-E"));
        }

        [Fact]
        public void ReportWritesTheConfigurationAndFactoryRowsAsCsv()
        {
            var radio = StartRadio();
            var csv = TempFile();

            Assert.Equal(0, Run("-C", radio.Address, "-R", csv, "-F"));

            var lines = File.ReadAllLines(csv);
            Assert.Equal("Type,Image,Status,Hardware,NTId,Operation Mode", lines[0]);
            Assert.Contains("Radio application programming table,QMABF00_R1.00,OK,Torso,0,Active", lines);
            Assert.Contains(lines, l => l.StartsWith("Flash ID,0000000000000000,OK,Torso"));
        }

        [Fact]
        public void SafeModeLeaveInUpgradeModeAndUnprotectedGate()
        {
            var radio = StartRadio();
            string output;

            Assert.Equal(0, Run(out output, "-C", radio.Address, "-R", "-S", "19200", "-N", "-TRYRAP", "-V"));
            Assert.Contains("Setting LeaveInUpgradeMode to True", output);
            Assert.Equal(RadioMode.BootLoader, radio.Radio.Mode);

            Assert.Equal(7, Run("-C", radio.Address, "-R", "-U"));
            Assert.Equal(0, Run("-C", radio.Address, "-R", "-U", "-ADVANCED", "unprotected"));
        }

        [Fact]
        public void AHardwareIdImageWithoutUnprotectedModeIsUpgradeProtected()
        {
            // The radio would authorise it, but a hardware id only loads in unprotected mode.
            var radio = StartRadio(hardwareIdAuthorised: true);

            Assert.Equal(5, Run("-C", radio.Address, "-I", SRecordFile("TMAB12_02", 0x0000)));
            Assert.Contains("TMAB12_01", radio.Radio.ComponentIds(0, 1));
        }

        [Fact]
        public void UpgradeLoadsImagesAndMissingImageIsInaccessible()
        {
            var radio = StartRadio();

            Assert.Equal(0, Run("-C", radio.Address, "-I", SRecordFile("QMABF00_R1.01", 0x3000)));
            Assert.Contains("QMABF00_R1.01", radio.Radio.ComponentIds(0, 1));

            Assert.Equal(2, Run("-C", radio.Address, "-I", "/no/such/image.srec"));
        }

        [Fact]
        public void EraseNeedsAUniqueQCodeAndTheKeysPassword()
        {
            var radio = StartRadio();

            Assert.Equal(10, Run("-C", radio.Address, "-E", "QMAB"));
            Assert.Equal(0, Run("-C", radio.Address, "-E", "QMABF"));
            Assert.DoesNotContain("QMABF00_R1.00", radio.Radio.ComponentIds(0, 1));

            Assert.Equal(13, Run("-C", radio.Address, "-E", "QMABB"));
            Assert.Equal(12, Run("-C", radio.Address, "-E", "QMABB", "-A", "wrong"));
            Assert.Contains("QMABB01_R1.00", radio.Radio.ComponentIds(0, 1));
            Assert.Equal(0, Run("-C", radio.Address, "-E", "QMABB", "-A", Password));
            Assert.DoesNotContain("QMABB01_R1.00", radio.Radio.ComponentIds(0, 1));
        }

        [Fact]
        public void LoadSystemConfigurationTableWritesTheTable()
        {
            var radio = StartRadio();

            Assert.Equal(0, Run("-C", radio.Address, "-LS", "TMAB", "3", "2"));
            var table = radio.Radio.ReadFlash(0, 1, 0x7000, 10);
            Assert.Equal("SCT:", Encoding.ASCII.GetString(table, 0, 4));
            Assert.Equal(new byte[] { (byte)DeviceType.TmaBody, 3, 2 }, table.Skip(6).Take(3).ToArray());

            Assert.Equal(14, Run("-C", radio.Address, "-LS", "TPXX", "3", "2"));
        }

        [Fact]
        public void LockAndUnlockNeedThePassword()
        {
            var unlocked = StartRadio();
            Assert.Equal(13, Run("-C", unlocked.Address, "-W", "G001"));
            Assert.Equal(0, Run("-C", unlocked.Address, "-W", "G001", "-A", "pw"));
            Assert.Equal("G001", Encoding.ASCII.GetString(unlocked.Radio.ReadFlash(0, 1, 0x7000 + 10, 4)));

            var locked = StartRadio(locked: true);
            Assert.Equal(12, Run("-C", locked.Address, "-D", "-A", "wrong"));
            Assert.Equal(0, Run("-C", locked.Address, "-D", "-A", Password));
            Assert.Equal(new byte[4], locked.Radio.ReadFlash(0, 1, 0x7000 + 10, 4));
        }

        /// <summary>A DSB radio locked with the key of group G001, the MD5 of Password.</summary>
        private RadioServer StartLockedDsbRadio()
        {
            var holdings = Holdings.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dsb-radio.json"));
            var key = string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(Password)).Select(b => b.ToString("X2")));
            holdings.Keys.Add(new KeyHolding { AlgorithmId = (byte)AlgorithmId.HmacSha256, KeyId = "G001", Key = key });
            var radio = new RadioServer(new Radio(holdings), 0);
            _servers.Add(radio);
            return radio;
        }

        [Fact]
        public void LockedDsbRadioIsUnlockedWithItsKey()
        {
            var radio = StartLockedDsbRadio();

            Assert.Equal(0, Run("-C", radio.Address, "-D", "-A", Password));
            Assert.Empty(radio.Radio.KeyIds);
        }

        [Fact]
        public void LockedDsbRadioRefusesAWrongPassword()
        {
            var radio = StartLockedDsbRadio();
            string output;

            Assert.Equal(12, Run(out output, "-C", radio.Address, "-D", "-A", "wrong"));
            Assert.Contains("Failed to unlock terminal. (G001)", output);
            Assert.Equal(output.IndexOf("Failed to unlock terminal. (G001)"), output.LastIndexOf("Failed to unlock terminal. (G001)"));
            Assert.Equal(new[] { "G001" }, radio.Radio.KeyIds);
        }

        [Fact]
        public void AmbiguousEraseQCodeStopsTheTableAndWrongPasswordIsReported()
        {
            var radio = StartRadio();
            Assert.Equal(10, Run("-C", radio.Address, "-E", "QMAB", "-LS", "TMAB", "3", "2"));
            Assert.NotEqual("SCT:", Encoding.ASCII.GetString(radio.Radio.ReadFlash(0, 1, 0x7000, 4)));

            // The boot code's key refuses the password; locking afterwards does not excuse that.
            Assert.Equal(12, Run("-C", radio.Address, "-E", "QMABB", "-W", "G001", "-A", "wrong"));
            Assert.Contains("QMABB01_R1.00", radio.Radio.ComponentIds(0, 1));
        }
    }
}
