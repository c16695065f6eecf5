/*
 * Drives one command-line run of the upgrade facade. Execute parses the arguments into
 * ProgramOptions, checks unprotected mode and the port, then calls the facade's report, erase,
 * upgrade, configuration-table and lock steps in that order. The facade reports back through
 * events subscribed in the constructor; the handlers print progress, answer prompts without user
 * input, and record outcomes in the shared exit code and password flags. HandleException maps
 * exception types to exit codes, and after the steps end Execute turns the password flags into a
 * final error. Normal output appears only with -V, while errors always print.
 */
namespace Garteno.UpgradeApplication.UserInterface.Console
{
    using System;
    using System.IO;
    using System.IO.Ports;
    using System.Linq;
    using Garteno.Protocols.UpgradeApplication;
    using Garteno.Protocols.UpgradeApplication.Packets.Fields;
    using Garteno.UpgradeApplication.UserInterface.Facade;
    using Garteno.UpgradeApplication.UserInterface.Facade.Properties;
    using Garteno.Utilities.Standard;

    /// <summary>
    /// Construct with the arguments and the facade, then call Execute once; handlers that read
    /// _options rely on Execute having parsed them before any facade call raises an event.
    /// </summary>
    public class CommandLineInterface
    {
        private IUpgradeApplicationFacade _upgradeApplication;

        private ProgramOptions _options;

        private string[] _args;

        /// <summary>
        /// Single result of the run: validation steps, event handlers and HandleException overwrite
        /// it, and Execute returns it as an int.
        /// </summary>
        private ExitCode _exitCode;

        /// <summary>
        /// Password bookkeeping shared by the PasswordRequired handler and Execute: whether an
        /// answer was given, whether a later different prompt showed an earlier key accepted it,
        /// whether no password was supplied, and whether a repeated prompt showed it refused.
        /// </summary>
        private bool _alreadyAskedForPassword;

        private bool _correctPasswordForAtLeastOneKey;

        private bool _passwordRequired;

        private bool _wrongPassword;

        /// <summary>
        /// Last baud rate printed, so repeated notices of the same rate stay silent.
        /// </summary>
        private string _currentBaudRate = string.Empty;

        /// <summary>
        /// Task and firmware of the current progress line; a change starts a new line and a repeat
        /// adds a dot.
        /// </summary>
        private string _lastTask = string.Empty;

        private string _lastFirmwareId = string.Empty;

        /// <summary>
        /// Prompt last answered; a second request with the same prompt means the supplied password
        /// was refused.
        /// </summary>
        private string _previousAskedForPasswordPrompt = string.Empty;

        public CommandLineInterface(string[] args, IUpgradeApplicationFacade upgradeApplication)
        {
            _upgradeApplication = upgradeApplication;
            _upgradeApplication.BaudRateChanged += UpgradeApplication_BaudRateChanged;
            _upgradeApplication.ConfirmUpgrade += UpgradeApplication_ConfirmUpgrade;
            _upgradeApplication.PowerCycleRequired += UpgradeApplication_PowerCycleRequired;
            _upgradeApplication.ReportConfigurationResult += UpgradeApplication_ReportConfigurationResult;
            _upgradeApplication.ReportSkippedComponents += UpgradeApplication_ReportSkippedComponents;
            _upgradeApplication.StartNonInterruptibleAction += UpgradeApplication_StartNonInterruptableAction;
            _upgradeApplication.UploadProgressUpdate += UpgradeApplication_UploadProgressUpdate;
            _upgradeApplication.ExceptionOccurred += UpgradeApplication_ExceptionOccurred;
            _upgradeApplication.PasswordRequired += UpgradeApplication_PasswordRequired;
            _upgradeApplication.NotifyUser += UpgradeApplication_NotifyUser;

            _args = args;
        }

