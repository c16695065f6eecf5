using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Garteno.Protocols.UpgradeApplication;
using Garteno.Protocols.UpgradeApplication.Dsb;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Protocols.UpgradeApplication.Products;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.UpgradeApplication.UserInterface.Facade.Properties;
using Garteno.UpgradeApplication.UserInterface.Facade.State;
using Garteno.Utilities.Standard;
using log4net;

namespace Garteno.UpgradeApplication.UserInterface.Facade
{
    /// <summary>
    /// The upgrade tools' facade over 016's commander (one per port, built when the first operation
    /// needs it). Operations run one at a time: each raises StartNonInterruptibleAction, runs, and
    /// raises FinishNonInterruptibleAction; a failure sets FailureStatusMessage and is raised through
    /// ExceptionOccurred (a handler that rethrows ends the caller's call with it). The commander's
    /// events are passed on; a configuration report also refreshes ConnectedDevices and the reports
    /// built from them.
    /// Keys: when the radio challenges for a group key, the user is asked for that group's password
    /// (PasswordRequired) and the key is the MD5 hash of its UTF-8 bytes; an accepted key is kept for
    /// the group. A refused key is asked for again; after MaximumKeyAttempts refusals the group is
    /// locked out for LockOutPeriod.
    /// </summary>
    public class UpgradeApplicationFacade : IUpgradeApplicationFacade
    {
        private const string AutoBaudRate = "Auto";

        private const int MaximumKeyAttempts = 3;

        private static readonly TimeSpan LockOutPeriod = TimeSpan.FromMinutes(5);

        private static readonly ILog Log = LogManager.GetLogger(typeof(UpgradeApplicationFacade));

        private readonly IUpgradeApplicationCommanderFactory _commanderFactory;
        private readonly object _operationLock = new object();
        private readonly object _keyLock = new object();
        private readonly object _disposeLock = new object();
        private readonly Dictionary<string, byte[]> _groupKeys = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, int> _refusedKeys = new Dictionary<string, int>();
        private readonly Dictionary<string, DateTime> _lockedOutUntil = new Dictionary<string, DateTime>();
        private readonly HashSet<string> _offeredKeys = new HashSet<string>();

        private IUpgradeApplicationCommander _commander;
        private string _commanderPort;
        private List<IDevice> _connectedDevices = new List<IDevice>();
        private List<ConfigBindingSource> _configurationReport = new List<ConfigBindingSource>();
        private List<MultiDeviceConfigBindingSource> _multiDeviceConfigurationReport = new List<MultiDeviceConfigBindingSource>();
        private ReportSkippedComponentsEventArgs _lastSkipped;
        private string _failureStatusMessage = string.Empty;
        private bool _loadingKey;
        private bool _disposed;

        public UpgradeApplicationFacade()
            : this(new UpgradeApplicationCommanderFactory())
        {
        }

        public UpgradeApplicationFacade(IUpgradeApplicationCommanderFactory commanderFactory)
        {
            Guard.ArgumentNotNull(commanderFactory, nameof(commanderFactory));
            _commanderFactory = commanderFactory;
            CurrentCommPort = string.Empty;
            CurrentBaudRate = AutoBaudRate;
            CurrentAction = string.Empty;
        }

        #region Events

        public event EventHandler<ProgressEventArgs> UploadProgressUpdate;

        public event EventHandler<EventArgs<string>> StartNonInterruptibleAction;

        public event EventHandler FinishNonInterruptibleAction;

        public event EventHandler ReportConfigurationResult;

        public event EventHandler<ReportSkippedComponentsEventArgs> ReportSkippedComponents;

        public event EventHandler<PowerCycleRequiredEventArgs> PowerCycleRequired;

        public event EventHandler<InputRequiredEventArgs> PasswordRequired;

        public event EventHandler<EventArgs<string>> NotifyUser;

        public event EventHandler<EventArgs<Exception>> ExceptionOccurred;

        public event EventHandler<ConfirmUpgradeEventArgs> ConfirmUpgrade;

        public event EventHandler<EventArgs<string>> BaudRateChanged;

        public event EventHandler UpgradeCompleted;

        public event EventHandler<SelectDeviceEventArgs> RequestSelectDevice;

        public event EventHandler<EventArgs<MultiDeviceConfigBindingSource>> WrittenToDevice;

        #endregion

        #region Properties

        public string CurrentCommPort { get; set; }

        public string CurrentBaudRate { get; set; }

        public bool UnprotectedMode { get; set; }

