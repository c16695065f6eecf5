/*
 * Event data pairing the layer that raised a received-packet event with the packet itself, both
 * set once in the constructor and exposed read-only.
 */
using System;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.Layering
{
    public class PacketReceivedEventArgs<P> : EventArgs where P : Packet
    {
        private ILayer<P> _layer;
        private P _packet;

        public PacketReceivedEventArgs(ILayer<P> layer, P packet)
        {
            _layer = layer;
            _packet = packet;
        }

        public ILayer<P> Layer { get { return _layer; } }
        public P Packet { get { return _packet; } }
    }
}
