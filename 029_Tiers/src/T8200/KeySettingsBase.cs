using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;
using Types.Vector;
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

        /// <summary>
        /// A radio read empties the key rows shown (DSDBM_FUNCTION_KEYS_UI, derived): they are
        /// built again from the raw keys, record for record, each press's action from the proxy
        /// pointer and the torso or head action it names. Rows loaded from a file are kept.
        /// </summary>
        public virtual void OnPostReadProcessing(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            DSDBM_FUNCTION_KEYS_UI keysUi = provider.Torso().DSDBM_FUNCTION_KEYS_UI;
            if (keysUi.DbItem.RecordCount == 0)
            {
                IDbPartition torso = provider.TorsoPartition;
                IDbItem fnKey = torso.Items[FnKeyItem];
                foreach (int record in fnKey.RecordNumbers)
                {
                    DSDBM_FUNCTION_KEYS_UIRow row = keysUi[keysUi.DbItem.AddRecord()];
                    var mode = (rdclcm_uiOpMode_t)fnKey.Fields["DSDBM_FN_KEY_OP_MODE"].get_ValueLong(record);
                    row.DSDBM_KEY_ID = (rdclcm_uiRequestSource_t)fnKey.Fields["DSDBM_FN_KEY_ID"].get_ValueLong(record);
                    row.DSDBM_KEY_TYPE = mode;
                    row.DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION = (dsdbm_enable_t)fnKey.Fields["DSDBM_FN_KEY_ENABLE_CUSTOM_PRESS_DURATION"].get_ValueLong(record);
                    row.DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION = fnKey.Fields["DSDBM_FN_KEY_CUSTOM_PRESS_DURATION"].get_ValueLong(record);
                    foreach (FunctionKeyAction action in row.Actions)
                    {
                        KeyAction press = action.IsLongPress ? KeyAction.Long : KeyAction.Short;
                        FunctionKeyRawData raw = ReadRawAction(fnKey, torso.Items[ProxyAssociationItem], torso.Items[ProgrammableActionItem], torso.Items[TorsoProxyActionItem], record, mode, press);
                        if (raw.actionType != rdclcm_proxyActionType_t.rdclcm_NONE)
                        {
                            action.Action = raw.GetVirtualAction();
                            string entry = Parameter1Entries(provider, action).ElementAtOrDefault(raw.param1);
                            action.Parameter1 = entry == null || CommonGlobals.IsNumeric(entry) ? raw.param1.ToString() : entry;
                            action.Parameter2 = raw.param2;
                        }
                    }
                }
            }

            PostReadProcessing(provider);
        }

        /// <summary>
        /// The key rows shown go to the raw keys the radio holds: each press with an action gets
        /// its proxy pointer and a torso action, or a head action for the head's own actions
        /// (values from 200 on, see <see cref="FunctionKeys.ToVirtualFunctionKey"/>).
        /// </summary>
        public virtual void OnPreWriteProcessing(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbPartition torso = provider.TorsoPartition;
            IDbItem fnKey = torso.Items[FnKeyItem];
            IDbItem pointers = torso.Items[ProxyAssociationItem];
            IDbItem headActions = torso.Items[ProgrammableActionItem];
            IDbItem torsoActions = torso.Items[TorsoProxyActionItem];
            pointers.EmptyItem();
            pointers.AddRecord();
            headActions.EmptyItem();
            torsoActions.EmptyItem();
            int next = 0;
            foreach (DSDBM_FUNCTION_KEYS_UIRow row in provider.Torso().DSDBM_FUNCTION_KEYS_UI)
            {
                var actions = new[] { NullRawAction(), NullRawAction(), ToRawAction(provider, row.PrimaryAction), ToRawAction(provider, row.LongPressAction) };
                SetActionsToDb(ref actions, fnKey, pointers, headActions, torsoActions, ref next, row.DSDBM_KEY_TYPE, row.RecordNumber);
                fnKey.Fields["DSDBM_FN_KEY_ID"].set_ValueLong(row.RecordNumber, (int)row.DSDBM_KEY_ID);
                fnKey.Fields["DSDBM_FN_KEY_ENABLE_CUSTOM_PRESS_DURATION"].set_ValueLong(row.RecordNumber, (int)row.DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION);
                fnKey.Fields["DSDBM_FN_KEY_CUSTOM_PRESS_DURATION"].set_ValueLong(row.RecordNumber, row.DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION);
            }

            PreWriteProcessing(provider);
        }

        /// <summary>
        /// The raw action of one press of a key: the head action its proxy pointer names, else the
        /// torso action.
        /// </summary>
        private FunctionKeyRawData ReadRawAction(IDbItem fnKey, IDbItem pointers, IDbItem headActions, IDbItem torsoActions, int record, rdclcm_uiOpMode_t mode, KeyAction press)
        {
            int pointerRecord = fnKey.Fields[ProxyRefFields[(int)press]].get_ValueLong(record) + 1;
            FunctionKeyRawData raw = GetHeadActionFromPointer(pointers, headActions, pointerRecord, mode, press);
            if (raw.actionType == rdclcm_proxyActionType_t.rdclcm_NONE)
            {
                raw = GetTorsoActionFromPointer(pointers, torsoActions, pointerRecord, mode, press);
            }
            return raw;
        }

        /// <summary>
        /// The raw form of a key press's action (the reverse of <see cref="FunctionKeyRawData.GetVirtualAction"/>):
        /// a parameter 1 the key page shows as text is its place in the list offered for it.
        /// </summary>
        private static FunctionKeyRawData ToRawAction(IProvider provider, FunctionKeyAction action)
        {
            FunctionKeyRawData raw = NullRawAction();
            int value = (int)action.Action;
            if (action.Action == pcapps_functionKey_t.PCAPPS_FK_NO_ACTION)
            {
                return raw;
            }

            if (value >= 200)
            {
                raw.actionType = rdclcm_proxyActionType_t.rdclcm_HEAD;
                raw.headAction = (uicmpa_uiProgrammableActionType_t)(value - 200);
            }
            else
            {
                raw.actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                raw.torsoAction = (uicmpa_radioProgrammableActionType_t)value;
            }
            if (!int.TryParse(action.Parameter1, out raw.param1))
            {
                raw.param1 = Math.Max(0, Parameter1Entries(provider, action).IndexOf(action.Parameter1));
            }
            raw.param2 = action.Parameter2;
            return raw;
        }

        /// <summary>
        /// The entries of the list the key page offers for a press's parameter 1 (a zone, group or
        /// channel is its number); global presets count from 1.
        /// </summary>
        private static List<string> Parameter1Entries(IProvider provider, FunctionKeyAction action)
        {
            var items = new ComboItems();
            TierSupportHelpers.Support(provider).KeySettings.ModifyParametersCombos(provider,
                action.IsLongPress ? "DSDBM_LONGPRESS_ACTION_PARAMETER_1" : "DSDBM_PRIMARY_ACTION_PARAMETER_1", action.Row.RecordNumber, items);
            if (action.Action == pcapps_functionKey_t.Global_preset)
            {
                items.Insert(0, "0");
            }
            return items.Keys.ToList();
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

        /// <summary>
        /// The highest preset a preset action can pick: the channel, network or MPT preset calls
        /// the profile holds. Other actions have no presets.
        /// </summary>
        public virtual int GetMaximumPresetNumber(IProvider provider, pcapps_functionKey_t action)
        {
            switch (action)
            {
                case pcapps_functionKey_t.Channel_preset_call:
                case pcapps_functionKey_t.Detail_channel:
                    return TierSupportHelpers.Support(provider).Networks.GetMaximumChannelPresetCallNumber(provider);
                case pcapps_functionKey_t.PCAPPS_SEND_NETWORK_PRESET_CALL:
                    return TierSupportHelpers.Support(provider).Networks.GetMaximumNetworkPresetCallNumber(provider);
                case pcapps_functionKey_t.MPT_preset_call:
                    return TierSupportHelpers.Support(provider).MptPresetCalls.GetMaximumPresetCallNumber(provider);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// After a transfer to another tier, each key action the destination does not offer for
        /// that key and press goes back to no action, and default labels drop their cached
        /// translations.
        /// </summary>
        public virtual void KeySettingsPostTransferProcessing(TierType sourceTierType, TierType destTierType, IProvider destProvider)
        {
            if (sourceTierType != destTierType)
            {
                foreach (var row in destProvider.Torso().DSDBM_FUNCTION_KEYS_UI.ToList())
                {
                    var actions = row.Actions.ToList();
                    foreach (var action in actions)
                    {
                        if (action.Action == pcapps_functionKey_t.PCAPPS_FK_NO_ACTION)
                        {
                            continue;
                        }

                        var otherAction = actions.Where(a => a.IsLongPress != action.IsLongPress)
                                                 .Select(a => a.Action)
                                                 .DefaultIfEmpty(pcapps_functionKey_t.PCAPPS_FK_NO_ACTION)
                                                 .First();
                        if (!ShouldActionBeVisible(destProvider, action.IsLongPress, row.IsConventionalOrP25, action.Action, otherAction))
                        {
                            action.Action = pcapps_functionKey_t.PCAPPS_FK_NO_ACTION;
                        }
                    }
                }
            }

            ResetCustomFunctionKeyLabelsIfRequired(destProvider);
        }

        /// <summary>
        /// Rewrites the raw key actions of the head partition (function keys, proxy pointers and
        /// head actions, with their labels) so every press has its own pointer and action record,
        /// then copies the keys and head actions to the torso partition when asked.
        /// </summary>
        public virtual void SetFunctionKeysToHeadAndTorso(ITier tier, IProvider provider, bool setHead, bool setTorso)
        {
            IDbItem fnKey = provider.HeadPartition.Items[FnKeyItem];
            IDbItem pointers = provider.HeadPartition.Items[ProxyAssociationItem];
            IDbItem headActions = provider.HeadPartition.Items[ProgrammableActionItem];
            IDbItem torsoActions = provider.TorsoPartition.Items[TorsoProxyActionItem];

            if (setHead)
            {
                // Read every key first: rewriting the pointers and actions invalidates the references.
                var keys = new List<FunctionKeyRawData[]>();
                var modes = new List<rdclcm_uiOpMode_t>();
                for (int record = 1; record <= fnKey.RecordCount; record++)
                {
                    rdclcm_uiOpMode_t mode = (rdclcm_uiOpMode_t)fnKey.Fields["DSDBM_FN_KEY_OP_MODE"].get_ValueLong(record);
                    var actions = new FunctionKeyRawData[4];
                    for (int j = 0; j <= 3; j++)
                    {
                        actions[j] = ReadRawAction(fnKey, pointers, headActions, torsoActions, record, mode, (KeyAction)j);
                    }
                    keys.Add(actions);
                    modes.Add(mode);
                }

                pointers.EmptyItem();
                pointers.AddRecord();
                headActions.EmptyItem();
                headActions.AddRecord();
                int next = 0;
                for (int record = 1; record <= keys.Count; record++)
                {
                    var actions = keys[record - 1];
                    SetActionsToDb(ref actions, fnKey, pointers, headActions, torsoActions, ref next, modes[record - 1], record);
                }
            }

            if (setTorso)
            {
                IDbItem torsoFnKey = provider.TorsoPartition.Items[FnKeyItem];
                IDbItem torsoProgActions = provider.TorsoPartition.Items[ProgrammableActionItem];
                torsoFnKey.EmptyItem();
                torsoProgActions.EmptyItem();
                fnKey.CopyToItem(torsoFnKey);
                headActions.CopyToItem(torsoProgActions);
            }
        }

        /// <summary>The raw function keys (DSDBM_FN_KEY).</summary>
        private const int FnKeyItem = 15;

        /// <summary>The proxy pointers of the keys (DSDBM_UI_FK_PROXY_ASSOCIATION).</summary>
        private const int ProxyAssociationItem = 14;

        /// <summary>The torso's proxy actions (DSDBM_TORSO_PROXY_ACTION).</summary>
        private const int TorsoProxyActionItem = 12;

        /// <summary>The proxy reference field of each press, indexed by <see cref="KeyAction"/>.</summary>
        private static readonly string[] ProxyRefFields =
        {
            "DSDBM_FN_KEY_DOWN_PROXY_REF",
            "DSDBM_FN_KEY_UP_PROXY_REF",
            "DSDBM_FN_KEY_SHORT_PRESS_PROXY_REF",
            "DSDBM_FN_KEY_LONG_PRESS_PROXY_REF"
        };

        /// <summary>A raw action that does nothing: no head or torso action, no parameters, no label.</summary>
        protected static FunctionKeyRawData NullRawAction()
        {
            return new FunctionKeyRawData
            {
                actionType = rdclcm_proxyActionType_t.rdclcm_NONE,
                headAction = uicmpa_uiProgrammableActionType_t.uicmpa_UI_PROGRAMMABLE_ACTION_NONE,
                torsoAction = 0,
                param1 = 0,
                param2 = 0,
                Label = string.Empty,
                IsCustomLabel = false
            };
        }

        /// <summary>
        /// Writes the four presses of one key (indexed by <see cref="KeyAction"/>). Each press
        /// with an action gets the next proxy pointer (its reference is zero-based, so pointer
        /// record 1 stays the empty pointer that presses without an action refer to) and a new
        /// head or torso action record the pointer names by its proxy id.
        /// </summary>
        protected static void SetActionsToDb(ref FunctionKeyRawData[] actions, IDbItem fnKey, IDbItem pointers, IDbItem headActions,
            IDbItem torsoActions, ref int nextIndex, rdclcm_uiOpMode_t mode, int record)
        {
            while (fnKey.RecordCount < record)
            {
                fnKey.AddRecord();
            }

            for (int j = 0; j <= 3; j++)
            {
                int reference = 0;
                FunctionKeyRawData action = actions[j];
                if (action.actionType != rdclcm_proxyActionType_t.rdclcm_NONE)
                {
                    int proxyId;
                    if (action.actionType == rdclcm_proxyActionType_t.rdclcm_HEAD)
                    {
                        proxyId = headActions.AddRecord();
                        headActions.Fields["ProgrammableActionType"].set_ValueLong(proxyId, (int)action.headAction);
                        headActions.Fields["Parameter1"].set_ValueLong(proxyId, action.param1);
                        headActions.Fields["Parameter2"].set_ValueLong(proxyId, action.param2);
                        SetIfExists(headActions, "DSDBM_UI_PROG_ACTION_LABEL", proxyId, action.Label);
                        headActions.Fields["DSDBM_UI_PROG_ACTION_OP_MODE"].set_ValueLong(proxyId, (int)mode);
                        headActions.Fields["DSDBM_UI_PROG_ACTION_PROXY_ID"].set_ValueLong(proxyId, proxyId);
                    }
                    else
                    {
                        proxyId = torsoActions.AddRecord();
                        torsoActions.Fields["DSDBM_TORSO_FN_PROXY_ID"].set_ValueLong(proxyId, proxyId);
                        torsoActions.Fields["DSDBM_TORSO_FN_PROXY_OP_MODE"].set_ValueLong(proxyId, (int)mode);
                        torsoActions.Fields["DSDBM_FN_PROXY_ACTION_TYPE"].set_ValueLong(proxyId, (int)action.torsoAction);
                        torsoActions.Fields["DSDBM_FN_PROXY_ACTION_P1"].set_ValueLong(proxyId, action.param1);
                        torsoActions.Fields["DSDBM_FN_PROXY_ACTION_P2"].set_ValueLong(proxyId, action.param2);
                        SetIfExists(torsoActions, "DSDBM_TORSO_PROG_ACTION_LABEL", proxyId, action.Label);
                        if (torsoActions.Fields.Exists("DSDBM_CUSTOM_TOSRO_PROG_ACTION_LABEL_DEFINED"))
                        {
                            torsoActions.Fields["DSDBM_CUSTOM_TOSRO_PROG_ACTION_LABEL_DEFINED"].set_ValueLong(proxyId, action.IsCustomLabel ? 1 : 0);
                        }
                    }

                    int pointer = pointers.AddRecord();
                    pointers.Fields["DSDBM_FN_PROXY_ID"].set_ValueLong(pointer, proxyId);
                    pointers.Fields["DSDBM_FN_PROXY_TYPE"].set_ValueLong(pointer, (int)action.actionType);
                    pointers.Fields["DSDBM_FN_PROXY_OP_MODE"].set_ValueLong(pointer, (int)mode);
                    nextIndex = pointer - 1;
                    reference = nextIndex;
                }

                fnKey.Fields[ProxyRefFields[j]].set_ValueLong(record, reference);
            }

            fnKey.Fields["DSDBM_FN_KEY_OP_MODE"].set_ValueLong(record, (int)mode);
        }

        private static void SetIfExists(IDbItem item, string field, int record, string value)
        {
            if (item.Fields.Exists(field))
            {
                item.Fields[field].set_ValueString(record, value ?? string.Empty);
            }
        }

        /// <summary>
        /// The head action a key press's proxy pointer (one-based record) names, or the null
        /// action when the pointer is missing, is not a head pointer or names no head action.
        /// </summary>
        protected static FunctionKeyRawData GetHeadActionFromPointer(IDbItem pointers, IDbItem headActions, int pointerRecord, rdclcm_uiOpMode_t mode, KeyAction key)
        {
            FunctionKeyRawData raw = NullRawAction();
            int actionRecord = FindProxyAction(pointers, headActions, pointerRecord, rdclcm_proxyActionType_t.rdclcm_HEAD, "DSDBM_UI_PROG_ACTION_PROXY_ID");
            if (actionRecord < 1)
            {
                return raw;
            }

            raw.actionType = rdclcm_proxyActionType_t.rdclcm_HEAD;
            raw.headAction = (uicmpa_uiProgrammableActionType_t)headActions.Fields["ProgrammableActionType"].get_ValueLong(actionRecord);
            raw.param1 = headActions.Fields["Parameter1"].get_ValueLong(actionRecord);
            raw.param2 = headActions.Fields["Parameter2"].get_ValueLong(actionRecord);
            if (headActions.Fields.Exists("DSDBM_UI_PROG_ACTION_LABEL"))
            {
                raw.Label = headActions.Fields["DSDBM_UI_PROG_ACTION_LABEL"].get_ValueString(actionRecord);
            }
            return raw;
        }

        /// <summary>
        /// The torso action a key press's proxy pointer (one-based record) names, or the null
        /// action when the pointer is missing, is not a torso pointer or names no torso action.
        /// </summary>
        protected static FunctionKeyRawData GetTorsoActionFromPointer(IDbItem pointers, IDbItem torsoActions, int pointerRecord, rdclcm_uiOpMode_t mode, KeyAction key)
        {
            FunctionKeyRawData raw = NullRawAction();
            int actionRecord = FindProxyAction(pointers, torsoActions, pointerRecord, rdclcm_proxyActionType_t.rdclcm_TORSO, "DSDBM_TORSO_FN_PROXY_ID");
            if (actionRecord < 1)
            {
                return raw;
            }

            raw.actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
            raw.torsoAction = (uicmpa_radioProgrammableActionType_t)torsoActions.Fields["DSDBM_FN_PROXY_ACTION_TYPE"].get_ValueLong(actionRecord);
            raw.param1 = torsoActions.Fields["DSDBM_FN_PROXY_ACTION_P1"].get_ValueLong(actionRecord);
            raw.param2 = torsoActions.Fields["DSDBM_FN_PROXY_ACTION_P2"].get_ValueLong(actionRecord);
            if (torsoActions.Fields.Exists("DSDBM_TORSO_PROG_ACTION_LABEL"))
            {
                raw.Label = torsoActions.Fields["DSDBM_TORSO_PROG_ACTION_LABEL"].get_ValueString(actionRecord);
            }
            if (torsoActions.Fields.Exists("DSDBM_CUSTOM_TOSRO_PROG_ACTION_LABEL_DEFINED"))
            {
                raw.IsCustomLabel = torsoActions.Fields["DSDBM_CUSTOM_TOSRO_PROG_ACTION_LABEL_DEFINED"].get_ValueLong(actionRecord) != 0;
            }
            return raw;
        }

        /// <summary>The action record whose proxy id the pointer of the type names, or 0.</summary>
        private static int FindProxyAction(IDbItem pointers, IDbItem actions, int pointerRecord, rdclcm_proxyActionType_t type, string proxyIdField)
        {
            if (pointerRecord < 1 || pointerRecord > pointers.RecordCount ||
                pointers.Fields["DSDBM_FN_PROXY_TYPE"].get_ValueLong(pointerRecord) != (int)type)
            {
                return 0;
            }

            int proxyId = pointers.Fields["DSDBM_FN_PROXY_ID"].get_ValueLong(pointerRecord);
            int[] matches = null;
            if (!actions.FindMatchesLong(proxyIdField, proxyId, ref matches) || matches == null || matches.Length == 0)
            {
                return 0;
            }
            return matches[0];
        }

        /// <summary>
        /// Database 413 could hold 3-way selector options outside their ranges, which the radio
        /// information screen fails on: those go back to their defaults.
        /// </summary>
        public virtual void CorrectFaultySelectorOptions413(IProvider provider)
        {
            foreach (string name in new[]
                     {
                         "DSDBM_3WAY_SELECTOR_ASSIGNMENT", "DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED",
                         "DSDBM_3WAY_SELECTOR_OPERATION", "DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED",
                         "DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT"
                     })
            {
                IDbField field;
                if (provider.TryGetField(name, out field))
                {
                    int value = field.get_ValueLong(1);
                    if (value < field.Min || value > field.Max)
                    {
                        field.ResetToDefault(1);
                    }
                }
            }
        }

        /// <summary>
        /// The per-position enable checkboxes of the 3-way selector are new in database 422: they
        /// start as the 3-way assignment needs them (scan enables position A, every other
        /// assignment none).
        /// </summary>
        public virtual void ClearEnabledOnPositionCheckboxes(IProvider provider)
        {
            bool scan = IsThreeWaySelectorAssignedToScan(provider);
            SetEnabledOnPositionCheckboxes(provider, scan, false, false);
        }

        /// <summary>
        /// Before going back to a database without the per-position checkboxes, the packed list
        /// and the checkboxes must agree with the 3-way assignment: only scan may enable
        /// positions, and it needs at least position A when none is enabled.
        /// </summary>
        public virtual void EnsureEnabledOnPositionCheckboxesValid(IProvider provider)
        {
            if (!IsThreeWaySelectorAssignedToScan(provider))
            {
                SetEnabledOnPositionCheckboxes(provider, false, false, false);
                return;
            }

            bool a = IsPositionEnabled(provider, "DSDBM_3WAY_SWITCH_ENABLED_STATE_A");
            bool b = IsPositionEnabled(provider, "DSDBM_3WAY_SWITCH_ENABLED_STATE_B");
            bool c = IsPositionEnabled(provider, "DSDBM_3WAY_SWITCH_ENABLED_STATE_C");
            SetEnabledOnPositionCheckboxes(provider, a || (!b && !c), b, c);
        }

        private static bool IsThreeWaySelectorAssignedToScan(IProvider provider)
        {
            IDbField assignment;
            return provider.TryGetField("DSDBM_3WAY_SELECTOR_ASSIGNMENT", out assignment) &&
                   assignment.get_ValueLong(1) == (int)iohp_portable3WayAssignment_t.IOHP_3WAY_ASSIGN_SCAN;
        }

        private static bool IsPositionEnabled(IProvider provider, string name)
        {
            IDbField field;
            return provider.TryGetField(name, out field) && field.get_ValueLong(1) == (int)dsdbm_enable_t.DSDBM_ENABLED;
        }

        private static void SetEnabledOnPositionCheckboxes(IProvider provider, bool a, bool b, bool c)
        {
            int[] values =
            {
                a ? (int)dsdbm_enable_t.DSDBM_ENABLED : (int)dsdbm_enable_t.DSDBM_DISABLED,
                b ? (int)dsdbm_enable_t.DSDBM_ENABLED : (int)dsdbm_enable_t.DSDBM_DISABLED,
                c ? (int)dsdbm_enable_t.DSDBM_ENABLED : (int)dsdbm_enable_t.DSDBM_DISABLED
            };
            string[] names = { "DSDBM_3WAY_SWITCH_ENABLED_STATE_A", "DSDBM_3WAY_SWITCH_ENABLED_STATE_B", "DSDBM_3WAY_SWITCH_ENABLED_STATE_C" };
            for (int i = 0; i < names.Length; i++)
            {
                IDbField field;
                if (provider.TryGetField(names[i], out field))
                {
                    field.set_ValueLong(1, values[i]);
                }
            }

            IDbField packed;
            if (provider.TryGetField("DSDBM_3WAY_SWITCH_ENABLED_STATE", out packed))
            {
                VLong list = new VLong();
                list.AddRange(values);
                packed.set_ValueNumList(1, list);
            }
        }

        /// <summary>
        /// Another key than the one being set (record keyNumber, or -1 for none; press
        /// isLongPress) already has the restricted group scan: background in-zone, or on P25 a
        /// talkgroup scan group. Returns that key's action, or null.
        /// </summary>
        protected FunctionKeyAction RestrictedGroupActionAlreadySelected(ITier tier, int keyNumber, bool isLongPress)
        {
            IProvider provider = tier.CurrentProvider;
            bool isP25 = TierTypeProperties.IsP25(provider);
            return provider.Torso().DSDBM_FUNCTION_KEYS_UI.AllActions
                .Where(a => a.Action == pcapps_functionKey_t.Group_scanning_activity)
                .Where(a => !a.KeyAssignmentIsSameAs(keyNumber, isLongPress))
                .FirstOrDefault(a => a.Parameter1 == Resources.InZone || (isP25 && IsTalkgroupScanGroup(provider, a)));
        }

        /// <summary>
        /// No key's group scan uses the zone and group yet. With oneAlreadyAssigned the key that
        /// is known to use it is allowed for, so the pair is unique while at most one key has it.
        /// </summary>
        protected bool IsUniqueScanGroupAndZone(ITier tier, int zoneId, int groupNumber, bool oneAlreadyAssigned)
        {
            int count = tier.CurrentProvider.Torso().DSDBM_FUNCTION_KEYS_UI.AllActions
                .Count(a => a.Action == pcapps_functionKey_t.Group_scanning_activity &&
                            a.Parameter1 == zoneId.ToString() && a.Parameter2 == groupNumber);
            return count <= (oneAlreadyAssigned ? 1 : 0);
        }
    }
}