        public bool Replace { get; set; }

        public bool TryRapReset { get; set; }

        public bool LeaveInUpgradeMode { get; set; }

        public string UpgradeAppSRecordPath { get; set; }

        public bool LastOperationCancelled { get; set; }

        public bool QueueEnableReadWriteProtection { get; set; }

        public string FailureStatusMessage
        {
            get { return LastOperationCancelled ? Resources.OperationCancelled : _failureStatusMessage; }
        }

        public string ProtectedErrorMessage
        {
            get { return Resources.UpgradeProtected; }
        }

        public bool NonInterruptibleActionInProgress { get; private set; }

        public string CurrentAction { get; private set; }

        public IEnumerable<ConfigBindingSource> ConfigurationReport
        {
            get { return _configurationReport; }
        }

        public IEnumerable<MultiDeviceConfigBindingSource> MultiDeviceConfigurationReport
        {
            get { return _multiDeviceConfigurationReport; }
        }

        public IEnumerable<IDevice> ConnectedDevices
        {
            get { return _connectedDevices; }
        }

        /// <summary>
        /// The group id of the key loaded in the connected terminal; empty when none is loaded.
        /// </summary>
        public string ConnectedReadWriteProtectionKeyGroupId
        {
            get { return ProtectionGroups(_connectedDevices).FirstOrDefault() ?? string.Empty; }
        }

        public bool ConnectedDevicesAreOtap2()
        {
            return _connectedDevices.Count > 0 && _connectedDevices.All(d => d.IsOtap2);
        }

        /// <summary>
        /// The commander for CurrentCommPort, built anew when the port changed, with the current
        /// settings applied.
        /// </summary>
        private IUpgradeApplicationCommander Commander
        {
            get
            {
                if (_commander == null || _commanderPort != CurrentCommPort)
                {
                    ReleaseCommander();
                    _commander = _commanderFactory.Build(CurrentCommPort);
                    _commanderPort = CurrentCommPort;
                    _commander.UploadProgressUpdate += Commander_UploadProgressUpdate;
                    _commander.PowerCycleRequired += Commander_PowerCycleRequired;
                    _commander.ReportConfigurationResult += Commander_ReportConfigurationResult;
                    _commander.ReportSkippedComponents += Commander_ReportSkippedComponents;
                    _commander.ConfirmUpgrade += Commander_ConfirmUpgrade;
                    _commander.RequestEncryptionKey += Commander_RequestEncryptionKey;
                    _commander.BaudRateChanged += Commander_BaudRateChanged;
                }

                _commander.MaximumBaudRate = CurrentBaudRate == AutoBaudRate || string.IsNullOrEmpty(CurrentBaudRate)
                    ? BaudRate.Is460800
                    : BaudRate.LookupBySerialPortValue(int.Parse(CurrentBaudRate));
                _commander.UseUnprotectedUpgradeMode = UnprotectedMode;
                _commander.TryRapReset = TryRapReset;
                _commander.LeaveInUpgradeMode = LeaveInUpgradeMode;
                _commander.Replace = Replace;
                _commander.UpgradeAppSrecPath = UpgradeAppSRecordPath;
                return _commander;
            }
        }

        #endregion

        #region Operations

        public bool ReportConfiguration()
        {
            return ReportConfiguration(false, false);
        }

        public bool ReportConfiguration(bool factoryMode, bool reportSctInformation)
        {
            return Run(Resources.ReportingConfiguration, string.Format(Resources.ExceptionOccurred, string.Empty), () =>
            {
                if (reportSctInformation)
                {
                    ReportWithKeys(true);
                }
                else
                {
                    Commander.ReportConfiguration(factoryMode, false);
                }

                if (_connectedDevices.Count == 0)
                {
                    Notify(Resources.NoAttachedDevicesDetected);
                    return false;
                }

                return true;
            });
        }

        public bool Upgrade(IEnumerable<string> files)
        {
            var paths = files.ToList();
            return Run(Resources.UpgradingFirmware, Resources.UpgradeFailure, () =>
            {
                Commander.Upload(paths);
                if (LastOperationCancelled)
                {
                    return false;
                }

                Progress(Resources.UpgradeSuccess, 100);
                Fire(UpgradeCompleted);
                return true;
            });
        }

