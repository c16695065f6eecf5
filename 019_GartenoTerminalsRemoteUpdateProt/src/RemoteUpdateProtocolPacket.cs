/*
 * Base class for all remote update packets. It adds an endpoint and a capability-level resolver
 * that travel with the object but are not serialized, a helper that reads from the start of the
 * data, and a required log rendering. Factories set both properties before Read, and the UDP layer
 * uses RemoteEndPoint as the send destination.
 */
using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol
{
    /// <summary>
    /// Provides a common point from which the serializable packets used in the remote update protocol are derived.
    /// </summary>
    /// <remarks>
    /// This makes it more convenient to define protocol layers above and below ours...(e.g. when using a HandlerSystem)
    /// </remarks>
    public abstract class RemoteUpdateProtocolPacket : Packet
    {
        /// <summary>
        /// Used when identifying fields to ignore in a HandlerSystem. This field is used to store the remote IP address
        /// of whoever sent the packet, when parsing a received packet. In some higher layer protocols this information is
        /// required for responses, but is not part of the protocol data.
        /// </summary>
        internal const string ReservedFieldName = "Reserved";

        /// <summary>
        /// Remote IP address of origin or destination of the message.
        /// </summary>
        /// <remarks>
        /// This is global to all packets and is not serialized as part of the protocol data.
        /// </remarks>
        public virtual IPEndPoint RemoteEndPoint { get; protected internal set; }

        /// <summary>
        /// Stores the function to resolve the OTAP capability level by remote EID for additional packet processing
        /// </summary>
        public virtual System.Func<byte?> ResolveOtapCapabilityLevel { get; protected internal set; }
        
        /// <summary>
        /// The endpoint given here becomes the send destination. Composite packets pass null.
        /// </summary>
        public RemoteUpdateProtocolPacket(IPEndPoint remoteEndPoint)
        {
            RemoteEndPoint = remoteEndPoint;
        }

        /// <summary>
        /// Reads the packet from the start of data.
        /// </summary>
        public int Read(byte[] data)
        {
            return Read(data, 0);
        }

        /// <summary>
        /// Derived classes must implement this.
        /// </summary>
        public abstract string ToLogString();
    }
}
