/*
 * Moves UDP datagrams between a bound UdpClient socket and this layer's packet events. Send passes
 * a packet's bytes to the socket for its RemoteEndPoint. Open starts a background receive loop
 * that wraps each incoming datagram in a UdpPacket and raises the received event. The _receiving
 * flag, shared by Open and that loop, keeps at most one loop running.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using log4net;
using Garteno.Protocols.Layering;

namespace Garteno.Net
{
    public class UdpLayer : Layer<UdpPacket>
    {
        #region Private Fields

        private static ILog _log = LogManager.GetLogger(typeof(UdpLayer));
        private UdpClient _udpClient;

        private int _listenPort;

        /// <summary>
        /// Holds 1 while a receive loop runs and 0 otherwise; it is changed only through
        /// Interlocked, so two concurrent Open calls cannot start two loops.
        /// </summary>
        private int _receiving;

        #endregion Private Fields 

        #region Protected Properties

        protected override ILog Log { get { return _log; } }

        #endregion Protected Properties 

        #region Public Constructor

        /// <summary>
        /// The UdpClient binds to the port here, so a port already in use fails at construction
        /// rather than in Open.
        /// </summary>
        public UdpLayer(int listenPort)
        {
            _listenPort = listenPort;
            _udpClient = new UdpClient(listenPort);
        }

        public UdpLayer(IPEndPoint localEndPoint)
        {
            _listenPort = localEndPoint.Port;
            _udpClient = new UdpClient(localEndPoint);
        }

        #endregion Public Constructor 

        #region Public Properties

        public bool EnableConnectionResetException
        {
            set
            {
                const uint IOC_IN = 0x80000000;
                const uint IOC_VENDOR = 0x18000000;
                const uint SIO_UDP_CONNRESET = IOC_IN | IOC_VENDOR | 12;

                // A single-byte buffer holding 1 or 0, the inverse of the assigned value.
                byte[] incoming = new byte[] { Convert.ToByte(!value) };

                _udpClient.Client.IOControl(unchecked((int)SIO_UDP_CONNRESET), incoming, null);
            }
        }

        #endregion Public Properties 

        #region Public Methods

        public override void Send(UdpPacket packet)
        {
            // The checks run in this order, so a disposed layer reports disposal even when the
            // packet is also invalid.
            if (Disposed)
            {
                throw new ObjectDisposedException(GetType().ToString());
            }

            if (Closed)
            {
                throw new InvalidOperationException("Cannot send a packet when closed.");
            }

            if (packet == null)
            {
                throw new ArgumentNullException("packet");
            }

            if (packet.RemoteEndPoint == null)
            {
                throw new ArgumentException("RemoteEndPoint not defined for the packet.");
            }

            Log.DebugFormat("Tx: {0}", packet);

            // The returned task is not awaited, so Send returns before the send completes.
            _udpClient.SendAsync(packet.Data, packet.Data.Length, packet.RemoteEndPoint);
        }

        #endregion Public Methods

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                if (disposing)
                {
                    // Closing the socket interrupts a pending ReceiveAsync in the receive loop.
                    _udpClient.Dispose();
                }

                base.Dispose(disposing);
            }
        }

        public override void Open()
        {
            if (Closed)
            {
                base.Open();
                // Exchange returns the old flag, so only the call that moves it from 0 to 1 starts
                // a loop; if a loop from an earlier Open is still running, it is reused.
                if (Interlocked.Exchange(ref _receiving, 1) == 0)
                {
                    Task.Run(async () =>
                    {
                        await Receive();
                    });
                }
            }
        }

        private async Task Receive()
        {
            if (Disposed)
            {
                return;
            }

            try
            {
                while (!Disposed)
                {
                    try
                    {
                        var result = await _udpClient.ReceiveAsync();
                        OnDataReceived(result.Buffer, result.RemoteEndPoint);
                    }
                    catch (SocketException e)
                    {
                        // Reset errors are swallowed and receiving continues; any other socket
                        // error is rethrown and ends the loop.
                        HandleUdpSocketExceptions(e);
                    }
                }
            }
            catch (ObjectDisposedException)
            {

            }
            finally
            {
                // Clearing the flag in finally lets a later Open start a new loop, however this
                // one ended.
                Interlocked.Exchange(ref _receiving, 0);
            }
        }

        private void HandleUdpSocketExceptions(SocketException e)
        {
            // The SocketErrorExceptions below occur when a UDP client is disconnected from the server
            // which is listening at the specified remote IP address and port number
            if (e.SocketErrorCode == SocketError.ConnectionReset ||
                e.SocketErrorCode == SocketError.NetworkReset)
            {
                return;
            }

            throw e;
        }

        #endregion Protected Methods

        #region Network Traffic Methods

        public int ListenPort => _listenPort;

        /// <summary>
        /// Called when data has been received by the UdpClient. In this method we fire off our own packet received event.
        /// </summary>
        /// <param name="data">The bytes received.</param>
        /// <param name="remote">The end point from which the data was received.</param>
        private void OnDataReceived(byte[] data, IPEndPoint remote)
        {
            // Null data is dropped without raising an event.
            if (data == null)
            {
                return;
            }

            var packet = new UdpPacket(remote, data);

            Log.DebugFormat("Rx: {0}", packet);

            RaisePacketReceviedEvent(packet);
        }

        #endregion Network Traffic Methods
    }
}