        public bool Erase(IEnumerable<ConfigBindingSource> configurations)
        {
            var selected = configurations.ToList();
            return Run(Resources.ErasingConfiguration, Resources.EraseFailed, () =>
            {
                if (selected.Count == 0)
                {
                    Notify(Resources.EraseNoConfigurationPresent);
                    return false;
                }

                var remaining = selected.Select(c => new Pair<IDevice, IProductFirmwareComponent>(c.Device, c.Component)).ToList();
                while (true)
                {
                    lock (_keyLock)
                    {
                        _offeredKeys.Clear();
                    }

                    var images = new ErasableConfigurationCollection();
                    images.AddRange(remaining);
                    Commander.EraseImages(images);

                    // The erase ends with a report: what it still lists was not erased, because the
                    // terminal did not authorise it.
                    remaining = remaining.Select(StillReported).Where(p => p.First != null).ToList();
                    if (remaining.Count == 0)
                    {
                        Progress(Resources.EraseSuccess, 100);
                        return true;
                    }

                    List<string> refused;
                    lock (_keyLock)
                    {
                        refused = _offeredKeys.ToList();
                    }

                    if (refused.Count == 0)
                    {
                        Notify(Resources.EraseFailed);
                        return false;
                    }

                    foreach (var groupId in refused)
                    {
                        RecordRefusedKey(groupId);
                    }
                }
            });
        }

        /// <summary>
        /// The device and component of the last report that are the given ones (same device and
        /// network id, same component id and code definition table); nulls when it lists none.
        /// </summary>
        private Pair<IDevice, IProductFirmwareComponent> StillReported(Pair<IDevice, IProductFirmwareComponent> image)
        {
            foreach (var device in _connectedDevices.Where(d => d.Id == image.First.Id && d.NetworkId == image.First.NetworkId))
            {
                var component = device.Configuration.FirstOrDefault(c => c.Id == image.Second.Id && c.CodeDefinitionTableAddress == image.Second.CodeDefinitionTableAddress);
                if (component != null)
                {
                    return new Pair<IDevice, IProductFirmwareComponent>(device, component);
                }
            }

            return new Pair<IDevice, IProductFirmwareComponent>(null, null);
        }

        /// <summary>
        /// Writes a system configuration table into the connected device whose hardware id starts
        /// with (or whose components name) hardwareId: that device alone, with the given network id
        /// and priority, protected by the group's key when a group id is given.
        /// </summary>
        public bool WriteConfigurationTable(string hardwareId, int networkId, int priority, string readWriteProtectionGroupId)
        {
            return Run(Resources.ReportingConfiguration, Resources.DeviceConfigurationFailed, () =>
            {
                var target = TerminalParts(ReportWithKeys(true))
                    .FirstOrDefault(d => !string.IsNullOrEmpty(hardwareId) && ((d.HardwareId ?? string.Empty).StartsWith(hardwareId) || d.HasComponentId(hardwareId)));
                if (target == null)
                {
                    throw new DeviceConfigurationException(Resources.DeviceTypeNotRecognised);
                }

                var entry = new MultiDeviceConfigBindingSource
                {
                    DeviceType = DeviceTypes.FromHardwareId(target.HardwareId) ?? DeviceType.TmaBody,
                    NetworkId = networkId,
                    Priority = priority
                };

                byte[] key = null;
                if (!string.IsNullOrEmpty(readWriteProtectionGroupId) && !TryGetNewKey(readWriteProtectionGroupId, out key))
                {
                    return false;
                }

                WriteTable(target, entry, new[] { entry }, readWriteProtectionGroupId, key);
                Fire(WrittenToDevice, new EventArgs<MultiDeviceConfigBindingSource>(entry));
                Progress(Resources.ReportingConfigurationSuccess, 100);
                Fire(UpgradeCompleted);
                return true;
            });
        }

