using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Types;
using Types.Vector;

namespace DataProvider
{
    /// <summary>
    /// One item (table) of a partition: its fields in radio order and the records they share.
    /// BinData holds the item in the radio's packed form while it is read from or written to the
    /// radio or a file.
    /// </summary>
    [Serializable]
    public class DbItem : IDbItem
    {
        [NonSerialized]
        private IMessenger _messenger;

        [NonSerialized]
        internal DbPartition Partition;

        private readonly DbFieldCollection _fields;
        private readonly List<DbField> _orderedFields = new List<DbField>();
        private int _recordCount;
        private int _committedRecordCount;

        [NonSerialized]
        private TierItemConfiguration _tierConfiguration;

        public DbItem(IMessenger messenger)
        {
            _messenger = messenger;
            _fields = new DbFieldCollection(messenger);
            BinData = new BinaryDataBuffer();
            Description = string.Empty;
            FirmwareId = string.Empty;
        }

        #region Schema

        public int ItemId { get; set; }
        public string Description { get; internal set; }
        public string FirmwareId { get; internal set; }
        public int MaxRecords { get; set; }
        public int MinRecords { get; set; }
        public int InitialRecords { get; internal set; }
        public bool Derived { get; set; }
        public bool IsOverwritePaste { get; set; }
        public ItemAccessType Access { get; set; }

        public bool IsHeadPartition
        {
            get { return Partition != null && Partition.DeviceType == (int)DeviceType.Head; }
        }

        public IDbFieldCollection Fields
        {
            get { return _fields; }
        }

        public IDbField this[string key]
        {
            get { return _fields[key]; }
        }

        /// <summary>
        /// The fields in the order the radio packs them.
        /// </summary>
        internal IList<DbField> OrderedFields
        {
            get { return _orderedFields; }
        }

        public string CursorFieldUiid
        {
            get
            {
                var field = _orderedFields.FirstOrDefault(f => !f.Derived) ?? _orderedFields.FirstOrDefault();
                return field == null ? string.Empty : field.UIID;
            }
        }

        public TierItemConfiguration TierConfiguration
        {
            get
            {
                if (_tierConfiguration == null)
                {
                    _tierConfiguration = (_messenger != null && Partition != null && Partition.Provider != null
                        ? _messenger.GetTierItemConfigurationByItemId(Partition.Provider, ItemId)
                        : null) ?? new TierItemConfiguration();
                }
                return _tierConfiguration;
            }
        }

        internal void AddField(DbField field)
        {
            field.Parent = this;
            field.ItemId = ItemId;
            field.Messenger = _messenger;
            field.Index = (ushort)_orderedFields.Count;
            _orderedFields.Add(field);
            _fields.Add(field, field.FieldName);
            // A field added to an item that already holds records starts with its defaults.
            for (var record = field.RecordCount + 1; record <= _recordCount; record++)
            {
                field.AppendRecord(field.DefaultValueWithStep(record, false));
            }
        }

        internal bool UpdateUIOnFieldChange
        {
            get { return Partition != null && Partition.Provider != null && Partition.Provider.UpdateUIOnFieldChange; }
        }

        /// <summary>
        /// While the provider holds live user data, numeric values carry their step (see the
        /// transformer's tier loader), so new records take their defaults with the step applied.
        /// </summary>
        internal bool StepInValues
        {
            get { return Partition != null && Partition.Provider != null && Partition.Provider.DbState == DbState.User; }
        }

        #endregion

        #region Records

        public int RecordCount
        {
            get { return _recordCount; }
        }

        public IEnumerable<int> RecordNumbers
        {
            get { return Enumerable.Range(1, _recordCount); }
        }

        [field: NonSerialized]
        public event EventHandler<EventArgs> RecordCountChanged;

