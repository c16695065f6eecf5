using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;
using XpaCore;

namespace Tiers.T8200
{
    /// <summary>
    /// What the key settings of every tier share on top of the function keys: actions that one
    /// key only may have, the left selection key rules and the final check of the key
    /// assignments. Each tier's KeySettings adds its own rules.
    /// </summary>
    public abstract class KeySettingsBase : FunctionKeys
    {
        // Members still to write from the tier files that call them (see the issue 5 report):
        // GetMaximumPresetNumber, KeySettingsPostTransferProcessing, SetFunctionKeysToHeadAndTorso and the database
        // version repairs (CorrectFaultySelectorOptions413, ClearEnabledOnPositionCheckboxes,
        // EnsureEnabledOnPositionCheckboxesValid).
        /// <summary>Actions that at most one key (short or long press) may be given.</summary>
        protected abstract IEnumerable<pcapps_functionKey_t> UniqueFunctionKeyActions { get; }

        /// <summary>The tier's own rules for the left selection key's menu.</summary>
        protected abstract bool ValidateTierSpecificLeftSelectionKey(ITier tier, uichwm_convLskAccessMenu_t newValue);

        /// <summary>
        /// An action that only one key may have is refused for a key while another key (short or
        /// long press) has it.
        /// </summary>
        protected bool ValidateMultipleKeyRules(IProvider provider, pcapps_functionKey_t value, int recordNumber)
        {
            if (!UniqueFunctionKeyActions.Contains(value))
            {
                return true;
            }

            if (provider.Torso().DSDBM_FUNCTION_KEYS_UI.AllActions.Any(a => a.Action == value && a.Row.RecordNumber != recordNumber))
            {
                provider.Messenger.Notify(string.Format(Resources._Tk0_CanBeAssignedToOnlyOneKey, GetFunctionKeyLabel(provider, value)), NotifyStyle.OK);
                return false;
            }
            return true;
        }

        /// <summary>The item of the raw programmable actions (DSDBM_PROGRAMMABLE_ACTION).</summary>
        private const int ProgrammableActionItem = 24;

        /// <summary>True when the keys have the left selection key rules of the tier and the keypad lock rules.</summary>
        public virtual bool ValidateLeftSelectionKey(ITier tier, uichwm_convLskAccessMenu_t newValue)
        {
            return ValidateTierSpecificLeftSelectionKey(tier, newValue);
        }

