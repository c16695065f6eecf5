using System;
using System.Collections.Generic;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using Garteno.XpaPublicInterface.Mappings;
using Transformer.Events;
using Types;
using IRadioInfo = Types.IRadioInfo;

namespace Transformer
{
    /// <summary>
    /// The engine's contract with its hosts (the command-line facade, the main program and the
    /// web API): the current tier and its data, files, the radio, fields by UIID, and the events
    /// through which the engine asks its host for settings, answers and display. It is also the
    /// messenger the data layer and the tiers talk to.
    /// </summary>
    public interface ITransformer : IMessenger, IDisposable
    {
        #region Events

        event EventHandler<EventArgs<int>> BaudRateChanged;
        event EventHandler<ProgressEventArgs> ProgressBarStart;
        event EventHandler<EventArgs<bool>> ProgressBarEnd;
        event EventHandler<ProgressEventArgs> ProgressPing;
        event EventHandler<EventArgs<IEnumerable<IRadioInfo>>> ReportRadioInfo;
        event EventHandler<IdEventArgs> RequestRefreshGridByUiid;
        event EventHandler<IdEventArgs> RequestUpdateNavigatorByGridId;
        event EventHandler<EventArgs> RequestRefreshCurrentForm;
        event EventHandler<EventArgs> ChangeToSpecificationsForm;
        event EventHandler<EventArgs<bool>> DisableUserEvents;
        event EventHandler<ProcessingProgressEventArgs> ProcessingStart;
        event EventHandler<ProcessingProgressEventArgs> ProcessingProgress;
        event EventHandler<EventArgs> ProcessingEnd;
        event EventHandler<GetSelectedDevicesEventArgs> GetSelectedDevices;
        event EventHandler<ValidationFormEventArgs> ShowValidationForm;
        event EventHandler<ConfirmDependentChangesEventArgs> ConfirmDependentChanges;
        event EventHandler<FleetProAutoAddTerminalEventArgs> RequestAutoAddTerminalMode;

        /// <summary>
        /// Asks the host for text the user types (a password or a radio's security key).
        /// </summary>
        event EventHandler<InputRequiredEventArgs> RequestInput;

        /// <summary>
        /// Asks the host for a setting: Data holds the setting's name and the host writes its value
        /// back into Data.
        /// </summary>
        event EventHandler<EventArgs<object>> RequestSetting;

        /// <summary>
        /// A dialog of the engine itself (a confirmation, a notice) for the host to show.
        /// </summary>
        event EventHandler<UserNotificationEventArgs> GeneralDialog;

        /// <summary>
        /// A message for the user from the data layer or a tier.
        /// </summary>
        event EventHandler<UserNotificationEventArgs> NotifyUser;

        event EventHandler<TodoEventArgs> TodoList;
        event EventHandler<ChangeTierEventArgs> ChangeToTier;
        event EventHandler<LastActionEventArgs> LastAction;
        event EventHandler<EventArgs<RadioOperationType>> LastOperatedSerialNumber;
        event EventHandler<EventArgs> HideMaskedButton;
        event EventHandler<EventArgs> MouseHourglass;
        event EventHandler<EventArgs> MouseDefault;
        event EventHandler<EventArgs<bool>> FieldHasChanged;
        event EventHandler<EventArgs> ClearRange;
        event EventHandler<FormTreeItemEventArgs> EnableDisableFormItem;
        event EventHandler<FieldDetailsEventArgs> ShowFieldDetails;
        event EventHandler<IdEventArgs> RequestUpdateUIFieldByUiid;
        event EventHandler<IdEventArgs> RequestRefreshUIFieldByUiid;
        event EventHandler<EventArgs> PasteFinished;

        #endregion

        #region Settings and state

        /// <summary>
        /// Reads the radio settings (port, baud rate, RAP reset) and the key file folder again
        /// from the host.
        /// </summary>
        void RefreshSettings();

        /// <summary>
        /// Factory mode follows the factory key (or the IDE); overrideToOff leaves it unchanged in
        /// the IDE.
        /// </summary>
        void RequestSetToFactoryMode(bool overrideToOff = false);

        short FactoryLevel { get; }

        bool UncontrolledRadioAccess { get; set; }

        bool UpdateUIOnFieldChange { get; set; }

        ITierRepository TierRepository { get; }

        string TierVersion { get; }

        string TierName { get; }

        string TierDescription { get; }

        string TierDataFile { get; }

        bool TierHasChanges { get; set; }

        string TierCurrentForm { get; set; }

        string CalibrationParametersVersion { get; }

        int CurrentRadioSerialNumber { get; }

        string SerialNumberUiidForCurrentTier { get; }

        IFleetPro FleetPro { get; }

        ISfeProcessor SfeProcessor { get; }

        IEnumerable<string> SupportedDataFileExtensions { get; }

        string CurrentDataFileExtension { get; }

        bool IsSupportedDataFileExtension(string extension);

        BrandingType GetBranding();

        IEnumerable<string> GetDBVersionPathForTier();

        IEnumerable<FormCategory> GetFormCategories();

        FormsCollection GetFormList();

