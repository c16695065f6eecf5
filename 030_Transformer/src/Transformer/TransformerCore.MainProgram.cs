using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Garteno.AdvancedSystemKey.SafeNetWrapper;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources;
using TerminalSupportSoftwareResources.Properties;
using Tuples;

namespace Transformer
{
    /// <summary>
    /// The members the main program's menus and pages use: the quick reference card, a field's
    /// reset to default, the menu tree's labels and hidden entries, and the table of the trunking
    /// keys connected with each key's restrictions and systems.
    /// </summary>
    public partial class TransformerCore
    {
        /// <summary>
        /// Writes the current tier's quick reference card for the device to fileName (a PDF).
        /// </summary>
        public bool GenerateQuickRefCard(string fileName, int deviceId)
        {
            return GetTier().GenerateQuickRefCard(fileName, deviceId);
        }

        /// <summary>
        /// Puts the record's value of the field back to its default and runs the changes that
        /// depend on it, as a value the user typed does.
        /// </summary>
        public bool ResetToDefaultByUIID(string uiid, int recordNumber)
        {
            var field = GetField(uiid);
            var oldValue = GetValueByUIID(uiid, recordNumber);
            field.ResetToDefault(recordNumber);
            GetTier().Validator.FieldValidated(uiid, oldValue, recordNumber);
            validator.RunSideEffects();
            tierInfo.TierHasPendingChanges = true;
            RaiseFieldHasChanged(false);
            return true;
        }

        /// <summary>
        /// Maps each menu label id (as text) to its default menu string in the language of the
        /// user interface.
        /// </summary>
        public IDictionary<string, string> GetMenuLookupForUICulture()
        {
            var provider = tierInfo.CurrentVersion.Provider;
            return Tiers.T8200.MenuBase.BuildMenuStringLookup(provider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_MENU_STRUCTURE_main_menu],
                GetCurrentUICultureName());
        }

        /// <summary>
        /// The menu entry of that record is hidden for the current radio type and build.
        /// </summary>
        public bool HideMenu(dsdbm_items_head menuItem, int record)
        {
            var provider = tierInfo.CurrentVersion.Provider;
            return Tiers.TierSupportHelpers.SupportBase(provider).Menu.HideMenu(this, provider.HeadPartition.Items[(int)menuItem], record);
        }

        /// <summary>
        /// One row for each trunking key connected: its name, serial number, type, expiry and
        /// program counts. The hidden KeyMemo column holds the key's serial number, by which the
        /// key's restrictions and systems are fetched.
        /// </summary>
        public DataTable GetConnectedTrunkingKeysInformation()
        {
            var table = new DataTable();
            table.Columns.Add(Resources.KeyName);
            table.Columns.Add(Resources.Serial);
            table.Columns.Add(Resources.TrunkingKeyType);
            table.Columns.Add(Resources.Info_Expires);
            table.Columns.Add(Resources.Expired);
            table.Columns.Add(Resources.MaximumPrograms);
            table.Columns.Add(Resources.RemainingPrograms);
            table.Columns.Add(NotTranslated.KeyMemo, typeof(long));
            foreach (var key in systemKeyReader.TrunkingKeys)
            {
                var row = table.NewRow();
                row[Resources.KeyName] = string.IsNullOrEmpty(key.Label) ? Resources.CorruptKey : key.Label;
                row[Resources.Serial] = key.SerialNumber.ToString(CultureInfo.InvariantCulture);
                row[Resources.TrunkingKeyType] = key.KeyType.ToString(CultureInfo.InvariantCulture);
                row[Resources.Info_Expires] = key.ExpiryDate.ToShortDateString();
                row[Resources.Expired] = key.IsExpired() ? Resources.Yes : string.Empty;
                // A key whose RAM is blank has no program counter.
                row[Resources.MaximumPrograms] = key.IsRamBlank ? Resources.Blank
                    : key.MaximumPrograms < 0 ? Resources.Unlimited
                    : key.MaximumPrograms.ToString(CultureInfo.InvariantCulture);
                row[Resources.RemainingPrograms] = key.RemainingPrograms.ToString(CultureInfo.InvariantCulture);
                row[NotTranslated.KeyMemo] = key.SerialNumber;
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// The values the key of that memo allows for the field (DSDBM_TALKGROUP_ID or
        /// DSDBM_NETWORK_APCO_UNIT_ID), one row for each run of consecutive values; no rows when
        /// the key does not restrict the field.
        /// </summary>
        public DataTable GetTrunkingKeyRestrictions(object memo, string uiid)
        {
            var column = uiid == "DSDBM_TALKGROUP_ID" ? Resources.Talkgroups
                : uiid == "DSDBM_NETWORK_APCO_UNIT_ID" ? Resources.UnitIds
                : uiid;
            var table = new DataTable();
            table.Columns.Add(column);
            var map = GetFreqMapsFromTrunkingKey(TrunkingKeyByMemo(memo), uiid);
            if (map == null)
            {
                return table;
            }
            var values = map.Enumerations().Distinct().OrderBy(v => v).ToList();
            for (int start = 0; start < values.Count;)
            {
                var end = start;
                while (end + 1 < values.Count && values[end + 1] == values[end] + 1)
                {
                    end++;
                }
                table.Rows.Add(end == start
                    ? values[start].ToString(CultureInfo.InvariantCulture)
                    : string.Format(Resources.Info_RangeFormat, values[start], values[end]));
                start = end + 1;
            }
            return table;
        }

        /// <summary>
        /// The systems (system id and WACN, in hex) the key of that memo licenses.
        /// </summary>
        public DataTable GetTrunkingKeySystemIdentitiesTable(object memo)
        {
            var table = new DataTable();
            table.Columns.Add(Resources.SystemId);
            table.Columns.Add(Resources.WacnId);
            var key = TrunkingKeyByMemo(memo);
            if (key != null)
            {
                foreach (var identity in key.SystemIdentities)
                {
                    table.Rows.Add(identity.SystemId.ToString("X", CultureInfo.InvariantCulture),
                        identity.Wacn.ToString("X", CultureInfo.InvariantCulture));
                }
            }
            return table;
        }

        private ITrunkingKey TrunkingKeyByMemo(object memo)
        {
            var serialNumber = Convert.ToInt64(memo, CultureInfo.InvariantCulture);
            return systemKeyReader.TrunkingKeys.FirstOrDefault(k => k.SerialNumber == serialNumber);
        }
    }
}
