/*
 * Drives firmware uploads, option changes and configuration reports for devices reached over a DSB
 * link, and can hand part of the work to a second uploader that speaks the Phoenix protocol. Link
 * state, errors and payloads arrive as events from the DSB manager. The handlers record them in
 * shared fields (_currentState, _dsbError, _latestReportResult) and set ManualResetEventSlim
 * signals that the blocking public methods wait on. Upload first calls ReportConfiguration, which
 * connects, fetches the system configuration report and may switch to Phoenix. It then queues
 * tasks on the OTAP state manager and waits for the transaction, reconnecting in the background
 * when a reboot is needed. Incoming Otap2 payloads are parsed and raised through PacketHandler,
 * and Send wraps outgoing packets, so the class is also the transport layer under the OTAP
 * protocol stack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using log4net;
using Garteno.CustomerLogging;
using Garteno.DirectSerialBearer;
using Garteno.DirectSerialBearer.Messages;
using Garteno.Protocols.Layering;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Protocols.UpgradeApplication.Products;
using Garteno.Terminals.RemoteUpdate.ConfigurationService;
using Garteno.Terminals.RemoteUpdate.FlowControl;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;
using Garteno.Utilities.Full.IO.Serial;
using Garteno.Utilities.Standard;
using HexFormat = Garteno.Utilities.Standard.HexFormatExtensions;
using Garteno.FirmwareImageParser;

namespace Garteno.Protocols.UpgradeApplication.Dsb
{
    public class DsbUploader : UploaderBase, IDsbUploader, ILayer<RemoteUpdateProtocolPacket>
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(DsbUploader));

        private readonly ILoginCommander _loginCommander;
        private readonly IUploader _phoenixUploader;
        private readonly IDsbStateManager _dsbManager;
        private readonly IOtapStateManager _otapStateManager;
        private readonly MessagePacketFactory _otapPacketFactory;
        private readonly ITransmitManager _transmitManager;
        private readonly OtapSessionProgressService _otapSessionProgressService;
        private readonly IAgentConfigurationService _otapConfigurationService;

        private BaudRate _maximumBaudRate;
        private DsbState _currentState;
        /// <summary>
        /// Holds the last error from the manager, a background connect task or an unparseable
        /// payload. ConnectIfRequired clears it, and so does a timeout retry when it starts; every
        /// wait checks it afterwards.
        /// </summary>
        private Exception _dsbError;
        /// <summary>
        /// Written by the report callback before its event is set. Upload, ApplyOptions and
        /// UpdateFactoryFpga read it after ReportConfiguration, so they rely on that call having
        /// run first.
        /// </summary>
        private ValidationResult<SystemConfigurationReport> _latestReportResult;
        /// <summary>
        /// True only during the reboot-needed phase of WaitAndApplyTransaction; while it is set, a
        /// Disconnected state starts a background reconnect.
        /// </summary>
        private bool _retryConnect;
        /// <summary>
        /// Tells WaitForEvent that a disconnect is expected because a connect is running, so it
        /// keeps waiting instead of throwing TimeoutException.
        /// </summary>
        private bool _connectInProgress;
        private readonly ManualResetEventSlim _stateConnectedEvent;
        private readonly ManualResetEventSlim _getSystemConfigurationReportEvent;
        /// <summary>
        /// Replaced for each background reconnect; cancelling the previous source makes an earlier
        /// ConnectToDsb that is still waiting return false.
        /// </summary>
        private CancellationTokenSource _cancelTokenSource;

        /// <summary>
        /// When true, a TimeoutException error triggers a delayed reconnect in upgrade mode, and
        /// WaitForEvent keeps waiting instead of throwing that error.
        /// </summary>
        internal bool RetryLoginOnTimeout { get; set; }
        /// <summary>
        /// Milliseconds ConnectToDsb waits for the Connected state; the error text shows it in
        /// whole seconds.
        /// </summary>
        internal int ConnectTimeout { get; set; } = 3000;
        /// <summary>
        /// Milliseconds for one wait on an OTAP response; WaitForEvent repeats waits of this
        /// length, so it bounds each poll rather than the total time.
        /// </summary>
        internal int OtapInteractionTimeout { get; set; } = 2000;

        public DsbUploader(ILoginCommander loginCommander, IUploader phoenixUploader, IDsbStateManager manager, IOtapStateManager otapStateManager, MessagePacketFactory otapPacketFactory, ITransmitManager transmitManager,
            OtapSessionProgressService otapSessionProgressService, IAgentConfigurationService otapConfigurationService)
        {
            _loginCommander = loginCommander;
            _phoenixUploader = phoenixUploader;
            _dsbManager = manager;
            _otapStateManager = otapStateManager;
            _otapPacketFactory = otapPacketFactory;
            _transmitManager = transmitManager;
            _otapSessionProgressService = otapSessionProgressService;
            _otapConfigurationService = otapConfigurationService;

            // Set through the property so the manager's OverrideMaxSpeed is set as well.
            MaximumBaudRate = BaudRate.Is460800;

            // Handlers are attached before any connect so the first state change and error are
            // seen; Dispose detaches these same four.
            _dsbManager.ActiveLinkSpeedChanged += DsbActiveLinkSpeedChanged;
            _dsbManager.StateChanged += DsbStateChanged;
            _dsbManager.ErrorOccurred += DsbErrorOccurred;
            _dsbManager.PayloadMessageReceived += DsbPayloadMessageReceived;
            _otapSessionProgressService.NewSession(string.Empty);
            _otapSessionProgressService.ProgressUpdate += OtapProgressUpdate;

            _stateConnectedEvent = new ManualResetEventSlim();
            _getSystemConfigurationReportEvent = new ManualResetEventSlim();
            _cancelTokenSource = new CancellationTokenSource();
        }

        private void DsbActiveLinkSpeedChanged(object sender, EventArgs<LinkSpeed> e)
        {
            // Reports the new speed to listeners, then writes it as both bearer and receiver
            // bandwidth on the configuration object returned here; nothing in this method stores
            // that object back.
            var baudRate = e.Data.ToBaudRate();
            _log.Debug($"DSB link speed changed to {baudRate}");
            RaiseBaudRateChanged(sender, new EventArgs<int>(baudRate));
            var networkConfig = _otapConfigurationService.GetAgentNetworkConfiguration(null);
            networkConfig.MaxBearerBandwidth = baudRate;
            networkConfig.MaxReceiverBandwidth = baudRate;
        }

        private void DsbStateChanged(object sender, EventArgs<DsbState> e)
        {
            // Recorded for WaitForEvent, which treats Disconnected as a failure unless a connect
            // is in progress.
            _currentState = e.Data;
            if (e.Data == DsbState.Connected)
            {
                // Releases the wait in ConnectToDsb.
                _stateConnectedEvent.Set();
            }
            else if (e.Data == DsbState.Disconnected && _retryConnect)
            {
                // With no recorded error, a drop while _retryConnect is set starts a background
                // reconnect without reset.
                if (_dsbError == null)
                {
                    // Cancels any connect already waiting on the shared token, so it returns false
                    // instead of throwing when the link drops mid-wait. A fresh token source is
                    // then created for the reconnect started here.
                    _cancelTokenSource.Cancel();
                    // The local copy keeps the new task bound to this token even if a later state
                    // change replaces the field.
                    var reconnectTokenSource = _cancelTokenSource = new CancellationTokenSource();
                    // waitForRegistration is false because WaitAndApplyTransaction waits for
                    // registration itself after starting the reconnect.
                    Task.Run(() => ConnectToDsb(
                        m => m.Reconnect(s => _loginCommander.LoginWithoutReset(true, false)),
                        false,
                        reconnectTokenSource.Token)
                    ).ContinueWith(CheckForException);
                }
                else if (RetryLoginOnTimeout && _dsbError is TimeoutException)
                {
                    // A timeout error with RetryLoginOnTimeout set restarts login in upgrade mode
                    // after a 2000 ms pause. The error is cleared and _connectInProgress set
                    // first, so WaitForEvent does not throw on the disconnect during the pause.
                    _cancelTokenSource.Cancel();
                    var retryTokenSource = _cancelTokenSource = new CancellationTokenSource();
                    _dsbError = null;
                    _connectInProgress = true;
                    _log.Info("Retrying after 2s...");
                    Task.Run(() =>
                    {
                        Thread.Sleep(2000);
                        ConnectToDsb(
                            m => m.Reconnect(s => _loginCommander.LoginInUpgradeMode(false)),
                            false,
                            retryTokenSource.Token
                        );
                    }).ContinueWith(CheckForException);
                }
            }
        }

        /// <summary>
        /// Continuation of each background reconnect. A fault is stored in _dsbError as the task's
        /// AggregateException, so the TimeoutException checks elsewhere do not match it, and the
        /// next wait throws it.
        /// </summary>
        private void CheckForException(Task task)
        {
            if (task.Exception != null)
            {
                _log.Error($"DSB exception occurred: {task.Exception}");
                _dsbError = task.Exception;
            }
        }

        /// <summary>
        /// Recording the error lets the waiting methods throw it at their next check; pending OTAP
        /// tasks are cleared at the same time.
        /// </summary>
        private void DsbErrorOccurred(object sender, EventArgs<Exception> e)
        {
            _dsbError = e.Data;
            _otapStateManager.ClearTasks();
        }

        private void DsbPayloadMessageReceived(object sender, EventArgs<PayloadMessage> e)
        {
            // Only Otap2 payloads belong to this layer; other target protocols are ignored.
            if (e.Data.TargetProtocol != Protocol.Otap2)
            {
                return;
            }
            // The parser resolves the capability level through the state manager. Any result that
            // is not an entity packet, including null, falls to the error branch.
            var packet = _otapPacketFactory.Parse(e.Data.Payload, null, _otapStateManager.ResolveOtapCapabilityLevel) as EntityRemoteUpdateProtocolPacket;
            if (packet != null)
            {
                PacketHandler?.Invoke(this, new PacketReceivedEventArgs<RemoteUpdateProtocolPacket>(this, packet));
            }
            else
            {
                // The raw payload goes into the message in hex, so it reaches the log when a
                // waiter throws this error.
                _dsbError = new OtapException("Could not parse message payload: 0x" + HexFormat.Format(e.Data.Payload));
                _otapStateManager.ClearTasks();
            }
        }

        private void OtapProgressUpdate(object sender, ProgressEventArgs e)
        {
            UpdateProgress(Properties.Resources.PerformingFirmwareUpload, e.Progress, e.FirmwareId);
        }

        /// <summary>
        /// Keeps the manager's speed cap in step with this value. SwitchProtocol to Otap1 sets the
        /// cap directly without changing this field, until this setter runs again.
        /// </summary>
        public override BaudRate MaximumBaudRate
        {
            get { return _maximumBaudRate; }
            set
            {
                _maximumBaudRate = value;
                _dsbManager.OverrideMaxSpeed = value.ToLinkSpeed();
            }
        }

        public override BaudRate CurrentBaudRate
        {
            // Read from the speed the manager negotiated; the setter always throws because the
            // link sets the speed.
            get { return _dsbManager.NegotiatedLinkSpeed.ToUpgradeAppBaudRate(); }
            set { throw new InvalidOperationException("DSB baud rate is negotiated at lower layers."); }
        }

        /// <summary>
        /// Runs before every operation. It refreshes the transmit workers and clears any stale
        /// error even when already connected. Then it either returns true at once or connects and
        /// waits for OTAP registration. A failed connect throws; false comes back only when the
        /// object is disposed during the wait.
        /// </summary>
        internal bool ConnectIfRequired()
        {
            _transmitManager.UpdateWorkers();
            _dsbError = null;

            if (_dsbManager.State == DsbState.Connected)
            {
                _log.Debug("Already connected!");
                return true;
            }

            _log.Debug("Connecting to DSB...");

            Action<IDsbStateManager> connectAction = m => m.Connect();
            return ConnectToDsb(connectAction, true);
        }

        /// <summary>
        /// The connected signal is reset before the connect starts, so an earlier Set is not taken
        /// for this connection. An error recorded during the wait fails the attempt even if
        /// Connected arrived. A cancelled token turns any failure into false instead of an
        /// exception.
        /// </summary>
        private bool ConnectToDsb(Action<IDsbStateManager> connectAction, bool waitForRegistration, CancellationToken cancellationToken = default)
        {
            try
            {
                _connectInProgress = true;
                _stateConnectedEvent.Reset();

                connectAction.Invoke(_dsbManager);

                _log.Debug("Waiting for connection...");
                if (!_stateConnectedEvent.Wait(ConnectTimeout) || _dsbError != null)
                {
                    if (cancellationToken.IsCancellationRequested)
                    {
                        return false;
                    }
                    _log.Error("Could not connect to DSB: " + _dsbError);
                    // With ConnectTimeout 3000 and no recorded error, this throws a
                    // TimeoutException reading 3s; integer division would show 2500 as 2s.
                    throw _dsbError ?? new TimeoutException(
                        $"Did not connect to DSB within { ConnectTimeout / 1000 }s.");
                }

                if (cancellationToken.IsCancellationRequested)
                {
                    return false;
                }
                if (waitForRegistration && !WaitForRegistration(cancellationToken))
                {
                    return false;
                }
                return true;
            }
            finally
            {
                // A cancelled connect leaves the flag alone, because a newer reconnect that
                // cancelled it may be running and relies on the flag.
                if (!cancellationToken.IsCancellationRequested)
                {
                    _connectInProgress = false;
                }
            }
        }

        /// <summary>
        /// Waits until the OTAP state manager reports registration, then rejects an entity whose
        /// capability level is not supported.
        /// </summary>
        private bool WaitForRegistration(CancellationToken cancellationToken = default)
        {
            if (!WaitForEvent(_otapStateManager.WaitForRegistration, cancellationToken))
            {
                return false;
            }
            if (!_otapStateManager.OtapCapabilityLevelSupported)
            {
                throw new UnsupportedProtocolVersionException();
            }
            return true;
        }

        public override IEnumerable<IDevice> ReportConfiguration(bool factoryMode, bool reportSctInformation, bool silent = false)
        {
            // The public form is neither upgrading nor supplied with Phoenix devices, so it
            // queries the Phoenix side and switches back afterwards.
            return ReportConfiguration(factoryMode, reportSctInformation, silent, false, null).Item1;
        }

        /// <summary>
        /// Connects, requests the system configuration report and waits for the callback. Given
        /// phoenixDevices are appended unchanged. Otherwise the link is switched to Phoenix and, if
        /// that succeeds, the Phoenix uploader's devices are added. The flag returned tells the
        /// caller the switch succeeded; with upgrading true the link is left on Phoenix for the
        /// upload.
        /// </summary>
        private (IEnumerable<IDevice> devices, bool upgradeApplication) ReportConfiguration(bool factoryMode, bool reportSctInformation, bool silent, bool upgrading, IEnumerable<IDevice> phoenixDevices)
        {
            DoDisposeCheck();

            UpdateProgress(Properties.Resources.ReportingConfiguration, 0);

            if (!ConnectIfRequired())
            {
                return (new IDevice[0], false);
            }

            _log.Debug("Reporting Configuration...");
            // Reset before the request so a signal from an earlier report is not taken for this
            // one.
            _getSystemConfigurationReportEvent.Reset();
            _otapStateManager.GetSystemConfigurationReport(_otapStateManager.EntityId, ProcessSystemConfigurationReport);

            if (!_getSystemConfigurationReportEvent.Wait(OtapInteractionTimeout) || _dsbError != null)
            {
                _log.Error("Could not get System Configuration Report: " + _dsbError);
                throw _dsbError ?? new TimeoutException($"Could not get System Configuration Report within {OtapInteractionTimeout}ms.");
            }

            if (_latestReportResult.Successful)
            {
                // The key FirstNonOtapKey picks is given to every firmware component, and the
                // first other key becomes each device's OTAP key. If no key is picked, firstKey is
                // null and otapKey is simply the first key.
                var firstKey = _latestReportResult.Result.Keys.FirstNonOtapKey();
                var otapKey = _latestReportResult.Result.Keys.Except(new[] { firstKey }).FirstOrDefault();
                var result = _latestReportResult.Result.Devices.Select(d => ConvertToProductDevice(d, firstKey?.KeyId, otapKey?.KeyId)).ToList();

                var upgradeApplication = false;
                if (phoenixDevices != null)
                {
                    result.AddRange(phoenixDevices);
                }
                else
                {
                    // SwitchProtocol connects if needed and throws for a wrong target port; a
                    // false result leaves only the DSB devices in the list.
                    upgradeApplication = SwitchProtocol(Protocol.Phoenix);
                    if (upgradeApplication)
                    {
                        // silent is true so the Phoenix uploader raises no report of its own; the
                        // combined list is raised once below.
                        result.AddRange(_phoenixUploader.ReportConfiguration(factoryMode, reportSctInformation, true));

                        if (!upgrading)
                        {
                            SwitchFromPhoenix();
                        }
                    }
                }

                if (!silent)
                {
                    RaiseReportConfiguration(result);
                }
                return (result, upgradeApplication);
            }

            // Reached when the callback delivered a failed validation result.
            throw new Exception("Could not get System Configuration Report (" + _latestReportResult.ErrorMessage + ").");
        }

        private void ProcessSystemConfigurationReport(ValidationResult<SystemConfigurationReport> reportResult)
        {
            // The result is stored before the event is set, so the waiting thread reads this
            // report.
            _latestReportResult = reportResult;
            _getSystemConfigurationReportEvent.Set();
        }

        /// <summary>
        /// The device id is passed as both constructor arguments. Hardware id and package name are
        /// added as Active components, factory FPGA and legacy version as Backup, all with the
        /// non-OTAP key id.
        /// </summary>
        private IDevice ConvertToProductDevice(DeviceFields deviceFields, string nonOtapKeyId, string otapKeyId)
        {
            var device = new Products.Device(deviceFields.DeviceId, deviceFields.DeviceId)
            {
                MinimumHardwareCompatibilityLevel = deviceFields.MinimumHardwareCompatibilityLevel,
                BundleVariant = deviceFields.BundleVariant,
                VersionFamily = deviceFields.VersionFamily,
                OtapKeyId = otapKeyId,
                BundleId = deviceFields.BundleId,
                SerialNumber = deviceFields.SerialNumber
            };
            device.AddFirmwareComponent(deviceFields.HardwaredId, 0, nonOtapKeyId, OperationMode.Active);
            device.AddFirmwareComponent(deviceFields.PackageName, 0, nonOtapKeyId, OperationMode.Active);
            device.AddFirmwareComponent(deviceFields.FactoryFpga, 0, nonOtapKeyId, OperationMode.Backup);
            device.AddFirmwareComponent(deviceFields.LegacyVersion, 0, nonOtapKeyId, OperationMode.Backup);
            return device;
        }

        public bool SwitchProtocol(Protocol target)
        {
            if (target == Protocol.Otap1)
            {
                // The cap stays until MaximumBaudRate is set again.
                _dsbManager.OverrideMaxSpeed = LinkSpeed.Is512000;
            }

            if (!ConnectIfRequired())
            {
                return false;
            }

            var result = _dsbManager.SwitchProtocol(target, s => _loginCommander.LoginWithoutReset(true, false));

            // WrongTargetProtocol is raised as an error; any other result that is not Success
            // returns false.
            if (result == ProtocolSwitchResult.WrongTargetProtocol)
            {
                throw new OtapException(Properties.Resources.MissingDevicesWrongPort);
            }

            return result == ProtocolSwitchResult.Success;
        }

        /// <summary>
        /// Leaves Phoenix by having the Phoenix uploader reset the radio, with a login without
        /// reset as its custom action.
        /// </summary>
        private void SwitchFromPhoenix()
        {
            _log.Debug("Switching from Phoenix...");
            // Note sending a BREAK can cause reboot. Important to also check or set login
            _phoenixUploader.ResetRadio(l => l.LoginWithoutReset(true, false));
        }

        /// <summary>
        /// The base reset runs first, then the manager resets the radio. A manager in any state
        /// other than Disconnected is disconnected, so the next ConnectIfRequired starts a fresh
        /// connect.
        /// </summary>
        public override void ResetRadio(Action<ILoginCommander> customAction = null)
        {
            base.ResetRadio(customAction);
            _log.Debug("Resetting radio...");
            _dsbManager.ResetRadio();
            if (_dsbManager.State != DsbState.Disconnected)
            {
                _log.Debug($"Disconnecting as state is {_dsbManager.State}...");
                _dsbManager.Disconnect();
            }
        }

        public override void NegotiateBaudRate(BaudRate target)
        {
            // Only 19200 is accepted; the DSB link is dropped and the change is raised with the
            // serial-port value for that rate.
            if (target != BaudRate.Is19200)
            {
                // No reason to support others until we start to support older devices with this.
                throw new NotSupportedException();
            }
            _dsbManager.Disconnect();
            RaiseBaudRateChanged(this, new EventArgs<int>(target.ForSerialPort));
        }

        /// <summary>
        /// Returns null when a confirmation is declined, a reconnect fails without throwing, or no
        /// DSB task is created. Otherwise it returns devices from a fresh report taken after the
        /// transaction is applied.
        /// </summary>
        public override UploadResult Upload(IEnumerable<IFirmwareComponent> firmwareImages, IFirmwareArchive firmwareArchive, bool replace, bool silent = false)
        {
            if (!ConfirmArchiveOnly(firmwareImages))
            {
                return null;
            }

            // upgrading is true, so a successful Phoenix switch is left in place for the Phoenix
            // upload below.
            var upgradeApplication = ReportConfiguration(false, false, silent, true, null).upgradeApplication;

            if (!ConfirmSkipUnsupportedDevices())
            {
                return null;
            }

            UploadResult phoenixResult = null;
            if (upgradeApplication)
            {
                phoenixResult = _phoenixUploader.Upload(firmwareImages, firmwareArchive, replace, true);

                // When every device the Phoenix upload handled is Otap2, its device list is
                // dropped and no switch back is made. The null list makes the final
                // ReportConfiguration query the Phoenix side afresh instead of reusing it.
                if (phoenixResult != null && phoenixResult.Devices.All(d => d.IsOtap2))
                {
                    phoenixResult.Devices = null;
                }
                else
                {
                    SwitchFromPhoenix();
                }
            }

            // After Phoenix work the DSB link must be reconnected; without it the earlier report
            // has already connected.
            if (upgradeApplication && !ConnectIfRequired())
            {
                return null;
            }

            // Tasks are built from the report stored by the first ReportConfiguration; false means
            // none were needed.
            var tasksCreated = _otapStateManager.AddTasksForConnectedDevices(_latestReportResult.Result, firmwareArchive, replace);

            if (tasksCreated)
            {
                if (!WaitAndApplyTransaction())
                {
                    return null;
                }
            }

            // If tasks were created and Phoenix listed one already-loaded name, that name is
            // reported and the upload goes on. If no tasks were created, the archive name is put
            // first in the already-loaded list, reported, and null is returned.
            if (!tasksCreated || phoenixResult != null && (phoenixResult.Unauthorised.Any() || phoenixResult.AlreadyLoaded.Any()))
            {
                var alreadyLoaded = phoenixResult?.AlreadyLoaded?.ToList() ?? new List<string>();
                if (!tasksCreated)
                {
                    alreadyLoaded.Insert(0, firmwareArchive.Name);
                }
                BeginReportSkippedComponents(phoenixResult?.Unauthorised ?? new string[0], alreadyLoaded);
                if (!tasksCreated)
                {
                    return null;
                }
            }

            // Reusing phoenixResult?.Devices avoids querying Phoenix again, unless that list is
            // null.
            var reportResult = ReportConfiguration(false, false, silent, false, phoenixResult?.Devices);
            return new UploadResult() {Devices = reportResult.devices};
        }

        /// <summary>
        /// Waits for the first transaction result. A reboot-needed result turns on background
        /// reconnects, waits for registration after the restart, queues a status request and waits
        /// again; the flag is cleared on every exit.
        /// </summary>
        private bool WaitAndApplyTransaction()
        {
            if (!WaitForTransaction())
            {
                return false;
            }

            if (_otapStateManager.TransactionState == ResponseType.SuccessRebootNeeded)
            {
                try
                {
                    _retryConnect = true;
                    UpdateProgress(Properties.Resources.Applying, null);
                    _log.Debug("Reconnecting to DSB...");
                    if (!WaitForRegistration())
                    {
                        return false;
                    }
                    _otapStateManager.AddGetStatusTask();
                    _log.Debug("Waiting for transaction response...");
                    if (!WaitForTransaction())
                    {
                        return false;
                    }
                }
                finally
                {
                    _retryConnect = false;
                }
            }

            // InvalidEntityStatus throws ComponentLockedException, EntityInAlarmMode throws the
            // radio-stunned message, and any other state, including a second SuccessRebootNeeded,
            // throws the general failure naming that state.
            if (_otapStateManager.TransactionState != ResponseType.SuccessNoRebootNeeded
                && _otapStateManager.TransactionState != ResponseType.SuccessOperationAlreadyApplied)
            {
                if (_otapStateManager.TransactionState == ResponseType.InvalidEntityStatus)
                {
                    throw new ComponentLockedException();
                }
                if (_otapStateManager.TransactionState == ResponseType.EntityInAlarmMode)
                {
                    throw new OtapException(Properties.Resources.RadioStunned);
                }
                throw new OtapException(string.Format(Properties.Resources.TransactionFailedToApplySuccessfully, _otapStateManager.TransactionState));
            }

            _log.Debug("Transaction applied successfully!");
            return true;
        }

        private bool WaitForTransaction()
        {
            // No token is passed, so only disposal or an error ends this wait early.
            return WaitForEvent(_otapStateManager.WaitForTransaction);
        }

        /// <summary>
        /// Calls wait with OtapInteractionTimeout until it returns true. Between tries it returns
        /// false on dispose or cancellation, and throws TimeoutException if disconnected with no
        /// connect running. It throws a recorded error unless RetryLoginOnTimeout is set and the
        /// error is a TimeoutException, in which case it keeps waiting for the retry.
        /// </summary>
        private bool WaitForEvent(Func<int, bool> wait, CancellationToken cancellationToken = default)
        {
            while (!wait.Invoke(OtapInteractionTimeout))
            {
                if (Disposed || cancellationToken.IsCancellationRequested)
                {
                    return false;
                }
                if (!_connectInProgress && _currentState == DsbState.Disconnected)
                {
                    throw new TimeoutException();
                }
                if (_dsbError != null)
                {
                    if (!RetryLoginOnTimeout || !(_dsbError is TimeoutException))
                    {
                        throw _dsbError;
                    }
                }
            }
            return true;
        }

        private bool ConfirmSkipUnsupportedDevices()
        {
            // Asks the listener only when the report flags an unsupported device; the Continue
            // value decides, and with no such device the upload goes ahead.
            var unsupportedDevices = _latestReportResult.Result.Devices.Where(d => d.UnsupportedDevice);

            if (unsupportedDevices.Any())
            {
                var args = new ConfirmUpgradeEventArgs(string.Format(Properties.Resources.ConfirmPartialUpgradeUnsupportedFlagSet, unsupportedDevices.FormatForMessage()));
                RaiseConfirmUpgrade(this, args);
                return args.Continue;
            }

            return true;
        }

        /// <summary>
        /// Unlike Upload, an unsupported device aborts with an exception instead of asking for
        /// confirmation.
        /// </summary>
        public void ApplyOptions(params ManifestOptionField[] manifestOptions)
        {
            if (!ConnectIfRequired())
            {
                return;
            }

            // Need to know device info before adding tasks
            ReportConfiguration(false, false, false);

            // The public ReportConfiguration used above raises the report event and may visit
            // Phoenix and switch back before this check.
            var unsupportedDevices = _latestReportResult.Result.Devices.Where(d => d.UnsupportedDevice);

            if (unsupportedDevices.Any())
            {
                throw new OtapException(string.Format(Properties.Resources.CannotCompleteUnsupportedFlagSet, unsupportedDevices.FormatForMessage()));
            }

            _otapStateManager.AddTasksForOptions(_latestReportResult.Result, manifestOptions);
            WaitAndApplyTransaction();
        }

        /// <summary>
        /// Lists the hardware ids of devices offering a factory FPGA upgrade, one per line, asks
        /// for confirmation, then queues one UpdateFactoryFpga option for each such device.
        /// </summary>
        public void UpdateFactoryFpga()
        {
            if (!ConnectIfRequired())
            {
                return;
            }

            // Need to know device info before adding tasks
            ReportConfiguration(false, false, false);

            var fields = _latestReportResult.Result.Devices.Where(d => d.FactoryFpgaUpgradeAvailable);
            if (!fields.Any())
            {
                throw new OtapException(Properties.Resources.CannotUpdateFactoryFpga);
            }

            var hardwareIds = string.Join(Environment.NewLine, fields.Select(d => d.HardwaredId));
            var args = new ConfirmUpgradeEventArgs(string.Format(Properties.Resources.ConfirmFactoryFpgaUpdate, Environment.NewLine, hardwareIds));
            RaiseConfirmUpgrade(this, args);
            if (!args.Continue)
            {
                return;
            }

            var updates = fields.Select(d => new UpdateFactoryFpga { DeviceId = d.DeviceId }).ToArray();

            _otapStateManager.AddTasksForOptions(_latestReportResult.Result, updates);
            WaitAndApplyTransaction();
        }

        /// <summary>
        /// Subscriptions pass through to the OTAP state manager under the base-class lock, so key
        /// requests are raised from there.
        /// </summary>
        public override event EventHandler<EncryptionKeyEventArgs> RequestEncryptionKey
        {
            add
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _otapStateManager.RequestEncryptionKey += value;
                }
            }
            remove
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _otapStateManager.RequestEncryptionKey -= value;
                }
            }
        }

        #region ILayer<RemoteUpdateProtocolPacket> Members

        /// <summary>
        /// Raised by DsbPayloadMessageReceived for each parsed Otap2 entity packet.
        /// </summary>
        public event EventHandler<PacketReceivedEventArgs<RemoteUpdateProtocolPacket>> PacketHandler;

        /// <summary>
        /// The layer always reports itself open; Open and Close do nothing because the DSB manager
        /// holds the connection.
        /// </summary>
        public bool Closed => false;

        public void Open()
        {
        }

        public void Close()
        {
        }

        public void Send(RemoteUpdateProtocolPacket packet)
        {
            // Packets sent while not connected are dropped without error.
            if (_dsbManager.State == DsbState.Connected)
            {
                var message = new PayloadMessage(Protocol.Otap2) { Payload = packet.ToArray() };
                _dsbManager.SendMessage(message);
            }
        }

        #endregion

        /// <summary>
        /// The body runs only while Disposed is false. It cancels any background reconnect first,
        /// disposes the managers and removes the handlers attached in the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                base.Dispose(disposing);

                _cancelTokenSource.Cancel();
                _cancelTokenSource.Dispose();

                _transmitManager.Dispose();
                _otapStateManager.Dispose();

                _dsbManager.ActiveLinkSpeedChanged -= DsbActiveLinkSpeedChanged;
                _dsbManager.StateChanged -= DsbStateChanged;
                _dsbManager.ErrorOccurred -= DsbErrorOccurred;
                _dsbManager.PayloadMessageReceived -= DsbPayloadMessageReceived;
                _dsbManager.Dispose();
                _otapSessionProgressService.ProgressUpdate -= OtapProgressUpdate;
            }
        }
    }
}
