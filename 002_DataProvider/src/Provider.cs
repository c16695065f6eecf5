using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Garteno.Utilities;
using Garteno.VoiceAnnunciation;
using Types;
using XpaCore;

namespace DataProvider
{
    /// <summary>
    /// The configuration database of one tier version: its partitions, read from the tier's data
    /// file (ReadSchema), filled with defaults or a configuration file (ReadFile), saved
    /// (SaveFile), and its voice announcements. Changes are kept apart until Commit, and Rollback
    /// returns to the last commit.
    /// </summary>
    public partial class Provider : IProvider
    {
        private const int SPECS_ITEM = 34;
        private const int ANNUNCIATION_ITEM = 239;
        private const string SERIAL_NUMBER_FIELD = "SerialNumber";

        private readonly bool _createMissingFields;
        private readonly IMessenger _messenger;
        private readonly DbPartitionCollection _partitions;
        private readonly HashSet<int> _schemaRequiredFeatures = new HashSet<int>();
        private IAnnunciationManager _annunciationManager;
        private int _partitionCursor = -1;
        private string _preReadRadioLanguage;

        public Provider(bool createMissingFields, IMessenger messenger)
        {
            _createMissingFields = createMissingFields;
            _messenger = messenger;
            _partitions = new DbPartitionCollection(this);
            ProgIODefinitions = new ProgrammableIODefinitions();
            UpdateUIOnFieldChange = true;
            DbState = DbState.DefaultData;
            Version = string.Empty;
            RadioLanguage = string.Empty;
            DatabaseSchemaHash = string.Empty;
        }

        #region Properties

        public IMessenger Messenger
        {
            get { return _messenger; }
        }

        public IDbPartitionCollection Partitions
        {
            get { return _partitions; }
        }

        public ProgrammableIODefinitions ProgIODefinitions { get; private set; }

        public string DatabaseSchemaHash { get; private set; }

        /// <summary>
        /// The schema name the data file gives.
        /// </summary>
        public string SchemaName { get; private set; }

        public TierType TierType { get; set; }

        public string TierKey
        {
            get { return TierType.ToTierName(); }
        }

        public string Version { get; set; }

        public string RadioLanguage { get; set; }

        public DbState DbState { get; set; }

        public bool UpdateUIOnFieldChange { get; set; }

        public ITierSupport TierSupport { get; set; }

        public IDataSchemaPartition TorsoSchema { get; set; }
        public IDataSchemaPartition HeadSchema { get; set; }
        public IDataSchemaPartition RadioAssemblySchema { get; set; }
        public IDataSchemaPartition CalibrationSchema { get; set; }

        /// <summary>
        /// The feature codes the tier's schema needs the radio to hold.
        /// </summary>
        public IEnumerable<int> SchemaRequiredFeatures
        {
            get { return _schemaRequiredFeatures; }
        }

        public void ResetSchemaRequiredFeatures()
        {
            _schemaRequiredFeatures.Clear();
        }

        public void AddSchemaRequiredFeature(int featureCode)
        {
            _schemaRequiredFeatures.Add(featureCode);
        }

        #endregion

        #region Partitions

        public IDbPartition TorsoPartition
        {
            get { return _partitions[(int)DeviceType.Torso, PartitionNumber.TorsoMainDb]; }
        }

        public IDbPartition HeadPartition
        {
            get
            {
                return _partitions[(int)DeviceType.Head, PartitionNumber.ControlHeadDb]
                    ?? _partitions[(int)DeviceType.Torso, PartitionNumber.TorsoHeadDb];
            }
        }

        public IDbPartition RadioAssemblyPartition
        {
            get { return _partitions[(int)DeviceType.Torso, PartitionNumber.TorsoAssemblyDb]; }
        }

        public IDbPartition CalibrationPartition
        {
            get { return _partitions[(int)DeviceType.Torso, PartitionNumber.Calibration]; }
        }

        private IDbPartition Current
        {
            get { return _partitions.CurrentPartition; }
        }

        public PartitionNumber Partition
        {
            get { return Current == null ? PartitionNumber.Undefined : Current.PartitionNumber; }
        }