        /// <summary>
        /// Loads a read/write protection key into every part of the terminal. An OTAP2 terminal gets
        /// it (and keyOptions) as a ChangeKey option; any other gets it in a rewritten system
        /// configuration table. Without a group id the terminal's own one is used, or one made from
        /// its serial number.
        /// </summary>
        public bool LockTerminal(string groupId, params ChangeKey[] keyOptions)
        {
            return Run(Resources.ReadWriteProtection_LoadingKey, string.Format(Resources.LockTerminalFailed, groupId), () =>
            {
                _loadingKey = true;
                try
                {
                    var devices = ReportWithKeys(!ConnectedDevicesAreOtap2());
                    var parts = TerminalParts(devices).ToList();
                    if (parts.Count == 0)
                    {
                        throw new DeviceConfigurationException(Resources.NoAttachedDevicesDetected);
                    }

                    if (string.IsNullOrEmpty(groupId))
                    {
                        groupId = ProtectionGroups(devices).FirstOrDefault() ?? DefaultGroupId(parts[0]);
                    }

                    byte[] key;
                    if (!TryGetNewKey(groupId, out key))
                    {
                        return false;
                    }

                    if (ConnectedDevicesAreOtap2())
                    {
                        var options = new List<ManifestOptionField> { new ChangeKey { KeyId = groupId, AlgorithmId = AlgorithmId.HmacSha256, Key = key } };
                        options.AddRange(keyOptions ?? new ChangeKey[0]);
                        ApplyOptionsWithKeys(options.ToArray());
                    }
                    else
                    {
                        RewriteTables(parts, groupId, key);
                    }

                    Progress(Resources.LockTerminalSuccess, 100);
                    return true;
                }
                finally
                {
                    _loadingKey = false;
                }
            });
        }

        /// <summary>
        /// Unloads the read/write protection key: ClearKeys for an OTAP2 terminal, otherwise system
        /// configuration tables without a key. The terminal asks for the loaded key first.
        /// </summary>
        public bool UnlockTerminal()
        {
            return Run(Resources.ReportingConfiguration, () => string.Format(Resources.UnlockTerminalFailed, ConnectedReadWriteProtectionKeyGroupId), () =>
            {
                var parts = TerminalParts(ReportWithKeys(!ConnectedDevicesAreOtap2())).ToList();
                if (parts.Count == 0)
                {
                    throw new DeviceConfigurationException(Resources.NoAttachedDevicesDetected);
                }

                if (ConnectedDevicesAreOtap2())
                {
                    ApplyOptionsWithKeys(new ClearKeys());
                }
                else
                {
                    RewriteTables(parts, null, null);
                }

                Progress(Resources.UnlockTerminalSuccessful, 100);
                return true;
            });
        }

        /// <summary>
        /// Writes the configured devices into the connected ones: each connected terminal part takes
        /// the configured device of its type, or the one the user picks (RequestSelectDevice) when
        /// none or several fit. With QueueEnableReadWriteProtection the tables are protected by the
        /// terminal's group key.
        /// </summary>
        private bool WriteConfigurationTable(IEnumerable<MultiDeviceConfigBindingSource> devices)
        {
            var configured = devices.ToList();
            return Run(Resources.ReportingConfiguration, Resources.ReportingConfigurationFailure, () =>
            {
                var connected = ReportWithKeys(true);
                var parts = TerminalParts(connected).ToList();
                if (parts.Count == 0)
                {
                    throw new DeviceConfigurationException(Resources.NoAttachedDevicesDetected);
                }

                string groupId = null;
                byte[] key = null;
                if (QueueEnableReadWriteProtection)
                {
                    groupId = ProtectionGroups(connected).FirstOrDefault() ?? DefaultGroupId(parts[0]);
                    if (!TryGetNewKey(groupId, out key))
                    {
                        return false;
                    }
                }

                foreach (var part in parts)
                {
                    var type = DeviceTypes.FromHardwareId(part.HardwareId);
                    var candidates = configured.Where(c => c.DeviceType == type).ToList();
                    var chosen = candidates.Count == 1 ? candidates[0] : null;
                    if (chosen == null)
                    {
                        var args = new SelectDeviceEventArgs(MultiDeviceConfigBindingSource.FromDevices(parts), candidates.Count == 0 ? configured : candidates);
                        EventFiringProxy.Fire(RequestSelectDevice, this, args);
                        if (args.Cancel)
                        {
                            LastOperationCancelled = true;
                            return false;
                        }

                        chosen = configured.FirstOrDefault(c => c.NetworkId == args.NetworkId);
                        if (chosen == null)
                        {
                            throw new DeviceConfigurationException(Resources.InvalidDeviceSelection);
                        }
                    }

                    WriteTable(part, chosen, configured, groupId, key);
                    Fire(WrittenToDevice, new EventArgs<MultiDeviceConfigBindingSource>(chosen));
                }

                Progress(Resources.ReportingConfigurationSuccess, 100);
                Fire(UpgradeCompleted);
                return true;
            });
        }

        public void BeginUpgrade(IEnumerable<string> files)
        {
            var paths = files.ToList();
            RunInBackground(() => Upgrade(paths));
        }

        public void BeginReportConfiguration(bool reportSctInformation)
        {
            RunInBackground(() => ReportConfiguration(false, reportSctInformation));
        }

