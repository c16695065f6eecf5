/*
 * Sends one transaction command for one entity and manifest SUFI, retrying until a reply ends it
 * or the base abort timer fires. The override of GetNextPacket either sends throttled status
 * requests, when status mode is on, or the subclass-built command, resent at most once per
 * RetryInterval. Replies go to UpdateState, which first resets the retry and status state and then
 * interprets the message. It re-arms a send by clearing _messageSent, switches to status polling,
 * ignores the message, or calls _finished. On an authentication failure the unauthenticated
 * command bytes and the challenge go to a callback, whose result is attached to the next send.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.Linq;
using System.Net;

using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.DateTimeService;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.BearerControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

using Microsoft.Extensions.Logging;

#endregion

namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    public abstract class TransactionTransmitTask<TTask> : StatusTransmitTask<TTask>, ITransactionTransmitTask
        where TTask : TransactionTransmitTask<TTask>
    {
        #region Constructors

        public TransactionTransmitTask(
            int priority,
            Protocol.DatagramService.EntityId entity,
            Action<ITransactionTransmitTask> finished,
            Action<ITransmitTask> abort,
            IAddressResolver addressResolver,
            int getStatusDelay,
            Func<byte[], AuthenticationChallengeFields, byte[]> getAuthenticationResponse,
            uint manifestSufi,
            Func<ILogger> getLogger,
            int minimumAbortSeconds,
            int maximumAbortSeconds)
            : base(priority, entity, abort, addressResolver, getStatusDelay, getLogger, minimumAbortSeconds, maximumAbortSeconds)
        {
            _finished = finished;
            _getAuthenticationResponse = getAuthenticationResponse;
            ManifestSufi = manifestSufi;
            // This timer spaces out resends and is separate from the base class's abort and status
            // timers.
            _retryTimer = new Stopwatch();
        }

        #endregion

        #region Public Properties

        public uint ManifestSufi { get; }
        public byte[] Authentication { get; set; }
        public bool Continue { get; protected set; }
        public ResponseType TransactionResponse { get; protected set; }

        public TransactionErrorCode? TransactionError { get; private set; }

        public AuthenticationChallengeFields AuthenticationChallenge { get; private set; }

        #endregion

        #region Private Fields

        private readonly Action<ITransactionTransmitTask> _finished;
        /// <summary>
        /// Holds the nonce of the last challenge answered, so a repeated nonce after an
        /// authenticated send is treated as a final failure.
        /// </summary>
        private byte[] _lastSeenNonce = new byte[0];
        private readonly Func<byte[], AuthenticationChallengeFields, byte[]> _getAuthenticationResponse;
        private readonly Stopwatch _retryTimer;
        private bool _messageSent;
        private bool _messageSentWithAuth;
        private bool _getStatus;
        /// <summary>
        /// The static field is shared by every task of the same closed TTask type, not per
        /// instance.
        /// </summary>
        internal static int _maximumAuthenticationAttemptCount = 3;
        private int _authenticationAttemptCount;

        #endregion

        #region Protected Methods

        protected override bool SkipTask()
        {
            return false;
        }

        protected override RemoteUpdateProtocolPacket GetNextPacket(IPEndPoint ipEndPoint)
        {
            // While in status mode, only status packets go out, subject to the AllowGetStatus
            // throttle.
            if (_getStatus)
            {
                return AllowGetStatus() ? GetStatusPacket(ipEndPoint) : null;
            }
            if (_messageSent)
            {
                // After a send, nothing is resent until more than RetryInterval ms has passed, for
                // example over 10 s when RetryInterval is 10000. A stopped timer, as after a
                // reply, also blocks resending until _messageSent is cleared.
                if (!_retryTimer.IsRunning || _retryTimer.Elapsed.TotalMilliseconds <= RetryInterval)
                {
                    return null;
                }
            }
            // With no known capability level, the task switches to status mode. This first status
            // packet skips the throttle.
            if (!_addressResolver.ResolveOtapCapabilityLevel(EntityId).HasValue)
            {
                _getStatus = true;
                return GetStatusPacket(ipEndPoint);
            }
            _retryTimer.Restart();
            _messageSent = true;
            // Records whether this send carried authentication, which later decides whether a
            // repeated-nonce challenge may be retried.
            _messageSentWithAuth = Authentication != null;

            return CreatePacket(ipEndPoint);
        }

        #endregion

        #region Abstract Methods

        protected override string GetAbortInfo()
        {
            return $"Manifest SUFI = {ManifestSufi}";
        }

        protected abstract RemoteUpdateProtocolPacket CreatePacket(IPEndPoint endPoint, byte[] authentication);

        private RemoteUpdateProtocolPacket CreatePacket(IPEndPoint endPoint)
        {
            return CreatePacket(endPoint, Authentication);
        }

        public virtual bool UpdateState(EntityRemoteUpdateProtocolPacket message)
        {
            if (message is TransactionStatus transactionStatus)
            {
                // Leaves status mode, restores the status delay, restarts a running abort timer
                // and stops the retry timer.
                ResetState(false);

                TransactionResponse = transactionStatus.State;
                if (transactionStatus.State == ResponseType.SufiOutOfSync)
                {
                    // A zero or different SUFI lets a BeginTransaction task hide the message from
                    // further processing and resend. Other tasks fall through to the SUFI check
                    // below.
                    if (transactionStatus.ManifestSufi == 0 || transactionStatus.ManifestSufi != ManifestSufi)
                    {
                        // Give BeginTransactions a chance to retry with the new SUFI
                        if (this is BeginTransactionTransmitTask)
                        {
                            transactionStatus.SuppressProcessing = true;
                            _messageSent = false;
                            return true;
                        }
                    }
                }
                if (transactionStatus.ManifestSufi != ManifestSufi)
                {
                    // false tells the caller the status is not for this transaction. The task
                    // neither finishes nor changes state beyond the reset.
                    return false;
                }
                if (transactionStatus.State == ResponseType.HostInControl)
                {
                    // Restarting the throttle timer makes the first status request wait longer
                    // than the restored default delay, rather than go out at once.
                    RestartGetStatusTimer();
                    _getStatus = true;
                    return true;
                }
                if (transactionStatus.State == ResponseType.WaitForEntityResetResults
                    && this is ApplyTransactionTransmitTask)
                {
                    // Clearing _messageSent bypasses the retry wait, so the command is resent on
                    // the next GetNextPacket. Any other matching status falls through and finishes
                    // the task.
                    _messageSent = false;
                    return true; // Process immediately (Don't wait after sending apply transaction)
                }
            }
            else if (message is TransactionCommandError transactionCommandError)
            {
                ResetState(false);

                if (transactionCommandError.Error == TransactionErrorCode.AuthenticationFailed)
                {
                    // The count grows only on retries. With the limit of 3, status mode turns on
                    // at the fifth consecutive failure reply, when the count is 4.
                    if (_authenticationAttemptCount > _maximumAuthenticationAttemptCount)
                    {
                        _getLogger().LogInformation("Too many failed authentication attempts. Will try to get status");
                        _getStatus = true;
                    }
                    AuthenticationChallenge = transactionCommandError.Authentication;
                    // The callback is consulted only if the last send had no authentication or the
                    // nonce is new. Thanks to short-circuiting, _lastSeenNonce and Authentication
                    // stay unchanged otherwise. A repeated nonce, or a null response, records the
                    // error and finishes the task.
                    if ((!_messageSentWithAuth
                         || !_lastSeenNonce.SequenceEqual(transactionCommandError.Authentication.Nonce))
                        && GetAuthenticationResponse(transactionCommandError.Authentication))
                    {
                        _authenticationAttemptCount++;
                        _messageSent = false;
                    }
                    else
                    {
                        TransactionError = transactionCommandError.Error;
                        _finished(this);
                    }
                }
                else if (transactionCommandError.Error == TransactionErrorCode.AuthenticationRequired
                         || transactionCommandError.Error == TransactionErrorCode.SignatureVerificationFailed)
                {
                    // These errors are not final: the task polls status instead of finishing.
                    _getStatus = true;
                }
                else
                {
                    TransactionError = transactionCommandError.Error;
                    _finished(this);
                }
                // Every command error is handled here and returns before the common finish code
                // below.
                return true;
            }
            else if (message is IAmHere)
            {
                // An IAmHere reply turns on status mode, so the next packet is a throttled status
                // request.
                ResetState(true);
                return true;
            }
            else if (message is FileStatus fileStatus)
            {
                ResetState(false);
                // With the default ProcessFileStatus, which returns false, a file status never
                // finishes the task. A subclass returns true to finish it.
                if (!ProcessFileStatus(fileStatus))
                {
                    return true;
                }
            }

            // If we haven't returned by this point then the work is done so
            // we need to reset abort timer
            ResetAbortTimer();
            // Message types not matched by any branch above also reach this point and finish the
            // task.
            _finished(this);
            return true;
        }

        private void ResetState(bool getStatus)
        {
            _getStatus = getStatus;
            RestartTimers();
            // With the retry timer stopped, GetNextPacket will not resend while _messageSent is
            // set, so each branch that wants a resend clears it.
            _retryTimer.Stop();
        }

        public override void Abort()
        {
            base.Abort();
            _messageSent = true;
        }

        protected virtual bool ProcessFileStatus(FileStatus fileStatus)
        {
            return false;
        }

        private bool GetAuthenticationResponse(AuthenticationChallengeFields authenticationChallenge)
        {
            _lastSeenNonce = authenticationChallenge.Nonce;
            // The command is built with no endpoint and no authentication, serialized, and passed
            // with the challenge to the callback. Its result is stored for the next CreatePacket
            // call.
            Authentication = _getAuthenticationResponse(CreatePacket(null, null).ToArray(), authenticationChallenge);

            return Authentication != null;
        }

        #endregion

        #region Protected Methods

        protected byte RetrieveCurrentSequenceNumber()
        {
            return _addressResolver.RetrieveSequenceNumber(EntityId);
        }

        #endregion

        #region Public Methods

        protected override bool TaskEquals(TTask other)
        {
            // Reached only from the base Equals when the other task is of type TTask. Two tasks
            // are equal when they share an entity and a manifest SUFI.
            return EntityId == other.EntityId && ManifestSufi == other.ManifestSufi;
        }

        public override string ToString()
        {
            return string.Format("{0} Manifest SUFI {1}", base.ToString(), ManifestSufi);
        }

        #endregion
    }
}
