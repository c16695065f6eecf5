/*
 * Turns command-line arguments into a ProgramOptions, then drives an upgrade facade through its
 * device steps and returns the outcome as a process exit code. The constructor subscribes handlers
 * to the facade's events, and Execute must run afterwards because it is the method that parses the
 * options. The steps run in this order: configuration report, erase, upgrade, configuration table
 * write, lock and unlock. The event handlers answer the facade's prompts for password,
 * confirmation and power cycle, and print progress. They share _exitCode and the password flags
 * with Execute, which settles the final code after its catch. Normal output is printed only with
 * -V, while errors always go to standard error, or to standard output with -ES.
 */
namespace Garteno.UpgradeApplication.UserInterface
{
    using System;
    using System.IO;
    using System.IO.Ports;
    using System.Linq;
    using System.Text;
    using System.Threading;

    using Garteno.DirectSerialBearer;
    using Garteno.Protocols.UpgradeApplication;
    using Garteno.Protocols.UpgradeApplication.Packets.Fields;
    using Garteno.Protocols.UpgradeApplication.Products;
    using Garteno.UpgradeApplication.UserInterface.Console;
    using Garteno.UpgradeApplication.UserInterface.Facade;
    using Garteno.UpgradeApplication.UserInterface.Facade.Properties;
    using Garteno.Utilities.Standard;

    using Resources = Garteno.UpgradeApplication.UserInterface.Facade.Properties.Resources;

    /// <summary>
    ///     A command line interface for the Garteno Direct Local Connection firmware upgrade tool. Will invoke
    ///     upgradeApplication appropriately.
    /// </summary>
    public class CommandLineInterface
    {
        #region Fields

        /// <summary>
        ///     The upgrade application.
        /// </summary>
        private readonly IUpgradeApplicationFacade _upgradeApplication;

        /// <summary>
        ///     The options.
        /// </summary>
        private ProgramOptions _options;

        /// <summary>
        ///     Command line args
        /// </summary>
        private string[] _args;

        /// <summary>
        ///     The exit code.
        /// </summary>
        private ExitCode _exitCode;

        /// <summary>
        ///     The current baud rate.
        /// </summary>
        private string _currentBaudRate = string.Empty;

        /// <summary>
        ///     The last task.
        /// </summary>
        private string _lastTask = string.Empty;

        /// <summary>
        ///     The last firmware id.
        /// </summary>
        private string _lastFirmwareId = string.Empty;

        /// <summary>
        /// Set by the password handler: true once a password has been handed to the facade, so a
        /// later request can be compared with the previous prompt.
        /// </summary>
        private bool _alreadyAskedForPassword;
        /// <summary>
        /// True when a new, different prompt follows an answered one with no rejection recorded
        /// yet, which is read as the earlier key having accepted the password.
        /// </summary>
        private bool _correctPasswordForAtLeastOneKey;
        /// <summary>
        /// Set when the facade asks for a password but no -A value was given; Execute turns it into
        /// ExitCode.NoPassword.
        /// </summary>
        private bool _passwordRequired;
        /// <summary>
        /// Set when the facade repeats the prompt it was just answered for, which is read as the
        /// password being rejected.
        /// </summary>
        private bool _wrongPassword;
        private string _previousAskedForPasswordPrompt = string.Empty;

        #endregion

        #region Constructors

        /// <summary>
        ///     Constructs a new instance of the <see cref="CommandLineInterface" /> class.
        /// </summary>
        /// <param name="args"> The command line arguments. </param>
        /// <param name="upgradeApplication"> The upgrade application. </param>
        public CommandLineInterface(string[] args, IUpgradeApplicationFacade upgradeApplication)
        {
            // Handlers are attached here, before Execute, so events raised during any facade call
            // that Execute makes already have listeners.
            _upgradeApplication = upgradeApplication;

            // Subscribe to the UpgradeApplication events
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

            // Arguments are only stored here; Execute parses them inside its try block, so an
            // exception thrown by ProgramOptions is turned into an exit code instead of escaping.
            _args = args;
        }