        /// <summary>
        /// Answers each password prompt with the -A value at most once per prompt. Example: prompt
        /// K1 is answered; K2 then arrives, so K1 accepted it and at least one key is open; K2
        /// arrives again, so K2 refused it and the request is cancelled.
        /// </summary>
        private void UpgradeApplication_PasswordRequired(object sender, InputRequiredEventArgs eventArgs)
        {
            // Without -A nothing can be answered: the request is cancelled and Execute later
            // reports NoPassword.
            if (_options.Password == null)
            {
                eventArgs.Cancel = true;
                _passwordRequired = true;
                return;
            }

            if (_alreadyAskedForPassword && !_wrongPassword && _previousAskedForPasswordPrompt != eventArgs.Prompt)
            {
                _correctPasswordForAtLeastOneKey = true;
            }

            // Cancelling here stops the same password being sent again for the same prompt.
            if (_alreadyAskedForPassword && _previousAskedForPasswordPrompt == eventArgs.Prompt)
            {
                eventArgs.Cancel = true;
                _wrongPassword = true;
                return;
            }

            eventArgs.Response = _options.Password;
            _alreadyAskedForPassword = true;
            _previousAskedForPasswordPrompt = eventArgs.Prompt;
        }

        private void UpgradeApplication_NotifyUser(object sender, EventArgs<string> eventArgs)
        {
            // Facade notices go through the error writer, so they show even without -V.
            WriteError(eventArgs.Data);
        }

        /// <summary>
        /// Records the failure through HandleException with unhandledOnly set, so recognised types
        /// only set the exit code and others print in full, then rethrows the exception to the code
        /// that raised the event.
        /// </summary>
        private void UpgradeApplication_ExceptionOccurred(object sender, EventArgs<Exception> e)
        {
            HandleException(e.Data, true);

            throw e.Data;
        }

        /// <summary>
        /// Maps an exception to an exit code; the checks run in order and the first matching type
        /// wins. With unhandledOnly false each recognised type prints its message; with true it
        /// only sets the code. An unrecognised type prints its message (or full ToString text when
        /// unhandledOnly), then the facade's FailureStatusMessage, and ends as UnhandledError.
        /// </summary>
        private void HandleException(Exception e, bool unhandledOnly)
        {
            if (e is System.TimeoutException)
            {
                if (!unhandledOnly)
                {
                    WriteError(e.Message);
                }

                _exitCode = ExitCode.TimeoutOccurred;
                return;
            }

            if (e is UpgradeProtectedException)
            {
                if (!unhandledOnly)
                {
                    // This type prints the facade's own protected message rather than the
                    // exception text.
                    WriteError(_upgradeApplication.ProtectedErrorMessage);
                }

                _exitCode = ExitCode.UpgradeProtected;
                return;
            }

            if (e is FlashTooSmallException)
            {
                if (!unhandledOnly)
                {
                    WriteError(e.Message);
                }

                _exitCode = ExitCode.FlashTooSmall;
                return;
            }

            if (e is ComponentLockedException)
            {
                if (!unhandledOnly)
                {
                    WriteError(e.Message);
                }

                _exitCode = ExitCode.ComponentLocked;
                return;
            }

            if (e is System.IO.FileNotFoundException)
            {
                if (!unhandledOnly)
                {
                    WriteError(e.Message);
                }

                _exitCode = ExitCode.ImageInaccessible;
                return;
            }

            if (e is KeyLockedOutException)
            {
                if (!unhandledOnly)
                {
                    WriteError(e.Message);
                }

                _exitCode = ExitCode.LockedOut;
                return;
            }

            if (e is DeviceConfigurationException)
            {
                if (!unhandledOnly)
                {
                    WriteError(e.Message);
                }

                _exitCode = ExitCode.DeviceConfigurationError;
                return;
            }

            if (e is DirectSerialBearer.UnsupportedProtocolVersionException)
            {
                if (!unhandledOnly)
                {
                    // Printed from a resource string rather than the exception message.
                    WriteError(Resources.Dsb_UnsupportedProtocolVersion);
                }

                _exitCode = ExitCode.UnsupportedProtocolVersion;
                return;
            }

            // A password refused or not given ends the transaction: its failure is written here
            // and Execute says why.
            if (e is Protocols.UpgradeApplication.Dsb.OtapException && (_wrongPassword || _passwordRequired))
            {
                if (!unhandledOnly)
                {
                    WriteError(_upgradeApplication.FailureStatusMessage);
                }

                _exitCode = ExitCode.WrongPassword;
                return;
            }

            if (unhandledOnly)
            {
                WriteError(e.ToString());
            }
            else
            {
                WriteError(e.Message);
            }

            WriteError(_upgradeApplication.FailureStatusMessage);
            _exitCode = ExitCode.UnhandledError;
        }

