/*
 * Drives firmware work on a radio over one of two upload protocols, a Phoenix uploader or a DSB
 * uploader, chosen for each operation. Each operation runs through UpgradeProtocolAction. It logs
 * the radio into protected or unprotected upgrade mode through the login commander, may ask the
 * DSB side to switch to Phoenix, and records which uploader to use. It then runs the requested
 * action and finally resets the radio or drops it back to 19200 baud. Events from both uploaders
 * are forwarded to this class's own events, whose subscriber lists share one lock, and power
 * cycles that need a person are requested by event and waited on with a timeout. Every public
 * member except Dispose and ResetIfRequired checks for disposal first, either directly or through
 * the shared path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Garteno.DirectSerialBearer;
using Garteno.FirmwareImageParser;
using Garteno.Protocols.UpgradeApplication.Commander;
using Garteno.Protocols.UpgradeApplication.Commander.Commands;
using Garteno.Protocols.UpgradeApplication.Dsb;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Protocols.UpgradeApplication.Products;
using Garteno.Terminals.RemoteUpdate;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options;
using Garteno.Utilities.Standard;
using ManifestOptionField = Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options.ManifestOptionField;
namespace Garteno.Protocols.UpgradeApplication
{
    public class UpgradeApplicationCommander : IUpgradeApplicationCommander
    {

        /// <summary>
        /// Phoenix-protocol uploader; MaximumBaudRate reads from it, and it is the uploader chosen
        /// whenever the last login did not leave the radio on DSB.
        /// </summary>
        private readonly IPhoenixUploader _uploader;
        private readonly IDsbUploader _dsbUploader;
        private readonly IFileLoader _fileLoader;
        private readonly ILoginCommander _loginCommander;
        private readonly IUpgradeAppLoaderCommander _upgradeAppLoaderCommander;
        private readonly IRemoteUpdateStackSource _otapStackSource;

        /// <summary>
        /// Guards the subscriber lists behind the public events; _disposeLock separately serializes
        /// Dispose so teardown runs once.
        /// </summary>
        private readonly object _eventLock = new object();
        private readonly object _disposeLock = new object();

        private EventHandler<EventArgs<string>> _baudRateChanged;
        private EventHandler<ConfirmUpgradeEventArgs> _confirmUpgrade;
        private EventHandler<ProgressEventArgs> _uploadProgressUpdate;
        private EventHandler<EncryptionKeyEventArgs> _requestEncryptionKey;
        private EventHandler<PowerCycleRequiredEventArgs> _powerCycleRequired;
        private EventHandler<ReportConfigurationEventArgs> _reportConfiguration;
        private EventHandler<ReportSkippedComponentsEventArgs> _reportSkippedComponents;

        /// <summary>
        /// Options read by the upgrade path: unprotected mode selects the power-cycle login, RAP
        /// reset is passed to the protected login, leave-in-upgrade-mode picks baud renegotiation
        /// over a radio reset, and Replace is passed to uploads.
        /// </summary>
        private bool _useUnprotectedUpgradeMode;
        private bool _tryRapReset;
        private bool _leaveInUpgradeMode;
        private bool _replace;
        private string _lastLoaded;
        /// <summary>
        /// Set once the UpgradeApplicationRequired handler is attached, so repeated operations on
        /// one instance do not stack duplicate handlers on the login commander.
        /// </summary>
        private bool _upgradeApplicationRequiredSubscribed;

        /// <summary>
        /// Uploader the last operation ran on and the one ResetIfRequired acts on;
        /// OnRequestDsbReportConfiguration can also point it at the DSB uploader.
        /// </summary>
        private IUploader _lastUsedUploader;
        /// <summary>
        /// Static, so its value is shared by every instance and survives between operations; it
        /// records whether the last login found a DSB radio that stayed on DSB.
        /// </summary>
        private static bool _lastWasDsb;

        public UpgradeApplicationCommander(IPhoenixUploader uploader, IDsbUploader dsbUploader, IFileLoader fileLoader, ILoginCommander loginCommander, IUpgradeAppLoaderCommander upgradeAppLoaderCommander, IRemoteUpdateStackSource otapStackSource)
        {
            // Only the Phoenix uploader, file loader and login commander are checked for null
            // here.
            Guard.ArgumentNotNull(uploader, nameof (uploader));
            Guard.ArgumentNotNull(fileLoader, nameof (fileLoader));
            Guard.ArgumentNotNull(loginCommander, nameof (loginCommander));

            _uploader = uploader;
            // Both uploaders forward through the same handlers, so subscribers see events from
            // whichever one is active; only the Phoenix uploader can ask for a DSB configuration
            // report.
            RegisterEvents(_uploader);
            uploader.RequestDsbReportConfiguration += OnRequestDsbReportConfiguration;

            _dsbUploader = dsbUploader;
            RegisterEvents(_dsbUploader);

            _fileLoader = fileLoader;
            _loginCommander = loginCommander;
            _loginCommander.BaudRateChanged += LoginCommander_BaudRateChanged;

            _upgradeAppLoaderCommander = upgradeAppLoaderCommander;

            _otapStackSource = otapStackSource;

            // Uploads replace existing images unless a caller turns this off.
            Replace = true;
        }

        /// <summary>
        /// Converts the serial-port value into a BaudRate for the Phoenix uploader only, then
        /// forwards the raw number as text through BaudRateChanged.
        /// </summary>
        private void LoginCommander_BaudRateChanged(object sender, EventArgs<int> e)
        {
            _uploader.CurrentBaudRate = BaudRate.LookupBySerialPortValue(e.Data);
            OnBaudRateChanged(sender, e);
        }

        #region Events

        /// <summary>
        /// Each event accessor checks disposal before taking _eventLock, so adding or removing a
        /// handler after Dispose throws ObjectDisposedException.
        /// </summary>
        public event EventHandler<ProgressEventArgs> UploadProgressUpdate
        {
            add
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _uploadProgressUpdate += value;
                }
            }
            remove
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _uploadProgressUpdate -= value;
                }
            }
        }

        public event EventHandler<EncryptionKeyEventArgs> RequestEncryptionKey
        {
            add
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _requestEncryptionKey += value;
                }
            }
            remove
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _requestEncryptionKey -= value;
                }
            }
        }

        public event EventHandler<PowerCycleRequiredEventArgs> PowerCycleRequired
        {
            add
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _powerCycleRequired += value;
                }
            }
            remove
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _powerCycleRequired -= value;
                }
            }
        }

        public event EventHandler<EventArgs<string>> BaudRateChanged
        {
            add
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _baudRateChanged += value;
                }
            }
            remove
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _baudRateChanged -= value;
                }
            }
        }

        public event EventHandler<ReportConfigurationEventArgs> ReportConfigurationResult
        {
            add
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _reportConfiguration += value;
                }
            }
            remove
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _reportConfiguration -= value;
                }
            }
        }

        public event EventHandler<ReportSkippedComponentsEventArgs> ReportSkippedComponents
        {
            add
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _reportSkippedComponents += value;
                }
            }
            remove
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _reportSkippedComponents -= value;
                }
            }
        }

        public event EventHandler<ConfirmUpgradeEventArgs> ConfirmUpgrade
        {
            add
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _confirmUpgrade += value;
                }
            }
            remove
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _confirmUpgrade -= value;
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reads from the Phoenix uploader but writes to both, so the two limits are equal after a
        /// set through here.
        /// </summary>
        public BaudRate MaximumBaudRate
        {
            get
            {
                DoDisposeCheck();
                return _uploader.MaximumBaudRate; 
            }
            set
            {
                DoDisposeCheck();
                _uploader.MaximumBaudRate = value;
                _dsbUploader.MaximumBaudRate = value;
            }
        }

        public bool LeaveInUpgradeMode
        {
            get
            {
                DoDisposeCheck();
                return _leaveInUpgradeMode;
            }
            set
            {
                DoDisposeCheck();
                _leaveInUpgradeMode = value;
            }
        }

        public bool UseUnprotectedUpgradeMode
        {
            get
            {
                DoDisposeCheck();
                return _useUnprotectedUpgradeMode;
            }
            set
            {
                DoDisposeCheck();
                _useUnprotectedUpgradeMode = value;
            }
        }

        public bool TryRapReset
        {
            get
            {
                DoDisposeCheck();
                return _tryRapReset;
            }
            set
            {
                DoDisposeCheck();
                _tryRapReset = value;
            }
        }

        public bool Replace
        {
            get
            {
                DoDisposeCheck();
                return _replace;
            }
            set
            {
                DoDisposeCheck();
                _replace = value;
            }
        }

        /// <summary>
        /// Passes straight through to the upgrade-application loader; nothing is stored in this
        /// class.
        /// </summary>
        public string UpgradeAppSrecPath
        {
            get
            {
                DoDisposeCheck();
                return _upgradeAppLoaderCommander.UpgradeAppSrecPath;
            }
            set 
            {
                DoDisposeCheck();
                _upgradeAppLoaderCommander.UpgradeAppSrecPath = value;
            }
        }

        /// <summary>
        /// Cleared at the start of every upload and set after the upgrade step; the private setter
        /// skips the disposal check.
        /// </summary>
        public string LastLoadedVersion
        {
            get
            {
                DoDisposeCheck();
                return _lastLoaded;
            }
            private set
            {
                _lastLoaded = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shared path for every operation. In unprotected mode a person must power-cycle the radio
        /// until the login prompt appears. Otherwise the radio is reset into upgrade mode, and a
        /// second manual power cycle is needed when the login commander reports a TP8100. If either
        /// wait fails, the method returns quietly: neither the action nor the reset runs, and the
        /// caller sees no error.
        /// </summary>
        private void UpgradeProtocolAction(Action<IUploader> toPerform, bool isUnprotectedUpgradeRequired, bool trySwitchToPhoenix, IFirmwareArchive archive = null)
        {
            DoDisposeCheck();

            if (isUnprotectedUpgradeRequired)
            {
                bool loginCommanderReady = PowerCycleEventFireAndWait(ManualPowerCycleType.WaitForLoginPrompt);
                if (!loginCommanderReady)
                {
                    return;
                }
                _loginCommander.LoginInUnprotectedUpgradeMode();
            }
            else
            {
                EventFiringProxy.Fire(_uploadProgressUpdate, this, new ProgressEventArgs(Properties.Resources.ResettingRadio, 0));

                // The handler is attached once; each time the login commander raises the event, it
                // loads an upgrade application with the data supplied and relays loader progress
                // only for the length of that load.
                if (!_upgradeApplicationRequiredSubscribed)
                {
                    _upgradeApplicationRequiredSubscribed = true;
                    _loginCommander.UpgradeApplicationRequired += (sender, args) =>
                    {
                        _upgradeAppLoaderCommander.Progress += OnUpgradeAppLoaderProgress;
                        _upgradeAppLoaderCommander.LoadUpgradeApplication(args.Data);
                        _upgradeAppLoaderCommander.Progress -= OnUpgradeAppLoaderProgress;
                    };
                }

                // A failed protected login throws TimeoutException before any uploader is chosen
                // or reset.
                if (!_loginCommander.LoginInUpgradeMode(_tryRapReset))
                {
                    throw new TimeoutException(Properties.Resources.TimeoutResetting);
                }
                if (_loginCommander.ConnectedToTP8100)
                {
                    bool loginCommanderReady = PowerCycleEventFireAndWait(ManualPowerCycleType.WaitForUpgradeMode);
                    if (!loginCommanderReady)
                    {
                        return;
                    }
                }
            }
            // Recorded before the optional switch: a DSB radio that agrees to switch to Phoenix is
            // then driven by the Phoenix uploader.
            _lastWasDsb = _loginCommander.IsDsb;

            if (_loginCommander.IsDsb && SwitchToPhoenixIfRequired(trySwitchToPhoenix, archive))
            {
                _lastWasDsb = false;
            }

            SetLastUploader();

            // The finally block gives the radio the same reset or baud renegotiation after a
            // failed action as after a successful one.
            try
            {
                toPerform(_lastUsedUploader);
            }
            finally
            {
                ResetIfRequired();
            }

        }

        /// <summary>
        /// Loader progress is re-raised with this commander as sender, while the uploader handlers
        /// below keep the original sender.
        /// </summary>
        private void OnUpgradeAppLoaderProgress(object sender1, ProgressEventArgs args1)
        {
            EventFiringProxy.Fire(_uploadProgressUpdate, this, args1);
        }

        private void OnReportProgress(object sender, ProgressEventArgs args)
        {
            EventFiringProxy.Fire(_uploadProgressUpdate, sender, args);
        }

        private void OnRequestEncryptionKey(object sender, EncryptionKeyEventArgs args)
        {
            EventFiringProxy.Fire(_requestEncryptionKey, sender, args);
        }

        private void OnReportConfig(object sender, ReportConfigurationEventArgs args)
        {
            EventFiringProxy.Fire(_reportConfiguration, sender, args);
        }

        private void OnReportSkippedComponents(object sender, ReportSkippedComponentsEventArgs args)
        {
            EventFiringProxy.Fire(_reportSkippedComponents, sender, args);
        }

        private void OnConfirmUpgrade(object sender, ConfirmUpgradeEventArgs args)
        {
            EventFiringProxy.Fire(_confirmUpgrade, sender, args);
        }

        /// <summary>
        /// Mirrored by DeregisterEvents; Dispose calls that for both uploaders so the handlers
        /// added in the constructor are removed.
        /// </summary>
        private void RegisterEvents(IUploader uploader)
        {
            uploader.BaudRateChanged += OnBaudRateChanged;
            uploader.ReportProgress += OnReportProgress;
            uploader.RequestEncryptionKey += OnRequestEncryptionKey;
            uploader.ReportConfigurationResult += OnReportConfig;
            uploader.ReportSkippedComponents += OnReportSkippedComponents;
            uploader.ConfirmUpgrade += OnConfirmUpgrade;
        }

        private void DeregisterEvents(IUploader uploader)
        {
            uploader.BaudRateChanged -= OnBaudRateChanged;
            uploader.ReportProgress -= OnReportProgress;
            uploader.RequestEncryptionKey -= OnRequestEncryptionKey;
            uploader.ReportConfigurationResult -= OnReportConfig;
            uploader.ReportSkippedComponents -= OnReportSkippedComponents;
            uploader.ConfirmUpgrade -= OnConfirmUpgrade;
        }

        /// <summary>
        /// The uploader reports an int and subscribers receive its decimal string; for example
        /// 115200 becomes "115200".
        /// </summary>
        private void OnBaudRateChanged(object sender, EventArgs<int> e)
        {
            EventFiringProxy.Fire(_baudRateChanged, sender, new EventArgs<string>(e.Data.ToString()));
        }

        /// <summary>
        /// Decides whether a DSB radio should be moved to Phoenix. When the switch is offered and
        /// there is no archive, it always tries. With an archive it stays on DSB when every product
        /// has OtapCapabilityVersion of at least 2, which also holds for an archive with no
        /// products. It also stays when some product has bundles but no device the DSB uploader
        /// reports matches any bundle's hardware id. Otherwise the result is whatever
        /// SwitchProtocol returns.
        /// </summary>
        private bool SwitchToPhoenixIfRequired(bool trySwitchToPhoenix, IFirmwareArchive archive)
        {
            if (!trySwitchToPhoenix)
            {
                return false;
            }
            if (archive != null)
            {
                if (archive.Products.All(p => p.OtapCapabilityVersion >= 2))
                {
                    return false;
                }

                if (archive.Products.Any(p => p.Bundles.Any()) && !_dsbUploader.ReportConfiguration().Any(d => archive.Products.Any(p => p.Bundles.Any(b => b.IsMatch(d.HardwareId)))))
                {
                    return false;
                }
            }

            return _dsbUploader.SwitchProtocol(Protocol.Phoenix);
        }

        /// <summary>
        /// Phoenix is the fallback whenever the last login did not leave the radio on DSB.
        /// </summary>
        private void SetLastUploader()
        {
            _lastUsedUploader = _lastWasDsb ? (IUploader)_dsbUploader : _uploader;
        }

        /// <summary>
        /// Runs a DSB-only action without offering the Phoenix switch. If the chosen uploader is
        /// not an IDsbUploader, InvalidOperationException is thrown inside the shared path, so the
        /// reset in its finally block still runs.
        /// </summary>
        private void DsbUpgradeProtocolAction(Action<IDsbUploader> toPerform, bool isUnprotectedUpgradeRequired)
        {
            UpgradeProtocolAction(uploader =>
            {
                IDsbUploader dsbUploader = uploader as IDsbUploader;
                if (dsbUploader != null)
                {
                    toPerform(dsbUploader);
                }
                else
                {
                    throw new InvalidOperationException(Properties.Resources.RadioNotSupported);
                }
            }, isUnprotectedUpgradeRequired, false);    
        }

        /// <summary>
        /// Answers the Phoenix uploader's request with the DSB uploader's configuration and makes
        /// the DSB uploader the one a later ResetIfRequired acts on.
        /// </summary>
        private void OnRequestDsbReportConfiguration(object sender, EventArgs<IEnumerable<IDevice>> args)
        {
            _lastUsedUploader = _dsbUploader;
            args.Data = _dsbUploader.ReportConfiguration();
        }

        /// <summary>
        /// Callable on its own and without a disposal check. If no operation has chosen an uploader
        /// yet, it picks one from the static _lastWasDsb, which another instance may have set.
        /// Leaving the radio in upgrade mode only renegotiates back to 19200 baud; otherwise the
        /// radio is reset.
        /// </summary>
        public void ResetIfRequired()
        {
            if (_lastUsedUploader == null)
            {
                SetLastUploader();
            }
            if (LeaveInUpgradeMode)
            {
                _lastUsedUploader.NegotiateBaudRate(BaudRate.Is19200);
            }
            else
            {
                _lastUsedUploader.ResetRadio();
            }
        }

        /// <summary>
        /// Normal-mode report without SCT details.
        /// </summary>
        public void ReportConfiguration()
        {
            ReportConfiguration(false, false);
        }

        public void ReportConfiguration(bool factoryMode, bool reportSctInformation)
        {
            // Always uses the protected login and stays on whichever protocol the radio answers
            // with.
            UpgradeProtocolAction(u => u.ReportConfiguration(factoryMode, reportSctInformation), false, false);
        }

        /// <summary>
        /// The reset wait is begun before the event is raised, so it is already running when a
        /// handler prompts for the power cycle. WaitForAction is given the power-cycle timer's
        /// period as its limit and its result is returned. EndWaitOnReset is called either way, and
        /// a false result makes callers abandon the operation.
        /// </summary>
        private bool PowerCycleEventFireAndWait(ManualPowerCycleType powerCycleType)
        {
            PowerCycleRequiredEventArgs args = new PowerCycleRequiredEventArgs(powerCycleType);

            PacketTimer type = PacketTimer.PowerCycle;
            IAsyncResult asyncResult = _loginCommander.BeginWaitOnReset(type, args.Data);
            EventFiringProxy.BeginFire(_powerCycleRequired, this, args);

            bool waitStatus = args.Data.WaitForAction(type.TimeoutPeriod);
            _loginCommander.EndWaitOnReset(asyncResult);

            return waitStatus;
        }

        public void Upload(string path)
        {
            try
            {
                // Only this overload adds the path to an OtapException's message, keeping the
                // original as inner exception; the list and stream overloads let it through
                // unchanged.
                UploadFrom(f => f.LoadFiles(new[] { path }));
            }
            catch (OtapException orig)
            {
                throw new OtapException("Failed to upload " + path + ":\r\n" + orig.Message, orig);
            }
        }

        public void Upload(IEnumerable<string> filePaths)
        {
            UploadFrom(f => f.LoadFiles(filePaths));
        }

        public void Upload(IEnumerable<Stream> streams)
        {
            UploadFrom(f => f.LoadFiles(streams));
        }

        /// <summary>
        /// Loads firmware through the supplied loader call, refuses components that need
        /// unprotected mode when that mode is off, then uploads through the shared path with the
        /// Phoenix switch offered.
        /// </summary>
        private void UploadFrom(Func<IFileLoader, FileLoaderResult> getFirmware)
        {
            DoDisposeCheck();
            // Emptied first, so a load or upload that throws leaves no stale version behind.
            LastLoadedVersion = string.Empty;
            EventFiringProxy.Fire(_uploadProgressUpdate, this, new ProgressEventArgs(Properties.Resources.LoadingFiles, 1));
            // A local function, so the same delegate can be removed in finally; file-loader
            // percentages are reported under the loading-files message.
            void onWorkDone(object sender, WorkDoneEventArgs args)
            {
                EventFiringProxy.Fire(_uploadProgressUpdate, sender, new ProgressEventArgs(Properties.Resources.LoadingFiles, args.PercentageWorkDone));
            }
            _fileLoader.WorkDone += onWorkDone;
            try
            {
                FileLoaderResult loadResult = getFirmware(_fileLoader);
                // An image that only an unprotected upgrade may load (a hardware id, an FPGA) is
                // refused unless unprotected mode is on.
                if (!UseUnprotectedUpgradeMode && loadResult.Components.Any(UpgradeApplicationCommanderExtensionMethods.UploadFlow.IsUnprotectedUpgradeRequired))
                {
                    throw new UpgradeProtectedException();
                }
                EventFiringProxy.Fire(_uploadProgressUpdate, this, new ProgressEventArgs(Properties.Resources.PerformingFirmwareUpload, 0));
                // An archive supplies its own package version; loose components take the version
                // of the first radio application, or null when there is none.
                if (loadResult.Archive != null)
                {
                    UpgradeProtocolAction(
                        u => u.Upload(loadResult.Components, loadResult.Archive, Replace, false),
                        UseUnprotectedUpgradeMode,
                        true,
                        loadResult.Archive
                        );
                    LastLoadedVersion = loadResult.Archive.PackageVersion;
                }
                else
                {
                    UpgradeProtocolAction(
                        u => u.Upload(loadResult.Components, Replace, false),
                        UseUnprotectedUpgradeMode,
                        true
                    );
                    LastLoadedVersion = loadResult.Components.FirstOrDefault(c => IsRadioApplication(c.Id))?.Version;
                }
            }
            finally
            {
                _fileLoader.WorkDone -= onWorkDone;
            }
        }

        /// <summary>
        /// Matches ids by position: at least five characters, 'F' at index 4, and 'M' or 'P' at
        /// index 1. For example "AMxxF1" matches, "AMxx" is too short, and "ABxxF" fails at index
        /// 1.
        /// </summary>
        private static bool IsRadioApplication(string component)
        {
            return component.Length >= 5 && component[4] == 'F' && (component[1] == 'M' || component[1] == 'P');
        }

        /// <summary>
        /// Uses the current unprotected-mode setting and never offers the Phoenix switch.
        /// </summary>
        public void EraseImages(IErasableConfigurationCollection components)
        {
            UpgradeProtocolAction(u => u.EraseImages(components), UseUnprotectedUpgradeMode, false);
        }

        /// <summary>
        /// The lambda ignores its argument and calls the DSB uploader field; the shared path has
        /// already required the chosen uploader to be an IDsbUploader.
        /// </summary>
        public void ApplyOptions(params ManifestOptionField[] manifestOptions)
        {
            DsbUpgradeProtocolAction(u => 
            {
                _dsbUploader.ApplyOptions(manifestOptions);
            }, false);
        }

        public void UpdateFactoryFpga()
        {
            DsbUpgradeProtocolAction(u =>
            {
                _dsbUploader.UpdateFactoryFpga();
            }, false);
        }

        /// <summary>
        /// ToString() supplies the exception's object name, which by default is the type's full
        /// name unless a subclass overrides it.
        /// </summary>
        private void DoDisposeCheck()
        {
            if (Disposed)
            {
                throw new ObjectDisposedException(ToString());
            }
        }

        #endregion

        #region Disposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected bool Disposed { get; private set; }

        /// <summary>
        /// Idempotent under _disposeLock, so a second call does nothing. With disposing true it
        /// unhooks every handler this class added and disposes the login commander, both uploaders
        /// and the stack source; the file loader and upgrade-application loader are not disposed
        /// here. Disposed is set on both paths.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            lock (_disposeLock)
            {
                if (!Disposed)
                {
                    if (disposing)
                    {
                        _loginCommander.BaudRateChanged -= LoginCommander_BaudRateChanged;
                        _loginCommander.Dispose();
                        DeregisterEvents(_uploader);
                        _uploader.RequestDsbReportConfiguration -= OnRequestDsbReportConfiguration;
                        _uploader.Dispose();
                        DeregisterEvents(_dsbUploader);
                        _dsbUploader.Dispose();
                        _otapStackSource.Dispose();
                    }
                    Disposed = true;
                }
            }
        }

        #endregion
    }
}
