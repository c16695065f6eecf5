/*
 * Runs the main window of a firmware upgrade tool. User actions (buttons, menus, drag and drop,
 * the port and baud rate boxes) are checked against the selected port and the saved settings, then
 * passed to the IUpgradeApplicationFacade. The facade's events come back to update progress, the
 * configuration grid, the protection labels and dialogs, and their handlers reach controls through
 * InvokeIfRequired with _disposing. ChangeNonInterruptableState enables or disables the controls
 * between the facade's start and finish events. The form owns the facade and disposes it with
 * itself, and it saves Settings.Default values as soon as the user changes them.
 */
namespace Garteno.UpgradeApplication.UserInterface
{
    #region Namespace using directives.

    using Facade;
    using Facade.State;
    using FirmwareImageParser;
    using log4net;
    using Properties;
    using Protocols.UpgradeApplication;
    using Protocols.UpgradeApplication.Packets.Fields;
    using Protocols.UpgradeApplication.Serial;
    using Terminals.RemoteUpdate.Protocol.Manifest.Options;
    using Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
    using Utilities.Standard;
    using DirectSerialBearer;
    using Protocols.UpgradeApplication.Dsb;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.IO.Ports;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using CommPort = Utilities.Full.CommPort;
    using IGartenoAsyncResult = Utilities.IGartenoAsyncResult;
    using Resources = Facade.Properties.Resources;

    #endregion

    /// <summary>
    /// Main form for application.
    /// </summary>
    public partial class MainForm : Form
    {
        #region private fields.

        /// <summary>
        /// Lists each extension in both letter cases. MainForm_DragEnter also searches this same
        /// string for a dropped file's lower-cased extension, so the dialog filter and the drop
        /// check accept the same set.
        /// </summary>
        private const string _fileExtensionFilter = "srec files or archive (*.Srec, *.S1, *.S2, *.S3, *.zip, *.ttfp)|*.Srec;*.S1;*.S2;*.S3;*.srec;*.s1;*.s2;*.s3;*.zip;*.ttfp";

        /// <summary>
        /// Set at the very start of Dispose and passed to each InvokeIfRequired call. The generic
        /// branch of HandleException also checks it, so that branch reports nothing once teardown
        /// has begun.
        /// </summary>
        private bool _disposing;

        /// <summary>
        /// True only while PopulatePorts is adding entries to the binding source.
        /// ComboBoxPort_SelectedValueChanged ignores selection changes made during that time, so
        /// rebinding never overwrites CurrentCommPort or the saved port.
        /// </summary>
        private bool _bindingPorts;

        /// <summary>
        /// These are the only baud rate texts ComboBoxBaudRate_Validating accepts. The combo box is
        /// filled from this array in InitialiseForm.
        /// </summary>
        private string[] _baudRates = new[] { "Auto", "19200", "115200", "460800" };

        /// <summary>
        /// Holds the state from the last successful lock or unlock (see
        /// LockUnlockTerminal_Complete). The device configuration drop-down shows it instead of a
        /// fresh check when that check allows an override. StartNonInterruptableAction clears it.
        /// </summary>
        private ReadWriteProtectionState _lockOrUnlockOverrideState;

        /// <summary>
        /// Created in InitialiseForm on non-Unix platforms and recreated on demand when it is null
        /// or disposed. It receives the same facade and is disposed before the facade.
        /// </summary>
        private DeviceConfiguration _deviceConfigurationForm;

        /// <summary>
        /// Created only by the fleet public key setup menu item, so it can be null or disposed at
        /// any time; IsPublicKeySettingFormDisposed covers both cases.
        /// </summary>
        private PublicKeySettings _publicKeySettings;

        /// <summary>
        /// Owned by this form after construction and set to null once it is disposed.
        /// </summary>
        private IUpgradeApplicationFacade _upgradeFacade;

        #endregion

        #region Construction and termination.

        /// <summary>
        /// Initializes a new instance of the <see cref="MainForm"/> class.
        /// </summary>
        /// <param name="upgradeFacade">
        /// The <see cref="IUpgradeApplicationFacade"/> to use.
        /// Control will be returned when this method returns.
        /// Caller must NOT call <see cref="IDisposable.Dispose"/>: facade will be disposed when <see cref="MainForm"/> is disposed.
        /// Do not call any methods on <paramref name="upgradeFacade"/> after calling this method.
        /// </param>
        /// <param name="language">
        /// The iso language string.
        /// </param>
        internal MainForm(IUpgradeApplicationFacade upgradeFacade, string language)
        {
            _upgradeFacade = upgradeFacade;
            // The facade is seeded with the saved port and baud rate before any control exists.
            // Later combo box changes overwrite these values.
            _upgradeFacade.CurrentCommPort = Settings.Default.ComPort;
            _upgradeFacade.CurrentBaudRate = Settings.Default.BaudRate;
            // The start and finish events toggle the enabled state of the controls through
            // ChangeNonInterruptableState.
            _upgradeFacade.StartNonInterruptibleAction +=
                UpgradeApp_StartNonInterruptableAction;
            _upgradeFacade.FinishNonInterruptibleAction +=
                UpgradeApp_FinishNonInterruptableAction;
             // Progress events go to UploadProgressEventHandler, which keeps only the last line of
             // the task text.
             _upgradeFacade.UploadProgressUpdate +=
                UploadProgressEventHandler;
            // When a configuration report arrives, the handler reads the protection state and then
            // rebinds the grid.
            _upgradeFacade.ReportConfigurationResult +=
                UpgradeApp_ReportConfigurationResult;
            // The power cycle dialog can cancel the pending operation and mark it as cancelled on
            // the facade.
            _upgradeFacade.PowerCycleRequired +=
                UpgradeApp_PowerCycleRequired;
            _upgradeFacade.BaudRateChanged +=
                UpgradeApp_BaudRateChanged;
            _upgradeFacade.ReportSkippedComponents +=
                UpgradeApp_ReportSkippedComponents;
            _upgradeFacade.ConfirmUpgrade +=
                UpgradeApp_ConfirmUpgrade;
            // HandleException maps each exception type to status text and/or an error box.
            _upgradeFacade.ExceptionOccurred +=
                UpgradeFacade_ExceptionOccured;
            _upgradeFacade.PasswordRequired +=
                UpgradeFacade_PasswordRequired;
            _upgradeFacade.NotifyUser +=
                UpgradeFacade_NotifyUser;

            // The culture must be set before InitialiseForm runs. ComponentResourceManager in
            // InitializeComponent reads CurrentUICulture, so this order makes the controls load
            // text for the chosen language.
            SetupLanguage(language);
            InitialiseForm();
            // Ticks the language menu item that matches the current UI culture. Any other culture
            // leaves all four items unticked.
            UpdateLanguageCheckboxStates();

            // Applied after InitializeComponent, so it replaces whatever icon the resources set.
            this.Icon = Facade.Properties.Resources.GartenoIcon;
        }

        #endregion