        IEnumerable<SoftwareFeatureEnabler> GetSoftwareFeatures(bool includeDescriptions = false);

        void RaiseMouseHourglass();

        void RaiseMouseDefault();

        void RaiseFieldHasChanged(bool canReset);

        void SetUIMayRevalidate();

        bool AllDataIsSaved();

        #endregion

        #region Tiers

        /// <summary>
        /// Makes tierType the current tier, creating and loading it if needed. Throws
        /// TierNotRecognisedException for a tier the installation does not hold.
        /// </summary>
        /// <param name="transferringToTier">The current data is being carried into the new tier,
        /// so the host must not roll it back.</param>
        /// <param name="forceChange">Raise the change even when tierType is already current.</param>
        /// <param name="checkForUnsavedChanges">Ask the user first when the tier has unsaved
        /// changes.</param>
        bool RequestTierChange(TierType tierType, bool transferringToTier = false, bool forceChange = true, bool checkForUnsavedChanges = false);

        /// <summary>
        /// Copies the current configuration into tierType's and makes it current.
        /// </summary>
        bool TransferToTier(TierType tierType);

        #endregion

        #region Files

        /// <summary>
        /// Reads a configuration file's header: its tier, database version and whether it is
        /// password protected. On failure errorMessage says why.
        /// </summary>
        bool GetFileHeader(string fileName, ref TierType tierType, ref string dbVersion, ref string errorMessage, ref bool passwordProtected, bool ignoreFleetPro);

        bool RequestReadFile(string fileName, TierType tierType, string dbVersion, string password);

        /// <summary>
        /// Saves the current tier to fileName at version (empty: the current one). With
        /// generateFleetFiles, fileName is a folder that gets one file for each radio of the fleet
        /// spreadsheet; standalone then leaves the fleet data out of them.
        /// </summary>
        bool SaveFile(string fileName, string comment, string version, string password, bool generateFleetFiles, bool standalone);

        /// <summary>
        /// Validates the configuration and writes it as the RPI commands that would program it.
        /// </summary>
        bool ValidateAndSaveAsRpiCommands(string fileName, string dbVersion, bool assumeAllSfes);

        bool ConvertBlobFile(string blobFile, out string standardFile);

        /// <summary>
        /// Writes the configuration of the current tier as JSON, for the named group and system.
        /// </summary>
        void ExportConfigAsJson(string filePath, string groupName, string systemInfo);

        void RequestLoadDefaults(string newLanguage = null);

        #endregion

        #region Radio

        IEnumerable<IRadioInfo> InterrogateRadio(bool resetAfterRead, RadioOperation operation);

        bool RequestReadRadio(bool resetRadioAfterRead = true, bool isReadFlc = false);

        bool RequestProgramRadio(DataProvider.ProgrammingParameters programmingParameters);

        /// <summary>
        /// Reads the radio's error logs and clears them; null or empty when it could not.
        /// </summary>
        string RequestReadAndClearErrorLogs(bool resetAfterRead);

        /// <summary>
        /// Reads only the radio's tier and band and loads that tier's defaults.
        /// </summary>
        bool ReadRadioTierAndBand(bool resetAfterRead);

        /// <summary>
        /// Reads the radio and saves what was read at the radio's own database version.
        /// </summary>
        bool ReadRadioAndSaveAtRadioVersion(bool resetAfterRead, string filePath);

        void ResetRadio(bool forceReset);

        void CancelAsyncCmd();

        string GetFrequencyBandName();

        ReadFlcResponse ReadFlc(bool resetAfterRead);

        /// <summary>
        /// Sends a feature licence code to the radio of that serial number (0: the radio
        /// attached); deviceId gives the device that took it.
        /// </summary>
        ValidationResult EnableFeature(string flc, int serialNumber, ref int deviceId, bool resetAfterEnable, bool skipReadConfig);

        /// <summary>
        /// Disables a feature on the device; flc gives the code the radio answers with.
        /// </summary>
        ValidationResult DisableFeature(int featureCode, ref string flc, int deviceId, bool automated);

        bool RequiresCalibrationFix(IRadioInfo radioInfo);

        void OverrideLastDecodedConfigData(IRadioInfo radioInfo);

        bool PreProgramValidation(string radioDataFilePath, IRadioInfo radioInfo);

        IEnumerable<IFeature> GetRequiredFeatures(IRadioInfo radioInfo);

        #endregion

        #region Fields

        bool DoesFieldExist(string uiid);

        object GetValueByUIID(string uiid, int recordNumber = 1);

        /// <summary>
        /// Validates value and writes it, not committed: Save, leaving the page or a sub-form's OK
        /// commits it, and Revert rolls it back until then (needCommit is not used); doEvents updates the
        /// host's display; throwErrorWhenFailed throws ArgumentOutOfRangeException for a record
        /// that does not exist (a value that cannot be converted, is outside the field's limits or
        /// that the tier refuses gives false); isHex takes a text value as hexadecimal; preventLocalCopy writes
        /// the value as given, without the tier's display transform; doStandardParenting runs the field's dependent changes.
        /// </summary>
        bool SetValueByUIID(string uiid, object value, int recordNumber = 1, bool needCommit = true, bool doEvents = true,
            bool throwErrorWhenFailed = false, bool isHex = false, bool preventLocalCopy = false, bool doStandardParenting = true);

