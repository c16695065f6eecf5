using Garteno.Protocols.PacketStructure;
using System;

namespace Garteno.Protocols.Layering
{
    /// <summary>
    /// A "layer" in a protocol.  A layer accepts packets, may do some processing, and sends new packets to a higher layer.
    /// A layer also accepts packets from a higher layer, may do some processing, and sends new packets to a lower
    /// layer.
    /// </summary>
    public interface ILayer<P> : IDisposable where P : Packet
    {
        /// <summary>
        /// Open a layer so it can send/receive packets. 
        /// </summary>
        void Open();

        /// <summary>
        /// Close a layer.  It cannot send/receive packets without being opened again.
        /// </summary>
        void Close();

        /// <summary>
        /// Is the layer closed to sending packets?
        /// </summary>
        bool Closed { get; }
        
        /// <summary>
        /// Send a packet to the lower layer.
        /// </summary>
        /// <param name="packet">The packet to be sent to the lower layer.</param>
        void Send(P packet);

        /// <summary>
        /// The event fired when a packet is received.
        /// </summary>
        event EventHandler<PacketReceivedEventArgs<P>> PacketHandler;

        /// <summary>
        /// Returns true if the layer has been disposed.
        /// </summary>
        bool Disposed { get; }   
    }
}