        #region Disposal

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // Raised before anything is disposed, so callbacks that arrive during teardown already
            // see it.
            _disposing = true;

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing)
            {
                // The device configuration form was given the facade, so it is disposed first,
                // while the facade still exists.
                if (_deviceConfigurationForm != null)
                {
                    _deviceConfigurationForm.Dispose();
                    _deviceConfigurationForm = null;
                }

                // The constructor contract gives the facade to this form; callers must not dispose
                // it themselves.
                if (_upgradeFacade != null)
                {
                    _upgradeFacade.Dispose();
                    _upgradeFacade = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Private methods.

        private void InitialiseForm()
        {
            // Must run before any control is touched below. Every control field stays null until
            // InitializeComponent creates it.
            InitializeComponent();

            // On Unix no device configuration form is created, and these menu items keep the
            // enabled state the resources gave them.
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                _deviceConfigurationForm =
                    new DeviceConfiguration(_upgradeFacade, GetHelpFilePath());

                _menuDeviceConfiguration.Enabled = true;
                _preCodeSigningDeviceConfigToolStripMenuItem.Enabled = true;
                optionsToolStripMenuItem.Enabled = true;
                // Hides the protection labels and disables lock and unlock until a configuration
                // report supplies a real state.
                ClearReadWriteProtectionState();
            }

            // Appends the program version in parentheses to the localized title set by
            // ApplyResources.
            Text = $"{Text} ({Program.GetApplicationVersion()})";
            // Starts in the idle state. Erase stays disabled because the empty grid has no
            // selected rows.
            ChangeNonInterruptableState(idle: true);
            _helpProvider.HelpNamespace = GetHelpFilePath();

            // The designer list is replaced so the choices always match _baudRates.
            _comboBoxBaudRate.Items.Clear();
            foreach (var baudRate in _baudRates)
            {
                _comboBoxBaudRate.Items.Add(baudRate);
            }

            // Selecting the saved value can raise TextChanged, which pushes the same text to the
            // facade again.
            _comboBoxBaudRate.SelectedItem = Settings.Default.BaudRate;

            // Both features are shown only when the Advanced setting contains their keyword.
            _checkBoxUnprotected.Visible = IsUnprotectedModeAllowed();
            _updateFactoryFpgaToolStripMenuItem.Visible = IsFactoryFpgaUpdateAllowed();

            _toolStripStatusLabelStatus.Text = Resources.Ready;

            // Can exit the application when no port entries end up bound.
            SetStartingPort();

            // Setting Checked raises CheckedChanged only when the value differs from the designer
            // default. Replace is therefore set explicitly, so the facade matches the setting in
            // both cases.
            _checkBoxForceReplace.Checked = Settings.Default.ForceReplace;
            _upgradeFacade.Replace = Settings.Default.ForceReplace;
            // If this changes the menu state, its CheckedChanged handler saves the setting and
            // rebinds the grid.
            _viewAdvancedToolStripMenuItem.Checked = Settings.Default.AdvancedComponentView;
            _optionsUpgradeWarningsToolStripMenuItem.Checked = Settings.Default.UpgradeWarnings;
        }

        private static string GetHelpFilePath()
        {
            // The help file is resolved next to the executable, not the working directory.
            return Path.Combine(Application.StartupPath, Resources.HelpFileName);
        }

        /// <summary>
        /// Shows a password dialog for the facade's prompt. OK stores the typed password in
        /// Response; any other result sets Cancel on the same event args.
        /// </summary>
        private void UpgradeFacade_PasswordRequired(object sender, InputRequiredEventArgs eventArgs)
        {
            this.InvokeIfRequired(
                _disposing,
                () =>
                {
                    using (var dialog = new PasswordDialog(Resources.EpaskPasswordRequiredTitle, eventArgs.Prompt))
                    {
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            eventArgs.Response = dialog.Password;
                        }
                        else
                        {
                            eventArgs.Cancel = true;
                        }
                    }
                });
        }

        private void UpgradeFacade_NotifyUser(object sender, Utilities.Standard.EventArgs<string> eventArgs)
        {
            // Shows the facade's text in an error box with a single OK button.
            NotifyUserOfError(eventArgs.Data);
        }

