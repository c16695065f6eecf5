using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Types;
using static TerminalSupportSoftwareResources.Properties.Resources;

namespace Transformer
{
    /// <summary>
    /// Holds pasted spreadsheet cells as a grid in which row 0 is the heading row and every other
    /// row has exactly as many cells as the heading row.
    /// </summary>
    public class DataImportExport
    {
        private List<List<string>> excelData = new List<List<string>>();

        private DataImportExport(List<List<string>> data)
        {
            excelData = data;
        }

        // Parse the data that Excel puts onto the clipboard.

        public static DataImportExport Parse(string pasteData)
        {
            // Trimming first means a paste of only whitespace or newlines is treated as empty and
            // yields null.
            var trimmedData = pasteData.Trim();
            if (string.IsNullOrEmpty(trimmedData))
                return null; // No data

            // Rows split only on the platform newline, so a paste that uses bare line feeds stays
            // a single row and is rejected below.
            var rows = trimmedData.Split(new[] { System.Environment.NewLine }, StringSplitOptions.None);
            var firstRow = rows[0].Trim().Split('\t');            
            // The heading row fixes the width of the whole grid: longer rows lose their extra
            // cells and shorter rows are padded with empty strings.
            var columnCount = firstRow.Length;
            var excelData = new List<List<string>>();

            // A heading row alone carries no data, so fewer than two lines returns null.
            if (rows.Length < 2)
                return null; // No data

            for (int rowNo = 0; rowNo <= rows.Length - 1; rowNo++)
            {
                var rowData = rows[rowNo].TrimEnd();
                // Blank lines are dropped entirely, so grid row indexes can differ from the line
                // numbers of the paste.
                if (!string.IsNullOrEmpty(rowData))
                {
                    var row = rowData.Split('\t');
                    excelData.Add(new List<string>());
                    for (int columnNo = 0; columnNo <= columnCount - 1; columnNo++)
                    {
                        string cell = null;
                        if (columnNo >= row.Length)
                            cell = string.Empty;
                        else
                            cell = row[columnNo];
                        excelData[excelData.Count - 1].Add(cell);
                    }
                }
            }

            return new DataImportExport(excelData);
        }

        public int ColumnCount
        {
            get
            {
                return excelData[0].Count;
            }
        }

        public int RowCount
        {
            get
            {
                // The first row is used for labels, so there are 1 less rows than the length of the array.

                return excelData.Count - 1;
            }
        }

        public string GetValue(int rowNumber, int columnNumber)
        {
            return excelData[rowNumber][columnNumber];
        }

        /// <summary>
        /// Only data rows are removed, never the heading, and a row whose zero-based data index is
        /// in dataIndexesWithMatchingRecord is always kept. If too many rows match, more than
        /// maxRowCount rows can remain.
        /// </summary>
        public void RemoveExcessRows(int maxRowCount, IEnumerable<int> dataIndexesWithMatchingRecord)
        {
            if (this.RowCount > maxRowCount)
            {
                int toRemove = this.RowCount - maxRowCount;

                // Go from the bottom of the list, so indexes are not effected.

                for (int i = excelData.Count - 1; i > 0 && toRemove > 0; i--)
                {
                    // Don't remove records with a match.

                    if (!dataIndexesWithMatchingRecord.Contains(i - 1))
                    {
                        // Go from 1 to the count. The first row is used for headings.

                        excelData.RemoveAt(i);

                        toRemove--;
                    }
                }
            }
        }

        public void DeleteColumn(int columnNumber)
        {
            foreach (var rowData in excelData)
            {
                rowData.RemoveAt(columnNumber);
            }
        }

        public string GetColumnLabel(int columnNumber)
        {
            return excelData[0][columnNumber];
        }

        public IEnumerable<string> GetColumnValues(int columnNumber)
        {
            var list = new List<string>();

            foreach (var rowData in excelData.Skip(1))
            {
                list.Add(rowData[columnNumber]);
            }

            return list;
        }

        /*
         * - Look up columns by their upper case heading.
         * - Convert hex values to decimal.
         * - Trim leading zeros from paste key values.
         */ 
        public void UpdateColumnDataAsRequired(
            IDictionary<string, IPasteColumn> columnByLabelLookup)
        {
            // Update column data as required.

            for (int columnNo = 0; columnNo < excelData[0].Count; columnNo++)
            {
                // Every heading, upper-cased, must be a key in the lookup, otherwise the indexer
                // throws before any cell is changed.
                var column = columnByLabelLookup[GetColumnLabel(columnNo).ToUpperInvariant()];

                for (int rowNo = 1; rowNo < excelData.Count; rowNo++)
                {
                    var columnData = excelData[rowNo][columnNo];

                    if (column.IsHex)
                    {
                        // A hex cell becomes its decimal text, for example "1F" becomes "31".
                        // Empty or non-hex text throws, and values above 7FFFFFFF parse as
                        // negative numbers.
                        excelData[rowNo][columnNo] = int.Parse(columnData,
                            NumberStyles.HexNumber).ToString();
                    }
                    else if (column.IsPasteKey && columnData.StartsWith("0") && columnData != "0")
                    {
                        // Key cells are normalised the same way as record values in
                        // BuildMatchKeyValue, so "007" in the paste matches a stored value of "7".
                        excelData[rowNo][columnNo] = TrimLeadingZeros(columnData);
                    }
                }
            }
        }

