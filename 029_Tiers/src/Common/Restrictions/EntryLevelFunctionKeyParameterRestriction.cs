/*
 * Clears every function key whose group scan action points at a standard-type scan group. Each
 * such action becomes the null-set action with its parameters reset, and a line naming the key and
 * its former action is collected. With nothing cleared the result is a plain success; otherwise
 * the lines are joined into one report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using FunctionType = Garteno.DataSchema.pcapps_functionKey_t;

namespace Tiers.Common.Restrictions
{
    public class EntryLevelFunctionKeyParameterRestriction : Restriction
    {
        public EntryLevelFunctionKeyParameterRestriction()
        {
            Uiid = "FunctionKeyParameterRestrictions";
        }

        public override ValidationResult ApplyRestriction(ITier tier)
        {
            DSDBM_FUNCTION_KEYS_UI functionKeys = tier.CurrentProvider.Torso().DSDBM_FUNCTION_KEYS_UI;
            IEnumerable<FunctionKeyAction> actions = functionKeys.AllActions;
            DSDBM_SCAN_GROUPS_ALL scanGroupsTorso = tier.CurrentProvider.Torso().DSDBM_SCAN_GROUPS_ALL;

            List<string> messages = new List<string>();

            foreach (FunctionKeyAction action in actions)
            {
                // Parameter1 carries the zone as a string and Parameter2 the group number; both
                // are handed to IsStandardScanGroup.
                if (action.Action == FunctionType._GROUP_SCAN && IsStandardScanGroup(scanGroupsTorso, action.Parameter1, action.Parameter2))
                {
                    // The label is read before the action is cleared below; reading it afterwards
                    // would give the null-set label.
                    string actionLabel = functionKeys.DSDBM_PRIMARY_ACTION.GetEnumString((int)action.Action);
                    messages.Add(string.Format(Resources.EntryLevelRestrictions_FunctionKeysFormat, action.KeyAssignmentToString(tier.Messenger), actionLabel));

                    action.Action = FunctionType._NULLSET;
                    action.ResetParameters();
                }
            }

            if (!messages.Any())
                return ValidationResult.Success();

            // Report
            return new ValidationResult(true, string.Format(Resources.EntryLevelRestrictions_FunctionKeysReset, Environment.NewLine, string.Join(Environment.NewLine, messages)));
        }

        private bool IsStandardScanGroup(DSDBM_SCAN_GROUPS_ALL scanGroups, string zoneIdString, int groupNumber)
        {
            // A zone given as the in-zone label is never treated as standard, so those keys are
            // kept. Any other zone string must parse as an integer and match a scan group row,
            // otherwise int.Parse or First throws.
            if (zoneIdString == Resources.InZone) return false;

            return scanGroups.First(r => r.DSDBM_ZONE_ID == int.Parse(zoneIdString) && r.DSDBM_GROUP_GROUP_NUMBER_UI == groupNumber).DSDBM_SCAN_TYPE == pscvcs_scanType_t._STANDARD;
        }
    }
}