        public IDbItemCollection Items
        {
            get { return Current == null ? new DbItemCollection(_createMissingFields, _messenger) : Current.Items; }
        }

        public bool SetCurrentPartition(int deviceType, PartitionNumber partition)
        {
            var found = _partitions[deviceType, partition];
            if (found == null)
            {
                return false;
            }
            _partitions.CurrentPartition = found;
            return true;
        }

        public bool SetCurrentPartition(IDbPartition partition)
        {
            if (partition == null || !_partitions.Contains(partition))
            {
                return false;
            }
            _partitions.CurrentPartition = partition;
            return true;
        }

        public string GetCurrentPartitionVersion()
        {
            var partition = Current as DbPartition;
            return partition == null ? string.Empty : partition.GetVersion();
        }

        public bool FirstPartition()
        {
            _partitionCursor = -1;
            return NextPartition();
        }

        public bool NextPartition()
        {
            _partitionCursor++;
            var partition = _partitions.ElementAtOrDefault(_partitionCursor);
            if (partition == null)
            {
                return false;
            }
            _partitions.CurrentPartition = partition;
            return true;
        }

        #endregion

        #region Fields

        public IDbField get_Field(string id)
        {
            IDbField field;
            if (TryGetField(id, out field))
            {
                return field;
            }
            return Current == null ? null : Current.get_Field(id);
        }

        public bool TryGetField(string id, out IDbField field)
        {
            FieldLookup lookup;
            var found = TryGetFieldLookup(id, out lookup);
            field = lookup.Field;
            return found;
        }

        /// <summary>
        /// Looks in the current partition first, then in the others in turn.
        /// </summary>
        public bool TryGetFieldLookup(string id, out FieldLookup fieldLookup)
        {
            fieldLookup = new FieldLookup();
            if (CommonGlobals.IsNullOrEmptyOrUndefined(id))
            {
                return false;
            }
            foreach (var partition in new[] { Current }.Concat(_partitions.Where(p => p != Current)).Where(p => p != null))
            {
                if (partition.Items.DoesFieldExist(id))
                {
                    var field = partition.get_Field(id);
                    if (field != null && field.DataType != DataType.Invalid)
                    {
                        fieldLookup.Field = field;
                        fieldLookup.Partition = partition;
                        return true;
                    }
                }
            }
            return false;
        }

        public bool DoesFieldExist(string fieldId)
        {
            return _partitions.Any(p => p.Items.DoesFieldExist(fieldId));
        }

        public bool? RecordsExist(int item)
        {
            return Current == null ? null : Current.RecordsExist(item);
        }

        private IDbPartition PartitionOfUiid(string uiid)
        {
            FieldLookup lookup;
            if (!TryGetFieldLookup(uiid, out lookup))
            {
                throw XPAExceptionFactory.CreateUiidNotFoundException(uiid);
            }
            return lookup.Partition;
        }

        public bool CopyRecordByUIID(string uiid, int sourceRecordNumber, int destRecordNumber)
        {
            return PartitionOfUiid(uiid).CopyRecordByUIID(uiid, sourceRecordNumber, destRecordNumber);
        }

        public object GetDefaultValueByUIID(string uiid)
        {
            return PartitionOfUiid(uiid).GetDefaultValueByUIID(uiid);
        }

        public FieldRange GetRangeByUiid(string uiid)
        {
            return PartitionOfUiid(uiid).GetRangeByUiid(uiid);
        }

        public string GetItemNameByItemNumber(int itemId)
        {
            return Current == null ? string.Empty : Current.GetItemNameByItemNumber(itemId);
        }

        public void SortByUIID(string uiid, ref int cursorPos)
        {
            PartitionOfUiid(uiid).SortByUIID(uiid, ref cursorPos);
        }

        public void SortByCriteria(string uiid, int[] criteria)
        {
            PartitionOfUiid(uiid).SortByCriteria(uiid, criteria);
        }

        public string GetUIValidationByUIID(string uiid)
        {
            return PartitionOfUiid(uiid).GetUIValidationByUIID(uiid);
        }

