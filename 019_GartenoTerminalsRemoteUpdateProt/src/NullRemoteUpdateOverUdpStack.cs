/*
 * Stack variant whose Open and Send do nothing, so any packet sent is silently discarded.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol
{
    public class NullRemoteUpdateOverUdpStack : RemoteUpdateOverUdpStack
    {
        public override void Send(RemoteUpdateProtocolPacket packet)
        {

        }

        public override void Open()
        {
            
        }
    }
}
