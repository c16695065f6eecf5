/*
 * An abortable, packet-driven transaction task exposing whether to continue, the response type, a
 * nullable error code and authentication challenge fields.
 */
using System.Collections.Concurrent;

using Microsoft.Extensions.Logging;

using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public interface ITransactionTransmitTask : IAbortStateTransmitTask
    {
        bool Continue { get; }
        ResponseType TransactionResponse { get; }
        /// <summary>
        /// Nullable and separate from TransactionResponse, so callers check both the response and
        /// whether an error code is present.
        /// </summary>
        TransactionErrorCode? TransactionError { get; }
        AuthenticationChallengeFields AuthenticationChallenge { get; }
    }
}
