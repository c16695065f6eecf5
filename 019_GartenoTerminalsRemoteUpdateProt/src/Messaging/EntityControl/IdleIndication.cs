/*
 * An idle-indication packet that adds no fields beyond those the base class supplies.
 */
using System.Net;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl
{
    public class IdleIndication : EntityRemoteUpdateProtocolPacket
    {
        public IdleIndication(IPEndPoint remoteEndPoint) : base(remoteEndPoint, MessageCode.IdleIndication)
        {
        }
    }
}
