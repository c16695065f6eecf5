/*
 * Pastes a rectangular block of serialised strings into a matrix grid. Its top rows are band rows
 * (workgroup names in row 0, attribute flags below) and its remaining rows are zones, where each
 * cell right of column 0 holds the assignment record matched by its zone and workgroup names.
 * InsertDataFromPaste snapshots the target area with GetCellSerialisedValue, replaces it with
 * temporary names and Off flags, then writes each cell with SetCellFromSerialisedValue. It rolls
 * the whole area back if any write fails. While a paste runs, the PasteState instance lets
 * IsPastePending report which cells are still to be written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Garteno.DataSchema;
using Garteno.Utilities;
using Transformer;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace UI
{
    /// <summary>
    /// An instance is tied to one grid's band and attribute UIIDs and to one transformer.
    /// _pasteState is set only while InsertDataFromPaste runs, so IsPastePending is false at every
    /// other time.
    /// </summary>
    public class DmrMatrixPasteSupport
    {
        /// <summary>
        /// Paste bookkeeping: the snapshot of the target area taken before any write, its top-left
        /// grid position, the last cell written, and the temporary names given to assignments
        /// already in the area.
        /// </summary>
        private class PasteState
        {
            /// <summary>
            /// Top-left grid cell of the target area; SavedData[i, j] holds the value of the cell
            /// at this row plus i and this column plus j.
            /// </summary>
            private int _savedDataRowPosition;
            private int _savedDataColumnPosition;
            private string[,] _savedData;

            /// <summary>
            /// Last cell written successfully. It starts at the top-left corner with _hasPasted
            /// false, so before the first write no cell of the area counts as written.
            /// </summary>
            private int _pastedRowIndex;
            private int _pastedColumnIndex;
            private bool _hasPasted;

            public string[,] SavedData => _savedData;

            /// <summary>
            /// Maps an assignment's current name to its temporary name, so a name met twice gets
            /// the same temporary name.
            /// </summary>
            private readonly Dictionary<string, string> _assignmentNameDictionary = new Dictionary<string, string>();

            public PasteState(int rowPosition, int columnPosition, int numberOfRows, int numberOfColumns)
            {
                _savedDataRowPosition = rowPosition;
                _savedDataColumnPosition = columnPosition;
                _pastedRowIndex = rowPosition;
                _pastedColumnIndex = columnPosition;
                _hasPasted = false;
                _savedData = new string[numberOfRows, numberOfColumns];
            }

            public int SavedDataRowPosition => _savedDataRowPosition;

            public int SavedDataColumnPosition => _savedDataColumnPosition;

            public void SetPastedPosition(int rowIndex, int columnIndex)
            {
                _pastedRowIndex = rowIndex;
                _pastedColumnIndex = columnIndex;
                _hasPasted = true;
            }

            /// <summary>
            /// True for a cell inside the area that is not yet written. Writes go row by row, left
            /// to right, so a cell is done if its row is above the last written row, or if it lies
            /// on that row at or left of the last written column. Example: area from row 2, column
            /// 1, two rows by three columns, last written (2, 2): cells (2, 3) and (3, 1) are
            /// pending, (2, 2) is not. Once (3, 1) is written, (2, 3) is no longer pending.
            /// </summary>
            public bool IsPastePending(int rowIndex, int columnIndex)
            {
                if (rowIndex < _pastedRowIndex ||
                    rowIndex > _savedDataRowPosition + _savedData.GetUpperBound(0) ||
                    columnIndex < _savedDataColumnPosition ||
                    columnIndex > _savedDataColumnPosition + _savedData.GetUpperBound(1))
                {
                    return false;
                }

                if (_hasPasted && rowIndex == _pastedRowIndex && columnIndex <= _pastedColumnIndex)
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Hands out $tmp.A followed by the count of names already mapped: the first new name
            /// gets $tmp.A0, the next gets $tmp.A1, and a name seen before gets its earlier value
            /// back.
            /// </summary>
            public string GetPrePasteAssignmentName(string name)
            {
                if (_assignmentNameDictionary.ContainsKey(name))
                {
                    return _assignmentNameDictionary[name];
                }

                var tmpName = "$tmp.A" + _assignmentNameDictionary.Count();
                _assignmentNameDictionary.Add(name, tmpName);
                return tmpName;
            }
        }

        private ITransformer _transformer;
        /// <summary>
        /// The count of band UIIDs is the number of band rows at the top of the grid. The first
        /// UIID holds the workgroup names, read at a record number equal to the column index.
        /// </summary>
        private string[] _bandUiids;
        /// <summary>
        /// The order of these UIIDs fixes the order of the lines in a serialised attribute cell.
        /// </summary>
        private string[] _allAttributeUiids;

        private PasteState _pasteState;
        /// <summary>
        /// Called with column then row after a workgroup or zone name is written.
        /// </summary>
        private Action<int, int> _invalidateGridCell;

        public DmrMatrixPasteSupport(string[] bandUiids, string[] allAttributeUiids, ITransformer transformer, Action<int, int> invalidateGridCell)
        {
            _bandUiids = bandUiids;
            _allAttributeUiids = allAttributeUiids;
            _transformer = transformer;
            _invalidateGridCell = invalidateGridCell;
        }

        /// <summary>
        /// Pastes data with its top-left at the given row and column. It returns true when all
        /// cells are written, and false after restoring the whole area when any cell write fails.
        /// An exception leaves cells as far as they got, but the finally block still clears the
        /// paste state.
        /// </summary>
        public bool InsertDataFromPaste(int rowPosition, int columnPosition, string[,] data)
        {
            try
            {
                var columnSpillingBackToStart = rowPosition;

                int numberOfRows = data.GetLength(0);

                // store saved data before overwriting
                _pasteState = new PasteState(columnSpillingBackToStart, columnPosition, numberOfRows, data.GetLength(1));
                for (int i = 0; i <= numberOfRows - 1; i++)
                {
                    for (int j = 0; j <= data.GetLength(1) - 1; j++)
                    {
                        // The snapshot uses the same serialised form the writes accept, so the
                        // rollback can feed it back through SetCellFromSerialisedValue.
                        _pasteState.SavedData[i, j] = GetCellSerialisedValue(columnSpillingBackToStart + i, columnPosition + j);
                    }
                }

                // set the target cells to temporary values in advance so there are no unexpected popups.
                for (int i = 0; i <= data.GetLength(0) - 1; i++)
                {
                    var rowIndex = rowPosition + i;
                    for (int j = 0; j <= data.GetLength(1) - 1; j++)
                    {
                        var columnIndex = columnPosition + j;
                        // Cells below the band rows and right of the zone-name column are
                        // assignment cells: their records are kept but given temporary names.
                        // Every other cell gets a placeholder from PrePasteValue.
                        if (rowIndex > _bandUiids.Count() - 1 && columnIndex > 0)
                        {
                            SetAssignmentToPrePasteValue(rowIndex, columnIndex);
                        }
                        else
                        {
                            var pasteValue = PrePasteValue(rowIndex, columnIndex);
                            SetCellFromSerialisedValue(rowIndex, columnIndex, pasteValue);
                        }
                    }
                }

                // perform a paste
                for (var i = 0; i <= data.GetLength(0) - 1; i++)
                {
                    for (var j = 0; j <= data.GetLength(1) - 1; j++)
                    {
                        var cellData = data[i, j];
                        // A failed write stops the paste at once; no later cell is written.
                        if (SetCellFromSerialisedValue(rowPosition + i, columnPosition + j, cellData) == false)
                        {
                            // if a write fails, undo changes and get out of there.
                            for (var k = 0; k <= _pasteState.SavedData.GetLength(0) - 1; k++)
                            {
                                // The rollback restores every cell of the area from the snapshot,
                                // including cells not yet reached, and ignores the result of each
                                // write.
                                for (var l = 0; l <= _pasteState.SavedData.GetLength(1) - 1; l++)
                                {
                                    SetCellFromSerialisedValue(
                                        _pasteState.SavedDataRowPosition + k,
                                        _pasteState.SavedDataColumnPosition + l,
                                        _pasteState.SavedData[k, l]);
                                }
                            }

                            return false;
                        }
                        else
                        {
                            // Records progress so IsPastePending treats this cell and every cell
                            // before it as written.
                            _pasteState.SetPastedPosition(rowPosition + i, columnPosition + j);
                        }
                    }
                }

                return true;
            }
            finally
            {
                // Cleared in every outcome, so IsPastePending is false once the method returns.
                _pasteState = null;
            }
        }

        /// <summary>
        /// Gives the assignment in an assignment cell a temporary name and revalidates the
        /// assignment form. It does nothing outside a paste, for band rows or the zone-name column,
        /// when the cell has no assignment record, or when the name is empty.
        /// </summary>
        private void SetAssignmentToPrePasteValue(int rowIndex, int columnIndex)
        {
            if (_pasteState == null)
            {
                return;
            }

            if (rowIndex < _bandUiids.Count() || columnIndex == 0)
            {
                // this method only supports cells with values
                return;
            }

            var currentRecord = GetRecordNumberOfPosition(columnIndex, rowIndex);
            if (currentRecord == -1)
            {
                return;
            }

            var currentName = _transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME", currentRecord).ToString();
            if (string.IsNullOrEmpty(currentName))
            {
                return;
            }

            // Records sharing one name get one temporary name, since the map is kept for the whole
            // paste.
            var tmpName = _pasteState.GetPrePasteAssignmentName(currentName);

            _transformer.SetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME", tmpName, currentRecord, true, false, true, false, false);
            _transformer.FormValidationByFormName("usrctlAssignmentPopup", FormValidationType.Full);
        }

        /// <summary>
        /// Reads a cell in the serialised form a paste accepts. That is empty for the band-row part
        /// of column 0, the workgroup name in row 0, and the quoted attribute list in the other
        /// band rows. Below the bands it is the zone name in column 0; elsewhere it is the matching
        /// assignment serialised, or empty when there is none.
        /// </summary>
        public string GetCellSerialisedValue(int rowIndex, int columnIndex)
        {
            if (rowIndex < _bandUiids.Count())
            {
                if (columnIndex == 0)
                {
                    return string.Empty;
                }
                else if (rowIndex == 0)
                {
                    return _transformer.GetValueByUIID(_bandUiids[rowIndex], columnIndex).ToString();
                }
                else
                {
                    // Each attribute row gives the full attribute list for its column, not only
                    // its own attribute.
                    return FormatAttributes((uiid) =>_transformer.GetValueByUIID(uiid, columnIndex).ToString());
                }
            }

            if (columnIndex < 1)
            {
                return GetZoneName(rowIndex);
            }

            var recordNumber = GetRecordNumberOfPosition(columnIndex, rowIndex);
            return GetSerializedValue(recordNumber);
        }

        /// <summary>
        /// Quotes the values of all attribute UIIDs joined by newlines; two attributes reading On
        /// and Off give On, a newline and Off, wrapped in double quotes.
        /// </summary>
        internal string FormatAttributes(Func<string, string> getValue)
        {
            return '"' + string.Join("\n", _allAttributeUiids.Select(uiid => getValue(uiid))) + '"';
        }

        /// <summary>
        /// Inverse of FormatAttributes: Trim removes every leading and trailing quote, then the
        /// text splits at each newline, so an empty value yields one empty element.
        /// </summary>
        internal string[] SplitAttributes(string value)
        {
            return value.Trim('"').Split('\n');
        }

        public bool IsPastePending(int rowIndex, int columnIndex)
        {
            return _pasteState != null && _pasteState.IsPastePending(rowIndex, columnIndex);
        }

        /// <summary>
        /// Deletes the given assignment records; used when a blank value is pasted into an
        /// assignment cell.
        /// </summary>
        public bool ClearValues(IEnumerable<int> recordNumbers)
        {
            return _transformer.DeleteRecordsByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME", "Matrix.Assignment", recordNumbers);
        }

        /// <summary>
        /// Writes one serialised value to the transformer, with the cell kind choosing the target
        /// as in GetCellSerialisedValue. Returns false on a failed write, and on invalid data after
        /// a notification. Writes already made for this cell before a failure are not undone here.
        /// </summary>
        private bool SetCellFromSerialisedValue(int rowIndex, int columnIndex, string value)
        {
            int recordNumber = 0;
            if (rowIndex < _bandUiids.Count())
            {
                // The band-row part of column 0 holds nothing: blank input passes, and any other
                // text is invalid data.
                if (IsCellDeadArea(rowIndex, columnIndex))
                {
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        // nothing to do, so return true
                        return true;
                    }

                    _transformer.Notify(Resources.CannotPasteInvalidData, NotifyStyle.Ok);
                    return false;
                }

                if (rowIndex == 0)
                {
                    recordNumber = columnIndex;
                    if (_transformer.SetValueByUIID(_bandUiids[0], value, recordNumber, true, false, true, false, false))
                    {
                        _invalidateGridCell(columnIndex, rowIndex);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }

                // Each line must name a defined dsdbm_enable_t member and pairs with an attribute
                // UIID by position. Enum.TryParse also accepts numbers, which IsDefined then
                // rejects unless they match a member. More lines than attributes fail at the first
                // extra line; fewer lines leave the remaining attributes unchanged.
                var attributes = SplitAttributes(value);
                for (int i = 0; i < attributes.Length; i++)
                {
                    if (i < _allAttributeUiids.Length && Enum.TryParse(attributes[i], out dsdbm_enable_t enumValue) && Enum.IsDefined(typeof(dsdbm_enable_t), enumValue))
                    {
                        if (!_transformer.SetValueByUIID(_allAttributeUiids[i], enumValue, columnIndex, true, true, true, false, false))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        _transformer.Notify(Resources.CannotPasteInvalidData, NotifyStyle.Ok);
                        return false;
                    }
                }

                return true;
            }
            else
            {
                if (columnIndex < 1)
                {
                    recordNumber = GetZoneRecord(rowIndex);
                    if (_transformer.SetValueByUIID("DSDBM_VIRTUAL_MATRIX_ZONE_NAME", value, recordNumber, true, false, true, false, false))
                    {
                        _invalidateGridCell(columnIndex, rowIndex);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }

                // A blank value clears the cell: the matching assignment is deleted, and a cell
                // with none counts as done.
                if (string.IsNullOrWhiteSpace(value))
                {
                    var assignmentNumber = GetRecordNumberOfPosition(columnIndex, rowIndex);
                    return assignmentNumber == -1 || ClearValues(new[] { assignmentNumber });
                }
                
                // Otherwise the assignment is found or created for this zone and workgroup, then
                // filled from the deserialised value.
                recordNumber = CreateAssignmentIfNotCreated(columnIndex, rowIndex);
                if (recordNumber == -1)
                {
                    return false;
                }

                return SetAssignmentValuesFromSerialisedData(value, recordNumber);
            }
        }

        /// <summary>
        /// Finds the assignment for this cell or adds one, stamping it with the cell's workgroup
        /// and zone names so later lookups by position find it. The result comes from the lookup or
        /// the add; callers treat -1 as failure.
        /// </summary>
        public int CreateAssignmentIfNotCreated(int columnIndex, int rowIndex)
        {
            var recordNumber = GetRecordNumberOfPosition(columnIndex, rowIndex);
            if (recordNumber == -1)
            {
                string currentZone = GetZoneName(rowIndex);
                string currentWorkgroup = GetWorkgroupName(columnIndex);
                if (_transformer.AddRecordByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME", "Matrix.Assignment", ref recordNumber))
                {
                    _transformer.SetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME", currentWorkgroup, recordNumber, true, false, false, false, false);
                    _transformer.SetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME", currentZone, recordNumber, true, false, false, false, false);
                }
            }
            return recordNumber;
        }

        /// <summary>
        /// Placeholder for a non-assignment cell during a paste. Attribute cells become all Off and
        /// the band-row part of column 0 stays empty. A workgroup name becomes $$tmp. plus the
        /// column, such as $$tmp.4 for column 4, and a zone name becomes $$tmp. plus the row.
        /// </summary>
        private string PrePasteValue(int rowIndex, int columnIndex)
        {
            if (IsCellAttribute(columnIndex, rowIndex))
            {
                return FormatAttributes((uiid) => dsdbm_enable_t.Off.ToString());
            }

            if (IsCellDeadArea(rowIndex, columnIndex))
            {
                return string.Empty;
            }

            if (rowIndex == 0)
            {
                return string.Concat("$$tmp.", columnIndex);
            }

            if (columnIndex == 0)
            {
                return string.Concat("$$tmp.", rowIndex);
            }

            return string.Empty;
        }

        /// <summary>
        /// Band-row part of column 0. Parameters go row then column, while IsCellAttribute and
        /// GetRecordNumberOfPosition take column first.
        /// </summary>
        private bool IsCellDeadArea(int rowIndex, int columnIndex)
        {
            return columnIndex == 0 && rowIndex < _bandUiids.Count();
        }

        /// <summary>
        /// Attribute cells are the band rows other than row 0, right of column 0.
        /// </summary>
        public bool IsCellAttribute(int columnIndex, int rowIndex)
        {
            return columnIndex > 0 && rowIndex > 0 && rowIndex < _bandUiids.Count();
        }

        /// <summary>
        /// Looks up the assignment by the zone name of the row and the workgroup name of the
        /// column, so a cell follows its names, not its place in the record list. Callers treat -1
        /// as no match.
        /// </summary>
        public int GetRecordNumberOfPosition(int columnIndex, int rowIndex)
        {
            var currentZone = GetZoneName(rowIndex);
            var currentWorkgroup = GetWorkgroupName(columnIndex);
            return GetRecordNumberOfPosition(currentWorkgroup, currentZone);
        }

        private int GetRecordNumberOfPosition(string currentWorkgroup, string currentZone)
        {
            return _transformer.GetRecordNumberByMatch(
                2005,
                new string[] { "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME", "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME" },
                new object[] { currentZone, currentWorkgroup });
        }

        public string GetWorkgroupName(int columnIndex)
        {
            return _transformer.GetValueByUIID(_bandUiids[0], columnIndex).ToString();
        }

        public string GetZoneName(int rowIndex)
        {
            return _transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ZONE_NAME", GetZoneRecord(rowIndex)).ToString();
        }

        /// <summary>
        /// Zone rows start right after the band rows at zone record 1: with three band UIIDs, grid
        /// row 3 maps to record 1 and row 4 to record 2.
        /// </summary>
        public int GetZoneRecord(int rowIndex)
        {
            return rowIndex - _bandUiids.Count() + 1;
        }
        
        /// <summary>
        /// Returns null for -1 and for a cell not assigned, so empty cells serialise as an empty
        /// string, which a paste reads back as "clear". An unknown element type throws.
        /// </summary>
        public MatrixAssignmentMapping GetAssignmentMappings(int recordNumber)
        {
            if (recordNumber == -1)
                return null;

            string name = Convert.ToString(_transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME", recordNumber));
            // The element type picks which fields are read; the talkgroup case reads the same four
            // numbers as the individual one, plus the group affiliation flag, which is true only
            // when it is On.
            var assignmentType = (uimpdm_matrixElementType_t)_transformer.GetValueByUIID("DSDBM_MATRIX_ELEMENT_TYPE", recordNumber);
            // Stored as an integer; only 1 means true.
            var replaceWorkgroupName = Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME", recordNumber)) == 1;
            int num, prefix, ident;
            switch (assignmentType)
            {
                case uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_NOT_ASSIGNED:
                    return null;
                case uimpdm_matrixElementType_t.NoAction:
                    return new NoActionMatrixAssignmentMapping(name, replaceWorkgroupName);
                case uimpdm_matrixElementType_t.Individual:
                    num = Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER", recordNumber));
                    prefix = Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX", recordNumber));
                    ident = Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT", recordNumber));
                    var nativeAddress = Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS", recordNumber));
                    return new IndividualMatrixAssignmentMapping(name, replaceWorkgroupName, prefix, ident, num, nativeAddress);
                case uimpdm_matrixElementType_t.Talkgroup:
                    prefix = Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX", recordNumber));
                    ident = Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT", recordNumber));
                    num = Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER", recordNumber));
                    nativeAddress = Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS", recordNumber));
                    var rcga = (dsdbm_enable_t)_transformer.GetValueByUIID("DSDBM_MATRIX_ELEMENT_RCGA", recordNumber) == dsdbm_enable_t.On;
                    return new GroupMatrixAssignmentMapping(name, replaceWorkgroupName, prefix, ident, num, nativeAddress, rcga);
                case uimpdm_matrixElementType_t.DialString:
                    var dialString = Convert.ToString(_transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING", recordNumber));
                    return new DialStringMatrixAssignmentMapping(name, replaceWorkgroupName, dialString);
                case uimpdm_matrixElementType_t.ConventionalChannel:
                    var convZone = Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE", recordNumber));
                    var convChannelOrGroup = Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP", recordNumber));
                    return new ConventionalChannelMatrixAssignmentMapping(name, replaceWorkgroupName, convZone, convChannelOrGroup);
                case uimpdm_matrixElementType_t.ConventionalGroup:
                    var convGroupZone = Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE", recordNumber));
                    var convGroupChannelOrGroup = Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP", recordNumber));
                    return new ConventionalGroupMatrixAssignmentMapping(name, replaceWorkgroupName, convGroupZone, convGroupChannelOrGroup);
                case uimpdm_matrixElementType_t.Network:
                    var network = Convert.ToInt32(_transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK", recordNumber));
                    var workgroup = Convert.ToString(_transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP", recordNumber));
                    var zone = Convert.ToString(_transformer.GetValueByUIID("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE", recordNumber));
                    return new NetworkMatrixAssignmentMapping(name, replaceWorkgroupName, network, workgroup, zone);
                default:
                    throw new InvalidOperationException("Assignment Type not recognized.");
            }
        }

        /// <summary>
        /// The paste writes this form back through SetAssignmentValuesFromSerialisedData.
        /// </summary>
        public string GetSerializedValue(int recordNumber)
        {
            var assignmentMapping = GetAssignmentMappings(recordNumber);
            if (assignmentMapping == null)
            {
                return string.Empty;
            }

            return assignmentMapping.Serialise();
        }

        /// <summary>
        /// Same lookup as GetSerializedValue, but returns the mapping's brief description.
        /// </summary>
        public string GetAssignmentDescription(int recordNumber)
        {
            var assignmentMapping = GetAssignmentMappings(recordNumber);
            if (assignmentMapping == null)
            {
                return string.Empty;
            }

            return assignmentMapping.GetBriefDescription();
        }

        /// <summary>
        /// A null result from Deserialise is reported as invalid data by
        /// SetAssignmentValuesFromMapping.
        /// </summary>
        public bool SetAssignmentValuesFromSerialisedData(string serialisedData, int recordNumber)
        {
            var assignmentMapping = MatrixAssignmentMapping.Deserialise(serialisedData);

            return SetAssignmentValuesFromMapping(assignmentMapping, recordNumber);
        }

        /// <summary>
        /// Writes every enabled field of the mapping to the record, stopping at the first failed
        /// write with earlier writes kept. It then points the current matrix assignment at this
        /// record and returns the result of a full validation of the assignment form.
        /// </summary>
        public bool SetAssignmentValuesFromMapping(MatrixAssignmentMapping assignmentMapping, int recordNumber)
        {
            if (assignmentMapping == null)
            {
                _transformer.Notify(Resources.CannotPasteInvalidData, NotifyStyle.Ok);
                return false;
            }

            // The flag is stored as the integer value of On or Off.
            dsdbm_enable_t replaceWorkgroupName = assignmentMapping.ReplaceWorkgroupName ? dsdbm_enable_t.On : dsdbm_enable_t.Off;
            // The type is written before the fields that depend on it.
            var values = new Pair<string, object>[]
            {
                new Pair<string, object>("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME", assignmentMapping.Name),
                new Pair<string, object>("DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME", Convert.ToInt32(replaceWorkgroupName)),
                new Pair<string, object>("DSDBM_MATRIX_ELEMENT_TYPE", assignmentMapping.AssignmentType),
                new Pair<string, object>("DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER", assignmentMapping.Num),
                new Pair<string, object>("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX", assignmentMapping.Prefix),
                new Pair<string, object>("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT", assignmentMapping.Ident),
                new Pair<string, object>("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS", assignmentMapping.NativeAddress),
                new Pair<string, object>("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING", assignmentMapping.DialString),
                new Pair<string, object>("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE", assignmentMapping.ConventionalZone),
                new Pair<string, object>("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP", assignmentMapping.ConventionalChannelOrGroup),
                new Pair<string, object>("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK", assignmentMapping.Network),
                new Pair<string, object>("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE", assignmentMapping.MatrixZoneName),
                new Pair<string, object>("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP", assignmentMapping.MatrixWorkgroupName),
                new Pair<string, object>("DSDBM_MATRIX_ELEMENT_RCGA", assignmentMapping.RadioControlledGroupAffliation),
            };

            // The enabled state is read for each field as it is reached, so it reflects the type
            // and the fields already written.
            foreach (var pair in values)
            {
                // A field the assignment form disables for this type is left, as the form leaves
                // it; its tier handler (the conventional zone's) would act on a type not using it.
                if (!_transformer.GetEnabledDisabledByUIID(pair.First, recordNumber))
                {
                    continue;
                }

                if (!SetAssignmentValue(pair.First, recordNumber, pair.Second))
                {
                    return false;
                }
            }

            // Stores the record number in record 1 of the current-assignment value; the result of
            // this write does not affect the return value.
            _transformer.SetValueByUIID("DSDBM_DMR_CURRENT_WORKGROUP_MATRIX_ASSIGNMENT", recordNumber, 1, true, false, true, false, false);

            return _transformer.FormValidationByFormName("usrctlAssignmentPopup", FormValidationType.Full);
        }

        /// <summary>
        /// Returns exactly what SetValueByUIID returns; its flags differ from the attribute writes
        /// only in the last argument.
        /// </summary>
        public bool SetAssignmentValue(string uiid, int recordNumber, object value)
        {
            if (!_transformer.SetValueByUIID(uiid, value, recordNumber, true, true, true, false, true))
            {
                return false;
            }
            return true;
        }
    }
}