        public void BeginErase(IEnumerable<ConfigBindingSource> configurations)
        {
            var selected = configurations.ToList();
            RunInBackground(() => Erase(selected));
        }

        public IAsyncResult BeginLockTerminal(string groupId, AsyncCallback callback, params ChangeKey[] keyOptions)
        {
            return BeginDeviceConfigurationOperation(() => LockTerminal(groupId, keyOptions), callback);
        }

        public IAsyncResult BeginUnlockTerminal(AsyncCallback callback)
        {
            return BeginDeviceConfigurationOperation(UnlockTerminal, callback);
        }

        public IAsyncResult BeginWriteConfigurationTable(IEnumerable<MultiDeviceConfigBindingSource> devices, AsyncCallback callback)
        {
            var configured = devices.ToList();
            return BeginDeviceConfigurationOperation(() => WriteConfigurationTable(configured), callback);
        }

        /// <summary>
        /// Waits for the operation to end. Its failure was raised through ExceptionOccurred; its
        /// result (bool?) stays readable as the IGartenoAsyncResult's ReturnObject.
        /// </summary>
        public void EndDeviceConfigurationOperation(IAsyncResult result)
        {
            var asyncResult = (AsyncResult)result;
            if (!asyncResult.IsCompleted)
            {
                asyncResult.AsyncWaitHandle.WaitOne();
            }

            asyncResult.Dispose();
        }

        public Task BeginUpdateFactoryFpga()
        {
            return Task.Run(() => Run(Resources.UpgradingFirmware, Resources.UpgradeFailure, () =>
            {
                Commander.UpdateFactoryFpga();
                Progress(Resources.UpgradeSuccess, 100);
                return true;
            }));
        }

        public Task InstallPublicKeyAsync(string groupId, byte[] key)
        {
            return Task.Run(() => Run(Resources.ReadWriteProtection_LoadingKey, Resources.InstallEnableFleetPublicKeyFailed, () =>
            {
                Commander.ApplyOptions(new ChangeKey { KeyId = groupId, AlgorithmId = AlgorithmId.Sep, Key = key });
                Progress(Resources.InstallEnableFleetPublicKeySuccessful, 100);
                return true;
            }));
        }

        /// <summary>
        /// The protection state of the terminal as last reported.
        /// </summary>
        public ReadWriteProtectionState GetReadWriteProtectionState()
        {
            if (_loadingKey)
            {
                return new LoadKeyToRadioState();
            }

            var devices = _connectedDevices;
            if (devices.Count == 0 || devices.Any(d => !d.IsOtap2 && !d.ReadWriteProtectionSupported))
            {
                return new KeyNotSupportedState();
            }

            var groups = ProtectionGroups(devices).ToList();
            if (groups.Count == 0)
            {
                return ReadWriteProtectionState.KeyNotLoaded;
            }

            if (groups.Count > 1)
            {
                return new MultipleKeysState();
            }

            lock (_keyLock)
            {
                // A key the terminal has refused cannot be used to change its protection.
                if (_refusedKeys.ContainsKey(groups[0]) && !_groupKeys.ContainsKey(groups[0]))
                {
                    return new KeyUnknownState();
                }
            }

            return ReadWriteProtectionState.KeyLoaded;
        }