        /// <summary>
        /// The left selection key may lock and unlock the keypad only while neither the right
        /// selection key nor the 3-way selector does.
        /// </summary>
        public static bool ValidateLeftSelectionKeyForKeypadLock(ITier tier, uichwm_convLskAccessMenu_t newValue)
        {
            if (newValue != uichwm_convLskAccessMenu_t.UICHWM_CONV_LSK_ACCESS_LOCK_UNLOCK_KEYPAD)
            {
                return true;
            }

            if (IsKeypadLockViaRskEnabled(tier.CurrentProvider) || IsThreeWaySelectorSetToKeypadLock(tier.CurrentProvider))
            {
                tier.Messenger.Notify(Resources.CannotAssignLockunlockKeypadToTheLeftSelectionKeyAsKeypadLockViaRskIsEnabledOr3WayIsSetToKeyLock, NotifyStyle.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Another mode's left selection key is about to lock the keypad, which this one then
        /// does too: that needs the same freedom from the right selection key and 3-way selector.
        /// </summary>
        public virtual bool ValidateLSKSetToKeypadLock(ITier tier)
        {
            return ValidateLeftSelectionKeyForKeypadLock(tier, uichwm_convLskAccessMenu_t.UICHWM_CONV_LSK_ACCESS_LOCK_UNLOCK_KEYPAD);
        }

        /// <summary>
        /// Keypad lock via the right selection key may be enabled only while neither the left
        /// selection key nor the 3-way selector locks the keypad.
        /// </summary>
        public virtual bool ValidateRightSelectionKeyKeypadLock(ITier tier, int newValue)
        {
            if (newValue == 0)
            {
                return true;
            }

            if (IsLeftSelectionKeySetToKeypadLock(tier.CurrentProvider) || IsThreeWaySelectorSetToKeypadLock(tier.CurrentProvider))
            {
                tier.Messenger.Notify(Resources.CannotEnableKeypadLockViaRskBecauseLeftSelectionKeyOr3WaySelectorIsSetToAKeypadLockAction, NotifyStyle.OK);
                return false;
            }
            return true;
        }

        /// <summary>True when the left selection key or the right selection key locks the keypad.</summary>
        public virtual bool IsKeyLockOn(ITier tier)
        {
            return IsLeftSelectionKeySetToKeypadLock(tier.CurrentProvider) || IsKeypadLockViaRskEnabled(tier.CurrentProvider);
        }

        private static bool IsLeftSelectionKeySetToKeypadLock(IProvider provider)
        {
            IDbField lsk;
            return provider.TryGetField("DSDBM_CONV_LSK_ACCESS_MENU", out lsk) &&
                   lsk.get_ValueLong(1) == (int)uichwm_convLskAccessMenu_t.UICHWM_CONV_LSK_ACCESS_LOCK_UNLOCK_KEYPAD;
        }

        private static bool IsKeypadLockViaRskEnabled(IProvider provider)
        {
            IDbField rsk;
            return provider.TryGetField("DSDBM_KEYPAD_LOCK_RSK", out rsk) && rsk.get_ValueLong(1) != 0;
        }

        private static bool IsThreeWaySelectorSetToKeypadLock(IProvider provider)
        {
            IDbField assignment;
            return provider.TryGetField("DSDBM_3WAY_SELECTOR_ASSIGNMENT", out assignment) &&
                   assignment.get_ValueLong(1) == (int)iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_KEYPAD_LOCK;
        }

        /// <summary>
        /// A selector limited in its operation resets the startup configuration, once the user
        /// agrees to the message.
        /// </summary>
        public virtual bool ValidateSelectorOperation(ITier tier, iohp_portableSelectorOperation_t value, string message)
        {
            if (value != iohp_portableSelectorOperation_t.DSDBM_SELECTOR_OPERATION_LIMITED)
            {
                return true;
            }

            if (tier.Messenger.Notify(message, NotifyStyle.YesNo) != NotifyResult.YesButton)
            {
                return false;
            }

            tier.Support().Startup.ResetStartup(tier.CurrentProvider);
            return true;
        }

        /// <summary>True when a raw programmable action (as read from or written to the radio) is the action.</summary>
        public virtual bool IsFunctionSetInRaw(IProvider provider, uicmpa_radioProgrammableActionType_t action)
        {
            if (!provider.Items.Exists(ProgrammableActionItem))
            {
                return false;
            }

            var actions = provider.Items[ProgrammableActionItem];
            var typeField = actions.Fields["ProgrammableActionType"];
            return actions.RecordNumbers.Any(r => typeField.get_ValueLong(r) == (int)action);
        }

        /// <summary>The item of the scan groups of the current zone view (DSDBM_GROUP_UI).</summary>
        private const int ScanGroupItem = 1016;

        /// <summary>
        /// Finds the scan group of the type with the zone id and group number (as a key's
        /// parameters give them); index is its record, or -1.
        /// </summary>
        protected static bool TryFindRecordMatchScanGroupType(IProvider provider, int zoneId, int groupNumber, pscvcs_scanType_t scanType, out int index)
        {
            index = -1;
            if (!provider.Items.Exists(ScanGroupItem))
            {
                return false;
            }

            var groups = provider.Items[ScanGroupItem];
            foreach (var record in groups.RecordNumbers)
            {
                if (groups.Fields["ZoneID"].get_ValueLong(record) == zoneId &&
                    groups.Fields["DSDBM_GROUP_GROUP_NUMBER_UI"].get_ValueLong(record) == groupNumber &&
                    groups.Fields["ScanType"].get_ValueLong(record) == (int)scanType)
                {
                    index = record;
                    return true;
                }
            }
            return false;
        }

        public virtual bool FormValidateScanKeys(ITier tier)
        {
            return BWCompatFormValidateScanKeys(tier.CurrentProvider);
        }

        /// <summary>
        /// Only one key may scan in the background: in-zone, or on P25 also a talkgroup scan
        /// group. The user is told of the first two keys that do.
        /// </summary>
        public static bool BWCompatFormValidateScanKeys(IProvider provider)
        {
            bool isP25 = TierTypeProperties.IsP25(provider);
            var backgroundScanKeys = provider.Torso().DSDBM_FUNCTION_KEYS_UI.AllActions
                .Where(a => a.Action == pcapps_functionKey_t.Group_scanning_activity)
                .Where(a => a.Parameter1 == Resources.InZone || (isP25 && IsTalkgroupScanGroup(provider, a)))
                .ToList();

            if (backgroundScanKeys.Count > 1)
            {
                string message = isP25
                    ? Resources.FunctionKeys_Tk0_And_Tk1_HaveBothBeenSetToBackgroundinzoneOrTalkgroupScanGroupsOnlyOneFunctionKeyCan
                    : Resources.FunctionKeys_Tk0_And_Tk1_HaveBothBeenSetToInZoneScanGroupsOnlyOneFunctionKeyCan;
                provider.Messenger.Notify(message, NotifyStyle.OK,
                    backgroundScanKeys[0].KeyAssignmentToString(provider.Messenger),
                    backgroundScanKeys[1].KeyAssignmentToString(provider.Messenger));
                return false;
            }
            return true;
        }

        private static bool IsTalkgroupScanGroup(IProvider provider, FunctionKeyAction action)
        {
            int zoneId;
            int index;
            return int.TryParse(action.Parameter1, out zoneId) &&
                   TryFindRecordMatchScanGroupType(provider, zoneId, action.Parameter2, pscvcs_scanType_t.TALK_GROUP, out index);
        }

        /// <summary>
        /// The custom labels of actions that no key is given any more go back to their defaults,
        /// so an old label does not come back when the action is assigned again.
        /// </summary>
        public virtual void FinalValidateCustomFunctionKeyLabels(ITier tier)
        {
            var provider = tier.CurrentProvider;
            IDbItem labelItem = provider.Head().DSDBM_UI.DbItem;
            foreach (var pair in CustomLabelPairs)
            {
                if (labelItem.Fields.Exists(pair.Value) && !IsFunctionAssignedToKey(provider, pair.Key))
                {
                    labelItem.Fields[pair.Value].ResetToDefault(1);
                }
            }
        }

        public virtual void OnPostReadProcessing(ITier tier)
        {
            PostReadProcessing(tier.CurrentProvider);
        }

        public virtual void OnPreWriteProcessing(ITier tier)
        {
            PreWriteProcessing(tier.CurrentProvider);
        }

        /// <summary>
        /// One failure for each action that may be given to only one key but is given to
        /// several.
        /// </summary>
        public virtual IEnumerable<ValidationResult> FinalValidateFunctionKeys(ITier tier)
        {
            var results = new List<ValidationResult>();
            var assignedActions = tier.CurrentProvider.Torso().DSDBM_FUNCTION_KEYS_UI.AllActions.Select(a => a.Action).ToList();

            foreach (var action in UniqueFunctionKeyActions)
            {
                if (assignedActions.Count(a => a == action) > 1)
                {
                    results.Add(ValidationResult.Failure(string.Format(Resources._Tk0_CanBeAssignedToOnlyOneKey,
                        GetFunctionKeyLabel(tier.CurrentProvider, action))));
                }
            }

            return results;
        }
    }
}
