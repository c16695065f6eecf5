using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Garteno.DirectSerialBearer;
using Garteno.DirectSerialBearer.Messages;
using Garteno.Protocols.Layering;
using Garteno.Utilities.Full.IO.Serial;
using log4net;
using Xunit;

namespace Tests
{
    public class DirectSerialBearerTests
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(DirectSerialBearerTests));

        /// <summary>
        /// Two TestSerialWrappers wired to each other: Pc is the port the DSB code uses, Radio the
        /// far end.
        /// </summary>
        private static (TestSerialWrapper Pc, TestSerialWrapper Radio) SerialPair()
        {
            var pc = new TestSerialWrapper(Log) { BaudRate = 19200 };
            var radio = new TestSerialWrapper(Log) { BaudRate = 19200 };
            pc.ReceiveSerialWrapper = radio;
            radio.ReceiveSerialWrapper = pc;
            return (pc, radio);
        }

        private static bool WaitFor(Func<bool> condition, int milliseconds = 3000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.UtcNow > end)
                {
                    return false;
                }

                Thread.Sleep(10);
            }

            return true;
        }

        [Fact]
        public void Frame_IsEscapedEndsWithFlagCarriesCrc_AndCorruptFrameIsDropped()
        {
            var (pc, radio) = SerialPair();
            var written = new List<byte>();
            radio.DataReceived += (s, e) =>
            {
                var buffer = new byte[radio.BytesToRead];
                radio.Read(buffer, 0, buffer.Length);
                written.AddRange(buffer);
            };

            var received = new BlockingCollection<DsbMessage>();
            using (var layer = new DsbLayer(pc))
            {
                layer.PacketHandler += (s, e) => received.Add(e.Packet);
                layer.Open();

                var payload = new byte[] { 0x7E, 0x01, 0x7D, 0x02 };
                layer.Send(new PayloadMessage(Protocol.Otap2) { Payload = payload });

                // Protocol, the escaped payload, the CRC, then the end flag.
                var frame = written.ToArray();
                Assert.Equal(DsbFraming.EndOfFrame, frame.Last());
                Assert.Equal(1, frame.Count(b => b == DsbFraming.EndOfFrame));
                Assert.Equal(new byte[] { 0x05, 0x7D, 0x5E, 0x01, 0x7D, 0x5D, 0x02 }, frame.Take(7).ToArray());

                var message = new DsbFrameDecoder().Add(frame, 0, frame.Length).Single();
                Assert.True(DsbMessage.ValidateChecksum(message));
                var parsed = (PayloadMessage)new DsbMessageFactory().Parse(message).Result;
                Assert.Equal(Protocol.Otap2, parsed.TargetProtocol);
                Assert.Equal(payload, parsed.Payload);

                // One bit flipped in the body: the layer drops the frame and keeps going.
                var corrupt = (byte[])frame.Clone();
                corrupt[3] ^= 0x10;
                layer.UseSerialWrapper(_ => radio.Write(corrupt, 0, corrupt.Length));
                Assert.False(received.TryTake(out _, 300));

                layer.UseSerialWrapper(_ => radio.Write(frame, 0, frame.Length));
                Assert.True(received.TryTake(out var echoed, 3000));
                Assert.Equal(payload, ((PayloadMessage)echoed).Payload);
            }
        }

        /// <summary>
        /// Answers as a radio does, synchronously inside the PC's write: capability with its own,
        /// set-up with a confirmation at the new speed, heartbeats with heartbeats, and an OTAP
        /// payload with the payload reversed.
        /// </summary>
        private class ScriptedRadio
        {
            private readonly TestSerialWrapper _port;
            private readonly DsbFrameDecoder _decoder = new DsbFrameDecoder();

            public ScriptedRadio(TestSerialWrapper port)
            {
                _port = port;
                _port.DataReceived += OnData;
            }

            public bool Silent { get; set; }
            public List<DsbMessage> Received { get; } = new List<DsbMessage>();
            public LinkSetUp SetUp { get; private set; }

            private void OnData(object sender, EventArgs e)
            {
                var buffer = new byte[_port.BytesToRead];
                _port.Read(buffer, 0, buffer.Length);
                foreach (var frame in _decoder.Add(buffer, 0, buffer.Length))
                {
                    Assert.True(DsbMessage.ValidateChecksum(frame));
                    Handle(frame);
                }
            }

            private void Handle(byte[] frame)
            {
                if ((Protocol)frame[0] == Protocol.Otap2)
                {
                    var payload = (PayloadMessage)new DsbMessageFactory().Parse(frame).Result;
                    Received.Add(payload);
                    Reply(new PayloadMessage(Protocol.Otap2) { Payload = payload.Payload.Reverse().ToArray() });
                    return;
                }

                switch ((MessageCode)frame[1])
                {
                    case MessageCode.LinkCapability:
                        Received.Add(new DsbMessageFactory().Parse(frame).Result);
                        // Version 1, may time out, up to 460800, 512-byte messages.
                        var capability = new LinkCapability();
                        capability.Read(new byte[] { 0x00, 0x01, 0x02, 0x01, 0x02, 0x00, 0x00, 0x00 }, 0);
                        Reply(capability);
                        break;
                    case MessageCode.LinkSetUp:
                        SetUp = new LinkSetUp();
                        SetUp.Read(frame, 0);
                        Received.Add(SetUp);
                        _port.BaudRate = SetUp.Speed.ToBaudRate();
                        Reply(new LinkConfirmation());
                        break;
                    case MessageCode.HeartBeat:
                        Reply(new HeartBeat());
                        break;
                    default:
                        Received.Add(new DsbMessageFactory().Parse(frame).Result);
                        break;
                }
            }

            private void Reply(DsbMessage message)
            {
                if (!Silent)
                {
                    var frame = DsbFraming.Encode(message.ToArray());
                    _port.Write(frame, 0, frame.Length);
                }
            }
        }

        [Fact]
        public void Link_IsSetUpWithRadio_CarriesPayloadsBothWays_AndDisconnectsTo19200()
        {
            var (pc, radioPort) = SerialPair();
            var radio = new ScriptedRadio(radioPort);
            using (var layer = new DsbLayer(pc))
            using (var manager = new DsbStateManager(layer) { OverrideMaxSpeed = LinkSpeed.Baud115200 })
            {
                var speeds = new List<LinkSpeed>();
                var payloads = new BlockingCollection<PayloadMessage>();
                manager.ActiveLinkSpeedChanged += (s, e) => speeds.Add(e.Data);
                manager.PayloadMessageReceived += (s, e) => payloads.Add(e.Data);

                Assert.True(layer.IsDsbActive());

                manager.Connect();
                Assert.True(WaitFor(() => manager.State == DsbState.Connected));

                // The radio offers 460800; the override caps the link at 115200.
                Assert.Equal(LinkSpeed.Baud115200, radio.SetUp.Speed);
                Assert.Equal(512u, radio.SetUp.MaxMessageSize);
                Assert.Equal(LinkSpeed.Baud115200, manager.NegotiatedLinkSpeed);
                Assert.Equal(115200, pc.BaudRate);
                Assert.Equal(new[] { LinkSpeed.Baud115200 }, speeds.ToArray());
                Assert.Equal(509u, manager.MaxPacketPayload);

                manager.SendMessage(new PayloadMessage(Protocol.Otap2) { Payload = new byte[] { 1, 2, 3 } });
                Assert.Equal(new byte[] { 1, 2, 3 }, ((PayloadMessage)radio.Received.Last()).Payload);
                Assert.True(payloads.TryTake(out var fromRadio, 3000));
                Assert.Equal(new byte[] { 3, 2, 1 }, fromRadio.Payload);

                manager.Disconnect();
                Assert.IsType<Disconnect>(radio.Received.Last());
                Assert.Equal(DsbState.Disconnected, manager.State);
                Assert.Equal(19200, pc.BaudRate);
                Assert.Throws<InvalidOperationException>(() => manager.SendMessage(new PayloadMessage(Protocol.Otap2)));
            }
        }

        [Fact]
        public void Link_ReportsTimeout_WhenRadioStopsAnswering()
        {
            var (pc, radioPort) = SerialPair();
            var radio = new ScriptedRadio(radioPort);
            using (var layer = new DsbLayer(pc) { ProbeTimeout = 200 })
            using (var manager = new DsbStateManager(layer) { HeartBeatInterval = 100, LinkTimeout = 300, CapabilityRetryInterval = 100, CapabilityAttempts = 2 })
            {
                var errors = new BlockingCollection<Exception>();
                manager.ErrorOccurred += (s, e) => errors.Add(e.Data);

                manager.Connect();
                Assert.True(WaitFor(() => manager.State == DsbState.Connected));

                // Heartbeats go unanswered: the link is dropped with a timeout.
                radio.Silent = true;
                Assert.True(errors.TryTake(out var lost, 3000));
                Assert.IsType<TimeoutException>(lost);
                Assert.True(WaitFor(() => manager.State == DsbState.Disconnected));
                Assert.Equal(19200, pc.BaudRate);
                Assert.False(layer.IsDsbActive());

                // A silent radio at set-up: two capability attempts, then a timeout.
                manager.Connect();
                Assert.True(errors.TryTake(out var noAnswer, 3000));
                Assert.IsType<TimeoutException>(noAnswer);
                Assert.Equal(2, radio.Received.OfType<LinkCapability>().Count() - 1);
                Assert.True(WaitFor(() => manager.State == DsbState.Disconnected));
            }
        }
    }
}
