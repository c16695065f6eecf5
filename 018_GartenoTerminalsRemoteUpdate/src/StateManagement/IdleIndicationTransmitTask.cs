/*
 * Sends a single IdleIndication packet to an entity. Sending at most once, reporting completion
 * and skipping when no endpoint is available all come from SinglePacketTransmitTask. Tasks for the
 * same entity count as equal.
 */
using System;
using System.Net;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public class IdleIndicationTransmitTask : SinglePacketTransmitTask<IdleIndicationTransmitTask>
    {
        public IdleIndicationTransmitTask(int priority, EntityId entity, Action<ITransmitTask> finished, IAddressResolver addressResolver) : 
            base(priority, entity, finished, addressResolver) {
        }

        protected override RemoteUpdateProtocolPacket CreatePacket(IPEndPoint endPoint)
        {
            return new IdleIndication(endPoint) {
                EntityId = EntityId,
            };
        }

        protected override bool TaskEquals(IdleIndicationTransmitTask other)
        {
            return EntityId == other.EntityId;
        }
    }
}
