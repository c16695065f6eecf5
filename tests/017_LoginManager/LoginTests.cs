using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Garteno.Terminals.LoginManager;
using Garteno.Utilities.Full.IO;
using Garteno.Utilities.Full.IO.Serial;
using log4net;
using Xunit;

namespace Tests
{
    public class LoginTests
    {
        /// <summary>
        /// TestSerialWrapper with the serial port's text members and read timeout: text goes as
        /// ASCII through the same queue, and since the scripted radio answers synchronously, an
        /// empty queue means nothing more will come, which a serial port reports as a timeout.
        /// </summary>
        private sealed class SerialTestWrapper : TestSerialWrapper, ISerialWrapper
        {
            public SerialTestWrapper() : base(LogManager.GetLogger(typeof(LoginTests))) { }

            public new int ReadByte()
            {
                if (BytesToRead == 0) throw new TimeoutException();
                return base.ReadByte();
            }

            public new void Write(string text) => Write(Encoding.ASCII.GetBytes(text), 0, text.Length);

            public new string ReadTo(string value)
            {
                var text = new StringBuilder();
                while (!text.ToString().EndsWith(value))
                    text.Append((char)ReadByte());
                return text.ToString(0, text.Length - value.Length);
            }
        }

        /// <summary>
        /// The far end of a TestSerialWrapper pair, answering each byte from a script that may
        /// change as the radio changes mode; bytes without an answer get silence.
        /// </summary>
        private static SerialTestWrapper ScriptedRadio(Func<byte, byte[]> script, List<byte> received)
        {
            var host = new SerialTestWrapper { BaudRate = 19200 };
            var radio = new SerialTestWrapper { ReceiveSerialWrapper = host };
            host.ReceiveSerialWrapper = radio;
            radio.DataReceived += (s, e) =>
            {
                var data = new byte[radio.BytesToRead];
                radio.Read(data, 0, data.Length);
                foreach (var b in data)
                {
                    received.Add(b);
                    var reply = script(b);
                    if (reply != null)
                        radio.Write(reply, 0, reply.Length);
                }
            };
            return host;
        }

        [Fact]
        public void UpgradeMode_LogsInAfterResetAndWithoutReset()
        {
            var received = new List<byte>();
            var port = ScriptedRadio(b =>
                b == '^' ? new[] { (byte)'v' } :
                b == '!' || b == 0x40 ? new byte[] { 0x7E } :   // a DSB radio ends with 0x7E
                null, received);

            using (var login = new LoginFactory().CreateLogin<UpgradeMode>(port))
            {
                // Not yet in upgrade mode, the radio ignores the null command at each rate probed;
                // it is then reset with '^' and answers 'v', and '!' enters upgrade mode.
                var response = login.LoginToDevice();
                Assert.Equal(new byte[] { (byte)'v', 0x7E }, response);
                Assert.Equal(new byte[] { (byte)'^', (byte)'!' }, received.Where(b => b == '^' || b == '!'));
                Assert.Equal(3, received.Count(b => b == 0xC7));
                Assert.Equal(19200, port.BaudRate);

                // As 016 does after the radio has already been woken.
                received.Clear();
                login.LoginWithoutReset();
                Assert.Equal(new[] { (byte)'!' }, received);

                // Migration: reset with '^', wait for 'v', enter with 0x40.
                received.Clear();
                Assert.True(login.TrySwitchMode(new MigrationUpgradeMode()));
                Assert.Equal(new byte[] { (byte)'^', 0x40 }, received);
            }
        }

        [Fact]
        public void ProgrammingMode_LogsIn()
        {
            var received = new List<byte>();
            var inProgrammingMode = false;
            var port = ScriptedRadio(b =>
            {
                if (b == '^') { inProgrammingMode = false; return new[] { (byte)'v' }; }
                if (b == '#') { inProgrammingMode = true; return new[] { (byte)'>' }; }
                return b == '\r' && inProgrammingMode ? new[] { (byte)'>' } : null;
            }, received);

            using (var login = new LoginFactory().CreateLogin<ProgrammingMode>(port))
            {
                Assert.Equal(new[] { (byte)'v' }, login.LoginToDevice());
                Assert.Equal("^#", Encoding.ASCII.GetString(received.Where(b => b != '\r').ToArray()));
                // Logged in, the radio answers the null command, so no reset is needed again.
                Assert.True(login.Mode.AlreadyActive(login.SerialPort));
                Assert.Empty(login.LoginToDevice());
            }
        }

        [Fact]
        public void RadioDetector_SendsResetsUntilRadioAnswersThenActivatesMode()
        {
            var received = new List<byte>();
            var port = ScriptedRadio(b =>
                b == '^' && received.Count(r => r == '^') >= 2 ? new[] { (byte)'v' } :   // wakes on the second reset
                b == '!' ? new byte[] { 0x7E } : null, received);

            using (var detector = new RadioDetector(port, new UpgradeMode()))
            {
                var result = detector.BeginConnecting(null, null);
                Assert.True(result.AsyncWaitHandle.WaitOne(5000));
                detector.EndConnecting(result);
                Assert.Equal(new byte[] { (byte)'^', (byte)'^', (byte)'!' }, received);
            }
        }

        [Fact]
        public void Login_OverTcp_TimesOutWhenRadioIsSilent()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                var wrapper = new TcpSerialWrapper(IPAddress.Loopback.ToString(), ((IPEndPoint)listener.LocalEndpoint).Port);
                using (var login = new LoginFactory().CreateLogin<UpgradeMode>(wrapper))
                using (var radio = listener.AcceptTcpClient())
                {
                    // At 9600 the radio is not probed and gets 2 s to answer the reset.
                    wrapper.BaudRate = 9600;
                    var started = DateTime.UtcNow;
                    Assert.Throws<TimeoutException>(() => login.LoginToDevice());
                    Assert.True(DateTime.UtcNow - started >= TimeSpan.FromSeconds(1.5));
                    Assert.Equal('^', radio.GetStream().ReadByte());
                }
                wrapper.Dispose();
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