        /// <summary>
        /// Supplies the -A password and works out from repeated prompts whether it was accepted.
        /// Example: prompt "X" is answered and recorded. A following prompt "Y" marks one key
        /// correct and is answered. A second "X" straight after an "X" is cancelled and marks the
        /// password wrong.
        /// </summary>
        private void UpgradeApplication_PasswordRequired(object sender, InputRequiredEventArgs eventArgs)
        {
            // With no -A value the request is cancelled and only noted; Execute reports NoPassword
            // after the run, replacing any earlier exit code.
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

            // The same prompt again right after an answer is taken as a rejection; cancelling
            // stops the same password being sent again.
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
            // Facade notices go through the error channel, so they are printed even without -V.
            WriteError(eventArgs.Data);
        }

        private void UpgradeApplication_ExceptionOccurred(object sender, EventArgs<Exception> e)
        {
            // Rethrows the reported exception on the thread that raised the event; if that happens
            // inside a facade call made from Execute, it reaches Execute's catch and
            // HandleException.
            throw e.Data;
        }

        /// <summary>
        /// Maps an exception to an error message and an exit code, testing the types in the order
        /// written; the first match wins. Anything unmatched gives UnhandledError and also prints
        /// the facade's failure status.
        /// </summary>
        private void HandleException(Exception e)
        {
            if (e is TimeoutException)
            {
                WriteError(e.Message);
                _exitCode = ExitCode.TimeoutOccurred;
                return;
            }

            if (e is UpgradeProtectedException)
            {
                // The facade's own protected-error text is shown instead of the exception message.
                WriteError(_upgradeApplication.ProtectedErrorMessage);
                _exitCode = ExitCode.UpgradeProtected;
                return;
            }

            if (e is FlashTooSmallException)
            {
                WriteError(e.Message);
                _exitCode = ExitCode.FlashTooSmall;
                return;
            }

            if (e is ComponentLockedException)
            {
                WriteError(e.Message);
                _exitCode = ExitCode.ComponentLocked;
                return;
            }

            // DirectoryNotFoundException is not a FileNotFoundException, so a bad -M directory
            // from ProgramOptions falls through to UnhandledError.
            if (e is FileNotFoundException)
            {
                WriteError(e.Message);
                _exitCode = ExitCode.ImageInaccessible;
                return;
            }

            var keyLockedOutException = e as KeyLockedOutException;
            if (keyLockedOutException != null)
            {
                WriteError(e.Message);
                _exitCode = ExitCode.LockedOut;
                return;
            }

            var configurationException = e as DeviceConfigurationException;
            if (configurationException != null)
            {
                WriteError(e.Message);
                _exitCode = ExitCode.DeviceConfigurationError;
                return;
            }

            if (e is UnsupportedProtocolVersionException)
            {
                WriteError(Resources.Dsb_UnsupportedProtocolVersion);
                _exitCode = ExitCode.UnsupportedProtocolVersion;
                return;
            }

            WriteError(e.Message);
            WriteError(_upgradeApplication.FailureStatusMessage);
            _exitCode = ExitCode.UnhandledError;
        }

        /// <summary>
        ///     The upgrade application upload progress update.
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The e. </param>
        private void UpgradeApplication_UploadProgressUpdate(object sender, ProgressEventArgs e)
        {
            // Progress events marked Total are ignored; only per-task progress is shown.
            if (e.Total)
            {
                return;
            }

            // A change of task or firmware id starts a new line with a header, and other events
            // add a dot. Example: (Upload, A), (Upload, A), (Upload, B) prints "Upload A.", then
            // ".", then "Upload B." on a new line.
            if (e.Task != _lastTask || e.FirmwareId != _lastFirmwareId)
            {
                _lastTask = e.Task;
                _lastFirmwareId = e.FirmwareId;
                WriteLine("");
                if (!string.IsNullOrEmpty(e.FirmwareId))
                {
                    Write("{0} {1}.", e.Task, e.FirmwareId);
                }
                else
                {
                    // Without a firmware id the task is printed as a whole line, so its dots start
                    // on the line below.
                    WriteLine(e.Task);
                }
            }
            else
            {
                Write(".");
            }
        }

        /// <summary>
        ///     The upgrade application start non interruptable action.
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The e. </param>
        private void UpgradeApplication_StartNonInterruptableAction(object sender, EventArgs<string> e)
        {
            WriteLine(
                "Do not terminate the upgrade until this task has completed. Doing so may result in damage to your "
                + "terminal");
        }