        /// <summary>
        /// Example: three updates for task Uploading with firmware Q1 print one line reading
        /// Uploading Q1... ; a different task or firmware then begins a new line.
        /// </summary>
        private void UpgradeApplication_UploadProgressUpdate(object sender, ProgressEventArgs e)
        {
            if (e.Task != _lastTask || e.FirmwareId != _lastFirmwareId)
            {
                _lastTask = e.Task;
                _lastFirmwareId = e.FirmwareId;

                // Ends the previous task's row of dots before the new heading.
                WriteLine(string.Empty);

                if (!string.IsNullOrEmpty(e.FirmwareId))
                {
                    Write("{0} {1}.", e.Task, e.FirmwareId);
                }
                else
                {
                    // Without a firmware id the heading ends its own line, so the following dots
                    // print below it.
                    WriteLine(e.Task);
                }
            }
            else
            {
                Write(".");
            }
        }

        private void UpgradeApplication_StartNonInterruptableAction(object sender, EventArgs<string> e)
        {
            WriteLine("Do not terminate the upgrade until this task has completed. Doing so may result in damage to your terminal");
        }

        private void UpgradeApplication_ReportSkippedComponents(object sender, ReportSkippedComponentsEventArgs e)
        {
            // Unauthorised images count as a failure: the exit code is set and the list goes to
            // the error writer, visible without -V.
            if (e.Unauthorised.Any())
            {
                _exitCode = ExitCode.UnauthorisedComponents;
                WriteError(string.Empty);
                WriteError("Some images were not authorised for the attached device and were not uploaded.");
                foreach (string line in e.Unauthorised)
                {
                    WriteError(line);
                }
            }

            // Already-loaded images are informational only and print just in verbose mode.
            if (e.AlreadyLoaded.Any())
            {
                WriteLine("Some images were skipped as they were already loaded. Use the -FR switch to force replacement of these images.");

                foreach (string line in e.AlreadyLoaded)
                {
                    WriteLine(line);
                }
            }
        }

        /// <summary>
        /// Prints the configuration table to the console (verbose only) and builds the same rows as
        /// CSV in parallel; the CSV is written only when -R was followed by a file name.
        /// </summary>
        private void UpgradeApplication_ReportConfigurationResult(object sender, EventArgs e)
        {
            var configString = new System.Text.StringBuilder();

            WriteLine(Environment.NewLine);
            WriteLine(GetTabbedLine("Type", "Image", "Status", "Hardware", "NTId", "Operation Mode"));
            configString.AppendLine(GetCsvLine("Type", "Image", "Status", "Hardware", "NTId", "Operation Mode"));

            foreach (ConfigBindingSource config in _upgradeApplication.ConfigurationReport)
            {
                WriteLine(GetTabbedLine(config));
                configString.AppendLine(GetCsvLine(config));
            }

            // In factory mode each connected device that has a flash id adds two rows, Flash ID
            // and FPGA 2C5.
            if (_options.FactoryMode)
            {
                foreach (Garteno.Protocols.UpgradeApplication.Products.IDevice device in _upgradeApplication.ConnectedDevices.Where(d => !string.IsNullOrEmpty(d.FlashIdString)))
                {
                    WriteLine(GetTabbedFactoryLines(device));
                    configString.AppendLine(GetCsvFactoryLines(device));
                }
            }

            if (!string.IsNullOrEmpty(_options.ReportConfigurationFile))
            {
                try
                {
                    // StreamWriter creates the file or overwrites an existing one.
                    using (var writer = new StreamWriter(_options.ReportConfigurationFile))
                    {
                        writer.Write(configString);
                    }
                }
                catch
                {
                    // A write failure marks the run as UnhandledError before rethrowing to
                    // whatever raised the event.
                    _exitCode = ExitCode.UnhandledError;
                    throw;
                }
            }
        }