        private IDbField SerialNumberField
        {
            get
            {
                var torso = TorsoPartition;
                if (torso == null || !torso.Items.Exists(SPECS_ITEM) || !torso.Items[SPECS_ITEM].Fields.Exists(SERIAL_NUMBER_FIELD))
                {
                    return null;
                }
                return torso.Items[SPECS_ITEM].Fields[SERIAL_NUMBER_FIELD];
            }
        }

        public string SerialNumberUiid
        {
            get
            {
                var field = SerialNumberField;
                return field == null ? string.Empty : field.UIID;
            }
        }

        public int SerialNumber
        {
            get
            {
                var field = SerialNumberField;
                return field == null ? 0 : field.get_ValueLong(1);
            }
            set
            {
                var field = SerialNumberField;
                if (field != null && field.RecordCount > 0)
                {
                    field.set_ValueLong(1, value);
                }
            }
        }

        #endregion

        #region Copy, commit and rollback

        public IEnumerable<string> CopyToProvider(IProvider destination, bool copyDerived = true, Action<IDbItem> processInvalidRecordCount = null)
        {
            var lines = new List<string>();
            foreach (var partition in _partitions)
            {
                var target = destination.Partitions[partition.DeviceType, partition.PartitionNumber];
                if (target == null)
                {
                    continue;
                }
                lines.AddRange(partition.CopyToProvider(target, copyDerived, processInvalidRecordCount));
            }
            var other = destination as Provider;
            if (other != null && _annunciationManager != null && other.AnnunciationItem != null)
            {
                other._annunciationManager = new AnnunciationManager(other.AnnunciationItem, null, _annunciationManager);
            }
            return lines;
        }

        public void Rollback()
        {
            foreach (var partition in _partitions)
            {
                partition.Rollback();
            }
            if (_annunciationManager != null)
            {
                _annunciationManager.Rollback();
            }
        }

        public void Commit()
        {
            foreach (var partition in _partitions)
            {
                partition.Commit();
            }
            if (_annunciationManager != null)
            {
                _annunciationManager.Commit();
            }
        }

        public void InitialiseIdTrackerLists()
        {
            foreach (var partition in _partitions)
            {
                partition.InitialiseIdTrackerLists();
            }
        }

        public void RunWithUIUpdate(Action toDo)
        {
            RunWithUIUpdate(true, toDo);
        }

        public void RunWithoutUIUpdate(Action toDo)
        {
            RunWithUIUpdate(false, toDo);
        }

        private void RunWithUIUpdate(bool update, Action toDo)
        {
            var saved = UpdateUIOnFieldChange;
            try
            {
                UpdateUIOnFieldChange = update;
                toDo();
            }
            finally
            {
                UpdateUIOnFieldChange = saved;
            }
        }

        #endregion

        #region Radio language

        public void HandleRadioLanguagePreReadData(string language)
        {
            _preReadRadioLanguage = RadioLanguage;
            if (!string.IsNullOrEmpty(language))
            {
                RadioLanguage = language;
            }
        }

        /// <summary>
        /// Strings read as a language's defaults are put back to the defaults of the radio language
        /// now in use.
        /// </summary>
        public void HandleRadioLanguagePostReadData()
        {
            foreach (var field in AllFields())
            {
                field.ResetCachedTranslationsIfDefault();
            }
            _preReadRadioLanguage = null;
        }

        internal IEnumerable<DbField> AllFields()
        {
            return _partitions.Cast<DbPartition>().SelectMany(p => p.DbItems).SelectMany(i => i.OrderedFields);
        }

        #endregion

        #region Voice announcements

        /// <summary>
        /// The item of the announcements the radio should hold (slot number and header of each).
        /// </summary>
        internal IDbItem AnnunciationItem
        {
            get
            {
                var torso = TorsoPartition;
                return torso != null && torso.Items.Exists(ANNUNCIATION_ITEM) ? torso.Items[ANNUNCIATION_ITEM] : null;
            }
        }

