using System.Collections.Generic;
using Garteno.Protocols.Layering;
using Garteno.Protocols.PacketStructure;
using log4net;
using Xunit;

namespace Tests
{
    /// <summary>Bottom of a test stack: keeps what is sent and lets the test deliver packets.</summary>
    internal class WireLayer : Layer<DataPacket>
    {
        public readonly List<byte[]> Sent = new List<byte[]>();
        protected override ILog Log => LogManager.GetLogger(typeof(WireLayer));
        public override void Send(DataPacket packet) { Sent.Add(packet.ToArray()); }
        public void Deliver(byte[] bytes) { Receive(new DataPacket(bytes)); }
    }

    /// <summary>Frames <see cref="SamplePacket"/> into raw data packets and back.</summary>
    internal class SampleLayer : UpperLayer<SamplePacket, DataPacket>
    {
        public SampleLayer(ILayer<DataPacket> lower) : base(lower) { }
        protected override ILog Log => LogManager.GetLogger(typeof(SampleLayer));

        protected override SamplePacket ProcessIncomingPacket(DataPacket received)
        {
            var p = new SamplePacket();
            p.Read(received.Data, 0);
            return p;
        }

        protected override DataPacket ProcessOutgoingPacket(SamplePacket sending)
        {
            return new DataPacket(sending.ToArray());
        }
    }

    internal class SampleStack : ProtocolStack<SamplePacket>
    {
        public SampleStack(ILayer<SamplePacket> top)
        {
            Top = top;
            RaiseEventsOnThreadPool = false;
        }

        protected override ILog Log => LogManager.GetLogger(typeof(SampleStack));
    }

    public class LayeringTests
    {
        private static SamplePacket Sample(uint type)
        {
            var p = new SamplePacket();
            p.Type.Value = type;
            p.Label.Value = "ab".ToCharArray();
            p.Hex.Value = new[] { new HexAsciiByte(1), new HexAsciiByte(2) };
            p.Payload.Value = new byte[] { 1, 2 };
            return p;
        }

        [Fact]
        public void StackPassesPacketsDownAndUp()
        {
            var wire = new WireLayer();
            var stack = new SampleStack(new SampleLayer(wire));
            var received = new List<SamplePacket>();
            stack.PacketHandler += (s, e) => received.Add(e.Packet);

            stack.Open();
            Assert.False(wire.Closed);

            stack.Send(Sample(0x42));
            Assert.Single(wire.Sent);
            Assert.Equal(Sample(0x42).ToArray(), wire.Sent[0]);

            wire.Deliver(wire.Sent[0]);
            Assert.Single(received);
            Assert.Equal(0x42u, received[0].Type.Value);
            Assert.Equal("ab", new string(received[0].Label.Value));

            // A malformed packet from below is dropped at the layer, not passed up or thrown.
            wire.Deliver(new byte[] { 0x42, 0, 9, (byte)'a' });
            Assert.Single(received);

            // Closing the stack closes the layers below; packets arriving then are dropped.
            stack.Close();
            Assert.True(wire.Closed);
            Assert.Throws<System.InvalidOperationException>(() => stack.Send(Sample(1)));
            wire.Deliver(wire.Sent[0]);
            Assert.Single(received);

            stack.Dispose();
            Assert.True(wire.Disposed);
        }

        [Fact]
        public void SequenceNumberWrapsWithinItsRange()
        {
            var seq = new SequenceNumber("seq", 1, 3, 0);
            var seen = new List<uint>();
            for (int i = 0; i < 4; i++)
            {
                seq.Advance();
                seen.Add(seq.Value);
            }

            Assert.Equal(new uint[] { 1, 2, 3, 1 }, seen);
            Assert.True(seq.IsNext(2));
            Assert.Throws<System.ArgumentOutOfRangeException>(() => seq.Value = 4);
            Assert.Equal(1u, seq.Value);
        }
    }
}
