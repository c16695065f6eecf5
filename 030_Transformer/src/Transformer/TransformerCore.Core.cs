using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using DataProvider;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using Garteno.XpaPublicInterface.Mappings;
using Newtonsoft.Json;
using TerminalSupportSoftwareResources.Properties;
using Transformer.Events;
using Transformer.Mappings;
using Transformer.ProviderInfo;
using Tuples;
using Types;
using XpaCore;
using IRadioInfo = Types.IRadioInfo;

namespace Transformer
{
    /// <summary>
    /// The rest of the engine: its state, its construction and disposal, the messenger the data
    /// layer and the tiers talk to, and the members its hosts call that the other parts of the
    /// class do not hold.
    /// </summary>
    public partial class TransformerCore
    {
        #region Fields

        private EventHandler<EventArgs<int>> baudRateHandler;
        private EventHandler<ProgressEventArgs> progressBarStartHandler;
        private EventHandler<EventArgs<bool>> progressBarEndHandler;
        private EventHandler<ProgressEventArgs> progressPingHandler;
        private EventHandler<EventArgs<IEnumerable<IRadioInfo>>> radioInfoReportHandler;
        private EventHandler<IdEventArgs> refreshGridHandler;
        private EventHandler<IdEventArgs> navigatorUpdateHandler;
        private EventHandler<EventArgs> refreshFormHandler;
        private EventHandler<EventArgs> specificationsFormHandler;
        private EventHandler<EventArgs<bool>> disableUserEventsHandler;
        private EventHandler<ProcessingProgressEventArgs> processingStartHandler;
        private EventHandler<ProcessingProgressEventArgs> processingProgressHandler;
        private EventHandler<EventArgs> processingEndHandler;
        private EventHandler<GetSelectedDevicesEventArgs> getSelectedDevicesHandler;
        private EventHandler<ValidationFormEventArgs> showValidationFormHandler;
        private EventHandler<ConfirmDependentChangesEventArgs> confirmDependentChangesHandler;
        private EventHandler<FleetProAutoAddTerminalEventArgs> autoAddTerminalHandler;
        private EventHandler<InputRequiredEventArgs> requestInputHandler;
        private EventHandler<EventArgs<object>> requestSettingHandler;
        private EventHandler<EventArgs> pasteFinished;
        private EventHandler<FormTreeItemEventArgs> formTreeItemHandler;

        /// <summary>
        /// The link to the radio.
        /// </summary>
        private readonly IInterrogation interrogator;

        /// <summary>
        /// The current tier.
        /// </summary>
        private ITierInfo tierInfo;

        /// <summary>
        /// How many EnableMessageSuppression calls are still open, and the messages they held back.
        /// </summary>
        private int messageSuppressionCount;
        private readonly List<string> suppressedMessages = new List<string>();

        private readonly ITierRepository tierRepository;
        private readonly SystemKeyReader systemKeyReader;
        private IFleetPro fleetPro;
        private readonly IValidator validator;
        private readonly FormTreeEnabler formTreeEnabler;
        private readonly RadioAssemblyComparer radioAssemblyComparer;
        private readonly ISfeProcessor sfeProcessor;
        private readonly IMappingMigrator mappingMigrator = new MappingMigrator();

        private bool factoryMode;
        private FactoryLevelType factoryLevel = FactoryLevelType.Customer;
        private bool uncontrolledRadioAccess;
        private object bandLimitsCache;
        private Thread importThread;

        // The state of the paste or import running (see PasteData and ReportPasteError).
        private NotifyResult lastNotifyResult = NotifyResult.Yes;
        private bool isDisabledCheckSuppressed;
        private List<string> shownMessages = new List<string>();
        private string currentWorksheetName = string.Empty;
        private bool importingTransposed;
        private string currentFieldLabel = string.Empty;
        private int currentRecordIndex;

        /// <summary>
        /// The tiers made so far, one per tier type, with the tier classes in each tier's chain of
        /// delegates while it is being made.
        /// </summary>
        private readonly Dictionary<TierType, ITier> tiers = new Dictionary<TierType, ITier>();
        private HashSet<Type> tierChain;

        /// <summary>
        /// Radio data that stands in for the last decoded radio while set.
        /// </summary>
        private IRadioInfo overriddenConfigData;

        private readonly string applicationVersion;
        private bool disposed;

        #endregion

        #region Construction

        /// <summary>
        /// Reads the tier manifest of the data folder (and of the radio assembly data folder, when
        /// there is one) and gets the radio link ready. No tier is current until RequestTierChange.
        /// </summary>
        /// <param name="datFilePath">The data folder or the manifest in it; empty means the "data"
        /// folder beside the program.</param>
        /// <exception cref="FileNotFoundException">The manifest is not there.</exception>
        public TransformerCore(DatFilePath datFilePath, string applicationVersion)
        {
            this.applicationVersion = applicationVersion;
            UpdateUIOnFieldChange = true;

            string manifest = GetManifestPath(datFilePath == null ? null : datFilePath.PrimaryDatFilePath);
            if (!File.Exists(manifest))
            {
                throw new FileNotFoundException(string.Format(CultureInfo.InvariantCulture, "The tier manifest '{0}' was not found.", manifest), manifest);
            }

            var repository = new TierRepository(Path.GetDirectoryName(manifest));
            repository.ReadProviders(manifest);
            string radioAssemblyPath = datFilePath == null ? null : datFilePath.RadioAssemblyPath;
            if (!string.IsNullOrEmpty(radioAssemblyPath))
            {
                if (!Path.IsPathRooted(radioAssemblyPath))
                {
                    radioAssemblyPath = Path.Combine(repository.SourceDatPath, radioAssemblyPath);
                }
                repository.ReadProviders(Path.Combine(radioAssemblyPath, Transformer.ProviderInfo.TierRepository.ManifestFileName));
            }
            tierRepository = repository;

            interrogator = new Interrogation(GetFeatureDescription, this);
            interrogator.BaudRateChanged += RaiseBaudRateChanged;
            systemKeyReader = new SystemKeyReader();
            validator = new Validator(this);
            formTreeEnabler = new FormTreeEnabler(this);
            radioAssemblyComparer = new RadioAssemblyComparer();
            sfeProcessor = new SfeProcessor(this);
            // Nothing has been decoded from a radio yet: the last decoded radio starts empty.
            interrogator.ClearLastDecodedConfig();
        }