        /// <summary>
        ///     The upgrade application report skipped components.
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The e. </param>
        private void UpgradeApplication_ReportSkippedComponents(
            object sender,
            ReportSkippedComponentsEventArgs e)
        {
            if (e.Unauthorised.Any())
            {
                // This code can still be replaced later, by HandleException or by the password
                // checks at the end of Execute.
                _exitCode = ExitCode.UnauthorisedComponents;
                WriteError(string.Empty);
                WriteError("Some images were not authorised for the attached device and were not uploaded.");
                foreach (var image in e.Unauthorised)
                {
                    WriteError(image);
                }
            }

            if (e.AlreadyLoaded.Any())
            {
                // Already-loaded images are reported only with -V and do not change the exit code.
                WriteLine(
                    "Some images were skipped as they were already loaded. Use the -FR switch to force replacement "
                    + "of these images.");
                foreach (var image in e.AlreadyLoaded)
                {
                    WriteLine(image);
                }
            }
        }

        /// <summary>
        ///     The upgrade application report configuration result.
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The e. </param>
        private void UpgradeApplication_ReportConfigurationResult(object sender, EventArgs e)
        {
            // Builds the same report twice: padded lines for the console, which appear only with
            // -V, and CSV text in memory, which is saved only when -R was given a file name.
            var csv = new StringBuilder();
            // Passing a newline to WriteLine produces two line breaks before the table.
            WriteLine(Environment.NewLine);

            WriteLine(GetTabbedLine("Type", "Image", "Status", "Hardware", "NTId", "Operation Mode"));

            csv.AppendLine(GetCsvLine("Type", "Image", "Status", "Hardware", "NTId", "Operation Mode"));
            foreach (var conf in _upgradeApplication.ConfigurationReport)
            {
                WriteLine(GetTabbedLine(conf));
                csv.AppendLine(GetCsvLine(conf));
            }

            // Factory mode adds two rows per connected device, and devices with no flash ID string
            // are skipped.
            if (_options.FactoryMode)
            {
                foreach (var device in _upgradeApplication.ConnectedDevices)
                {
                    if (string.IsNullOrEmpty(device.FlashIdString))
                    {
                        continue;
                    }

                    WriteLine(GetTabbedFactoryLines(device));
                    csv.AppendLine(GetCsvFactoryLines(device));
                }
            }

            // If the file name is supplied then write the report to a file. This is useful for the script to be able
            // to reconstruct the configuration of the terminal or to change the NTId
            if (!string.IsNullOrEmpty(_options.ReportConfigurationFile))
            {
                try
                {
                    // StreamWriter with a path creates the file or overwrites an existing one.
                    using (var sw = new StreamWriter(_options.ReportConfigurationFile))
                    {
                        sw.Write(csv);
                    }
                }
                catch
                {
                    // The exit code is set before rethrowing; if the exception then reaches
                    // HandleException, the code that HandleException picks replaces this one.
                    _exitCode = ExitCode.UnhandledError;
                    throw;
                }
            }
        }

        /// <summary>
        /// Produces the two factory rows, Flash ID and FPGA 2C5, as CSV with a newline between
        /// them; the status and mode columns are fixed strings.
        /// </summary>
        private static string GetCsvFactoryLines(IDevice device)
        {
            var hardware = ConfigBindingSource.LookupTargetHardware(device.HardwareId, string.Empty);
            var nTId = device.NetworkId.ToString();
            var flashId = device.FlashIdString;
            var fpga2C5 = device.IsFpga2C5.ToString();

            var sb = new StringBuilder();
            sb.Append(GetCsvLine("Flash ID", flashId, "OK", hardware, nTId, "Active"));
            sb.Append(Environment.NewLine);
            sb.Append(GetCsvLine("FPGA 2C5", fpga2C5, "OK", hardware, nTId, "Active"));

            return sb.ToString();
        }

        /// <summary>
        /// Same two factory rows as GetCsvFactoryLines, laid out with GetTabbedLine for the
        /// console.
        /// </summary>
        private static string GetTabbedFactoryLines(IDevice device)
        {
            var hardware = ConfigBindingSource.LookupTargetHardware(device.HardwareId, string.Empty);
            var nTId = device.NetworkId.ToString();
            var flashId = device.FlashIdString;
            var fpga2C5 = device.IsFpga2C5.ToString();

            var sb = new StringBuilder();
            sb.Append(GetTabbedLine("Flash ID", flashId, "OK", hardware, nTId, "Active"));
            sb.Append(Environment.NewLine);
            sb.Append(GetTabbedLine("FPGA 2C5", fpga2C5, "OK", hardware, nTId, "Active"));

            return sb.ToString();
        }