        private void OnRecordCountChanged()
        {
            var handler = RecordCountChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private bool IsRecord(int recordNumber)
        {
            return recordNumber >= 1 && recordNumber <= _recordCount;
        }

        /// <summary>
        /// Appends a record holding each field's default, without raising RecordCountChanged.
        /// </summary>
        private int AppendDefaultRecord(bool applyStep)
        {
            var record = _recordCount + 1;
            foreach (var field in _orderedFields)
            {
                field.AppendRecord(field.DefaultValueWithStep(record, applyStep));
            }
            _recordCount = record;
            return record;
        }

        internal void Commit()
        {
            foreach (var field in _orderedFields)
            {
                field.Commit();
            }
            _committedRecordCount = _recordCount;
        }

        public void Rollback()
        {
            foreach (var field in _orderedFields)
            {
                field.Rollback();
            }
            var changed = _recordCount != _committedRecordCount;
            _recordCount = _committedRecordCount;
            if (changed)
            {
                OnRecordCountChanged();
            }
        }

        public void RebuildItem(bool applyStep = true)
        {
            ClearRecords();
            for (var i = 0; i < InitialRecords; i++)
            {
                AppendDefaultRecord(applyStep && StepInValues);
            }
            OnRecordCountChanged();
        }

        public void ResizeItem(bool applyStep = true)
        {
            var changed = false;
            while (_recordCount < MinRecords)
            {
                AppendDefaultRecord(applyStep && StepInValues);
                changed = true;
            }
            while (MaxRecords > 0 && _recordCount > MaxRecords)
            {
                RemoveRecord(_recordCount);
                changed = true;
            }
            if (changed)
            {
                OnRecordCountChanged();
            }
        }

        private void ClearRecords()
        {
            foreach (var field in _orderedFields)
            {
                field.ClearRecords();
            }
            _recordCount = 0;
        }

        private void RemoveRecord(int recordNumber)
        {
            foreach (var field in _orderedFields)
            {
                field.RemoveRecordAt(recordNumber);
            }
            _recordCount--;
        }

        public void RefreshUI(int recordNumber)
        {
            foreach (var field in _orderedFields)
            {
                field.RefreshUI(recordNumber);
            }
        }

        public void ResetToDefault(int recordNumber, params string[] fieldNamesToIgnore)
        {
            var ignore = new HashSet<string>(fieldNamesToIgnore ?? new string[0], StringComparer.OrdinalIgnoreCase);
            foreach (var field in _orderedFields.Where(f => !ignore.Contains(f.FieldName)))
            {
                field.ResetToDefault(recordNumber);
            }
        }

        public bool MoveRecordUp(int recordNumber)
        {
            if (recordNumber <= 1 || recordNumber > _recordCount)
            {
                return false;
            }
            foreach (var field in _orderedFields)
            {
                field.Swap(recordNumber, recordNumber - 1);
            }
            return true;
        }

        public bool MoveRecordDown(int recordNumber)
        {
            if (recordNumber < 1 || recordNumber >= _recordCount)
            {
                return false;
            }
            foreach (var field in _orderedFields)
            {
                field.Swap(recordNumber, recordNumber + 1);
            }
            return true;
        }

        public void LoadTableDefaults(string[,] defaultsOutput, bool useRecordDefaultsAsInitialRecords)
        {
            if (useRecordDefaultsAsInitialRecords)
            {
                // The item is rebuilt with one record for each record default the fields give.
                var records = _orderedFields.Select(f => f.RecordDefaultArray.Length).DefaultIfEmpty(0).Max();
                ClearRecords();
                for (var i = 0; i < records; i++)
                {
                    AppendDefaultRecord(false);
                }
                OnRecordCountChanged();
            }
            if (defaultsOutput == null)
            {
                return;
            }
            for (var record = 0; record < defaultsOutput.GetLength(0); record++)
            {
                for (var column = 0; column < defaultsOutput.GetLength(1) && column < _orderedFields.Count; column++)
                {
                    defaultsOutput[record, column] = _orderedFields[column].get_DefaultRecordValue(record + 1);
                }
            }
        }

        private int _preparedRecordCount = -1;

        public void PrepareGetNewRecordNumber()
        {
            _preparedRecordCount = _recordCount;
        }

        public int GetNewRecordNumber(int calculatedRecordNumber)
        {
            // A new record goes where it was worked out to go, as long as that place is inside the
            // item as it stood when prepared, or just after its end.
            var count = _preparedRecordCount >= 0 ? _preparedRecordCount : _recordCount;
            _preparedRecordCount = -1;
            return calculatedRecordNumber >= 1 && calculatedRecordNumber <= count + 1 ? calculatedRecordNumber : count + 1;
        }

        public void InsertRecord(int recordNumber, bool generateValuesRequired = false)
        {
            if (recordNumber < 1 || recordNumber > _recordCount + 1)
            {
                throw new ArgumentOutOfRangeException("recordNumber");
            }
            foreach (var field in _orderedFields)
            {
                field.InsertRecordAt(recordNumber, field.DefaultValueWithStep(recordNumber, StepInValues));
            }
            _recordCount++;
            if (generateValuesRequired)
            {
                GenerateValues(recordNumber, false);
            }
            OnRecordCountChanged();
        }

        public int AddRecordWithoutDefaults()
        {
            foreach (var field in _orderedFields)
            {
                field.AppendRecord(null);
            }
            _recordCount++;
            OnRecordCountChanged();
            return _recordCount;
        }

        public int AddRecord()
        {
            return AddRecord(true, false);
        }

        public int AddRecord(bool generateValuesRequired, bool ignoreOtherRecords)
        {
            var record = AppendDefaultRecord(StepInValues);
            if (generateValuesRequired)
            {
                GenerateValues(record, ignoreOtherRecords);
            }
            OnRecordCountChanged();
            return record;
        }

        /// <summary>
        /// Gives the new record the ids and labels the tier configures for its fields.
        /// </summary>
        private void GenerateValues(int recordNumber, bool ignoreOtherRecords)
        {
            if (!TierConfiguration.RunGenerateValues)
            {
                return;
            }
            // Labels go last, so a label formatted from another field (a network's label from its id)
            // takes the record's new value, whatever the order of the fields.
            foreach (var field in _orderedFields.OrderBy(f => TierConfiguration.GetFieldConfiguration(f.FieldName).GenerateValue >= GenerateValueType.Format))
            {
                var configuration = TierConfiguration.GetFieldConfiguration(field.FieldName);
                switch (configuration.GenerateValue)
                {
                    case GenerateValueType.NextAvailable:
                        field.AssignIdIfRequired(recordNumber, null, ignoreOtherRecords);
                        break;
                    case GenerateValueType.RecordNumber:
                        field.SetRaw(recordNumber, recordNumber);
                        break;
                    case GenerateValueType.Format:
                    case GenerateValueType.FormatFieldBased:
                        field.AssignLabelIfRequired(recordNumber, this, ignoreOtherRecords);
                        break;
                }
            }
        }

        public bool DeleteRecord(int recordNumber)
        {
            if (!IsRecord(recordNumber))
            {
                return false;
            }
            RemoveRecord(recordNumber);
            OnRecordCountChanged();
            return true;
        }

        public bool DeleteRecords(IEnumerable<int> recordNumbers)
        {
            var records = recordNumbers.Where(IsRecord).Distinct().OrderByDescending(r => r).ToList();
            foreach (var record in records)
            {
                RemoveRecord(record);
            }
            if (records.Count > 0)
            {
                OnRecordCountChanged();
            }
            return records.Count > 0;
        }

        public bool InsertFrom(int sourceRecord, int destRecord, bool generateValuesRequired)
        {
            if (!IsRecord(sourceRecord) || destRecord < 1 || destRecord > _recordCount + 1)
            {
                return false;
            }
            var values = _orderedFields.Select(f => f.GetRaw(sourceRecord)).ToList();
            for (var i = 0; i < _orderedFields.Count; i++)
            {
                _orderedFields[i].InsertRecordAt(destRecord, values[i]);
            }
            _recordCount++;
            if (generateValuesRequired)
            {
                GenerateValues(destRecord, false);
            }
            OnRecordCountChanged();
            return true;
        }

        public void EmptyItem(bool rebuildIdTrackers = true)
        {
            var changed = _recordCount != 0;
            ClearRecords();
            if (rebuildIdTrackers)
            {
                InitialiseIdTrackerLists();
            }
            if (changed)
            {
                OnRecordCountChanged();
            }
        }

        internal void InitialiseIdTrackerLists()
        {
            foreach (var field in _orderedFields)
            {
                field.InitialiseIdTracker(Partition);
            }
        }

        #endregion

        #region Field based queries

        private DbField FieldOf(string fieldName)
        {
            var field = _fields[fieldName] as DbField;
            if (field == null || field.DataType == DataType.Invalid)
            {
                throw new ArgumentOutOfRangeException("fieldName", fieldName, string.Format(CultureInfo.InvariantCulture, "Item {0} has no field {1}.", ItemId, fieldName));
            }
            return field;
        }

        private int[] RecordsWhere(Func<int, bool> match)
        {
            return RecordNumbers.Where(match).ToArray();
        }

        public int CountMatchesLong(string fieldName, int value)
        {
            return FieldOf(fieldName).CountMatchesLong(value);
        }

        public int CountMatchesDouble(string fieldName, int value)
        {
            return FieldOf(fieldName).CountMatchesDouble(value);
        }

        public int CountMatchesString(string fieldName, string value)
        {
            return FieldOf(fieldName).CountMatchesString(value);
        }

        public bool FindMatchesLong(string fieldName, int value, ref int[] matches)
        {
            return FieldOf(fieldName).FindMatchesLong(value, ref matches);
        }

        public bool FindMatchesDouble(string fieldName, double value, ref int[] matches)
        {
            return FieldOf(fieldName).FindMatchesDouble(value, ref matches);
        }

        public bool FindMatchesString(string fieldName, string value, ref int[] matches)
        {
            return FieldOf(fieldName).FindMatchesString(value, ref matches);
        }

        public void UpdateRecordsLong(string fieldName, int[] recordNumbers, int value)
        {
            var field = FieldOf(fieldName);
            foreach (var record in recordNumbers.Where(IsRecord)) field.set_ValueLong(record, value);
        }

        public void UpdateRecordsDouble(string fieldName, int[] recordNumbers, double value)
        {
            var field = FieldOf(fieldName);
            foreach (var record in recordNumbers.Where(IsRecord)) field.set_ValueDouble(record, value);
        }

        public void UpdateRecordsString(string fieldName, int[] recordNumbers, string value)
        {
            var field = FieldOf(fieldName);
            foreach (var record in recordNumbers.Where(IsRecord)) field.set_ValueString(record, value);
        }

        public void ChangeFieldValues(string parentFieldId, int parentId, string childFieldId, int oldValue, int newValue)
        {
            var parent = FieldOf(parentFieldId);
            var child = FieldOf(childFieldId);
            foreach (var record in RecordsWhere(r => parent.get_ValueLong(r) == parentId && child.get_ValueLong(r) == oldValue))
            {
                child.set_ValueLong(record, newValue);
            }
        }

        public object[] GetValuesAtRecNums(int[] recordNumbers, string resultField)
        {
            var field = FieldOf(resultField);
            return recordNumbers.Select(r => IsRecord(r) ? field.GetRaw(r) : field.DefaultValue).ToArray();
        }

        public object[,] GetValuesAtRecNums(int[] recordNumbers, string[] resultFields)
        {
            var values = new object[recordNumbers.Length, resultFields.Length];
            for (var c = 0; c < resultFields.Length; c++)
            {
                var column = GetValuesAtRecNums(recordNumbers, resultFields[c]);
                for (var r = 0; r < recordNumbers.Length; r++)
                {
                    values[r, c] = column[r];
                }
            }
            return values;
        }

        public bool GetValuesAtRecNumsByFilterLong(string filterFieldName, int filterValue, bool reverseFilter, int[] recordNumbers, ref object[] values, string resultField)
        {
            var filter = FieldOf(filterFieldName);
            var result = FieldOf(resultField);
            values = recordNumbers.Where(r => IsRecord(r) && ((filter.get_ValueLong(r) == filterValue) != reverseFilter))
                                  .Select(r => result.GetRaw(r)).ToArray();
            return values.Length > 0;
        }

        public bool GetMatchingValuesListLong(string fieldName, int[] values, ref int[] matches)
        {
            var field = FieldOf(fieldName);
            matches = RecordsWhere(r => values.Contains(field.get_ValueLong(r)));
            return matches.Length > 0;
        }

        public bool GetMatchingValuesListDouble(string fieldName, double[] values, ref int[] matches)
        {
            var field = FieldOf(fieldName);
            matches = RecordsWhere(r => values.Contains(field.get_ValueDouble(r)));
            return matches.Length > 0;
        }

        public bool GetMatchingValuesListString(string fieldName, string[] values, ref int[] matches)
        {
            var field = FieldOf(fieldName);
            matches = RecordsWhere(r => values.Contains(field.get_ValueString(r)));
            return matches.Length > 0;
        }

        public int FindRecNumOfId(string fieldName, int id, VectorBase vectorBase)
        {
            var record = FieldOf(fieldName).FindLong(id);
            if (record == -1)
            {
                return -1;
            }
            return vectorBase == VectorBase.Zero ? record - 1 : record;
        }

        public bool GetMatchingRecordsRangeLong(string fieldName, int min, int max, ref int[] matches)
        {
            return FieldOf(fieldName).FindMatchesRangeLong(min, max, ref matches);
        }

        public bool GetMatchingRecordsRangeDouble(string fieldName, double min, double max, ref int[] matches)
        {
            return FieldOf(fieldName).FindMatchesRangeDouble(min, max, ref matches);
        }

        private bool RecordMatches(int record, string[] fields, object[] values, bool ignoreCase)
        {
            for (var i = 0; i < fields.Length; i++)
            {
                var field = FieldOf(fields[i]);
                var actual = field.GetRaw(record);
                var wanted = field.ConvertValueToRequiredType(values[i]);
                if (ignoreCase && actual is string)
                {
                    if (!string.Equals((string)actual, (string)wanted, StringComparison.OrdinalIgnoreCase)) return false;
                }
                else if (DbField.FormatValue(actual) != DbField.FormatValue(wanted))
                {
                    return false;
                }
            }
            return true;
        }

        private int FindMatch(string[] fields, object[] values, MatchType matchType, bool ignoreCase)
        {
            var matches = RecordsWhere(r => RecordMatches(r, fields, values, ignoreCase));
            switch (matchType)
            {
                case MatchType.Last:
                    return matches.Length > 0 ? matches[matches.Length - 1] : -1;
                case MatchType.First:
                    return matches.Length > 0 ? matches[0] : -1;
                default:
                    // A unique match needs exactly one record.
                    return matches.Length == 1 ? matches[0] : -1;
            }
        }

        public int FindMatch(string[] fields, object[] values, MatchType matchType)
        {
            return FindMatch(fields, values, matchType, false);
        }

        public int FindMatch(string field, object value, MatchType matchType)
        {
            return FindMatch(new[] { field }, new[] { value }, matchType, false);
        }

        public int[] FindMatches(string[] fields, object[] values)
        {
            return RecordsWhere(r => RecordMatches(r, fields, values, false));
        }

        public bool FindMatches(string[] fields, object[] values, ref int[] matches)
        {
            matches = FindMatches(fields, values);
            return matches.Length > 0;
        }

        public int FindMatchIgnoreCase(string[] fields, object[] values, MatchType matchType)
        {
            return FindMatch(fields, values, matchType, true);
        }

        public int FindMatchIgnoreCase(string field, object value, MatchType matchType)
        {
            return FindMatch(new[] { field }, new[] { value }, matchType, true);
        }

        public int FindMatchBinary(string[] fields, object[] values)
        {
            // A search through every record finds the same record a bisection would on sorted
            // records, and the right one on unsorted records too.
            return FindMatch(fields, values, MatchType.First, false);
        }

        public int FindMatchBinary(string field, object value, MatchType matchType)
        {
            return FindMatch(new[] { field }, new[] { value }, matchType, false);
        }

        #endregion

        #region Sorting

        public int SortValuesByField(params string[] fieldIds)
        {
            return SortValuesByField(fieldIds.Select(f => (IDbField)FieldOf(f)).ToArray());
        }

        public int SortValuesByField(params IDbField[] fields)
        {
            var cursor = 1;
            SortRecords(fields, fields.Select(f => 0).ToArray(), false, ref cursor);
            return cursor;
        }

        public int SortValuesByFieldUsingEnumText(params IDbField[] fields)
        {
            var cursor = 1;
            SortRecords(fields, fields.Select(f => 0).ToArray(), true, ref cursor);
            return cursor;
        }

        public void SortValuesByField(IDbField[] fields, ref int cursorPos, bool useEnumText = false)
        {
            SortRecords(fields, fields.Select(f => 0).ToArray(), useEnumText, ref cursorPos);
        }

        public void SortFieldsByCriteria(IDbField[] fields, int[] comparerCriteria, bool useEnumText = false)
        {
            var cursor = 1;
            SortRecords(fields, comparerCriteria, useEnumText, ref cursor);
        }

        /// <summary>
        /// Reorders the records by the given fields in turn (a negative criterion sorts that field
        /// descending); the order of records with equal keys is kept. cursorPos follows the record
        /// it pointed at.
        /// </summary>
        private void SortRecords(IDbField[] fields, int[] criteria, bool useEnumText, ref int cursorPos)
        {
            if (_recordCount < 2)
            {
                return;
            }
            var order = RecordNumbers.ToList();
            var keys = fields.Select(f => (DbField)(f is DbField && ((DbField)f).Parent == this ? f : FieldOf(f.FieldName))).ToList();
            order.Sort((a, b) =>
            {
                for (var i = 0; i < keys.Count; i++)
                {
                    var result = CompareValues(keys[i], a, b, useEnumText);
                    if (criteria != null && i < criteria.Length && criteria[i] < 0)
                    {
                        result = -result;
                    }
                    if (result != 0) return result;
                }
                return a.CompareTo(b);
            });
            foreach (var field in _orderedFields)
            {
                var values = order.Select(r => field.GetRaw(r)).ToList();
                for (var i = 0; i < values.Count; i++)
                {
                    field.SetRaw(i + 1, values[i]);
                }
            }
            var newPosition = order.IndexOf(cursorPos);
            if (newPosition >= 0)
            {
                cursorPos = newPosition + 1;
            }
        }

        private static int CompareValues(DbField field, int a, int b, bool useEnumText)
        {
            switch (field.VectorType)
            {
                case VType.Long:
                    if (useEnumText)
                    {
                        return StringComparer.CurrentCulture.Compare(field.GetEnumString(field.get_ValueLong(a)), field.GetEnumString(field.get_ValueLong(b)));
                    }
                    return field.get_ValueLong(a).CompareTo(field.get_ValueLong(b));
                case VType.Double:
                    return field.get_ValueDouble(a).CompareTo(field.get_ValueDouble(b));
                case VType.String:
                    return new NaturalSortComparer().Compare(field.get_ValueString(a), field.get_ValueString(b));
                default:
                    return StringComparer.Ordinal.Compare(field.ValueAsString(a), field.ValueAsString(b));
            }
        }

        #endregion

        #region Copying

        /// <summary>
        /// Finds the destination field for a source field; with a difference the destination name
        /// may carry it as a suffix or prefix, or the source name may carry it.
        /// </summary>
        private static DbField MatchingField(DbItem destination, DbField source, string difference)
        {
            var candidates = new List<string> { source.FieldName };
            if (!string.IsNullOrEmpty(difference))
            {
                candidates.Add(source.FieldName + difference);
                candidates.Add(difference + source.FieldName);
                candidates.Add(source.FieldName.Replace(difference, string.Empty));
            }
            foreach (var name in candidates.Where(n => n.Length > 0))
            {
                if (destination.Fields.Exists(name))
                {
                    return destination.Fields[name] as DbField;
                }
            }
            return null;
        }

        private void CopyRecordValues(int sourceRecord, DbItem destination, int destRecord, string difference, IEnumerable<string> fieldsToIgnore, bool nonDefaultsOnly)
        {
            var ignore = new HashSet<string>(fieldsToIgnore ?? new string[0], StringComparer.OrdinalIgnoreCase);
            foreach (var field in _orderedFields)
            {
                if (ignore.Contains(field.FieldName) || (nonDefaultsOnly && field.IsDefaultValue(sourceRecord)))
                {
                    continue;
                }
                var target = MatchingField(destination, field, difference);
                if (target != null && target.DataType != DataType.Invalid)
                {
                    target.SetRaw(destRecord, field.GetRaw(sourceRecord));
                }
            }
        }

        private static DbItem Destination(IDbItem destinationItem)
        {
            var destination = destinationItem as DbItem;
            if (destination == null)
            {
                throw new ArgumentException("The destination is not an item of this database.", "destinationItem");
            }
            return destination;
        }

        private void CopyRecords(DbItem destination, IEnumerable<int> sourceRecords, string difference)
        {
            var added = false;
            foreach (var record in sourceRecords.ToList())
            {
                var destRecord = destination.AppendDefaultRecord(false);
                CopyRecordValues(record, destination, destRecord, difference, null, false);
                added = true;
            }
            if (added)
            {
                destination.OnRecordCountChanged();
            }
        }

        public void CopyToItem(IDbItem destinationItem)
        {
            CopyToItem(destinationItem, null);
        }

        public void CopyToItem(IDbItem destinationItem, string difference)
        {
            CopyRecords(Destination(destinationItem), RecordNumbers, difference);
        }

        public void CopyToItemOverwrite(IDbItem destinationItem)
        {
            var destination = Destination(destinationItem);
            // The destination takes the source's record count; fields the source lacks keep their
            // values in the records both hold.
            var changed = destination._recordCount != _recordCount;
            while (destination._recordCount < _recordCount)
            {
                destination.AppendDefaultRecord(false);
            }
            while (destination._recordCount > _recordCount)
            {
                destination.RemoveRecord(destination._recordCount);
            }
            foreach (var record in RecordNumbers)
            {
                CopyRecordValues(record, destination, record, null, null, false);
            }
            if (changed)
            {
                destination.OnRecordCountChanged();
            }
        }

        public void CopyNonDefaultsToItem(IDbItem destinationItem)
        {
            var destination = Destination(destinationItem);
            var changed = false;
            while (destination._recordCount < _recordCount)
            {
                destination.AppendDefaultRecord(false);
                changed = true;
            }
            foreach (var record in RecordNumbers)
            {
                CopyRecordValues(record, destination, record, null, null, true);
            }
            if (changed)
            {
                destination.OnRecordCountChanged();
            }
        }

        public void CopyRecordNonDefaultsToItem(IDbItem destinationItem, int sourceRecord, int destRecord)
        {
            var destination = Destination(destinationItem);
            destination.EnsureRecord(destRecord);
            CopyRecordValues(sourceRecord, destination, destRecord, null, null, true);
        }

        private void EnsureRecord(int recordNumber)
        {
            var changed = false;
            while (_recordCount < recordNumber)
            {
                AppendDefaultRecord(false);
                changed = true;
            }
            if (changed)
            {
                OnRecordCountChanged();
            }
        }

        public void CopyRecordsToItem(IDbItem destinationItem, params int[] sourceRecords)
        {
            CopyRecords(Destination(destinationItem), sourceRecords.Where(IsRecord), null);
        }

        public void CopyRecordToItem(int sourceRecord, IDbItem destinationItem, int destRecord)
        {
            CopyRecordToItem(sourceRecord, destinationItem, destRecord, null);
        }

        public void CopyRecordToItem(int sourceRecord, IDbItem destinationItem, int destRecord, IEnumerable<string> fieldsToIgnore)
        {
            var destination = Destination(destinationItem);
            destination.EnsureRecord(destRecord);
            CopyRecordValues(sourceRecord, destination, destRecord, null, fieldsToIgnore, false);
        }

        public void CopyToItemByFilterLong(IDbItem destinationItem, string fieldName, int value)
        {
            CopyToItemByFilterLong(destinationItem, fieldName, value, null);
        }

        public void CopyToItemByFilterLong(IDbItem destinationItem, string fieldName, int value, string difference)
        {
            var field = FieldOf(fieldName);
            CopyRecords(Destination(destinationItem), RecordsWhere(r => field.get_ValueLong(r) == value), difference);
        }

        public void CopyToItemByFilterDouble(IDbItem destinationItem, string fieldName, double value)
        {
            var field = FieldOf(fieldName);
            CopyRecords(Destination(destinationItem), RecordsWhere(r => field.get_ValueDouble(r) == value), null);
        }

        public void CopyToItemByFilterString(IDbItem destinationItem, string fieldName, string value)
        {
            var field = FieldOf(fieldName);
            CopyRecords(Destination(destinationItem), RecordsWhere(r => field.get_ValueString(r) == value), null);
        }

        public bool CopyToItemByFilter(IDbItem destinationItem, string[] fields, object[] values)
        {
            return CopyToItemByFilter(destinationItem, fields, values, null);
        }

        public bool CopyToItemByFilter(IDbItem destinationItem, string[] fields, object[] values, string difference)
        {
            var records = FindMatches(fields, values);
            CopyRecords(Destination(destinationItem), records, difference);
            return records.Length > 0;
        }

        public void EmptyItemByFilterLong(string fieldName, int value, bool rebuildIdTrackers = true)
        {
            var field = FieldOf(fieldName);
            DeleteRecords(RecordsWhere(r => field.get_ValueLong(r) == value));
            if (rebuildIdTrackers) InitialiseIdTrackerLists();
        }

        public void EmptyItemByFilterDouble(string fieldName, double value, bool rebuildIdTrackers = true)
        {
            var field = FieldOf(fieldName);
            DeleteRecords(RecordsWhere(r => field.get_ValueDouble(r) == value));
            if (rebuildIdTrackers) InitialiseIdTrackerLists();
        }

        public void EmptyItemByFilterString(string fieldName, string value, bool rebuildIdTrackers = true)
        {
            var field = FieldOf(fieldName);
            DeleteRecords(RecordsWhere(r => field.get_ValueString(r) == value));
            if (rebuildIdTrackers) InitialiseIdTrackerLists();
        }

        public bool EmptyItemByFilter(string[] fields, object[] values)
        {
            return DeleteRecords(FindMatches(fields, values));
        }

        #endregion

        #region Packed form

        /// <summary>
        /// Set while BinData holds data read from the radio or a file that has not been decoded
        /// into the records yet.
        /// </summary>
        public bool PendingDecode { get; set; }

        public BinaryDataBuffer BinData { get; private set; }

        /// <summary>
        /// The most bits one record takes when packed.
        /// </summary>
        public int RecordLength()
        {
            return _orderedFields.Sum(f => f.MaxBits);
        }

        /// <summary>
        /// Packs every record into BinData, ready to be sent in packets from its start.
        /// </summary>
        public void SetDataToBuffer()
        {
            BinData.Reset();
            BinData.Length = (RecordLength() * _recordCount + 7) / 8 + 1;
            BinData.CursorPos = 0;
            foreach (var record in RecordNumbers)
            {
                foreach (var field in _orderedFields)
                {
                    field.WriteRecord(BinData, record);
                }
            }
            BinData.FinishWriting();
            BinData.Trim();
            BinData.CursorPos = 0;
        }

        /// <summary>
        /// Decodes the given number of records from the start of BinData, replacing the item's
        /// records. Data that ends early gives fewer records.
        /// </summary>
        public void GetDataFromBuffer(int recordCount)
        {
            ClearRecords();
            BinData.CursorPos = 0;
            try
            {
                for (var i = 0; i < recordCount && BinData.CursorPos < BinData.Length && !BinData.EndOfStream; i++)
                {
                    var record = AppendDefaultRecord(false);
                    foreach (var field in _orderedFields)
                    {
                        field.ReadRecord(BinData, record);
                    }
                }
            }
            catch (System.IO.EndOfStreamException)
            {
                // The last record was cut short; it keeps the defaults of the fields it lacked.
            }
            catch (NullReferenceException)
            {
                // Nothing was buffered.
            }
            PendingDecode = false;
            OnRecordCountChanged();
        }

        /// <summary>
        /// Decodes a single field read from the radio (see the field read command) into the given
        /// record, adding records up to it if needed.
        /// </summary>
        public void GetDataFromBuffer(int recordNumber, DbField field)
        {
            EnsureRecord(recordNumber);
            BinData.CursorPos = 0;
            field.ReadRecord(BinData, recordNumber);
            PendingDecode = false;
        }

        #endregion
    }
}