        /// <summary>
        /// The manifest named by path: the file itself, or the manifest in the folder.
        /// </summary>
        private static string GetManifestPath(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                path = Path.Combine(Path.GetDirectoryName(new Uri(typeof(TransformerCore).Assembly.CodeBase).LocalPath), "data");
            }
            path = Path.GetFullPath(path);
            return Directory.Exists(path) ? Path.Combine(path, Transformer.ProviderInfo.TierRepository.ManifestFileName) : path;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }
            disposed = true;
            if (disposing)
            {
                interrogator.BaudRateChanged -= RaiseBaudRateChanged;
                interrogator.Dispose();
                if (fleetPro != null)
                {
                    fleetPro.RequestAutoAddTerminalMode -= FireAutoAddTerminalRequest;
                    fleetPro.Dispose();
                }
                foreach (var tier in tiers.Values)
                {
                    tier.Dispose();
                }
                tiers.Clear();
                foreach (var info in tierRepository)
                {
                    info.Dispose();
                }
                ResourceCleanup.Run();
            }
        }

        #endregion

        #region Events

        public event EventHandler<UserNotificationEventArgs> GeneralDialog;
        public event EventHandler<UserNotificationEventArgs> NotifyUser;
        public event EventHandler<TodoEventArgs> TodoList;
        public event EventHandler<ChangeTierEventArgs> ChangeToTier;
        public event EventHandler<LastActionEventArgs> LastAction;
        public event EventHandler<EventArgs<RadioOperationType>> LastOperatedSerialNumber;
        public event EventHandler<EventArgs> HideMaskedButton;
        public event EventHandler<EventArgs> MouseHourglass;
        public event EventHandler<EventArgs> MouseDefault;
        public event EventHandler<EventArgs<bool>> FieldHasChanged;
        public event EventHandler<EventArgs> ClearRange;
        public event EventHandler<FieldDetailsEventArgs> ShowFieldDetails;
        public event EventHandler<IdEventArgs> RequestUpdateUIFieldByUiid;
        public event EventHandler<IdEventArgs> RequestRefreshUIFieldByUiid;

        public event EventHandler<FormTreeItemEventArgs> EnableDisableFormItem
        {
            add { formTreeItemHandler += value; }
            remove { formTreeItemHandler -= value; }
        }

        public event EventHandler<EventArgs> PasteFinished
        {
            add { pasteFinished += value; }
            remove { pasteFinished -= value; }
        }

        public void RaiseMouseHourglass()
        {
            MouseHourglass.Fire(this, EventArgs.Empty);
        }

        public void RaiseMouseDefault()
        {
            MouseDefault.Fire(this, EventArgs.Empty);
        }

        public void RaiseFieldHasChanged(bool canReset)
        {
            FieldHasChanged.Fire(this, new EventArgs<bool>(canReset));
        }

        internal void RaiseLastAction(string lastAction, string auxMessage)
        {
            LastAction.Fire(this, new LastActionEventArgs(lastAction, auxMessage));
        }

        internal void RaiseLastOperatedSerialNumber(RadioOperationType operation)
        {
            LastOperatedSerialNumber.Fire(this, new EventArgs<RadioOperationType>(operation));
        }

        internal void RaiseHideMaskedButton(bool hide)
        {
            if (hide)
            {
                HideMaskedButton.Fire(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Shows a message of the engine itself to the user; args fill the prompt's placeholders.
        /// </summary>
        internal NotifyResult RaiseGeneralDialog(string prompt, NotifyStyle style, params object[] args)
        {
            var text = args == null || args.Length == 0 ? prompt : string.Format(prompt, args);
            var e = new UserNotificationEventArgs(text, style);
            GeneralDialog.Fire(this, e);
            return e.Result;
        }

        internal NotifyResult RaiseNotifyUser(string prompt, NotifyStyle style)
        {
            var e = new UserNotificationEventArgs(prompt, style);
            NotifyUser.Fire(this, e);
            return e.Result;
        }

        internal void RaiseFormTreeItems(FormTreeItemEventArgs e)
        {
            RaiseFormTreeItem(this, e);
        }

        #endregion

        #region IMessenger

        public bool IsAlphaBuild
        {
            get { return Branding.IsAlphaBuild; }
        }

        public bool IsBetaBuild
        {
            get { return Branding.IsBetaBuild; }
        }

        public string UIVersion
        {
            get { return applicationVersion; }
        }

        public bool IsProgTier()
        {
            return tierInfo != null && tierInfo.IsProg();
        }

        public RadioState RadioState
        {
            get { return interrogator.RadioState; }
        }

        /// <summary>
        /// Asks the host for a setting; a setting the host does not answer gives the type's
        /// default.
        /// </summary>
        public T GetSetting<T>(string key)
        {
            var e = new EventArgs<object>(key);
            requestSettingHandler.Fire(this, e);
            // Data still holding the key means nobody answered.
            if (e.Data == null || ReferenceEquals(e.Data, key))
            {
                return default(T);
            }
            if (e.Data is T)
            {
                return (T)e.Data;
            }
            return (T)Convert.ChangeType(e.Data, typeof(T), CultureInfo.InvariantCulture);
        }

        public string GetCurrentUICultureName()
        {
            return Thread.CurrentThread.CurrentUICulture.Name;
        }

        /// <summary>
        /// The data files hold their texts in US English, so only English cultures are supported.
        /// </summary>
        public bool IsSupportedCulture(string culture)
        {
            return !string.IsNullOrEmpty(culture) &&
                   (culture == CommonConstants.IsoEnglishUS || culture.StartsWith("en", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Shows a message (or holds it back while suppression is on, answering as the user would
        /// without a dialog: Ok).
        /// </summary>
        public NotifyResult Notify(string prompt, NotifyStyle style, params object[] parameters)
        {
            var text = parameters == null || parameters.Length == 0 ? prompt : string.Format(prompt, parameters);
            // Some texts hold their parameters as $(Tk0), $(Tk1), ... instead of {0}, {1}, ...
            for (int i = 0; parameters != null && i < parameters.Length; i++)
            {
                text = text.Replace("$(Tk" + i + ")", Convert.ToString(parameters[i]));
            }
            if (messageSuppressionCount > 0)
            {
                suppressedMessages.Add(text);
                return NotifyStyleExtensions.IsQuestion(style) ? NotifyResult.Yes : NotifyResult.Ok;
            }
            return RaiseNotifyUser(text, style);
        }

        public void ShowTodoList(string message, IEnumerable<string> todoList, bool isInformation = false)
        {
            TodoList.Fire(this, new TodoEventArgs(message, todoList, isInformation));
        }

        public void UpdateUIField(string uiid, int recordNumber, object value)
        {
            if (UpdateUIOnFieldChange)
            {
                RequestUpdateUIFieldByUiid.Fire(this, new IdEventArgs(uiid, recordNumber, value));
            }
        }

        public void RefreshUIField(string uiid)
        {
            if (UpdateUIOnFieldChange)
            {
                RequestRefreshUIFieldByUiid.Fire(this, new IdEventArgs(uiid));
            }
        }

        public void UpdateFleetProMappings(IEnumerable<StringPair> updates, bool reverse)
        {
            if (FleetPro != null)
            {
                FleetPro.UpdateMappings(updates, reverse);
            }
        }

        public bool ChangeRadioState(RadioState state, bool forceChange = false)
        {
            if (!forceChange && interrogator.RadioState == state)
            {
                return true;
            }
            return interrogator.RequestChangeRadioState(state);
        }

        public void EndCctmSlider(string queueName)
        {
            interrogator.EndSlider(queueName);
        }

        public void CctmSliderCommand(string queueName, int command, string parameters)
        {
            interrogator.SliderCommand(queueName, CctmCommandText(command, parameters));
        }

        public IRadioInfo GetLastDecodedConfigData()
        {
            // Its TierType is the radio's calibration tier when the current tier is a calibration
            // one, as the tiers compare it with their own.
            var radioInfo = overriddenConfigData ?? interrogator.GetLastDecodedConfigData();
            if (radioInfo != null && tierInfo != null)
            {
                radioInfo.RectifyConfigData(tierInfo.IsProg());
            }
            return radioInfo;
        }

        public void OverrideLastDecodedConfigData(IRadioInfo radioInfo)
        {
            overriddenConfigData = radioInfo;
        }

        public bool MultipleCctmCommands(CctmCommandCollection cctmCommands)
        {
            return cctmCommands.All(command => CctmCommand(command.Key, command.Value) != null);
        }

        /// <summary>
        /// Sends a CCTM command ("number parameters") and gives the radio's reply split into its
        /// words, or null when the radio did not answer. Unless silent, the failure is shown.
        /// </summary>
        public string[] CctmCommand(int command, string parameters = "", string additionalErrorText = "", Func<string> getCommandAfterInvalid = null, bool silent = true)
        {
#pragma warning disable 618
            var reply = interrogator.CctmCommand(CctmCommandText(command, parameters), additionalErrorText, getCommandAfterInvalid);
#pragma warning restore 618
            if (reply == null)
            {
                if (!silent)
                {
                    Notify(string.Format(CultureInfo.InvariantCulture, "{0} {1}", CctmCommandText(command, parameters), additionalErrorText).Trim(), NotifyStyle.Error);
                }
                return null;
            }
            // The values come before the calibration prompt ("\r-") that ends the reply.
            return reply.Split(new[] { ' ', '\r' }, StringSplitOptions.RemoveEmptyEntries).Where(value => value != "-").ToArray();
        }

        private static string CctmCommandText(int command, string parameters)
        {
            return string.IsNullOrEmpty(parameters)
                ? command.ToString(CultureInfo.InvariantCulture)
                : command.ToString(CultureInfo.InvariantCulture) + " " + parameters;
        }

        /// <summary>
        /// Makes a tier for another tier to delegate to: the first class for tierType that is not
        /// already in the chain being built (the last class of a family may be used twice).
        /// </summary>
        public ITier CreateTier(TierType tierType)
        {
            var chain = tierChain ?? new HashSet<Type>();
            var type = TierClasses.Choose(tierType, chain);
            if (type == null)
            {
                throw XPAExceptionFactory.CreateTierNotRecognisedException(tierType);
            }
            chain.Add(type);
            return (ITier)Activator.CreateInstance(type);
        }

        public bool RaiseGetSelectedDevices(RadioOperation operation, IRadioInfo[] allDevices, bool[] checkState)
        {
            var labels = allDevices.Select(d => string.Format(CultureInfo.InvariantCulture, "{0} {1} ({2})",
                d.IsControlHead ? "Head" : d.RadioModel, d.SerialNumber, d.HardwareIdString)).ToArray();
            var states = checkState.Select(c => c ? SelectDeviceCheckboxState.Checked : SelectDeviceCheckboxState.Unchecked).ToArray();
            if (getSelectedDevicesHandler == null)
            {
                return true;
            }
            var band = allDevices.Select(d => d.BandDescription).FirstOrDefault(b => !string.IsNullOrEmpty(b)) ?? string.Empty;
            var e = new GetSelectedDevicesEventArgs(labels, states, operation != RadioOperation.Read, band);
            getSelectedDevicesHandler.Fire(this, e);
            for (int i = 0; i < checkState.Length && i < e.CheckboxStates.Length; i++)
            {
                checkState[i] = (e.CheckboxStates[i] & SelectDeviceCheckboxState.Checked) == SelectDeviceCheckboxState.Checked;
            }
            return !e.Cancelled;
        }

        /// <summary>
        /// Shows the validation log; true when the user goes on with programming.
        /// </summary>
        public bool RaiseShowValidationForm(string logMessage, bool hasError, bool hasWarning)
        {
            var e = new ValidationFormEventArgs(logMessage, hasError, hasWarning);
            showValidationFormHandler.Fire(this, e);
            return !e.CancelProgramming && !hasError;
        }

        public bool RaiseConfirmDependentChanges(string question, IEnumerable<string> listOfChanges)
        {
            var e = new ConfirmDependentChangesEventArgs(question, listOfChanges);
            confirmDependentChangesHandler.Fire(this, e);
            return !e.Cancel;
        }

        /// <summary>
        /// TEA over the text's UTF-8 bytes, given as hex. The key is the given text's UTF-8 bytes,
        /// zero-padded or cut to 16 (no key gives sixteen zero bytes). antiTamper uses Garteno's
        /// block order.
        /// </summary>
        public string TEAEncryptString(string dataToEncrypt, string key = "", bool antiTamper = false)
        {
            if (key == null || dataToEncrypt == null)
            {
                return null;
            }
            var data = Encoding.UTF8.GetBytes(dataToEncrypt);
            var keyBytes = TeaKey(key);
            var encrypted = antiTamper
                ? Garteno.Utilities.Standard.TinyEncryptionAlgorithm.GartenoEncrypt(data, keyBytes)
                : Garteno.Utilities.Standard.TinyEncryptionAlgorithm.Encrypt(data, keyBytes);
            return string.Concat(encrypted.Select(b => b.ToString("X2", CultureInfo.InvariantCulture)));
        }

        public string TEADecryptString(string dataToDecrypt, string key = "", bool antiTamper = false)
        {
            if (key == null || string.IsNullOrEmpty(dataToDecrypt) || dataToDecrypt.Length % 16 != 0)
            {
                return null;
            }
            byte[] data;
            try
            {
                data = Enumerable.Range(0, dataToDecrypt.Length / 2)
                    .Select(i => byte.Parse(dataToDecrypt.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)).ToArray();
            }
            catch (FormatException)
            {
                return null;
            }
            var keyBytes = TeaKey(key);
            var decrypted = Garteno.Utilities.Standard.TinyEncryptionAlgorithm.Decrypt(data, keyBytes);
            if (antiTamper)
            {
                // Garteno's order encrypts each block with its two words swapped; swap them back.
                for (int block = 0; block + 8 <= decrypted.Length; block += 8)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        var b = decrypted[block + i];
                        decrypted[block + i] = decrypted[block + 4 + i];
                        decrypted[block + 4 + i] = b;
                    }
                }
            }
            return Encoding.UTF8.GetString(decrypted).TrimEnd('\0');
        }

        private static byte[] TeaKey(string key)
        {
            var keyBytes = new byte[16];
            var given = Encoding.UTF8.GetBytes(key);
            Array.Copy(given, keyBytes, Math.Min(given.Length, keyBytes.Length));
            return keyBytes;
        }

        /// <summary>
        /// Answers a read/write protected radio's challenge: the user's security key for the
        /// radio encrypts it (TEA). Without the key prompt allowed, or without a key, there is no
        /// answer (empty), and the radio stays closed.
        /// </summary>
        public string EncryptAuthorisationChallenge(string plainTextChallenge)
        {
            if (!GetSetting<bool>(UserSettings.AllowReadWriteKeyPrompt))
            {
                return string.Empty;
            }
            var radio = interrogator.GetLastDecodedConfigData();
            var e = new InputRequiredEventArgs(string.Format(Resources.EnterSecurityKeyFor, radio == null ? string.Empty : radio.RadioModel), true);
            requestInputHandler.Fire(this, e);
            if (e.Cancel || string.IsNullOrEmpty(e.Response))
            {
                return string.Empty;
            }
            return TEAEncryptString(plainTextChallenge, e.Response) ?? string.Empty;
        }

        /// <summary>
        /// The password for a file read without one: when the file is password protected, the user
        /// is asked for it. A file that is not, a cancelled request or no answer gives empty.
        /// </summary>
        private string RequestFilePassword(string fileName)
        {
            TierType tierType = 0;
            string version = null;
            string error = string.Empty;
            bool passwordProtected = false;
            if (!GetFileHeader(fileName, ref tierType, ref version, ref error, ref passwordProtected, true) || !passwordProtected)
            {
                return string.Empty;
            }
            var e = new InputRequiredEventArgs(string.Format(Resources.EnterPasswordFor, Path.GetFileName(fileName)), true);
            requestInputHandler.Fire(this, e);
            return e.Cancel ? string.Empty : e.Response ?? string.Empty;
        }

        public IEnumerable<string> GetTrunkedSystemIds(string wacnId)
        {
            return systemKeyReader.GetSystemIds(HexToIntegerOrZero(wacnId)).Select(s => s.ToString("X", CultureInfo.InvariantCulture));
        }

        public IEnumerable<string> GetTrunkedWacns()
        {
            return systemKeyReader.GetWacns().Select(w => w.ToString("X", CultureInfo.InvariantCulture));
        }

        public bool IsValidTrunkingKeyConnected(string systemId, string wacnId)
        {
            return ReadTrunkingKey(systemId, wacnId) != null;
        }

        public bool IsValidTrunkingKeyConnected(string groupId)
        {
            return systemKeyReader.TrunkingKeys.Any(k => !k.IsExpired() && k.GroupId == groupId);
        }

        public bool IsValidTrunkingKeyConnected(string systemId, string wacnId, int keyType)
        {
            var key = ReadTrunkingKey(systemId, wacnId);
            return key != null && key.KeyType == keyType;
        }

        public uint GetKeySerialNumberBySystemIDAndWacn(string systemId, string wacnId)
        {
            var key = ReadTrunkingKey(systemId, wacnId);
            return key == null ? 0 : (uint)key.SerialNumber;
        }

        public int GetTypeOfMatchingTrunkingKey(string systemId, string wacnId)
        {
            var key = ReadTrunkingKey(systemId, wacnId);
            return key == null ? -1 : key.KeyType;
        }

        public bool IsValueAllowedByTrunkingRestrictions(string fieldId, int value, string systemId, string wacnId)
        {
            var key = ReadTrunkingKey(systemId, wacnId);
            if (key == null)
            {
                return false;
            }
            var map = GetFreqMapsFromTrunkingKey(key, fieldId);
            return map == null || !map.FreqMapItems().Any() || map.Enumerations().Contains(value);
        }

        /// <summary>
        /// Takes one program from each key; fails, naming them, when a key is missing or refuses.
        /// </summary>
        public ValidationResult TryDecrementKeyCounts(IEnumerable<uint> serialNumbers)
        {
            var failed = new List<string>();
            foreach (var serialNumber in serialNumbers)
            {
                var key = systemKeyReader.TrunkingKeys.FirstOrDefault(k => (uint)k.SerialNumber == serialNumber);
                if (key == null || key.IsExpired() || !key.DecrementProgramCount())
                {
                    failed.Add(serialNumber.ToString(CultureInfo.InvariantCulture));
                }
            }
            return failed.Any()
                ? ValidationResult.Failure(string.Join(", ", failed))
                : ValidationResult.Success();
        }

        public IEnumerable<KeyValuePair<string, int>> GetKeyNamesAndRemainingPrograms(IEnumerable<uint> serialNumbers)
        {
            return systemKeyReader.TrunkingKeys.Where(k => serialNumbers.Contains((uint)k.SerialNumber))
                .Select(k => new KeyValuePair<string, int>(k.Label, k.RemainingPrograms)).ToArray();
        }

        public IEnumerable<KeyValuePair<string, int>> GetKeyNamesAndRemainingDays(IEnumerable<uint> serialNumbers)
        {
            return systemKeyReader.TrunkingKeys.Where(k => serialNumbers.Contains((uint)k.SerialNumber))
                .Select(k => new KeyValuePair<string, int>(k.Label, Math.Max(0, (int)(k.ExpiryDate - DateTime.Now).TotalDays))).ToArray();
        }

        private Garteno.AdvancedSystemKey.SafeNetWrapper.ITrunkingKey ReadTrunkingKey(string systemId, string wacnId)
        {
            return systemKeyReader.ReadTrunkingKey(Convert.ToInt16(HexToIntegerOrZero(systemId)), HexToIntegerOrZero(wacnId), false);
        }

        private static int HexToIntegerOrZero(string hex)
        {
            return string.IsNullOrEmpty(hex) ? 0 : CommonGlobals.HexToInteger(hex);
        }

        /// <summary>
        /// The values the key allows for the field, or null when it does not restrict it.
        /// </summary>
        private static Garteno.AdvancedSystemKey.SafeNetWrapper.KeyContent.FrequencyMap GetFreqMapsFromTrunkingKey(
            Garteno.AdvancedSystemKey.SafeNetWrapper.ITrunkingKey key, string fieldId)
        {
            return key == null ? null : key.FrequencyMaps.FirstOrDefault(m => m.FieldId == fieldId);
        }

        public string GetEnumValueByUiid(string uiid, int recordNumber)
        {
            var field = GetField(uiid);
            return field.GetEnumString(field.get_ValueLong(recordNumber));
        }

        public TierItemConfiguration GetTierItemConfigurationByItemId(IProvider provider, int itemId)
        {
            // The provider's own tier answers: a transfer loads the destination while another
            // tier is current, and the item keeps the configuration it got first.
            ITier tier;
            return (tiers.TryGetValue(provider.TierType, out tier) ? tier : GetTier()).ProviderOwner.GetItemConfigurationByItemId(provider, itemId);
        }

        /// <summary>
        /// The field's choices: the tier's when it builds them, else the data file's, adjusted by
        /// the tier.
        /// </summary>
        public ComboItems GetComboItemsByUiid(string uiid, int recordNumber)
        {
            var tier = GetTier();
            var provider = tierInfo.CurrentVersion.Provider;
            var comboItems = new ComboItems();
            IDbField recordField;
            // The tier's changes to the choices and its relationships read the record: a record the
            // field does not have (a list with no entries yet) keeps the choices as they are.
            var recordExists = !provider.TryGetField(uiid, out recordField) || (recordNumber >= 1 && recordNumber <= recordField.RecordCount);
            if (!tier.ProviderOwner.GetComboItemsByUIID(provider, uiid, recordNumber, comboItems))
            {
                IDbField field;
                // A field that names a record of another list offers that list's records, as the
                // tier's relationship for the field gives them.
                var relationship = recordExists ? tier.ProviderOwner.GetRelationshipsByUiid(provider, uiid, recordNumber) : null;
                if (relationship != null)
                {
                    comboItems.Clear();
                    foreach (var item in relationship.GetItems(provider))
                    {
                        comboItems.Add(item.Key, item.Value);
                    }
                }
                else if (provider.TryGetField(uiid, out field))
                {
                    // A tier that does not know the field may leave its "Undefined" seed behind:
                    // the choices are the data's alone (none for a field without a list).
                    comboItems.Clear();
                    var texts = field.ComboItemArray ?? new string[0];
                    var keys = field.ComboIndexArray ?? new string[0];
                    for (int i = 0; i < texts.Length; i++)
                    {
                        comboItems.Add(i < keys.Length ? keys[i] : i.ToString(CultureInfo.InvariantCulture), texts[i]);
                    }
                }
            }
            if (recordExists)
            {
                tier.ProviderOwner.ModifyComboItemsByUiid(provider, uiid, recordNumber, comboItems);
            }
            return comboItems;
        }

        public bool ValidateAndSetValue(string uiid, object value, int recordNumber)
        {
            // Not committed: the operation that sets it commits, and a fleet file's row
            // (SaveFile) is rolled back after its file is written.
            return SetValueByUIID(uiid, value, recordNumber, false, true, false);
        }

        public IComboImportHelper BuildComboHelper(IProvider provider, string uiid)
        {
            return new ComboImportHelper(uiid, this, provider);
        }

        public IComboImportHelper BuildComboHelper(IProvider provider, string uiid, int recordNumber, bool checkFixedComboKey)
        {
            return new ComboImportHelper(uiid, this, provider, recordNumber, checkFixedComboKey);
        }

        public void Rollback(string version = "")
        {
            if (tierInfo == null)
            {
                return;
            }
            var versionInfo = string.IsNullOrEmpty(version) ? tierInfo.CurrentVersion : tierInfo.GetVersion(version);
            if (versionInfo != null && versionInfo.Provider != null)
            {
                versionInfo.Provider.Rollback();
            }
            tierInfo.TierHasPendingChanges = false;
        }

        #endregion

        #region Settings and state

        public bool UpdateUIOnFieldChange { get; set; }

        public string TierName
        {
            get { return tierInfo == null ? string.Empty : tierInfo.TierType.ToTierName(); }
        }

        public string TierCurrentForm
        {
            get { return tierInfo == null ? string.Empty : tierInfo.CurrentForm; }
            set
            {
                if (tierInfo != null)
                {
                    tierInfo.CurrentControlID = value;
                }
            }
        }

        public ISfeProcessor SfeProcessor
        {
            get { return sfeProcessor; }
        }

        public BrandingType GetBranding()
        {
            return Branding.BrandingType;
        }

        public IEnumerable<string> GetDBVersionPathForTier()
        {
            return TierRepository.GetDBVersionPathForTier(tierInfo.TierType);
        }

        public IEnumerable<FormCategory> GetFormCategories()
        {
            return tierInfo.FormCategories;
        }

        public FormsCollection GetFormList()
        {
            return tierInfo.FormsCollection;
        }

        public IEnumerable<SoftwareFeatureEnabler> GetSoftwareFeatures(bool includeDescriptions = false)
        {
            return tierInfo == null ? new SoftwareFeatureEnabler[0] : tierInfo.SoftwareFeatures;
        }

        /// <summary>
        /// After a dialog the host may validate fields again.
        /// </summary>
        public void SetUIMayRevalidate()
        {
            isDisabledCheckSuppressed = false;
        }

        #endregion

        #region Tiers

        /// <summary>
        /// The tier object of tierInfo (the current tier when null), made and initialised on first
        /// use.
        /// </summary>
        internal ITier GetTier(ITierInfo info = null, bool create = true)
        {
            info = info ?? tierInfo;
            if (info == null)
            {
                throw XPAExceptionFactory.CreateUnknownOrUninitialisedProductException("No tier is loaded.");
            }
            ITier tier;
            if (tiers.TryGetValue(info.TierType, out tier) || !create)
            {
                return tier;
            }

            var type = TierClasses.Choose(info.TierType, new HashSet<Type>());
            if (type == null)
            {
                throw XPAExceptionFactory.CreateTierNotRecognisedException(info.TierType);
            }
            tierChain = new HashSet<Type> { type };
            var previousValidatorTier = validator.Tier;
            try
            {
                tier = (ITier)Activator.CreateInstance(type);
                tier.CurrentTierInfo = info;
                var defaultsLoaded = false;
                if (!info.CurrentVersion.ProviderLoaded)
                {
                    if (!LoadDefaults(info))
                    {
                        throw XPAExceptionFactory.CreateTierNotRecognisedException(info.TierType);
                    }
                    defaultsLoaded = true;
                }
                tiers[info.TierType] = tier;
                validator.Tier = tier;
                if (!tier.Initialize(validator, this, TierRepository, false, info.TierType))
                {
                    tiers.Remove(info.TierType);
                    throw XPAExceptionFactory.CreateTierNotRecognisedException(info.TierType);
                }
                if (defaultsLoaded)
                {
                    // The defaults are shown as the tier presents them once the tier is ready.
                    TierUiLoader.LoadTierData(this, info, false);
                }
                if (info != tierInfo && previousValidatorTier != null)
                {
                    // Making another tier than the current one leaves the validation on the current.
                    validator.Tier = previousValidatorTier;
                }
            }
            finally
            {
                tierChain = null;
            }
            return tier;
        }

        internal ITier GetTierByTierType(TierType tierType)
        {
            return GetTier(TierRepository.GetTierInfo(tierType));
        }

        /// <summary>
        /// The tier that handles fields of that mapping id in the current tier's chain, or null.
        /// </summary>
        internal ITier GetTierByMappingId(int mappingId)
        {
            return tierInfo == null ? null : GetTier().TierByMappingId(mappingId);
        }

        /// <summary>
        /// Makes tierType current. It is created and its defaults loaded on first use; unsaved
        /// changes are asked about first when checkForUnsavedChanges is set.
        /// </summary>
        public bool RequestTierChange(TierType tierType, bool transferringToTier = false, bool forceChange = true, bool checkForUnsavedChanges = false)
        {
            var newTierInfo = TierRepository.GetTierInfo(tierType);
            if (!forceChange && tierInfo != null && tierInfo.TierType == tierType)
            {
                return true;
            }
            if (checkForUnsavedChanges && tierInfo != null && (tierInfo.TierHasChanges || tierInfo.TierHasPendingChanges) &&
                RaiseGeneralDialog(Resources.Validation_LoadingFileWillOverwriteChangesWantToLoadQuery, NotifyStyle.YesNo, Environment.NewLine) == NotifyResult.No)
            {
                return false;
            }
            return RequestTierChangeFramework(tierType, newTierInfo, transferringToTier, forceChange, checkForUnsavedChanges);
        }

        /// <summary>
        /// Switches to newTierInfo: the tier is made and loaded, fleet data follows it, and the
        /// host is told so it can show the tier's forms. True unless the host refuses.
        /// </summary>
        internal bool RequestTierChangeFramework(TierType tierType, ITierInfo newTierInfo, bool transferringToTier, bool forceChange, bool checkForUnsavedChanges)
        {
            var previous = tierInfo;
            tierInfo = newTierInfo;
            try
            {
                var tier = GetTier(newTierInfo, true);
                tier.CurrentTierInfo = newTierInfo;
                validator.Tier = tier;
                if (!newTierInfo.CurrentVersion.ProviderLoaded)
                {
                    LoadDefaults(newTierInfo);
                    TierUiLoader.LoadTierData(this, newTierInfo, false);
                }
                if (FleetPro == null)
                {
                    CreateFleetPro(tierType);
                }
                else
                {
                    FleetPro.ChangeTier(tier);
                }
            }
            catch
            {
                tierInfo = previous;
                throw;
            }

            bool result = true;
            if (ChangeToTier != null)
            {
                var e = new ChangeTierEventArgs(tierType, newTierInfo.FormsCollection, transferringToTier);
                ChangeToTier.Fire(this, e);
                result = e.Result;
            }
            return result;
        }

        internal void RequestChangeToTier(TierType tierType, ref bool changed)
        {
            changed = RequestTierChangeFramework(tierType, TierRepository.GetTierInfo(tierType), false, true, false);
        }

        /// <summary>
        /// Converts the data of tierInfo's sourceVersion to destVersion step by step along the
        /// version path, each step through the tier's backwards compatibility. Every version passed
        /// gets its defaults loaded first.
        /// </summary>
        internal bool RunBackwardsCompatibilityOnProvider(ITierInfo info, string sourceVersion, string destVersion)
        {
            if (sourceVersion == destVersion)
            {
                return true;
            }
            var path = TierRepository.GetDBVersionPathForTier(info.TierType, sourceVersion, destVersion).ToList();
            if (path.Count < 2)
            {
                Notify(string.Format(Resources.Tk0_is_an_invalid_version_for_this_tier, destVersion), NotifyStyle.Error);
                return false;
            }
            var tier = GetTier(info, true);
            var tierId = info.TierType.ToTierName();
            RaiseProgressBarStart(path.Count - 1, Resources.Info_LastActionOpenedFile);
            for (int i = 1; i < path.Count; i++)
            {
                var source = info.GetVersion(path[i - 1]);
                var dest = info.GetVersion(path[i]);
                if (!dest.ProviderLoaded && !LoadDefaults(info, dest))
                {
                    return false;
                }
                var sourceProvider = source.Provider;
                var destProvider = dest.Provider;
                sourceProvider.CopyToProvider(destProvider, true, item => tier.ProcessInvalidRecordCount(sourceProvider, destProvider, item));
                if (!tier.ProviderOwner.RunBackwardsCompatibility(tier, tierId + "." + source.Version, sourceProvider,
                    tierId + "." + dest.Version, destProvider, i == path.Count - 1))
                {
                    return false;
                }
                RaiseProgressPing(1);
            }
            return true;
        }

        /// <summary>
        /// The tier of the radio: its programming tier, or its calibration tier when the current
        /// tier is a calibration one.
        /// </summary>
        private ITierInfo GetProviderFromRadio(IRadioInfo radioInfo)
        {
            return TierRepository.GetTierInfo(RadioTierOf(radioInfo));
        }

        /// <summary>
        /// The tier of the radio: its programming tier (its calibration tier when the current tier
        /// is a calibration one) as the radio's identification names it, or else the tier of the
        /// schema the radio names, or of the radio's model, when this installation holds that one.
        /// </summary>
        private TierType RadioTierOf(IRadioInfo radioInfo)
        {
            var identified = tierInfo != null && !tierInfo.IsProg() ? radioInfo.CalTierType : radioInfo.ProgTierType;
            if (TierRepository.HasTier(identified))
            {
                return identified;
            }
            var bySchema = TierRepository.GetTierInfoBySchemaName(radioInfo.RadioModel);
            if (bySchema != null && bySchema.IsProg() == (tierInfo == null || tierInfo.IsProg()))
            {
                return bySchema.TierType;
            }
            var byModel = (radioInfo.RadioModel ?? string.Empty).ToTierType(false);
            return byModel != TierType.Unknown && TierRepository.HasTier(byModel) ? byModel : identified;
        }

        /// <summary>
        /// Copies the current configuration into tierType's and makes that tier current.
        /// </summary>
        public bool TransferToTier(TierType tierType)
        {
            var source = tierInfo;
            if (source.TierType == tierType)
            {
                return true;
            }
            var dest = TierRepository.GetTierInfo(tierType);
            var destTier = GetTier(dest, true);
            if (!dest.CurrentVersion.ProviderLoaded)
            {
                LoadDefaults(dest);
                TierUiLoader.LoadTierData(this, dest, false);
            }
            if (!TierDataSaver.SaveTierData(this, source))
            {
                TierUiLoader.LoadTierData(this, source, false);
                return false;
            }
            var sourceProvider = source.CurrentVersion.Provider;
            var destProvider = dest.CurrentVersion.Provider;
            try
            {
                destProvider.UpdateUIOnFieldChange = false;
                sourceProvider.CopyToProvider(destProvider, false, item => destTier.ProcessInvalidRecordCount(sourceProvider, destProvider, item));
            }
            finally
            {
                destProvider.UpdateUIOnFieldChange = true;
                TierUiLoader.LoadTierData(this, source, false);
            }

            var problems = destTier.PreparePostTransferProcessing(source, dest).Where(r => !r.Successful).ToList();
            destTier.PostTransferProcessing(source, dest);
            if (FleetPro != null)
            {
                FleetPro.MigrateSerialNumberMappingOnTransfer(sourceProvider, destProvider);
            }
            if (!RequestTierChange(tierType, true, true, false))
            {
                return false;
            }
            TierUiLoader.LoadTierData(this, dest, true);
            dest.TierHasChanges = true;
            dest.TierHasDefaults = false;
            if (problems.Any())
            {
                ShowTodoList(Resources.TheCurrentConfigurationHasErrors, problems.Select(p => p.ErrorMessage), true);
            }
            return true;
        }

        #endregion

        #region Files

        // The labels of the header that DataProvider's Provider.SaveFile writes at the top of a
        // configuration file ("***", then label=value lines up to "###").
        private const string FileStart = "***";
        private const string HeaderEnd = "###";
        private const string TierLabel = "Tier=";
        private const string DbVersionLabel = "DBVer=";
        private const string PasswordLabel = "Password=";

        /// <summary>
        /// Reads a configuration file's header. A file of a tier this installation does not hold,
        /// or not a configuration file at all, fails with errorMessage saying so.
        /// </summary>
        public bool GetFileHeader(string fileName, ref TierType tierType, ref string dbVersion, ref string errorMessage, ref bool passwordProtected, bool ignoreFleetPro)
        {
            if (!File.Exists(fileName))
            {
                errorMessage = Resources.CannotOpenFileInvalidFilename;
                return false;
            }

            var header = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using (var reader = new StreamReader(fileName))
            {
                if (reader.ReadLine() != FileStart)
                {
                    errorMessage = Resources.Info_UnrecognizedFileFormetOrContainsInvalidDatabaseVersionWillNotBeLoaded;
                    return false;
                }
                string line;
                while ((line = reader.ReadLine()) != null && line != HeaderEnd)
                {
                    var separator = line.IndexOf('=');
                    if (separator > 0)
                    {
                        header[line.Substring(0, separator + 1)] = line.Substring(separator + 1);
                    }
                }
            }

            string tierName;
            header.TryGetValue(TierLabel, out tierName);
            var fileTier = (tierName ?? string.Empty).ToTierType(false);
            if (fileTier == TierType.Unknown || !TierRepository.HasTier(fileTier))
            {
                errorMessage = Resources.Info_FileRepresentsUnrecognizedModelVersionWillNotBeLoaded;
                return false;
            }

            string version;
            header.TryGetValue(DbVersionLabel, out version);
            if (string.IsNullOrEmpty(version) || TierRepository.GetTierInfo(fileTier).GetVersion(version) == null)
            {
                errorMessage = Resources.Info_UnrecognizedFileFormetOrContainsInvalidDatabaseVersionWillNotBeLoaded;
                return false;
            }

            tierType = fileTier;
            dbVersion = version;
            passwordProtected = header.ContainsKey(PasswordLabel);
            return true;
        }

        /// <summary>
        /// Saves the current tier at version (empty: the current one); a version the tier does not
        /// hold throws UnsupportedDBVersionException. With generateFleetFiles, fileName is a folder
        /// that gets one file for each radio of the fleet spreadsheet.
        /// </summary>
        public bool SaveFile(string fileName, string comment, string version, string password, bool generateFleetFiles, bool standalone)
        {
            if (string.IsNullOrEmpty(version))
            {
                version = TierVersion;
            }
            if (tierInfo.GetVersion(version) == null)
            {
                throw new UnsupportedDBVersionException(version);
            }
            if (!generateFleetFiles)
            {
                return ConfigSaver.SaveConfigFile(this, fileName, comment, version, password);
            }

            Directory.CreateDirectory(fileName);
            bool success = true;
            foreach (var serialNumber in FleetPro.GetSerialNumberStrings())
            {
                Commit();
                if (!FleetPro.ReadInFleetData(serialNumber, SerialNumberUiidForCurrentTier))
                {
                    success = false;
                    continue;
                }
                var target = Path.Combine(fileName, serialNumber + "." + CurrentDataFileExtension.ToLowerInvariant());
                success &= ConfigSaver.SaveConfigFile(this, target, comment, version, password, true, true, standalone);
                Rollback();
            }
            // The page shows the configuration as put back, not the last row written.
            RefreshCurrentForm();
            return success;
        }

        /// <summary>
        /// Validates the configuration as programming would and saves it with the RPI commands
        /// that program it. Unless assumeAllSfes, the features the configuration needs must be
        /// enabled on the radio last read.
        /// </summary>
        public bool ValidateAndSaveAsRpiCommands(string fileName, string dbVersion, bool assumeAllSfes)
        {
            if (tierInfo.GetVersion(dbVersion) == null)
            {
                throw new UnsupportedDBVersionException(dbVersion);
            }
            if (GetFinalValidationErrors() == null)
            {
                return false;
            }
            if (!assumeAllSfes)
            {
                var radioInfo = GetLastDecodedConfigData();
                var enabled = radioInfo == null || radioInfo.EnabledFeatureCodes == null ? new int[0] : radioInfo.EnabledFeatureCodes.ToArray();
                var missing = GetTier().Validator.GetRequiredFeatures(radioInfo)
                    .Where(f => f.ValidateFeatureIsLicensed(code => enabled.Contains(code) ? IsLicensedResult.Licensed : IsLicensedResult.NotLicensed) != IsLicensedResult.Licensed).ToList();
                if (missing.Any())
                {
                    ShowTodoList(Resources.TheCurrentConfigurationCannotBeProgrammed, missing.Select(f => f.Hint), false);
                    return false;
                }
            }
            return ConfigSaver.SaveConfigFile(this, fileName, string.Empty, dbVersion, string.Empty, true, true, true, true);
        }

        internal static bool IsBlobFile(string fileName)
        {
            return Transformer.BlobFile.Blob.IsBlobFile(fileName);
        }

        internal SaveFileProperties GetSaveFileProperties(IProvider provider, ITierInfo info, bool savePassword, string sourceFile, string version)
        {
            return new SaveFileProperties
            {
                FileName = Path.ChangeExtension(sourceFile, info.Extension.ToLowerInvariant()),
                DBVersion = version,
                DBSchemaHash = string.Empty,
                HWVersion = string.Empty,
                FleetData = string.Empty,
                Band = string.Empty,
                Comments = string.Empty,
                Password = string.Empty,
                Date = DateTime.Now,
                Tier = info.TierType.ToTierName(),
            };
        }

        /// <summary>
        /// Writes the current configuration as JSON: the group, the system information, the tier
        /// and version, and every field with a UIID and its records' values. When systemInfo names
        /// a file, its lines are the UIIDs to write (lines starting with '#' are comments).
        /// </summary>
        public void ExportConfigAsJson(string filePath, string groupName, string systemInfo)
        {
            Commit();
            var provider = tierInfo.CurrentVersion.Provider;
            IEnumerable<string> uiids;
            if (!string.IsNullOrEmpty(systemInfo) && File.Exists(systemInfo))
            {
                uiids = File.ReadAllLines(systemInfo).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#", StringComparison.Ordinal)).ToList();
            }
            else
            {
                uiids = provider.Partitions.Cast<IDbPartition>().SelectMany(p => p.Items).SelectMany(i => i.Fields)
                    .Where(f => !string.IsNullOrEmpty(f.UIID)).Select(f => f.UIID).Distinct().ToList();
            }

            var fields = new List<object>();
            foreach (var uiid in uiids)
            {
                if (!DoesFieldExist(uiid))
                {
                    throw XPAExceptionFactory.CreateUiidNotFoundException(uiid);
                }
                var count = GetRecordCountByUIID(uiid);
                fields.Add(new
                {
                    Uiid = uiid,
                    Values = Enumerable.Range(1, count).Select(r => GetValueByUIID(uiid, r)).ToArray(),
                });
            }

            var export = new
            {
                Group = groupName,
                System = systemInfo,
                Tier = tierInfo.TierType.ToTierName(),
                DatabaseVersion = TierVersion,
                Fields = fields,
            };
            File.WriteAllText(filePath, JsonConvert.SerializeObject(export, Formatting.Indented));
        }

        #endregion

        #region Radio

        /// <summary>
        /// Reads the radio into its tier: the radio is interrogated, its tier made current, its
        /// data read at the radio's own version and converted to the current one.
        /// </summary>
        private bool ReadRadioIntoTier(bool resetRadioAfterRead, bool isReadFlc, string fileName)
        {
            var device = InterrogateAndSelect(RadioOperation.Read);
            if (device == null)
            {
                return false;
            }
            IVersionInfo versionInfo;
            string radioVersion;
            if (!PrepareRadioVersion(device, out versionInfo, out radioVersion))
            {
                return false;
            }

            RaiseProgressBarStart(100, Resources.Info_LastActionReadRadio);
            interrogator.StayConnected = !resetRadioAfterRead;
            bool read;
            try
            {
                read = interrogator.RequestReadRadio(versionInfo.Provider, resetRadioAfterRead);
            }
            finally
            {
                interrogator.StayConnected = false;
                RaiseProgressBarEnd(true);
            }
            if (!read)
            {
                // The read empties each item before reading it; a failed read puts back the
                // configuration that was open.
                versionInfo.Provider.Rollback();
                return false;
            }
            if (!string.IsNullOrEmpty(fileName))
            {
                return true;
            }
            return ReadRadioVersion(device, radioVersion);
        }

        /// <summary>
        /// Interrogates the radio and picks the device to work with (the user picks when several
        /// radios answer); null when none.
        /// </summary>
        private IRadioInfo InterrogateAndSelect(RadioOperation operation)
        {
            var devices = InterrogateRadio(false, operation);
            if (devices == null || !devices.Any())
            {
                return null;
            }
            var radios = devices.Where(d => !d.IsControlHead).ToArray();
            if (radios.Length > 1)
            {
                var checkState = radios.Select((d, i) => i == 0).ToArray();
                if (!RaiseGetSelectedDevices(operation, radios, checkState))
                {
                    return null;
                }
                var index = Array.IndexOf(checkState, true);
                return index < 0 ? null : radios[index];
            }
            return radios.FirstOrDefault() ?? devices.GetSelectedDevice();
        }

        /// <summary>
        /// Makes the radio's tier current and loads the defaults of the radio's database version.
        /// </summary>
        private bool PrepareRadioVersion(IRadioInfo device, out IVersionInfo versionInfo, out string radioVersion)
        {
            versionInfo = null;
            radioVersion = null;
            var radioTierType = RadioTierOf(device);
            if (!TierRepository.HasTier(radioTierType))
            {
                Notify(string.Format(Resources.Info_AttachedRadioTypeProductNotSupported, device.RadioModel), NotifyStyle.Warning);
                return false;
            }
            if (tierInfo == null || tierInfo.TierType != radioTierType)
            {
                RequestTierChange(radioTierType, false, true, false);
            }
            var radioTierInfo = TierRepository.GetTierInfo(radioTierType);
            radioVersion = tierInfo.IsProg() ? device.ActualDatabaseVersion : device.ActualCalibrationDatabaseVersion;
            if (string.IsNullOrEmpty(radioVersion))
            {
                radioVersion = radioTierInfo.CurrentVersion.Version;
            }
            versionInfo = radioTierInfo.GetVersion(radioVersion);
            if (versionInfo == null)
            {
                Notify(Resources.Info_RadioTypeVersionNotSupportedByApplication, NotifyStyle.Error);
                return false;
            }
            radioVersion = versionInfo.Version;
            return versionInfo.ProviderLoaded || LoadDefaults(radioTierInfo, versionInfo);
        }

        /// <summary>
        /// Programs the radio with the current configuration, converted to the radio's database
        /// version, once final and pre-program validation (licences included) pass.
        /// </summary>
        public bool RequestProgramRadio(ProgrammingParameters programmingParameters)
        {
            var device = InterrogateAndSelect(RadioOperation.Program);
            if (device == null)
            {
                return false;
            }
            var radioTierType = RadioTierOf(device);
            if (radioTierType != tierInfo.TierType)
            {
                Notify(Resources.TheRadioConnectedDoesNotMatchTheRadioModelCurrentlySelectedInTheProgrammingApplication, NotifyStyle.Error);
                return false;
            }

            var finalFailures = GetFinalValidationErrors();
            if (finalFailures == null)
            {
                return false;
            }
            programmingParameters.FinalValidationFailures = finalFailures;

            var radioVersion = tierInfo.IsProg() ? device.DatabaseVersion : device.CalibrationDatabaseVersion;
            if (string.IsNullOrEmpty(radioVersion) || tierInfo.GetVersion(radioVersion) == null)
            {
                radioVersion = TierVersion;
            }
            var version = tierInfo.GetVersion(radioVersion).Version;
            if (!ValidateVersionForProgramming(device, int.Parse(version, CultureInfo.InvariantCulture)))
            {
                Rollback(version);
                Rollback();
                return false;
            }

            try
            {
                programmingParameters.DevicesToUse = new[] { device };
                programmingParameters.ProviderForProgramming = tierInfo.GetVersion(version).Provider;
                programmingParameters.ProviderForReading = DefaultLoader.CreateAndInitialiseProviderForVersion(this, tierInfo, version, true);
                if (programmingParameters.ProviderForReading == null || !ShowProgrammingResults(programmingParameters))
                {
                    return false;
                }
                RaiseProgressBarStart(100, Resources.Info_LastActionProgrammedRadio);
                bool programmed;
                try
                {
                    programmed = interrogator.RequestProgramRadio(programmingParameters);
                }
                finally
                {
                    RaiseProgressBarEnd(true);
                }
                if (programmed)
                {
                    RaiseLastAction(Resources.Info_LastActionProgrammedRadio, tierInfo.Description);
                    RaiseLastOperatedSerialNumber(RadioOperationType.Program);
                }
                return programmed;
            }
            finally
            {
                // The data was put in the radio's form (and version) for programming; the
                // committed data comes back.
                if (version != tierInfo.CurrentVersion.Version)
                {
                    Rollback(version);
                }
                Rollback();
                if (programmingParameters.ProviderForReading != null)
                {
                    programmingParameters.ProviderForReading.Dispose();
                }
            }
        }

        /// <summary>
        /// Reads the radio's error logs and clears them, through the radio's CCTM commands.
        /// </summary>
        public string RequestReadAndClearErrorLogs(bool resetAfterRead)
        {
            var device = InterrogateAndSelect(RadioOperation.ReadAndClearErrorLogs);
            if (device == null)
            {
                return null;
            }
            // The error log is read and cleared through CCTM, so the radio goes into CCTM mode.
            if (!ChangeRadioState(RadioState.CctmMode, true))
            {
                return null;
            }
            var reply = CctmCommand(ErrorLogReadCommand, string.Empty, string.Empty, null, false);
            if (reply == null)
            {
                return null;
            }
            if (CctmCommand(ErrorLogClearCommand, string.Empty, string.Empty, null, false) == null)
            {
                return null;
            }
            // The radio leaves CCTM mode as the calibration pages leave it: the radio comms stay in
            // their calibration state otherwise and report each later programming step as an error.
            ChangeRadioState(RadioState.Normal);
            if (resetAfterRead)
            {
                interrogator.ResetRadio(true);
            }
            return string.Format(CultureInfo.InvariantCulture, "{0} {1}: {2}", device.RadioModel, device.SerialNumber,
                reply.Length == 0 ? "-" : string.Join(" ", reply));
        }

        // The CCTM commands that read and clear the radio's error log.
        private const int ErrorLogReadCommand = 402;
        private const int ErrorLogClearCommand = 403;

        /// <summary>
        /// Reads the radio's tier and band from its interrogation and makes that tier current with
        /// its defaults.
        /// </summary>
        public bool ReadRadioTierAndBand(bool resetAfterRead)
        {
            var devices = InterrogateRadio(resetAfterRead, RadioOperation.ReadRadioTierAndBand);
            if (devices == null)
            {
                return false;
            }
            var device = devices.GetSelectedDevice();
            if (device == null)
            {
                return false;
            }
            var radioTierType = RadioTierOf(device);
            if (!TierRepository.HasTier(radioTierType))
            {
                Notify(string.Format(Resources.Info_AttachedRadioTypeProductNotSupported, device.RadioModel), NotifyStyle.Warning);
                return false;
            }
            if (!RequestTierChange(radioTierType, false, true, false))
            {
                return false;
            }
            RequestLoadDefaults();
            OverrideLastDecodedConfigData(device);
            return true;
        }

        /// <summary>
        /// Reads the radio and saves the data read, unconverted, at the radio's own database
        /// version.
        /// </summary>
        public bool ReadRadioAndSaveAtRadioVersion(bool resetAfterRead, string filePath)
        {
            var device = InterrogateAndSelect(RadioOperation.Read);
            if (device == null)
            {
                return false;
            }
            IVersionInfo versionInfo;
            string radioVersion;
            if (!PrepareRadioVersion(device, out versionInfo, out radioVersion))
            {
                return false;
            }
            interrogator.StayConnected = !resetAfterRead;
            // The radio is read into a provider of its own: the radio version's provider is the
            // loaded configuration when the versions match, and that must not be replaced.
            var provider = DefaultLoader.CreateProvider(this, GetCurrentUICultureName(), TierRepository.GetTierInfo(RadioTierOf(device)), radioVersion);
            try
            {
                if (!interrogator.RequestReadRadio(provider, resetAfterRead))
                {
                    return false;
                }
            }
            finally
            {
                interrogator.StayConnected = false;
            }
            var tier = GetTier();
            return provider.SaveFile(filePath, radioVersion, provider.DatabaseSchemaHash, device.HardwareRevision, string.Empty,
                tier.ProviderOwner.GetBandDesc(provider), string.Empty, string.Empty, true, false);
        }

        public void ResetRadio(bool forceReset)
        {
            interrogator.ResetRadio(forceReset);
        }

        public void CancelAsyncCmd()
        {
            interrogator.CancelAsyncCmd();
        }

        /// <summary>
        /// The band of the current configuration, as the tier names it.
        /// </summary>
        public string GetFrequencyBandName()
        {
            return GetTier().ProviderOwner.GetBandDesc(tierInfo.CurrentVersion.Provider);
        }

        public ValidationResult EnableFeature(string flc, int serialNumber, ref int deviceId, bool resetAfterEnable, bool skipReadConfig)
        {
            var devices = InterrogateRadio(false, RadioOperation.SfeEnableFeature);
            if (devices == null)
            {
                return ValidationResult.Failure(Resources.Info_CannotOpenCommPort);
            }
            var device = serialNumber == 0
                ? devices.GetSelectedDevice()
                : devices.FirstOrDefault(d => d.SerialNumber == serialNumber);
            if (device == null)
            {
                return ValidationResult.Failure(string.Format(CultureInfo.InvariantCulture, "No radio with serial number {0} is attached.", serialNumber));
            }
            deviceId = device.DeviceId;
            var result = interrogator.EnableFeature(flc, deviceId, resetAfterEnable, skipReadConfig);
            return result == 0
                ? ValidationResult.Success()
                : ValidationResult.Failure(string.Format(CultureInfo.InvariantCulture, "The radio refused the feature licence code ({0}).", result));
        }

        public ValidationResult DisableFeature(int featureCode, ref string flc, int deviceId, bool automated)
        {
            var result = interrogator.DisableFeature(featureCode, ref flc, deviceId, automated);
            return result == 0
                ? ValidationResult.Success()
                : ValidationResult.Failure(string.Format(CultureInfo.InvariantCulture, "The radio refused to disable feature {0} ({1}).", featureCode, result));
        }

        /// <summary>
        /// A calibration tier's data needs fixing when the radio's calibration database is not the
        /// one the tier works in.
        /// </summary>
        public bool RequiresCalibrationFix(IRadioInfo radioInfo)
        {
            if (radioInfo == null || string.IsNullOrEmpty(radioInfo.ActualCalibrationDatabaseVersion))
            {
                return false;
            }
            if (!TierRepository.HasTier(radioInfo.CalTierType))
            {
                return false;
            }
            var calTier = TierRepository.GetTierInfo(radioInfo.CalTierType);
            return calTier.GetVersion(radioInfo.ActualCalibrationDatabaseVersion) == null;
        }

        /// <summary>
        /// Runs the pre-program validation of the configuration in radioDataFilePath against the
        /// radio described (its features included) without a radio attached.
        /// </summary>
        public bool PreProgramValidation(string radioDataFilePath, IRadioInfo radioInfo)
        {
            TierType fileTier = 0;
            string version = null;
            string error = string.Empty;
            bool password = false;
            if (!GetFileHeader(radioDataFilePath, ref fileTier, ref version, ref error, ref password, true))
            {
                Notify(error, NotifyStyle.Error);
                return false;
            }
            if (!RequestReadFile(radioDataFilePath, fileTier, version, string.Empty))
            {
                return false;
            }
            try
            {
                OverrideLastDecodedConfigData(radioInfo);
                var provider = tierInfo.CurrentVersion.Provider;
                var reader = new ConnectedRadioProvider(radioInfo.PartitionSet, provider, this);
                var parameters = new ProgrammingParameters(true, null) { ProviderForReading = provider, ProviderForProgramming = provider, NoRadioAttached = true };
                return PopulateFormFromProvider(parameters, reader, radioInfo);
            }
            finally
            {
                OverrideLastDecodedConfigData(null);
            }
        }

        public IEnumerable<IFeature> GetRequiredFeatures(IRadioInfo radioInfo)
        {
            return GetTier().Validator.GetRequiredFeatures(radioInfo);
        }

        /// <summary>
        /// Reads the item from the radio into provider; null when the radio could not be read.
        /// </summary>
        private IDbItem ReadItemFromProvider(int? partitionSet, IProvider provider, int itemId)
        {
            var item = provider.Items[itemId];
            return interrogator.ReadItem(partitionSet, provider, item) ? item : null;
        }

        /// <summary>
        /// Decodes the radio's data into a provider of the radio's version in tempInfo, read from
        /// the radio; performedDecoding is false when the version is unknown or the read failed.
        /// </summary>
        private void DecodeRadioDataHelper(IRadioInfo radioInfo, ref string radioVersion, string requestedVersion, ref IProvider tempProvider, ref bool performedDecoding, ITierInfo tempInfo)
        {
            var versionInfo = tempInfo.GetVersion(requestedVersion);
            if (versionInfo == null)
            {
                performedDecoding = false;
                return;
            }
            radioVersion = versionInfo.Version;
            tempProvider = DefaultLoader.CreateProvider(this, GetCurrentUICultureName(), tempInfo, radioVersion, true, null, null);
            if (tempProvider == null)
            {
                performedDecoding = false;
                return;
            }
            versionInfo.Provider = tempProvider;
            versionInfo.ProviderLoaded = true;
            performedDecoding = true;
        }

        /// <summary>
        /// Reads the whole radio into provider.
        /// </summary>
        private bool ReadProviderData(IProvider provider, bool resetAfterRead)
        {
            return interrogator.RequestReadRadio(provider, resetAfterRead);
        }

        internal IDbItem ReadItemFromRadio(int itemId, int? partitionSet, IDbPartition partition)
        {
            if (!partition.Items.Exists(itemId))
            {
                return null;
            }
            var item = partition.Items[itemId];
            if (!item.Derived && !interrogator.ReadItem(partitionSet, partition, item))
            {
                return null;
            }
            return ReadItem(itemId, partitionSet, partition);
        }

        internal bool? RecordsExistOnRadio(int itemId, int? partitionSet, IDbPartition partition)
        {
            return RecordsExist(itemId, partitionSet, partition);
        }

        #endregion

        #region Fields

        private IDbField GetField(string uiid)
        {
            IDbField field;
            if (tierInfo == null || !tierInfo.CurrentVersion.Provider.TryGetField(uiid, out field))
            {
                throw XPAExceptionFactory.CreateUiidNotFoundException(uiid);
            }
            return field;
        }

        public bool DoesFieldExist(string uiid)
        {
            return tierInfo != null && !CommonGlobals.IsNullOrEmptyOrUndefined(uiid) &&
                   tierInfo.CurrentVersion.Provider.DoesFieldExist(uiid);
        }

        /// <summary>
        /// The record's value in its vector type: a number or text; a list as the text a set takes
        /// (its elements joined with commas). A record the field does
        /// not have gives the field's default, as the data provider gives it: every field of a page
        /// can show it (and is not enabled for it).
        /// </summary>
        public object GetValueByUIID(string uiid, int recordNumber = 1)
        {
            var field = GetField(uiid);
            switch (field.VectorType)
            {
                case VType.Long:
                    return field.get_ValueLong(recordNumber);
                case VType.Double:
                    return field.get_ValueDouble(recordNumber);
                case VType.String:
                    return field.get_ValueString(recordNumber);
                default:
                    return field.ValueAsString(recordNumber);
            }
        }

        /// <summary>
        /// Writes value once the tier validates it; a rejected value leaves the field as it was
        /// (a record that does not exist throws with throwErrorWhenFailed; a value that cannot be
        /// converted, or one outside the field's limits, gives false with a message). A disabled
        /// field takes no value unless the disabled check is suppressed (as during a paste).
        /// </summary>
        public bool SetValueByUIID(string uiid, object value, int recordNumber = 1, bool needCommit = true, bool doEvents = true,
            bool throwErrorWhenFailed = false, bool isHex = false, bool preventLocalCopy = false, bool doStandardParenting = true)
        {
            var field = GetField(uiid);
            if (recordNumber < 1 || recordNumber > field.RecordCount)
            {
                if (throwErrorWhenFailed)
                {
                    throw new ArgumentOutOfRangeException("recordNumber", recordNumber, uiid);
                }
                return false;
            }

            object converted = null;
            bool refused = false;
            try
            {
                converted = ConvertToFieldValue(field, isHex && value is string ? Convert.ToInt64((string)value, 16) : value);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException)
            {
                refused = true;
            }
            // Refused as the loader refuses a stored value (TierUiLoader.ValidateField): a number
            // that is not one of the field's choices, or outside its limits.
            if (refused || (!field.Derived && (field.VectorType == VType.Long || field.VectorType == VType.Double) &&
                (string.IsNullOrEmpty(field.ComboIndex)
                    ? Convert.ToDouble(converted) < field.Min || Convert.ToDouble(converted) > field.Max
                    : !field.ComboIndexArray.Contains(Convert.ToString(converted, CultureInfo.InvariantCulture)))))
            {
                Notify(Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_, NotifyStyle.Warning, GetFieldLabel(uiid), field.Min, field.Max);
                return false;
            }

            var tier = GetTier();
            var oldValue = GetValueByUIID(uiid, recordNumber);
            // A value the tier refuses gives false whatever throwErrorWhenFailed says: the tier
            // has told the user why, and the callers (a paste, a page's field) go on from false.
            // The value held already (a field saved as it is) is no change for the tier to check.
            if (!Equals(oldValue, converted) && !validator.ValidatingByUIID(uiid, converted, recordNumber))
            {
                return false;
            }

            var provider = tierInfo.CurrentVersion.Provider;
            var updateUi = provider.UpdateUIOnFieldChange;
            provider.UpdateUIOnFieldChange = doEvents && updateUi;
            try
            {
                WriteFieldValue(field, recordNumber, converted);
            }
            finally
            {
                provider.UpdateUIOnFieldChange = updateUi;
            }

            if (doStandardParenting)
            {
                tier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                validator.RunSideEffects();
            }
            // The same value written again (a page's position, a field saved as it is) is no change.
            if (!Equals(oldValue, GetValueByUIID(uiid, recordNumber)))
            {
                tierInfo.TierHasPendingChanges = true;
            }
            if (doEvents)
            {
                RaiseFieldHasChanged(!field.IsDefaultValue(recordNumber));
            }
            return true;
        }

        public bool SetValueByUIIDWithoutValidation(string uiid, object value, int recordNumber, bool needCommit)
        {
            var field = GetField(uiid);
            WriteFieldValue(field, recordNumber, ConvertToFieldValue(field, value));
            tierInfo.TierHasPendingChanges = true;
            return true;
        }

        private static object ConvertToFieldValue(IDbField field, object value)
        {
            switch (field.VectorType)
            {
                case VType.Long:
                    return Convert.ToInt32(value, CultureInfo.InvariantCulture);
                case VType.Double:
                    return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                case VType.String:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
                case VType.NumList:
                    if (value is Types.Vector.VLong)
                    {
                        return value;
                    }
                    var longs = new Types.Vector.VLong();
                    longs.AddRange(Convert.ToString(value, CultureInfo.InvariantCulture)
                        .Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(v => int.Parse(v, CultureInfo.InvariantCulture)));
                    return longs;
                case VType.DoubleList:
                    if (value is Types.Vector.VDouble)
                    {
                        return value;
                    }
                    var doubles = new Types.Vector.VDouble();
                    doubles.AddRange(Convert.ToString(value, CultureInfo.InvariantCulture)
                        .Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(v => double.Parse(v, CultureInfo.InvariantCulture)));
                    return doubles;
                default:
                    return value;
            }
        }

        private static void WriteFieldValue(IDbField field, int recordNumber, object value)
        {
            switch (field.VectorType)
            {
                case VType.Long:
                    field.set_ValueLong(recordNumber, (int)value);
                    break;
                case VType.Double:
                    field.set_ValueDouble(recordNumber, (double)value);
                    break;
                case VType.NumList:
                    field.set_ValueNumList(recordNumber, (Types.Vector.VLong)value);
                    break;
                case VType.DoubleList:
                    field.set_ValueDblList(recordNumber, (Types.Vector.VDouble)value);
                    break;
                default:
                    field.set_ValueString(recordNumber, Convert.ToString(value, CultureInfo.InvariantCulture));
                    break;
            }
        }

        public int GetRecordCountByUIID(string uiid)
        {
            return GetField(uiid).RecordCount;
        }

        /// <summary>
        /// Whether the field can be edited: the tier decides, unless the check is suppressed. A
        /// record the field does not have is not edited (the tiers read the record they are asked
        /// about).
        /// </summary>
        public bool GetEnabledDisabledByUIID(string uiid, int recordNumber)
        {
            if (isDisabledCheckSuppressed)
            {
                return true;
            }
            if (DoesFieldExist(uiid) && (recordNumber < 1 || recordNumber > GetRecordCountByUIID(uiid)))
            {
                return false;
            }
            return GetTier().Validator.GetEnabledStatebyUIID(uiid, recordNumber);
        }

        public bool GetEnabledDisabledByTriggerId(string uiid, int recordNumber)
        {
            return GetTier().Validator.GetEnabledStatebyUIID(uiid, recordNumber);
        }

        public FieldRange GetRangeByUiid(string uiid, int recordNumber)
        {
            return GetTier().GetRangeByUiid(uiid, recordNumber);
        }

        public string GetNavLabelByUIID(string uiid)
        {
            string label = null;
            GetTier().UserInterface.GetNavLabelByUIID(uiid, ref label);
            return label;
        }

        public string GetTierLabelByUIID(string uiid)
        {
            return GetTier().UserInterface.GetLabelByUIID(uiid);
        }

        public short GetFactoryVisible(string uiid)
        {
            short factoryVisible = 0;
            GetTier().UserInterface.GetFactoryVisible(uiid, ref factoryVisible);
            return factoryVisible;
        }

        public bool GetCustVisInFact(string uiid)
        {
            bool visible = false;
            GetTier().UserInterface.GetCustVisInFact(uiid, ref visible);
            return visible;
        }

        public IEnumerable<string> GetInstructions(string instructionSetId)
        {
            var calValidator = GetTier().Validator as ICalTierValidator;
            return calValidator == null ? new string[0] : calValidator.GetInstructions(instructionSetId);
        }

        public IEnumerable<string> GetHiddenColumns(string gridId)
        {
            return GetTier().Validator.GetHiddenColumns(gridId);
        }

        public bool MoveRecordUpByGridId(string gridId, string uiid, int recordNumber)
        {
            return MoveRecord(uiid, () => GetTier().ProviderOwner.MoveRecordUpByGridId(gridId, recordNumber));
        }

        public bool MoveRecordDownByGridId(string gridId, string uiid, int recordNumber)
        {
            return MoveRecord(uiid, () => GetTier().ProviderOwner.MoveRecordDownByGridId(gridId, recordNumber));
        }

        private bool MoveRecord(string uiid, Func<bool> move)
        {
            if (!move())
            {
                return false;
            }
            tierInfo.TierHasPendingChanges = true;
            RefreshGridByUIID(uiid);
            RaiseFieldHasChanged(false);
            return true;
        }

        public void SortByUIID(string uiid, ref int recordNumber)
        {
            tierInfo.CurrentVersion.Provider.SortByUIID(uiid, ref recordNumber);
            tierInfo.TierHasPendingChanges = true;
            RefreshGridByUIID(uiid);
        }

        /// <summary>
        /// Shows the focused field's range, units and whether it can be reset to its default.
        /// </summary>
        public void GotFocus(string uiid, int recordNumber, bool enabled, bool hex)
        {
            if (!DoesFieldExist(uiid))
            {
                return;
            }
            var range = GetRangeByUiid(uiid, recordNumber);
            if (range != null)
            {
                range.HexOnUI = hex;
            }
            var field = GetField(uiid);
            var canReset = enabled && recordNumber >= 1 && recordNumber <= field.RecordCount && !field.IsDefaultValue(recordNumber);
            ShowFieldDetails.Fire(this, new FieldDetailsEventArgs(uiid, recordNumber, range, GetUnitsByUIID(uiid), canReset));
        }

        public void LostFocus(string uiid)
        {
            ClearRange.Fire(this, EventArgs.Empty);
        }

        public bool EnterFocusByUIID(string uiid, object value, int recordNumber)
        {
            return GetTier().Validator.EnterFocusByUIID(uiid, value, recordNumber);
        }

        public bool ExitFocusByUIID(string uiid, object value, int recordNumber)
        {
            return validator.ExitFocusByUIID(uiid, value, recordNumber);
        }

        public bool ExecuteTrigger(string triggerId, int recordNumber, params object[] arguments)
        {
            var result = GetTier().Validator.ExecuteByTriggerId(triggerId, recordNumber, arguments);
            validator.RunSideEffects();
            if (result)
            {
                tierInfo.TierHasPendingChanges = true;
            }
            return result;
        }

        public void BeginExecuteTrigger(string triggerId, int recordNumber, params object[] arguments)
        {
            StartImportThread(() =>
            {
                RaiseProcessingStart(triggerId);
                try
                {
                    ExecuteTrigger(triggerId, recordNumber, arguments);
                }
                finally
                {
                    RaiseProcessingEnd();
                }
            });
        }

        public bool PermissionToOpenFormByFormName(string userControlName, string formName)
        {
            return validator.PermissionToOpenFormByFormName(userControlName, formName);
        }

        public IEnumerable<ISetMappedValueResult> SetMappedValues(IEnumerable<MappedValue> values, bool setDisabledFields = false)
        {
            var writer = new MappedValueWriter(this, GetTier(), mappingMigrator,
                new Garteno.FleetData.FormFinder.FormFinder(TierRepository.SourceDatPath), TierRepository.FleetProManifestFile);
            var results = writer.SetMappedValues(values, setDisabledFields);
            Commit();
            return results;
        }

        /// <summary>
        /// Every field of the radio assembly partition with its records' values, as mapped values
        /// of record-specific mappings.
        /// </summary>
        public IEnumerable<MappedValue> GetRadioAssemblyPartitionValues()
        {
            var partition = tierInfo.CurrentVersion.Provider.RadioAssemblyPartition;
            if (partition == null)
            {
                return new MappedValue[0];
            }
            var values = new List<MappedValue>();
            foreach (var field in partition.Items.SelectMany(i => i.Fields).Where(f => !string.IsNullOrEmpty(f.UIID)))
            {
                for (int record = 1; record <= field.RecordCount; record++)
                {
                    values.Add(new MappedValue(field.ValueAsString(record), new[] { new FieldMapping { Uiid = field.UIID, RecordNumber = record } }));
                }
            }
            return values;
        }

        /// <summary>
        /// The definition of the fields with that UIID or field id in the tier's databaseVersion.
        /// </summary>
        public IEnumerable<FieldDefinition> GetFieldDefinitionsByUiidOrFieldId(string uiidOrFieldId, string databaseVersion)
        {
            var provider = GetVersionProvider(databaseVersion);
            return provider.Partitions.Cast<IDbPartition>().SelectMany(p => p.Items).SelectMany(i => i.Fields)
                .Where(f => f.UIID == uiidOrFieldId || f.FieldId == uiidOrFieldId || f.FieldName == uiidOrFieldId)
                .Select(f => new FieldDefinition
                {
                    Item = new ItemDefinition { Partition = PartitionOfItem(provider, f.ItemId), Item = f.ItemId },
                    FieldIndex = f.Index,
                }).ToArray();
        }

        /// <summary>
        /// The items of the tier's databaseVersion that the radio holds read-only.
        /// </summary>
        public IEnumerable<ItemDefinition> GetReadOnlyItemDefinitions(string databaseVersion)
        {
            var provider = GetVersionProvider(databaseVersion);
            return provider.Partitions.Cast<IDbPartition>()
                .SelectMany(p => p.Items.Where(i => i.Access == ItemAccessType.ReadOnly)
                    .Select(i => new ItemDefinition { Partition = p.DeviceType, Item = i.ItemId })).ToArray();
        }

        private static int PartitionOfItem(IProvider provider, int itemId)
        {
            var partition = provider.Partitions.Cast<IDbPartition>().FirstOrDefault(p => p.Items.Exists(itemId));
            return partition == null ? 0 : partition.DeviceType;
        }

        private IProvider GetVersionProvider(string databaseVersion)
        {
            var version = tierInfo.GetVersion(databaseVersion);
            if (version == null)
            {
                throw new UnsupportedDBVersionException(databaseVersion);
            }
            if (!version.ProviderLoaded && !LoadDefaults(tierInfo, version))
            {
                throw new UnsupportedDBVersionException(databaseVersion);
            }
            return version.Provider;
        }

        #endregion

        #region Paste and import

        /// <summary>
        /// One row of the export: the column's value, given as the combo text where the column
        /// has choices.
        /// </summary>
        private string ExportData(Dictionary<string, ComboImportHelper> helpers, string uiid, int recordNumber)
        {
            var value = Convert.ToString(GetValueByUIID(uiid, recordNumber), CultureInfo.InvariantCulture) ?? string.Empty;
            ComboImportHelper helper;
            if (helpers.TryGetValue(uiid, out helper))
            {
                value = helper.ToDisplayText(recordNumber, value);
            }
            return value.Contains("\t") ? "\"" + value + "\"" : value;
        }

        private DataImportExport GetPasteImportExport(string data)
        {
            var importExport = DataImportExport.Parse(data ?? string.Empty);
            if (importExport == null)
            {
                Notify(string.Format(Resources.PasteFailed__, Environment.NewLine, string.Empty), NotifyStyle.Error);
            }
            return importExport;
        }

        /// <summary>
        /// Maps each pasted heading (upper case) to the grid column of that label or UIID; a
        /// heading that matches none fails the paste. A read-only column's data is left out, as
        /// the user cannot change that column.
        /// </summary>
        private bool ImporterColumnMatchToTierColumns(IPasteColumn[] columns, Dictionary<string, IPasteColumn> columnMapping, DataImportExport importExport)
        {
            for (int i = 0; i < importExport.ColumnCount; i++)
            {
                var heading = importExport.GetColumnLabel(i).Trim();
                var column = columns.FirstOrDefault(c =>
                    string.Equals(c.Uiid, heading, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(GetFieldLabel(c.Uiid) + (c.IsHex ? Resources.HexSuffix : string.Empty), heading, StringComparison.OrdinalIgnoreCase));
                if (column == null)
                {
                    Notify(string.Format(Resources.PasteFailed__, Environment.NewLine, heading), NotifyStyle.Error);
                    return false;
                }
                if (column.ReadOnly)
                {
                    importExport.DeleteColumn(i--);
                    continue;
                }
                columnMapping[heading.ToUpperInvariant()] = column;
            }
            return columnMapping.Any();
        }

        /// <summary>
        /// Checks the grid can take the rows that match no record: a paste may not grow the grid
        /// past its maximum.
        /// </summary>
        private bool InsertRequiredRecords(IProvider provider, DataImportExport importExport, string uiid, string gridId, int[] connectedRecords, int[] pasteKeyIndices)
        {
            FieldLookup lookup;
            if (!provider.TryGetFieldLookup(uiid, out lookup))
            {
                return false;
            }
            var item = lookup.Partition.Items[lookup.Field.ItemId];
            // The rows no paste key matched go first to the selected records no key matched.
            var newRows = Math.Max(0, importExport.RowCount - pasteKeyIndices.Length - connectedRecords.Length);
            if (item.RecordCount + newRows > item.MaxRecords)
            {
                Notify(string.Format(Resources.PasteFailed__, Environment.NewLine, item.Description), NotifyStyle.Error);
                return false;
            }
            return true;
        }

        private IComboImportHelper GetComboImportHelper(string uiid)
        {
            return new ComboImportHelper(uiid, this, tierInfo.CurrentVersion.Provider);
        }

        /// <summary>
        /// Adds a record for a pasted row with the tier's add rules.
        /// </summary>
        private bool InsertRecordFormPaste(IProvider provider, string gridId, IDbItem dbItem, out int recordNumber)
        {
            recordNumber = 0;
            var uiid = dbItem.Fields.Select(f => f.UIID).FirstOrDefault(u => !string.IsNullOrEmpty(u));
            return uiid != null && AddRecordByUIID(uiid, gridId, ref recordNumber);
        }

        #endregion
    }
}