        bool SetValueByUIIDWithoutValidation(string uiid, object value, int recordNumber, bool needCommit);

        int GetRecordCountByUIID(string uiid);

        bool GetEnabledDisabledByUIID(string uiid, int recordNumber);

        bool GetEnabledDisabledByTriggerId(string uiid, int recordNumber);

        FieldRange GetRangeByUiid(string uiid, int recordNumber);

        int GetHelpIdByUIID(string uiid, int recordNumber);

        int GetUIWidthByUIID(string uiid, int recordNumber);

        string GetUIValidationByUIID(string uiid);

        string GetUnitsByUIID(string uiid);

        string GetNavLabelByUIID(string uiid);

        string GetTierLabelByUIID(string uiid);

        short GetFactoryVisible(string uiid);

        bool GetCustVisInFact(string uiid);

        string GetItemDescription(string uiid);
        string GetItemDescription(Garteno.DataSchema.dsdbm_items_main itemNumber);

        string GetParameterForConnectedRadio(string table, string parameter);

        IEnumerable<string> GetInstructions(string instructionSetId);

        IEnumerable<string> GetHiddenColumns(string gridId);

        bool AddRecordByUIID(string uiid, string gridId, ref int recordNumber);

        bool InsertRecordByUIID(string uiid, string gridId, ref int recordNumber);

        bool RepeatRecordByUIID(string uiid, string gridId, ref int recordNumber);

        bool DeleteRecordsByUIID(string uiid, string gridId, IEnumerable<int> recordNumbers);

        bool MoveRecordUpByGridId(string gridId, string uiid, int recordNumber);

        bool MoveRecordDownByGridId(string gridId, string uiid, int recordNumber);

        void SortByUIID(string uiid, ref int recordNumber);

        void GotFocus(string uiid, int recordNumber, bool enabled, bool hex);

        void LostFocus(string uiid);

        bool EnterFocusByUIID(string uiid, object value, int recordNumber);

        bool ExitFocusByUIID(string uiid, object value, int recordNumber);

        bool ExecuteTrigger(string triggerId, int recordNumber, params object[] arguments);

        void BeginExecuteTrigger(string triggerId, int recordNumber, params object[] arguments);

        bool FormValidationByFormName(string userControlName, FormValidationType type);

        bool PermissionToOpenFormByFormName(string userControlName, string formName);

        void FormsMenuEnabled();

        IEnumerable<ISetMappedValueResult> SetMappedValues(IEnumerable<MappedValue> values, bool setDisabledFields = false);

        IEnumerable<MappedValue> GetRadioAssemblyPartitionValues();

        IEnumerable<FieldDefinition> GetFieldDefinitionsByUiidOrFieldId(string uiidOrFieldId, string databaseVersion);

        IEnumerable<ItemDefinition> GetReadOnlyItemDefinitions(string databaseVersion);

        string ExportRecords(IEnumerable<IPasteColumn> columns, IEnumerable<int> selectedRecords);

        void BeginImportRecordByPaste(string gridId, IEnumerable<IPasteColumn> columns, string data, IEnumerable<int> selectedRecords, Action callback);

        bool GetArrayValues(string uiidList, System.Data.DataRow values, ref List<List<bool>> enabledStates, bool[] enableByCell, int recordNumber);

        bool GetArrayValues(string uiidList, System.Data.DataTable values, ref List<List<bool>> enabledStates, bool[] enableByCell, int recordNumber);

        bool GetEnabledDisabledByGridId(string gridId);

        int GetRecordNumberByMatch(int itemId, string[] fields, object[] values);

        bool SwapRecords(int itemId, int firstRecord, int secondRecord);

        bool ImportFrom(string fileName, TierType destinationType, string dbVersion);

        bool HaveDuplicateKeysBeenDetected();

        bool IsLockedOutTrunkingKeyAttached();

        bool IsExpiredTrunkingKeyAttached();

        /// <summary>
        /// Opens the database view of the current tier's data, with parentForm as its owner.
        /// </summary>
        void RequestDatabaseForm(object parentForm);

        /// <summary>
        /// Writes the current tier's quick reference card for the device (a DeviceId) as a PDF.
        /// </summary>
        bool GenerateQuickRefCard(string fileName, int deviceId);

        bool ResetToDefaultByUIID(string uiid, int recordNumber);

        /// <summary>
        /// Each menu label id (as text) with its default menu string in the UI's language.
        /// </summary>
        IDictionary<string, string> GetMenuLookupForUICulture();

        bool HideMenu(Garteno.DataSchema.dsdbm_items_head menuItem, int record);

        /// <summary>
        /// The trunking keys connected; the hidden KeyMemo column is what the two methods below
        /// take to name a key.
        /// </summary>
        System.Data.DataTable GetConnectedTrunkingKeysInformation();

        System.Data.DataTable GetTrunkingKeyRestrictions(object memo, string uiid);

        System.Data.DataTable GetTrunkingKeySystemIdentitiesTable(object memo);

        #endregion
    }
}
