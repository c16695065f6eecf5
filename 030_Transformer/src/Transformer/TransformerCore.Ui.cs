using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Tuples;
using Types;

namespace Transformer
{
    /// <summary>
    /// The members the main program's forms use: grid rows, record searches and moves, imports
    /// of other tiers' files and the trunking keys' state.
    /// </summary>
    public partial class TransformerCore
    {
        /// <summary>
        /// Fills a grid row with the record's values of the grid's columns ("|"-separated UIIDs)
        /// and adds the row's enabled states (a column not enabled by cell is always enabled).
        /// </summary>
        public bool GetArrayValues(string uiidList, DataRow values, ref List<List<bool>> enabledStates, bool[] enableByCell, int recordNumber)
        {
            var uiids = SplitUiids(uiidList);
            if (uiids.Any(u => !DoesFieldExist(u)))
            {
                return false;
            }
            FillRow(uiids, values, enabledStates, enableByCell, recordNumber);
            return true;
        }

        /// <summary>
        /// Fills the table with one row for each record of the grid (recordNumber 0), or with the
        /// one record asked for.
        /// </summary>
        public bool GetArrayValues(string uiidList, DataTable values, ref List<List<bool>> enabledStates, bool[] enableByCell, int recordNumber)
        {
            var uiids = SplitUiids(uiidList);
            if (!uiids.Any() || uiids.Any(u => !DoesFieldExist(u)))
            {
                return false;
            }
            // The grid reads the table's cells by column index: one column per UIID, in order.
            foreach (var uiid in uiids.Where(u => !values.Columns.Contains(u)))
            {
                values.Columns.Add(uiid);
            }
            var records = recordNumber > 0 ? new[] { recordNumber } : Enumerable.Range(1, GetRecordCountByUIID(uiids[0])).ToArray();
            foreach (var record in records)
            {
                var row = values.NewRow();
                FillRow(uiids, row, enabledStates, enableByCell, record);
                values.Rows.Add(row);
            }
            return true;
        }

        private static string[] SplitUiids(string uiidList)
        {
            return (uiidList ?? string.Empty).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private void FillRow(string[] uiids, DataRow row, List<List<bool>> enabledStates, bool[] enableByCell, int recordNumber)
        {
            var states = new List<bool>();
            for (int i = 0; i < uiids.Length; i++)
            {
                if (row.Table.Columns.Contains(uiids[i]))
                {
                    row[uiids[i]] = Convert.ToString(GetValueByUIID(uiids[i], recordNumber), CultureInfo.InvariantCulture) ?? string.Empty;
                }
                var byCell = enableByCell == null || i >= enableByCell.Length || enableByCell[i];
                states.Add(!byCell || GetEnabledDisabledByUIID(uiids[i], recordNumber));
            }
            if (enabledStates != null)
            {
                enabledStates.Add(states);
            }
        }

        public bool GetEnabledDisabledByGridId(string gridId)
        {
            return GetTier().Validator.GetEnabledStatebyUIID(gridId, 1);
        }

        /// <summary>
        /// The record of the item whose fields hold the values; -1 when none does (or no such item).
        /// </summary>
        public int GetRecordNumberByMatch(int itemId, string[] fields, object[] values)
        {
            var provider = tierInfo.CurrentVersion.Provider;
            if (!provider.Items.Exists(itemId))
            {
                return -1;
            }
            return provider.Items[itemId].FindMatch(fields, values, MatchType.First);
        }

        /// <summary>
        /// Swaps two records of the item: the first moves down to the second's place and the
        /// second up to the first's, the records between them keep their places.
        /// </summary>
        public bool SwapRecords(int itemId, int firstRecord, int secondRecord)
        {
            var provider = tierInfo.CurrentVersion.Provider;
            if (!provider.Items.Exists(itemId) || firstRecord == secondRecord)
            {
                return false;
            }
            var item = provider.Items[itemId];
            var low = Math.Min(firstRecord, secondRecord);
            var high = Math.Max(firstRecord, secondRecord);
            for (int record = low; record < high; record++)
            {
                item.MoveRecordDown(record);
            }
            for (int record = high - 1; record > low; record--)
            {
                item.MoveRecordUp(record);
            }
            tierInfo.TierHasPendingChanges = true;
            RaiseFieldHasChanged(false);
            return true;
        }

        /// <summary>
        /// Loads a configuration file of another tier and carries it into destinationType.
        /// </summary>
        public bool ImportFrom(string fileName, TierType destinationType, string dbVersion)
        {
            TierType fileTier = 0;
            string version = null;
            string error = string.Empty;
            bool password = false;
            if (!GetFileHeader(fileName, ref fileTier, ref version, ref error, ref password, true))
            {
                Notify(error, NotifyStyle.Error);
                return false;
            }
            if (!string.IsNullOrEmpty(dbVersion))
            {
                version = dbVersion;
            }
            return RequestReadFile(fileName, fileTier, version, string.Empty) && TransferToTier(destinationType);
        }

        public bool HaveDuplicateKeysBeenDetected()
        {
            return systemKeyReader.TrunkingKeys.GroupBy(k => k.SerialNumber).Any(g => g.Count() > 1);
        }

        public bool IsLockedOutTrunkingKeyAttached()
        {
            return systemKeyReader.TrunkingKeys.Any(k => k.IsLockedOut);
        }

        public bool IsExpiredTrunkingKeyAttached()
        {
            return systemKeyReader.TrunkingKeys.Any(k => k.IsExpired());
        }
    }
}
