using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Utilities;
using Types;

namespace Tests
{
    /// <summary>
    /// The host side the data provider talks to: records what it is told, answers questions No
    /// unless told otherwise, and has no key to answer a radio's challenge with.
    /// </summary>
    internal class TestMessenger : IMessenger
    {
        public readonly List<string> Notifications = new List<string>();
        public NotifyResult Answer = NotifyResult.No;
        public TierType TierType { get; set; } = TierType.TM8200;

        public NotifyResult Notify(string prompt, NotifyStyle style, params object[] parameters)
        {
            Notifications.Add(parameters != null && parameters.Length > 0 ? prompt + " " + string.Join(" ", parameters) : prompt);
            return Answer;
        }

        public string EncryptAuthorisationChallenge(string plainTextChallenge) => string.Empty;
        public bool RaiseGetSelectedDevices(RadioOperation operation, IRadioInfo[] allDevices, bool[] checkState) => false;
        public T GetSetting<T>(string key) => default(T);
        public TierItemConfiguration GetTierItemConfigurationByItemId(IProvider provider, int itemId) => null;
        public string GetFieldLabel(string uiid) => uiid;
        public string GetFieldLabel(string uiid, int recordNumber) => uiid;
        public void RaiseProgressPing(int increment = 0, string itemName = "", string itemPercentage = "") { }
        public void RaiseProgressBarStart(int max, string progressTitle) { }
        public void RaiseProgressBarEnd(bool forceClose = false) { }
        public void RaiseProcessingStart(string title) { }
        public void RaiseProcessingProgress(string message, int percent) { }
        public void RaiseProcessingEnd() { }
        public void UpdateUIField(string uiid, int recordNumber, object value) { }

        public void EnableMessageSuppression() { }
        public IEnumerable<string> DisableMessageSuppression() => Enumerable.Empty<string>();
        public bool IsAlphaBuild => false;
        public bool IsBetaBuild => false;
        public bool FactoryMode { get; set; }
        public bool IsProgTier() => true;
        public bool TierHasPendingChanges => false;
        public bool TierHasDefaults => false;
        public void ClearLastDecodedConfig() { }
        public void Commit(string version = "", ITierInfo tierInfo = null) { }
        public void Rollback(string version = "") { }
        public void RequestLoadDefaults(string newLanguage = null) { }
        public bool RunOnRawData(Action<bool> toDo) { toDo(true); return true; }
        public RadioState RadioState => RadioState.Normal;
        public string GetCurrentUICultureName() => "en-US";
        public bool IsSupportedCulture(string culture) => true;
        public void ShowTodoList(string message, IEnumerable<string> todoList, bool isInformation = false) { }
        public void UpdateFleetProMappings(IEnumerable<StringPair> updates, bool reverse) { }
        public void RaiseChangeToSpecificationsForm() { }
        public void RaiseDisableUserEvents(bool status = true) { }
        public bool ChangeRadioState(RadioState state, bool forceChange = false) => false;
        public void EndCctmSlider(string queueName) { }
        public IRadioInfo GetLastDecodedConfigData() => null;
        public bool MultipleCctmCommands(CctmCommandCollection cctmCommands) => false;
        public string[] CctmCommand(int command, string parameters = "", string additionalErrorText = "", Func<string> getCommandAfterInvalid = null, bool silent = true) => null;
        public void RefreshGridByUIID(string uiid) { }
        public void RefreshCurrentForm() { }
        public void RefreshUIField(string uiid) { }
        public void UpdateNavigatorByGridId(string gridId) { }
        public void CctmSliderCommand(string queueName, int command, string parameters) { }
        public ReadFlcResponse ReadFlc(int featureCodeToRead, bool stayConnected = false) => null;
        public ITier CreateTier(TierType tierType) => null;
        public bool AddRecord(string uiid, string gridId) => false;
        public string UIVersion => "1";
        public bool RaiseShowValidationForm(string logMessage, bool hasError, bool hasWarning) => false;
        public string TEAEncryptString(string dataToEncrypt, string key = "", bool antiTamper = false) => null;
        public string TEADecryptString(string dataToDecrypt, string key = "", bool antiTamper = false) => null;
        public IEnumerable<string> GetTrunkedSystemIds(string wacnId) => Enumerable.Empty<string>();
        public IEnumerable<string> GetTrunkedWacns() => Enumerable.Empty<string>();
        public IEnumerable<int> GetValuesInRestrictedRange(string fieldId, string systemId, string wacnId) => Enumerable.Empty<int>();
        public bool IsValidTrunkingKeyConnected(string systemId, string wacnId) => false;
        public bool IsValidTrunkingKeyConnected(string groupId) => false;
        public uint GetKeySerialNumberBySystemIDAndWacn(string systemId, string wacnId) => 0;
        public ValidationResult TryDecrementKeyCounts(IEnumerable<uint> serialNumbers) => null;
        public IEnumerable<KeyValuePair<string, int>> GetKeyNamesAndRemainingPrograms(IEnumerable<uint> serialNumbers) => Enumerable.Empty<KeyValuePair<string, int>>();
        public IEnumerable<KeyValuePair<string, int>> GetKeyNamesAndRemainingDays(IEnumerable<uint> serialNumbers) => Enumerable.Empty<KeyValuePair<string, int>>();
        public bool IsValueAllowedByTrunkingRestrictions(string fieldId, int value, string systemId, string wacnId) => false;
        public int GetTypeOfMatchingTrunkingKey(string systemId, string wacnId) => 0;
        public bool IsValidTrunkingKeyConnected(string systemId, string wacnId, int keyType) => false;
        public string GetEnumValueByUiid(string uiid, int recordNumber) => null;
        public bool RaiseConfirmDependentChanges(string question, IEnumerable<string> listOfChanges) => false;
        public bool DeleteRecord(string uiid, string gridId, int recordNumber) => false;
        public ComboItems GetComboItemsByUiid(string uiid, int recordNumber) => null;
        public bool ValidateAndSetValue(string uiid, object value, int recordNumber) => false;
        public bool PasteDataToRecord(IProvider provider, int recordNumber, int pasteRecordIndex, IEnumerable<IColumnImportHelper> columnImportHelpers, string worksheetName, bool importingTransposed = false) => false;
        public bool PasteData(IProvider provider, IEnumerable<IColumnImportHelper> columnImportHelpers, int numberOfRecords, string gridId, ILookup<int, DataImportLookup> pasteKeyLookup, string progressMessageFormat, string worksheetName) => false;
        public bool PasteData(IProvider provider, IEnumerable<IColumnImportHelper> columnImportHelpers, int startIndex, int numberOfRecords, string gridId, ILookup<int, DataImportLookup> pasteKeyLookup, string progressMessageFormat, string worksheetName) => false;
        public void ResetShowMessagesWhilePasting() { }
        public string GetFeatureDescription(int featureCode) => featureCode.ToString();
        public object BandLimits { get; set; }
        public IComboImportHelper BuildComboHelper(IProvider provider, string uiid) => null;
        public IComboImportHelper BuildComboHelper(IProvider provider, string uiid, int recordNumber, bool checkFixedComboKey) => null;
    }
}
