/*
 * Declares an item that holds numbered records of named fields. Its members report and bound the
 * record count and reach fields by key. They add, insert, move, delete, sort, search, copy and
 * empty records, and the item raises RecordCountChanged. Record numbers travel as int, as int
 * arrays or as IEnumerable<int>. Many filter, count and match calls come in Long, Double and
 * String variants keyed by a field name, and many copy calls take another IDbItem as the
 * destination. The find and match methods return a single index, return an array, or fill a ref
 * int[] and return a bool.
 */
using System.Collections.Generic;
using System;
using Types.Vector;

namespace Types
{
    public interface IDbItem
    {
        int RecordCount { get; }
        IEnumerable<int> RecordNumbers { get; }
        /// <summary>
        /// MaxRecords and MinRecords can be set by callers, while InitialRecords and RecordCount
        /// are read-only here; LoadTableDefaults is the only member whose parameters mention
        /// initial records.
        /// </summary>
        int MaxRecords { get; set; }
        int MinRecords { get; set; }
        int InitialRecords { get; }
        int ItemId { get; set; }
        bool IsHeadPartition { get; }
        string Description { get; }
        bool Derived { get; set; }
        bool IsOverwritePaste { get; set; }
        ItemAccessType Access { get; set; }
        TierItemConfiguration TierConfiguration { get; }

        string CursorFieldUiid { get; }

        /// <summary>
        /// defaultsOutput is a two-dimensional string array supplied by the caller, and
        /// useRecordDefaultsAsInitialRecords has no default value, so every call must state it.
        /// </summary>
        void LoadTableDefaults(string[,] defaultsOutput,  bool useRecordDefaultsAsInitialRecords);
        IDbFieldCollection Fields { get; }
        IDbField this[string key] { get; }
        string FirmwareId { get; }
        bool MoveRecordUp(int recordNumber);
        bool MoveRecordDown(int recordNumber);
        void RefreshUI(int recordNumber);
        /// <summary>
        /// Because fieldNamesToIgnore is a params array, callers may pass no names, several names,
        /// or an existing string array.
        /// </summary>
        void ResetToDefault(int recordNumber, params string[] fieldNamesToIgnore);
        event EventHandler<EventArgs> RecordCountChanged;

        void Rollback();

        void RebuildItem(bool applyStep = true);
        void ResizeItem(bool applyStep = true);
        /// <summary>
        /// PrepareGetNewRecordNumber and GetNewRecordNumber are declared as a pair, but nothing in
        /// the signatures enforces their calling order; GetNewRecordNumber takes a number computed
        /// by the caller and returns an int.
        /// </summary>
        void PrepareGetNewRecordNumber();
        int GetNewRecordNumber(int calculatedRecordNumber);

        /// <summary>
        /// The params overloads return an int, while the array overload below returns void and
        /// passes cursorPos by ref, so the callee can update the caller's variable directly.
        /// </summary>
        int SortValuesByField(params string[] fieldIds);
        int SortValuesByField(params IDbField[] fields);
        int SortValuesByFieldUsingEnumText(params IDbField[] fields);
        void SortValuesByField(IDbField[] fields, ref int cursorPos, bool useEnumText = false);
        void SortFieldsByCriteria(IDbField[] fields, int[] comparerCriteria, bool useEnumText = false);

