/*
 * Builds ApplyTransaction packets for one entity's manifest, with three flags fixed at
 * construction. CreatePacket receives the endpoint and authentication bytes from its caller and
 * fills every field from the task's state. The flags also take part in equality and in ToString,
 * so two tasks for the same manifest that differ in any flag are distinct.
 */
using System;
using System.Net;
using Microsoft.Extensions.Logging;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public class ApplyTransactionTransmitTask : TransactionTransmitTask<ApplyTransactionTransmitTask>
    {
        /// <summary>
        /// The flags are only stored here. They reach the wire through CreatePacket. The constants
        /// 60 and 120 go to the base unchanged.
        /// </summary>
        public ApplyTransactionTransmitTask(int priority, EntityId entity, Action<ITransactionTransmitTask> finished,
            Action<ITransmitTask> abort, IAddressResolver addressResolver, 
            int getStatusDelay, Func<byte[], AuthenticationChallengeFields, byte[]> getAuthenticationResponse,
            uint manifestSufi, bool apply, bool delayed, bool conditional, Func<ILogger> getLogger) : 
            base(priority, entity, finished, abort, addressResolver, getStatusDelay, getAuthenticationResponse, 
                manifestSufi, getLogger, 60, 120) {
            Apply = apply;
            Delayed = delayed;
            Conditional = conditional;
        }

        public bool Apply {
            get;
        }

        public bool Delayed {
            get;
        }

        public bool Conditional {
            get;
        }

        protected override RemoteUpdateProtocolPacket CreatePacket(IPEndPoint endPoint, byte[] authentication)
        {
            // The sequence number is fetched through RetrieveCurrentSequenceNumber each time a
            // packet is built rather than cached in the task, so every build carries the value
            // current at that moment.
            return new ApplyTransaction(endPoint) {
                EntityId = EntityId,
                SequenceNumber = RetrieveCurrentSequenceNumber(),
                ManifestSufi = ManifestSufi,
                Apply = Apply,
                Delayed = Delayed,
                Conditional = Conditional,
                Authentication = authentication
            };
        }

        /// <summary>
        /// Adds the three flag comparisons to the base comparison. A task that differs only in
        /// Delayed, for example, is a different task.
        /// </summary>
        protected override bool TaskEquals(ApplyTransactionTransmitTask other)
        {
            return base.TaskEquals(other) && Apply == other.Apply && Delayed == other.Delayed && Conditional == other.Conditional;
        }

        public override string ToString() {
            return $"{base.ToString()} Apply {Apply} Delayed {Delayed} Conditional {Conditional}";
        }
    }
}
