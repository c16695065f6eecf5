/*
 * Tracks the transmit tasks for each remote entity during remote firmware updates, and moves them
 * forward as protocol replies arrive. Incoming message notifications are subscribed in the
 * constructor. Each one passes through HandlePacketReceived, which updates registration state, and
 * then through a sequence-number check. After that, each child task in the entity's composite gets
 * UpdateState and, when it accepts the message, a follow-up such as a progress update. A
 * transaction is built in stages: a begin task whose completion callback queues data-transmission
 * and apply tasks, each of which removes itself when done. Changes to the task dictionary's
 * contents run as actions on the worker queue, and GetTasks gives readers a snapshot that is
 * refreshed at most every 250 ms or after a removal.
 */
namespace Garteno.Terminals.RemoteUpdate.StateManagement
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Security.Cryptography;
    using System.Threading;
    using ConfigurationService;
    using DateTimeService;
    using FlowControl;
    using Microsoft.Extensions.Logging;
    using Protocol;
    using Protocol.DatagramService;
    using Protocol.Messaging;
    using Protocol.Messaging.BearerControl;
    using Protocol.Messaging.EntityControl;
    using Protocol.Messaging.Fields;
    using Utilities.Standard;
    using static Utilities.Standard.IEnumerableExtensionMethods;
    using EntityId = Protocol.DatagramService.EntityId;
    using RemoteUpdateProtocolPacketV2 = Protocol.Messaging.RemoteUpdateProtocolPacketV2;
    using SystemConfigurationReport = Protocol.Messaging.EntityControl.SystemConfigurationReport;
    using TransactionStatus = Protocol.Messaging.EntityControl.TransactionStatus;
    using Protocol.Notifications;
    using Protocol.RemoteUpdateFile;

    /// <summary>
    /// Derived classes supply registration updates, abort and abandon handling, authentication
    /// responses and transaction-result reporting. The rest of the message handling and task
    /// bookkeeping is shared here.
    /// </summary>
    public abstract class StateManager : IStateManager, IDisposable
    {
        protected readonly ILogger _log;
        protected readonly INotificationManager _notifications;

        /// <summary>
        /// Holds one composite per entity, whose child tasks are that entity's pending
        /// transmissions. A composite is replaced rather than edited whenever tasks are added or
        /// removed. SeedStateManager can swap in a whole new dictionary.
        /// </summary>
        protected Dictionary<EntityId, ICompositeTransmitTask> _entityTransmitTasks;
        private readonly IRegistrationStateManager _registrationStateManager;

        /// <summary>
        /// All reads and edits of _entityTransmitTasks in this class go through Invoke on this
        /// queue. It is started in the constructor and disposed first in Dispose(bool).
        /// </summary>
        private readonly IActionWorkerQueue _updateStateWorker;
        protected readonly IDateTimeService _dateTimeService;
        protected readonly ISessionProgressService _sessionProgressService;
        protected readonly IAgentConfigurationService _configurationService;
        private readonly IDataTransmissionStateFactory _dataTransmissionStateFactory;
        protected readonly ICrossJobService _crossJobService;

        public StateManager(
            IRegistrationStateManager registrationStateManager,
            IActionWorkerQueue actionWorker,
            ILogger log,
            INotificationManager notificationManager,
            IDateTimeService dateTimeService,
            ISessionProgressService sessionProgressService,
            IAgentConfigurationService configurationService,
            IDataTransmissionStateFactory dataTransmissionStateFactory,
            ICrossJobService crossJobService)
        {
            _registrationStateManager = registrationStateManager;
            _log = log;
            _entityTransmitTasks = new Dictionary<EntityId, ICompositeTransmitTask>();
            _notifications = notificationManager;
            _dateTimeService = dateTimeService;
            _sessionProgressService = sessionProgressService;
            _configurationService = configurationService;
            _dataTransmissionStateFactory = dataTransmissionStateFactory;
            _crossJobService = crossJobService;

            // This virtual call runs inside the base constructor, so an override runs before the
            // derived constructor body has set any of its own fields.
            RegisterPacketHandlers();

            _updateStateWorker = actionWorker;
            _updateStateWorker.Start();
        }

        /// <summary>
        /// Each notifier is kept in a field so that Dispose(bool) can unsubscribe the same handler
        /// later. Both file data and file error responses are routed to the one generic
        /// HandleFileResponse.
        /// </summary>
        protected virtual void RegisterPacketHandlers()
        {
            _iAmHereNotifier = _notifications.Register<IAmHere>(Protocol.Messaging.MessageCode.IAmHere);
            _iAmHereNotifier.NotifyMessageReceived += HandleIAmHere;

            _iAmGoneNotifier = _notifications.Register<IAmGone>(Protocol.Messaging.MessageCode.IAmGone);
            _iAmGoneNotifier.NotifyMessageReceived += HandleIAmGone;

            _transactionCommandErrorNotifier = _notifications.Register<TransactionCommandError>(Protocol.Messaging.MessageCode.TransactionCommandError);
            _transactionCommandErrorNotifier.NotifyMessageReceived += HandleTransactionCommandError;

            _transactionStatusNotifier = _notifications.Register<TransactionStatus>(Protocol.Messaging.MessageCode.TransactionStatus);
            _transactionStatusNotifier.NotifyMessageReceived += HandleTransactionStatus;

            _fileStatusNotifier = _notifications.Register<FileStatus>(Protocol.Messaging.MessageCode.FileStatus);
            _fileStatusNotifier.NotifyMessageReceived += HandleFileStatus;

            _fileDataResponseNotifier = _notifications.Register<FileDataResponse>(Protocol.Messaging.MessageCode.FileDataResponse);
            _fileDataResponseNotifier.NotifyMessageReceived += HandleFileResponse;

            _fileErrorResponseNotifier = _notifications.Register<FileErrorResponse>(Protocol.Messaging.MessageCode.FileErrorResponse);
            _fileErrorResponseNotifier.NotifyMessageReceived += HandleFileResponse;
        }

        /// <summary>
        /// Only entity-addressed packets carry an id. For any other packet type the result is null,
        /// and HandlePacketReceived then stops early.
        /// </summary>
        protected virtual EntityId LookupEntityId(RemoteUpdateProtocolPacket packet)
        {
            return packet is EntityRemoteUpdateProtocolPacket erupp ? erupp.EntityId : null;
        }

        /// <summary>
        /// Logs every packet to the main log, then updates registration for the sending entity. The
        /// returned id is null for RegisterCommand and for packets without an entity. When an
        /// entity has a session log, the packet is logged a second time there.
        /// </summary>
        protected virtual EntityId HandlePacketReceived<T>(T msg)
            where T : RemoteUpdateProtocolPacket
        {
            _log.LogInformation("Packet Received from {0}: {1}", msg.RemoteEndPoint, msg.ToLogString());

            if (msg is RegisterCommand)
            {
                return null;
            }

            var entityId = LookupEntityId(msg);
            if (entityId == null)
            {
                return null;
            }

            var sessionLogger = GetSessionLogger(entityId);
            sessionLogger?.LogInformation("Packet Received from {0}: {1}", msg.RemoteEndPoint, msg.ToLogString());

            // IAmGone deregisters the entity. Every other entity packet re-enables transmissions
            // to it. In both cases the last-seen time is updated afterwards, so a deregistered
            // entity still gets a fresh timestamp.
            if (msg is IAmGone)
            {
                _registrationStateManager.Deregister((uint)entityId, "IAmGone was received.");
            }
            else
            {
                _registrationStateManager.AllowTransmissions(entityId);
            }
            _registrationStateManager.UpdateLastSeen(entityId);
            return entityId;
        }

        private INotificationSource<MessageReceivedEventArgs<IAmHere>> _iAmHereNotifier;
        private INotificationSource<MessageReceivedEventArgs<IAmGone>> _iAmGoneNotifier;
        private INotificationSource<MessageReceivedEventArgs<TransactionCommandError>> _transactionCommandErrorNotifier;
        private INotificationSource<MessageReceivedEventArgs<TransactionStatus>> _transactionStatusNotifier;
        private INotificationSource<MessageReceivedEventArgs<FileStatus>> _fileStatusNotifier;
        private INotificationSource<MessageReceivedEventArgs<FileDataResponse>> _fileDataResponseNotifier;
        private INotificationSource<MessageReceivedEventArgs<FileErrorResponse>> _fileErrorResponseNotifier;

        /// <summary>
        /// The order matters. Pending transaction tasks see the IAmHere first, and the registration
        /// is refreshed next, with the endpoint, MTU and capability level. Only then are status
        /// intervals recalculated, so CalculateGetStatusDelay resolves the entity's current
        /// endpoint.
        /// </summary>
        private void HandleIAmHere(object sender, MessageReceivedEventArgs<IAmHere> e)
        {
            _log.LogDebug(
                $"Starting HandleIAmHere StateManager.HandleIAmHere(" +
                    $"EntityId={e.Message.EntityId}, " +
                    $"SequenceNumber={e.Message.SequenceNumber}, " +
                    $"Name={e.Message.Name}, " +
                    $"Code={((RemoteUpdateProtocolPacketV2)e.Message).Code}, " +
                    $"RemoteEndPoint={e.Message.RemoteEndPoint}, " +
                    $"OtapCapabilityLevel={e.Message.OtapCapabilityLevel}, " +
                    $"Timeout={e.Message.Timeout})"
                );

            _log.LogDebug($"HandleTaskResponse<ITransactionTransmitTask>(e.Message) EntityId={e.Message.EntityId}");
            // No callback is passed, so transaction tasks only get UpdateState with the IAmHere.
            HandleTaskResponse<ITransactionTransmitTask>(e.Message);

            _log.LogDebug($"UpdateRegistration EntityId={e.Message.EntityId}");

            UpdateRegistration(
                e.Message.RemoteEndPoint,
                (uint)e.Message.EntityId,
                _dateTimeService.UtcNow,
                true,
                e.Message.OtapCapabilityLevelSupported,
                e.Message.MaximumTransmissionUnit,
                e.Message.OtapCapabilityLevel
            );

            _log.LogDebug($"SendIdleIndicationIfRequired EntityId={e.Message.EntityId}");
            SendIdleIndicationIfRequired(e.Message.EntityId);

            _log.LogDebug($"UpdateTasksForTransaction EntityId={e.Message.EntityId}");
            UpdateTasksForTransaction(e.Message.EntityId);

            _log.LogDebug($"Finished HandleIAmHere EntityId={e.Message.EntityId}");
        }

        /// <summary>
        /// fromIAmHere is nullable. HandleIAmHere always passes true, and the trailing optional
        /// parameters cover callers that lack MTU or capability data.
        /// </summary>
        protected abstract void UpdateRegistration(IPEndPoint endpoint, uint entityId, DateTime registrationTime, bool? fromIAmHere, bool otapCapabilityLevelSupported = true,
            uint? mtu = null, byte? otapCapabilityLevel = null);

        protected abstract void TransmissionAbort(ITransmitTask transmission);

        protected abstract void TransmissionAbandon(ITransmitTask transmission);

        /// <summary>
        /// Does nothing in this class. HandleIAmHere calls it after UpdateRegistration, so an
        /// override sees the refreshed registration.
        /// </summary>
        protected virtual void SendIdleIndicationIfRequired(EntityId entityId)
        {
        }

        private void HandleIAmGone(object sender, MessageReceivedEventArgs<IAmGone> e)
        {
            // IAmGone only needs the registration side effects. There is no task lookup or
            // sequence check for it.
            HandlePacketReceived(e.Message);
        }

        private void HandleTransactionCommandError(object sender, MessageReceivedEventArgs<TransactionCommandError> e)
        {
            HandleTaskResponse<ITransactionTransmitTask>(e.Message);
        }

        /// <summary>
        /// Data transmission tasks that accept the status get the waiting-transaction progress
        /// update. Transaction tasks only get UpdateState, because no second callback is passed.
        /// </summary>
        private void HandleTransactionStatus<T>(object sender, MessageReceivedEventArgs<T> e) where T : TransactionStatus
        {
            HandleTaskResponse<IDataTransmissionTask, ITransactionTransmitTask>(
                e.Message,
                t =>
                {
                    ProcessWaitingTransaction(t, e.Message);
                });

            // When no capability level is recorded for the entity yet, a fixed level of 3 is
            // stored. This runs even when the sequence check rejected the packet.
            UpdateOtapCapabilityLevelIfMissing(e.Message.EntityId, () => 3);

            // SuppressProcessing is set by HandleTaskResponse when the sequence number did not
            // match. A rejected status therefore never changes tasks or reports results.
            if (!e.Message.SuppressProcessing)
            {
                ProcessTransactionStatus(e.Message);
            }
        }

        /// <summary>
        /// The factory is called only when the registration has no level, so an existing value is
        /// never overwritten. The lookup and the override are two separate calls, not one atomic
        /// step.
        /// </summary>
        protected void UpdateOtapCapabilityLevelIfMissing(EntityId entityId, Func<byte?> calculateOtapCapabilityLevel)
        {
            if (!_registrationStateManager.ResolveOtapCapabilityLevel(entityId).HasValue)
            {
                var newOtapCapabilityLevel = calculateOtapCapabilityLevel();

                GetLogger(entityId)().LogInformation("Setting OTAP CL for entity {0} to {1}", entityId, newOtapCapabilityLevel);
                _registrationStateManager.OverrideOtapCapabilityLevel(entityId, newOtapCapabilityLevel);
            }
        }

        private void HandleFileStatus(object sender, MessageReceivedEventArgs<FileStatus> e)
        {
            HandleTaskResponse<IDataTransmissionTask, ITransactionTransmitTask>(e.Message, t =>
            {
                ProcessFileStatus(t, e.Message);
            });

            // Prefers the level carried in the FileStatus and falls back to 3 when it is null.
            UpdateOtapCapabilityLevelIfMissing(e.Message.EntityId, () => e.Message.OtapCapabilityLevel ?? 3);
        }

        /// <summary>
        /// Generic so that one handler serves both FileDataResponse and FileErrorResponse. Only
        /// IGetFileDataTask children see these messages.
        /// </summary>
        private void HandleFileResponse<TMessage>(object sender, MessageReceivedEventArgs<TMessage> e)
            where TMessage : EntityRemoteUpdateProtocolPacket
        {
            HandleTaskResponse<IGetFileDataTask>(e.Message);
        }

        /// <summary>
        /// Offers the message to every child task of the entity. useTask runs only on children that
        /// are TTarget and whose UpdateState returned true.
        /// </summary>
        private void HandleTaskResponse<TTarget>(EntityRemoteUpdateProtocolPacket message, Action<TTarget> useTask = null)
            where TTarget : IStateTransmitTask
        {
            var entityTask = HandleTaskResponse(message);
            if (entityTask == null)
            {
                return;
            }

            foreach (var childTask in entityTask.ChildTasks())
            {
                UpdateAndUseTask(childTask, message, useTask);
            }
        }

        /// <summary>
        /// Each child is offered the message once per target type, so a task implementing both
        /// interfaces gets UpdateState twice.
        /// </summary>
        private void HandleTaskResponse<TTarget1, TTarget2>(EntityRemoteUpdateProtocolPacket message, Action<TTarget1> useTask1 = null, Action<TTarget2> useTask2 = null)
                where TTarget1 : IStateTransmitTask
                where TTarget2 : IStateTransmitTask
        {
            var entityTask = HandleTaskResponse(message);
            if (entityTask == null)
            {
                return;
            }

            foreach (var childTask in entityTask.ChildTasks())
            {
                UpdateAndUseTask(childTask, message, useTask1);
                UpdateAndUseTask(childTask, message, useTask2);
            }
        }

        /// <summary>
        /// Runs HandlePacketReceived first, so last-seen and transmission permission are updated
        /// even for packets that are rejected next. The result is null when the sequence number
        /// mismatches, when the entity has no tasks, or after disposal, because Invoke then skips
        /// the lookup.
        /// </summary>
        private ICompositeTransmitTask HandleTaskResponse(EntityRemoteUpdateProtocolPacket message)
        {
            var entityId = HandlePacketReceived(message);
            if (message.SequenceNumberApplicable)
            {
                // A match with the stored expected value toggles it, so the following packet is
                // checked against the toggled value. A repeated packet carrying the old value then
                // falls into the mismatch branch.
                if (message.SequenceNumber == _registrationStateManager.RetrieveSequenceNumber(entityId))
                {
                    _registrationStateManager.ToggleSequenceNumber(entityId);
                }
                else
                {
                    if (message is TransactionStatus transactionStatus)
                    {
                        // TransactionStatus.State should not be processed, so set the SuppressProcessing flag to indicate this.
                        transactionStatus.SuppressProcessing = true;
                    }
                    _log.LogWarning($"Unexpected sequence number, ignoring packet...");
                    return null;
                }
            }

            ICompositeTransmitTask entityTransmitTask = null;
            // entityTransmitTask is read right after this call, so the code relies on Invoke
            // having run the lookup by the time it returns.
            Invoke(() => _entityTransmitTasks.TryGetValue(entityId, out entityTransmitTask));

            return entityTransmitTask;
        }

        private void UpdateAndUseTask<TTarget>(ITransmitTask transmitTask, EntityRemoteUpdateProtocolPacket message, Action<TTarget> useTask)
            where TTarget : IStateTransmitTask
        {
            if (transmitTask is TTarget target)
            {
                if (target.UpdateState(message) && useTask != null)
                {
                    useTask(target);
                }
            }
        }

        private void ProcessWaitingTransaction(IDataTransmissionTask task, TransactionStatus status)
        {
            // Only the waiting state counts as the file being finished. Both progress values are
            // then set to 255, the full scale that ProcessFileStatus divides by.
            if (status.State == ResponseType.TransactionWaiting)
            {
                _sessionProgressService.MarkFileComplete((uint)status.EntityId, task.SUFI);
                _sessionProgressService.UpdateTotalProgress((uint)status.EntityId, 255, 255);
            }
        }

        private void ProcessFileStatus(IDataTransmissionTask task, FileStatus message)
        {
            // SufiProgress is a fraction of 255. For example, a progress of 128 on a 1000-byte
            // file gives 128 / 255.0 * 1000 = 501.96, which is truncated to 501, so 499 bytes are
            // reported as remaining.
            var currentFileSize = (uint)(message.SufiProgress / 255.0 * task.Length);
            _sessionProgressService.UpdateRemainingFileSize((uint)message.EntityId, message.Sufi, task.Length - currentFileSize);
            _sessionProgressService.UpdateTotalProgress((uint)message.EntityId, message.TransferProgress, message.FirmwareProgress);
        }

        /**
         * If this is an `IAbortStateTransmitTask`
         * Then call `task.Abort`
         * Return true if the `ITransmitTask` should be removed
         */
        private static bool UpdateAndRemoveTransactionTasks(ITransmitTask task)
        {
            if (task is IAbortStateTransmitTask abortTransmitTask)
            {
                abortTransmitTask.Abort();
            }

            // IGetFileDataTask children survive the removal. Every other child is disposed and
            // dropped by RemoveTasks, whether or not it was abortable.
            return !(task is IGetFileDataTask);
        }

        /// <summary>
        /// FirmwareTransferComplete only updates progress. TransactionWaiting reports Pending, but
        /// only while non-command tasks remain. TransactionRetry and BatteryLow report Pending and
        /// keep the tasks. Any other state aborts and removes the transaction tasks first and then
        /// reports Done.
        /// </summary>
        private void ProcessTransactionStatus(TransactionStatus transactionStatus)
        {
            if (transactionStatus.State == ResponseType.FirmwareTransferComplete)
            {
                _sessionProgressService.UpdateTotalProgress((uint)transactionStatus.EntityId, transactionStatus.TransferProgress, transactionStatus.FirmwareProgress);
            }
            else if (transactionStatus.State == ResponseType.TransactionWaiting)
            {
                if (TasksExist(transactionStatus.EntityId))
                {
                    HandleTransactionResponse(transactionStatus.EntityId, transactionStatus.ManifestSufi, ActivationState.Pending, transactionStatus.State);
                }
            }
            else
            {
                var activationState = ActivationState.Done;

                if (transactionStatus.State == ResponseType.TransactionRetry ||
                    transactionStatus.State == ResponseType.BatteryLow)
                {
                    activationState = ActivationState.Pending;
                }
                else
                {
                    RemoveTasks(transactionStatus.EntityId, UpdateAndRemoveTransactionTasks);
                }

                HandleTransactionResponse(transactionStatus.EntityId, transactionStatus.ManifestSufi, activationState, transactionStatus.State);
            }
        }

        /// <summary>
        /// Only the dictionary argument is used in this class. A null dictionary leaves both the
        /// current tasks and the order counter unchanged.
        /// </summary>
        public virtual void SeedStateManager(
            IEnumerable<Tuple<uint, EntityId>> manifestList,
            DatagramType datagramType,
            Dictionary<EntityId, ICompositeTransmitTask> entityTransmitTasks)
        {
            if (entityTransmitTasks != null)
            {
                _entityTransmitTasks = entityTransmitTasks;
                NumberOfTaskAdded = 0;
            }
        }

        /// <summary>
        /// Gives each newly created entity composite its AddedOrder. It grows only when an entity
        /// with no tasks gets its first task, and SeedStateManager resets it to 0.
        /// </summary>
        internal long NumberOfTaskAdded { get; private set; }

        /// <summary>
        /// After disposal the action is dropped silently instead of being queued on the disposed
        /// worker.
        /// </summary>
        protected void BeginInvoke(Action action)
        {
            if (Disposed == true)
            {
                return;
            }
            _updateStateWorker.BeginInvoke(action);
        }

        /// <summary>
        /// Returns without running the action after disposal, so callers that read values set
        /// inside it then see their initial defaults.
        /// </summary>
        protected void Invoke(Action action)
        {
            if (Disposed == true)
            {
                return;
            }
            _updateStateWorker.Invoke(action);
        }

        public virtual void RefreshTasks()
        {
        }

        /// <summary>
        /// The header size comes from the network configuration for the entity's current endpoint.
        /// The report is delivered later through processResult, once the file-data task completes.
        /// </summary>
        public virtual void GetSystemConfigurationReport(EntityId entityId, Action<ValidationResult<SystemConfigurationReport>> processResult)
        {
            var ipEndpointForEntityId = _registrationStateManager.Resolve(entityId);
            AddTask(
                new GetFileDataTask(
                    entityId,
                    t => OnSystemConfigurationReportComplete(t, processResult),
                    _registrationStateManager,
                    FileType.CodedGartenoSystemFile,
                    (uint)_configurationService.GetAgentNetworkConfigurationOrDefault(ipEndpointForEntityId).HeaderSize,
                    GetLogger(entityId)));
        }

        /// <summary>
        /// The task is removed before the result is delivered. A read error and an exception while
        /// parsing the bytes both become a Failure carrying the error text.
        /// </summary>
        public virtual void OnSystemConfigurationReportComplete(IGetFileDataTask systemConfigurationTask, Action<ValidationResult<SystemConfigurationReport>> processResult)
        {
            RemoveTask(systemConfigurationTask);

            if (systemConfigurationTask.Error != null)
            {
                processResult(ValidationResult<SystemConfigurationReport>.Failure(systemConfigurationTask.Error.ToString()));
            }
            else
            {
                try
                {
                    var data = new SystemConfigurationReport();
                    data.Read(systemConfigurationTask.ReceivedBytes);
                    processResult(ValidationResult<SystemConfigurationReport>.Success(data));
                }
                catch (Exception e)
                {
                    processResult(ValidationResult<SystemConfigurationReport>.Failure(e.Message));
                }
            }
        }

        /// <summary>
        /// The delay is fixed when the task is created. UpdateTasksForTransaction can recalculate
        /// intervals for status tasks later. The task removes itself on completion.
        /// </summary>
        public virtual void AddGetStatusTask(EntityId entityId)
        {
            var getStatusDelay = CalculateGetStatusDelay(entityId);

            AddTask(new GetStatusTransmitTask((int)TransmitTypePriorities.QueryStatus, entityId,
                (task) => RemoveTask(task),
                TransmissionAbort,
                _registrationStateManager,
                getStatusDelay,
                GetLogger(entityId)));
        }

        public virtual void AddTasksForTransaction(
            EntityId entityId,
            uint manifestSufi,
            byte[] manifestContent,
            IEnumerable<PatchInfo> patches,
            bool delayed,
            bool conditional)
        {
            // The byte length and the SHA-256 hash of the manifest are sent with the begin
            // request.
            var length = (uint)manifestContent.Length;
            var sha1 = SHA256.Create().ComputeHash(manifestContent);

            // This single delay is captured by the completion callback and reused for every
            // follow-up data and apply task of this transaction.
            var getStatusDelay = CalculateGetStatusDelay(entityId);

            AddTask(new BeginTransactionTransmitTask((int)TransmitTypePriorities.ManifestTransmission, entityId,
                t => AddTransactionTasks(t, entityId, getStatusDelay, manifestSufi, manifestContent, patches, delayed, conditional),
                TransmissionAbort,
                _registrationStateManager,
                getStatusDelay,
                GetAuthenticationResponse,
                manifestSufi,
                length,
                sha1,
                GetLogger(entityId)));
        }

        /// <summary>
        /// Recomputes the delay from the entity's current network configuration and passes it to
        /// every status-capable child task.
        /// </summary>
        public virtual void UpdateTasksForTransaction(EntityId entityId)
        {
            var getStatusDelay = CalculateGetStatusDelay(entityId);

            Invoke(() =>
            {
                if (_entityTransmitTasks.TryGetValue(entityId, out var entityTask))
                {
                    foreach (var getStatusTask in entityTask.ChildTasks().OfType<IStatusTransmitTask>())
                    {
                        getStatusTask.CalculateIntervals(getStatusDelay);
                    }
                }
            });
        }

        protected abstract byte[] GetAuthenticationResponse(byte[] packetData, AuthenticationChallengeFields authenticationChallenge);

        /// <summary>
        /// Returns a factory rather than a logger, so each call resolves the session log again. A
        /// session log created after the task was built is picked up, and the main log is used
        /// while none exists.
        /// </summary>
        protected Func<ILogger> GetLogger(EntityId entityId)
        {
            return () => GetSessionLogger(entityId) ?? _log;
        }

        private ILogger GetSessionLogger(EntityId entityId)
        {
            ILogger sessionLogger = null;
            if (entityId != null)
            {
                // The entity id value is narrowed to int for the session lookup. When no session
                // log exists, the result stays null.
                _crossJobService.TryGetSessionLog((int)entityId.Value, out sessionLogger);
            }

            return sessionLogger;
        }

        /// <summary>
        /// Picks the lower of the receiver and bearer bandwidths. At 1000000 or more the delay is
        /// 100, and at 20000 or more it is 250. Below that it is 10000000 / bandwidth /
        /// utilization, capped at 20000. For example, a bandwidth of 10000 with a utilization of
        /// 0.5 gives 1000 / 0.5 = 2000.
        /// </summary>
        internal int CalculateGetStatusDelay(EntityId entityId)
        {
            var remoteEndpoint = _registrationStateManager.Resolve(entityId);
            var agentNetworkConfiguration = _configurationService.GetAgentNetworkConfigurationOrDefault(remoteEndpoint);
            var maximumBandwidth = Math.Min(agentNetworkConfiguration.MaxReceiverBandwidth, agentNetworkConfiguration.MaxBearerBandwidth);
            if (maximumBandwidth >= 1000000)
            {
                return 100;
            }

            if (maximumBandwidth >= 20000)
            {
                return 250;
            }

            return Math.Min((int)((10000000 / maximumBandwidth) / agentNetworkConfiguration.NetworkUtilization), 20000);
        }

        /// <summary>
        /// Called when the begin task completes. Retry, busy and authentication failure add nothing
        /// and report nothing. Waiting without Continue queues only the apply step. Any other
        /// result without Continue reports a Done failure. Continue queues the manifest transfer,
        /// one transfer for each patch, and then the apply step. The begin task is removed in every
        /// case.
        /// </summary>
        private void AddTransactionTasks(ITransactionTransmitTask beginTask, EntityId entityId, int getStatusDelay, uint manifestSufi, byte[] manifestData, IEnumerable<PatchInfo> patches, bool delayed, bool conditional)
        {
            if (beginTask.TransactionResponse != ResponseType.TransactionRetry &&
                    beginTask.TransactionResponse != ResponseType.TransactionBusy &&
                    beginTask.TransactionResponse != ResponseType.AuthenticationCheckFailed)
            {
                if (beginTask.TransactionResponse == ResponseType.TransactionWaiting && !beginTask.Continue)
                {
                    AddApplyTransactionTask(entityId, getStatusDelay, manifestSufi, delayed, conditional);
                }
                else if (!beginTask.Continue)
                {
                    GetLogger(entityId)().LogError($"BeginTransaction failed, not adding transmission tasks. TransactionError: {beginTask.TransactionError}");

                    // Lack of space on the entity gets its own response type, and every other
                    // begin error is reported as a general error.
                    var responseType = beginTask.TransactionError == TransactionErrorCode.EntityNotEnoughSpace
                        ? ResponseType.FirmwareUpdateNotEnoughDeviceMemory
                        : ResponseType.GeneralError;

                    HandleTransactionResponse(entityId, manifestSufi, ActivationState.Done, responseType);
                }
                else
                {
                    AddDataTransmissionTask(entityId, getStatusDelay, manifestSufi, manifestData);

                    foreach (var p in patches)
                    {
                        AddDataTransmissionTask(entityId, getStatusDelay, p.Sufi, p.Data);
                    }

                    AddApplyTransactionTask(entityId, getStatusDelay, manifestSufi, delayed, conditional);
                }
            }
            RemoveTask(beginTask);
        }

        private void AddApplyTransactionTask(EntityId entityId, int getStatusDelay, uint manifestSufi, bool delayed, bool conditional)
        {
            // On completion, ApplyTaskComplete maps the error, records the activation and removes
            // this task.
            AddTask(new ApplyTransactionTransmitTask((int)TransmitTypePriorities.QueuedIndividualActivate, entityId,
                    t => ApplyTaskComplete(t, entityId, manifestSufi),
                    TransmissionAbort,
                    _registrationStateManager,
                    getStatusDelay,
                    GetAuthenticationResponse,
                    manifestSufi,
                    true,
                    delayed,
                    conditional,
                    GetLogger(entityId)));
        }

        private void AddDataTransmissionTask(EntityId entityId, int getStatusDelay, uint sufi, byte[] data)
        {
            var remoteEndpoint = _registrationStateManager.Resolve(entityId);

            // The data is read in slices through the offset and length callback. The task removes
            // itself through RemoveTask when done, and its network settings are resolved once,
            // here.
            AddTask(new DataTransmissionTask((int)TransmitTypePriorities.FileTransmission, entityId,
                RemoveTask,
                TransmissionAbort,
                _registrationStateManager,
                getStatusDelay,
                sufi,
                (uint)data.Length,
                (offset, length) => data.GetData(offset, length),
                _dataTransmissionStateFactory,
                _configurationService.GetAgentNetworkConfigurationOrDefault(remoteEndpoint),
                GetLogger(entityId)));
        }

        /// <summary>
        /// Maps space and cross-band errors to their own response types and any other error to a
        /// general error. No response is reported here when there is no error. The activation is
        /// recorded whether or not the step failed.
        /// </summary>
        internal void ApplyTaskComplete(ITransactionTransmitTask applyTask, EntityId entityId, uint manifestSufi)
        {
            if (applyTask.TransactionError == TransactionErrorCode.EntityNotEnoughSpace)
            {
                HandleTransactionResponse(entityId, manifestSufi, ActivationState.Done, ResponseType.FirmwareUpdateNotEnoughDeviceMemory);
            }
            else if (applyTask.TransactionError == TransactionErrorCode.InvalidCrossBandResource)
            {
                HandleTransactionResponse(entityId, manifestSufi, ActivationState.Done, ResponseType.InvalidCrossBandResource);
            }
            else if (applyTask.TransactionError != null)
            {
                HandleTransactionResponse(entityId, manifestSufi, ActivationState.Done, ResponseType.GeneralError);
            }
            _crossJobService.RecordActivation((int)entityId, (int)manifestSufi);
            RemoveTask(applyTask);
        }

        public abstract void HandleTransactionResponse(EntityId entityId, uint manifestSufi, ActivationState activationState, ResponseType responseType);

        /// <summary>
        /// The composite for the entity is rebuilt with the new task appended and keeps its
        /// AddedOrder. A task already present is ignored. A first task for an entity takes the
        /// current counter value: for example, the first entity gets 0 and the next new one gets 1.
        /// New tasks can take up to 250 ms to appear in GetTasks.
        /// </summary>
        public virtual void AddTask(ITransmitTask task)
        {
            Invoke(() =>
            {
                if (_entityTransmitTasks.TryGetValue(task.EntityId, out var entityTransmitTask))
                {
                    var task1 = entityTransmitTask.ChildTasks();
                    if (!task1.Contains(task))
                    {
                        _entityTransmitTasks[task.EntityId] = new EntityTransmitTask(task1.Concat(new[] { task }), entityTransmitTask.AddedOrder);
                    }
                }
                else
                {
                    entityTransmitTask = new EntityTransmitTask(new[] { task }, NumberOfTaskAdded);
                    NumberOfTaskAdded++;
                    _entityTransmitTasks.Add(task.EntityId, entityTransmitTask);
                }
            });
        }

        public virtual IEnumerable<ICompositeTransmitTask> GetTasks()
        {
            // The timestamp is a long read through Interlocked, so a reader never sees a
            // half-written value.
            var lastUpdateTimeInTicks = Interlocked.Read(ref _cacheUpdateTimeInTicks);
            var lastUpdateTimeUtc = new DateTime(lastUpdateTimeInTicks, DateTimeKind.Utc);

            // Refreshes only when at least 250 ms have passed and this caller wins the
            // compare-exchange on the flag. Concurrent callers skip the refresh and return the
            // previous snapshot. A timestamp of 0 forces a refresh on the next call.
            if (_dateTimeService.UtcNow >= lastUpdateTimeUtc.AddMilliseconds(250)
                && Interlocked.CompareExchange(ref _cacheBeingUpdated, (int)CacheState.Updating, (int)CacheState.NotUpdating) == (int)CacheState.NotUpdating)
            {
                // The timestamp is set before the copy runs, so other callers within the next 250
                // ms do not start a second refresh.
                Interlocked.Exchange(ref _cacheUpdateTimeInTicks, _dateTimeService.UtcNow.Ticks);

                Invoke(() =>
                {
                    // A copied list is stored, so callers can enumerate the snapshot while the
                    // dictionary keeps changing on the worker.
                    _tasksCache = _entityTransmitTasks.Values.ToList();
                });

                // The flag is released even after disposal, when Invoke skipped the copy and the
                // old snapshot stays in place.
                Interlocked.Exchange(ref _cacheBeingUpdated, (int)CacheState.NotUpdating);
            }
            return _tasksCache;
        }

        public virtual void RemoveTask(ITransmitTask task)
        {
            // Matches by reference, because == on interface-typed values compares references, so
            // only this exact instance is removed.
            RemoveTasks(task.EntityId, t => t == task);
        }

        /// <summary>
        /// Matching tasks are disposed, and the rest form a new composite that keeps its
        /// AddedOrder. The entity's entry is dropped once no tasks remain. Nothing changes, and the
        /// cache stays valid, when the entity has no entry.
        /// </summary>
        protected void RemoveTasks(EntityId entityId, Func<ITransmitTask, bool> predicate)
        {
            Invoke(() =>
            {
                if (_entityTransmitTasks.TryGetValue(entityId, out var entityTransmitTask))
                {
                    var tasks = new List<ITransmitTask>();

                    foreach (var task in entityTransmitTask.ChildTasks())
                    {
                        if (predicate(task))
                        {
                            task.Dispose();
                        }
                        else
                        {
                            tasks.Add(task);
                        }
                    }

                    if (tasks.IsEmpty())
                    {
                        _entityTransmitTasks.Remove(entityId);
                    }
                    else
                    {
                        entityTransmitTask = new EntityTransmitTask(tasks, entityTransmitTask.AddedOrder);
                        _entityTransmitTasks[entityId] = entityTransmitTask;
                    }
                    // Clearing the timestamp makes the next GetTasks rebuild the snapshot at once,
                    // so removed tasks do not linger for up to 250 ms.
                    Interlocked.Exchange(ref _cacheUpdateTimeInTicks, 0);
                }
            });
        }

        protected internal virtual bool TasksExist(EntityId entityId)
        {
            var exist = false;
            Invoke(() =>
            {
                // Don't count command response as a task
                exist = _entityTransmitTasks.TryGetValue(entityId, out var entityTask)
                    && entityTask.ChildTasks().Any(task => task.Priority != 9);
            });
            // The result is false after disposal, because the check inside Invoke never runs.
            return exist;
        }

        /// <summary>
        /// Returns a group size of 1 for any entity in this class.
        /// </summary>
        protected ushort CountOfGroupMembers(EntityId entityId)
        {
            return 1;
        }

        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public bool Disposed { get; private set; }

        /// <summary>
        /// Idempotent: a second call finds Disposed set and does nothing. Each handler is detached
        /// from the same notifier it was attached to. The null checks cover notifiers that were
        /// never assigned.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Disposed == false)
            {
                if (disposing)
                {
                    // Disposing the worker first, with Disposed still false, means no actions
                    // queued later reach a live worker through this class.
                    _updateStateWorker?.Dispose();

                    if (_iAmHereNotifier != null)
                    {
                        _iAmHereNotifier.NotifyMessageReceived -= HandleIAmHere;
                        _iAmHereNotifier = null;
                    }
                    if (_iAmGoneNotifier != null)
                    {
                        _iAmGoneNotifier.NotifyMessageReceived -= HandleIAmGone;
                        _iAmGoneNotifier = null;
                    }
                    if (_transactionCommandErrorNotifier != null)
                    {
                        _transactionCommandErrorNotifier.NotifyMessageReceived -= HandleTransactionCommandError;
                        _transactionCommandErrorNotifier = null;
                    }
                    if (_transactionStatusNotifier != null)
                    {
                        _transactionStatusNotifier.NotifyMessageReceived -= HandleTransactionStatus;
                        _transactionStatusNotifier = null;
                    }
                    if (_fileStatusNotifier != null)
                    {
                        _fileStatusNotifier.NotifyMessageReceived -= HandleFileStatus;
                        _fileStatusNotifier = null;
                    }
                    if (_fileDataResponseNotifier != null)
                    {
                        _fileDataResponseNotifier.NotifyMessageReceived -= HandleFileResponse;
                        _fileDataResponseNotifier = null;
                    }
                    if (_fileErrorResponseNotifier != null)
                    {
                        _fileErrorResponseNotifier.NotifyMessageReceived -= HandleFileResponse;
                        _fileErrorResponseNotifier = null;
                    }
                }
                // Set even when disposing is false, so Invoke and BeginInvoke become no-ops after
                // any dispose path.
                Disposed = true;
            }
        }

        /// <summary>
        /// Volatile, so readers on other threads see the newest snapshot reference without taking a
        /// lock. It stays null until the first refresh runs.
        /// </summary>
        private volatile IEnumerable<ICompositeTransmitTask> _tasksCache;
        /// <summary>
        /// Holds a CacheState value and is changed only through Interlocked calls, acting as a
        /// try-lock around the snapshot refresh.
        /// </summary>
        private int _cacheBeingUpdated;
        /// <summary>
        /// UTC ticks of the last refresh. Zero means the snapshot is stale.
        /// </summary>
        private long _cacheUpdateTimeInTicks;

        /// <summary>
        /// The int values of this enum are what GetTasks stores in _cacheBeingUpdated, because
        /// Interlocked works on int rather than on enum types.
        /// </summary>
        private enum CacheState
        {
            NotUpdating = 0,
            Updating = 1
        }

        #endregion IDisposable Support
    }
}
