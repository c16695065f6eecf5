using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.Common
{
    /// <summary>
    /// Import of worksheets (rows of values under a header row) into the configuration.
    /// </summary>
    public abstract class ImportBase
    {
        /// <summary>The worksheets of the import file.</summary>
        protected WorkbookReader Reader { get; } = new WorkbookReader();

        /// <summary>Headers of the worksheets (worksheet: header) that no field took.</summary>
        protected List<string> UnusedColumns { get; } = new List<string>();

        /// <summary>
        /// The file must be given and must hold every worksheet the import reads, before anything
        /// is changed.
        /// </summary>
        protected ValidationResult ValidateWorksheets(string fileName, params string[] worksheetNames)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return ValidationResult.Failure(Resources.AFileMustBeSpecifiedToImportData);
            }

            List<string> present;
            try
            {
                present = Reader.GetWorksheetNames(fileName).ToList();
            }
            catch (Exception exception)
            {
                return ValidationResult.Failure(Resources.ImportFailedWorksheetValidation + Environment.NewLine + Environment.NewLine + exception.Message);
            }

            var missing = worksheetNames.Where(name => !present.Contains(name)).ToList();
            if (missing.Any())
            {
                return ValidationResult.Failure(Resources.SpreadsheetDoesNotContainRequiredWorksheets + Environment.NewLine + string.Join(Environment.NewLine, missing));
            }
            return ValidationResult.Success();
        }

        /// <summary>Tells the user which columns of the worksheets were not imported.</summary>
        protected void ReportUnusedColumns(IMessenger messenger)
        {
            if (UnusedColumns.Any())
            {
                messenger.Notify(Resources.TheFollowingColumnsFromTheSpreadSheetWereIgnored.Replace("%s", string.Join(Environment.NewLine, UnusedColumns)), NotifyStyle.Information);
            }
        }

        protected void ClearUnusedColumns()
        {
            UnusedColumns.Clear();
        }

        /// <summary>Every data row of the worksheet pasted into a new record of the item.</summary>
        protected ValidationResult ImportWorksheetDataToNewRecords(ITier tier, string fileName, string worksheetName, string gridId, dsdbm_items_main itemId)
        {
            return ImportWorksheetDataToNewRecords(tier, fileName, worksheetName, gridId, itemId, null, null, false);
        }

        /// <summary>
        /// Every data row of the worksheet pasted into a new record of the item. The rows come in
        /// blocks with one value in the key column: after each block, keyChanged is told the next
        /// block's value (an empty one after the last block) so it can store the block and set up
        /// the next. With keyOnlyGroups the key column only marks the blocks and is not pasted.
        /// </summary>
        protected ValidationResult ImportWorksheetDataToNewRecords(ITier tier, string fileName, string worksheetName, string gridId, dsdbm_items_main itemId,
                                                                   Action<IProvider, string> keyChanged, string keyUiid, bool keyOnlyGroups)
        {
            var provider = tier.CurrentProvider;
            var readResult = ReadWorksheet(worksheetName, fileName);
            if (!readResult.Successful)
            {
                return ValidationResult.Failure(readResult.ErrorMessage);
            }
            var data = readResult.Result;

            int keyColumn = -1;
            if (keyChanged != null)
            {
                string keyLabel = tier.Messenger.GetFieldLabel(keyUiid);
                keyColumn = FindColumn(keyLabel, data);
                if (keyColumn == -1)
                {
                    return ValidationResult.Failure(string.Format(Resources.TheRequiredField_WasNotFoundInThe_Worksheet, keyLabel, worksheetName));
                }
            }

            var item = provider.Items[(int)itemId];
            int rows = data.GetLength(0) - 1;
            // Blocks go to the item one at a time; a worksheet pasted as a whole must fit.
            if (keyChanged == null && rows > item.MaxRecords)
            {
                return ValidationResult.Failure(string.Format(Resources.TooManyRecordsIn_WorksheetAMaximumOf_RecordsAllowed, worksheetName, item.MaxRecords));
            }

            var helpers = BuildColumnImportHelpers(tier, worksheetName, item, data, 0, keyOnlyGroups ? new[] { keyColumn } : new int[0]);
            if (rows < 1 || !helpers.Any())
            {
                return ValidationResult.Success();
            }

            if (keyChanged == null)
            {
                return Paste(tier, helpers, 1, rows, gridId, worksheetName);
            }

            int blockStart = 1;
            for (int row = 2; row <= rows + 1; row++)
            {
                string key = row <= rows ? (data[row, keyColumn] ?? string.Empty).Trim() : string.Empty;
                if (row <= rows && key == (data[row - 1, keyColumn] ?? string.Empty).Trim())
                {
                    continue;
                }

                var result = Paste(tier, helpers, blockStart, row - blockStart, gridId, worksheetName);
                if (!result.Successful)
                {
                    return result;
                }
                keyChanged(provider, key);
                blockStart = row;
            }
            return ValidationResult.Success();
        }

        /// <summary>
        /// Pastes the worksheet into the records that already exist: each data row's record is
        /// found through its values in the two key columns (the id the lookup gives, then the
        /// record with that id, or the record getRecordForId gives for it).
        /// </summary>
        protected ValidationResult ImportWorksheetDataToExistingRecords(ITier tier, string fileName, string worksheetName, dsdbm_items_main itemId,
                                                                        string idUiid, string firstKeyUiid, string secondKeyUiid,
                                                                        Dictionary<string, Dictionary<string, int>> idLookup,
                                                                        Func<int, int> getRecordForId, Action complete)
        {
            var provider = tier.CurrentProvider;
            var readResult = ReadWorksheet(worksheetName, fileName);
            if (!readResult.Successful)
            {
                return ValidationResult.Failure(readResult.ErrorMessage);
            }
            var data = readResult.Result;

            var idResult = BuildIdLookupByDataRow(tier, worksheetName, data, firstKeyUiid, secondKeyUiid, idLookup);
            if (!idResult.Successful)
            {
                return ValidationResult.Failure(idResult.ErrorMessage);
            }

            var item = provider.Items[(int)itemId];
            var keyColumns = new[]
            {
                FindColumn(tier.Messenger.GetFieldLabel(firstKeyUiid), data),
                FindColumn(tier.Messenger.GetFieldLabel(secondKeyUiid), data)
            };
            var helpers = BuildColumnImportHelpers(tier, worksheetName, item, data, 0, keyColumns);

            if (helpers.Any())
            {
                foreach (var row in idResult.Result.Keys.OrderBy(r => r))
                {
                    int id = idResult.Result[row];
                    int recordNumber = getRecordForId != null
                        ? getRecordForId(id)
                        : item.RecordNumbers.FirstOrDefault(r => item.Fields[idUiid].get_ValueLong(r) == id);
                    if (recordNumber < 1)
                    {
                        return ValidationResult.Failure(string.Format(Resources._IsAnInvalidValueFor_InThe_Worksheet,
                            data[row, keyColumns[0]], tier.Messenger.GetFieldLabel(firstKeyUiid), worksheetName));
                    }

                    if (!tier.Messenger.PasteDataToRecord(provider, recordNumber, row - 1, helpers, worksheetName))
                    {
                        return ValidationResult.Failure(string.Empty);
                    }
                }
            }

            complete?.Invoke();
            return ValidationResult.Success();
        }

        /// <summary>
        /// Pastes the worksheet's data columns (from firstDataColumn) into records that already
        /// exist in the item: prepareForImport sees the data first and sets up the lookup, then
        /// getRecordNumber gives each data row's record. Headers naming fields of the raw item
        /// that the item stands in for are that item's data too, so they are not reported as
        /// unused.
        /// </summary>
        protected ValidationResult ImportWorksheetDataToExistingRecords(ITier tier, string fileName, string worksheetName, dsdbm_items_main rawItemId,
                                                                        dsdbm_items_main itemId, int firstDataColumn,
                                                                        Func<string[,], IDbItem, ValidationResult> prepareForImport,
                                                                        Func<int, int> getRecordNumber, Action complete)
        {
            var provider = tier.CurrentProvider;
            var readResult = ReadWorksheet(worksheetName, fileName);
            if (!readResult.Successful)
            {
                return ValidationResult.Failure(readResult.ErrorMessage);
            }
            var data = readResult.Result;

            var item = provider.Items[(int)itemId];
            var prepareResult = prepareForImport(data, item);
            if (!prepareResult.Successful)
            {
                return prepareResult;
            }

            int unusedBefore = UnusedColumns.Count;
            var helpers = BuildColumnImportHelpers(tier, worksheetName, item, data, firstDataColumn, new int[0]);
            var rawLabels = new HashSet<string>(provider.Items[(int)rawItemId].Fields.Cast<IDbField>()
                .Where(field => !string.IsNullOrEmpty(field.UIID))
                .Select(field => (tier.Messenger.GetFieldLabel(field.UIID) ?? string.Empty).Trim()),
                StringComparer.OrdinalIgnoreCase);
            var added = UnusedColumns.Skip(unusedBefore)
                .Where(column => !rawLabels.Contains(column.Substring(worksheetName.Length + 2)))
                .ToList();
            UnusedColumns.RemoveRange(unusedBefore, UnusedColumns.Count - unusedBefore);
            UnusedColumns.AddRange(added);

            if (helpers.Any())
            {
                for (int row = 1; row < data.GetLength(0); row++)
                {
                    if (!tier.Messenger.PasteDataToRecord(provider, getRecordNumber(row), row - 1, helpers, worksheetName))
                    {
                        return ValidationResult.Failure(string.Empty);
                    }
                }
            }

            complete?.Invoke();
            return ValidationResult.Success();
        }

        /// <summary>
        /// Runs the action on the virtual item holding every record of the raw item: the raw
        /// records are copied into the virtual item first, and once the action has succeeded the
        /// virtual item's records are copied back into the raw item.
        /// </summary>
        protected ValidationResult PerformActionOnVirtualItem(Func<ValidationResult> action, IDbItem virtualItem, IDbItem rawItem)
        {
            virtualItem.EmptyItem();
            rawItem.CopyToItem(virtualItem);
            var result = action();
            if (result.Successful)
            {
                rawItem.EmptyItem();
                virtualItem.CopyToItem(rawItem);
            }
            return result;
        }

        /// <summary>
        /// For each data row, the id that the lookup gives for its values in the two key columns
        /// (first key, then second key).
        /// </summary>
        protected ValidationResult<Dictionary<int, int>> BuildIdLookupByDataRow(ITier tier, string worksheetName, string[,] data,
                                                                                string firstKeyUiid, string secondKeyUiid,
                                                                                Dictionary<string, Dictionary<string, int>> idLookup)
        {
            string firstLabel = tier.Messenger.GetFieldLabel(firstKeyUiid);
            string secondLabel = tier.Messenger.GetFieldLabel(secondKeyUiid);
            int firstColumn = FindColumn(firstLabel, data);
            int secondColumn = FindColumn(secondLabel, data);
            if (firstColumn == -1 || secondColumn == -1)
            {
                return ValidationResult<Dictionary<int, int>>.Failure(string.Format(Resources.TheRequiredField_WasNotFoundInThe_Worksheet,
                    firstColumn == -1 ? firstLabel : secondLabel, worksheetName));
            }

            var result = new Dictionary<int, int>();
            for (int row = 1; row < data.GetLength(0); row++)
            {
                string firstValue = (data[row, firstColumn] ?? string.Empty).Trim();
                string secondValue = (data[row, secondColumn] ?? string.Empty).Trim();
                Dictionary<string, int> ids;
                int id;
                if (!idLookup.TryGetValue(firstValue, out ids))
                {
                    return ValidationResult<Dictionary<int, int>>.Failure(string.Format(Resources._IsAnInvalidValueFor_InThe_Worksheet, firstValue, firstLabel, worksheetName));
                }
                if (!ids.TryGetValue(secondValue, out id))
                {
                    return ValidationResult<Dictionary<int, int>>.Failure(string.Format(Resources._IsAnInvalidValueFor_InThe_Worksheet, secondValue, secondLabel, worksheetName));
                }
                result.Add(row, id);
            }
            return ValidationResult<Dictionary<int, int>>.Success(result);
        }

        private ValidationResult<string[,]> ReadWorksheet(string worksheetName, string fileName)
        {
            try
            {
                return ValidationResult<string[,]>.Success(Reader.GetData(fileName, worksheetName));
            }
            catch (Exception exception)
            {
                return ValidationResult<string[,]>.Failure(string.Format(Resources.AnErrorOccuredWhileReadingWorksheet__, worksheetName,
                    Environment.NewLine + Environment.NewLine + exception.Message));
            }
        }

        /// <summary>Pastes the data rows (1-based) from firstRow into new records.</summary>
        private ValidationResult Paste(ITier tier, List<IColumnImportHelper> helpers, int firstRow, int rows, string gridId, string worksheetName)
        {
            return tier.Messenger.PasteData(tier.CurrentProvider, helpers, firstRow, rows, gridId, null, Resources.Pasting_Tk0__Tk1_Of_Tk2_, worksheetName)
                ? ValidationResult.Success()
                : ValidationResult.Failure(string.Empty);
        }

        /// <summary>
        /// A helper for each column (from firstColumn, other than the skipped ones) whose header
        /// is the label of a field of the item; the other headers are kept as unused.
        /// </summary>
        private List<IColumnImportHelper> BuildColumnImportHelpers(ITier tier, string worksheetName, IDbItem item, string[,] data, int firstColumn, IEnumerable<int> skippedColumns)
        {
            var uiidsByLabel = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (IDbField field in item.Fields)
            {
                string label = string.IsNullOrEmpty(field.UIID) ? null : tier.Messenger.GetFieldLabel(field.UIID);
                if (!string.IsNullOrEmpty(label) && !uiidsByLabel.ContainsKey(label.Trim()))
                {
                    uiidsByLabel.Add(label.Trim(), field.UIID);
                }
            }

            var helpers = new List<IColumnImportHelper>();
            for (int column = firstColumn; column < data.GetLength(1); column++)
            {
                string header = (data[0, column] ?? string.Empty).Trim();
                string uiid;
                if (header.Length == 0 || skippedColumns.Contains(column))
                {
                    continue;
                }
                if (uiidsByLabel.TryGetValue(header, out uiid))
                {
                    helpers.Add(BuildColumnImportHelper(tier, uiid, column, data));
                }
                else
                {
                    UnusedColumns.Add(worksheetName + ": " + header);
                }
            }
            return helpers;
        }

        /// <summary>
        /// The column whose header (row 0) is the label, ignoring case and surrounding spaces;
        /// -1 when there is none.
        /// </summary>
        protected int FindColumn(string header, string[,] data)
        {
            for (int column = 0; column < data.GetLength(1); column++)
            {
                if (string.Equals((data[0, column] ?? string.Empty).Trim(), header.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    return column;
                }
            }
            return -1;
        }

        /// <summary>
        /// The values of the column (the rows under its header) for the field, checked against
        /// the field's combo items when pasted.
        /// </summary>
        protected IColumnImportHelper BuildColumnImportHelper(ITier tier, string uiid, int column, string[,] data)
        {
            var values = Enumerable.Range(1, data.GetLength(0) - 1).Select(row => data[row, column] ?? string.Empty);
            return new Tiers.Common.ImportHelpers.ColumnImportHelper(uiid, data[0, column], values,
                () => tier.Messenger.BuildComboHelper(tier.CurrentProvider, uiid), false);
        }
    }

    /// <summary>
    /// Reads an XML spreadsheet workbook (the import files are saved as XML spreadsheets): each
    /// worksheet as rows of cell texts, the first row holding the headers.
    /// </summary>
    public class WorkbookReader
    {
        private static readonly XNamespace Ss = "urn:schemas-microsoft-com:office:spreadsheet";

        public IEnumerable<string> GetWorksheetNames(string fileName)
        {
            return XDocument.Load(fileName).Root.Elements(Ss + "Worksheet")
                .Select(w => (string)w.Attribute(Ss + "Name"))
                .ToList();
        }

        /// <summary>The cells of the worksheet; a cell the sheet leaves out is empty.</summary>
        public string[,] GetData(string fileName, string worksheetName)
        {
            var worksheet = XDocument.Load(fileName).Root.Elements(Ss + "Worksheet")
                .FirstOrDefault(w => (string)w.Attribute(Ss + "Name") == worksheetName);
            if (worksheet == null)
            {
                throw new ArgumentException(Resources.TheSpecifiedWorksheetDoesNotExistInThisSpreadsheet, nameof(worksheetName));
            }

            // Rows and cells may give their (1-based) position, skipping empty ones.
            var rows = new List<List<string>>();
            var table = worksheet.Element(Ss + "Table");
            var rowElements = table == null ? Enumerable.Empty<XElement>() : table.Elements(Ss + "Row");
            foreach (var rowElement in rowElements)
            {
                int rowIndex = (int?)rowElement.Attribute(Ss + "Index") ?? rows.Count + 1;
                while (rows.Count < rowIndex)
                {
                    rows.Add(new List<string>());
                }

                var cells = rows[rowIndex - 1];
                foreach (var cell in rowElement.Elements(Ss + "Cell"))
                {
                    int cellIndex = (int?)cell.Attribute(Ss + "Index") ?? cells.Count + 1;
                    while (cells.Count < cellIndex - 1)
                    {
                        cells.Add(string.Empty);
                    }
                    var value = cell.Element(Ss + "Data");
                    cells.Add(value == null ? string.Empty : value.Value);
                }
            }

            int columns = rows.Count == 0 ? 0 : rows.Max(r => r.Count);
            var data = new string[rows.Count, columns];
            for (int row = 0; row < rows.Count; row++)
            {
                for (int column = 0; column < columns; column++)
                {
                    data[row, column] = column < rows[row].Count ? rows[row][column] : string.Empty;
                }
            }
            return data;
        }
    }
}