        /// <summary>
        /// Two CSV rows per device joined by a newline; status and mode are fixed as OK and Active,
        /// and the target name comes from the hardware id lookup.
        /// </summary>
        private static string GetCsvFactoryLines(Garteno.Protocols.UpgradeApplication.Products.IDevice device)
        {
            var target = ConfigBindingSource.LookupTargetHardware(device.HardwareId, string.Empty);
            var networkId = device.NetworkId.ToString();
            var flashId = device.FlashIdString;
            var fpga2C5 = device.IsFpga2C5.ToString();

            var sb = new System.Text.StringBuilder();
            sb.Append(GetCsvLine("Flash ID", flashId, "OK", target, networkId, "Active"));
            sb.Append(Environment.NewLine);
            sb.Append(GetCsvLine("FPGA 2C5", fpga2C5, "OK", target, networkId, "Active"));
            return sb.ToString();
        }

        /// <summary>
        /// Tabbed counterpart of GetCsvFactoryLines with the same fixed values.
        /// </summary>
        private static string GetTabbedFactoryLines(Garteno.Protocols.UpgradeApplication.Products.IDevice device)
        {
            var target = ConfigBindingSource.LookupTargetHardware(device.HardwareId, string.Empty);
            var networkId = device.NetworkId.ToString();
            var flashId = device.FlashIdString;
            var fpga2C5 = device.IsFpga2C5.ToString();

            var sb = new System.Text.StringBuilder();
            sb.Append(GetTabbedLine("Flash ID", flashId, "OK", target, networkId, "Active"));
            sb.Append(Environment.NewLine);
            sb.Append(GetTabbedLine("FPGA 2C5", fpga2C5, "OK", target, networkId, "Active"));
            return sb.ToString();
        }

        private static string GetCsvLine(ConfigBindingSource config)
        {
            return GetCsvLine(config.ConfigTypeDescription, config.CodeAndVersion, config.StatusDescription, config.TargetHardware, config.NetworkId.ToString(), config.OperationModeDescription);
        }

        private static string GetTabbedLine(ConfigBindingSource config)
        {
            return GetTabbedLine(config.ConfigTypeDescription, config.CodeAndVersion, config.StatusDescription, config.TargetHardware, config.NetworkId.ToString(), config.OperationModeDescription);
        }

        /// <summary>
        /// Header and data rows both use this, so CSV columns stay in the header's order.
        /// </summary>
        private static string GetCsvLine(string type, string image, string status, string hardware, string networkID, string operationMode)
        {
            var sb = new System.Text.StringBuilder();
            sb.Append(type);
            sb.Append(",");
            sb.Append(image);
            sb.Append(",");
            sb.Append(status);
            sb.Append(",");
            sb.Append(hardware);
            sb.Append(",");
            sb.Append(networkID);
            sb.Append(",");
            sb.Append(operationMode);
            return sb.ToString();
        }

