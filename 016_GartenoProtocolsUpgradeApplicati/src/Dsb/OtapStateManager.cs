using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using Microsoft.Extensions.Logging;
using Garteno.FirmwareImageParser;
using Garteno.Terminals.RemoteUpdate.ConfigurationService;
using Garteno.Terminals.RemoteUpdate.DateTimeService;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Authentication;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;
using Garteno.Terminals.RemoteUpdate.Protocol.Notifications;
using Garteno.Terminals.RemoteUpdate.StateManagement;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication.Dsb
{
    /// <summary>
    /// Per-entity OTAP session state: records the device's registration and transaction responses
    /// and lets a caller block until each arrives.
    /// </summary>
    public class OtapStateManager : StateManager, IOtapStateManager
    {
        private readonly OtapRegistrationManager _otapRegistrationManager;
        private readonly OtapSessionProgressService _otapSessionProgressService;
        private readonly OtapManifestBuilder _manifestBuilder;
        private readonly IAuthenticationProcessor _authenticationProcessor;
        /// <summary>
        /// Manual-reset events stay signalled until reset, so a registration or response that
        /// arrives before the wait still releases it.
        /// </summary>
        private readonly ManualResetEventSlim _registrationEvent;
        private readonly ManualResetEventSlim _transactionEvent;

        public OtapStateManager(OtapRegistrationManager registrationManager,
                                IActionWorkerQueue actionWorker,
                                ILogger log,
                                INotificationManager notificationManager,
                                IDateTimeService dateTimeService,
                                OtapSessionProgressService sessionProgressService,
                                IAgentConfigurationService configurationService,
                                IDataTransmissionStateFactory dataTransmissionStateFactory,
                                OtapManifestBuilder manifestBuilder,
                                IAuthenticationProcessor authenticationProcessor,
                                ICrossJobService crossJobService)
            : base(registrationManager, actionWorker, log, notificationManager, dateTimeService,
                   sessionProgressService, configurationService, dataTransmissionStateFactory, crossJobService)
        {
            _otapRegistrationManager = registrationManager;
            _otapSessionProgressService = sessionProgressService;
            _manifestBuilder = manifestBuilder;
            _authenticationProcessor = authenticationProcessor;
            _registrationEvent = new ManualResetEventSlim();
            _transactionEvent = new ManualResetEventSlim();
        }

        public event EventHandler<EncryptionKeyEventArgs> RequestEncryptionKey;

        public uint EntityId { get; private set; }

        public bool OtapCapabilityLevelSupported { get; private set; }

        public ResponseType? TransactionState { get; private set; }

        protected override void UpdateRegistration(
            IPEndPoint endpoint, uint entityId, DateTime registrationTime, bool? fromIAmHere,
            bool otapCapabilityLevelSupported = true, uint? mtu = null, byte? otapCapabilityLevel = null)
        {
            // EntityId is overwritten on every registration, so later tasks and capability lookups
            // follow the most recent registration.
            EntityId = entityId;
            OtapCapabilityLevelSupported = otapCapabilityLevelSupported;
            _otapRegistrationManager.CacheMaximumTransmitUnit(mtu);
            _otapRegistrationManager.OverrideOtapCapabilityLevel(entityId, otapCapabilityLevel);
            // Signalled last, so a thread released from WaitForRegistration sees the entity id,
            // MTU and capability level already stored.
            _registrationEvent.Set();
        }

        public bool WaitForRegistration(int millisecondsTimeout)
        {
            return WaitAndReset(_registrationEvent, millisecondsTimeout);
        }

        public bool WaitForTransaction(int millisecondsTimeout)
        {
            return WaitAndReset(_transactionEvent, millisecondsTimeout);
        }

        /// <summary>
        /// Returns the Wait result, which is true when the event was signalled and false on
        /// timeout. The event is reset either way, so the next wait needs a new signal.
        /// </summary>
        private bool WaitAndReset(ManualResetEventSlim resetEvent, int millisecondsTimeout)
        {
            var timedOut = resetEvent.Wait(millisecondsTimeout);
            resetEvent.Reset();
            return timedOut;
        }

        public byte? ResolveOtapCapabilityLevel()
        {
            return _otapRegistrationManager.ResolveOtapCapabilityLevel(EntityId);
        }

        /// <summary>
        /// Processes the system configuration report for this entity and builds and adds a list of tasks to be executed
        /// </summary>
        /// <param name="report">System configuration report received from the device</param>
        /// <param name="archive">Archive that contains firmware used to build tasks from the report</param>
        /// <param name="replace"><c>true</c> if images to be upgraded should be replaced with other images from the archive;<c>false</c> otherwise</param>
        /// <returns><c>true</c> if there are patches available; <c>false</c>Otherwise</returns>
        public bool AddTasksForConnectedDevices(SystemConfigurationReport report, IFirmwareArchive archive, bool replace)
        {
            // The builder decides which images in the archive apply to the reported configuration,
            // and an empty result means nothing to upgrade.
            var patches = _manifestBuilder.Build(report, archive, replace);

            if (!patches.Any())
            {
                return false;
            }

            AddTasks(patches, archive.Name);
            return true;
        }

        /// <summary>
        /// Adds a list of tasks to be executed
        /// </summary>
        /// <param name="report">System configuration report received from the device</param>
        /// <param name="options">List of options to build tasks with</param>
        public void AddTasksForOptions(SystemConfigurationReport report, IEnumerable<ManifestOptionField> options)
        {
            AddTasks(_manifestBuilder.Build(report, options), "Manifest");
        }

        private void AddTasks(IEnumerable<OtapPatchInfo> patches, string id)
        {
            // Clearing the state first means the first response of the new session differs from
            // null and is always recorded and signalled.
            TransactionState = null;

            // The first patch opens the transaction and the rest follow it. First throws on an
            // empty sequence, so callers must pass at least one patch. AddTasksForConnectedDevices
            // checks this, while AddTasksForOptions passes the builder's result unchecked.
            var patch = patches.First();
            AddTasksForTransaction(EntityId, patch.Sufi, patch.Data, patches.Skip(1), false, false);
            _otapSessionProgressService.NewSession(id);
        }

        /// <summary>
        /// Add a task that when executed will ask the device to send all of its status alarms and features
        /// </summary>
        public void AddGetStatusTask()
        {
            AddGetStatusTask(EntityId);
        }

        /// <summary>
        /// Clear all tasks for this entity
        /// </summary>
        public void ClearTasks()
        {
            _log.LogDebug("Clearing all tasks!");
            // Predicate matches every task, so all tasks queued for this entity are removed.
            RemoveTasks(EntityId, t => true);
        }

        /// <summary>
        /// Perform an action when a transmission was aborted
        /// </summary>
        /// <param name="transmission">Transmission that was aborted</param>
        protected override void TransmissionAbort(ITransmitTask transmission)
        {
            // Do nothing
        }

        /// <summary>
        /// Perform an action when a transmission was abandoned before being completed.
        /// </summary>
        /// <param name="transmission">Transmission that was abandoned</param>
        protected override void TransmissionAbandon(ITransmitTask transmission)
        {
            // Do nothing
        }

        /// <summary>
        /// Performs actions required by the response type, when a transaction response was received.
        /// </summary>
        /// <param name="entityId">Entity id that the response was received for</param>
        /// <param name="manifestSufi">SUFI of the manifest received in the response</param>
        /// <param name="activationState">Activation state the unit will be in, after the transaction response was received.</param>
        /// <param name="responseType">Transaction response received</param>
        public override void HandleTransactionResponse(EntityId entityId, uint manifestSufi, ActivationState activationState, ResponseType responseType)
        {
            // Only a change of state is recorded, so a repeated response does not wake a waiter
            // again. InvalidManifest is never stored or signalled.
            if (TransactionState != responseType
                && responseType != ResponseType.InvalidManifest)
            {
                TransactionState = responseType;
                _transactionEvent.Set();
            }
        }

        protected override byte[] GetAuthenticationResponse(byte[] packetData, AuthenticationChallengeFields authenticationChallenge)
        {
            // Non-OTAP keys are the only ones answered here. With no such key the challenge gets
            // no response.
            var key = authenticationChallenge.Keys.FirstNonOtapKey();

            if (key == null)
            {
                return null;
            }

            var args = new EncryptionKeyEventArgs(key.KeyId);
            // Subscribers are expected to fill in EncryptionKey on the args. With no subscriber or
            // no key supplied, null is returned below.
            RequestEncryptionKey.Fire(null, args);

            if (args.EncryptionKey == null || args.EncryptionKey.Length == 0)
            {
                return null;
            }

            return _authenticationProcessor.GetResponse(packetData, authenticationChallenge.Nonce, key.KeyId, key.AlgorithmId, args.EncryptionKey);
        }

        protected override void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                if (disposing)
                {
                    // The events are disposed only on explicit disposal. A finalizer call with
                    // disposing false does nothing here.
                    base.Dispose(disposing);

                    _registrationEvent.Dispose();
                    _transactionEvent.Dispose();
                }
            }
        }
    }
}