        private DialogResult NotifyUserOfError(string message)
        {
            return NotifyUserOfError(message, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Returns the button the user pressed, so callers such as
        /// ReevaluateAvailabilityOfSelectedPort can branch on Retry or Cancel.
        /// </summary>
        private DialogResult NotifyUserOfError(string message, MessageBoxButtons buttons)
        {
            return
                this.InvokeIfRequired(
                    _disposing,
                    () =>
                    MessageBox.Show(message, Text, buttons, MessageBoxIcon.Error));
        }

        /// <summary>
        /// Returns true straight away when warnings are turned off. Otherwise Yes proceeds and
        /// keeps warnings on, No proceeds and turns them off, and Cancel aborts and keeps them on.
        /// Cancel (Button3) is the default button.
        /// </summary>
        private bool ConfirmUpgradeWarnings()
        {
            if (!Settings.Default.UpgradeWarnings)
            {
                return true;
            }

            var result = MessageBox.Show(
                Resources.CalibrationWarning,
                Text,
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Warning,
                MessageBoxDefaultButton.Button3);

            // Setting the menu item's Checked raises its CheckedChanged when the value changes,
            // and that handler saves the setting.
            Settings.Default.UpgradeWarnings = result != DialogResult.No;
            _optionsUpgradeWarningsToolStripMenuItem.Checked = Settings.Default.UpgradeWarnings;

            return result != DialogResult.Cancel;
        }

        /// <summary>
        /// The port is checked before the warning and again in BeginUpgrade, because the user may
        /// unplug the port while the file dialog is open.
        /// </summary>
        private void ButtonUpgrade_Click(object sender, EventArgs e)
        {
            if (!ReevaluateAvailabilityOfSelectedPort() || !ConfirmUpgradeWarnings())
            {
                return;
            }

            using (var openFileDialog = new OpenFileDialog())
            {
                // Several images can be chosen and are handed to the facade together.
                openFileDialog.Multiselect = true;
                openFileDialog.InitialDirectory = Settings.Default.LastUsedDirectory;
                openFileDialog.Filter = _fileExtensionFilter;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var files = openFileDialog.FileNames;
                // Only the first file's folder is remembered; the dialog guarantees at least one
                // file after OK.
                Settings.Default.LastUsedDirectory = Path.GetDirectoryName(files.First());
                Settings.Default.Save();

                BeginUpgrade(files);
            }
        }

        /// <summary>
        /// Stale protection labels and grid rows are cleared before the facade starts, so old
        /// results are not shown beside the new run. Nothing happens if the port check fails.
        /// </summary>
        private void BeginUpgrade(IEnumerable<string> files)
        {
            if (ReevaluateAvailabilityOfSelectedPort())
            {
                ClearReadWriteProtectionState();
                ClearGrid();
                _upgradeFacade.BeginUpgrade(files);
            }
        }

        /// <summary>
        /// Clears the old results the same way as an upgrade, then starts a configuration report.
        /// </summary>
        private void ButtonReportConfiguration_Click(object sender, EventArgs e)
        {
            if (ReevaluateAvailabilityOfSelectedPort())
            {
                ClearReadWriteProtectionState();
                ClearGrid();
                _upgradeFacade.BeginReportConfiguration(false);
            }
        }

        /// <summary>
        /// Returns false when nothing is selected. Otherwise it keeps trying to open the port: each
        /// failure shows a Retry/Cancel error, Retry tries again and Cancel gives up. For example,
        /// a busy COM3 followed by Retry, then a free COM3, returns true.
        /// </summary>
        private bool ReevaluateAvailabilityOfSelectedPort()
        {
            var commPort = _comboBoxPort.SelectedItem as CommPort;
            if (commPort == null)
            {
                return false;
            }

            while (!CanOpenPort(commPort.PortName))
            {
                if (NotifyUserOfError(string.Format(Resources.SelectedPortIsUnavailable, commPort.PortName), MessageBoxButtons.RetryCancel) == DialogResult.Cancel)
                {
                    return false;
                }
            }

            return true;
        }

        private void UpgradeApp_BaudRateChanged(object sender, Utilities.Standard.EventArgs<string> e)
        {
            ChangeBaudRateStatus(e.Data);
        }

        /// <summary>
        /// Shows the baud rate reported by the facade in the status strip, for example when it
        /// differs from the "Auto" choice.
        /// </summary>
        private void ChangeBaudRateStatus(string baudRate)
        {
            this.InvokeIfRequired(
                _disposing,
                () => _toolStripStatusLabelBaudRate.Text = baudRate);
        }

        /// <summary>
        /// Cancelling the reset dialog cancels e.Data and sets LastOperationCancelled so the facade
        /// can tell a user abort from a failure.
        /// </summary>
        private void UpgradeApp_PowerCycleRequired(object sender, PowerCycleRequiredEventArgs e)
        {
            this.InvokeIfRequired(
                _disposing,
                () =>
                {
                    using (var dialog = new ResetRadioRequestDialog(e.Data))
                    {
                        dialog.Owner = this;
                        if (dialog.ShowDialog() == DialogResult.Cancel)
                        {
                            e.Data.Cancel();
                            _upgradeFacade.LastOperationCancelled = true;
                        }
                    }
                });
        }

        private void UpgradeApp_StartNonInterruptableAction(object sender, Utilities.Standard.EventArgs<string> e)
        {
            StartNonInterruptableAction();
        }

        /// <summary>
        /// Any new facade action makes the earlier lock or unlock result stale, so the override is
        /// dropped before the controls are disabled.
        /// </summary>
        private void StartNonInterruptableAction()
        {
            _lockOrUnlockOverrideState = null;
            ChangeNonInterruptableState(false);
        }

        private void UpgradeApp_FinishNonInterruptableAction(object sender, EventArgs e)
        {
            FinishNonInterruptableAction();
        }

        private void FinishNonInterruptableAction()
        {
            ChangeNonInterruptableState(idle: true);
        }

        /// <summary>
        /// With idle false, every user control is disabled but the progress widgets are left as
        /// they are. With idle true they are re-enabled, and the progress labels are dimmed and the
        /// bar reset to 0 and Continuous. Erase also needs a selected grid row.
        /// </summary>
        private void ChangeNonInterruptableState(bool idle)
        {
            this.InvokeIfRequired(
                _disposing,
                () =>
                {
                    _buttonUpgrade.Enabled = idle;
                    _buttonEraseConfiguration.Enabled = idle && ShouldEnableEraseConfiguration();
                    _buttonReportConfiguration.Enabled = idle;
                    _buttonSaveDetails.Enabled = idle;
                    _labelPort.Enabled = idle;
                    _comboBoxPort.Enabled = idle;
                    _labelBaudRate.Enabled = idle;
                    _comboBoxBaudRate.Enabled = idle;
                    _checkBoxUnprotected.Enabled = idle;
                    _checkBoxForceReplace.Enabled = idle;
                    _menuDeviceConfiguration.Enabled = idle;
                    _viewToolStripMenuItem.Enabled = idle;
                    optionsToolStripMenuItem.Enabled = idle;
                    if (idle)
                    {
                        _labelCurrentUpgrade.Enabled = false;
                        _textBoxCurrentUpgrade.Enabled = false;
                        _labelProgress.Enabled = false;
                        _progress.Value = 0;
                        _progress.Style = ProgressBarStyle.Continuous;
                    }
                });
        }

        /// <summary>
        /// ClearGrid and BindDevicesToGrid both clear the selection, so erase is normally off right
        /// after a run.
        /// </summary>
        private bool ShouldEnableEraseConfiguration()
        {
            return _dataGridViewConfig.SelectedRows.Count > 0;
        }

        /// <summary>
        /// Reads the facade's protection state before rebinding, so labels and menu items match the
        /// new grid.
        /// </summary>
        private void UpgradeApp_ReportConfigurationResult(
            object sender,
            EventArgs e)
        {
            this.InvokeIfRequired(
                _disposing,
                () =>
                {
                    var state = _upgradeFacade.GetReadWriteProtectionState();
                    SetReadWriteProtectionState(state.Visible, state.Status, state.Message, state.LockEnabled, state.UnlockEnabled);

                    BindDevicesToGrid();
                });
        }

        private void ClearGrid()
        {
            _dataGridViewConfig.ClearSelection();
            // An empty array clears the rows and keeps a typed data source, instead of setting it
            // to null.
            _dataGridViewConfig.DataSource = new ConfigBindingSource[0];
        }

        private void ClearReadWriteProtectionState()
        {
            // Hides both labels and disables both lock and unlock with empty reasons.
            SetReadWriteProtectionState(false, string.Empty, string.Empty, false, false);
        }

        /// <summary>
        /// The message is used only in the tooltips of disabled lock and unlock items.
        /// </summary>
        private void SetReadWriteProtectionState(bool visible, string status, string message, bool enableLock, bool enableUnlock)
        {
            _labelReadWriteProtection.Visible = visible;
            _labelReadWriteProtectionState.Text = status;
            _labelReadWriteProtectionState.Visible = visible;
            SetLockTerminalMenuItem(message, enableLock);
            SetUnlockTerminalMenuItem(message, enableUnlock);
        }

        /// <summary>
        /// Overloads that take a state object, used by the device configuration drop-down.
        /// </summary>
        private void SetLockTerminalMenuItem(ReadWriteProtectionState state )
        {
            SetLockTerminalMenuItem(state.Message, state.LockEnabled);
        }

        private void SetUnlockTerminalMenuItem(ReadWriteProtectionState state )
        {
            SetUnlockTerminalMenuItem(state.Message, state.UnlockEnabled);
        }

        /// <summary>
        /// A disabled item gets a tooltip built from CannotLockTerminal and the reason; an enabled
        /// item gets an empty tooltip.
        /// </summary>
        private void SetLockTerminalMenuItem(string message, bool enabled)
        {
            this.InvokeIfRequired(
                _disposing,
                () =>
                {
                    _lockTerminalToolStripMenuItem.Enabled = enabled;
                    _lockTerminalToolStripMenuItem.ToolTipText = enabled ? string.Empty : string.Format(Resources.CannotLockTerminal, message);
                });
        }

        /// <summary>
        /// Mirrors SetLockTerminalMenuItem for the unlock item and its CannotUnlockTerminal text.
        /// </summary>
        private void SetUnlockTerminalMenuItem(string message, bool enabled)
        {
            this.InvokeIfRequired(
                _disposing,
                () =>
                {
                    _unlockTerminalToolStripMenuItem.Enabled = enabled;
                    _unlockTerminalToolStripMenuItem.ToolTipText = enabled ? string.Empty : string.Format(Resources.CannotUnlockTerminal, message);
                });
        }

        /// <summary>
        /// Builds one information box. A section is added only when its list is not empty, which
        /// also keeps FormatComponents from aggregating an empty sequence. The already-loaded
        /// section names the force-replace check box by its shown text so the user knows which
        /// option to tick.
        /// </summary>
        private void UpgradeApp_ReportSkippedComponents(object sender, ReportSkippedComponentsEventArgs e)
        {
            this.InvokeIfRequired(
                _disposing,
                () =>
                {
                    var messageBuilder = new StringBuilder(Resources.ComponentsNotUploaded);
                    messageBuilder.AppendLine();
                    messageBuilder.AppendLine();

                    if (e.Unauthorised.Any())
                    {
                        messageBuilder.AppendLine(
                            string.Format(
                                 Resources.ComponentsNotUploaded_NotAuthorised,
                                Environment.NewLine,
                                FormatComponents(e.Unauthorised)));
                        messageBuilder.AppendLine();
                    }

                    if (e.AlreadyLoaded.Any())
                    {
                        messageBuilder.AppendLine(
                            string.Format(
                                 Resources.ComponentsNotUploaded_AlreadyLoaded,
                                Environment.NewLine,
                                FormatComponents(e.AlreadyLoaded),
                                _checkBoxForceReplace.Text));
                    }

                    MessageBox.Show(messageBuilder.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                });
        }

        /// <summary>
        /// Sorts the names and joins them with new lines; for example {"b", "a"} gives "a",
        /// newline, "b". Aggregate without a seed throws on an empty sequence, so callers check Any
        /// first.
        /// </summary>
        private static string FormatComponents(IEnumerable<string> components)
        {
            return components.OrderBy(c => c).Aggregate((previous, next) => previous + Environment.NewLine + next);
        }

        private void UpgradeApp_ConfirmUpgrade(object sender, ConfirmUpgradeEventArgs args)
        {
            this.InvokeIfRequired(
                _disposing,
                () =>
                {
                    // Yes continues. No sets Continue false and marks the operation as cancelled
                    // on the facade.
                    args.Continue = MessageBox.Show(args.Message, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
                    _upgradeFacade.LastOperationCancelled = !args.Continue;
                });
        }

        private void UploadProgressEventHandler(object sender, ProgressEventArgs e)
        {
            // Only the last line of a multi-line task is shown. For example "Connecting" newline
            // "Uploading" shows "Uploading".
            var message = e.Task.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Last();
            UpdateProgress(e.Progress, message, e.FirmwareId);
        }

        /// <summary>
        /// A null value shows a Marquee bar at 0. A non-empty firmware id enables the
        /// current-upgrade widgets, which ChangeNonInterruptableState dims again when idle.
        /// </summary>
        private void UpdateProgress(int? value, string message, string firmwareId)
        {
            this.InvokeIfRequired(
                _disposing,
                () =>
                {
                    if (!string.IsNullOrEmpty(firmwareId))
                    {
                        _labelCurrentUpgrade.Enabled = true;
                        _textBoxCurrentUpgrade.Enabled = true;
                        _labelProgress.Enabled = true;
                    }

                    _progress.Value = value.GetValueOrDefault();
                    _progress.Style = value.HasValue ? ProgressBarStyle.Continuous : ProgressBarStyle.Marquee;
                    _toolStripStatusLabelStatus.Text = message;

                    // An id containing "?" clears the box instead of showing it. HandleException
                    // passes string.Empty, which also ends with an empty box.
                    if (firmwareId.Contains("?"))
                    {
                        _textBoxCurrentUpgrade.Text = string.Empty;
                    }
                    else
                    {
                        _textBoxCurrentUpgrade.Text = firmwareId;
                    }
                });
        }

        private static bool IsUnprotectedModeAllowed()
        {
            // Case-sensitive substring match on the Advanced setting; any value containing the
            // keyword enables it.
            return Settings.Default.Advanced.Contains("unprotected");
        }

        private static bool IsFactoryFpgaUpdateAllowed()
        {
            return Settings.Default.Advanced.Contains("updatefactoryfpga");
        }

        private void SetStartingPort()
        {
            // Fills the binding source, then exits the application after a message when nothing
            // was bound.
            PopulatePorts();

            if (_commPortBindingSource.Count == 0)
            {
                MessageBox.Show(Resources.NoComPorts);
                Application.Exit();
            }
        }

        /// <summary>
        /// Null or empty names return false. TCP addresses return true without probing. Other names
        /// are opened as serial ports and disposed right away. Argument, IO and access errors mean
        /// unavailable; any other exception propagates.
        /// </summary>
        private static bool CanOpenPort(string portName)
        {
            // A tcp://host:port address is no serial port to try; the facade opens the link.
            if (!string.IsNullOrEmpty(portName) && portName.IsTcpAddress())
            {
                return true;
            }

            // We must check this manually, SerialPort will throw an argument garbage port name.
            if (!string.IsNullOrEmpty(portName))
            {
                // Disposing the port closes it again, so the probe does not hold it when the
                // facade opens it.
                using (var port = new SerialPort(portName))
                {
                    try
                    {
                        port.Open();
                        return true;
                    }
                    catch (ArgumentException)
                    {
                        // fall through.
                    }
                    catch (IOException)
                    {
                        // fall through.
                    }
                    catch (UnauthorizedAccessException)
                    {
                        // fall through.
                    }
                }
            }

            return false;
        }

        private void PopulatePorts()
        {
            // Cleared first so repeated drop-downs do not duplicate entries.
            _commPortBindingSource.Clear();

            List<CommPort> ports;
            string exceptionText;
            // A failed scan only warns; the saved port is still added below.
            if (!PortHelper.TryGetSerialPorts(out ports, out exceptionText))
            {
                MessageBox.Show(
                    string.Format(Resources.Info_ExceptionOnGetCommPorts, exceptionText),
                    Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }

            var portSetting = Settings.Default.ComPort;
            // The saved port name is appended, with itself as display name, when the scan does not
            // list it, so the user's last choice stays selectable.
            if (ports.All(p => p.PortName != portSetting))
            {
                ports.Add(new CommPort(portSetting, portSetting, false));
            }

            // Adding items moves the current position and can raise SelectedValueChanged; the flag
            // stops that from being saved as a user choice.
            _bindingPorts = true;

            foreach (var port in ports)
            {
                _commPortBindingSource.Add(port);
            }

            _bindingPorts = false;

            // Reselects the saved port. If no entry matches, the binding source keeps the position
            // that adding the items left.
            var currentPort = ports.FirstOrDefault(p => p.PortName == portSetting);
            if (currentPort != null)
            {
                _comboBoxPort.SelectedItem = currentPort;
                // Mono fills a bound combo box only once its handle exists, so the selection is
                // also made on the binding source the box follows.
                _commPortBindingSource.Position = _commPortBindingSource.IndexOf(currentPort);
            }
        }

        /// <summary>
        /// Does nothing until the facade has a configuration report. Column visibility is
        /// recomputed on every call, so toggling the advanced view updates the columns as well as
        /// the rows.
        /// </summary>
        private void BindDevicesToGrid()
        {
            if (_upgradeFacade.ConfigurationReport == null)
            {
                return;
            }

            // The network id column is hidden when every entry's code starts with "QI" or any
            // entry has network id 0.
            nTIDDataGridViewTextBoxColumn.Visible =
                !IsSignedOrMixedSystem(_upgradeFacade.ConfigurationReport);

            // The status column is hidden when every entry's code starts with "QPC1". All is true
            // for an empty report, so the column is hidden then too.
            statusTextBoxColumn.Visible =
                !_upgradeFacade.ConfigurationReport.All(c => c.CodeAndVersion.StartsWith("QPC1"));

            // The operation mode column appears only in the advanced view and only when some entry
            // reports a mode.
            operationModeDataGridViewTextBoxColumn.Visible = Settings.Default.AdvancedComponentView
                 && _upgradeFacade.ConfigurationReport.Any(c => c.OperationMode != null);

            // In the normal view a row is kept if it has no mode, is Active, or is non-OTAP2 and
            // the only entry with its network id and config type. For example, two standby FPGA
            // entries on network 5 are both hidden, while a single one is shown.
            var configuration = _upgradeFacade.ConfigurationReport
                .Where(c => Settings.Default.AdvancedComponentView
                    || c.OperationMode == null
                    || c.OperationMode == OperationMode.Active
                    || (!c.IsOtap2
                        && _upgradeFacade.ConfigurationReport.Count(other => other.NetworkId == c.NetworkId
                                                                             && other.ConfigType == c.ConfigType) == 1));
            // ToList materialises the filter once. ClearSelection keeps erase disabled until the
            // user picks rows.
            _dataGridViewConfig.DataSource = configuration.ToList();
            _dataGridViewConfig.ClearSelection();
        }

        private bool IsSignedOrMixedSystem(IEnumerable<ConfigBindingSource> configBindingSources)
        {
            // Both tests also feed the network id column decision above.
            return configBindingSources.All(c => c.CodeAndVersion.StartsWith("QI")) ||
                   configBindingSources.Any(c => c.NetworkId == 0);
        }

        private void DataGridViewConfig_SelectionChanged(object sender, EventArgs e)
        {
            // Erase needs a selected row, the upgrade button enabled (the form is idle), and no
            // connected OTAP2 device.
            _buttonEraseConfiguration.Enabled = _dataGridViewConfig.SelectedRows.Count > 0 && _buttonUpgrade.Enabled && _upgradeFacade.ConnectedDevices.All(d => !d.IsOtap2);
        }

        private void ButtonEraseConfiguration_Click(object sender, EventArgs e)
        {
            // Guards run in order: a selection, no loaded protection key, protected types only
            // when allowed, then confirmations and the port check.
            if (_dataGridViewConfig.SelectedRows.Count == 0)
            {
                MessageBox.Show(
                    Resources.EraseNoneSelected,
                    Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }

            // The type test matches the KeyLoadedState class, not one particular instance.
            if (_upgradeFacade.GetReadWriteProtectionState() is KeyLoadedState)
            {
                MessageBox.Show(Resources.EraseReadWriteProtectionEnabled,
                    Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            // The query is deferred, so each Any below and the facade's use re-read the selected
            // rows. Rows whose bound item is not a ConfigBindingSource are dropped.
            var selectedConfigs =
                _dataGridViewConfig.SelectedRows
                .Cast<DataGridViewRow>()
                .Select(row => new { row, config = row.DataBoundItem as ConfigBindingSource })
                .Where(c => c.config != null)
                .Select(c => c.config);

            var fpgaSelected = selectedConfigs.Any(c => c.ConfigType == ConfigType.FPGA);
            var configSelected = selectedConfigs.Any(c => c.ConfigType == ConfigType.SystemConfigTable);
            var hardwareIdSelected = selectedConfigs.Any(c => c.ConfigType == ConfigType.HardwareId);
            // FPGA, system configuration table and hardware id entries can be erased only when the
            // Advanced setting allows unprotected mode; the check box state is not consulted.
            if ((fpgaSelected || configSelected || hardwareIdSelected) && !IsUnprotectedModeAllowed())
            {
                MessageBox.Show(
                    Resources.EraseProtected,
                    Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // Short-circuit order matters: the FPGA question comes first, then the hardware id
            // question, and the port is probed only after both are answered Yes.
            if (ValidateFpgaErase(selectedConfigs, fpgaSelected) && ValidateHardwareIdErase(hardwareIdSelected) && ReevaluateAvailabilityOfSelectedPort())
            {
                _upgradeFacade.BeginErase(selectedConfigs);
            }
        }

        private bool ValidateFpgaErase(IEnumerable<ConfigBindingSource> selectedConfigs, bool fpgsSelected)
        {
            // No confirmation is asked when no FPGA is selected or in the TMB TPD case where each
            // selected FPGA has a sibling.
            return !fpgsSelected ||
                   IsTmbTpdWithMultipleFpgas(selectedConfigs) ||
                   MessageBox.Show(
                       Resources.EraseFpgaSelected,
                       Text,
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Question) == DialogResult.Yes;
        }

        private bool ValidateHardwareIdErase(bool hardwareIdSelected)
        {
           return !hardwareIdSelected ||  MessageBox.Show(
                   Resources.EraseHardwareIdSelected,
                   Text,
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// True only when the multi-device report contains a TmbTpd or TmbTpdInternal device and
        /// every selected FPGA shares its network id with at least one other FPGA entry. For
        /// example, two FPGAs on network 3 with one selected pass, but a lone FPGA on network 4
        /// fails.
        /// </summary>
        private bool IsTmbTpdWithMultipleFpgas(IEnumerable<ConfigBindingSource> selectedConfigs)
        {
            if (!_upgradeFacade.MultiDeviceConfigurationReport.Any(c => c.DeviceType == DeviceType.TmbTpd || c.DeviceType == DeviceType.TmbTpdInternal))
            {
                return false;
            }

            var deviceConfigs = _upgradeFacade.ConfigurationReport;
            foreach (var config in selectedConfigs.Where(c => c.ConfigType == ConfigType.FPGA))
            {
                if (deviceConfigs.Count(c => c.NetworkId == config.NetworkId && c.ConfigType == ConfigType.FPGA) <= 1)
                {
                    return false;
                }
            }

            return true;
        }

        private void MenuDeviceConfigurationUnlockTerminal_Click(object sender, EventArgs e)
        {
            if (ReevaluateAvailabilityOfSelectedPort())
            {
                // On success the unlock callback records KeyNotLoaded as the new state.
                _upgradeFacade.BeginUnlockTerminal(s => LockUnlockTerminal_Complete(ReadWriteProtectionState.KeyNotLoaded, s));
            }
        }

        private async void UpdateFactoryFpgaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (ReevaluateAvailabilityOfSelectedPort())
            {
                // The port is probed on the UI thread before the facade's factory FPGA task is
                // awaited.
                await _upgradeFacade.BeginUpdateFactoryFpga();
            }
        }

        private void ButtonSaveDetails_Click(Object sender, EventArgs e)
        {
            // The file name is taken out of the dialog before the dialog is disposed.
            var fileName = string.Empty;
            using (var saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "csv files (*.csv)|*.csv";
                saveFileDialog.RestoreDirectory = true;

                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                fileName = saveFileDialog.FileName;
            }

            try
            {
                // CreateText replaces any existing file with the same name.
                using (var sw = File.CreateText(fileName))
                {
                    // All grid columns are written, hidden ones included, so the CSV layout does
                    // not depend on the current view.
                    var headerCells = _dataGridViewConfig.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText);
                    sw.WriteLine(headerCells.Aggregate((first, second) => first + "," + second));
                    // Null cells become empty strings, and each row's cells are joined with commas
                    // in column order.
                    var rows =
                        _dataGridViewConfig.Rows.Cast<DataGridViewRow>()
                            .Select(row => new { row, cells = row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value?.ToString() ?? string.Empty) })
                            .Select(c => c.cells.Aggregate((first, second) => first + "," + second));
                    foreach (var row in rows)
                    {
                        sw.WriteLine(row);
                    }
                }
            }
            catch (IOException ex)
            {
                // Only IO errors are reported to the user; the message box includes the system
                // message.
                NotifyUserOfError(
                    string.Format(
                        Resources.CouldNotSaveDetails,
                        Environment.NewLine,
                        ex.Message));
            }
        }

        /// <summary>
        /// Accepts only texts from _baudRates, pushing them to the facade and saving them. Any
        /// other text cancels validation, which keeps focus in the box, and shows a warning.
        /// </summary>
        private void ComboBoxBaudRate_Validating(object sender, CancelEventArgs e)
        {
            if (_baudRates.Contains(_comboBoxBaudRate.Text))
            {
                e.Cancel = false;

                _upgradeFacade.CurrentBaudRate = _comboBoxBaudRate.Text;
                Settings.Default.BaudRate = _comboBoxBaudRate.Text;
                Settings.Default.Save();
            }
            else
            {
                e.Cancel = true;

                MessageBox.Show(Resources.BaudRateNotSupported);
            }
        }

        private void ComboBoxPort_DropDown(object sender, EventArgs e)
        {
            // Ports are rescanned on every drop-down so newly plugged adapters appear.
            PopulatePorts();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form open while a non-interruptible action runs and
            // the user says No.
            e.Cancel = !RequestOkToCloseApplication();
        }

        private bool RequestOkToCloseApplication()
        {
            // With nothing in progress the form closes without a prompt.
            if (!_upgradeFacade.NonInterruptibleActionInProgress)
            {
                return true;
            }

            // The prompt names the facade's current action; only Yes allows closing.
            if (MessageBox.Show(
                string.Format(Resources.ApplicationClosing, _upgradeFacade.CurrentAction),
                Text,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                return true;
            }

            return false;
        }

        private void HelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the help file at the topic keyword set on the form through the help provider.
            Help.ShowHelp(this, _helpProvider.HelpNamespace, HelpNavigator.TopicId, _helpProvider.GetHelpKeyword(this));
        }

        private void MainForm_DragDrop(object sender, DragEventArgs e)
        {
            // The chosen file may open a modal window, which restricts user access to this form.
            // This may not be the OS's normal behaviour, or, if it is, it's very hard to get right.
            Focus();

            if (!ConfirmUpgradeWarnings())
            {
                return;
            }

            // File types were already checked in MainForm_DragEnter, and BeginUpgrade checks the
            // port again here.
            BeginUpgrade((string[])e.Data.GetData(DataFormats.FileDrop));
        }

        private void MainForm_DragEnter(object sender, DragEventArgs e)
        {
            // Must check AllowedEffect ourselves.
            if ((e.AllowedEffect & DragDropEffects.Link) == DragDropEffects.Link && e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Ignore the drag if we're not able to upgrade.
                // This may have unexpected side effects if a second application has focus
                // as it may not be an instant visual queue that dragging won't work.
                // Just disable this line if it causes unexpected problems.
                if (!_buttonUpgrade.Enabled || !CanFocus)
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }

                var paths = (string[])e.Data.GetData(DataFormats.FileDrop);
                var effect = DragDropEffects.Link;

                // One missing or unsupported file refuses the whole drop. For example, "a.srec"
                // with "b.txt" gives None.
                foreach (var path in paths)
                {
                    // The lower-cased extension is searched for as text inside the filter string,
                    // so ".S3" becomes ".s3" and is found.
                    if (!File.Exists(path) || !_fileExtensionFilter.Contains(Path.GetExtension(path).ToLower()))
                    {
                        effect = DragDropEffects.None;
                    }
                }

                e.Effect = effect;
            }
        }
        private void ViewAdvancedToolStripMenuItem_CheckChanged(object sender, EventArgs e)
        {
            // Saved at once and applied by rebinding the current report.
            Settings.Default.AdvancedComponentView = _viewAdvancedToolStripMenuItem.Checked;
            Settings.Default.Save();
            BindDevicesToGrid();
        }

        private void OptionsUpgradeWarningsToolStripMenuItem_CheckChanged(object sender, EventArgs e)
        {
            Settings.Default.UpgradeWarnings = _optionsUpgradeWarningsToolStripMenuItem.Checked;
            Settings.Default.Save();
        }

        private void CheckBoxUnprotected_CheckedChanged(object sender, EventArgs e)
        {
            // Passed to the facade only; unlike force replace, it is not saved in the settings.
            _upgradeFacade.UnprotectedMode = _checkBoxUnprotected.Checked;
        }

        private void CheckBoxForceReplace_CheckedChanged(object sender, EventArgs e)
        {
            // The facade is always updated, but the setting is saved only when it changes, so the
            // start-up assignment does not write again.
            _upgradeFacade.Replace = _checkBoxForceReplace.Checked;

            if (Settings.Default.ForceReplace != _checkBoxForceReplace.Checked)
            {
                Settings.Default.ForceReplace = _checkBoxForceReplace.Checked;
                Settings.Default.Save();
            }
        }

        private void UpgradeFacade_ExceptionOccured(object sender, Utilities.Standard.EventArgs<Exception> e)
        {
            HandleException(e.Data);
        }

        /// <summary>
        /// Unwraps one level of InnerException, then picks a branch by type. For example, a wrapper
        /// around a TimeoutException only sets the status to the timeout text with the bar at 0 and
        /// shows no dialog.
        /// </summary>
        private void HandleException(Exception ex)
        {
            if (ex.InnerException != null)
            {
                ex = ex.InnerException;
            }

            if (ex is TimeoutException)
            {
                // Timeouts and protection or flash-size errors only update the status line; no
                // message box is shown.
                UpdateProgress(0, Resources.TimeoutOccurred, string.Empty);
            }
            else if (ex is UpgradeProtectedException)
            {
                UpdateProgress(0, _upgradeFacade.ProtectedErrorMessage, string.Empty);
            }
            else if (ex is FlashTooSmallException)
            {
                UpdateProgress(0, ex.Message, string.Empty);
            }
            else if (ex is ComponentLockedException ||
                ex is ConfigurationItemLockedException ||
                ex is UnknownPacketException ||
                ex is FileNotFoundException ||
                ex is OtapException ||
                ex is NotSupportedException)
            {
                // These types put the facade's failure text in the status line and also show the
                // exception message.
                UpdateProgress(0, _upgradeFacade.FailureStatusMessage, string.Empty);
                NotifyUserOfError(ex.Message);
            }
            else if (ex is KeyLockedOutException || ex is UnauthorizedAccessException || ex is InvalidOperationException)
            {
                // These types leave the progress as it is and only show the message.
                NotifyUserOfError(ex.Message);
            }
            else if (ex is DeviceConfigurationException)
            {
                    UpdateProgress(0, Resources.DeviceConfigurationFailed, string.Empty);
                    NotifyUserOfError(ex.Message);
            }
            else if (ex is UnsupportedProtocolVersionException)
            {
                // The user sees a fixed protocol-version text rather than the exception message.
                UpdateProgress(0, _upgradeFacade.FailureStatusMessage, string.Empty);
                NotifyUserOfError(Resources.Dsb_UnsupportedProtocolVersion);
            }
            else
            {
                // During disposal unknown errors are dropped silently.
                if (_disposing)
                {
                    return;
                }

                // The message of the exception after unwrapping is joined with its own inner
                // message, if that message is not empty.
                string exceptionMessage = ex.Message;
                if (ex.InnerException != null && !string.IsNullOrEmpty(ex.InnerException.Message))
                {
                    exceptionMessage += Environment.NewLine + ex.InnerException.Message;
                }

                UpdateProgress(0, _upgradeFacade.FailureStatusMessage, string.Empty);
                NotifyUserOfError(string.Format(Resources.ExceptionOccurred, exceptionMessage));
            }
        }

        private void ComboBoxBaudRate_TextChanged(object sender, EventArgs e)
        {
            // Pushes every text change to the facade and saves only when the value differs from
            // the stored one.
            _upgradeFacade.CurrentBaudRate = _comboBoxBaudRate.Text;

            if (Settings.Default.BaudRate != _comboBoxBaudRate.Text)
            {
                Settings.Default.BaudRate = _comboBoxBaudRate.Text;
                Settings.Default.Save();
            }
        }

        private void MenuDeviceConfiguration_DropDownOpening(object sender, EventArgs e)
        {
            // Available stays true while the reading-keys item is shown, so reopening the menu
            // during a check does not start a second one.
            if (!_readingKeysMenuItem.Available)
            {
                // Lock, unlock and pre-code-signing are disabled while the keys are read in the
                // background.
                _lockTerminalToolStripMenuItem.Enabled = false;
                _unlockTerminalToolStripMenuItem.Enabled = false;
                _preCodeSigningDeviceConfigToolStripMenuItem.Enabled = false;
                _readingKeysMenuItem.Visible = true;

                // The state checks talk to the terminal, so they run on a pool thread; the menu
                // setters marshal back through InvokeIfRequired.
                ThreadPool.QueueUserWorkItem(
                    _ =>
                    {
                        // Read once so the lock and unlock decisions use the same override.
                        var overrideState = _lockOrUnlockOverrideState;

                        var stateCheckResult = _upgradeFacade.GetReadWriteProtectionState(KeyStateCheckIntention.Lock);

                        // The stored result of the last lock or unlock wins only when the facade's
                        // check allows an override.
                        SetLockTerminalMenuItem(overrideState != null && stateCheckResult.AllowOverride
                                                    ? overrideState
                                                    : stateCheckResult);

                        stateCheckResult =
                            _upgradeFacade.GetReadWriteProtectionState(KeyStateCheckIntention.Unlock);

                        SetUnlockTerminalMenuItem(overrideState != null && stateCheckResult.AllowOverride
                                                      ? overrideState
                                                      : stateCheckResult);

                        // Runs after both checks. It hides the reading item and re-enables
                        // pre-code-signing.
                        this.InvokeIfRequired(
                            _disposing,
                            () =>
                            {
                                _readingKeysMenuItem.Visible = false;
                                _preCodeSigningDeviceConfigToolStripMenuItem.Enabled = true;
                            });
                    });
            }
        }

        private void PreCodeSigningDeviceConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the modeless window if it is still alive, otherwise builds a new one with the
            // same facade.
            if (_deviceConfigurationForm == null || _deviceConfigurationForm.IsDisposed)
            {
                _deviceConfigurationForm = new DeviceConfiguration(_upgradeFacade, GetHelpFilePath());
            }

            _deviceConfigurationForm.Show();
            _deviceConfigurationForm.Focus();
        }

        private void EnableFleetPublicKeySetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The settings dialog is modal. A closed one is disposed by then, so a new instance is
            // created next time.
            if (IsPublicKeySettingFormDisposed)
            {
                _publicKeySettings = new PublicKeySettings();
            }

            _publicKeySettings.ShowDialog();
            _publicKeySettings.Focus();
        }

        /// <summary>
        /// Checks, in order: fleet key set up with a readable key, a fresh configuration report,
        /// then the terminal's lock state. Each failure stops the install.
        /// </summary>
        private async void InstallEnableFleetPublicKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            byte[] keyBytes;
            if(!IsPublicKeySetup() || !_publicKeySettings.TryGetPublicKey(out keyBytes))
           {
                return;
            }

            // Check if terminal is locked
            if (!await ReportConfigurationAsync())
            {
                return;
           }

            // Installation requires the terminal to report KeyLoaded when checked with the lock
            // intention. The check talks to the terminal, so it runs on a pool thread.
            if (!await Task.Run(() => IsEligibleForPublicKeyInstall))
            {
                MessageBox.Show(
                    Resources.InstallPublicKeyRequiresTerminalLockedAndTaskKeyInstalled,
                    Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }

            await _upgradeFacade.InstallPublicKeyAsync(
                 _publicKeySettings.GroupId,
                 keyBytes);
        }

        private void MenuDeviceConfigurationLockTerminal_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                string.Format(Resources.ReadWriteProtection_Confirmation, _upgradeFacade.ConnectedReadWriteProtectionKeyGroupId, Environment.NewLine),
                Text,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes || !ReevaluateAvailabilityOfSelectedPort())
            {
                return;
            }

            byte[] keyData;
            // Key bytes are sent only when the install option is ticked and the key can be read;
            // otherwise the array is empty.
            var keyChanges = IsInstallEnableFleetPublicKeyChecked() && _publicKeySettings.TryGetPublicKey(out keyData)
                 ? keyData
                 : new byte[0];

            // An empty group id is used when the settings form is null or disposed.
            var groupId = IsPublicKeySettingFormDisposed
                          ? string.Empty
                          : _publicKeySettings.GroupId;

            // An empty key gives null options, so the lock is requested without a key change.
            ChangeKey[] keyOptions = keyChanges.Length == 0
                                     ? null
                                     : new[]
                                       {
                                           CreateChangeKeyOption(
                                               groupId,
                                               AlgorithmId.Sep,
                                               keyChanges)
                                       };

            // On success the lock callback records KeyLoaded as the new state.
            _upgradeFacade.BeginLockTerminal(
                string.Empty,
                lockCompleteResult => LockUnlockTerminal_Complete(ReadWriteProtectionState.KeyLoaded, lockCompleteResult),
                keyOptions);
        }

        private async Task<bool> ReportConfigurationAsync()
        {
            // The report talks to the terminal, so it runs on a pool thread and the UI stays
            // responsive.
            return await Task.Run(() => _upgradeFacade.ReportConfiguration());
        }

        private ChangeKey CreateChangeKeyOption(string groupId, AlgorithmId algId, byte[] keyData)
        {
            return new ChangeKey
            {
                KeyId = groupId,
                AlgorithmId = algId,
                Key = keyData
            };
        }

        /// <summary>
        /// True when the settings form was never created or has been disposed.
        /// </summary>
        private bool IsPublicKeySettingFormDisposed
        {
            get { return _publicKeySettings == null || _publicKeySettings.IsDisposed; }
        }

        private bool IsInstallEnableFleetPublicKeyChecked()
        {
            if (IsPublicKeySettingFormDisposed)
            {
                return false;
            }

            return _publicKeySettings.IsInstallEnableFleetPublicKeyChecked;
        }

        /// <summary>
        /// Warns and returns false unless a live settings form reports the fleet key as set up.
        /// </summary>
        private bool IsPublicKeySetup()
        {
            if (IsPublicKeySettingFormDisposed || !_publicKeySettings.IsEnableFleetPublicKeySetup)
            {
                MessageBox.Show(
                     Resources.EnableFleetPublicKeySetupRequired,
                     Text,
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Warning);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Ends the facade operation first. Only a ReturnObject of true updates the label and the
        /// override. False or null leave both unchanged.
        /// </summary>
        private void LockUnlockTerminal_Complete(ReadWriteProtectionState successState, IAsyncResult result)
        {
            _upgradeFacade.EndDeviceConfigurationOperation(result);

            var asyncResult = (IGartenoAsyncResult)result;
            var requestResult = (bool?)asyncResult.ReturnObject;

            if (requestResult != null && requestResult.Value)
            {
                this.InvokeIfRequired(
                    _disposing,
                    () =>
                    {
                        _labelReadWriteProtectionState.Text = successState.Status;
                        _lockOrUnlockOverrideState = successState;
                    });
            }
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Ignores null values and changes made while PopulatePorts binds. It saves the port only
        /// when it differs from the stored one.
        /// </summary>
        private void ComboBoxPort_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_comboBoxPort.SelectedValue != null && !_bindingPorts)
            {
                var portName = _comboBoxPort.SelectedValue.ToString();
                _upgradeFacade.CurrentCommPort = portName;

                if (Settings.Default.ComPort != portName)
                {
                    Settings.Default.ComPort = portName;
                    Settings.Default.Save();
                }
            }
        }

        private void englishUnitedStatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguage("en-US");
        }

        private void spanishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguage("es-ES");
        }

        private void frenchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguage("fr-FR");
        }

        private void portugeseBrazilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguage("pt-BR");
        }

        /// <summary>
        /// Asks first, then checks that closing is allowed. It saves the new culture, starts a new
        /// process of this assembly with the same arguments, then closes. Arguments containing
        /// spaces are quoted: ["-x", "a b"] becomes ' -x "a b"'.
        /// </summary>
        private void SetLanguage(string languageName)
        {
            if (MessageBox.Show(Resources.ChangingLanguageWillRestartAppQuery, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }

            if (RequestOkToCloseApplication())
            {
                SetupLanguage(languageName);
                var startupargumentsWithoutExe = Environment.GetCommandLineArgs().Skip(1).ToArray();
                var builder = new StringBuilder();

                foreach (var argument in startupargumentsWithoutExe)
                {
                    if (argument.Contains(" "))
                    {
                        builder.AppendFormat(" \"{0}\"", argument);
                    }
                    else
                    {
                        builder.AppendFormat(" {0}", argument);
                    }
                }

                // The handle of the new process is released at once; this form does not track it.
                Process.Start(Assembly.GetAssembly(this.GetType()).Location, builder.ToString()).Dispose();
                Close();
            }
        }

        /// <summary>
        /// Null or empty names change nothing. GetCultureInfo throws CultureNotFoundException for
        /// unknown names. Both cultures of the current thread are set, and the normalised name is
        /// saved.
        /// </summary>
        private static void SetupLanguage(string languageName)
        {
            if (!string.IsNullOrEmpty(languageName))
            {
                var cultInfo = CultureInfo.GetCultureInfo(languageName);

                Thread.CurrentThread.CurrentUICulture = cultInfo;
                Thread.CurrentThread.CurrentCulture = cultInfo;

                Settings.Default.IsoLanguage = cultInfo.Name;
                Settings.Default.Save();
            }
        }

        private void UpdateLanguageCheckboxStates()
        {
            // Only the exact names below tick an item; for example "en-GB" ticks none.
            string currentLanguage = Thread.CurrentThread.CurrentUICulture.Name;

            switch (currentLanguage)
            {
                case "fr-FR":
                    frenchToolStripMenuItem.Checked = true;
                    break;

                case "pt-BR":
                    portugeseBrazilToolStripMenuItem.Checked = true;
                    break;

                case "en-US":
                    englishUnitedStatesToolStripMenuItem.Checked = true;
                    break;

                case "es-ES":
                    spanishToolStripMenuItem.Checked = true;
                    break;
            }
        }

        private bool IsEligibleForPublicKeyInstall
        {
            get
            {
                // Eligible only when the check made with the lock intention returns the KeyLoaded
                // instance itself; it is compared with ==.
                return _upgradeFacade.GetReadWriteProtectionState(KeyStateCheckIntention.Lock) ==
                        ReadWriteProtectionState.KeyLoaded;
            }
        }
        #endregion
    }
}