        /// <summary>
        /// The protection state read afresh from the terminal, before a lock or an unlock.
        /// </summary>
        public ReadWriteProtectionState GetReadWriteProtectionState(KeyStateCheckIntention intention)
        {
            Log.DebugFormat("Reading the read/write protection state to {0}", intention);
            Run(Resources.ReportingConfiguration, string.Format(Resources.ExceptionOccurred, string.Empty), () =>
            {
                Commander.ReportConfiguration(false, false);
                return true;
            });
            return GetReadWriteProtectionState();
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Runs one operation at a time, between StartNonInterruptibleAction and
        /// FinishNonInterruptibleAction. A failure sets the failure status and is raised through
        /// ExceptionOccurred; false is returned unless a handler rethrows it.
        /// </summary>
        private bool Run(string action, string failureStatus, Func<bool> operation)
        {
            return Run(action, () => failureStatus, operation);
        }

        /// <summary>
        /// Runs an operation whose failure status is made once it has run (from what it reported).
        /// </summary>
        private bool Run(string action, Func<string> failureStatus, Func<bool> operation)
        {
            DoDisposeCheck();
            lock (_operationLock)
            {
                LastOperationCancelled = false;
                _failureStatusMessage = string.Empty;
                CurrentAction = action;
                NonInterruptibleActionInProgress = true;
                EventFiringProxy.Fire(StartNonInterruptibleAction, this, new EventArgs<string>(action));
                try
                {
                    var succeeded = operation();
                    if (!succeeded)
                    {
                        _failureStatusMessage = failureStatus();
                    }

                    return succeeded;
                }
                catch (Exception e)
                {
                    Log.Error(action, e);
                    _failureStatusMessage = failureStatus();
                    EventFiringProxy.Fire(ExceptionOccurred, this, new EventArgs<Exception>(e));
                    return false;
                }
                finally
                {
                    NonInterruptibleActionInProgress = false;
                    CurrentAction = string.Empty;
                    Fire(FinishNonInterruptibleAction);
                }
            }
        }

        private static void RunInBackground(Action action)
        {
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    // Already raised through ExceptionOccurred by Run.
                    Log.Error("Background operation", e);
                }
            });
        }

        private IAsyncResult BeginDeviceConfigurationOperation(Func<bool> operation, AsyncCallback callback)
        {
            var result = new AsyncResult(null);
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    result.ReturnObject = (bool?)operation();
                }
                catch (Exception e)
                {
                    result.ReturnObject = (bool?)false;
                    result.Exception = e;
                }

                result.Completed();
                callback?.Invoke(result);
            });
            return result;
        }

        /// <summary>
        /// Reports the configuration, with the system configuration table identities when asked,
        /// until no key the terminal was offered has been refused: a refused key is forgotten, so
        /// the next report asks for the password again (or goes on without a key when that is
        /// cancelled).
        /// </summary>
        private List<IDevice> ReportWithKeys(bool reportSctInformation)
        {
            while (true)
            {
                lock (_keyLock)
                {
                    _offeredKeys.Clear();
                }

                Commander.ReportConfiguration(false, reportSctInformation);
                var devices = _connectedDevices;
                List<string> refused;
                lock (_keyLock)
                {
                    refused = reportSctInformation && devices.Any(d => d.SystemConfigurationTableIdentity == null)
                        ? _offeredKeys.ToList()
                        : new List<string>();
                }

                if (refused.Count == 0)
                {
                    return devices;
                }

                foreach (var groupId in refused)
                {
                    RecordRefusedKey(groupId);
                }
            }
        }

        /// <summary>
        /// Applies options to an OTAP2 terminal until no key it was offered has been refused: a
        /// refused key is forgotten and its password asked for again. A cancelled request ends
        /// with the failure, the loaded key's first one too.
        /// </summary>
        private void ApplyOptionsWithKeys(params ManifestOptionField[] options)
        {
            // The password of the loaded key is asked for here too, not first on the link's thread:
            // the link reads nothing while that waits, and drops after 3 s without an answer.
            var loadedGroupId = ConnectedReadWriteProtectionKeyGroupId;
            lock (_keyLock)
            {
                if (loadedGroupId.Length == 0 || _groupKeys.ContainsKey(loadedGroupId))
                {
                    loadedGroupId = null;
                }
            }

            if (loadedGroupId != null)
            {
                var loadedKey = AskForKey(loadedGroupId);
                if (loadedKey == null)
                {
                    throw new OtapException(Resources.PasswordRequired);
                }

                lock (_keyLock)
                {
                    _groupKeys[loadedGroupId] = loadedKey;
                }
            }

            while (true)
            {
                lock (_keyLock)
                {
                    _offeredKeys.Clear();
                }

                try
                {
                    Commander.ApplyOptions(options);
                    return;
                }
                catch (OtapException)
                {
                    List<string> refused;
                    lock (_keyLock)
                    {
                        refused = _offeredKeys.ToList();
                    }

                    if (refused.Count == 0)
                    {
                        throw;
                    }

                    // The password is asked for again here, not while the terminal waits for
                    // the answer to its challenge; a cancelled request ends with the failure.
                    foreach (var groupId in refused)
                    {
                        RecordRefusedKey(groupId);
                        var key = AskForKey(groupId);
                        if (key == null)
                        {
                            throw;
                        }

                        lock (_keyLock)
                        {
                            _groupKeys[groupId] = key;
                        }
                    }
                }
            }
        }

        private void RecordRefusedKey(string groupId)
        {
            lock (_keyLock)
            {
                _groupKeys.Remove(groupId);
                int refusals;
                _refusedKeys.TryGetValue(groupId, out refusals);
                _refusedKeys[groupId] = ++refusals;
                if (refusals >= MaximumKeyAttempts)
                {
                    _refusedKeys.Remove(groupId);
                    _lockedOutUntil[groupId] = DateTime.Now + LockOutPeriod;
                }
            }
        }

        /// <summary>
        /// The key of a group, from the password the user gives for it. Null when the request is
        /// cancelled. Throws while the group is locked out.
        /// </summary>
        private byte[] AskForKey(string groupId)
        {
            DateTime until;
            lock (_keyLock)
            {
                if (_lockedOutUntil.TryGetValue(groupId, out until) && until > DateTime.Now)
                {
                    throw new KeyLockedOutException(groupId, until);
                }
            }

            var args = new InputRequiredEventArgs(string.Format("{0} ({1})", Resources.EpaskPasswordRequiredPrompt, groupId), true);
            EventFiringProxy.Fire(PasswordRequired, this, args);
            if (args.Cancel || args.Response == null)
            {
                return null;
            }

            using (var md5 = MD5.Create())
            {
                return md5.ComputeHash(Encoding.UTF8.GetBytes(args.Response));
            }
        }

        private bool TryGetNewKey(string groupId, out byte[] key)
        {
            key = AskForKey(groupId);
            if (key == null)
            {
                Notify(Resources.PasswordRequired);
                return false;
            }

            return true;
        }

        private void Commander_RequestEncryptionKey(object sender, EncryptionKeyEventArgs e)
        {
            byte[] key;
            lock (_keyLock)
            {
                _groupKeys.TryGetValue(e.GroupId ?? string.Empty, out key);
            }

            if (key == null)
            {
                key = AskForKey(e.GroupId ?? string.Empty);
            }

            if (key == null)
            {
                return;
            }

            lock (_keyLock)
            {
                _groupKeys[e.GroupId ?? string.Empty] = key;
                _offeredKeys.Add(e.GroupId ?? string.Empty);
            }

            e.EncryptionKey = key;
        }

        /// <summary>
        /// Rewrites the system configuration table of each part, keeping its network id; the parts
        /// take priorities in their order.
        /// </summary>
        private void RewriteTables(IList<IDevice> parts, string groupId, byte[] key)
        {
            var network = parts.Select((p, i) => new MultiDeviceConfigBindingSource(p) { Priority = i + 1 }).ToList();
            for (var i = 0; i < parts.Count; i++)
            {
                WriteTable(parts[i], network[i], network, groupId, key);
            }
        }

        /// <summary>
        /// Uploads the table for one connected part to where it reported its table to be.
        /// </summary>
        private void WriteTable(IDevice part, MultiDeviceConfigBindingSource entry, IEnumerable<MultiDeviceConfigBindingSource> network, string groupId, byte[] key)
        {
            var identity = part.SystemConfigurationTableIdentity;
            if (identity == null)
            {
                throw new DeviceConfigurationException(Resources.CouldNotGenerateConfigurationTableData);
            }

            var table = SystemConfigurationTable.Build(entry, network, groupId, key);
            var id = string.IsNullOrEmpty(identity.ModuleName) ? "SCT" : identity.ModuleName;
            var text = SystemConfigurationTable.ToSRecords(table, identity.StartAddress, id, part.HardwareId, identity.MemoryDeviceId, part.NetworkId);

            _lastSkipped = null;
            var commander = Commander;
            var replace = commander.Replace;
            commander.Replace = true;
            try
            {
                commander.Upload(new Stream[] { new MemoryStream(Encoding.ASCII.GetBytes(text)) });
            }
            finally
            {
                commander.Replace = replace;
            }

            if (_lastSkipped != null && _lastSkipped.Unauthorised != null && _lastSkipped.Unauthorised.Any())
            {
                throw new DeviceConfigurationException(Resources.UploadPartial);
            }
        }

        /// <summary>
        /// One device per network id: the terminal's parts (body, head), each given by the memory
        /// device that carries its hardware id.
        /// </summary>
        private static IEnumerable<IDevice> TerminalParts(IEnumerable<IDevice> devices)
        {
            return devices.GroupBy(d => d.NetworkId)
                          .Select(g => g.FirstOrDefault(d => !string.IsNullOrEmpty(d.HardwareId) && d.SystemConfigurationTableIdentity != null)
                                       ?? g.FirstOrDefault(d => !string.IsNullOrEmpty(d.HardwareId))
                                       ?? g.First());
        }

        /// <summary>
        /// The group ids of the keys loaded in the devices, as their components report them (an
        /// OTAP2 device's components carry its first non-OTAP key).
        /// </summary>
        private static IEnumerable<string> ProtectionGroups(IEnumerable<IDevice> devices)
        {
            return devices.SelectMany(d => d.Configuration.Select(c => c.GroupId))
                          .Where(g => !string.IsNullOrWhiteSpace(g))
                          .Distinct();
        }

        /// <summary>
        /// A group id for a terminal that has none: the last four hex digits of its serial number.
        /// </summary>
        private static string DefaultGroupId(IDevice device)
        {
            return (device.SerialNumber & 0xFFFF).ToString("X4");
        }

        private void Progress(string message, int? progress)
        {
            EventFiringProxy.Fire(UploadProgressUpdate, this, new ProgressEventArgs(message, progress));
        }

        private void Notify(string message)
        {
            EventFiringProxy.Fire(NotifyUser, this, new EventArgs<string>(message));
        }

        private void Fire<T>(EventHandler<T> handler, T args)
        {
            EventFiringProxy.Fire(handler, this, args);
        }

        /// <summary>
        /// Raises a plain event the way EventFiringProxy raises the generic ones: on the thread of a
        /// subscriber that needs it.
        /// </summary>
        private void Fire(EventHandler handler)
        {
            if (handler == null)
            {
                return;
            }

            foreach (EventHandler subscriber in handler.GetInvocationList())
            {
                var synchronizer = subscriber.Target as ISynchronizeInvoke;
                if (synchronizer != null && synchronizer.InvokeRequired)
                {
                    synchronizer.Invoke(subscriber, new object[] { this, EventArgs.Empty });
                }
                else
                {
                    subscriber(this, EventArgs.Empty);
                }
            }
        }

        #endregion

        #region Commander events

        private void Commander_UploadProgressUpdate(object sender, ProgressEventArgs e)
        {
            EventFiringProxy.Fire(UploadProgressUpdate, this, e);
        }

        private void Commander_PowerCycleRequired(object sender, PowerCycleRequiredEventArgs e)
        {
            EventFiringProxy.Fire(PowerCycleRequired, this, e);
        }

        private void Commander_ReportConfigurationResult(object sender, ReportConfigurationEventArgs e)
        {
            var devices = (e.Data ?? Enumerable.Empty<IDevice>()).ToList();
            _connectedDevices = devices;
            _configurationReport = devices.SelectMany(d => d.Configuration.Select(c => new ConfigBindingSource(d, c))).ToList();
            _multiDeviceConfigurationReport = MultiDeviceConfigBindingSource.FromDevices(TerminalParts(devices)).ToList();
            Fire(ReportConfigurationResult);
        }

        private void Commander_ReportSkippedComponents(object sender, ReportSkippedComponentsEventArgs e)
        {
            _lastSkipped = e;
            EventFiringProxy.Fire(ReportSkippedComponents, this, e);
        }

        private void Commander_ConfirmUpgrade(object sender, ConfirmUpgradeEventArgs e)
        {
            EventFiringProxy.Fire(ConfirmUpgrade, this, e);
        }

        private void Commander_BaudRateChanged(object sender, EventArgs<string> e)
        {
            EventFiringProxy.Fire(BaudRateChanged, this, e);
        }

        #endregion

        #region Disposal

        private void ReleaseCommander()
        {
            if (_commander == null)
            {
                return;
            }

            _commander.UploadProgressUpdate -= Commander_UploadProgressUpdate;
            _commander.PowerCycleRequired -= Commander_PowerCycleRequired;
            _commander.ReportConfigurationResult -= Commander_ReportConfigurationResult;
            _commander.ReportSkippedComponents -= Commander_ReportSkippedComponents;
            _commander.ConfirmUpgrade -= Commander_ConfirmUpgrade;
            _commander.RequestEncryptionKey -= Commander_RequestEncryptionKey;
            _commander.BaudRateChanged -= Commander_BaudRateChanged;
            _commander.Dispose();
            _commander = null;
        }

        private void DoDisposeCheck()
        {
            if (_disposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
        }

        /// <summary>
        /// Does not wait for a running operation (which may be waiting for the caller's thread):
        /// closing the link ends it.
        /// </summary>
        public void Dispose()
        {
            lock (_disposeLock)
            {
                if (!_disposed)
                {
                    ReleaseCommander();
                    _disposed = true;
                }
            }
        }

        #endregion
    }
}