        /// <summary>
        /// Pads columns to 20, 30, 10, 10 and 8 characters, each followed by a tab, and leaves the
        /// last unpadded. PadRight never shortens a value, so a 35-character image name pushes the
        /// rest of its row right. Example: type App becomes App plus 17 spaces.
        /// </summary>
        private static string GetTabbedLine(string type, string image, string status, string hardware, string networkID, string operationMode)
        {
            var sb = new System.Text.StringBuilder();
            sb.Append(type.PadRight(20));
            sb.Append('\t');
            sb.Append(image.PadRight(30));
            sb.Append('\t');
            sb.Append(status.PadRight(10));
            sb.Append('\t');
            sb.Append(hardware.PadRight(10));
            sb.Append('\t');
            sb.Append(networkID.PadRight(8));
            sb.Append('\t');
            sb.Append(operationMode);
            return sb.ToString();
        }

        /// <summary>
        /// The dialog blocks in its constructor until the radio resets or a key is pressed; a key
        /// press cancels the wait and flags the facade's last operation as cancelled.
        /// </summary>
        private void UpgradeApplication_PowerCycleRequired(object sender, PowerCycleRequiredEventArgs e)
        {
            var dialog = new ResetRadioRequestDialog(e.Data);

            if (dialog.CancelAction)
            {
                e.Data.Cancel();
                _upgradeApplication.LastOperationCancelled = true;
            }
        }

        private void UpgradeApplication_ConfirmUpgrade(object sender, ConfirmUpgradeEventArgs e)
        {
            // Every confirmation is answered yes without asking, so the run needs no interaction
            // here.
            WriteLine(e.Message);
            WriteLine("Answering 'Yes'");
            e.Continue = true;
        }

        private void UpgradeApplication_BaudRateChanged(object sender, EventArgs<string> e)
        {
            if (_currentBaudRate != e.Data)
            {
                _currentBaudRate = e.Data;
                WriteLine("Baud Rate changed to \"{0}\"", e.Data);
            }
        }

        public ExitCode ExitCode
        {
            get { return _exitCode; }
        }

