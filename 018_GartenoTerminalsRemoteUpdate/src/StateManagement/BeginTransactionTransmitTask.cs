/*
 * Builds BeginTransaction packets that announce a manifest's SUFI, size and hash, plus the MTU
 * held in the inherited _mtu field. CreatePacket receives the endpoint and authentication bytes
 * from its caller. Any FileStatus reply counts as permission to go on. Equality and ToString
 * extend the base with the manifest size.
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
    public class BeginTransactionTransmitTask : TransactionTransmitTask<BeginTransactionTransmitTask>
    {
        /// <summary>
        /// The hash array is kept as the given reference and placed into each packet as is. The
        /// constants 210 and 240 go to the base unchanged.
        /// </summary>
        public BeginTransactionTransmitTask(int priority, EntityId entity, Action<ITransactionTransmitTask> finished, 
            Action<ITransmitTask> abort, IAddressResolver addressResolver, 
            int getStatusDelay, Func<byte[], AuthenticationChallengeFields, byte[]> getAuthenticationResponse,
            uint manifestSufi, uint manifestSize, byte[] manifestHash, Func<ILogger> getLogger) : 
            base(priority, entity, finished, abort, addressResolver, getStatusDelay, getAuthenticationResponse,
                manifestSufi, getLogger, 210, 240) {
            ManifestSize = manifestSize;
            ManifestHash = manifestHash;
        }

        public uint ManifestSize {
            get;
        }

        public byte[] ManifestHash {
            get;
        }

        protected override RemoteUpdateProtocolPacket CreatePacket(IPEndPoint endPoint, byte[] authentication)
        {
            return new BeginTransaction(endPoint) {
                EntityId = EntityId,
                SequenceNumber = RetrieveCurrentSequenceNumber(),
                MaximumTransmissionUnit = _mtu,
                ManifestSufi = ManifestSufi,
                ManifestSize = ManifestSize,
                ManifestHash = ManifestHash,
                Authentication = authentication
            };
        }

        /// <summary>
        /// The reply's holes and queue space are not examined. Any FileStatus at all sets Continue
        /// and reports the message as handled.
        /// </summary>
        protected override bool ProcessFileStatus(FileStatus fileStatus)
        {
            Continue = true;
            return true;
        }

        /// <summary>
        /// ManifestHash is not compared. Two tasks whose base fields and size match count as equal
        /// even if their hash arrays differ.
        /// </summary>
        protected override bool TaskEquals(BeginTransactionTransmitTask other)
        {
            return base.TaskEquals(other) && ManifestSize == other.ManifestSize;
        }

        public override string ToString() {
            return $"{base.ToString()} Size {ManifestSize}";
        }
    }
}
