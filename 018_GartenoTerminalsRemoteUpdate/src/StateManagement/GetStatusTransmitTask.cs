/*
 * Sends GetStatus requests to one entity until a reply arrives, then finishes. Pacing comes from
 * AllowGetStatus in the base class. The task is never skipped, and tasks for the same entity are
 * equal regardless of priority.
 */
using System;
using System.Net;
using Microsoft.Extensions.Logging;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public class GetStatusTransmitTask : StatusTransmitTask<GetStatusTransmitTask>
    {
        private readonly Action<IStatusTransmitTask> _finished;

        public GetStatusTransmitTask(int priority, EntityId entity, Action<IStatusTransmitTask> finished, 
            Action<ITransmitTask> abort, IAddressResolver addressResolver, 
            int getStatusDelay, Func<ILogger> getLogger) :
            base(priority, entity, abort, addressResolver, getStatusDelay, getLogger, 15, 60) {
            _finished = finished;
        }

        protected override bool SkipTask() {
            return false;
        }

        protected override RemoteUpdateProtocolPacket GetNextPacket(IPEndPoint ipEndPoint)
        {
            if (AllowGetStatus()) {
                return GetStatusPacket(ipEndPoint);
            }
            return null;
        }

        /// <summary>
        /// The message type is not checked. Any entity packet delivered here stops the abort timer
        /// path and reports the task finished.
        /// </summary>
        public virtual bool UpdateState(EntityRemoteUpdateProtocolPacket message) {
            ResetAbortTimer();
            _finished(this);
            return true;
        }

        protected override string GetAbortInfo()
        {
            return string.Empty;
        }

        protected override bool TaskEquals(GetStatusTransmitTask other)
        {
            return EntityId == other.EntityId;
        }
    }
}
