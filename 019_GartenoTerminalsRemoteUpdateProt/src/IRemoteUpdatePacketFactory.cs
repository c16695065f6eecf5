/*
 * Turns a raw byte buffer into a remote update protocol packet.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol
{
    public interface IRemoteUpdatePacketFactory
    {
        RemoteUpdateProtocolPacket Parse(byte[] data);
    }
}