        // Builds an ILookup with the key being the row in dataImportExport that has a matching record.

        public ILookup<int, DataImportLookup> BuildPasteKeyLookup(IProvider provider, IMessenger messenger, 
            IEnumerable<IPasteColumn> pasteKeyColumns, int[] selectedRecords)
        {
            var dataImportLookupList = new List<DataImportLookup>();

            // The heading for a hex field carries HexSuffix, so the label is extended the same way
            // before it is searched for in row 0.
            var pasteKeyColumnNames = pasteKeyColumns.Select(x => GetColumnName(x, messenger)).ToArray();

            var dataImportExcelData = excelData[0];
            var columnIndexInImportData = pasteKeyColumnNames.Select(x => dataImportExcelData.IndexOf(x)).ToArray();

            // If there are no key columns, no selected records, or a key heading is missing from
            // the paste, an empty lookup is returned rather than failing.
            if (!pasteKeyColumns.Any() || !selectedRecords.Any() || columnIndexInImportData.Any(x => x == -1))
                return dataImportLookupList.ToLookup(x => x.DataRowIndex);

            var pasteKeyFields = pasteKeyColumns.Select(x => provider.Partitions.DefaultPartition.get_Field(x.Uiid)).ToArray();

            // Create a lookup of the paste key values to record no.

            Dictionary<string, int> recordKeyLookup = new Dictionary<string, int>();

            foreach (var selectedRecord in selectedRecords)
            {
                // Add throws if two selected records produce the same key text, so selected
                // records must have unique key values.
                recordKeyLookup.Add(BuildMatchKeyValue(pasteKeyFields, selectedRecord), selectedRecord);
            }

            // Build the DataImportLookup list.

            for (int rowNo = 0; rowNo < this.RowCount; rowNo++)
            {
                // Build the key. If found store the data row index and the target record no.

                string keyValue = string.Join("|", columnIndexInImportData.Select(columnNo => excelData[rowNo + 1][columnNo]));
                // Row key cells were already normalised by UpdateColumnDataAsRequired, so this
                // must run after it for keys with leading zeros to match.
                if (recordKeyLookup.TryGetValue(keyValue, out int record))
                {
                    // rowNo is the zero-based data index, excluding the heading, which is the
                    // indexing that RemoveExcessRows expects.
                    dataImportLookupList.Add(new DataImportLookup(rowNo, keyValue, record));
                }
            }

            // Build the lookup.

            return dataImportLookupList.ToLookup(x => x.DataRowIndex);
        }

        private string GetColumnName(IPasteColumn pasteColumn, IMessenger messenger)
        {
            var columnName = messenger.GetFieldLabel(pasteColumn.Uiid);

            if (pasteColumn.IsHex)
            {
                columnName += HexSuffix;
            }

            return columnName;
        }

        private static string BuildMatchKeyValue(IEnumerable<IDbField> pasteKeyFields, int record)
        {
            // The "|" separator keeps multi-field keys apart, for example fields "1" and "23" give
            // "1|23", which differs from "12|3".
            var fieldValues = pasteKeyFields.Select(x => TrimLeadingZeros(x.ValueAsString(record)));

            return string.Join("|", fieldValues);
        }

        private static string TrimLeadingZeros(string value)
        {
            // An all-zero value trims to empty, so it is turned back into "0" to keep it from
            // matching a blank cell.
            var trimmedValue = value.TrimStart('0');
            if (string.IsNullOrEmpty(trimmedValue))
            {
                return "0";
            }

            return trimmedValue;
        }

        // Updates the target record for the paste key lookup.

        public void UpdatePasteKeyLookupRecords(IProvider provider,
            IEnumerable<string> pasteKeyUiids, ILookup<int, DataImportLookup> pasteKeyLookup,
            int startRecord)
        {
            // Create an array of the IDbFields for the UIIDs.

            var pasteKeyFields = pasteKeyUiids.Select(x => provider.Partitions.DefaultPartition.get_Field(x)).ToArray();

            // Create a lookup of the paste key match values.

            ILookup<string, DataImportLookup> recordKeyLookup = 
                pasteKeyLookup.SelectMany(x => x).ToLookup(z => z.KeyValue);
            
            // Look the matching keys and set the new target record.

            foreach (int record in Enumerable.Range(startRecord, pasteKeyLookup.Count))
            {
                var keyValue = BuildMatchKeyValue(pasteKeyFields, record);
                foreach (DataImportLookup data in recordKeyLookup[keyValue])
                {
                    data.TargetRecord = record;
                }
            }           
        }
    }
}