        private static string GetCsvLine(ConfigBindingSource config)
        {
            return GetCsvLine(
                config.ConfigTypeDescription,
                config.CodeAndVersion,
                config.StatusDescription,
                config.TargetHardware,
                config.NetworkId.ToString(),
                config.OperationModeDescription);
        }

        private static string GetTabbedLine(ConfigBindingSource config)
        {
            return GetTabbedLine(
                config.ConfigTypeDescription,
                config.CodeAndVersion,
                config.StatusDescription,
                config.TargetHardware,
                config.NetworkId.ToString(),
                config.OperationModeDescription);
        }

        /// <summary>
        /// Fields are joined with commas exactly as given, without quoting, and Append writes
        /// nothing for a null field, so a null field becomes an empty column.
        /// </summary>
        private static string GetCsvLine(
            string type,
            string image,
            string status,
            string hardware,
            string networkID,
            string operationMode)
        {
            var sb = new StringBuilder();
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
        /// Each column is padded to 20, 30, 10, 10 and 8 characters, then a tab is added; PadRight
        /// never truncates, so a longer value pushes later columns right. Example: "App" becomes
        /// "App" plus 17 spaces, then a tab.
        /// </summary>
        private static string GetTabbedLine(
            string type,
            string image,
            string status,
            string hardware,
            string networkID,
            string operationMode)
        {
            var sb = new StringBuilder();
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
        ///     The upgrade application power cycle required.
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The e. </param>
        private void UpgradeApplication_PowerCycleRequired(object sender, PowerCycleRequiredEventArgs e)
        {
            // The dialog is built from the event data, and its CancelAction value afterwards
            // decides whether the pending operation is cancelled.
            var resetRadioRequestDialog = new ResetRadioRequestDialog(e.Data);
            if (resetRadioRequestDialog.CancelAction)
            {
                e.Data.Cancel();
                // The facade is told that the last operation was cancelled, on top of cancelling
                // the event data itself.
                _upgradeApplication.LastOperationCancelled = true;
            }
        }

        /// <summary>
        ///     The upgrade application confirm upgrade.
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The e. </param>
        private void UpgradeApplication_ConfirmUpgrade(object sender, ConfirmUpgradeEventArgs e)
        {
            // The command line never asks for confirmation; every upgrade is approved.
            e.Continue = true;
        }

        /// <summary>
        ///     The upgrade application baud rate changed.
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The e. </param>
        private void UpgradeApplication_BaudRateChanged(object sender, EventArgs<string> e)
        {
            // Only a real change is printed; the field starts empty, so the first reported rate is
            // always shown.
            if (_currentBaudRate != e.Data)
            {
                _currentBaudRate = e.Data;
                WriteLine(@"Baud Rate changed to ""{0}""", e.Data);
            }
        }

        /// <summary>
        ///     Executes the command specified on the command line.
        /// </summary>
        /// <returns> The exit code. </returns>
        public int Execute()
        {
            try
            {
                // _options stays null if parsing throws, and the output helpers and the pause
                // check guard against that.
                _options = new ProgramOptions(_args);
                if (_options.Verbose)
                {
                    ShowAnnouncement();
                }

                // The comm port is checked before the help test, so a missing -C sets
                // InvalidCommPortSpecified even when usage is then shown.
                var commPortInvalid = !ValidateCommPortCommandLineOptions();
                if (_options.ShowUsage | commPortInvalid)
                {
                    ShowUsage();
                }
                else
                {
                    // A refusal here sets a non-zero exit code, which later skips every device
                    // step, but the settings below are still passed to the facade.
                    ValidateUnprotectedMode();

                    WriteLine("Setting LeaveInUpgradeMode to {0}", _options.LeaveInUpgradeMode);
                    _upgradeApplication.LeaveInUpgradeMode = _options.LeaveInUpgradeMode;

                    WriteLine("Setting try RAP reset to {0}", _options.TryRapReset);
                    _upgradeApplication.TryRapReset = _options.TryRapReset;

                    _upgradeApplication.Replace = _options.Replace;
                    // Opens and closes the port once as a probe; an access or I/O failure sets
                    // InvalidCommPortSpecified, which blocks the device steps below.
                    ValidateCommPort(_upgradeApplication.CurrentCommPort);
                    _upgradeApplication.UpgradeAppSRecordPath = _options.UpgradeAppSRecordPath;

                    // Device work runs only while no earlier check has set a non-zero exit code.
                    if ((int)_exitCode == 0)
                    {
                        _upgradeApplication.CurrentBaudRate = _options.BaudRate;
                        // Erase also needs the report, because ValidateEraseImage searches the
                        // ConfigurationReport for the image to erase.
                        var reportConfiguration = _options.ReportConfiguration || !string.IsNullOrEmpty(_options.EraseImageQCode);
                        if (reportConfiguration)
                        {
                            _upgradeApplication.ReportConfiguration(_options.FactoryMode, false);

                            if (_options.Images.Count > 0 || !string.IsNullOrEmpty(_options.EraseImageQCode))
                            {
                                // Waits one second between the report and the next device
                                // operation, but only when an upgrade or an erase follows.
                                Thread.Sleep(1000);
                            }
                        }

                        ValidateEraseImage();

                        // The upgrade is skipped if the erase search was ambiguous or any earlier
                        // step set a non-zero code.
                        if (_options.Images.Count > 0 && (int)_exitCode == 0)
                        {
                            _upgradeApplication.Upgrade(_options.Images);
                        }

                        // Program and terminal configuration
                        if (_options.LoadSystemConfigurationTable && _exitCode != ExitCode.SpecifiedQCodeNotUnique)
                        {
                            WriteLine(
                                "Will load a system configuration table into {0} with network ID {1}, priority {2}.",
                                _options.DesiredHardwareId,
                                _options.DesiredNetworkId,
                                _options.DesiredPriority);
                            if (!string.IsNullOrEmpty(_options.ReadWriteProtectionGroupId))
                            {
                                WriteLine(
                                    "Will enable read write protection with group ID {0}.",
                                    _options.ReadWriteProtectionGroupId);
                            }

                            _upgradeApplication.WriteConfigurationTable(
                                _options.DesiredHardwareId,
                                _options.DesiredNetworkId,
                                _options.DesiredPriority,
                                _options.ReadWriteProtectionGroupId);
                        }

                        if (_options.EnableReadWriteProtection && _exitCode != ExitCode.SpecifiedQCodeNotUnique)
                        {
                            // With both -W and -D given, the terminal is locked first and then
                            // unlocked.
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
                HandleException(e);
            }

            // The password results are applied after the catch, so they replace any code set
            // during the run. Only one of the two flags can be set, because one needs a null
            // Password and the other a non-null one.
            if (_passwordRequired)
            {
                WriteError(Resources.PasswordRequired);
                _exitCode = ExitCode.NoPassword;
            }

            if (_wrongPassword)
            {
                // A rejected password is not reported when at least one key accepted it and -W was
                // given.
                if (!_correctPasswordForAtLeastOneKey || !_options.EnableReadWriteProtection)
                {
                    WriteError(Resources.WrongPassword);
                    _exitCode = ExitCode.WrongPassword;
                }
            }

            if (_options != null && _options.PauseOnCompletion)
            {
                // Written straight to the console, so the exit code is shown with -P even without
                // -V.
                System.Console.WriteLine("Exit code is {0} ({1})", _exitCode, (int)_exitCode);
                System.Console.WriteLine("Press a key to terminate");
                System.Console.ReadKey();
            }

            return ((int)_exitCode);
        }

        private void ValidateUnprotectedMode()
        {
            if (_options.UnprotectedMode)
            {
                // Unprotected mode is allowed when either the application setting or the -ADVANCED
                // value is exactly "unprotected".
                if (Console.Properties.Settings.Default.Advanced == "unprotected" || _options.Advanced == "unprotected")
                {
                    _upgradeApplication.UnprotectedMode = _options.UnprotectedMode;
                }
                else
                {
                    WriteError(
                        "Unprotected mode has not been enabled for this version of the firmware upgrade tool");
                    _exitCode = ExitCode.NotAuthorisedForUnprotectedMode;
                }
            }
            else
            {
                // The facade is set explicitly either way, so it always matches the command line.
                _upgradeApplication.UnprotectedMode = false;
            }
        }

        private void ValidateEraseImage()
        {
            if (!string.IsNullOrEmpty(_options.EraseImageQCode) && (int)_exitCode == 0)
            {
                // Candidates are report entries whose CodeAndVersion starts with the -E value and
                // whose operation mode is Normal or unset.
                var results = _upgradeApplication.ConfigurationReport.Where(
                    c =>
                        {
                            if (!c.CodeAndVersion.StartsWith(_options.EraseImageQCode))
                            {
                                return false;
                            }

                            return c.OperationMode == OperationMode.Normal || !c.OperationMode.HasValue;
                        });

                // A result counts as ambiguous only when the count is not one and the first match
                // differs from the term. Example: a term equal to the first of two matches erases
                // that image. With no match at all, First throws InvalidOperationException, which
                // ends as UnhandledError.
                if (results.Count() != 1 && results.First().CodeAndVersion != _options.EraseImageQCode)
                {
                    WriteError("Your search term matches multiple images. Please use a more specific search term.");
                    WriteError("Matching images are");
                    foreach (var image in results)
                    {
                        WriteError(image.CodeAndVersion);
                    }

                    _exitCode = ExitCode.SpecifiedQCodeNotUnique;
                }
                else
                {
                    // Take(1) passes only the first match, and the erase uses the -C port from the
                    // options.
                    _upgradeApplication.Erase(_options.CommPort, results.Take(1));
                }
            }
        }

        private bool ValidateCommPortCommandLineOptions()
        {
            // On failure the facade's port is left unset, and Execute shows usage instead of
            // running any device steps.
            if (string.IsNullOrEmpty(_options.CommPort))
            {
                WriteError("Cannot continue, no comport specified (-C)");
                _exitCode = ExitCode.InvalidCommPortSpecified;
                return false;
            }

            _upgradeApplication.CurrentCommPort = _options.CommPort;
            return true;
        }

        private void ValidateCommPort(string portName)
        {
            try
            {
                using (var serialPort = new SerialPort(portName))
                {
                    serialPort.Open();
                }
            }
            catch (Exception e)
            {
                // Only access and I/O errors count as a bad port; any other exception propagates
                // to Execute's catch and is mapped by HandleException.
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
        ///     The write.
        /// </summary>
        /// <param name="message"> The message. </param>
        private void Write(string message)
        {
            // The empty string is passed as the one format argument, so the message is still
            // treated as a format string and a "{0}" inside it is replaced by nothing.
            Write(message, string.Empty);
        }

        /// <summary>
        ///     The write.
        /// </summary>
        /// <param name="message"> The message. </param>
        /// <param name="args"> The args. </param>
        private void Write(string message, params object[] args)
        {
            // Ordinary output appears only with -V, and never before the options have been parsed.
            if (_options != null && _options.Verbose)
            {
                System.Console.Write(message, args);
            }
        }

        /// <summary>
        ///     The write line.
        /// </summary>
        /// <param name="message"> The message. </param>
        private void WriteLine(string message)
        {
            // Same format-string behaviour as Write: the message is treated as a format string
            // with one empty argument.
            WriteLine(message, string.Empty);
        }

        /// <summary>
        ///     The write line.
        /// </summary>
        /// <param name="message"> The message. </param>
        /// <param name="args"> The args. </param>
        private void WriteLine(string message, params object[] args)
        {
            if (_options != null && _options.Verbose)
            {
                System.Console.WriteLine(message, args);
            }
        }

        /// <summary>
        ///     The write error.
        /// </summary>
        /// <param name="message"> The message. </param>
        private void WriteError(string message)
        {
            // Errors go to standard error by default and to standard output with -ES; before
            // parsing they always go to standard error.
            if (_options != null && _options.ErrorsToStandardOut)
            {
                System.Console.WriteLine(message);
            }
            else
            {
                System.Console.Error.WriteLine(message);
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets the exit code.
        /// </summary>
        public ExitCode ExitCode
        {
            get
            {
                // Holds the same value that Execute returns, cast to the enum.
                return _exitCode;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Displays the usage info.
        /// </summary>
        private static void ShowUsage()
        {
            // Printed whether or not -V was given; the text comes from an embedded resource in
            // this assembly.
            ShowAnnouncement();
            System.Console.Write(
                new StreamReader(
                    System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(
                        "Garteno.UpgradeApplication.UserInterface.Console.Usage.txt")).ReadToEnd());
        }

        /// <summary>
        ///     Displays the program name and version.
        /// </summary>
        private static void ShowAnnouncement()
        {
            // The announcement resource is used as a format string, and the assembly version fills
            // its {0}.
            var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            System.Console.Write(
                string.Format(
                    new StreamReader(
                        System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(
                            "Garteno.UpgradeApplication.UserInterface.Console.Announcement.txt")).ReadToEnd(),
                    version));
        }

        #endregion
    }
}
