/*
 * Wraps an ITransformer so that a command-line caller can read, interrogate, program and reset
 * radios and can load, save, upgrade and validate data files. Most transformer operations report
 * failure as false or null; the facade turns these into exceptions or into failed ValidationResult
 * values. The transformer calls back through events. The facade answers setting requests from its
 * own properties, answers dialogs on its own, accepts tier changes, picks devices, and converts
 * progress counts into whole-percent pings on its own events. The main constructor must run first:
 * it subscribes the handlers, selects a tier and calls Rollback. Dispose removes those handlers
 * and disposes the transformer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Garteno.CalibrationParametersReader;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using Transformer;
using Transformer.Events;
using Newtonsoft.Json;
using TerminalSupportSoftwareResources.Properties;
using XpaCore;

namespace CommandLineInterface
{
    /// <summary>
    /// Implements three ITransformerFacade interfaces over one transformer, so callers of each
    /// interface share the same settings, loaded data and radio connection.
    /// </summary>
    public class TransformerFacade : ITransformerFacade, Garteno.XpaPublicInterface.ITransformerFacade, IDisposable, Garteno.XpaDiscovery2Interface.ITransformerFacade
    {
        /// <summary>
        /// Running percentage for the current progress run. It is reset to 0 on each
        /// ProgressBarStart, and its fraction is kept so that sub-percent steps add up across
        /// pings.
        /// </summary>
        private double _progressCurrent;

        /// <summary>
        /// Percent per unit of progress, equal to 100 divided by the run's Maximum. It starts at 0,
        /// so pings arriving before any start add nothing.
        /// </summary>
        private double _progressIncrement;

        /// <summary>
        /// The last baud rate that was reported. It starts at 0, so the first real rate always gets
        /// reported.
        /// </summary>
        private int _lastBaudRate;

        /// <summary>
        /// This and the next four fields back the settings properties and are handed to the
        /// transformer by GetSetting.
        /// </summary>
        private string _comPort;

        private bool _safeMode;

        private int _safeModeBaudRate;

        private bool _tryRapReset;

        private string _sysKeyFilesDir;

        /// <summary>
        /// Set by each constructor and set to null by Dispose, so facade members used after
        /// disposal fail on the null reference.
        /// </summary>
        public Transformer.ITransformer TransformerInterface { get; private set; }

        /// <summary>
        /// Passed as the reset flag to every read, interrogate, error-log, program, tier-and-band
        /// and feature-read call.
        /// </summary>
        public bool ResetAfterReadingOrProgramming { get; set; }

        public bool UncontrolledRadioAccess
        {
            get { return this.TransformerInterface.UncontrolledRadioAccess; }
            set { this.TransformerInterface.UncontrolledRadioAccess = value; }
        }

        /// <summary>
        /// Served to the transformer under the key "AllowReadWriteKeyPrompt". Nothing else in this
        /// class reads it.
        /// </summary>
        internal bool AllowReadWriteKeyPrompt
        {
            get; set;
        }
        
        /// <summary>
        /// Served under "CommPort". Each settings setter follows the same order: report, store,
        /// then RefreshSettings, so that anything the refresh reads through GetSetting already sees
        /// the new value.
        /// </summary>
        public string ComPort
        {
            get
            {
                return this._comPort;
            }

            set
            {
                this.DoStatusUpdate($@"Setting COM port to {value}.");
                this._comPort = value;
                this.TransformerInterface.RefreshSettings();
            }
        }

        /// <summary>
        /// Served under "SafeBaudRate", which carries this bool and not a rate.
        /// </summary>
        public bool SafeMode
        {
            get
            {
                return this._safeMode;
            }
            set
            {
                this.DoStatusUpdate($@"Setting safe mode to {value}.");
                this._safeMode = value;
                this.TransformerInterface.RefreshSettings();
            }
        }

        /// <summary>
        /// Served under "SafeBaudRateValue", the actual rate used when safe mode is on.
        /// </summary>
        public int SafeModeBaudRate
        {
            get
            {
                return this._safeModeBaudRate;
            }
            set
            {
                this.DoStatusUpdate($@"Setting safe mode baud rate to {value}.");
                this._safeModeBaudRate = value;
                this.TransformerInterface.RefreshSettings();
            }
        }

        /// <summary>
        /// Served under "TryRapReset".
        /// </summary>
        public bool TryRapReset
        {
            get
            {
                return this._tryRapReset;
            }
            set
            {
                this.DoStatusUpdate($@"Setting try RAP reset to {value}.");
                this._tryRapReset = value;
                this.TransformerInterface.RefreshSettings();
            }
        }

        /// <summary>
        /// Served under "SysKeyFilesDir". SetSystemKeyFileDirectory goes through this setter, so it
        /// also reports and refreshes.
        /// </summary>
        public string SysKeyFileDirectory
        {
            get
            {
                return this._sysKeyFilesDir;
            }
            set
            {
                this.DoStatusUpdate($@"Setting System Key File dir to '{value}'.");
                this._sysKeyFilesDir = value;
                this.TransformerInterface.RefreshSettings();
            }
        }

        /// <summary>
        /// When true, HandleDialogBox also reports the answer it chose for each dialog.
        /// </summary>
        public bool LogAllDialogBoxes { get; set; }

        /// <summary>
        /// Used to choose devices only when no SelectDevices handler supplies a selection.
        /// </summary>
        public string SerialNumber { get; set; }

        public event EventHandler<StatusUpdateEventArgs<string>> StatusUpdate;

        public event EventHandler<StatusUpdateEventArgs<int>> ProgressPing;

        public event EventHandler<EventArgs> ProgressStart;

        /// <summary>
        /// Raised with the transformer's own sender and arguments, so a handler can fill in the
        /// input the transformer asked for.
        /// </summary>
        public event EventHandler<InputRequiredEventArgs> InputRequired;

        /// <summary>
        /// A handler may set DeviceSelections, with one bool per label, to choose devices. Leaving
        /// it null switches to selection by serial number.
        /// </summary>
        public event EventHandler<SelectDevicesEventArgs> SelectDevices;

        private void DoStatusUpdate(string text)
        {
            this.DoStatusUpdate(text, false);
        }

        private void DoStatusUpdate(string text, bool forcePrint)
        {
            this.StatusUpdate.Fire(this, new StatusUpdateEventArgs<string>(text) { ForcePrint = forcePrint });
        }

        public TransformerFacade(Types.DatFilePath datSourcePath)
            : this(datSourcePath, null)
        {
        }

        public TransformerFacade(Types.DatFilePath datSourcePath, string activeTier)
            : this(datSourcePath, activeTier, new TransformerCore(datSourcePath, CommonGlobals.ApplicationVersion))
        {
        }

        /// <summary>
        /// The radio assembly data path is always the "RadioAssemblyData" subfolder of the primary
        /// path given.
        /// </summary>
        public TransformerFacade(string primaryDatSourcePath, string activeTier)
            : this(new Types.DatFilePath { PrimaryDatFilePath = primaryDatSourcePath, RadioAssemblyPath = Path.Combine(primaryDatSourcePath, "RadioAssemblyData") }, activeTier)
        {
        }

        /// <summary>
        /// Steps must keep this order. RequestSetting is hooked before factory mode is cleared, so
        /// the transformer can already ask for settings. The dialog, tier and device handlers are
        /// hooked before RequestTierChange, so any prompts raised by the tier switch are answered
        /// automatically. A tier switch that fails throws, and Rollback does not run.
        /// </summary>
        internal TransformerFacade(Types.DatFilePath datSourcePath, string activeTier, ITransformer transformer)
        {
            this.DoStatusUpdate($@"Initialised with dat source path '{datSourcePath.PrimaryDatFilePath}'");
            this.DoStatusUpdate($@"Initialised with RAP dat source path '{datSourcePath.RadioAssemblyPath ?? "<none>"}'");

            this.TransformerInterface = transformer;
            this.TransformerInterface.RequestSetting += this.TransformerEvents_RequestSetting;

            // Factory mode starts off. Only EnableManufacturingMode turns it on.
            this.TransformerInterface.RequestSetToFactoryMode(false);

            // An empty or null tier name gives the branding's default tier. An unknown name gives
            // a tier that RequestTierChange refuses, which leads to the exception below.
            Types.TierType tierType = this.ConvertTierName(activeTier);
            this.TransformerInterface.GeneralDialog += this.TransformerEvents_HandleDialogBox;
            this.TransformerInterface.NotifyUser += this.TransformerEvents_HandleDialogBox;
            this.TransformerInterface.BaudRateChanged += this.TransformerEvents_BaudRateChanged;
            this.TransformerInterface.RequestInput += this.TransformerEvents_RequestInput;
            this.TransformerInterface.ProgressBarStart += this.TransformerEvents_ProgressBarStart;
            this.TransformerInterface.ProgressPing += this.TransformerEvents_ProgressPing;
            this.TransformerInterface.ProgressBarEnd += this.TransformerEvents_ProgressBarEnd;
            this.TransformerInterface.ConfirmDependentChanges += this.TransformerEvents_List;
            this.TransformerInterface.TodoList += this.TransformerEvents_List;
            this.TransformerInterface.ChangeToTier += this.TransformerEvents_ChangeToTier;
            this.TransformerInterface.GetSelectedDevices += this.TransformerEvents_GetSelectedDevices;
            // Changes the UI culture of the calling thread only. Work done on other threads keeps
            // its own culture.
            this.EnsureLanguage();

            if (!this.TransformerInterface.RequestTierChange(tierType, false, true, false))
            {
                throw new UnknownOrUninitialisedProductException($@"Could not switch to tier: {activeTier}");
            }

            this.TransformerInterface.Rollback(string.Empty);
        }

        /// <summary>
        /// Subscribes no handlers and switches no tier. With this constructor, settings requests,
        /// dialogs, progress and device selection are not answered by this facade.
        /// </summary>
        internal TransformerFacade(ITransformer transformer)
        {
            this.TransformerInterface = transformer;
        }

        /// <summary>
        /// Forces US English UI text on the current thread through the culture named by
        /// CommonConstants.IsoEnglishUS.
        /// </summary>
        private void EnsureLanguage()
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(CommonConstants.IsoEnglishUS);
        }

        private void TransformerEvents_List(object sender, TodoEventArgs args)
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("---");
            foreach (string item in args.TodoList)
            {
                builder.AppendLine(item);
                builder.AppendLine("---");
            }

            this.DoStatusUpdate(args.Message + Environment.NewLine + builder.ToString(), true);
        }

        /// <summary>
        /// The answer is written back into e.Result. The incoming e.Result is passed in as the
        /// default for styles that none of the rules below match.
        /// </summary>
        private void TransformerEvents_HandleDialogBox(object sender, Transformer.Events.UserNotificationEventArgs e)
        {
            e.Result = this.HandleDialogBox(e.Prompt, e.Style, e.Result);
        }

        /// <summary>
        /// Never waits for a user. The prompt is always force-printed. Questions are answered Yes,
        /// prompts are answered Ok, and MessageOk boxes are answered Cancel. Any other style keeps
        /// the answer that came in. The question check runs first, so a style that counts as both a
        /// question and a prompt gets Yes.
        /// </summary>
        private Types.NotifyResult HandleDialogBox(string prompt, Types.NotifyStyle style, Types.NotifyResult answer)
        {
            this.DoStatusUpdate(prompt, true);

            if (Types.NotifyStyleExtensions.IsQuestion(style))
            {
                answer = Types.NotifyResult.Yes;
            }
            else if (Types.NotifyStyleExtensions.IsPrompt(style))
            {
                answer = Types.NotifyResult.Ok;
            }
            else if (style == Types.NotifyStyle.MessageOk)
            {
                answer = Types.NotifyResult.Cancel;
            }

            if (this.LogAllDialogBoxes)
            {
                this.DoStatusUpdate($@"Dialog Response: {answer}", true);
            }

            return answer;
        }

        /// <summary>
        /// Reports a rate only when it differs from the last one, so repeated notifications of the
        /// same rate produce one message.
        /// </summary>
        private void TransformerEvents_BaudRateChanged(object sender, EventArgs<int> e)
        {
            if (this._lastBaudRate != e.Data)
            {
                this._lastBaudRate = e.Data;
                this.DoStatusUpdate($@"Baud Rate changed to '{e.Data}'");
            }
        }

        /// <summary>
        /// Passes the transformer as sender, unlike the other forwarded events, which use this
        /// facade.
        /// </summary>
        private void TransformerEvents_RequestInput(object sender, InputRequiredEventArgs e)
        {
            this.InputRequired.Fire(sender, e);
        }

        private void TransformerEvents_ProgressBarEnd(object sender, EventArgs<bool> e)
        {
            this.DoStatusUpdate(@"Progress Done");
        }

        /// <summary>
        /// A Maximum of zero or less leaves _progressIncrement as it was, so such a run uses the
        /// previous run's scale, or 0 if there was none. For example, Maximum 4 gives 25 percent
        /// per unit.
        /// </summary>
        private void TransformerEvents_ProgressBarStart(object sender, ProgressEventArgs e)
        {
            if (e.Maximum > 0)
            {
                this._progressIncrement = 100.0 / e.Maximum;
            }

            this._progressCurrent = 0;
            this.DoStatusUpdate($@"Starting progress for '{e.Message}'");
            this.ProgressStart.Fire(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises only whole-percent steps. For example, with Maximum 3 (33.33 percent per unit),
        /// pings of 1 unit give 33, then 66 - 33 = 33, then 100 - 66 = 34, which totals 100. With
        /// Maximum 200 (0.5 percent per unit), the first ping reaches 0.5 and raises nothing, and
        /// the second reaches 1.0 and raises 1.
        /// </summary>
        private void TransformerEvents_ProgressPing(object sender, ProgressEventArgs e)
        {
            double previous = this._progressCurrent;
            this._progressCurrent += e.Increment * this._progressIncrement;
            int increment = (int)this._progressCurrent - (int)Math.Floor(previous);
            if (increment > 0)
            {
                this.ProgressPing.Fire(this, new StatusUpdateEventArgs<int>(increment));
            }
        }

        /// <summary>
        /// Sets Result to true for every tier change the transformer asks about, without looking at
        /// the target tier.
        /// </summary>
        private void TransformerEvents_ChangeToTier(object sender, ChangeTierEventArgs e)
        {
            e.Result = true; // Accepting all tier changes just to be sure.
        }

        /// <summary>
        /// A handler's DeviceSelections are mapped position by position onto checkbox states.
        /// Otherwise a serial number is required, and at least one label must contain it, or
        /// FormatException is thrown. In that case every label that contains the serial, or starts
        /// with "Head", is checked and every other label is unchecked. Matching is by substring, so
        /// serial 12 also selects a label containing 1234.
        /// </summary>
        private void TransformerEvents_GetSelectedDevices(object sender, GetSelectedDevicesEventArgs e)
        {
            SelectDevicesEventArgs args = new SelectDevicesEventArgs(e.Labels);
            this.SelectDevices.Fire(this, args);

            if (args.DeviceSelections != null)
            {
                e.Cancelled = false;
                // Replaces the CheckboxStates array with one built from the selections, so its
                // length follows DeviceSelections and not Labels.
                e.CheckboxStates = args.DeviceSelections.Select(selected => selected ? SelectDeviceCheckboxState.Checked : SelectDeviceCheckboxState.Unchecked).ToArray();
            }
            else
            {
                this.DoStatusUpdate(@"Multi device system found.");

                if (string.IsNullOrEmpty(this.SerialNumber))
                {
                    throw new FormatException($@"Serial number not provided, cannot continue.");
                }

                if (!e.Labels.Any(l => l.Contains(this.SerialNumber)))
                {
                    throw new FormatException($@"Serial number not found in connected devices, cannot continue.");
                }

                // This branch writes into the existing e.CheckboxStates, so that array must
                // already have one slot per label.
                for (int i = 0; i < e.Labels.Length; i++)
                {
                    if (e.Labels[i].Contains(this.SerialNumber) || e.Labels[i].StartsWith("Head"))
                    {
                        e.CheckboxStates[i] = SelectDeviceCheckboxState.Checked;
                        this.DoStatusUpdate($@"Selected {e.Labels[i]}");
                    }
                    else
                    {
                        e.CheckboxStates[i] = SelectDeviceCheckboxState.Unchecked;
                    }
                }

                e.Cancelled = false;
            }
        }

        /// <summary>
        /// Only "TM9100" and "TP9100" are matched here, by exact case-sensitive comparison. Every
        /// other non-empty name goes to ToTierType with false as its second argument.
        /// </summary>
        private Types.TierType ConvertTierName(string tierName)
        {
            if (tierName == "TM9100")
            {
                return Types.TierType.TM9100;
            }
            else if (tierName == "TP9100")
            {
                return Types.TierType.TP9100;
            }
            else if (string.IsNullOrEmpty(tierName))
            {
                return Transformer.Branding.GetDefaultTier();
            }
            else
            {
                // A name that is no tier gives Unknown, which the tier change then refuses.
                return Types.TierTypeExtensions.ToTierType(tierName, false);
            }
        }

        /// <summary>
        /// The key arrives in e.Data, and the answer replaces it in the same property. e.Data must
        /// not be null, or ToString throws.
        /// </summary>
        private void TransformerEvents_RequestSetting(object sender, Garteno.Utilities.EventArgs<object> e)
        {
            e.Data = this.GetSetting(e.Data.ToString());
        }

        /// <summary>
        /// Key names are matched exactly. FactoryLevel always answers the Factory level as an int,
        /// and the expiry warning always answers true, whatever the facade's state. An unknown key
        /// answers null.
        /// </summary>
        private object GetSetting(string key)
        {
            object value;

            switch (key)
            {
                case "CommPort":
                    value = this.ComPort;
                    break;
                case "SafeBaudRate":
                    value = this.SafeMode;
                    break;
                case "SafeBaudRateValue":
                    value = this.SafeModeBaudRate;
                    break;
                case "TryRapReset":
                    value = this.TryRapReset;
                    break;
                case "SysKeyFilesDir":
                    value = this.SysKeyFileDirectory;
                    break;
                case "FactoryLevel":
                    value = (int)FactoryLevelType.Factory;
                    break;
                case "WarnIfKeyIsNearExpiryOrLowOnRemaining":
                    value = true;
                    break;
                case "AllowReadWriteKeyPrompt":
                    value = this.AllowReadWriteKeyPrompt;
                    break;
                default:
                    value = null;
                    break;
            }

            return value;
        }

        /// <summary>
        /// There is no matching method to clear the flag. Only the main constructor sets factory
        /// mode off, and it does so through RequestSetToFactoryMode.
        /// </summary>
        public void EnableManufacturingMode()
        {
            this.DoStatusUpdate($@"Setting manufacturing mode to {true}.");
            this.TransformerInterface.FactoryMode = true;
        }

        /// <summary>
        /// Version numbers are padded to at least four digits: 7 gives "0007", 1234 gives "1234"
        /// and 12345 stays "12345". The serial must be a decimal int. Int32.Parse throws
        /// ArgumentNullException on null, FormatException on text and OverflowException above
        /// 2147483647.
        /// </summary>
        public IRadioInfo CreateRadioInfo(uint actualCalibrationDbVersion, uint calibrationDbVersion, string serialNumber, string hardwareId)
        {
            return new DataProvider.RadioInfo 
            { 
                ActualCalibrationDatabaseVersion = actualCalibrationDbVersion.ToString("D4"), 
                CalibrationDatabaseVersion = calibrationDbVersion.ToString("D4"), 
                SerialNumber = Int32.Parse(serialNumber), 
                HardwareIdString = hardwareId
            };
        }

        /// <summary>
        /// Always asks the transformer to reset, whatever ResetAfterReadingOrProgramming is set to.
        /// </summary>
        public void ResetRadio()
        {
            this.TransformerInterface.ResetRadio(true);
        }

        /// <summary>
        /// Failure is thrown as IOException, so the success message appears only after a read that
        /// succeeded.
        /// </summary>
        public void Read()
        {
            this.DoStatusUpdate($@"Reading radio on port '{this.ComPort}'");
          
            if (this.TransformerInterface.RequestReadRadio(this.ResetAfterReadingOrProgramming, false))
            {
                this.DoStatusUpdate(@"Reading radio succeeded");
            }
            else
            {
                throw new IOException(@"Reading radio failed");
            }
        }

        public IEnumerable<IRadioInfo> InterrogateDevices()
        {
            return InterrogateDevices(changeTierAfterInterrogate: false);
        }

        public IEnumerable<IRadioInfo> InterrogateDevices(bool changeTierAfterInterrogate)
        {
            return InterrogateDevicesInternal(changeTierAfterInterrogate, false, false);
        }

        public IEnumerable<IRadioInfo> InterrogateDevices(bool changeTierAfterInterrogate, bool printData, bool includeSerialNumbers = false)
        {
            return InterrogateDevicesInternal(changeTierAfterInterrogate, printData, includeSerialNumbers);
        }

        /// <summary>
        /// A null result from the transformer throws IOException. When a tier change is asked for,
        /// only the first entry is used: its config data is rectified and the tier switches to that
        /// entry's tier. The result of that switch is not checked. A non-null but empty result
        /// makes First throw InvalidOperationException. Printing forces output and lists serial
        /// numbers only when includeSerialNumbers is set.
        /// </summary>
        private IEnumerable<Types.IRadioInfo> InterrogateDevicesInternal(bool changeTierAfterInterrogate, bool printData, bool includeSerialNumbers = false)
        {
            this.DoStatusUpdate($@"Interrogating radio on port '{this.ComPort}'");

            var radioInfo = this.TransformerInterface.InterrogateRadio(
                this.ResetAfterReadingOrProgramming, 
                Types.RadioOperation.Change);

            if (radioInfo != null)
            {
                if (changeTierAfterInterrogate)
                {
                    var firstRadioInfo = radioInfo.First();
                    ((IRadioInfo)firstRadioInfo).RectifyConfigData(this.TransformerInterface.IsProgTier());
                    this.TransformerInterface.RequestTierChange(firstRadioInfo.TierType, false, true, false);
                }

                if (printData)
                {
                    this.DoStatusUpdate(Types.Extensions.Format(radioInfo, includeSerialNumbers), true);
                }

                this.DoStatusUpdate(@"Interrogating radio succeeded");
                return radioInfo;
            }
            else
            {
                throw new IOException(@"Interrogate radio failed");
            }
        }

        public IRadioInfo Interrogate()
        {
            return Interrogate(false);
        }

        /// <summary>
        /// Interrogates without printing and lets Types.Extensions.GetSelectedDevice choose one
        /// entry from the returned collection.
        /// </summary>
        public IRadioInfo Interrogate(bool changeTierAfterInterrogate)
        {
            return Types.Extensions.GetSelectedDevice(this.InterrogateDevicesInternal(changeTierAfterInterrogate, false, false));
        }

        /// <summary>
        /// Both null and empty log text count as failure and throw IOException. On success the log
        /// text is force-printed before the success message.
        /// </summary>
        public ValidationResult ReadAndClearErrors()
        {
            this.DoStatusUpdate($@"Reading and clearing errors for radio on port '{this.ComPort}'");

            string errorLogs = this.TransformerInterface.RequestReadAndClearErrorLogs(this.ResetAfterReadingOrProgramming);

            if (string.IsNullOrEmpty(errorLogs))
            {
                throw new IOException($@"Reading and clearing errors failed");
            }
            else
            {
                this.DoStatusUpdate(errorLogs, true);
                this.DoStatusUpdate(@"Reading and clearing errors succeeded");

                return ValidationResult.Success();
            }
        }

        /// <summary>
        /// Commits pending edits before programming, so that values changed through SetValue or
        /// LoadFile are part of what is sent. A failed program throws IOException.
        /// </summary>
        public void Program()
        {
            this.DoStatusUpdate($@"Programming radio on port '{this.ComPort}'");
            this.TransformerInterface.Commit(string.Empty, null);

            var programmingParameters = new DataProvider.ProgrammingParameters(
                    this.ResetAfterReadingOrProgramming,
                    feedbackItems: null);

            if (this.TransformerInterface.RequestProgramRadio(programmingParameters))
            {
                this.DoStatusUpdate(@"Programming radio succeeded");
            }
            else
            {
                throw new IOException(@"Programming radio failed");
            }
        }

        public string GetFrequencyBandName()
        {
            return this.TransformerInterface.GetFrequencyBandName();
        }

        public void ReadRadioTierAndBand()
        {
            this.DoStatusUpdate(@"Loading the connected radio's tier and band");

            // Throws IOException when the transformer reports false. Otherwise the tier and band
            // of the connected radio are left loaded in the transformer.
            if (!this.TransformerInterface.ReadRadioTierAndBand(this.ResetAfterReadingOrProgramming))

            {
                throw new IOException(string.Format("Loading tier and band failed"));
            }

            this.DoStatusUpdate("Loading tier and band succeeded");
        }

        /// <summary>
        /// Commits pending edits, then converts the name as ConvertTierName does. An empty name
        /// therefore transfers to the default tier, and an unknown name is passed on as whatever
        /// ToTierType returns.
        /// </summary>
        public void TransferToTier(string tierName)
        {
            this.DoStatusUpdate($@"Transferring to '{tierName}'");
            this.TransformerInterface.Commit(string.Empty, null);

            if (!this.TransformerInterface.TransferToTier(this.ConvertTierName(tierName)))
            {
                throw new IOException($@"Could not transfer to '{tierName}'");
            }
            else
            {
                this.DoStatusUpdate($@"Finished transfer");
            }
        }

        public virtual void LoadFile(string fileName, string password)
        {
            this.LoadFile(fileName, password, false);
        }

        /// <summary>
        /// Throws IOException carrying the combined header and load message from
        /// LoadFileAndGetDatabaseVersion.
        /// </summary>
        public virtual void LoadFile(string fileName, string password, bool ignoreFleetPro)
        {
            ValidationResult<string> result = this.LoadFileAndGetDatabaseVersion(fileName, password, ignoreFleetPro);
            if (!result.Successful)
            {
                throw new IOException(result.ErrorMessage);
            }
        }

        /// <summary>
        /// Reads the file header first; it fills the tier, the file's database version, an error
        /// message and a password flag. A protected file with no password fails before any read. On
        /// success the file's own database version is returned, which lets ProcessFiles save back
        /// at that version. Any other failure, from the header or from the read, ends in the
        /// generic message below.
        /// </summary>
        internal virtual ValidationResult<string> LoadFileAndGetDatabaseVersion(string fileName, string password, bool ignoreFleetPro)
        {
            fileName = Path.GetFullPath(fileName);
            this.DoStatusUpdate($@"Loading file '{fileName}'");

            Types.TierType tierType = 0;
            string previousDbVersion = null;
            string errorMessage = string.Empty;
            bool passwordFile = false;
            if (this.TransformerInterface.GetFileHeader(fileName, ref tierType, ref previousDbVersion, ref errorMessage, ref passwordFile, ignoreFleetPro))
            {
                if (passwordFile && string.IsNullOrEmpty(password))
                {
                    return ValidationResult<string>.Failure($@"File is password protected but no password has been provided");
                }

                if (this.TransformerInterface.RequestReadFile(fileName, tierType, previousDbVersion, password))
                {
                    this.DoStatusUpdate($@"Finished loading file");

                    return ValidationResult<string>.Success(previousDbVersion);
                }
            }

            // Puts the header's message on its own line ahead of the generic text. For example,
            // "Bad header" gives "Bad header", a newline, and then "Could not load file 'x.cfg'.
            // See if it loads in the GUI."
            if (!string.IsNullOrEmpty(errorMessage))
            {
                errorMessage += Environment.NewLine;
            }

            return ValidationResult<string>.Failure(errorMessage + $@"Could not load file '{Path.GetFileName(fileName)}'. See if it loads in the GUI.");
        }

        /// <summary>
        /// An empty version makes GetVersionIfRequired use the transformer's current TierVersion.
        /// </summary>
        public virtual void SaveFile(string fileName)
        {
            this.SaveFileAtDbVersion(fileName, string.Empty);
        }

        /// <summary>
        /// Save failure throws IOException. This also stops the loop in ProcessFiles at the first
        /// file that cannot be saved.
        /// </summary>
        public void SaveFileAtDbVersion(string fileName, string dbVersion)
        {
            fileName = Path.GetFullPath(fileName);
            dbVersion = this.GetVersionIfRequired(dbVersion);

            this.DoStatusUpdate($@"Saving file '{fileName}' at version '{dbVersion}'");

            if (!this.TransformerInterface.SaveFile(fileName, string.Empty, dbVersion, string.Empty, false, false))
            {
                throw new IOException($@"Could not save file to '{fileName}'");
            }
            else
            {
                this.DoStatusUpdate($@"Finished saving file");
            }
        }

        /// <summary>
        /// An empty or null version gives TierVersion unchanged. Any other version must parse as an
        /// int and is padded to four digits: "7" gives "0007", and "0123" stays "0123". Text that
        /// is not a number throws FormatException.
        /// </summary>
        private string GetVersionIfRequired(string dbVersion)
        {
            return string.IsNullOrEmpty(dbVersion) ? this.TransformerInterface.TierVersion : $@"{int.Parse(dbVersion):D4}";
        }

        /// <summary>
        /// Unlike SaveFileAtDbVersion, a transformer failure here comes back as a failed
        /// ValidationResult and is not thrown. A version that is not a number still throws from
        /// GetVersionIfRequired.
        /// </summary>
        public ValidationResult ValidateAndSaveAsRpiCommands(string fileName, string dbVersion, bool assumeAllSfes)
        {
            fileName = Path.GetFullPath(fileName);
            dbVersion = this.GetVersionIfRequired(dbVersion);

            this.DoStatusUpdate($@"Saving raw RPI commands to '{fileName}' at version '{dbVersion}'");

            if (assumeAllSfes)
            {
                this.DoStatusUpdate("   Assuming all SFEs enabled.");
            }

            if (!this.TransformerInterface.ValidateAndSaveAsRpiCommands(fileName, dbVersion, assumeAllSfes))
            {
                return ValidationResult.Failure("Could not validate and save as RPI.");
            }
            else
            {
                this.DoStatusUpdate($@"Finished saving file");
                return ValidationResult.Success();
            }
        }

        /// <summary>Whether the field holds the record (the transformer answers for any record).</summary>
        private bool HasRecord(string uiid, int recordNumber)
        {
            // Record numbers are 1-based. With a count of 3, records 1, 2 and 3 pass and records 0
            // and 4 fail. A field with a count of 0 has no valid record.
            return recordNumber >= 1 && recordNumber <= this.TransformerInterface.GetRecordCountByUIID(uiid);
        }

        /// <summary>
        /// An unknown UIID throws the factory's not-found exception before any record check.
        /// </summary>
        public string GetValue(string uiid, int recordNumber)
        {
            if (!this.TransformerInterface.DoesFieldExist(uiid))
            {
                throw Types.XPAExceptionFactory.CreateUiidNotFoundException(uiid);
            }

            // The transformer gives the field's default for a record the field does not have.
            object result = HasRecord(uiid, recordNumber) ? this.TransformerInterface.GetValueByUIID(uiid, recordNumber) : null;
            // A record out of range and a null value from the transformer both end in the same
            // generic Exception.
            if (result != null)
            {
                return result.ToString();
            }
            else
            {
                throw new Exception(String.Format("The transformer did not return any value, check whether the UIID '{0}' and the record number '{1}' are valid.", uiid, recordNumber));
            }
        }

        public bool DoesFieldExist(string uiid)
        {
            return this.TransformerInterface.DoesFieldExist(uiid);
        }

        /// <summary>
        /// An unknown UIID throws rather than returning 0.
        /// </summary>
        public int GetRecordCount(string uiid)
        {
            if (!this.TransformerInterface.DoesFieldExist(uiid))
            {
                throw Types.XPAExceptionFactory.CreateUiidNotFoundException(uiid);
            }

            return this.TransformerInterface.GetRecordCountByUIID(uiid);
        }

        /// <summary>
        /// Checks that the field exists, then passes the record number to the transformer without
        /// the HasRecord range check that GetValue and SetValue make.
        /// </summary>
        public bool GetEnabledDisabledState(string uiid, int recordNumber)
        {
            if (!this.TransformerInterface.DoesFieldExist(uiid))
            {
                throw Types.XPAExceptionFactory.CreateUiidNotFoundException(uiid);
            }

            return this.TransformerInterface.GetEnabledDisabledByUIID(uiid, recordNumber);
        }

        /// <summary>
        /// The int is converted to its text form and set through the string overload, with the same
        /// checks.
        /// </summary>
        public bool SetValue(string uiid, int recordNumber, int value)
        {
            return this.SetValue(uiid, recordNumber, value.ToString());
        }

        public bool SetValue(string uiid, int recordNumber, string value)
        {
            bool success;

            if (!this.TransformerInterface.DoesFieldExist(uiid))
            {
                throw Types.XPAExceptionFactory.CreateUiidNotFoundException(uiid);
            }

            // A greyed-out field is reported and returns false rather than throwing. The caller
            // must check the result. A record the field does not have is refused by the set below.
            if (HasRecord(uiid, recordNumber) && !this.TransformerInterface.GetEnabledDisabledByUIID(uiid, recordNumber))
            {
                this.DoStatusUpdate($@"Cannot set record {recordNumber} of '{uiid}' as the field is greyed out.", true);
                success = false;
            }
            else
            {
                try
                {
                    // The flag arguments are passed as the transformer expects them. Only
                    // ArgumentOutOfRangeException is wrapped, into ApplicationException with the
                    // UIID and the original exception as inner. Other exceptions propagate as
                    // thrown.
                    success = this.TransformerInterface.SetValueByUIID(uiid, value, recordNumber, false, false, true, false, true);
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    throw new ApplicationException($@"Set tag for UIID '{uiid}' failed, please check input.", ex);
                }
            }

            return success;
        }

        /// <summary>
        /// By default, values for disabled fields are not set. The per-value results come straight
        /// from the transformer.
        /// </summary>
        public IEnumerable<Garteno.XpaPublicInterface.Mappings.ISetMappedValueResult> SetMappedValues(IEnumerable<Garteno.XpaPublicInterface.Mappings.MappedValue> values, bool setDisabledFields = false)
        {
            return this.TransformerInterface.SetMappedValues(values, setDisabledFields);
        }

        public IEnumerable<Garteno.XpaPublicInterface.Mappings.MappedValue> GetRadioAssemblyPartitionValues()
        {
            return this.TransformerInterface.GetRadioAssemblyPartitionValues();
        }

        public void FormValidation(string usercontrolName)
        {
            this.DoStatusUpdate($@"Running form validation for {usercontrolName}.");

            // Uses Subset validation for the named form. A false result throws
            // ApplicationException.
            if (!this.TransformerInterface.FormValidationByFormName(usercontrolName, Types.FormValidationType.Subset))
            {
                throw new ApplicationException("Form validation did not complete successfully.");
            }
        }

        /// <summary>
        /// Loads the file with an empty password, so a protected file fails and throws IOException
        /// before validation runs.
        /// </summary>
        public ValidationResult ValidateFleetProData(string configurationFilePath)
        {
            this.LoadFile(configurationFilePath, string.Empty);
            return this.TransformerInterface.FleetPro.ValidateFleetProData();
        }

        /// <summary>
        /// Loads the source, then pads the version to four digits; for example, "42" gives "0042".
        /// A version that is not a number throws ArgumentException with the resource message. An
        /// empty version is passed to SaveFile as empty, not replaced by TierVersion. The save
        /// result is returned and not thrown.
        /// </summary>
        public bool GenerateConfigurationFiles(string sourceConfigurationFilePath, string destinationPath, string generatedFilesDbVersion)
        {
            this.LoadFile(sourceConfigurationFilePath, string.Empty);

            if (!String.IsNullOrEmpty(generatedFilesDbVersion))
            {
                int dbVersion;
                if (Int32.TryParse(generatedFilesDbVersion, out dbVersion))
                {
                    generatedFilesDbVersion = String.Format("{0:D4}", dbVersion);
                }
                else
                {
                    throw new ArgumentException(String.Format(Resources.DatabaseVersion_Tk0_IsInvalid, generatedFilesDbVersion));
                }
            }

            return this.TransformerInterface.SaveFile(Path.GetFullPath(destinationPath), "FleetPro Generated File", generatedFilesDbVersion, string.Empty, true, true);
        }

        public bool GenerateConfigurationFiles(string sourceConfigurationFilePath, string destinationPath)
        {
            return this.GenerateConfigurationFiles(sourceConfigurationFilePath, destinationPath, string.Empty);
        }

        public string GetDataFileExtension()
        {
            return this.TransformerInterface.CurrentDataFileExtension;
        }

        public bool AutoAddRadio
        {
            get
            {
                return this.TransformerInterface.FleetPro.FleetConfigurationAutoAddTerminal;
            }

            set
            {
                this.TransformerInterface.FleetPro.FleetConfigurationAutoAddTerminal = value;
            }
        }

        /// <summary>
        /// Copies only success and message into the result. Any cancelled or show-error state from
        /// the processor is dropped.
        /// </summary>
        public ValidationResult EnableFeatures(string path, bool continueAfterError = false)
        {
            var result = this.TransformerInterface.SfeProcessor.EnableFeatures(path, continueAfterError, false, true, false);

            return new ValidationResult(result.Successful, result.ErrorMessage);
        }

        /// <summary>
        /// serialNumber starts at 0 and is overwritten by the processor through the ref argument.
        /// </summary>
        public IEnumerable<ISoftwareFeatureEnabler> ReadEnabledFeatures(out int serialNumber)
        {
            serialNumber = 0;

            return this.TransformerInterface.SfeProcessor.ReadEnabledFeatures(ref serialNumber, this.ResetAfterReadingOrProgramming);
        }

        /// <summary>
        /// Same as ReadEnabledFeatures, but asks the processor for all features rather than only
        /// the enabled ones.
        /// </summary>
        public IEnumerable<ISoftwareFeatureEnabler> ReadAllFeatures(out int serialNumber)
        {
            serialNumber = 0;

            return this.TransformerInterface.SfeProcessor.ReadAllFeatures(ref serialNumber, this.ResetAfterReadingOrProgramming);
        }

        /// <summary>
        /// Deletes one row and ignores any result the transformer might signal.
        /// </summary>
        public void DeleteGridRecord(string uiid, string gridId, int rowNumber)
        {
            this.TransformerInterface.DeleteRecordsByUIID(uiid, gridId, new[] { rowNumber });
        }

        /// <summary>
        /// rowNumber is passed by ref, but the value the transformer writes back is not returned to
        /// the caller. A false result throws a plain Exception.
        /// </summary>
        public void AddGridRecord(string uiid, string gridId, int rowNumber)
        {
            if (!this.TransformerInterface.AddRecordByUIID(uiid, gridId, ref rowNumber))
            {
                throw new Exception(@"Adding grid record failed");
            }
            else
            {
                this.DoStatusUpdate(@"Adding grid record succeeded");
            }
        }

        public bool IsFleetProFile
        {
            get { return this.TransformerInterface.FleetPro.InFleetConfigurationMode; }
        }

        public ValidationResult<IEnumerable<int>> GetSerialNumbers()
        {
            return this.TransformerInterface.FleetPro.GetSerialNumbers();
        }

        /// <summary>
        /// A build path that is given is created if it is missing. Only the exact lower-case ".xml"
        /// extension is read as a single manifest. Any other file, including "A.XML", is read as a
        /// list of manifest names, one per line, relative to the list's folder. An empty list makes
        /// Aggregate throw InvalidOperationException. The combined result succeeds only when every
        /// manifest succeeds.
        /// </summary>
        public ValidationResult ValidateCalibrationParameters(string filePath, string buildPath)
        {
            if (!string.IsNullOrEmpty(buildPath) && !Directory.Exists(buildPath))
            {
                Directory.CreateDirectory(buildPath);
            }

            ValidationResult result;

            if (Path.GetExtension(filePath) == ".xml")
            {
                this.DoStatusUpdate($@"Validating calibration parameter manifest '{filePath}'");
                result = this.ValidateAndWrite(filePath, buildPath);
            }
            else
            {
                string rootDirectory = Path.GetDirectoryName(filePath);
                string[] manifestFiles = File.ReadAllLines(filePath);
                this.DoStatusUpdate($@"Validating calibration parameter manifests '{manifestFiles.Aggregate((f, s) => f + ", " + s)}'");
                // ToArray runs each manifest's validation and build once. The failure and success
                // queries below then read the stored results and do not validate again.
                var results = manifestFiles.Select(f => new Pair<string, ValidationResult>(f, this.ValidateAndWrite(Path.Combine(rootDirectory, f), buildPath))).ToArray();
                IEnumerable<string> failures = results.Where(r => !r.Second.Successful).Select(r => $@"  {r.First}:{Environment.NewLine}{r.Second.ErrorMessage}{Environment.NewLine}");
                string message = string.Empty;
                if (failures.Any())
                {
                    // For example, a failure in a.xml gives the heading, a blank line, then "
                    // a.xml:", a newline and a.xml's error text.
                    message = string.Format("The following manifests failed validation:{0}{0}{1}", Environment.NewLine, failures.Aggregate((f, s) => f + Environment.NewLine + s));
                }

                result = new ValidationResult(results.All(r => r.Second.Successful), message);
            }

            if (result.Successful)
            {
                this.DoStatusUpdate("Validation successful");

                if (!string.IsNullOrEmpty(buildPath))
                {
                    this.DoStatusUpdate("Build successful");
                }
            }

            return result;
        }

        /// <summary>
        /// Writes the built copy only after a successful load, using the same file name inside
        /// buildPath. All four result fields come from the load, so a failed write is not reflected
        /// in the result.
        /// </summary>
        private ValidationResult ValidateAndWrite(string filePath, string buildPath)
        {
            var calibrationParameters = new XmlCalibrationParameters();
            var loadResult = calibrationParameters.Load(filePath);
            if (loadResult.Successful)
            {
                string fileName = Path.GetFileName(filePath);
                this.DoStatusUpdate($"\tValidated {fileName}");
                if (!string.IsNullOrEmpty(buildPath))
                {
                    this.DoStatusUpdate($"\tBuilding {fileName}");
                    calibrationParameters.Write(Path.Combine(buildPath, fileName));
                }
            }

            return new ValidationResult(loadResult.Successful, loadResult.ErrorMessage, loadResult.Cancelled, loadResult.ShowErrorMessage);
        }

        /// <summary>
        /// Upgrading means loading each file and saving it back in place at the transformer's
        /// current tier version.
        /// </summary>
        public ValidationResult UpgradeFiles(string path, string exclusionsFile)
        {
            return this.ProcessFiles(path, exclusionsFile, false);
        }

        /// <summary>
        /// Recursively finds files whose lower-cased extension is one the transformer supports. An
        /// exclusion line with no extension acts as a folder fragment: "Archive" skips any file
        /// whose folder path contains "Archive". Lines with an extension must equal the file name
        /// exactly. Load failures are collected and processing continues. With saveAtCurrentVersion
        /// set, each file is saved beside itself as "&lt;name&gt;.resave", at the version it was
        /// read in.
        /// </summary>
        public ValidationResult ProcessFiles(string path, string exclusionsFile, bool saveAtCurrentVersion)
        {
            string[] exclusions = string.IsNullOrEmpty(exclusionsFile) ? new string[] { } : File.ReadAllLines(exclusionsFile);
            IEnumerable<string> directoryExclusions = exclusions.Where(e => string.IsNullOrEmpty(Path.GetExtension(e)));
            string[] extensions = this.TransformerInterface.SupportedDataFileExtensions.Select(e => "." + e.ToLowerInvariant()).ToArray();
            IEnumerable<string> files = Directory.EnumerateFiles(path, "*.*", SearchOption.AllDirectories).Where(f => extensions.Contains(Path.GetExtension(f).ToLowerInvariant()));
            var validationResult = new StringBuilder();
            foreach (string file in files)
            {
                string fileName = Path.GetFileName(file);
                string directory = Path.GetDirectoryName(file);
                if (!exclusions.Contains(fileName) && !directoryExclusions.Any(e => directory.Contains(e)))
                {
                    var result = this.LoadFileAndGetDatabaseVersion(file, string.Empty, false);
                    if (result.Successful)
                    {
                        if (saveAtCurrentVersion)
                        {
                            this.SaveFileAtDbVersion(file + ".resave", result.Result);
                        }
                        else
                        {
                            this.SaveFile(file);
                        }
                    }
                    else
                    {
                        validationResult.AppendFormat("Could not upgrade {0}: {1}", fileName, result.ErrorMessage);
                        validationResult.AppendLine();
                    }
                }
            }

            // The result succeeds only if no load failed. It carries one line per file that could
            // not be loaded.
            return validationResult.Length == 0 ? ValidationResult.Success() : ValidationResult.Failure(validationResult.ToString());
        }

        public IEnumerable<Garteno.XpaPublicInterface.FieldDefinition> GetFieldDefinitionsByUiidOrFieldId(string uiidOrFieldId, string databaseVersion)
        {
            // The version must be an int and is padded to four digits, as in GetVersionIfRequired,
            // except that an empty version throws here.
            databaseVersion = $@"{int.Parse(databaseVersion):D4}";
            return this.TransformerInterface.GetFieldDefinitionsByUiidOrFieldId(uiidOrFieldId, databaseVersion);
        }

        public IEnumerable<Garteno.XpaPublicInterface.ItemDefinition> GetReadOnlyItemDefinitions(string databaseVersion)
        {
            databaseVersion = $@"{int.Parse(databaseVersion):D4}";
            return this.TransformerInterface.GetReadOnlyItemDefinitions(databaseVersion);
        }

        /// <summary>
        /// The transformer's result is returned as a bool rather than thrown. It reports and uses
        /// the current port and reset settings.
        /// </summary>
        public bool ReadRadioAndSaveAtRadioVersion(string filePath)
        {
            this.DoStatusUpdate($@"Reading radio on port '{this.ComPort}' and saving raw data to '{filePath}'");
            return this.TransformerInterface.ReadRadioAndSaveAtRadioVersion(this.ResetAfterReadingOrProgramming, filePath);
        }

        /// <summary>
        /// Builds a feature enabler from the key parts and converts its ASCII-hex licence code into
        /// bytes.
        /// </summary>
        public IEnumerable<byte> GetBinaryFeatureLicenseCode(string[] featureLicenseKey)
        {
            return CommonGlobals.ConvertAsciiHexToByteArray(new Types.SoftwareFeatureEnabler(featureLicenseKey).FeatureLicenceCodeBinary);
        }

        public void SetSystemKeyFileDirectory(string directory)
        {
            this.SysKeyFileDirectory = directory;
        }

        /// <summary>
        /// Interrogates without any tier change, then applies the check below to the device that
        /// was chosen.
        /// </summary>
        public bool IsCalibrationWriteRequired()
        {
            IRadioInfo radioInfo = this.Interrogate();
            return this.IsCalibrationWriteRequired(radioInfo);
        }

        /// <summary>
        /// True when the transformer requires a calibration fix. Otherwise it is true only when the
        /// actual version is present and differs from the stored one. For example, "0012" and
        /// "0013" give true, and an empty actual version gives false. The strings are compared
        /// exactly, so "12" and "0012" count as different. CreateRadioInfo pads both versions to
        /// avoid that.
        /// </summary>
        public bool IsCalibrationWriteRequired(IRadioInfo radioInfo)
        {
            if (this.TransformerInterface.RequiresCalibrationFix((Types.IRadioInfo)radioInfo))
            {
                return true;
            }

            return (!string.IsNullOrEmpty(radioInfo.ActualCalibrationDatabaseVersion))
                    && radioInfo.CalibrationDatabaseVersion != radioInfo.ActualCalibrationDatabaseVersion;
        }

        public void OverrideLastDecodedConfigData(IRadioInfo configData)
        {
            // The public IRadioInfo must also be a Types.IRadioInfo, or the cast throws
            // InvalidCastException. The same applies in GetRequiredFeatures and
            // GetAvailableFeatures.
            this.TransformerInterface.OverrideLastDecodedConfigData((Types.IRadioInfo)configData);
        }

        /// <summary>
        /// enabledFeatureCodes must not be null, because string.Join throws before the try. Inside
        /// the try, bad JSON, a null array, or no radio that is not a control head and matches the
        /// current tier all end as a reported message and false, not as an exception.
        /// </summary>
        public bool PreProgramValidation(string radioDataFilePath, string radioInfo, IEnumerable<int> enabledFeatureCodes)
        {
            this.DoStatusUpdate($@"Running pre-program validation with radio data '{radioDataFilePath}', and enabled feature code(s) '[{string.Join(", ", enabledFeatureCodes)}]'.");

            try
            {
                var deserializedRadioInfo = JsonConvert.DeserializeObject<DataProvider.RadioInfo[]>(radioInfo, new InternalJsonSettings());

                foreach (var info in deserializedRadioInfo)
                {
                    info.RectifyConfigData(true);
                }

                // Takes the first non-control-head entry whose tier equals the transformer's
                // current tier. Other entries have been rectified but are not used.
                var radio = deserializedRadioInfo.First(r => r.IsControlHead == false && r.TierType == this.TransformerInterface.TierType);
                radio.EnabledFeatureCodes = enabledFeatureCodes;

                return this.TransformerInterface.PreProgramValidation(radioDataFilePath, radio);
            }
            catch (Exception e)
            {
                this.DoStatusUpdate($@"Could not run pre-program validation: {e}");
                return false;
            }
        }

        public IEnumerable<Garteno.XpaPublicInterface.IFeature> GetRequiredFeatures(IRadioInfo radioInfo)
        {
            return this.TransformerInterface.GetRequiredFeatures((Types.IRadioInfo)radioInfo);
        }

        public IEnumerable<Garteno.XpaPublicInterface.ISoftwareFeatureEnabler> GetAvailableFeatures(string featurePath, IRadioInfo radioInfo)
        {
            return this.TransformerInterface.SfeProcessor.GetAvailableFeatures(featurePath, (Types.IRadioInfo)radioInfo);
        }

        public void ExportConfigAsJson(string filePath, string groupName, string systemInfo)
        {
            this.TransformerInterface.ExportConfigAsJson(filePath, groupName, systemInfo);
        }

        /// <summary>
        /// Unlike most ValidationResult methods here, a failure throws FormatException. On success
        /// the result carries the name of the save file that was produced.
        /// </summary>
        public ValidationResult<string> ConvertBlobFile(string blobFilePath)
        {
            this.DoStatusUpdate($"Converting Blob file '{Path.GetFullPath(blobFilePath)}' to save file");

            string saveFile;
            if (!this.TransformerInterface.ConvertBlobFile(blobFilePath, out saveFile))
            {
                throw new FormatException("Converting Blob file failed");
            }

            this.DoStatusUpdate($"The save file name '{saveFile}'");
            this.DoStatusUpdate($"Converting Blob file succeeded");

            return ValidationResult.Success<string>(saveFile);
        }

        #region IDisposable Support
        public void Dispose()
        {
            // SuppressFinalize is called after cleanup. This class defines no finalizer, but a
            // derived class might.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Whether or not this instance has been disposed.
        protected bool Disposed { get; private set; }

        /// <summary>
        /// Runs its cleanup only once; a second call does nothing. It removes each handler added by
        /// the main constructor and disposes the transformer, and only then sets the reference to
        /// null. The cleanup of the static Resources members runs even when the transformer was
        /// already null.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.Disposed)
            {
                if (disposing)
                {
                    if (this.TransformerInterface != null)
                    {
                        this.TransformerInterface.RequestSetting -= this.TransformerEvents_RequestSetting;
                        this.TransformerInterface.GeneralDialog -= this.TransformerEvents_HandleDialogBox;
                        this.TransformerInterface.NotifyUser -= this.TransformerEvents_HandleDialogBox;
                        this.TransformerInterface.BaudRateChanged -= this.TransformerEvents_BaudRateChanged;
                        this.TransformerInterface.RequestInput -= this.TransformerEvents_RequestInput;
                        this.TransformerInterface.ProgressBarStart -= this.TransformerEvents_ProgressBarStart;
                        this.TransformerInterface.ProgressPing -= this.TransformerEvents_ProgressPing;
                        this.TransformerInterface.ProgressBarEnd -= this.TransformerEvents_ProgressBarEnd;
                        this.TransformerInterface.ChangeToTier -= this.TransformerEvents_ChangeToTier;
                        this.TransformerInterface.GetSelectedDevices -= this.TransformerEvents_GetSelectedDevices;
                        this.TransformerInterface.ConfirmDependentChanges -= this.TransformerEvents_List;
                        this.TransformerInterface.TodoList -= this.TransformerEvents_List;
                        this.TransformerInterface.Dispose();
                        this.TransformerInterface = null;
                    }

                    ResourceCleanup.CleanupPrivateMembers<CommandLineInterface.Properties.Resources>();
                }

                this.Disposed = true;
            }
        }
        #endregion IDisposable Support
    }
}
