/*
 * Event arguments carrying a single packet, typed to any Packet subclass.
 */
using System;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.FlowControl
{
    public class PacketEventArgs<TPacket> : EventArgs where TPacket : Packet
    {
        public TPacket Packet { get; set; }
    }
}
