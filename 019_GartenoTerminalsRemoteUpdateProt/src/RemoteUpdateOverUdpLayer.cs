/*
 * Sits above a UDP layer and converts between datagrams and remote update packets. Incoming data
 * is routed by the top two bits of its first byte to one of three factories: both bits set means a
 * message, only the top bit means a datagram, and neither means a broadcast file transfer packet.
 * Only message packets get a capability-level resolver. It reads a 24-bit entity id from the data
 * when called and asks the injected resolver about it. Outgoing packets are serialized and
 * addressed to their own remote endpoint.
 */
using System;
using System.Linq;
using System.Net;
using log4net;
using Garteno.Net;
using Garteno.Protocols.Layering;
using Garteno.Terminals.RemoteUpdate.Protocol.BroadcastFileTransferService;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;

namespace Garteno.Terminals.RemoteUpdate.Protocol
{
    public class RemoteUpdateOverUdpLayer : UpperLayer<RemoteUpdateProtocolPacket, UdpPacket>
    {
        private readonly IOtapCapabilityLevelResolver _otapCapabilityLevelResolver;
        private readonly MessagePacketFactory _messageFactory;
        private readonly BroadcastFileTransferPacketFactory _broadcastFactory;
        private readonly DatagramPacketFactory _datagramFactory;

        /// <summary>
        /// Initialize a remote update layer
        /// </summary>
        public RemoteUpdateOverUdpLayer(ILayer<UdpPacket> lower, IOtapCapabilityLevelResolver otapCapabilityLevelResolver)
            : this(lower, otapCapabilityLevelResolver, LogManager.GetLogger(typeof(RemoteUpdateOverUdpLayer)))
        {
        }

        /// <summary>
        /// Lets subclasses supply their own logger. A null logger throws ArgumentNullException.
        /// </summary>
        protected RemoteUpdateOverUdpLayer(ILayer<UdpPacket> lower, IOtapCapabilityLevelResolver otapCapabilityLevelResolver, ILog log)
            : base(lower)
        {
            _otapCapabilityLevelResolver = otapCapabilityLevelResolver;
            _messageFactory = new MessagePacketFactory();
            _broadcastFactory = new BroadcastFileTransferPacketFactory();
            _datagramFactory = new DatagramPacketFactory();
            Log = log ?? throw new ArgumentNullException(nameof(log));
        }

        /// <inheritdoc />
        protected override ILog Log { get; }

        /// <summary>
        /// Receives a UDP packet and passes it on to the right packet factory.
        /// </summary>
        protected override RemoteUpdateProtocolPacket ProcessIncomingPacket(UdpPacket received)
        {
            return ProcessIncomingData(received.Data, received.RemoteEndPoint);
        }

        /// <summary>
        /// Shared by the UDP path and the web socket subclass, so both sources are routed the same
        /// way.
        /// </summary>
        protected RemoteUpdateProtocolPacket ProcessIncomingData(byte[] data, IPEndPoint remoteEndPoint)
        {
            // The factories call First on the data, which would throw on an empty array, so empty
            // data is dropped here.
            if (data.Length == 0)
            {
                Log.Warn("Packet ignored, packet is empty.");
                return null;
            }
            
            // Example: 0xC5 goes to messages, 0x85 to datagrams and 0x45 to broadcast. The 0xC0
            // test must come first because any value passing it also passes the 0x80 test.
            var firstByte = data.First();

            // 1st bit is 1, and 2nd bit is 1
            if ((firstByte & 0xC0) == 0xC0)
            {
                // message packet
                return _messageFactory.Parse(data, remoteEndPoint, () => ResolveOtapCapabilityLevel(data));
            }
            
            // 1st bit is 1, second bit is 0
            if ((firstByte & 0x80) == 0x80)
            {
                // Datagram packet
                return _datagramFactory.Parse(data, remoteEndPoint, null);
            }

            // At present this is the only other option
            return _broadcastFactory.Parse(data, remoteEndPoint, null);
        }

        /// <summary>
        /// Returns null when the data has fewer than 4 bytes or when no resolver was injected.
        /// </summary>
        internal byte? ResolveOtapCapabilityLevel(byte[] data)
        {
            if (data == null || data.Length < 4)
            {
                Log.Warn("Cannot resolve OTAP capability level, packet is too short to contain an entity id.");
                return null;
            }

            // Bytes 1 to 3 form a big-endian id. For example, 0x01 0x02 0x03 gives 0x010203, which
            // is 66051.
            var entityId = (data[1] << 16) + (data[2] << 8) + data[3];
            return _otapCapabilityLevelResolver?.ResolveOtapCapabilityLevel((EntityId)entityId);
        }

        protected override UdpPacket ProcessOutgoingPacket(RemoteUpdateProtocolPacket sending)
        {
            // The destination is the packet's own RemoteEndPoint, so outgoing packets must carry
            // one.
            return new UdpPacket(sending.RemoteEndPoint, sending.ToArray());
        }
    }
}
