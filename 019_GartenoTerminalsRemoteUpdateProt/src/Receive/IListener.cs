/*
 * Attaches to and detaches from a protocol stack of remote update packets through Bind and Unbind.
 */
using Garteno.Protocols.Layering;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Receive
{
    public interface IListener
    {
        void Bind(ProtocolStack<RemoteUpdateProtocolPacket> stack);
        void Unbind(ProtocolStack<RemoteUpdateProtocolPacket> stack);
    }
}
