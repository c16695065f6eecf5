using System;
using System.Net;
using System.Net.Sockets;
using Garteno.Utilities.Full.IO;
using Garteno.Utilities.Full.IO.Serial;
using log4net;
using Xunit;

namespace Tests
{
    public class UtilitiesFullSerialWrapperTests
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(UtilitiesFullSerialWrapperTests));

        [Fact]
        public void TestSerialWrapper_PairedInstancesExchangeBytes()
        {
            ISerialWrapper pc = new TestSerialWrapper(Log);
            ISerialWrapper radio = new TestSerialWrapper(Log);
            ((TestSerialWrapper)pc).ReceiveSerialWrapper = (TestSerialWrapper)radio;
            ((TestSerialWrapper)radio).ReceiveSerialWrapper = (TestSerialWrapper)pc;
            var raised = 0;
            radio.DataReceived += (s, e) => raised++;

            pc.Write(new byte[] { 9, 1, 2, 3, 9 }, 1, 3);
            Assert.Equal(1, raised);
            Assert.Equal(3, radio.BytesToRead);
            var buffer = new byte[4];
            Assert.Equal(3, radio.Read(buffer, 1, 3));
            Assert.Equal(new byte[] { 0, 1, 2, 3 }, buffer);

            radio.Write(new byte[] { 0x55 }, 0, 1);
            Assert.Equal(0x55, pc.ReadByte());
            Assert.Equal(0, pc.BytesToRead);
        }

        [Fact]
        public void TestSerialWrapper_ErrorPaths()
        {
            var port = new TestSerialWrapper(Log) { ReceiveSerialWrapper = new TestSerialWrapper(Log) };
            // No partial reads and no waiting: asking for more than is queued throws.
            port.PutDataOnSerialPort(new byte[] { 1 });
            Assert.Throws<ArgumentOutOfRangeException>(() => port.Read(new byte[2], 0, 2));
            Assert.Equal(1, port.ReadByte());
            Assert.Throws<InvalidOperationException>(() => port.ReadByte());
            Assert.Throws<ArgumentOutOfRangeException>(() => port.Write(new byte[2], 1, 2));
            port.Dispose();
            Assert.Throws<ObjectDisposedException>(() => port.BytesToRead);
        }

        [Fact]
        public void TcpSerialWrapper_WritesReadsAndTimesOut()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                var port = ((IPEndPoint)listener.LocalEndpoint).Port;
                ISerialWrapper wrapper = new TcpSerialWrapper(IPAddress.Loopback.ToString(), port);
                Assert.False(wrapper.IsOpen);
                wrapper.Open();
                using (var peer = listener.AcceptTcpClient())
                {
                    var stream = peer.GetStream();
                    wrapper.Write("AT\r");
                    var received = new byte[3];
                    var got = 0;
                    while (got < 3) got += stream.Read(received, got, 3 - got);
                    Assert.Equal(new byte[] { (byte)'A', (byte)'T', (byte)'\r' }, received);

                    stream.Write(new byte[] { 0x10, 0x20, 0x30 }, 0, 3);
                    wrapper.ReadTimeout = 2000;
                    Assert.Equal(0x10, wrapper.ReadByte());
                    var buffer = new byte[2];
                    got = 0;
                    while (got < 2) got += wrapper.Read(buffer, got, 2 - got);
                    Assert.Equal(new byte[] { 0x20, 0x30 }, buffer);

                    // Nothing more is sent: the socket timeout surfaces as TimeoutException.
                    wrapper.ReadTimeout = 200;
                    var error = Assert.Throws<TimeoutException>(() => wrapper.ReadByte());
                    Assert.IsType<SocketException>(error.InnerException);
                    // No push notification over TCP.
                    Assert.Throws<NotSupportedException>(() => wrapper.DataReceived += (s, e) => { });
                }

                wrapper.Close();
                Assert.False(wrapper.IsOpen);
                Assert.Equal(0, wrapper.BytesToRead);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void TcpSerialWrapper_OpenFailsWhenNothingListens()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var wrapper = new TcpSerialWrapper(IPAddress.Loopback.ToString(), port);
            Assert.Throws<SocketException>(() => wrapper.Open());
            Assert.False(wrapper.IsOpen);
        }

        [Fact]
        public void TcpSerialWrapper_ReadByteThrowsWhenThePeerHasClosed()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                var wrapper = new TcpSerialWrapper(IPAddress.Loopback.ToString(), ((IPEndPoint)listener.LocalEndpoint).Port);
                wrapper.Open();
                listener.AcceptTcpClient().Close();
                wrapper.ReadTimeout = 2000;

                // No byte can come any more: a read fails as on a silent port, instead of giving data.
                Assert.Throws<TimeoutException>(() => wrapper.ReadByte());
                wrapper.Close();
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
