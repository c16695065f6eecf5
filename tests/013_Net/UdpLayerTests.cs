using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Garteno.Net;
using Xunit;

namespace Tests
{
    public class UdpLayerTests
    {
        private static IPEndPoint FreeLoopbackEndPoint()
        {
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                return (IPEndPoint)probe.Client.LocalEndPoint;
            }
        }

        [Fact]
        public void UdpLayersExchangeAPacketOnLoopback()
        {
            using (var a = new UdpLayer(FreeLoopbackEndPoint()))
            using (var b = new UdpLayer(FreeLoopbackEndPoint()))
            {
                UdpPacket received = null;
                var arrived = new ManualResetEventSlim();
                a.PacketHandler += (s, e) => { received = e.Packet; arrived.Set(); };
                a.Open();
                b.Open();

                b.Send(new UdpPacket(new IPEndPoint(IPAddress.Loopback, a.ListenPort), new byte[] { 1, 2, 3 }));

                Assert.True(arrived.Wait(TimeSpan.FromSeconds(5)));
                Assert.Equal(new byte[] { 1, 2, 3 }, received.Data);
                Assert.Equal(b.ListenPort, received.RemoteEndPoint.Port);
            }
        }

        [Fact]
        public void UdpLayerRefusesPacketsItCannotSend()
        {
            using (var layer = new UdpLayer(FreeLoopbackEndPoint()))
            {
                var packet = new UdpPacket(new IPEndPoint(IPAddress.Loopback, layer.ListenPort), new byte[] { 1 });
                Assert.Throws<InvalidOperationException>(() => layer.Send(packet));

                layer.Open();
                Assert.Throws<ArgumentException>(() => layer.Send(new UdpPacket { Data = new byte[] { 1 } }));

                layer.Dispose();
                Assert.Throws<ObjectDisposedException>(() => layer.Send(packet));
            }
        }

    }
}
