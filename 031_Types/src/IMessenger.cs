/*
 * Declares one object through which providers and tiers, which both expose a Messenger, reach
 * shared services. These cover message suppression, build and tier flags, commit and rollback,
 * radio state, command sending, progress and processing notifications, UI refresh and field
 * updates, string encryption, trunking key checks, field labels and combos, and pasting imported
 * columns. Several calls bracket a span of work: EnableMessageSuppression pairs with
 * DisableMessageSuppression, and the progress bar and processing calls come as start, progress and
 * end groups. Many members take a uiid with a record number to address one field value in a grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Utilities;

namespace Types
{
    public interface IMessenger
    {
        void EnableMessageSuppression();
        /// <summary>
        /// DisableMessageSuppression returns a sequence of strings, whereas
        /// EnableMessageSuppression returns nothing.
        /// </summary>
        IEnumerable<string> DisableMessageSuppression();

        bool IsAlphaBuild { get; }
        bool IsBetaBuild { get; }
        bool FactoryMode { get; set; }

        bool IsProgTier();
        TierType TierType { get; }

        // ----------------- Tier transfer related -

        bool TierHasPendingChanges { get; }
        bool TierHasDefaults { get; }
        void ClearLastDecodedConfig();

        /// <summary>
        /// version defaults to an empty string in both Commit and Rollback, and only Commit also
        /// accepts tier info, which defaults to null.
        /// </summary>
        void Commit(string version="", ITierInfo tierInfo = null);
        void Rollback(string version="");

        void RequestLoadDefaults(string newLanguage = null);

        /// <summary>
        /// This ensures that the radio is kept active for the duration of the toDo action
        /// A boolean representing whether the radio transition was successful is passed
        /// to the delegate
        /// 
        /// A boolean representing the success of the entire operation is also returned
        /// </summary>
        /// <param name="toDo"></param>
        /// <returns></returns>
        bool RunOnRawData(Action<bool> toDo);

        RadioState RadioState { get; }

        T GetSetting<T>(string key);
        string GetCurrentUICultureName();
        bool IsSupportedCulture(string culture);

        NotifyResult Notify(string prompt, NotifyStyle style, params object[] parameters);

        void ShowTodoList(string message, IEnumerable<string> todoList, bool isInformation = false);

        void UpdateUIField(string uiid, int recordNumber, object value);
        void UpdateFleetProMappings(IEnumerable<StringPair> updates, bool reverse);
        
        void RaiseChangeToSpecificationsForm();
        void RaiseDisableUserEvents(bool status = true);

        /// <summary>
        /// forceChange defaults to false, so a plain call asks for the state change without forcing
        /// it; the bool result goes back to the caller.
        /// </summary>
        bool ChangeRadioState(RadioState state, bool forceChange = false);

        void EndCctmSlider(string queueName);

        IRadioInfo GetLastDecodedConfigData();

        bool MultipleCctmCommands(CctmCommandCollection cctmCommands);

        /// <summary>
        /// Only command is required: parameters and additionalErrorText default to empty strings,
        /// getCommandAfterInvalid to null and silent to true, and the reply comes back as a string
        /// array.
        /// </summary>
        string[] CctmCommand(int command, string parameters = "", string additionalErrorText = "",
                    Func<string> getCommandAfterInvalid = null, bool silent = true);

        void RefreshGridByUIID(string uiid);
        void RefreshCurrentForm();
        void RefreshUIField(string uiid);
        void UpdateNavigatorByGridId(string gridId);

        void CctmSliderCommand(string queueName, int command, string parameters);

        ReadFlcResponse ReadFlc(int featureCodeToRead, bool stayConnected = false);

        /// <summary>
        /// RaiseProgressBarStart sets a maximum and a title, RaiseProgressPing passes an increment
        /// that defaults to zero with optional item texts, and RaiseProgressBarEnd can be told to
        /// force the close.
        /// </summary>
        void RaiseProgressPing(int increment = 0, string itemName = "", string itemPercentage="");
        void RaiseProgressBarStart(int max, string progressTitle);
        void RaiseProgressBarEnd(bool forceClose = false);
        void RaiseProcessingStart(string title);
        void RaiseProcessingProgress(string message, int percent);
        void RaiseProcessingEnd();

        ITier CreateTier(TierType tierType);

        bool AddRecord(string uiid, string gridId);

        string UIVersion { get; }
        bool RaiseGetSelectedDevices(RadioOperation operation, IRadioInfo[] allDevices, bool[] checkState);
        bool RaiseShowValidationForm(string logMessage, bool hasError, bool hasWarning);
        /// <summary>
        /// key defaults to an empty string and antiTamper to false in both methods.
        /// </summary>
        string TEAEncryptString(string dataToEncrypt, string key = "", bool antiTamper = false);
        string TEADecryptString(string dataToDecrypt, string key = "", bool antiTamper = false);
        string EncryptAuthorisationChallenge(string plainTextChallenge);

        //Trunking Restrictions
        IEnumerable<string> GetTrunkedSystemIds(string wacnId);
        IEnumerable<string> GetTrunkedWacns();
        IEnumerable<int> GetValuesInRestrictedRange(string fieldId, string systemId, string wacnId);
        bool IsValidTrunkingKeyConnected(string systemId, string wacnId);
        bool IsValidTrunkingKeyConnected(string groupId);
        /// <summary>
        /// Key serial numbers are unsigned ints here and in the IEnumerable&lt;uint&gt; methods
        /// below, so C# will not convert the int sequences used elsewhere into them implicitly.
        /// </summary>
        uint GetKeySerialNumberBySystemIDAndWacn(string systemId, string wacnId);
        ValidationResult TryDecrementKeyCounts(IEnumerable<uint> serialNumbers);
        IEnumerable<KeyValuePair<string, int>> GetKeyNamesAndRemainingPrograms(IEnumerable<uint> serialNumbers);
        IEnumerable<KeyValuePair<string, int>> GetKeyNamesAndRemainingDays(IEnumerable<uint> serialNumbers);
        bool IsValueAllowedByTrunkingRestrictions(string fieldId, int value, string systemId, string wacnId);
        int GetTypeOfMatchingTrunkingKey(string systemId, string wacnId);
        /// <summary>
        /// IsValidTrunkingKeyConnected has three overloads: by system id and wacn id, by group id,
        /// and by system id and wacn id plus an int key type.
        /// </summary>
        bool IsValidTrunkingKeyConnected(string systemId, string wacnId, int keyType);

        string GetFieldLabel(string uiid);
        //for a grid
        string GetFieldLabel(string uiid, int recordNumber);

        string GetEnumValueByUiid(string uiid, int recordNumber);

        TierItemConfiguration GetTierItemConfigurationByItemId(IProvider provider, int itemId);

        bool RaiseConfirmDependentChanges(string question, IEnumerable<string> listOfChanges);
        bool DeleteRecord(string uiid, string gridId, int recordNumber);

        ComboItems GetComboItemsByUiid(string uiid, int recordNumber);

        bool ValidateAndSetValue(string uiid, object value, int recordNumber);

        // Data Migration stuff
        bool PasteDataToRecord(IProvider provider, int recordNumber, int pasteRecordIndex,
                                       IEnumerable<IColumnImportHelper> columnImportHelpers, string worksheetName, bool importingTransposed=false);

        /// <summary>
        /// The two PasteData overloads differ only in the int startIndex; both take a record count,
        /// the target grid id, a lookup grouping DataImportLookup entries by int key, a progress
        /// message format and the worksheet name.
        /// </summary>
        bool PasteData(IProvider provider, IEnumerable<IColumnImportHelper> columnImportHelpers,
                               int numberOfRecords, string gridId, ILookup<int, DataImportLookup> pasteKeyLookup, string progressMessageFormat, string worksheetName);

        bool PasteData(IProvider provider, IEnumerable<IColumnImportHelper> columnImportHelpers, int startIndex,
                               int numberOfRecords, string gridId, ILookup<int, DataImportLookup> pasteKeyLookup, string progressMessageFormat, string worksheetName);

        void ResetShowMessagesWhilePasting();
        string GetFeatureDescription(int featureCode);
        // Band Filtering
        object BandLimits { get; set; }

        IComboImportHelper BuildComboHelper(IProvider provider, string uiid);
        IComboImportHelper BuildComboHelper(IProvider provider, string uiid, int recordNumber, bool checkFixedComboKey);
    }
}
