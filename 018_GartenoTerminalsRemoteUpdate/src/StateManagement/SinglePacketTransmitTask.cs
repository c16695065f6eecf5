/*
 * Base for tasks that send one packet and are done. The first GetNextPacket call reports the task
 * finished, marks it sent, resolves the endpoint and asks the subclass for the packet. Every later
 * call returns null.
 */
using System;
using System.Net;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public abstract class SinglePacketTransmitTask<TTask> : TransmitTask<TTask> where TTask : ITransmitTask
    {
        protected readonly IAddressResolver _addressResolver;
        private readonly Action<ITransmitTask> _finished;
        private bool _responseSent;

        protected abstract RemoteUpdateProtocolPacket CreatePacket(IPEndPoint endPoint);

        public SinglePacketTransmitTask(int priority, EntityId entity, Action<ITransmitTask> finished, IAddressResolver addressResolver) : 
            base(priority, entity) {
            _addressResolver = addressResolver;
            _finished = finished;
        }

        public override RemoteUpdateProtocolPacket GetNextPacket() {
            if (_responseSent) {
                return null;
            }
            // Completion is reported and the flag set before the endpoint is resolved. If
            // resolution fails, nothing is sent, yet the task still counts as finished.
            _finished(this);
            _responseSent = true;
            var endpoint = _addressResolver.Resolve(EntityId);
            if (endpoint == null) {
                return null;
            }
            return CreatePacket(endpoint);
        }
    }
}
