using System;
using log4net;
using Garteno.Protocols.Layering;
using Garteno.Protocols.PacketStructure;
using Garteno.Protocols.UpgradeApplication.Packets;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Protocols.UpgradeApplication.Packets.Responses;

namespace Garteno.Protocols.UpgradeApplication.Layers
{
    /// <summary>
    /// Frames the lower layer's words into typed packets and sends packets one at a time.
    /// </summary>
    public class UpgradeApplicationUpperLayer : UpperLayer<UpgradeApplicationPacket, DataPacket>,
                                                IUpgradeApplicationUpperLayer
    {
        private readonly object ReadWriteLock = new object();
        private ILog _log;

        public UpgradeApplicationUpperLayer(ILog log, IUpgradeApplicationLowerLayer lowerLayer)
            : base(lowerLayer)
        {
            UpgradeApplicationLowerLayer = lowerLayer;
            // Subscribed for the whole lifetime of the object and removed in Dispose.
            UpgradeApplicationLowerLayer.WordReceived += OnWordReceived;
            _log = log;
            WordReceivedEventLock = new object();
        }

        protected IUpgradeApplicationLowerLayer UpgradeApplicationLowerLayer { get; set; }

        private object WordReceivedEventLock { get; set; }

        public BaudRate BaudRate
        {
            get
            {
                DoDisposeCheck();
                return UpgradeApplicationLowerLayer.BaudRate;
            }
            set
            {
                DoDisposeCheck();
                // Shares the send lock, so the rate never changes in the middle of a send.
                lock (ReadWriteLock)
                {
                    UpgradeApplicationLowerLayer.BaudRate = value;
                }
            }
        }

        public override void Send(UpgradeApplicationPacket packet)
        {
            DoDisposeCheck();
            lock (ReadWriteLock) // The other thread now has to wait until the first thread is finished sending
            {
                base.Send(packet);
            }
        }

        /// <summary>
        /// Tells the lower layer how many bytes to read for a header word and whether more packets
        /// will follow.
        /// </summary>
        private void OnWordReceived(object sender, WordReceivedEventArgs e)
        {
            DoDisposeCheck();

            if (Log.IsDebugEnabled)
            {
                Log.DebugFormat("{0}: Received a WordReceived event with word 0x{1}", ToString(), e.Word.ToString("X2"));
                Log.DebugFormat("{0}: Waiting on WordReceivedEventLock to process the received word", ToString());
            }
            // Handles one header at a time, since the event args are filled in by this handler.
            lock (WordReceivedEventLock)
            {
                uint packetSize;
                if (UpgradeApplicationPacketFactory.TryGetByteCount(e.Word, out packetSize))
                {
                    // The word received by the lower layer is a valid packet
                    e.ExpectingAnotherPacket = true;
                    // RadioReady ends the exchange, so no further packet is expected after it.
                    if (PacketType.GetPacketType(e.Word).PacketId == ResponseType.RadioReady.PacketId)
                    {
                        e.ExpectingAnotherPacket = false;
                    }

                    if (Log.IsDebugEnabled)
                    {
                        Log.DebugFormat("{0}: The received word 0x{1} is a packet header defining a packet of size {2} bytes",
                                        ToString(), e.Word.ToString("X2"), packetSize);
                        Log.DebugFormat("{0}: Reading {1} bytes from the lower layer", ToString(), packetSize);
                    }

                    e.PacketSize = packetSize;
                }
                else
                {
                    // The word received by the lower layer is unrecognized by the upper layer.
                    e.PacketSize = 0;
                    e.ExpectingAnotherPacket = false;
                }
            }
        }

        public void StartReceive(int packetTimeout)
        {
            DoDisposeCheck();
            UpgradeApplicationLowerLayer.StartReceive(packetTimeout);
        }

        /// <summary>
        /// Packets the factory cannot build come back as UnknownPacket rather than causing a
        /// failure.
        /// </summary>
        protected override UpgradeApplicationPacket ProcessIncomingPacket(DataPacket received)
        {
            DoDisposeCheck();
            if (Log.IsDebugEnabled)
            {
                Log.DebugFormat("{0}: Received a PacketHandler event from the lower layer", ToString());
            }
            UpgradeApplicationPacket convertedPacket;
            if (UpgradeApplicationPacketFactory.TryCreatePacket(received, out convertedPacket))
            {
                // Shoving the read into the constructor breaks variable length packet reading
                convertedPacket.Read(received.Data, 0);
                return convertedPacket;
            }

            if (Log.IsDebugEnabled)
            {
                Log.DebugFormat("{0}: Could not create an upgrade application protocol packet", ToString());
            }
            return new UnknownPacket(received);
        }

        protected override DataPacket ProcessOutgoingPacket(UpgradeApplicationPacket sending)
        {
            DoDisposeCheck();
            return new DataPacket(sending.ToArray());
        }

        protected override ILog Log
        {
            get { return _log; }
        }

        private void DoDisposeCheck()
        {
            if (Disposed)
            {
                throw new ObjectDisposedException(ToString());
            }
        }

        /// <summary>
        /// Runs only once; events are removed first so no word arrives during teardown.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                // Removed before the references are cleared, because the lower layer is set to
                // null below.
                UpgradeApplicationLowerLayer.WordReceived -= OnWordReceived;
                base.Dispose(disposing);
                _log = null;
                UpgradeApplicationLowerLayer = null;
                WordReceivedEventLock = null;
            }
        }
    }
}