        // Data Manipulation
        void InsertRecord(int recordNumber, bool generateValuesRequired = false);
        int AddRecordWithoutDefaults();
        int AddRecord();
        int AddRecord(bool generateValuesRequired, bool ignoreOtherRecords);
        bool DeleteRecord(int recordNumber);
        bool DeleteRecords(IEnumerable<int> recordNumbers);
        bool InsertFrom(int sourceRecord, int destRecord, bool generateValuesRequired);
        int CountMatchesLong(string fieldName, int value);
        int CountMatchesDouble(string fieldName, int value);
        int CountMatchesString(string fieldName, string value);
        void CopyToItem(IDbItem destinationItem);
        void CopyToItem(IDbItem destinationItem, string difference);
        /// <summary>
        /// rebuildIdTrackers defaults to true in EmptyItem and in each typed EmptyItemByFilter
        /// variant, so a plain call passes true.
        /// </summary>
        void EmptyItem(bool rebuildIdTrackers = true);
        void EmptyItemByFilterLong(string fieldName, int value, bool rebuildIdTrackers = true);
        void EmptyItemByFilterDouble(string fieldName, double value, bool rebuildIdTrackers = true);
        void EmptyItemByFilterString(string fieldName, string value, bool rebuildIdTrackers = true);
        void CopyToItemByFilterLong(IDbItem destinationItem, string fieldName, int value);
        void CopyToItemByFilterLong(IDbItem destinationItem, string fieldName, int value, string difference);
        void CopyToItemByFilterDouble(IDbItem destinationItem, string fieldName, double value);
        void CopyToItemByFilterString(IDbItem destinationItem, string fieldName, string value);
        void CopyRecordsToItem(IDbItem destinationItem, params int[] sourceRecords);
        void CopyRecordToItem(int sourceRecord, IDbItem destinationItem, int destRecord);
        void CopyRecordToItem(int sourceRecord, IDbItem destinationItem, int destRecord,
                                      IEnumerable<string> fieldsToIgnore);
        /// <summary>
        /// matches is passed by ref, so the callee may replace the caller's array as well as fill
        /// it, and the bool comes back separately.
        /// </summary>
        bool FindMatchesLong(string fieldName, int value, ref int[] matches);
        bool FindMatchesDouble(string fieldName, double value, ref int[] matches);
        bool FindMatchesString(string fieldName, string value, ref int[] matches);

        void UpdateRecordsLong(string fieldName, int[] recordNumbers, int value);
        void UpdateRecordsDouble(string fieldName, int[] recordNumbers, double value);
        void UpdateRecordsString(string fieldName, int[] recordNumbers, string value);

        void ChangeFieldValues(string parentFieldId, int parentId, string childFieldId, int oldValue, int newValue);

        object[] GetValuesAtRecNums(int[] recordNumbers, string resultField);
        /// <summary>
        /// With several result fields the values come back as a two-dimensional object array rather
        /// than the one-dimensional array of the single-field overload.
        /// </summary>
        object[,] GetValuesAtRecNums(int[] recordNumbers, string[] resultFields);
        bool GetValuesAtRecNumsByFilterLong(string filterFieldName, int filterValue, bool reverseFilter, int[] recordNumbers, ref object[] values, string resultField);
        bool GetMatchingValuesListLong(string fieldName, int[] values, ref int[] matches);
        bool GetMatchingValuesListDouble(string fieldName, double[] values, ref int[] matches);
        bool GetMatchingValuesListString(string fieldName, string[] values, ref int[] matches);
        int FindRecNumOfId(string fieldName, int id, VectorBase vectorBase);
        bool GetMatchingRecordsRangeLong(string fieldName, int min, int max, ref int[] matches);
        bool GetMatchingRecordsRangeDouble(string fieldName, double min, double max, ref int[] matches);
        void CopyNonDefaultsToItem(IDbItem destinationItem);
        void CopyRecordNonDefaultsToItem(IDbItem destinationItem, int sourceRecord, int destRecord);
        void CopyToItemOverwrite(IDbItem destinationItem);

        int FindMatchBinary(string[] fields, object[] values);

        int       FindMatch(string[] fields, object[] values, MatchType matchType);
        /// <summary>
        /// Find the first record matching the field name and value 
        /// </summary>
        /// <param name="field">field name</param>
        /// <param name="value">value</param>
        /// <param name="matchType">matching condition</param>
        /// <returns>Record index, -1 when not found. Search is case sensitive</returns>
        int       FindMatch(string field, object value, MatchType matchType);
        /// <summary>
        /// FindMatches has two shapes: one returns the matching indexes as an array, and the other
        /// fills a ref array and returns a bool.
        /// </summary>
        int[]     FindMatches(string[] fields, object[] values);
        bool      FindMatches(string[] fields, object[] values, ref int[] matches);
        int       FindMatchIgnoreCase(string[] fields, object[] values, MatchType matchType);
        int       FindMatchIgnoreCase(string field, object value, MatchType matchType);
        int       FindMatchBinary(string field, object value, MatchType matchType);
        /// <summary>
        /// This method and CopyToItemByFilter take parallel arrays of field names and values and
        /// return bool, unlike their typed single-field variants, which return void.
        /// </summary>
        bool EmptyItemByFilter(string[] fields, object[] values);
        bool      CopyToItemByFilter(IDbItem destinationItem, string[] fields, object[] values);
        bool CopyToItemByFilter(IDbItem destinationItem, string[] fields, object[] values, string difference);
    }
}