        /// <summary>
        /// Runs the whole program and returns the exit code as an int for Main. An exception from
        /// parsing or any facade step lands in the single catch and skips the remaining steps; the
        /// password checks and the pause still run afterwards.
        /// </summary>
        public int Execute()
        {
            try
            {
                _options = new ProgramOptions(_args);

                if (_options.Verbose)
                {
                    ShowAnnouncement();
                }

                // Checked even when usage was requested, so a missing -C both sets
                // InvalidCommPortSpecified and prints usage.
                var badCommPortCommandLineOptions = !ValidateCommPortCommandLineOptions();

                if (_options.ShowUsage || badCommPortCommandLineOptions)
                {
                    ShowUsage();
                }
                else
                {
                    // Settings reach the facade before any device call; ValidateCommPort reads
                    // back the port that ValidateCommPortCommandLineOptions stored.
                    ValidateUnprotectedMode();
                    WriteLine("Setting LeaveInUpgradeMode to {0}", _options.LeaveInUpgradeMode);
                    _upgradeApplication.LeaveInUpgradeMode = _options.LeaveInUpgradeMode;
                    WriteLine("Setting try RAP reset to {0}", _options.TryRapReset);
                    _upgradeApplication.TryRapReset = _options.TryRapReset;
                    _upgradeApplication.Replace = _options.Replace;
                    ValidateCommPort(_upgradeApplication.CurrentCommPort);
                    _upgradeApplication.UpgradeAppSRecordPath = _options.UpgradeAppSRecordPath;

                    // Device steps run only while the code is still Success, so a refused
                    // unprotected mode or an unopenable port skips them all.
                    if (_exitCode == ExitCode.Success)
                    {
                        _upgradeApplication.CurrentBaudRate = _options.BaudRate;

                        // An erase searches the configuration report, so -E triggers the report
                        // even without -R.
                        if (_options.ReportConfiguration || !string.IsNullOrEmpty(_options.EraseImageQCode))
                        {
                            _upgradeApplication.ReportConfiguration(_options.FactoryMode, false);

                            // Waits one second before further device work, and only when an
                            // upgrade or erase follows.
                            if (_options.Images.Count > 0 || !string.IsNullOrEmpty(_options.EraseImageQCode))
                            {
                                System.Threading.Thread.Sleep(1000);
                            }
                        }

                        // Must follow the report, because it searches ConfigurationReport.
                        ValidateEraseImage();

                        // An ambiguous erase term sets SpecifiedQCodeNotUnique and so also skips
                        // the upgrade.
                        if (_options.Images.Count > 0 && _exitCode == ExitCode.Success)
                        {
                            _upgradeApplication.Upgrade(_options.Images);
                        }

                        // An ambiguous erase also blocks the table write, lock and unlock; other
                        // codes set by earlier handlers do not.
                        if (_options.LoadSystemConfigurationTable && _exitCode != ExitCode.SpecifiedQCodeNotUnique)
                        {
                            WriteLine("Will load a system configuration table into {0} with network ID {1}, priority {2}.", _options.DesiredHardwareId, _options.DesiredNetworkId, _options.DesiredPriority);

                            if (!string.IsNullOrEmpty(_options.ReadWriteProtectionGroupId))
                            {
                                WriteLine("Will enable read write protection with group ID {0}.", _options.ReadWriteProtectionGroupId);
                            }

                            _upgradeApplication.WriteConfigurationTable(_options.DesiredHardwareId, _options.DesiredNetworkId, _options.DesiredPriority, _options.ReadWriteProtectionGroupId);
                        }

                        if (_options.EnableReadWriteProtection && _exitCode != ExitCode.SpecifiedQCodeNotUnique)
                        {
                            _upgradeApplication.LockTerminal(_options.ReadWriteProtectionGroupId);
                        }

                        if (_options.DisableReadWriteProtection && _exitCode != ExitCode.SpecifiedQCodeNotUnique)
                        {
                            _upgradeApplication.UnlockTerminal();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // With unhandledOnly false, recognised failures print their message here.
                HandleException(e, false);
            }

            // Checked last, so password outcomes override any code the steps set.
            if (_passwordRequired)
            {
                WriteError(Resources.PasswordRequired);
                _exitCode = ExitCode.NoPassword;
            }

            if (_wrongPassword)
            {
                // A refused password is excused only when some key accepted it and -W was given;
                // otherwise it is reported.
                if (!_correctPasswordForAtLeastOneKey || !_options.EnableReadWriteProtection)
                {
                    WriteError(Resources.WrongPassword);
                    _exitCode = ExitCode.WrongPassword;
                }
            }

            // _options is null when ProgramOptions threw, for example on a missing -M directory.
            // The pause text prints directly, not through the verbose writers.
            if (_options != null && _options.PauseOnCompletion)
            {
                System.Console.WriteLine("Exit code is {0} ({1})", _exitCode, (int)_exitCode);
                System.Console.WriteLine("Press a key to terminate");
                System.Console.ReadKey();
            }

            return (int)_exitCode;
        }

        private void ValidateUnprotectedMode()
        {
            if (_options.UnprotectedMode)
            {
                // Allowed by either the application setting or -ADVANCED unprotected; the
                // comparison is case-sensitive.
                if (Properties.Settings.Default.Advanced == "unprotected" || _options.Advanced == "unprotected")
                {
                    _upgradeApplication.UnprotectedMode = _options.UnprotectedMode;
                }
                else
                {
                    WriteError("Unprotected mode has not been enabled for this version of the firmware upgrade tool");
                    _exitCode = ExitCode.NotAuthorisedForUnprotectedMode;
                }
            }
            else
            {
                _upgradeApplication.UnprotectedMode = false;
            }
        }

        /// <summary>
        /// Erases one image chosen by the -E term, or lists the candidates and sets
        /// SpecifiedQCodeNotUnique when the term is ambiguous.
        /// </summary>
        private void ValidateEraseImage()
        {
            if (!string.IsNullOrEmpty(_options.EraseImageQCode) && _exitCode == ExitCode.Success)
            {
                // Candidates are entries whose code and version starts with the term and whose
                // mode is Active or unset.
                var possibleErases = _upgradeApplication.ConfigurationReport.Where(c => c.CodeAndVersion.StartsWith(_options.EraseImageQCode) && (c.OperationMode == OperationMode.Active || c.OperationMode == null));

                // Example: term Q12 matching Q123 and Q124 is ambiguous; a term equal to the first
                // match's full code and version is accepted even when others also start with it,
                // and only that first match is erased.
                if (possibleErases.Count() != 1 && possibleErases.First().CodeAndVersion != _options.EraseImageQCode)
                {
                    WriteError("Your search term matches multiple images. Please use a more specific search term.");
                    WriteError("Matching images are");

                    foreach (var image in possibleErases)
                    {
                        WriteError(image.CodeAndVersion);
                    }

                    _exitCode = ExitCode.SpecifiedQCodeNotUnique;
                }
                else
                {
                    _upgradeApplication.Erase(possibleErases.Take(1));
                }
            }
        }

        /// <summary>
        /// Stores the -C value on the facade, which Execute reads back as CurrentCommPort; false
        /// leads Execute to print usage instead of running.
        /// </summary>
        private bool ValidateCommPortCommandLineOptions()
        {
            if (string.IsNullOrEmpty(_options.CommPort))
            {
                WriteError("Cannot continue, no comport specified (-C)");
                _exitCode = ExitCode.InvalidCommPortSpecified;
                return false;
            }

            _upgradeApplication.CurrentCommPort = _options.CommPort;
            return true;
        }

        /// <summary>
        /// TCP addresses are not probed. A serial name is opened and closed at once to check it
        /// exists and is free; access and I/O errors become InvalidCommPortSpecified, anything else
        /// goes to Execute's catch.
        /// </summary>
        private void ValidateCommPort(string portName)
        {
            if (portName.IsTcpAddress())
            {
                return;
            }

            try
            {
                using (var port = new SerialPort(portName))
                {
                    port.Open();
                }
            }
            catch (Exception e)
            {
                if (e is UnauthorizedAccessException || e is IOException)
                {
                    WriteError(e.Message);
                    _exitCode = ExitCode.InvalidCommPortSpecified;
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Write and WriteLine print only with -V, and print nothing before the options exist.
        /// </summary>
        private void Write(string message)
        {
            Write(message, string.Empty);
        }

        private void Write(string message, params object[] args)
        {
            if (_options != null && _options.Verbose)
            {
                System.Console.Write(message, args);
            }
        }

        private void WriteLine(string message)
        {
            WriteLine(message, string.Empty);
        }

        private void WriteLine(string message, params object[] args)
        {
            if (_options != null && _options.Verbose)
            {
                System.Console.WriteLine(message, args);
            }
        }

        /// <summary>
        /// Errors always print, to standard output with -ES and to standard error otherwise,
        /// including before the options are parsed.
        /// </summary>
        private void WriteError(string message)
        {
            if (_options != null && _options.ErrorsToStandardOut)
            {
                System.Console.WriteLine(message);
            }
            else
            {
                System.Console.Error.WriteLine(message);
            }
        }

        /// <summary>
        /// Static and independent of -V: usage always prints, headed by the announcement.
        /// </summary>
        private static void ShowUsage()
        {
            ShowAnnouncement();

            var reader = new StreamReader(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Garteno.UpgradeApplication.UserInterface.Console.Usage.txt"));
            System.Console.Write(reader.ReadToEnd());
        }

        /// <summary>
        /// The announcement resource is a format string that receives the assembly version as {0}.
        /// </summary>
        private static void ShowAnnouncement()
        {
            var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            var reader = new StreamReader(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Garteno.UpgradeApplication.UserInterface.Console.Announcement.txt"));
            System.Console.Write(string.Format(reader.ReadToEnd(), version));
        }
    }
}
