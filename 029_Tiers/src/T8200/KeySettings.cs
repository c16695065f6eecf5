/*
 * Drives the function key settings for a radio tier and converts function key data between the
 * DB25 and DB26 layouts. On the settings side, the action and parameter drop-downs are filtered
 * and filled, and ValidateFunctionKeys accepts or refuses a proposed action value.
 * FunctionKeysValidated then reads the stored action back, seeds its parameters, undoes side
 * settings of the old action and keeps each key's primary and long press slots consistent,
 * recursing at most once through ResetLongPressIfInvalid. Delete handlers reset actions that point
 * at a removed zone or channel. On the data side, Db25ToDb26 and Db26ToDb25 translate between DB25
 * programmable action types and DB26 head/torso actions through Db25FunctionKeyMapping, adding 1
 * when a stored type is read and subtracting 1 when one is written. All methods change the
 * provider's tables in place, either through FunctionKeyAction objects or through raw items and
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;
using Common = Tiers.Common;

namespace Tiers.T8200
{
    /// <summary>
    /// Builds on KeySettingsBase, whose helpers such as IsLongPressField, GetParameterNumber,
    /// GetFunctionKeyActionForField and SetActionsToDb provide field parsing and row lookup. Many
    /// members are virtual, so a derived tier can change the visibility, enablement and
    /// linked-action rules without rewriting the conversion code.
    /// </summary>
    public class KeySettings : KeySettingsBase
    {
        /// <summary>
        /// Numbers DB25 programmable action types one above the value stored in the DB25
        /// ProgrammableActionType field: reads add 1 before matching and writes subtract 1. Members
        /// count up from None = 0, so Monitor is 9 and a stored 8 maps to it, while DoNotDisturb is
        /// 35. Stored values 35 to 38 become 36 to 39 after the +1 and match no member.
        /// </summary>
        private enum Db25FunctionKeyMapping
        {
            None,
            SilentOperation,
            QuietOperation,
            AudibleIndicatorsVolume,
            BacklightOnOff,
            Encryption,
            KeypressTonesOnOff,
            KeypressTonesVolume,
            LowPowerTransmit,
            Monitor,
            PresetChannel,
            PublicAddress,
            RepeaterTalkAround,
            GroupActivity,
            NuisanceDelete,
            NetworkFreeFormPresetCalls,
            ChannelPresetCall,
            SquelchOverride,
            EmergencyCall,
            BacklightTimer,
            ResetMonitor,
            ActionDigitalOutputLine,
            ExternalAlert,
            PinEntry,
            RepeaterAccessToneTx,
            CallCleardown,
            ActionDigitalOutputCode,
            Type99Decoding,
            DTMFPatchCallRequest,
            DTMFPatchCallRelease,
            SIBT,
            VOXActivation,
            GlobalPreset,
            ToggleConvMptMode,
            CallQueuing,
            DoNotDisturb,
            /// <summary>
            /// The explicit 40 leaves 36 to 39 without a member; MptPresetCall and SendGPSPos
            /// continue from it as 41 and 42.
            /// </summary>
            RouteAudioBothRadios = 40,
            MptPresetCall,
            SendGPSPos
        }

        /// <summary>
        /// Returns a new empty array on each read, so this tier declares no unique function key
        /// actions.
        /// </summary>
        protected override IEnumerable<pcapps_functionKey_t> UniqueFunctionKeyActions
        {
            get { return new pcapps_functionKey_t[0]; }
        }

        /// <summary>
        /// Trims the action drop-down for one key field. otherAction is the action in the opposite
        /// slot of the same key: the primary action when a long press field is edited, the long
        /// press otherwise. The visibility checks receive it so they can reject choices that clash
        /// with it. On the 8200 the 8200-specific filter runs first and the general filter then
        /// runs on what is left, so an item must pass both. Other tiers get only the general
        /// filter, followed by relabelling of custom actions.
        /// </summary>
        public void ModifyActionCombos(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            DSDBM_FUNCTION_KEYS_UIRow keyActions = provider.Torso().DSDBM_FUNCTION_KEYS_UI[recordNumber];
            bool isLongPress = IsLongPressField(uiid);
            bool conventionalOrP25 = keyActions.IsConventionalOrP25;
            pcapps_functionKey_t otherAction = isLongPress ? keyActions.DSDBM_PRIMARY_ACTION : keyActions.DSDBM_LONGPRESS_ACTION;

            if (TierTypeProperties.Is8200(provider))
            {
                comboItems.RemoveAll(kv => !ShouldActionBeVisible8200(provider, isLongPress, conventionalOrP25, ConvertToActionId(kv.Key), otherAction));
            }

            comboItems.RemoveAll(kv => !ShouldActionBeVisible(provider, isLongPress, conventionalOrP25, ConvertToActionId(kv.Key), otherAction));

            if (!TierTypeProperties.Is8200(provider))
            {
                UpdateCustomFunctionKeyActionLabels(provider, comboItems);
            }

            // Runs after every removal and relabel, so the final list, not the original one, is
            // ordered with None first.
            comboItems.SortWithNoneAtTop(0);
        }

        /// <summary>
        /// Chooses the lookup that fills parameter 1 or 2 of a key action, based on the action
        /// currently stored for that field. Detail_zone lists zones for parameter 1 and the
        /// channels of the zone in Parameter1 for parameter 2. Group_scanning_activity lists zones
        /// that hold eligible scan groups, then the groups of the chosen zone. Any other parameter
        /// number under those two actions gives null, and actions without a case give an empty
        /// relationship.
        /// </summary>
        public IForeignKeyRelationship GetParametersRelationship(IProvider provider, string uiid, int foreignRecordNumber)
        {
            int parameterNumber = GetParameterNumber(uiid);
            FunctionKeyAction functionKeyAction = GetFunctionKeyActionForField(provider, uiid, foreignRecordNumber);

            switch (functionKeyAction.Action)
            {
                case pcapps_functionKey_t.Detail_zone:
                    if (parameterNumber == 1)
                    {
                        return new ForeignKeyRelationship(8, "DSDBM_ZONE_ID", "DSDBM_ZONE_LABEL", true);
                    }
                    else if (parameterNumber == 2)
                    {
                        // Parameter1 must hold a numeric zone ID at this point, because int.Parse
                        // throws a FormatException on text such as the In Zone label.
                        int zoneId = int.Parse(functionKeyAction.Parameter1);
                        return TierSupportHelpers.Support(provider).ChannelUtils.GetChannelInZoneRelationship(provider, zoneId, false);
                    }
                    return null;
                case pcapps_functionKey_t.Group_scanning_activity:
                    if (parameterNumber == 1)
                    {
                        // The zone list only shows zones that contain at least one group accepted
                        // by IncludeGroup.
                        return GetGroupZoneRelationship();
                    }
                    else if (parameterNumber == 2)
                    {
                        // Passed on as text because it may be the In Zone label, which
                        // GetGroupRelationship turns into an empty relationship.
                        string zoneId = functionKeyAction.Parameter1;
                        return GetGroupRelationship(zoneId);
                    }
                    return null;
                case pcapps_functionKey_t.Global_preset:
                    // On the 8200 no foreign key lookup is supplied, because
                    // ModifyParametersCombos fills the global preset list itself from the global
                    // presets presentation item. Other tiers list address book entries keyed by
                    // their entry ID.
                    if (TierTypeProperties.Is8200(provider))
                    {
                        return new EmptyForeignKeyRelationship();
                    }

                    return new ForeignKeyRelationship(180, "DSDBM_ADDRESS_BOOK_ENTRY_ID", "DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL");
                default:
                    return new EmptyForeignKeyRelationship();
            }
        }

        /// <summary>
        /// Edits only the parameter 1 drop-down; calls for parameter 2 return at once. Cases that
        /// call Clear replace the list entirely. Group_scanning_activity keeps the existing entries
        /// and only prepends the In Zone choice. On tiers other than the 8200, Global_preset leaves
        /// the list as supplied. Actions without a case leave the list untouched.
        /// </summary>
        public void ModifyParametersCombos(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            if (GetParameterNumber(uiid) != 1)
            {
                return;
            }

            FunctionKeyAction functionKeyAction = GetFunctionKeyActionForField(provider, uiid, recordNumber);

            switch (functionKeyAction.Action)
            {
                case pcapps_functionKey_t.Group_scanning_activity:
                    if (TierSupportHelpers.Support(provider).ScanGroups.InZoneScanGroupExists(provider))
                    {
                        // Inserted at index 0 so In Zone sits above the zone entries, and added
                        // only when an in-zone scan group exists.
                        comboItems.Insert(0, Resources.InZone);
                    }
                    break;
                case pcapps_functionKey_t.Emergency_mode:
                    // Emergency mode offers a single fixed choice, the same value
                    // FunctionKeysValidated seeds into Parameter1 for this action.
                    comboItems.Clear();
                    comboItems.Add(Resources.NonStealth);
                    break;
                case pcapps_functionKey_t.MPT_preset_call:
                case pcapps_functionKey_t.Detail_channel:
                case pcapps_functionKey_t.Channel_preset_call:
                    comboItems.Clear();
                    UpdateComboItemsForPreset(provider, comboItems, functionKeyAction);
                    break;
                case pcapps_functionKey_t.Sequence:
                case pcapps_functionKey_t.Sequence_single_tone:
                    comboItems.Clear();
                    // Produces four entries: i runs from 0 to 3 and the label uses i + 1, giving
                    // Sequence 1 to Sequence 4. FunctionKeysValidated seeds Sequence 1 as the
                    // default.
                    for (int i = 0; i <= 3; ++i)
                    {
                        comboItems.Add(string.Format(Resources.Sequence_, i + 1));
                    }
                    break;
                case pcapps_functionKey_t.Global_preset:
                    if (TierTypeProperties.Is8200(provider))
                    {
                        // Records are numbered from 1, so the loop runs from 1 to RecordCount.
                        // With zero records the list ends up empty; ValidateFunctionKeys refuses
                        // Global_preset when this same item has no records.
                        IDbItem globalPresets = provider.Items[IDs.I80_DSDBM_GLOBAL_PRESETS_UI_PRESENTION];
                        int count = globalPresets.RecordCount;
                        comboItems.Clear();
                        for (int i = 1; i <= count; i++)
                        {
                            comboItems.Add(globalPresets.Fields["DSDBM_GLOBAL_PRESET_NAME"].get_ValueString(i));
                        }
                    }
                    break;
                case pcapps_functionKey_t.Backlight_mode:
                    comboItems.Clear();
                    IDbField backlightMode = provider.Torso().DSDBM_UI.DSDBM_BACKLIGHT_MODE;
                    // Only BRIGHT and DIM are offered. They are keyed by enum value, and their
                    // display text comes from the enum strings of the DSDBM_BACKLIGHT_MODE field.
                    // FunctionKeysValidated seeds DIM as its numeric value in text.
                    comboItems.Add(uicmbl_backlightMode_t.BRIGHT, backlightMode.GetEnumString((int)uicmbl_backlightMode_t.BRIGHT));
                    comboItems.Add(uicmbl_backlightMode_t.DIM, backlightMode.GetEnumString((int)uicmbl_backlightMode_t.DIM));
                    break;
            }
        }

        /// <summary>
        /// Overload that forwards the action type and the action's current Parameter1.
        /// </summary>
        internal void UpdateComboItemsForPreset(IProvider provider, ComboItems comboItems, FunctionKeyAction action)
        {
            UpdateComboItemsForPreset(provider, comboItems, action.Action, action.Parameter1);
        }

        /// <summary>
        /// Appends presets 1 to max, where max comes from GetMaximumPresetNumber for the action,
        /// each keyed by its number as text. If the stored Parameter1 parses as a number above max,
        /// one more entry keyed by that exact string is appended and labelled unsupported, so the
        /// current value still has a matching entry. Example: max 10 and Parameter1 "12" give keys
        /// "1" to "10" plus "12", while "7" or non-numeric text adds nothing extra. The list is
        /// appended to, never cleared.
        /// </summary>
        internal void UpdateComboItemsForPreset(IProvider provider, ComboItems comboItems, pcapps_functionKey_t action, string parameter1)
        {
            int max = GetMaximumPresetNumber(provider, action);
            for (int i = 1; i <= max; i++)
            {
                comboItems.Add(i.ToString(), string.Format(Resources.Preset_Tk0_, i));
            }
            int parameter;
            if (int.TryParse(parameter1, out parameter) && parameter > max)
            {
                comboItems.Add(parameter1, string.Format(Resources.Unsupported_, string.Format(Resources.Preset_Tk0_, parameter1)));
            }
        }

        /// <summary>
        /// Overwrites Parameter1 of the passed action with "1" before building the list, so the
        /// result never depends on the old value. With max 3 the keys are "1", "2" and "3", and "1"
        /// is returned. With max 0 the loop adds nothing, but 1 &gt; 0 adds the unsupported entry
        /// keyed "1", so the result is still "1" and First always has an item.
        /// </summary>
        internal string GetFirstPresetComboItem(IProvider provider, FunctionKeyAction action)
        {
            action.Parameter1 = "1";
            ComboItems comboItems = new ComboItems();
            UpdateComboItemsForPreset(provider, comboItems, action);

            return comboItems.First().Key;
        }

        /// <summary>
        /// Decides whether value may be assigned to the action field uiid of key record
        /// recordNumber. Each refusal is reported through tier.Messenger. tier supplies the current
        /// provider and the messenger, while delegateTier supplies the generic per-UIID validator.
        /// Cases that return inside the switch skip the final voice annunciation check. Cases that
        /// break fall through to it and then return the running success flag.
        /// </summary>
        public bool ValidateFunctionKeys(ITier tier, ITier delegateTier, string uiid, pcapps_functionKey_t value, int recordNumber)
        {
            bool success = false;
            IProvider provider = tier.CurrentProvider;
            DSDBM_FUNCTION_KEYS_UI keyAction = provider.Torso().DSDBM_FUNCTION_KEYS_UI;
            DSDBM_FUNCTION_KEYS_UIRow keyRow = keyAction[recordNumber];
            rdclcm_uiRequestSource_t key = keyRow.DSDBM_KEY_ID;
            int keyNum = keyRow.KeyNumber;
            // Picks the opposite slot of the key: the primary action when the edited field is a
            // long press, otherwise the long press action. The Disable case below compares this
            // action with value.
            FunctionKeyAction functionKeyAction = IsLongPressField(uiid) ? keyRow.PrimaryAction : keyRow.LongPressAction;
            bool isConvOrP25 = IsConventionalOrP25FunctionKey(provider, recordNumber);
            string keyName = keyAction.DSDBM_KEY_ID.GetEnumString((int)key);
            IMessenger messenger = tier.Messenger;

            // Initial gate: Emergency_mode on a key that is not conventional or P25 starts as
            // false and skips the delegate validator. The Emergency_mode case in the switch later
            // replaces that result with the fleet check. Every other combination starts as true.
            if (!isConvOrP25)
            {
                if (value == pcapps_functionKey_t.Emergency_mode)
                {
                    success = false;
                }
                else
                {
                    success = true;
                }
            }
            else
            {
                success = true;
            }

            // The delegate validator runs only when the gate passed. If it refuses, validation
            // ends before any tier-specific rule runs.
            if (success && !delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber))
            {
                return false;
            }

            switch (value)
            {
                case pcapps_functionKey_t.Disable:
                    // With no ProgIODefinitions the digital IO check is skipped and unassigning
                    // proceeds.
                    if (provider.ProgIODefinitions != null)
                    {
                        IDbItem digitalIO = provider.Items[IDs.I1108_DSDBM_DIGIO_CONFIG];
                        // The IO action name is looked up from an instance name built from the key
                        // number; key 3 gives "FN3_KEY". Each digital IO record whose Action
                        // equals that name is then examined.
                        string instanceName = "FN" + keyNum + "_KEY";
                        for (int i = 1; i <= digitalIO.RecordCount; i++)
                        {
                            if (digitalIO.Fields["Action"].get_ValueString(i) == provider.ProgIODefinitions.GetDigitalIOActionNameByKey(instanceName, true))
                            {
                                bool supportedMode = false;

                                // A record blocks the change only when its operating mode fits the
                                // key's mode family, or is NONE. The fitting mode is MPT trunked
                                // for keys that are not conventional or P25, and conventional/P25
                                // for the others.
                                if (!isConvOrP25)
                                {
                                    supportedMode = digitalIO.Fields["DSDBM_DIGIO_OP_MODE"].get_ValueLong(i) == (int)rdclcm_digitalIOOpMode_t.MPT_TRUNKED || digitalIO.Fields["DSDBM_DIGIO_OP_MODE"].get_ValueLong(i) == (int)rdclcm_digitalIOOpMode_t.NONE;
                                }
                                else
                                {
                                    supportedMode = digitalIO.Fields["DSDBM_DIGIO_OP_MODE"].get_ValueLong(i) == (int)rdclcm_digitalIOOpMode_t.CONVENTIONAL_P25 || digitalIO.Fields["DSDBM_DIGIO_OP_MODE"].get_ValueLong(i) == (int)rdclcm_digitalIOOpMode_t.NONE;
                                }

                                // Refusal also needs the opposite slot picked above to hold value
                                // already. The break stops at the first blocking IO record, so
                                // only one message is shown.
                                if (supportedMode && functionKeyAction.Action == value)
                                {
                                    string message = Resources.CannotUnassignFunction_Tk0_AsDigitalIoLine_Tk1_IsSetTo_Tk2_;
                                    // The message arguments are the key name, the IO pin and the
                                    // IO action, in that order.
                                    messenger.Notify(message, Types.NotifyStyle.Information, keyName, digitalIO.Fields["Pin"].get_ValueString(i), digitalIO.Fields["Action"].get_ValueString(i));
                                    success = false;
                                    break;
                                }
                            }
                        }
                    }

                    break;
                case pcapps_functionKey_t.Group_scanning_activity:
                    // Group_scanning_activity needs an eligible scan group, with in-zone groups
                    // allowed. ValidateScanGroupAvailabilityForFunctionKey posts its own message
                    // on failure, so none is added here.
                    bool validatedScanOrBlank = ValidateScanGroupAvailabilityForFunctionKey(tier, keyNum.ToString(), IsLongPressField(uiid), true).Success;
                    if (!validatedScanOrBlank)
                    {
                        return false;
                    }

                    // Scanning cannot be assigned to a key while the 3-way selector is already set
                    // to scanning. The options item is read only when it exists, using its record
                    // 1.
                    if (provider.Items.Exists(IDs.I220_DSDBS_OPTIONS_SET) && provider.Items[IDs.I220_DSDBS_OPTIONS_SET].Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"].get_ValueLong(1) == (int)uicsw_3WaySelectorConfig_t.SCANNING)
                    {
                        messenger.Notify(Resources.CannotAssignFunctionKeyToScanningAsThe3WaySelectorHasAlreadyBeenAssigned, Types.NotifyStyle.Information);
                        return false;
                    }

                    break;
                case pcapps_functionKey_t.Global_preset:
                    // Global_preset needs at least one record in the global presets presentation
                    // item, the same item ModifyParametersCombos lists on the 8200.
                    if (tier.CurrentProvider.Items[IDs.I80_DSDBM_GLOBAL_PRESETS_UI_PRESENTION].RecordCount == 0)
                    {
                        messenger.Notify(Resources.ThereAreNoAddressBookEntriesDefinedAddAnEntryInTheAddressBookFormToSelectThisOptionForAFunctionKey, Types.NotifyStyle.Information);
                        return false;
                    }
                    break;
                case pcapps_functionKey_t.Detail_zone:
                    int zoneId = 0;
                    int channelNumber = 0;
                    // If FirstVisibleChannel returns false, there is no channel that
                    // FunctionKeysValidated could seed as the default Detail_zone parameters, so
                    // the assignment is refused.
                    if (!TierSupportHelpers.Support(tier).ZoneChannels.FirstVisibleChannel(tier.CurrentProvider, ref channelNumber, ref zoneId))
                    {
                        tier.Messenger.Notify(Resources.PresetChannelCannotBeAssignedToAFunctionKeyIfThereAreNoVisibleChannelsPleaseCreateAtLeastOneVisibleC, Types.NotifyStyle.Information);
                        return false;
                    }
                    break;
                case pcapps_functionKey_t.Emergency_mode:
                    // Conventional and P25 keys accept emergency directly. Trunked keys defer to
                    // the fleet parameter check, whose result replaces the false set by the
                    // initial gate.
                    if (isConvOrP25)
                    {
                        return true;
                    }
                    return TierSupportHelpers.Support(tier).FleetParameters.OnAssignEmergencyModeFunctionKey(tier.CurrentProvider);
                case pcapps_functionKey_t.Enable_Monitor_Keypress_Tone:
                case pcapps_functionKey_t.Disable_Monitor_Keypress_Tone:
                    // Keypress tone enable and disable are decided entirely by the tones helper,
                    // which receives this instance and the value.
                    return TierSupportHelpers.Support(tier).Tones.OnAssignKeypressToneFunctions(tier.CurrentProvider, value, this);
                case pcapps_functionKey_t.Lone_worker_Activate:
                    // The lone worker check receives true for trunked keys, which is the negation
                    // of isConvOrP25.
                    return TierSupportHelpers.Support(tier).LoneWorker.ValidateLoneWorkerIsSelectable(tier, !isConvOrP25);
                case pcapps_functionKey_t.Enable_Zone_Change:
                case pcapps_functionKey_t.Disable_Zone_Change:
                case pcapps_functionKey_t.Toggle_Zone_Change:
                case pcapps_functionKey_t.Select_Zone_Change:
                    // All four zone change actions need the MPT use-zone-workgroup UI flag, read
                    // from record 1, to be non-zero.
                    if (tier.CurrentProvider.Items[IDs.I148_DSDBM_ZONE_WORKGROUP_UI].Fields["DSDBM_MPT_USE_ZONE_WORKGROUP_UI"].get_ValueLong(1) == 0)
                    {
                        tier.Messenger.Notify(Resources.UseWorkgroupUIRequiredForFunctionKey, Types.NotifyStyle.Information);
                        return false;
                    }
                    return true;
                case pcapps_functionKey_t.Enable_PA_Speaker:
                case pcapps_functionKey_t.Disable_PA_Speaker:
                    // Unlike the cases above, the PA speaker result is kept in success, so it
                    // still goes through the voice annunciation check.
                    success = TierSupportHelpers.Support(tier).PASpeaker.ValidateEnablePASpeakerFunctionKey(tier, recordNumber);
                    break;
            }

            // Runs for every value whose case did not return, including values with no case at
            // all. A voice annunciation action is refused while voice annunciation is disabled,
            // whatever success holds.
            if (!TierSupportHelpers.Support(tier).VoiceAnnunciation.IsVoiceAnnunciationEnabled(tier.CurrentProvider) &&
                TierSupportHelpers.Support(tier).VoiceAnnunciation.IsVoiceAnnunciationFunctionKeyAction(value))
            {
                tier.Messenger.Notify(Resources.OptionCannotBeSelectedEnableVoiceAnnunciationsTryAgain, Types.NotifyStyle.Information);
                return false;
            }
                        
            return success;
        }

        /// <summary>
        /// Post-processing after uiid has been set on record recordNumber. It reads the new action
        /// back from the field, clears its parameters and seeds defaults, undoes side settings tied
        /// to oldAction, and then reconciles the opposite slot. copyParameters becomes true when
        /// either the new or the old action is a sequence. It tells UpdateOtherActionIfRequired to
        /// copy Parameter1 and Parameter2 to the linked action.
        /// </summary>
        public virtual void FunctionKeysValidated(IProvider provider, string uiid, pcapps_functionKey_t oldAction, int recordNumber)
        {
            Torso torso = provider.Torso();
            DSDBM_FUNCTION_KEYS_UI functionKeys = torso.DSDBM_FUNCTION_KEYS_UI;
            FunctionKeyAction functionKeyAction = GetFunctionKeyActionForField(provider, uiid, recordNumber);
            // Parameters are cleared before the switch, so an action without a case keeps what
            // ResetParameters leaves instead of the previous action's values.
            functionKeyAction.ResetParameters();
            pcapps_functionKey_t currentAction = functionKeyAction.Action;
            bool copyParameters = false;

            switch (currentAction)
            {
                case pcapps_functionKey_t.Detail_zone:
                    int zoneId = 0;
                    int channelNumber = 0;
                    // Both values start at 0 and are passed by ref. The return value is not
                    // checked here; ValidateFunctionKeys already refuses Detail_zone when this
                    // helper returns false.
                    TierSupportHelpers.Support(provider).ZoneChannels.FirstVisibleChannel(provider, ref channelNumber, ref zoneId);
                    functionKeyAction.Parameter1 = zoneId.ToString();
                    functionKeyAction.Parameter2 = channelNumber;
                    break;
                case pcapps_functionKey_t.Group_scanning_activity:
                    // Takes the first zone with an eligible group and that zone's first group.
                    // Because allowInZone is true, an in-zone result is used when only in-zone
                    // groups exist.
                    ScanGroupResult group = GetFirstGroupForFunctionKeys(provider, true);
                    functionKeyAction.Parameter1 = group.ZoneId;
                    functionKeyAction.Parameter2 = group.GroupNumber;
                    break;
                case pcapps_functionKey_t.Sequence:
                case pcapps_functionKey_t.Sequence_single_tone:
                    // Seeds Sequence 1, the first entry ModifyParametersCombos offers. It also
                    // marks the change for parameter copying, so a linked partner gets the same
                    // sequence.
                    functionKeyAction.Parameter1 = string.Format(Resources.Sequence_, 1);
                    copyParameters = true;
                    break;
                case pcapps_functionKey_t.Emergency_mode:
                    functionKeyAction.Parameter1 = Resources.NonStealth;
                    break;
                case pcapps_functionKey_t.MPT_preset_call:
                case pcapps_functionKey_t.Detail_channel:
                case pcapps_functionKey_t.Channel_preset_call:
                    // Always yields "1" (see GetFirstPresetComboItem), and Parameter1 is also set
                    // to "1" during that call.
                    functionKeyAction.Parameter1 = GetFirstPresetComboItem(provider, functionKeyAction);
                    break;
                case pcapps_functionKey_t.Call_cleardown:
                    // Call cleardown takes no parameter. The clock helper is notified through
                    // OnFunctionKeyOrMenuItemEnabled instead.
                    TierSupportHelpers.Support(provider).Clock.OnFunctionKeyOrMenuItemEnabled(provider);
                    break;
                case pcapps_functionKey_t.Global_preset:
                    if (TierTypeProperties.Is8200(provider))
                    {
                        // Both branches take record 1, the first entry of their table, as the
                        // default preset.
                        functionKeyAction.Parameter1 = torso.DSDBM_GLOBAL_PRESETS[1].DSDBM_GLOBAL_PRESET_NAME;
                    }
                    else
                    {
                        // Other tiers store the address book entry ID as text, matching the key
                        // column of the address book lookup in GetParametersRelationship.
                        functionKeyAction.Parameter1 = torso.DSDBM_ADDRESS_BOOK[1].DSDBM_ADDRESS_BOOK_ENTRY_ID.ToString();
                    }
                    break;
                case pcapps_functionKey_t.Enable_PA_Speaker:
                case pcapps_functionKey_t.Disable_PA_Speaker:
                    TierSupportHelpers.Support(provider).PASpeaker.OnPASpeakerFunctionKeyEnabled(provider, recordNumber);
                    break;
                case pcapps_functionKey_t.Backlight_mode:
                    if (TierTypeProperties.IsDmr(provider) || TierTypeProperties.IsP25Phase2(provider))
                    {
                        // Only DMR and P25 phase 2 seed DIM, stored as the numeric enum value in
                        // text. These are the same tiers where FunctionKeyParameterIsEnabled lets
                        // parameter 1 be edited for Backlight_mode.
                        functionKeyAction.Parameter1 = ((int)uicmbl_backlightMode_t.DIM).ToString();
                    }
                    break;
            }

            // The second switch undoes side settings of the action that was replaced,
            // independently of what the new action is.
            switch (oldAction)
            {
                case pcapps_functionKey_t.Emergency_mode:
                    // The null check skips this step when the provider has no such field. Once no
                    // key's long press holds emergency, the custom keypress duration option is
                    // hidden on record 1 and its value reset.
                    if (functionKeys.DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION != null && !IsFunctionAssignedToKeyLongPress(provider, pcapps_functionKey_t.Emergency_mode))
                    {
                        functionKeys[1].DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION = dsdbm_enable_t.HIDDEN;
                        functionKeys.DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION.ResetToDefault(1);
                    }
                    
                    // The emergency toggle option is hidden once no key holds emergency at all.
                    // Multi tiers are excluded and keep the option as it is.
                    if (torso.DSDBM_UI.DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE != null && !IsFunctionAssignedToKey(provider, pcapps_functionKey_t.Emergency_mode) && !TierTypeProperties.IsMulti(provider))
                    {
                        torso.DSDBM_UI[1].DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE = dsdbm_enable_t.HIDDEN;
                    }
                    
                    // The emergency activation delay returns to its default once no key holds
                    // emergency.
                    if (torso.DSDBM_UI.DSDBM_EMERGENCY_ACTIVATION_DELAY != null && !IsFunctionAssignedToKey(provider, pcapps_functionKey_t.Emergency_mode))
                    {
                        torso.DSDBM_UI.DSDBM_EMERGENCY_ACTIVATION_DELAY.ResetToDefault(1);
                    }

                    break;
                case pcapps_functionKey_t.Sequence:
                case pcapps_functionKey_t.Sequence_single_tone:
                    // Leaving a sequence action also turns on copying, so a linked partner that
                    // the new action brings in receives the new action's parameters.
                    copyParameters = true;
                    break;
                case pcapps_functionKey_t.Enable_PA_Speaker:
                case pcapps_functionKey_t.Disable_PA_Speaker:
                    // PA speaker cleanup receives uiid as well as the record number, so the helper
                    // knows which slot was cleared.
                    TierSupportHelpers.Support(provider).PASpeaker.OnPASpeakerFunctionKeyDisabled(provider, recordNumber, uiid);
                    break;
                default:
                    // Intentionally left blank here.
                    break;
            }

            // Only primary changes go on to validate the long press against the new primary. Long
            // press changes skip it, which also ends the recursion started by
            // ResetLongPressIfInvalid.
            bool isLongPressChange = IsLongPressField(uiid);
            UpdateOtherActionIfRequired(provider, recordNumber, isLongPressChange, oldAction, copyParameters);

            if (!isLongPressChange)
            {
                ResetLongPressIfInvalid(provider, recordNumber, currentAction);
            }
        }

        /// <summary>
        /// Keeps the two slots of a key consistent with Common.FunctionKeys.LinkedFunctionKeyPairs.
        /// newAction is the slot just edited and otherAction the opposite one. First, if the old
        /// action's pair has a First other than Disable, the opposite slot is reset to Disable with
        /// cleared parameters. Then, if the new action's pair has a First other than Disable, the
        /// opposite slot takes the partner. Example: with pair (A, B), setting the primary to A
        /// makes the long press B.
        /// </summary>
        public virtual void UpdateOtherActionIfRequired(IProvider provider, int recordNumber, bool isLongPressChange, pcapps_functionKey_t oldAction, bool copyParameters)
        {
            DSDBM_FUNCTION_KEYS_UIRow keyRow = provider.Torso().DSDBM_FUNCTION_KEYS_UI[recordNumber];
            FunctionKeyAction newAction = isLongPressChange ? keyRow.LongPressAction : keyRow.PrimaryAction;
            FunctionKeyAction otherAction = isLongPressChange ? keyRow.PrimaryAction : keyRow.LongPressAction;

            // Takes the first pair that contains the old action in either position.
            Pair<pcapps_functionKey_t, pcapps_functionKey_t> oldMatch = Common.FunctionKeys.LinkedFunctionKeyPairs.FirstOrDefault(p => p.First == oldAction || p.Second == oldAction);

            // Don't change it from Disable to a default of the opposing action, though
            if (oldMatch.First != pcapps_functionKey_t.Disable)
            {
                otherAction.Action = pcapps_functionKey_t.Disable;
                otherAction.ResetParameters();
            }

            Pair<pcapps_functionKey_t, pcapps_functionKey_t> newMatch = Common.FunctionKeys.LinkedFunctionKeyPairs.FirstOrDefault(p => p.First == newAction.Action || p.Second == newAction.Action);

            if (newMatch.First != pcapps_functionKey_t.Disable)
            {
                // The direction depends on the slot, not on which member matched. A primary edit
                // always writes Second to the long press, and a long press edit always writes
                // First to the primary.
                otherAction.Action = isLongPressChange ? newMatch.First : newMatch.Second;

                // Only sequence-related changes copy both parameters across. Otherwise the partner
                // keeps its current parameters, which were reset above only when the old action
                // was linked.
                if (copyParameters)
                {
                    otherAction.Parameter1 = newAction.Parameter1;
                    otherAction.Parameter2 = newAction.Parameter2;
                }
            }
        }

        /// <summary>
        /// Called after a primary change. A long press that is Disable needs nothing. Otherwise the
        /// long press is reset to default when the new primary is an up/down action. On the 8200
        /// only, it is also reset when the pair (primary, long press) is not listed in
        /// Common.FunctionKeys.OldValidCombinations. The reset is followed by FunctionKeysValidated
        /// for the long press field with the previous long action as the old action, so its cleanup
        /// and linking run. That call sees a long press change and does not come back here.
        /// </summary>
        public virtual void ResetLongPressIfInvalid(IProvider provider, int recordNumber, pcapps_functionKey_t newAction)
        {
            DSDBM_FUNCTION_KEYS_UI functionKeys = provider.Torso().DSDBM_FUNCTION_KEYS_UI;
            pcapps_functionKey_t currentLongAction = functionKeys[recordNumber].DSDBM_LONGPRESS_ACTION;

            if (currentLongAction == pcapps_functionKey_t.Disable)
            {
                return;
            }
            
            if (Common.FunctionKeys.IsUpDownAction(newAction) || (TierTypeProperties.Is8200(provider) &&
                !Common.FunctionKeys.OldValidCombinations.Any(c => c.Item1 == newAction && c.Item2 == currentLongAction)))
            {
                functionKeys.DSDBM_LONGPRESS_ACTION.ResetToDefault(recordNumber);
                FunctionKeysValidated(provider, functionKeys.DSDBM_LONGPRESS_ACTION.UIID, currentLongAction, recordNumber);
            }
        }

        /// <summary>
        /// Compares with the localized In Zone text, the same string ModifyParametersCombos inserts
        /// into the parameter 1 list.
        /// </summary>
        public bool IsParameter1InZone(FunctionKeyAction functionKeyAction)
        {
            return functionKeyAction.Parameter1 == Resources.InZone;
        }

        /// <summary>
        /// Decides whether a parameter field can be edited. First the slot itself must be enabled:
        /// a long press is blocked by an up/down primary, and a primary is blocked by
        /// PrimaryActionIsEnabled. Next, parameter 2 is locked when parameter 1 is In Zone. Last,
        /// the action decides. Example: Global_preset returns false for parameter 2 and true for
        /// parameter 1, and Detail_zone returns true for both.
        /// </summary>
        public virtual bool FunctionKeyParameterIsEnabled(IProvider provider, string uiid, int recordNumber)
        {
            DSDBM_FUNCTION_KEYS_UIRow functionKeysRow = provider.Torso().DSDBM_FUNCTION_KEYS_UI[recordNumber];
            int parameterNumber = GetParameterNumber(uiid);
            FunctionKeyAction functionKeyAction = GetFunctionKeyActionForField(provider, uiid, recordNumber);
            bool longPress = functionKeyAction.IsLongPress;

            if ((longPress && !LongPressActionIsEnabled(functionKeysRow)) ||
                (!longPress && !PrimaryActionIsEnabled(provider, recordNumber)))
            {
                return false;
            }

            // FunctionKeyParameter1Validated sets Parameter2 to 0 when In Zone is chosen, so the
            // field is locked rather than left editable with a meaningless value.
            if (parameterNumber == 2 && IsParameter1InZone(functionKeyAction))
            {
                return false;
            }

            switch (functionKeyAction.Action)
            {
                case pcapps_functionKey_t.Detail_zone:
                case pcapps_functionKey_t.Group_scanning_activity:
                    return true;
                case pcapps_functionKey_t.MPT_preset_call:
                case pcapps_functionKey_t.Detail_channel:
                case pcapps_functionKey_t.Channel_preset_call:
                case pcapps_functionKey_t.Sequence:
                case pcapps_functionKey_t.Global_preset:
                    return parameterNumber == 1;
                case pcapps_functionKey_t.Emergency_mode:
                    // Emergency's parameter can be edited only on conventional or P25 keys.
                    // Trunked keys keep the value FunctionKeysValidated seeds.
                    return parameterNumber == 1 && functionKeysRow.IsConventionalOrP25;
                case pcapps_functionKey_t.Backlight_mode:
                    return parameterNumber == 1 && (TierTypeProperties.IsP25Phase2(provider) || TierTypeProperties.IsDmr(provider));
                default:
                    return false;
            }
        }

        /// <summary>
        /// Disables only record 4, and only on a tier that is a 9100 and not mobile. Every other
        /// record, and every record on other tiers, is enabled.
        /// </summary>
        public virtual bool PrimaryActionIsEnabled(IProvider provider, int recordNumber)
        {
            return recordNumber != 4 || TierTypeProperties.IsMobile(provider) || !TierTypeProperties.Is9100(provider);
        }

        /// <summary>
        /// Overload that looks up the row for the record and delegates to the row-based check.
        /// </summary>
        public virtual bool LongPressActionIsEnabled(IProvider provider, int recordNumber)
        {
            DSDBM_FUNCTION_KEYS_UIRow functionKeysRow = provider.Torso().DSDBM_FUNCTION_KEYS_UI[recordNumber];

            return LongPressActionIsEnabled(functionKeysRow);
        }

        /// <summary>
        /// A long press is allowed unless the primary action is one of
        /// Common.FunctionKeys.UpDownActionFunctionKeys.
        /// </summary>
        public virtual bool LongPressActionIsEnabled(DSDBM_FUNCTION_KEYS_UIRow functionKey)
        {
            return !Common.FunctionKeys.UpDownActionFunctionKeys.Contains(functionKey.DSDBM_PRIMARY_ACTION);
        }

        /// <summary>
        /// Decides whether emergency option fields are shown. The custom keypress duration field
        /// also requires its enable flag on record 1. The rest depends on the hosting user control,
        /// compared without regard to case. The trunked DMR control checks MPT/DMR trunked keys,
        /// and any other control checks conventional/P25 keys. longPressOnly narrows either check
        /// to long press slots.
        /// </summary>
        public virtual bool EmergencyKeyOptionFieldsAvailable(IProvider provider, string uiid, string currentUserControl, bool longPressOnly)
        {
            DSDBM_FUNCTION_KEYS_UI functionKeys = provider.Torso().DSDBM_FUNCTION_KEYS_UI;

            if (uiid == functionKeys.DSDBM_VIRTUAL_FN_KEY_CUSTOM_KEYPRESS_DURATION.UIID &&
                !functionKeys[1].DSDBM_VIRTUAL_FN_KEY_ENABLE_CUSTOM_KEYPRESS_DURATION.ToBool())
            {
                return false;
            }

            if (CommonGlobals.EqualsIgnoreCaseInvariant(currentUserControl, "usrctlKeySettingsTrunkedDmr"))
            {
                if (!longPressOnly)
                {
                    return IsFunctionAssignedToMptOrDmrTrunkedKey(provider, pcapps_functionKey_t.Emergency_mode);
                }

                return IsFunctionAssignedToMptOrDmrTrunkedKeyLongPress(provider, pcapps_functionKey_t.Emergency_mode);
            }

            if (!longPressOnly)
            {
                return IsFunctionAssignedToConventionalOrP25Key(provider, pcapps_functionKey_t.Emergency_mode);
            }

            return IsFunctionAssignedToConventionalOrP25KeyLongPress(provider, pcapps_functionKey_t.Emergency_mode);
        }

        /// <summary>
        /// Adjusts dependent values after parameter 1 changes. Non-numeric text is handled first
        /// and returns. In Zone sets Parameter2 to 0, and for Sequence the text is copied to the
        /// key's long press Parameter1, so the linked sequence pair shares one value. Numeric
        /// values pick a default Parameter2 for zone-based actions; other actions are left as they
        /// are.
        /// </summary>
        public void FunctionKeyParameter1Validated(IProvider provider, string uiid, int recordNumber)
        {
            FunctionKeyAction action = GetFunctionKeyActionForField(provider, uiid, recordNumber);
            pcapps_functionKey_t actionType = action.Action;
            string param1 = action.Parameter1;

            if (!CommonGlobals.IsNumeric(param1))
            {
                if (param1 == Resources.InZone)
                {
                    action.Parameter2 = 0;
                }
                else if (actionType == pcapps_functionKey_t.Sequence)
                {
                    provider.Torso().DSDBM_FUNCTION_KEYS_UI[recordNumber].LongPressAction.Parameter1 = action.Parameter1;
                }

                return;
            }

            int intParam1 = Convert.ToInt32(param1);

            switch (actionType)
            {
                case pcapps_functionKey_t.Detail_zone:
                    // Searches provider item 1123 for records whose ZoneID equals the new zone and
                    // uses the channel number of the first match as Parameter2. With no match,
                    // Parameter2 keeps its previous value.
                    IDbItem channelItem = provider.Items[1123];
                    int[] matches = null;

                    if (channelItem.FindMatchesLong("ZoneID", intParam1, ref matches))
                    {
                        action.Parameter2 = channelItem.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(matches[0]);
                    }

                    break;
                case pcapps_functionKey_t.Group_scanning_activity:
                    // Uses the first group listed for the new zone. First throws if the zone has
                    // no group that passes the filter.
                    action.Parameter2 = GetGroupRelationship(param1).GetItems(provider).First().Key;
                    break;
            }
        }

        /// <summary>
        /// Zone lookup filtered by show. A zone record is listed only when at least one scan group
        /// in the group UI item has that zone's ID and passes IncludeGroup, so zones holding only
        /// in-zone groups never appear. The predicate uses the provider passed to it at evaluation
        /// time, not one captured here.
        /// </summary>
        private IForeignKeyRelationship GetGroupZoneRelationship()
        {
            Func<IProvider, int, bool> show = (providerParam, recordNumber) =>
            {
                IDbItem zoneItem = providerParam.Items[IDs.I8_DSDBM_ZONE_UI];
                IDbItem scanGroupItem = providerParam.Items[IDs.I1016_DSDBM_GROUP_UI];
                int zoneId = zoneItem.Fields["DSDBM_ZONE_ID"].get_ValueLong(recordNumber);

                return scanGroupItem.RecordNumbers.Where(groupRecordNumber =>
                            scanGroupItem.Fields["ZoneID"].get_ValueLong(groupRecordNumber) == zoneId)
                                                   .Where(groupRecordNumber => IncludeGroup(
                                                       providerParam,
                                                       (pscvcs_scanType_t)scanGroupItem.Fields["ScanType"].get_ValueLong(groupRecordNumber)))
                                                   .Any();
            };

            return new ForeignKeyRelationship(8, "DSDBM_ZONE_ID", "DSDBM_ZONE_LABEL", true, show);
        }

        /// <summary>
        /// Group lookup for one zone. The In Zone label gives an empty relationship, which is why
        /// callers can pass Parameter1 unchanged. Otherwise a group record is shown when its ZoneID
        /// equals zoneId, converted with Convert.ToInt32 on each evaluation, and IncludeGroup
        /// accepts its scan type.
        /// </summary>
        private IForeignKeyRelationship GetGroupRelationship(string zoneId)
        {
            if (zoneId == Resources.InZone)
            {
                return new EmptyForeignKeyRelationship();
            }

            Func<IProvider, int, bool> show = (providerParam, recordNumber) =>
            {
                IDbItem scanGroupItem = providerParam.Items[IDs.I1016_DSDBM_GROUP_UI];

                return scanGroupItem.Fields["ZoneID"].get_ValueLong(recordNumber) == Convert.ToInt32(zoneId) &&
                       IncludeGroup(
                       providerParam,
                       (pscvcs_scanType_t)scanGroupItem.Fields["ScanType"].get_ValueLong(recordNumber));
            };

            return new ForeignKeyRelationship(1016, "DSDBM_GROUP_GROUP_NUMBER_UI", "GroupLabel", true, show);
        }

        /// <summary>
        /// IN_ZONE groups are never included. Other groups are included on mobile tiers, or when
        /// they are voting groups, or when the configuration is not entry level. So a tier that is
        /// not mobile and is at entry level sees only voting groups.
        /// </summary>
        internal virtual bool IncludeGroup(IProvider provider, pscvcs_scanType_t scanType)
        {
            return scanType != pscvcs_scanType_t.IN_ZONE &&
                   (TierTypeProperties.IsMobile(provider) || scanType == pscvcs_scanType_t.VOTING_GROUP || !TierSupportHelpers.Support(provider).RestrictionManager.IsConfigEntryLevel(provider));
        }

        /// <summary>
        /// Checks that a scan group can back a Group_scanning_activity key and returns the zone and
        /// group to use. It fails at once when there are no groups at all. If
        /// RestrictedGroupActionAlreadySelected returns an action, suitable standard, voting or
        /// talk groups must still exist. Otherwise the first eligible group comes from
        /// GetFirstGroupForFunctionKeys. Each failure posts one message and returns (false, -1,
        /// -1).
        /// </summary>
        internal virtual ScanGroupResult ValidateScanGroupAvailabilityForFunctionKey(ITier tier, string keyNum = "", bool isLongPress = false, bool allowInZone = false)
        {
            string message = string.Empty;
            FunctionKeyAction action = null;
            int currentKeyZoneId = 0;
            int currentKeyGroupNumber = 0;
            int[] recordNumbers = null;
            // An empty keyNum gives -1. Any other text must be an integer, since int.Parse throws
            // otherwise.
            int keyNumber = string.IsNullOrEmpty(keyNum) ? -1 : int.Parse(keyNum);
            IProvider provider = tier.CurrentProvider;

            // Scan Group Validation
            if (tier.CurrentProvider.Items[IDs.I1016_DSDBM_GROUP_UI].RecordCount > 0)
            {
                // When not null, the returned action is the one named in the messages below
                // through KeyAssignmentToString.
                action = RestrictedGroupActionAlreadySelected(tier, keyNumber, isLongPress);
                if (action != null)
                {
                    // Not allowed to select a standard scan group action on a portable at entry level
                    if (TierTypeProperties.IsPortable(provider) && TierSupportHelpers.Support(tier).RestrictionManager.IsConfigEntryLevel(provider))
                    {
                        message = Resources.StandardScanGroupsNotSupportedOnPortableEntryLevel;
                        tier.Messenger.Notify(message, Types.NotifyStyle.Information, action.KeyAssignmentToString(tier.Messenger));
                        return new ScanGroupResult(false, -1, -1);
                    }

                    bool votingGroup = false;
                    bool talkGroup = false;
                    bool errorFound = false;

                    // On P25 the zone and group stored in that action are checked for voting group
                    // and talk group type. An In Zone Parameter1 is treated as an error directly.
                    // When both types match, the talk group uniqueness result replaces the voting
                    // one, and recordNumbers ends up with the talk group matches.
                    if (TierTypeProperties.IsP25(provider))
                    {
                        if (action.Parameter1 != Resources.InZone)
                        {
                            int votingGroupIndex;
                            votingGroup = TryFindRecordMatchScanGroupType(provider, Convert.ToInt32(action.Parameter1), action.Parameter2, pscvcs_scanType_t.VOTING_GROUP, out votingGroupIndex);

                            int talkGroupIndex;
                            talkGroup = TryFindRecordMatchScanGroupType(provider, Convert.ToInt32(action.Parameter1), action.Parameter2, pscvcs_scanType_t.TALK_GROUP, out talkGroupIndex);
                        }
                        else
                        {
                            errorFound = true;
                        }

                        if (votingGroup)
                        {
                            errorFound = !IsUniqueScanGroupAndZone(tier, Convert.ToInt32(action.Parameter1), action.Parameter2, true);
                            tier.CurrentProvider.Items[IDs.I1016_DSDBM_GROUP_UI].FindMatchesLong("ScanType", (int)pscvcs_scanType_t.VOTING_GROUP, ref recordNumbers);
                        }

                        if (talkGroup)
                        {
                            errorFound = !IsUniqueScanGroupAndZone(tier, Convert.ToInt32(action.Parameter1), action.Parameter2, true);
                            tier.CurrentProvider.Items[IDs.I1016_DSDBM_GROUP_UI].FindMatchesLong("ScanType", (int)pscvcs_scanType_t.TALK_GROUP, ref recordNumbers);
                        }

                        // One message covers both an In Zone parameter and a group that is not
                        // unique.
                        if (errorFound)
                        {
                            message = Resources.NoStandardScanGroupsOrVotingGroupsExistAndBackgroundInzoneOrTalkgroupScanningHasAlreadyBeenAssignedT;
                            tier.Messenger.Notify(message, Types.NotifyStyle.Information, action.KeyAssignmentToString(tier.Messenger));
                            return new ScanGroupResult(false, -1, -1);
                        }
                    }
                    else if (!tier.CurrentProvider.Items[IDs.I1016_DSDBM_GROUP_UI].FindMatchesLong("ScanType", (int)pscvcs_scanType_t.STANDARD, ref recordNumbers) &&
                        !tier.CurrentProvider.Items[IDs.I1016_DSDBM_GROUP_UI].FindMatchesLong("ScanType", (int)pscvcs_scanType_t.VOTING_GROUP, ref recordNumbers))
                    {
                        // Other tiers fail only when neither a standard group nor a voting group
                        // exists.
                        message = Resources.OnlyInZoneGroupsAndInzoneAlreadyBeenAssigned;
                        tier.Messenger.Notify(message, Types.NotifyStyle.Information, action.KeyAssignmentToString(tier.Messenger));
                        return new ScanGroupResult(false, -1, -1);
                    }

                    // The result comes from the first matching record. On tiers other than P25
                    // this is the first standard group, or the first voting group when no standard
                    // group exists, because && skips the voting search once standard groups are
                    // found.
                    currentKeyZoneId = provider.Items[IDs.I1016_DSDBM_GROUP_UI].Fields["ZoneID"].get_ValueLong(recordNumbers[0]);
                    currentKeyGroupNumber = provider.Items[IDs.I1016_DSDBM_GROUP_UI].Fields["DSDBM_GROUP_GROUP_NUMBER_UI"].get_ValueLong(recordNumbers[0]);
                }
                else
                {
                    // With no restricted action, the first eligible zone and group are used, and
                    // allowInZone decides whether an in-zone group alone counts. The result is
                    // returned as it is, whether it succeeded or not.
                    ScanGroupResult result = GetFirstGroupForFunctionKeys(tier.CurrentProvider, allowInZone);
                     
                    if (!result.Success)
                    {
                        message = Resources.NoNonInzoneScanGroupsCurrentlyExistPleaseCreateAtLeastOneNonInzoneScanGroupBeforeAssigningThisFunctio;

                        // A portable tier at entry level gets a more specific message, which
                        // replaces the general one.
                        if (TierTypeProperties.IsPortable(provider) && TierSupportHelpers.Support(tier).RestrictionManager.IsConfigEntryLevel(provider))
                        {
                            message = Resources.BackgroundScanGroupsOnlyOnPortableEntryLevelFunctionKeys;
                        }
                        
                        tier.Messenger.Notify(message, Types.NotifyStyle.Information);
                    }
                    return result;
                }
            }
            else
            {
                message = Resources.NoApplicableScanGroupsCurrentlyExistPleaseCreateAtLeastOne;
                tier.Messenger.Notify(message, Types.NotifyStyle.Information);
                return new ScanGroupResult(false, -1, -1);
            }

            return new ScanGroupResult(true, currentKeyZoneId, currentKeyGroupNumber);
        }

        /// <summary>
        /// Order of preference: first, the first zone listed by GetGroupZoneRelationship together
        /// with its first group. Next, an in-zone result built by ScanGroupResult.InZone when an
        /// in-zone scan group exists. Last, failure with -1 for both zone and group. FirstOrDefault
        /// on an empty list gives a default pair whose Value is null, so an empty or null label
        /// means no zone was listed.
        /// </summary>
        public ScanGroupResult GetFirstGroupForFunctionKeys(IProvider provider, bool allowInZone)
        {
            KeyValuePair<int, string> firstGroupZone = GetGroupZoneRelationship().GetItems(provider).FirstOrDefault();

            if (!String.IsNullOrEmpty(firstGroupZone.Value))
            {
                // First always has an item here, because a zone is listed only when at least one
                // of its groups passes the same IncludeGroup filter.
                KeyValuePair<int, string> firstGroup = GetGroupRelationship(firstGroupZone.Key.ToString()).GetItems(provider).First();
                return new ScanGroupResult(true, firstGroupZone.Key, firstGroup.Key);
            }
            else if (TierSupportHelpers.Support(provider).ScanGroups.InZoneScanGroupExists(provider))
            {
                return ScanGroupResult.InZone(allowInZone);
            }
            else
            {
                return new ScanGroupResult(false, -1, -1);
            }
        }

        /// <summary>
        /// Collects every Emergency_mode action in the Actions of MPT or DMR trunked keys. When
        /// there are any and no MPT/DMR network has emergency enabled, one message is shown and
        /// each action is set to Disable. Their parameters are left untouched.
        /// </summary>
        public virtual void RemoveInvalidMptEmergencyKeys(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            FunctionKeyAction[] mptDmrKeysWithEmergency = provider.Torso().DSDBM_FUNCTION_KEYS_UI.Where(k => k.IsMptOrDmrTrunked).SelectMany(k => k.Actions).Where(k => k.Action == pcapps_functionKey_t.Emergency_mode).ToArray();

            if (mptDmrKeysWithEmergency.Any() && !TierSupportHelpers.Support(tier).Emergency.MptDmrEmergencyEnabledNetworks(provider).Any())
            {
                string message = Resources.AllEmergencyFunctionKeysWillBeResetToNoneAsNoMptNetworksHaveValidEmergencyConfiguration;
                tier.Messenger.Notify(message, Types.NotifyStyle.Information);
                
                foreach (FunctionKeyAction key in mptDmrKeysWithEmergency)
                {
                    key.Action = pcapps_functionKey_t.Disable;
                }
            }
        }

        /// <summary>
        /// Runs before a channel is deleted. Every Detail_zone action pointing at that zone and
        /// channel is reset to Disable, with Parameter1 "0" and Parameter2 0. A prompt is shown
        /// while result is not YesAll; any other answer returns false before the current key is
        /// reset. Once YesAll is given, later matches are reset without asking. Returns true when
        /// no key refers to the channel or all were reset.
        /// </summary>
        public bool OnDeleteChannel(ITier tier, int zoneId, int channelNumber)
        {
            string message = Resources.ThisChannelIsReferencedByAFunctionKeyIfYouProceedTheActionOfTheFunctionKeyWillBeSetToNoneDoYouWishTo;
            NotifyResult result = default(NotifyResult);
            foreach (FunctionKeyAction functionKey in tier.CurrentProvider.Torso().DSDBM_FUNCTION_KEYS_UI.AllActions)
            {
                if (functionKey.Action == pcapps_functionKey_t.Detail_zone)
                {
                    // Parameter1 is converted with Convert.ToInt32 for every Detail_zone action,
                    // so it must hold numeric text.
                    int functionZoneId = Convert.ToInt32(functionKey.Parameter1);
                    int functionChannelNumber = functionKey.Parameter2;
                    if (functionZoneId == zoneId && functionChannelNumber == channelNumber)
                    {
                        if (result != NotifyResult.YesAll)
                        {
                            result = tier.Messenger.Notify(message, Types.NotifyStyle.YesAll);
                            if (result != NotifyResult.YesAll) return false;
                        }
                        functionKey.Action = pcapps_functionKey_t.Disable;
                        functionKey.Parameter1 = "0";
                        functionKey.Parameter2 = 0;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Resets Detail_zone and Group_scanning_activity actions whose Parameter1 zone equals
        /// zoneId, without any prompt, and always returns true. In Zone actions are skipped before
        /// conversion, since their Parameter1 is not a number.
        /// </summary>
        public bool OnDeleteZone(ITier tier, int zoneId)
        {
            foreach (FunctionKeyAction functionKey in tier.CurrentProvider.Torso().DSDBM_FUNCTION_KEYS_UI.AllActions)
            {
                pcapps_functionKey_t action = functionKey.Action;
                if (action == pcapps_functionKey_t.Detail_zone || action == pcapps_functionKey_t.Group_scanning_activity)
                {
                    string parameter1 = functionKey.Parameter1;
                    bool shouldBeReset = false;
                    if (parameter1 == Resources.InZone)
                    {
                        shouldBeReset = false;
                    }
                    else if (Convert.ToInt32(parameter1) == zoneId)
                    {
                        shouldBeReset = true;
                    }
                    if (shouldBeReset)
                    {
                        functionKey.Action = pcapps_functionKey_t.Disable;
                        functionKey.Parameter1 = "0";
                        functionKey.Parameter2 = 0;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Replaces three head partition items with copies of the torso partition's: the function
        /// keys UI, the function key actions and the programmable actions. Each head item is
        /// emptied with EmptyItem(true) before CopyToItem fills it from the torso item with the
        /// same index.
        /// </summary>
        public void CopyTorsoKeyConfigToHead(ITier tier)
        {
            int[] itemsToCopy = { IDs.I14_DSDBM_FUNCTION_KEYS_UI, IDs.I15_DSDBM_FUNCTION_KEY_ACTIONS, IDs.I24_DSDBM_PROG_ACTION };
            IDbPartition headPartition = tier.CurrentProvider.HeadPartition;
            IDbPartition torsoPartition = tier.CurrentProvider.TorsoPartition;

            foreach (int itemIndex in itemsToCopy)
            {
                IDbItem headItemToCopy = headPartition.Items[itemIndex];
                headItemToCopy.EmptyItem(true);
                torsoPartition.Items[itemIndex].CopyToItem(headItemToCopy);
            }
        }

        /// <summary>
        /// Upgrade path. DB25 function key and programmable action items are read from the head
        /// partition of sourceProvider. DB26 data is written into the head partition of
        /// destProvider, using the status indicator item from the destination torso. Each DB25 key
        /// record goes through ConvertToDb26 and then SetActionsToDb.
        /// </summary>
        public void Db25ToDb26(IProvider sourceProvider, IProvider destProvider)
        {
            IDbPartition torsoDb25 = sourceProvider.HeadPartition;
            IDbPartition headDb26 = destProvider.HeadPartition;
            IDbPartition torsoDb26 = destProvider.TorsoPartition;
            IDbItem db25ProgrammableAction = torsoDb25.Items[IDs.I24_DSDBM_PROG_ACTION];
            IDbItem db25FnKey = torsoDb25.Items[IDs.I15_DSDBM_FUNCTION_KEY_ACTIONS];
            IDbItemCollection db26Items = headDb26.Items;
            IDbItem headFnKey = db26Items[IDs.I15_DSDBM_FUNCTION_KEY_ACTIONS];
            IDbItem headDigIo = db26Items[IDs.I14_DSDBM_FUNCTION_KEYS_UI];
            IDbItem headProgAction = db26Items[IDs.I24_DSDBM_PROG_ACTION];

            // Clear existing data
            headDigIo.EmptyItem();
            // AddRecord after EmptyItem leaves each cleared item with exactly one fresh record
            // before conversion starts.
            headDigIo.AddRecord();
            headProgAction.EmptyItem();
            headProgAction.AddRecord();

            IDbItem statusIndicators = torsoDb26.Items[IDs.I12_DSDBM_UI_STATUS_INDICATOR];
            int newRecordIndex = 0;

            // Convert the fk actions
            for (int i = 1; i <= db25FnKey.RecordCount; ++i)
            {
                // The operating mode of the DB25 key is passed to SetActionsToDb unchanged.
                rdclcm_uiOpMode_t mode = (rdclcm_uiOpMode_t)db25FnKey.Fields["DSDBM_FN_KEY_OP_MODE"].get_ValueLong(i);
                Common.FunctionKeyRawData[] convertedFKAction = ConvertToDb26(db25FnKey, db25ProgrammableAction, i);
                // newRecordIndex is passed by ref and declared outside the loop, so its value
                // carries from one key to the next.
                SetActionsToDb(ref convertedFKAction, headFnKey, headDigIo, headProgAction, statusIndicators, ref newRecordIndex, mode, i);

                // Validate the proxy id in case upgrade interrupted and restarted part way through
                headFnKey.Fields["DSDBM_FN_KEY_ID"].ResetToDefault(i);
            }
        }

        /// <summary>
        /// Builds the four action slots for one DB25 key record. Every slot starts as
        /// NullRawAction. The action referenced by FnKeyShortPressActionID fills slot 2, and a
        /// matching long press companion fills slot 3. Action IDs are record numbers in the
        /// programmable action item, and 0 means no action. Example: a stored type 8 becomes 9
        /// (Monitor), giving a TORSO MONITOR action.
        /// </summary>
        private Common.FunctionKeyRawData[] ConvertToDb26(IDbItem fnKey, IDbItem progAction, int record)
        {
            Common.FunctionKeyRawData[] convertedActions = new Common.FunctionKeyRawData[4];

            for (int i = 0; i <= 3; ++i)
            {
                convertedActions[i] = NullRawAction();
            }

            // shortPressId is read from FnKeyUpActionID and pressId from FnKeyShortPressActionID;
            // shortPressId is consulted only in the None case.
            int shortPressId = fnKey.Fields["FnKeyUpActionID"].get_ValueLong(record);
            int pressId = fnKey.Fields["FnKeyShortPressActionID"].get_ValueLong(record);
            int longPressId = fnKey.Fields["FnKeyLongPressActionID"].get_ValueLong(record);

            IDbField programmableActionType = progAction.Fields["ProgrammableActionType"];
            IDbField parameter1 = progAction.Fields["Parameter1"];
            IDbField parameter2 = progAction.Fields["Parameter2"];
            // Stays 0, which equals Db25FunctionKeyMapping.None, when the key has no press action.
            int convPressActionType = 0;
            if (pressId != 0)
            {
                // Only the press type gets its +1 here. Long press and up types get the same +1
                // inline wherever they are compared.
                convPressActionType = programmableActionType.get_ValueLong(pressId) + 1;
            }

            switch (convPressActionType)
            {
                case (int)Db25FunctionKeyMapping.AudibleIndicatorsVolume:
                    // actionType HEAD goes with headAction and TORSO with torsoAction.
                    // SetFunctionKeyToDb25 dispatches on the same field in the reverse direction.
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.HEAD;
                    convertedActions[2].headAction = Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.ADJUST_AUDIBLE_INDICATORS_VOLUME;
                    convertedActions[2].Label = "Audible Indicators Volume";
                    break;
                case (int)Db25FunctionKeyMapping.BacklightOnOff:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.HEAD;
                    convertedActions[2].headAction = Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.BACKLIGHT_ENABLE;
                    convertedActions[2].Label = "Backlighting Toggle";
                    break;
                case (int)Db25FunctionKeyMapping.BacklightTimer:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.HEAD;
                    convertedActions[2].headAction = Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.TOGGLE_BACKLIGHT_TIMER;
                    convertedActions[2].Label = "Backlighting Timer";

                    // A backlight timer with a backlight on/off long press becomes a pair: slot 2
                    // keeps the timer and slot 3 takes the backlight toggle.
                    if (longPressId != 0 && (programmableActionType.get_ValueLong(longPressId) + 1) == (int)Db25FunctionKeyMapping.BacklightOnOff)
                    {
                        convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.HEAD;
                        convertedActions[2].headAction = Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.TOGGLE_BACKLIGHT_TIMER;
                        convertedActions[2].Label = "Backlighting Timer";

                        convertedActions[3].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.HEAD;
                        convertedActions[3].headAction = Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.BACKLIGHT_ENABLE;
                        convertedActions[3].Label = "Backlighting Toggle";
                    }
                    break;
                case (int)Db25FunctionKeyMapping.CallCleardown:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.CALL_CLEARDOWN;
                    // Call cleardown carries over only parameter 2.
                    convertedActions[2].param2 = parameter2.get_ValueLong(pressId);
                    convertedActions[2].Label = "Call Cleardown";
                    break;
                case (int)Db25FunctionKeyMapping.CallQueuing:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.CALL_QUEING;
                    convertedActions[2].Label = "Call Queuing";
                    break;
                case (int)Db25FunctionKeyMapping.ChannelPresetCall:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.ADDRESS_BOOK_CALL;
                    convertedActions[2].param1 = parameter1.get_ValueLong(pressId);
                    convertedActions[2].param2 = parameter2.get_ValueLong(pressId);
                    convertedActions[2].Label = "Channel Preset Call";
                    break;
                case (int)Db25FunctionKeyMapping.DoNotDisturb:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.DO_NOT_DISTURB;
                    convertedActions[2].Label = "Do Not Disturb";
                    break;
                case (int)Db25FunctionKeyMapping.DTMFPatchCallRequest:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.DTMF_PATCH_CALL_REQUEST;
                    convertedActions[2].param1 = parameter1.get_ValueLong(pressId);
                    convertedActions[2].param2 = parameter2.get_ValueLong(pressId);
                    // Patch call request is always paired with a release in slot 3, filled from
                    // the record at longPressId. Both slots share one label.
                    convertedActions[2].Label = "Patch Call Request/Release";
    
                    convertedActions[3].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[3].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.DTMF_PATCH_CALL_RELEASE;
                    convertedActions[3].param1 = parameter1.get_ValueLong(longPressId);
                    convertedActions[3].param2 = parameter2.get_ValueLong(longPressId);
                    convertedActions[3].Label = "Patch Call Request/Release";
                    break;
                case (int)Db25FunctionKeyMapping.EmergencyCall:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.EMERGENCY;
                    convertedActions[2].Label = "Emergency Mode";
                    convertedActions[2].param1 = parameter1.get_ValueLong(pressId);
                    convertedActions[2].param2 = parameter2.get_ValueLong(pressId);
                    break;
                case (int)Db25FunctionKeyMapping.Encryption:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.ENCRYPTION;
                    convertedActions[2].Label = "Encryption";
                    break;
                case (int)Db25FunctionKeyMapping.ExternalAlert:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.EXTERNAL_ALERT;
                    convertedActions[2].Label = "External Alert";
                    break;
                // GlobalPreset becomes an address book call and carries over only parameter 1.
                case (int)Db25FunctionKeyMapping.GlobalPreset:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.ABK_CALL;
                    convertedActions[2].Label = "Address Book Call";
                    convertedActions[2].param1 = parameter1.get_ValueLong(pressId);
                    break;
                case (int)Db25FunctionKeyMapping.GroupActivity:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.GROUP_SCANNING_ACTIVITY;
                    convertedActions[2].Label = "Group Scanning Activity";
                    convertedActions[2].param1 = parameter1.get_ValueLong(pressId);
                    convertedActions[2].param2 = parameter2.get_ValueLong(pressId);

                    // A nuisance delete long press turns the action into a scanning / nuisance
                    // delete pair, relabelling slot 2 and filling slot 3.
                    if (longPressId != 0 && (programmableActionType.get_ValueLong(longPressId) + 1) == (int)Db25FunctionKeyMapping.NuisanceDelete)
                    {
                        convertedActions[2].Label = "Scanning / Nuisance Delete";

                        convertedActions[3].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                        convertedActions[3].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.NUISANCE_DELETE;
                        convertedActions[3].Label = "Scanning / Nuisance Delete";
                    }
                    break;
                case (int)Db25FunctionKeyMapping.KeypressTonesOnOff:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.HEAD;
                    convertedActions[2].headAction = Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.KEYPRESS_TONE;
                    convertedActions[2].Label = "Keypress Tones Toggle";
                    break;
                case (int)Db25FunctionKeyMapping.KeypressTonesVolume:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.HEAD;
                    convertedActions[2].headAction = Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.ADJUST_KEYPRESS_TONE_VOLUME;
                    convertedActions[2].Label = "Keypress Tones Volume";
                    break;
                case (int)Db25FunctionKeyMapping.LowPowerTransmit:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.LOW_POWER_TRANSMIT;
                    convertedActions[2].Label = "Low Power Transmit";
                    break;
                case (int)Db25FunctionKeyMapping.Monitor:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.MONITOR;

                    // A squelch override long press turns monitor into a pair, relabelling slot 2
                    // and putting RADIO_OVERRIDE in slot 3.
                    if (longPressId != 0 && (programmableActionType.get_ValueLong(longPressId) + 1) == (int)Db25FunctionKeyMapping.SquelchOverride)
                    {
                        convertedActions[2].Label = "Monitor / Squelch Override";

                        convertedActions[3].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                        convertedActions[3].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.RADIO_OVERRIDE;
                        convertedActions[3].Label = "Monitor / Squelch Override";
                    }
                    break;
                case (int)Db25FunctionKeyMapping.MptPresetCall:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.MPT_PRESET_CALL;
                    convertedActions[2].param1 = parameter1.get_ValueLong(pressId);
                    convertedActions[2].Label = "Preset Call";
                    break;
                case (int)Db25FunctionKeyMapping.NetworkFreeFormPresetCalls:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.NETWORK_PRESET_CALLS;
                    convertedActions[2].param1 = parameter1.get_ValueLong(pressId);
                    convertedActions[2].param2 = parameter2.get_ValueLong(pressId);
                    convertedActions[2].Label = "Network Preset Calls";
                    break;
                case (int)Db25FunctionKeyMapping.None:
                    // With no press action, an up action stored as type 20 (20 + 1 = 21,
                    // ActionDigitalOutputLine) fills slots 0 and 1 with the digital output line
                    // action. No parameters are carried over.
                    if (shortPressId != 0 && (programmableActionType.get_ValueLong(shortPressId) + 1) == (int)Db25FunctionKeyMapping.ActionDigitalOutputLine)
                    {
                        convertedActions[0].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                        convertedActions[0].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.ACTION_DIGITAL_OUTPUT_LINE;
                        convertedActions[0].Label = "Action Digital Output Line";

                        convertedActions[1].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                        convertedActions[1].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.ACTION_DIGITAL_OUTPUT_LINE;
                        convertedActions[1].Label = "Action Digital Output Line";
                    }
                    break;
                case (int)Db25FunctionKeyMapping.NuisanceDelete:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.NUISANCE_DELETE;
                    convertedActions[2].Label = "Nuisance Delete";
                    break;
                case (int)Db25FunctionKeyMapping.PinEntry:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.HEAD;
                    convertedActions[2].headAction = Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.PIN_ENTRY;
                    convertedActions[2].Label = "Lock Radio";
                    break;
                case (int)Db25FunctionKeyMapping.PresetChannel:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.SPECIFIC_CHANNEL;
                    convertedActions[2].Label = "Preset Channel";
                    convertedActions[2].param1 = parameter1.get_ValueLong(pressId);
                    convertedActions[2].param2 = parameter2.get_ValueLong(pressId);
                    break;
                case (int)Db25FunctionKeyMapping.PublicAddress:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.PA_SPEAKER;
                    convertedActions[2].Label = "Public Address";
                    break;
                case (int)Db25FunctionKeyMapping.QuietOperation:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.HEAD;
                    convertedActions[2].headAction = Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.QUIET_OPERATION;
                    convertedActions[2].Label = "Quiet Operation";
                    break;
                case (int)Db25FunctionKeyMapping.RepeaterAccessToneTx:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.REPEATER_ACCESS_TONE;
                    convertedActions[2].param2 = parameter2.get_ValueLong(pressId);
                    convertedActions[2].Label = "Repeater Access Tone Tx";
                    break;
                case (int)Db25FunctionKeyMapping.RepeaterTalkAround:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.REPEATER_TALK_AROUND;
                    convertedActions[2].Label = "Repeater Talkaround";
                    break;
                case (int)Db25FunctionKeyMapping.ResetMonitor:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.RESET_MONITOR;
                    convertedActions[2].Label = "Reset Monitor";

                    // A call cleardown long press turns reset monitor into a pair, relabelling
                    // slot 2 and putting CALL_CLEARDOWN in slot 3.
                    if (longPressId != 0 && (programmableActionType.get_ValueLong(longPressId) + 1) == (int)Db25FunctionKeyMapping.CallCleardown)
                    {
                        convertedActions[2].Label = "Reset Monitor/Call Cleardown";

                        convertedActions[3].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                        convertedActions[3].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.CALL_CLEARDOWN;
                        convertedActions[3].Label = "Reset Monitor/Call Cleardown";
                    }
                    break;
                case (int)Db25FunctionKeyMapping.SendGPSPos:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.LRRP_TX_UPDATE;
                    convertedActions[2].Label = "Send GPS Position";
                    break;
                case (int)Db25FunctionKeyMapping.SIBT:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.SIBT;
                    // Single in-band tone carries over only parameter 2.
                    convertedActions[2].param2 = parameter2.get_ValueLong(pressId);
                    convertedActions[2].Label = "Single In-Band Tone";
                    break;
                case (int)Db25FunctionKeyMapping.SilentOperation:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.HEAD;
                    convertedActions[2].headAction = Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.SILENT_OPERATION;
                    convertedActions[2].Label = "Silent Operation";
                    break;
                case (int)Db25FunctionKeyMapping.SquelchOverride:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.RADIO_OVERRIDE;
                    convertedActions[2].Label = "Squelch Override";
                    break;
                case (int)Db25FunctionKeyMapping.ToggleConvMptMode:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.TOGGLE_CONV_MPT_MODE;
                    convertedActions[2].Label = "Switch Mode";
                    break;
                case (int)Db25FunctionKeyMapping.Type99Decoding:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.TYPE_99_DECODING;
                    convertedActions[2].Label = "Ignore Two-Tone";
                    break;
                case (int)Db25FunctionKeyMapping.VOXActivation:
                    convertedActions[2].actionType = Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO;
                    convertedActions[2].torsoAction = Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.VOX_ACTIVATION;
                    convertedActions[2].Label = "VOX Activation";
                    break;
                // Types without a case leave all four slots as NullRawAction. These include
                // ActionDigitalOutputCode, DTMFPatchCallRelease, RouteAudioBothRadios and stored
                // values 35 to 38.
                default:
                    break;
            }

            return convertedActions;
        }

        /// <summary>
        /// Downgrade path. For each DB26 function key record in the source head partition, the four
        /// proxy references are resolved into raw actions. The head lookup is tried first, and the
        /// torso lookup is used when the head result has actionType 0. DB25 IDs and programmable
        /// action records are then written into the destination head partition. Only the
        /// programmable action item is emptied beforehand. At the end both DB25 items are copied
        /// into the destination torso partition, so head and torso hold the same data.
        /// </summary>
        public void Db26ToDb25(IProvider sourceProvider, IProvider destProvider)
        {
            // Reused for every key; the inner loop overwrites every slot on each pass.
            Common.FunctionKeyRawData[] FK_Actions = new Common.FunctionKeyRawData[4];
            IDbPartition torsoDb26 = sourceProvider.TorsoPartition;
            IDbPartition headDb26 = sourceProvider.HeadPartition;
            IDbPartition headDb25 = destProvider.HeadPartition;
            IDbPartition torsoDb25 = destProvider.TorsoPartition;
            IDbItemCollection db26Items = headDb26.Items;

            IDbItem headFnKey = db26Items[IDs.I15_DSDBM_FUNCTION_KEY_ACTIONS];
            IDbItem headProgAction = db26Items[IDs.I24_DSDBM_PROG_ACTION];
            IDbItem headDigIo = db26Items[IDs.I14_DSDBM_FUNCTION_KEYS_UI];
            IDbItem statusIndicators = torsoDb26.Items[IDs.I12_DSDBM_UI_STATUS_INDICATOR];

            IDbItemCollection db25Items = headDb25.Items;
            IDbItem db25FnKey = db25Items[IDs.I15_DSDBM_FUNCTION_KEY_ACTIONS];
            IDbItem db25ProgAction = db25Items[IDs.I24_DSDBM_PROG_ACTION];

            // Clear existing data
            db25ProgAction.EmptyItem();

            // Convert the fk actions
            for (int i = 1; i <= headFnKey.RecordCount; ++i)
            {
                // The key's operating mode is passed to both the head and the torso lookup.
                rdclcm_uiOpMode_t mode = (rdclcm_uiOpMode_t)headFnKey.Fields["DSDBM_FN_KEY_OP_MODE"].get_ValueLong(i);

                for (int j = 0; j <= 3; ++j)
                {
                    // j runs 0 to 3 and is cast to Common.KeyAction, and the array index is j. So
                    // FK_Actions[(int)KeyAction.X] later holds the action for X.
                    Common.KeyAction keyID = (Common.KeyAction)j;
                    int actionID = 0;
                    switch (keyID)
                    {
                    case Tiers.Common.KeyAction.Short:
                        // Each proxy reference is passed on plus 1; a stored 4 becomes ID 5.
                        actionID = headFnKey.Fields["DSDBM_FN_KEY_SHORT_PRESS_PROXY_REF"].get_ValueLong(i) + 1;
                        break;
                    case Tiers.Common.KeyAction.Long:
                        actionID = headFnKey.Fields["DSDBM_FN_KEY_LONG_PRESS_PROXY_REF"].get_ValueLong(i) + 1;
                        break;
                    case Tiers.Common.KeyAction.Down:
                        actionID = headFnKey.Fields["DSDBM_FN_KEY_DOWN_PROXY_REF"].get_ValueLong(i) + 1;
                        break;
                    case Tiers.Common.KeyAction.Up:
                        actionID = headFnKey.Fields["DSDBM_FN_KEY_UP_PROXY_REF"].get_ValueLong(i) + 1;
                        break;
                    }

                    FK_Actions[j] = GetHeadActionFromPointer(headDigIo, headProgAction, actionID, mode, keyID);
                    // An actionType of 0 from the head lookup is taken as no head action, so the
                    // torso tables are tried with the same ID.
                    if (FK_Actions[j].actionType == 0)
                    {
                        FK_Actions[j] = GetTorsoActionFromPointer(headDigIo, statusIndicators, actionID, mode, keyID);
                    }
                }
                
                SetFunctionKeyToDb25(ref FK_Actions, db25FnKey, db25ProgAction, i);
            }
            db25FnKey.CopyToItem(torsoDb25.Items[IDs.I15_DSDBM_FUNCTION_KEY_ACTIONS]);
            db25ProgAction.CopyToItem(torsoDb25.Items[IDs.I24_DSDBM_PROG_ACTION]);
        }

        /// <summary>
        /// Dispatches on the short press slot: TORSO and HEAD go to the matching writer. With no
        /// short action, the down slot decides, so an action held only on down is still written.
        /// When both are NONE, all four DB25 IDs are set to 0. Any other action type leaves the row
        /// unchanged.
        /// </summary>
        private void SetFunctionKeyToDb25(ref Common.FunctionKeyRawData[] actions, IDbItem destFK, IDbItem destProgActions, int index)
        {
            switch (actions[(int)Common.KeyAction.Short].actionType)
            {
                case Garteno.DataSchema.rdclcm_proxyActionType_t.NONE:
                {
                    switch (actions[(int)Common.KeyAction.Down].actionType)
                    {
                        case Garteno.DataSchema.rdclcm_proxyActionType_t.NONE:
                            destFK.Fields["FnKeyDownActionID"].set_ValueLong(index, 0);
                            destFK.Fields["FnKeyUpActionID"].set_ValueLong(index, 0);
                            destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, 0);
                            destFK.Fields["FnKeyLongPressActionID"].set_ValueLong(index, 0);
                            break;
                        case Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO:
                            SetTorsoActionToDB25(ref actions, destFK, destProgActions, index);
                            break;
                        case Garteno.DataSchema.rdclcm_proxyActionType_t.HEAD:
                            SetHeadActionToDB25(ref actions, destFK, destProgActions, index);
                            break;
                        default:
                            break;
                    }
                    break;
                }
                case Garteno.DataSchema.rdclcm_proxyActionType_t.TORSO:
                    SetTorsoActionToDB25(ref actions, destFK, destProgActions, index);
                    break;
                case Garteno.DataSchema.rdclcm_proxyActionType_t.HEAD:
                    SetHeadActionToDB25(ref actions, destFK, destProgActions, index);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets all four DB25 action IDs of the row to 0 first. Then, for the short press torso
        /// action, it adds one programmable action record, points FnKeyShortPressActionID at it,
        /// and stores the type as the mapping value minus 1 together with both parameters. Example:
        /// MONITOR is written as Monitor - 1 = 8, the inverse of the +1 in ConvertToDb26. Some
        /// actions add a second record for a long press partner.
        /// </summary>
        private void SetTorsoActionToDB25(ref Common.FunctionKeyRawData[] actions, IDbItem destFK, IDbItem destProgActions, int index)
        {
            int progActionId = 0;

            destFK.Fields["FnKeyDownActionID"].set_ValueLong(index, 0);
            destFK.Fields["FnKeyUpActionID"].set_ValueLong(index, 0);
            destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, 0);
            destFK.Fields["FnKeyLongPressActionID"].set_ValueLong(index, 0);
            switch (actions[(int)Common.KeyAction.Short].torsoAction)
            {
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.ABK_CALL:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    // ABK_CALL is written as the GlobalPreset type, 32 - 1 = 31, reversing
                    // ConvertToDb26, where GlobalPreset becomes ABK_CALL.
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.GlobalPreset - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.ADDRESS_BOOK_CALL:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    // ADDRESS_BOOK_CALL goes back to ChannelPresetCall, 16 - 1 = 15.
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.ChannelPresetCall - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                // Digital output code has no DB25 record, so the row keeps all four IDs at 0.
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.ACTION_DIGITAL_OUTPUT_CODE:
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.NONE:
                    // A NONE short action with a digital output line on the down slot writes two
                    // records. One is linked from FnKeyDownActionID with the down slot's
                    // parameters, the other from FnKeyUpActionID with the up slot's. Both are
                    // stored as 21 - 1 = 20.
                    if (actions[(int)Common.KeyAction.Down].torsoAction == Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.ACTION_DIGITAL_OUTPUT_LINE)
                    {
                        progActionId = destProgActions.AddRecord();
                        destFK.Fields["FnKeyDownActionID"].set_ValueLong(index, progActionId);
                        destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.ActionDigitalOutputLine - 1);
                        destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Down].param1);
                        destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Down].param2);

                        progActionId = destProgActions.AddRecord();
                        destFK.Fields["FnKeyUpActionID"].set_ValueLong(index, progActionId);
                        destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.ActionDigitalOutputLine - 1);
                        destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Up].param1);
                        destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Up].param2);
                    }
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.CALL_CLEARDOWN:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.CallCleardown - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.CALL_QUEING:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.CallQueuing - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.DO_NOT_DISTURB:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.DoNotDisturb - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.DTMF_PATCH_CALL_REQUEST:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.DTMFPatchCallRequest - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);

                    // The release record is always written for a patch call request, linked from
                    // FnKeyLongPressActionID and using the long slot's parameters.
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyLongPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.DTMFPatchCallRelease - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Long].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Long].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.EMERGENCY:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.EmergencyCall - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.ENCRYPTION:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.Encryption - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.EXTERNAL_ALERT:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.ExternalAlert - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.GROUP_SCANNING_ACTIVITY:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.GroupActivity - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);

                    // The long press record is written only when the long slot holds nuisance
                    // delete; any other long action is dropped.
                    if (actions[(int)Common.KeyAction.Long].torsoAction == Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.NUISANCE_DELETE)
                    {
                        progActionId = destProgActions.AddRecord();
                        destFK.Fields["FnKeyLongPressActionID"].set_ValueLong(index, progActionId);
                        destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.NuisanceDelete - 1);
                        destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Long].param1);
                        destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Long].param2);
                    }

                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.LOW_POWER_TRANSMIT:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.LowPowerTransmit - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.MONITOR:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.Monitor - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);

                    // A squelch override on the long slot adds a SquelchOverride record, 17 - 1 =
                    // 16, linked from FnKeyLongPressActionID.
                    if (actions[(int)Common.KeyAction.Long].torsoAction == Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.RADIO_OVERRIDE)
                    {
                        progActionId = destProgActions.AddRecord();
                        destFK.Fields["FnKeyLongPressActionID"].set_ValueLong(index, progActionId);
                        destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.SquelchOverride - 1);
                        destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Long].param1);
                        destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Long].param2);
                    }

                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.LRRP_TX_UPDATE:
                    // Sending the GPS position is not written back, so the row keeps all four IDs
                    // at 0.
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.MPT_PRESET_CALL:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.MptPresetCall - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.NETWORK_PRESET_CALLS:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.NetworkFreeFormPresetCalls - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.NUISANCE_DELETE:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.NuisanceDelete - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.PA_SPEAKER:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.PublicAddress - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.RADIO_OVERRIDE:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.SquelchOverride - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.REPEATER_ACCESS_TONE:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.RepeaterAccessToneTx - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.REPEATER_TALK_AROUND:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.RepeaterTalkAround - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.RESET_MONITOR:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.ResetMonitor - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
    
                    // A call cleardown on the long slot adds a CallCleardown record, 25 - 1 = 24,
                    // linked from FnKeyLongPressActionID.
                    if (actions[(int)Common.KeyAction.Long].torsoAction == Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.CALL_CLEARDOWN)
                    {
                        progActionId = destProgActions.AddRecord();
                        destFK.Fields["FnKeyLongPressActionID"].set_ValueLong(index, progActionId);
                        destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.CallCleardown - 1);
                        destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Long].param1);
                        destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Long].param2);
                    }

                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.SIBT:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.SIBT - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.SPECIFIC_CHANNEL:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.PresetChannel - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.TOGGLE_CONV_MPT_MODE:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.ToggleConvMptMode - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.TYPE_99_DECODING:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.Type99Decoding - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_radioProgrammableActionType_t.VOX_ACTIVATION:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.VOXActivation - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Head counterpart of SetTorsoActionToDB25. It sets the row's four IDs to 0, then writes
        /// one record for the short press head action using the same minus 1 convention; for
        /// example, SILENT_OPERATION is stored as 1 - 1 = 0. Head actions without a case leave all
        /// IDs at 0.
        /// </summary>
        private void SetHeadActionToDB25(ref Common.FunctionKeyRawData[] actions, IDbItem destFK, IDbItem destProgActions, int index)
        {
            int progActionId = 0;

            destFK.Fields["FnKeyDownActionID"].set_ValueLong(index, 0);
            destFK.Fields["FnKeyUpActionID"].set_ValueLong(index, 0);
            destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, 0);
            destFK.Fields["FnKeyLongPressActionID"].set_ValueLong(index, 0);
            switch (actions[(int)Common.KeyAction.Short].headAction)
            {
                case Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.ADJUST_AUDIBLE_INDICATORS_VOLUME:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.AudibleIndicatorsVolume - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.ADJUST_KEYPRESS_TONE_VOLUME:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.KeypressTonesVolume - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.BACKLIGHT_ENABLE:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.BacklightOnOff - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.KEYPRESS_TONE:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.KeypressTonesOnOff - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.PIN_ENTRY:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.PinEntry - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.QUIET_OPERATION:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.QuietOperation - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.SILENT_OPERATION:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.SilentOperation - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);
                    break;
                case Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.TOGGLE_BACKLIGHT_TIMER:
                    progActionId = destProgActions.AddRecord();
                    destFK.Fields["FnKeyShortPressActionID"].set_ValueLong(index, progActionId);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.BacklightTimer - 1);
                    destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Short].param2);

                    // Of the head actions, only the backlight timer has a long press partner. A
                    // BACKLIGHT_ENABLE long action adds a BacklightOnOff record, 4 - 1 = 3.
                    if (actions[(int)Common.KeyAction.Long].headAction == Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.BACKLIGHT_ENABLE)
                    {
                        progActionId = destProgActions.AddRecord();
                        destFK.Fields["FnKeyLongPressActionID"].set_ValueLong(index, progActionId);
                        destProgActions.Fields["ProgrammableActionType"].set_ValueLong(progActionId, (int)Db25FunctionKeyMapping.BacklightOnOff - 1);
                        destProgActions.Fields["Parameter1"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Long].param1);
                        destProgActions.Fields["Parameter2"].set_ValueLong(progActionId, actions[(int)Common.KeyAction.Long].param2);
                    }
                    break;
                default:
                    break;
            }
        }

        protected override bool ValidateTierSpecificLeftSelectionKey(ITier tier, uichwm_convLskAccessMenu_t newValue)
        {
            // The 8200 does not have special tier-specific requirements for this function
            return true;
        }
    }
}