        private IAnnunciationManager AnnunciationManager
        {
            get
            {
                if (_annunciationManager == null && AnnunciationItem != null)
                {
                    _annunciationManager = new AnnunciationManager(AnnunciationItem, null);
                }
                return _annunciationManager;
            }
        }

        public void InitialiseAnnunciationManager(string fileName)
        {
            _annunciationManager = AnnunciationItem == null ? null : new AnnunciationManager(AnnunciationItem, fileName);
        }

        public ValidationResult<int> AddAnnunciation(string path)
        {
            if (AnnunciationManager == null)
            {
                return ValidationResult<int>.Failure(TerminalSupportSoftwareResources.Properties.Resources.AudioFiles_DataInconsistent);
            }
            return AnnunciationManager.AddAnnunciation(AnnunciationItem, path);
        }

        public void RemoveAnnunciation(int slotId)
        {
            if (AnnunciationManager != null)
            {
                AnnunciationManager.RemoveAnnunciation(AnnunciationItem, slotId);
            }
        }

        public void PlayAnnunciation(int slotId)
        {
            if (AnnunciationManager != null)
            {
                AnnunciationManager.PlayAnnunciation(slotId);
            }
        }

        public bool AnnunciationExists(int slotId)
        {
            return AnnunciationManager != null && AnnunciationManager.AnnunciationExists(slotId);
        }

        public IEnumerable<ISlotData> GetAnnunciationsToLoad(IEnumerable<ISlotData> radioSlotData)
        {
            if (AnnunciationManager == null)
            {
                return Enumerable.Empty<ISlotData>();
            }
            // An announcement the configuration wants but no stored file holds comes back as null.
            return AnnunciationManager.GetAnnunciationsToLoad(radioSlotData, AnnunciationItem)
                .Select(a => a == null ? null : (ISlotData)new SlotData(a.SlotId, a.WaveFile.Data))
                .ToList();
        }

        public IEnumerable<int> GetSlotNumbers()
        {
            return AnnunciationManager == null ? Enumerable.Empty<int>() : AnnunciationManager.GetSlotNumbers(AnnunciationItem).ToList();
        }

        public string GetAnnunciationFileName(int slotNumber)
        {
            // A slot number that holds no audio (set as a number, not from a file) names no file.
            return AnnunciationManager == null || !GetSlotNumbers().Contains(slotNumber) ? string.Empty : AnnunciationManager.GetFileName(AnnunciationItem, slotNumber);
        }

        public bool ProcessReadAnnunciations(IEnumerable<ISlotData> input)
        {
            if (AnnunciationManager == null)
            {
                return false;
            }
            try
            {
                AnnunciationManager.AddAnnunciations(AnnunciationItem, input);
                return true;
            }
            catch (FormatException e)
            {
                _messenger.Notify(e.Message, NotifyStyle.Error);
                return false;
            }
            catch (ArgumentException e)
            {
                _messenger.Notify(e.Message, NotifyStyle.Error);
                return false;
            }
        }

        public void RemoveUnusedAnnunciations()
        {
            if (AnnunciationManager != null)
            {
                AnnunciationManager.RemoveUnusedAnnunciations(AnnunciationItem);
            }
        }

        public bool TryCreateGartenoHeader(ISlotData slotData, out object header)
        {
            header = null;
            return AnnunciationManager != null && AnnunciationManager.TryCreateGartenoHeader(slotData, out header);
        }

        #endregion

        #region Database viewer

        public void ShowDatabaseForm(object parentForm, ICalBandLimits calBandLimits, ref bool cancel, ref bool reopen)
        {
            using (var form = new DatabaseForm(this, calBandLimits))
            {
                var owner = parentForm as IWin32Window;
                var result = owner != null ? form.ShowDialog(owner) : form.ShowDialog();
                cancel = result != DialogResult.OK;
                reopen = form.ReopenAfterClose;
            }
        }

        #endregion

        public void Dispose()
        {
            _annunciationManager = null;
            TorsoSchema = null;
            HeadSchema = null;
            RadioAssemblySchema = null;
            CalibrationSchema = null;
        }
    }
}
