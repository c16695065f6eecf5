/*
 * Validates the function-key, scroll-key and left-selection-key choices for this radio tier, and
 * converts function-key programming between the pre-blue layout and the blue layout in both
 * directions. The validation methods read records of the current provider's items and post errors
 * or warnings through the tier's messenger. They return false only for assignments they refuse,
 * and many function-key actions are passed on to a delegate tier's validator. MapToBlue reads each
 * source key's short, long and up action pointers, turns them into four FunctionKeyRawData slots
 * with ConvertMenuActionToBlue, and hands those slots to the base class for writing. MapFromBlue
 * resolves each blue key's four proxy pointers to head or torso actions, writes pre-blue action
 * records through SetFunctionKeyToPreBlue, and then mirrors the head items into the torso
 * partition. The pre-blue writers read slot 0 as down, 1 as up, 2 as short press and 3 as long
 * press.
 */
using System.Collections.Generic;
using System.Linq;
using TerminalSupportSoftwareResources.Properties;
using Garteno.DataSchema;
using Garteno.Utilities;
using Tiers.Common;
using Types;
using static Garteno.DataSchema.pcapps_functionKey_t;

namespace Tiers.Tx9100
{
    /// <summary>
    /// Tier-specific key rules built on the T8200 base class. The class supplies the
    /// delegated-action set and an empty unique-action set, overrides left-selection-key validation
    /// and final function-key validation, and adds the mapping helpers. Members such as
    /// GetFunctionKeyLabel, IsFunctionAssignedToKey, NullRawAction, SetActionsToDb,
    /// GetHeadActionFromPointer and GetTorsoActionFromPointer come from KeySettingsBase.
    /// </summary>
    public class KeySettings : T8200.KeySettingsBase
    {
        /// <summary>
        /// Function-key actions whose validation ValidateFunctionKeys hands to the delegate tier's
        /// validator. Concat is deferred, so this field holds a query rather than a materialised
        /// list. Every Contains call walks the fixed array first and then enumerates
        /// VoiceAnnunciations.VoiceAnnunciationFunctionKeyActions again. An action that is in
        /// neither this set nor the explicit cases of ValidateFunctionKeys is accepted without any
        /// check.
        /// </summary>
        private static IEnumerable<pcapps_functionKey_t> _actionsToDelegate = new[]
        {
            FN_LOGIN_LOGOUT, FN_QUIET_OPERATION, FN_SHOW_REMOTE_USER_ID, FN_SILENT_OPERATION,
            FN_KEYPAD_LOCK_LOCKUNLOCK, FN_LOCK_UI, FN_LOW_POWER_TRANSMIT_HIGH_POWER, FN_EMERGENCY, FN_EXTERNAL_ALERT,
            FN_ENHANCED_PAGING_SELECT, FN_ENHANCED_PAGING_START_STOP, FN_ENHANCED_PAGING_INCDEC, FN_REMOTE_PRESET,
            FN_SELECTIVE_PRESET_CALL, FN_STATUS, FN_DUTY_CYCLE_PRESET, FN_SINGLE_INBAND_TONE, FN_PUBLIC_ADDRESS,
            FN_TALKGROUPS_SELECT, FN_CONV_CHANSELECT, FN_PTSELECT, FN_REMOTE_MONITOR_REMOTE_RESET,
            FN_LOCAL_MONITOR_LOCAL_RESET, FN_PRIVATE_CALL_SELECT, FN_SCAN, FN_BACKLIGHTING_START_RESET, FN_ZONESELECT,
            FN_VOX, FN_CALL_HISTORY, FN_TX_INHIBIT}
            .Concat(VoiceAnnunciations.VoiceAnnunciationFunctionKeyActions);

        /// <summary>
        /// This tier names no function-key action as unique, so any base-class logic driven by this
        /// property has nothing to enforce here.
        /// </summary>
        protected override IEnumerable<pcapps_functionKey_t> UniqueFunctionKeyActions => Enumerable.Empty<pcapps_functionKey_t>();

        /// <summary>
        /// Checks one function-key action chosen for record recordNumber and returns whether it may
        /// be kept. The order of the tests matters. The momentary repeater talkaround case returns
        /// the repeater-network result directly. FN_UNKNOWN and delegated actions take the delegate
        /// validator's result. Everything else starts as accepted and is refused only by the switch
        /// below. Several cases post a message but still return true, so a caller that looks only
        /// at the result sees those actions as accepted.
        /// </summary>
        public bool ValidateFunctionKeys(ITier tier, ITier delegateTier, string uiid, pcapps_functionKey_t value, int recordNumber)
        {
            bool returnValue = false;
            string outputString = string.Empty;
            // Starts null and is filled by FindMatchesLong through ref. The encryption case reuses
            // this one array for the network and talkgroup searches, so each length test reads the
            // result of the most recent search.
            int[] matchingRecords = null;

            var provider = tier.CurrentProvider;
            var messenger = tier.Messenger;
            // Tested before anything else. The result of RepeaterNetwork.ValidateDependencies is
            // returned as is, with one message for the case where the action is also a digital I/O
            // action and one for the case where repeater operations are not permitted.
            if (value == FN_RPT_TALKAROUND_MOMENTARY)
            {
                return TierSupportHelpers.Support(tier).RepeaterNetwork.ValidateDependencies(tier, Resources.ActivateRepeaterCannotBeSetBothAsDigitalIoActionAndFunctionKeyAction,
                Resources.ActivateRepeaterCannotBeSetAsFunctionKeyActionUnlessPermitRepeaterOperationsIsChecked);
            }
            else if (value == FN_UNKNOWN)
            {
                // An unknown action is not checked here; the delegate tier decides, looked up by
                // the UI identifier, the value and the record number.
                returnValue = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
            }
            else if (_actionsToDelegate.Contains(value))
            {
                // The delegate's verdict becomes the result. The tier-specific check below can
                // only turn a pass into a refusal, never the reverse.
                returnValue = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
                // A refusal needs all four conditions: the delegate passed, item 220 exists, the
                // action is FN_RPT_TALKAROUND, and record 1 of DSDBM_3WAY_SELECTOR_ASSIGNMENT
                // holds iohp_3WAY_PTT. The Exists test comes before the indexer, so a provider
                // without item 220 short-circuits before item 220 is indexed.
                if (returnValue && tier.CurrentProvider.Items.Exists(220)
                    && value == FN_RPT_TALKAROUND && tier.CurrentProvider.Items[220].Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"].get_ValueLong(1) == (ushort)iohp_portable3WayAssignment_t.iohp_3WAY_PTT)
                {
                    outputString = Resources.CannotAssignFunctionKeyToRepeaterTalkaroundAsThe3WaySelectorHasAlreadyBeenAssigned;
                    messenger.Notify(outputString, NotifyStyle.Error);
                    return false;
                }
            }
            else
            {
                // Actions that are not handled above and not named in the switch below are
                // accepted with no message.
                returnValue = true;
                switch (value)
                {
                    case FN_SEND_UNSOLICITED_GPS_POSITION:
                        {
                            // Both conditions are required: at least one channel profile must be
                            // set to P25 NMEA, and the P25 NMEA optional extensions must be
                            // enabled. If either is false, the action is refused.
                            returnValue = TierSupportHelpers.Support(tier).ChannelProfile.AnyProfileSetToP25Nmea(tier.CurrentProvider) &&
                                          TierSupportHelpers.Support(tier).Gps.IsP25NmeaOptionalExtensionsEnabled(tier.CurrentProvider);
                            if (!returnValue)
                            {
                                outputString = Resources.SendLocationLogsFunctionKeyActionValidation;
                                // The key's label from GetFunctionKeyLabel is passed as an extra
                                // argument to Notify alongside the error text.
                                tier.Messenger.Notify(outputString, Types.NotifyStyle.Error, GetFunctionKeyLabel(tier.CurrentProvider, value));
                            }
                        }
                        break;

                    case FN_ENCRYPTION:
                        // Refuses outright when the portable record exists and its 3-way selector
                        // is already assigned to encryption. The Exists check keeps the [1] index
                        // from running on an empty item. Past this point the encryption action is
                        // always accepted, and the rest of the case only decides whether to post a
                        // warning.
                        if (tier.CurrentProvider.Torso().DSDBM_PORTABLE.Exists() && tier.CurrentProvider.Torso().DSDBM_PORTABLE[1].DSDBM_3WAY_SELECTOR_ASSIGNMENT
                            == iohp_portable3WayAssignment_t.iohp_3WAY_ENCRYPTION)
                        {
                            outputString = Resources.CannotSelectEncryptionFunctionKeyAs3WaySelectorhasAlreadyBeenAssigned;
                            messenger.Notify(outputString, NotifyStyle.Error);
                            return false;
                        }

                        // warning stays true unless the network records (item 200) and talkgroup
                        // records (item 202) match one of the three patterns below, and each
                        // pattern needs every record of the item to hold the tested value.
                        // Example: there are 3 networks, and 2 have
                        // DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION = 1. The first search reports 2
                        // matches, and 2 ≠ 3, so the mixed branch runs. The warning is then
                        // cleared only if all 3 networks have DSDBM_NETWORK_APCO_ENCRYPT_MODE 0
                        // and every talkgroup has DSDBM_TALKGROUP_ENCRYPT_MODE 0.
                        bool warning = true;
                        if (provider.Items[200].FindMatchesLong("DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION", 1, ref matchingRecords))
                        {
                            // Every network uses talkgroup encryption. Only the talkgroup encrypt
                            // modes are checked here; the network-level mode is ignored.
                            if (matchingRecords.Length == provider.Items[200].RecordCount)
                            {
                                if (provider.Items[202].FindMatchesLong("DSDBM_TALKGROUP_ENCRYPT_MODE", 0, ref matchingRecords) &&
                                    matchingRecords.Length == provider.Items[202].RecordCount)
                                {
                                    warning = false;
                                }
                            }
                            else if (provider.Items[200].FindMatchesLong("DSDBM_NETWORK_APCO_ENCRYPT_MODE", 0, ref matchingRecords) &&
                                    matchingRecords.Length == provider.Items[200].RecordCount &&
                                    provider.Items[202].FindMatchesLong("DSDBM_TALKGROUP_ENCRYPT_MODE", 0, ref matchingRecords) &&
                                    matchingRecords.Length == provider.Items[202].RecordCount)
                            {
                                // Reached when some, but not all, networks use talkgroup
                                // encryption. Both the network mode and the talkgroup mode must
                                // then be 0 in every record.
                                warning = false;
                            }
                        }
                        else if (provider.Items[200].FindMatchesLong("DSDBM_NETWORK_APCO_ENCRYPT_MODE", 0, ref matchingRecords) &&
                                 matchingRecords.Length == provider.Items[200].RecordCount)
                        {
                            // No network uses talkgroup encryption, so only the network-level
                            // encrypt mode is tested and the talkgroup records are not consulted.
                            warning = false;
                        }

                        // The warning is posted with NotifyStyle.Error, yet returnValue is still
                        // true, so the key assignment stands.
                        if (warning)
                        {
                            outputString = Resources.WarningEncryptionHasNotBeenEnabled;
                            messenger.Notify(outputString, NotifyStyle.Error);
                        }

                        break;

                    case FN_LOW_POWER_TRANSMIT:
                        // Only record 1 of DSDBM_ENABLE_110W_BOOSTER is read, and only the value 1
                        // triggers the warning; the action is accepted either way.
                        // On110WBoosterEnabled posts a similar warning when the booster is
                        // switched on after the key was assigned, so the message appears whichever
                        // change comes second.
                        if (tier.CurrentProvider.get_Field("DSDBM_ENABLE_110W_BOOSTER").get_ValueLong(1) == 1)
                        {
                            outputString = Resources.AssigningLowPowerTransmitToAFunctionKeyWillBeIneffectiveWhileTheRadioIsSetFor110WMobileOperation;
                            tier.Messenger.Notify(outputString, NotifyStyle.Warning);
                        }

                        break;

                    case FN_LONE_WORKER:
                        // The lone-worker helper decides the result. The false argument is passed
                        // unchanged, and its meaning lies in that helper.
                        returnValue = TierSupportHelpers.Support(tier).LoneWorker.ValidateLoneWorkerIsSelectable(tier, false);
                        break;

                    case FN_PRIORITY_CALL:
                        // Only a possible warning is posted here; the priority-call action is
                        // always accepted.
                        DisplayPriorityCallWarningIfRequired(tier);
                        break;
                }
            }

            // Reached by every path that did not return early. It holds the delegate's verdict,
            // the GPS or lone-worker verdict, or the initial true.
            return returnValue;
        }

        /// <summary>
        /// Stops the conventional quick-access and left-selection-key menus from pointing at zone
        /// selection when item 8 holds a single record. Each setting is reset to its default only
        /// when it currently equals the zone value; any other choice is left as it is.
        /// </summary>
        public void OnDeleteZone(ITier tier)
        {
            var provider = tier.CurrentProvider;

            //If user deletes the last zone, need to disable the zone quick access menu
            if (provider.Items[8].RecordCount == 1)
            {
                // Read and written through the "83." prefixed field path, record 1 only. The
                // quick-access and LSK settings are tested independently, so one, both or neither
                // may be reset.
                if (provider.get_Field("83.DSDBM_CONV_QUICK_ACCESS_MENU").get_ValueLong(1) == (ushort)uichwm_convQuickAccessMenu_t.uichwm_ZONE)
                {
                    provider.get_Field("83.DSDBM_CONV_QUICK_ACCESS_MENU").ResetToDefault(1);
                }

                if (provider.get_Field("83.DSDBM_CONV_LSK_ACCESS_MENU").get_ValueLong(1) == (ushort)uichwm_convLskAccessMenu_t.uichwm_ZONE)
                {
                    provider.get_Field("83.DSDBM_CONV_LSK_ACCESS_MENU").ResetToDefault(1);
                }
            }
        }

        /// <summary>
        /// Returns whether a quick-access (scroll key) menu choice is allowed, posting an error for
        /// each refusal. Values the switch does not handle are allowed.
        /// </summary>
        public bool ValidateScrollKeys(ITier tier, uichwm_convQuickAccessMenu_t value)
        {
            string outputString = string.Empty;
            var provider = tier.CurrentProvider;
            switch (value)
            {
                case uichwm_convQuickAccessMenu_t.uichwm_ZONE:
                    // A zone scroll is refused when item 8 holds exactly one record. A record
                    // count of zero is not refused here.
                    if (provider.Items[8].RecordCount == 1)
                    {
                        outputString = Resources.CannotAssignZoneScrollToTheScrollKeyAsOnlyOneZoneDefined;
                        tier.Messenger.Notify(outputString, NotifyStyle.Error);
                        return false;
                    }

                    break;

                case uichwm_convQuickAccessMenu_t.uichwm_ZONE_TALKGROUP:
                    // Refused when items 201 and 202 have equal record counts; according to the
                    // error text, this means every talkgroup set holds only one talkgroup.
                    // Example: counts of 3 and 3 are refused. Counts of 3 and 4 pass, even though
                    // only one set then has a second entry.
                    if (provider.Items[201].RecordCount == provider.Items[202].RecordCount)
                    {
                        outputString = Resources.CannotAssignTalkgroupMenuToTheScrollKeyAsAllTalkgroupSetsHaveOnlyOneTalkgroupDefined;
                        tier.Messenger.Notify(outputString, NotifyStyle.Error);
                        return false;
                    }

                    break;

                case uichwm_convQuickAccessMenu_t.uichwm_P25_CONVENTIONAL_INDIVCALL:
                    // Records are numbered from 1, so the loop runs from 1 to RecordCount
                    // inclusive. The first record of item 21 with
                    // DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE equal to 1 accepts the choice at
                    // once, and later records are not read.
                    for (int index = 1; index <= provider.Items[21].RecordCount; index++)
                    {
                        if (provider.Items[21].Fields["DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE"].get_ValueLong(index) == 1)
                        {
                            return true;
                        }
                    }

                    // Reached when no record enables individual call transmit, which includes the
                    // case where item 21 has no records at all.
                    outputString = Resources.CannotAssignIndividualCallToTheScrollKeyAsThisHasNotBeenEnabledOnTheP25ConventionalFormForAnyChannelP;
                    tier.Messenger.Notify(outputString, NotifyStyle.Error);
                    return false;
            }

            return true;
        }

        /// <summary>
        /// The tier-specific part of left-selection-key validation, reached through the base-class
        /// override. It mirrors ValidateScrollKeys for the talkgroup menu and individual call, with
        /// the same counting rules and error paths. It has no zone case and adds a
        /// repeater-talkaround case; values it does not list return true.
        /// </summary>
        protected override bool ValidateTierSpecificLeftSelectionKey(ITier tier, uichwm_convLskAccessMenu_t newValue)
        {
            string outputString = string.Empty;
            var provider = tier.CurrentProvider;
            switch (newValue)
            {
                case uichwm_convLskAccessMenu_t.uichwm_ZONE_TALKGROUP:
                    if (provider.Items[201].RecordCount == provider.Items[202].RecordCount)
                    {
                        outputString = Resources.CannotAssignTalkgroupMenuToTheLeftSelectionKeyAsAllTalkgroupSetsHaveOnlyOneTalkgroupDefined;
                        tier.Messenger.Notify(outputString, NotifyStyle.Error);
                        return false;
                    }

                    break;

                case uichwm_convLskAccessMenu_t.uichwm_P25_CONVENTIONAL_INDIVCALL:
                    for (int index = 1; index <= provider.Items[21].RecordCount; index++)
                    {
                        if (provider.Items[21].Fields["DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE"].get_ValueLong(index) == 1)
                        {
                            return true;
                        }
                    }

                    outputString = Resources.CannotAssignIndividualCallToTheLeftSelectionKeyAsThisHasNotBeenEnabledOnTheP25ConventionalFormForAny;
                    tier.Messenger.Notify(outputString, NotifyStyle.Error);
                    return false;

                case uichwm_convLskAccessMenu_t.uichwm_CONV_REPEATER_TALKAROUND:
                    // As with the momentary talkaround function key, the repeater-network helper
                    // decides, here with messages worded for the left selection key.
                    return TierSupportHelpers.Support(tier).RepeaterNetwork.ValidateDependencies(tier, Resources.TerminalRepeaterCannotBeSetBothAsDigitalIoActionAndLSKAction,
                        Resources.TerminalRepeaterCannotBeSetAsALeftSelectionKeyActionUnlessPermitRepeaterOperationsIsChecked);
            }

            return true;
        }

        /// <summary>
        /// Called when the 110W booster is enabled. It warns, without changing any setting, if any
        /// function key already carries FN_LOW_POWER_TRANSMIT.
        /// </summary>
        public void On110WBoosterEnabled(ITier tier)
        {
            //display warning if 110W Booster is enabled when a function key has been assigned to Low Power Transmit
            if (IsFunctionAssignedToKey(tier.CurrentProvider, FN_LOW_POWER_TRANSMIT))
            {
                string outputString = Resources.WarningAFunctionKeyIsAssignedToLowPowerTransmitThisWillBeIneffectiveWhileTheRadioIsSetFor110WMobileOp;
                tier.Messenger.Notify(outputString, NotifyStyle.Warning);
            }
        }

        /// <summary>
        /// Converts pre-blue function-key programming in the source head partition into the blue
        /// layout of the destination. Source item 15 supplies each key's op mode and its short,
        /// long and up pointers, and source item 24 holds the action records those pointers name.
        /// The results are written into destination head items 15, 14 and 24 and torso item 12
        /// through SetActionsToDb. The pointer item is rebuilt from scratch here, while the
        /// destination function-key item is not emptied.
        /// </summary>
        public void MapToBlue(IProvider sourceProvider, IProvider destProvider)
        {
            var destFnKey = destProvider.HeadPartition.Items[15];
            var destHeadPointers = destProvider.HeadPartition.Items[14];
            var destProgActions = destProvider.HeadPartition.Items[24];

            var destDigIo = destProvider.TorsoPartition.Items[12];

            var fnKeyDb = sourceProvider.HeadPartition.Items[15];
            var actionsId = sourceProvider.HeadPartition.Items[24];
            // Emptying the pointer item and then adding one record gives SetActionsToDb a single
            // fresh pointer record to fill, with no pointer entries left over from earlier
            // programming.
            destHeadPointers.EmptyItem();
            destHeadPointers.AddRecord();
            // A running position shared by all keys. It is passed by ref, so each SetActionsToDb
            // call continues from where the previous key stopped instead of restarting at 0.
            int next = 0;
            // The loop bound is the destination item's capacity, not the source record count.
            // Every destination key slot is visited, and source record i is read for each one.
            for (int i = 1; i <= destFnKey.MaxRecords; i++)
            {
                rdclcm_uiOpMode_t keypadMenu = (rdclcm_uiOpMode_t)fnKeyDb.Fields["DSDBM_FN_KEY_OP_MODE"].get_ValueLong(i);

                // The slots come back as null actions unless ConvertMenuActionToBlue recognises
                // the key's short-press action type, or finds a digital output line or emergency
                // action on a key without one.
                FunctionKeyRawData[] actions = ConvertMenuActionToBlue(fnKeyDb, actionsId, i);
                SetActionsToDb(ref actions, destFnKey, destHeadPointers, destProgActions, destDigIo, ref next, keypadMenu, i);

                // Every visited key's identifier is reset to its default after its actions have
                // been written.
                destFnKey.Fields["DSDBM_FN_KEY_ID"].ResetToDefault(i);

                // Keys 5 and 6 have their op mode set to 1, whatever op mode was read from the
                // source for them. The single | evaluates both comparisons, which gives the same
                // result as || here.
                if ((i == 5) | (i == 6))
                {
                    destFnKey.Fields["DSDBM_FN_KEY_OP_MODE"].set_ValueLong(i, 1);
                }
            }
        }

        /// <summary>
        /// Converts blue function-key programming back into the pre-blue layout. For each source
        /// key, the four proxy pointers are resolved to actions, preferring a head action and
        /// falling back to a torso action. SetFunctionKeyToPreBlue then appends the pre-blue action
        /// records. The destination action item is emptied first, so the records for all keys are
        /// numbered in the order they are written. Afterwards both head items are copied into the
        /// torso partition.
        /// </summary>
        public void MapFromBlue(IProvider sourceProvider, IProvider destProvider)
        {
            // One four-slot buffer is reused for every key. Each inner pass overwrites all four
            // slots, so no action carries over from one key to the next.
            FunctionKeyRawData[] actions = new FunctionKeyRawData[4];

            var sourceActionsPointers = sourceProvider.HeadPartition.Items[14];
            var sourceFnKeyDb = sourceProvider.HeadPartition.Items[15];
            var sourceActionsId = sourceProvider.HeadPartition.Items[24];
            // The torso digital I/O item, consulted by GetTorsoActionFromPointer only for slots
            // where the head reader found nothing.
            var sourceDigIo = sourceProvider.TorsoPartition.Items[12];

            var destFnKeyId = destProvider.HeadPartition.Items[15];
            var destActionsId = destProvider.HeadPartition.Items[24];

            // Cleared before any key is written, because SetTorsoActionToPreBlue and
            // SetHeadActionToPreBlue only append records and store the new record numbers as
            // pointers.
            destActionsId.EmptyItem();

            // Unlike MapToBlue, this loop walks the source key records that are actually present.
            for (int i = 1; i <= sourceFnKeyDb.RecordCount; i++)
            {
                rdclcm_uiOpMode_t keypadMenu = (rdclcm_uiOpMode_t)sourceFnKeyDb.Fields["DSDBM_FN_KEY_OP_MODE"].get_ValueLong(i);

                for (int j = 0; j <= 3; j++)
                {
                    // j serves as both the slot index and the KeyAction value, so actions[j] holds
                    // the action for the key event that j names.
                    KeyAction currentAction = (KeyAction)j;
                    int pointerRecord = 0;
                    switch (currentAction)
                    {
                        case KeyAction.Short:
                            // The stored proxy reference is offset by one to get the pointer
                            // record number: a stored 0 selects pointer record 1, and a stored 4
                            // selects record 5.
                            pointerRecord = sourceFnKeyDb.Fields["DSDBM_FN_KEY_SHORT_PRESS_PROXY_REF"].get_ValueLong(i) + 1;
                            break;

                        case KeyAction.Long:
                            pointerRecord = sourceFnKeyDb.Fields["DSDBM_FN_KEY_LONG_PRESS_PROXY_REF"].get_ValueLong(i) + 1;
                            break;

                        case KeyAction.Down:
                            pointerRecord = sourceFnKeyDb.Fields["DSDBM_FN_KEY_DOWN_PROXY_REF"].get_ValueLong(i) + 1;
                            break;

                        case KeyAction.Up:
                            pointerRecord = sourceFnKeyDb.Fields["DSDBM_FN_KEY_UP_PROXY_REF"].get_ValueLong(i) + 1;
                            break;
                    }

                    // The head reader is asked first. Only when it reports rdclcm_NONE is the same
                    // pointer record tried against the torso digital I/O item, so a slot gets a
                    // torso action only when the head side has none.
                    actions[j] = GetHeadActionFromPointer(sourceActionsPointers, sourceActionsId, pointerRecord, keypadMenu, currentAction);
                    if (actions[j].actionType == rdclcm_proxyActionType_t.rdclcm_NONE)
                    {
                        actions[j] = GetTorsoActionFromPointer(sourceActionsPointers, sourceDigIo, pointerRecord, keypadMenu, currentAction);
                    }
                }

                // Writes this key's pre-blue pointers in destFnKeyId record i and appends its
                // action records to destActionsId.
                SetFunctionKeyToPreBlue(ref actions, destFnKeyId, destActionsId, i);
            }

            var destTorsoFnKey = destProvider.TorsoPartition.Items[15];
            var destTorsoActionsId = destProvider.TorsoPartition.Items[24];
            // Runs only after every key has been written. The torso function-key and action items
            // are emptied and then filled with copies of the head items, so both partitions end up
            // with the same pre-blue programming.
            destTorsoFnKey.EmptyItem();
            destTorsoActionsId.EmptyItem();
            destFnKeyId.CopyToItem(destTorsoFnKey);
            destActionsId.CopyToItem(destTorsoActionsId);
        }

        #region Helper Methods for Mapping

        /// <summary>
        /// Builds the four blue action slots for pre-blue key recordNumber. The short-press action
        /// type chooses the mapping. The long-press type matters only for the combinations checked
        /// inside a case, and the up pointer only when there is no short-press action. A pointer of
        /// 0 means no action. Slot 2 takes the short-press result and slot 3 the long-press result;
        /// slots 0 and 1 are used only for a digital output line.
        /// </summary>
        private FunctionKeyRawData[] ConvertMenuActionToBlue(IDbItem fnKey, IDbItem progAction, int recordNumber)
        {
            FunctionKeyRawData[] functionKeyActions = new FunctionKeyRawData[4];
            for (int i = 0; i <= 3; i++)
            {
                // Every slot starts as the base class's null action. Slots that a case does not
                // touch, and all four slots for an unlisted action type, stay empty.
                functionKeyActions[i] = NullRawAction();
            }

            // No down pointer is read. The down and up slots are filled only from the up pointer,
            // and only in the no-action case.
            int upActionPointer = fnKey.Fields["FnKeyUpActionID"].get_ValueLong(recordNumber);
            int shortPressActionPointer = fnKey.Fields["FnKeyShortPressActionID"].get_ValueLong(recordNumber);
            int longPressActionPointer = fnKey.Fields["FnKeyLongPressActionID"].get_ValueLong(recordNumber);

            // The action type and both parameters are read from whichever record a pointer names;
            // the same three fields serve the short, long and up pointers.
            IDbField actionIdField = progAction.Fields["ProgrammableActionType"];
            IDbField param1Field = progAction.Fields["Parameter1"];
            IDbField param2Field = progAction.Fields["Parameter2"];

            uicmpa_programmableActionType_t fnKeyAction = uicmpa_programmableActionType_t.pre_blue_NO_ACTION;
            // Stays at pre_blue_NO_ACTION (-1) when the short-press pointer is 0. That sends the
            // key to the no-action case, where the up and long-press pointers are inspected.
            if (shortPressActionPointer != 0)
            {
                fnKeyAction = (uicmpa_programmableActionType_t)actionIdField.get_ValueLong(shortPressActionPointer);
            }

            switch (fnKeyAction)
            {
                //Frontend Actions
                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_AUDIBLE_INDICATOR_LEVEL:
                    // The audible-indicator level toggle is carried as
                    // uicmpa_CONTINUOUS_BACKLIGHT_MODE. SetHeadActionToPreBlue maps that head
                    // action back to pre_blue_TOGGLE_AUDIBLE_INDICATOR_LEVEL, so a round trip
                    // keeps the original type.
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_HEAD;
                    functionKeyActions[2].headAction = uicmpa_uiProgrammableActionType_t.uicmpa_CONTINUOUS_BACKLIGHT_MODE;
                    functionKeyActions[2].Label = "Audible Indicators Volume";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_CONTINUOUS_BACKLIGHTING:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_HEAD;
                    functionKeyActions[2].headAction = uicmpa_uiProgrammableActionType_t.uicmpa_QUERY_CONTINUOUS_BACKLIGHTING;
                    functionKeyActions[2].Label = "Backlighting Toggle";
                    break;

                // Timer backlighting on the short press. If the long-press record is a
                // continuous-backlighting toggle, slot 3 gets that toggle as well, and
                // SetHeadActionToPreBlue turns the pair back into a short-press record and a
                // long-press record.
                case uicmpa_programmableActionType_t.pre_blue_ACTIVATE_BACKLIGHTING:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_HEAD;
                    functionKeyActions[2].headAction = uicmpa_uiProgrammableActionType_t.uicmpa_BACKLIGHT_TIMER_MODE;
                    functionKeyActions[2].Label = "Backlighting Timer";
                    if (longPressActionPointer != 0 && actionIdField.get_ValueLong(longPressActionPointer) == (int)uicmpa_programmableActionType_t.pre_blue_TOGGLE_CONTINUOUS_BACKLIGHTING)
                    {
                        functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_HEAD;
                        functionKeyActions[2].headAction = uicmpa_uiProgrammableActionType_t.uicmpa_BACKLIGHT_TIMER_MODE;
                        functionKeyActions[2].Label = "Backlighting Timer";
                        functionKeyActions[3].actionType = rdclcm_proxyActionType_t.rdclcm_HEAD;
                        functionKeyActions[3].headAction = uicmpa_uiProgrammableActionType_t.uicmpa_QUERY_CONTINUOUS_BACKLIGHTING;
                        functionKeyActions[3].Label = "Backlighting Toggle";
                    }

                    break;

                //Torso Actions
                case uicmpa_programmableActionType_t.pre_blue_CLEARDOWN_CALL:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_CLEARDOWN_CALL;
                    // Only Parameter2 of the short-press record is carried over; param1 keeps the
                    // null action's value.
                    functionKeyActions[2].param2 = param2Field.get_ValueLong(shortPressActionPointer);
                    functionKeyActions[2].Label = "Call Cleardown";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_CALL_QUEUING:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_CALL_QUEUING;
                    functionKeyActions[2].Label = "Call Queuing";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_CHANNEL_PRESET_CALL:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_CHANNEL_PRESETS_DIGITS;
                    functionKeyActions[2].param1 = param1Field.get_ValueLong(shortPressActionPointer);
                    functionKeyActions[2].param2 = param2Field.get_ValueLong(shortPressActionPointer);
                    functionKeyActions[2].Label = "Channel Preset Call";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_DO_NOT_DISTURB:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_DO_NOT_DISTURB;
                    functionKeyActions[2].Label = "Do Not Disturb";
                    break;

                // Request and release are always paired: slot 2 comes from the short-press record
                // and slot 3 from the long-press record, each with its own parameters.
                // SetTorsoActionToPreBlue always writes both back.
                case uicmpa_programmableActionType_t.pre_blue_INITATE_DTMF_PATCH_CALL_REQUEST:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_DTMF_PATCH_CALL_REQUEST;
                    functionKeyActions[2].param1 = param1Field.get_ValueLong(shortPressActionPointer);
                    functionKeyActions[2].param2 = param2Field.get_ValueLong(shortPressActionPointer);
                    functionKeyActions[2].Label = "Patch Call Request/Release";

                    functionKeyActions[3].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[3].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_DTMF_PATCH_CALL_RELEASE;
                    functionKeyActions[3].param1 = param1Field.get_ValueLong(longPressActionPointer);
                    functionKeyActions[3].param2 = param2Field.get_ValueLong(longPressActionPointer);
                    functionKeyActions[3].Label = "Patch Call Request/Release";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_SCRAMBLER_STATUS:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_SCRAMBLER_TOGGLE;
                    functionKeyActions[2].Label = "Scrambler Toggle";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_EXTERNAL_ALERT:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_EXTERNAL_ALERT;
                    functionKeyActions[2].Label = "External Alert";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_GLOBAL_PRESET_ACTIVATION:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_GLOBAL_PRESETS_DIGITS;
                    functionKeyActions[2].Label = "Address Book Call";
                    functionKeyActions[2].param1 = param1Field.get_ValueLong(shortPressActionPointer);
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_GROUP_ACTIVITY:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_GROUP_SCAN;
                    functionKeyActions[2].Label = "Group Scanning Activity";
                    functionKeyActions[2].param1 = param1Field.get_ValueLong(shortPressActionPointer);
                    functionKeyActions[2].param2 = param2Field.get_ValueLong(shortPressActionPointer);
                    // A nuisance-delete long press turns the key into a combined scanning key.
                    // Both slots get the shared label, and slot 3 carries no parameters.
                    if (longPressActionPointer != 0 && actionIdField.get_ValueLong(longPressActionPointer) == (ushort)uicmpa_programmableActionType_t.pre_blue_NUISANCE_DELETE)
                    {
                        functionKeyActions[2].Label = "Scanning / Nuisance Delete";
                        functionKeyActions[3].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                        functionKeyActions[3].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_NUISANCE_DELETE;
                        functionKeyActions[3].Label = "Scanning / Nuisance Delete";
                    }

                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_CONFIDENCE_TONES:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_HEAD;
                    functionKeyActions[2].headAction = uicmpa_uiProgrammableActionType_t.uicmpa_CONFIDENCE_TONES;
                    functionKeyActions[2].Label = "Keypress Tones Toggle";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_CONFIDENCE_TONE_LEVEL:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_HEAD;
                    functionKeyActions[2].headAction = uicmpa_uiProgrammableActionType_t.uicmpa_CONFIDENCE_TONE_LEVEL;
                    functionKeyActions[2].Label = "Keypress Tones Volume";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_LOW_POWER_TRANSMIT_MODE:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_LOW_POWER_TRANSMIT_MODE;
                    functionKeyActions[2].Label = "Low Power Transmit";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_MONITOR:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_MONITOR;
                    // Example: a short-press record of type 8 (monitor) and a long-press record of
                    // type 16 (squelch override) give a torso monitor in slot 2 and a torso
                    // squelch override in slot 3, both labelled "Monitor / Squelch Override".
                    // SetTorsoActionToPreBlue later writes them back as types 8 and 16 on the
                    // short and long press. Without the long-press match, only slot 2 is set, and
                    // its label stays as the null action's.
                    if (longPressActionPointer != 0 && actionIdField.get_ValueLong(longPressActionPointer) == (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_SQUELCH_OVERRIDE)
                    {
                        functionKeyActions[2].Label = "Monitor / Squelch Override";
                        functionKeyActions[3].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                        functionKeyActions[3].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_SQUELCH_OVERRIDE;
                        functionKeyActions[3].Label = "Monitor / Squelch Override";
                    }

                    break;

                case uicmpa_programmableActionType_t.pre_blue_MPT_PRESET_CALL:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_MPTPRESETS_DIGITS;
                    functionKeyActions[2].param1 = param1Field.get_ValueLong(shortPressActionPointer);
                    functionKeyActions[2].Label = "Preset Call";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_NETWORK_FREE_FORM_PRESET_CALL:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_NETWORK_FREEFORM_PRESETS_DIGITS;
                    functionKeyActions[2].param1 = param1Field.get_ValueLong(shortPressActionPointer);
                    functionKeyActions[2].param2 = param2Field.get_ValueLong(shortPressActionPointer);
                    functionKeyActions[2].Label = "Network Preset Calls";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_NO_ACTION:
                    // A key with no short-press action can still carry a digital output line on
                    // its up pointer, which fills both the down and up slots, and an emergency
                    // action on its long-press pointer. Either, both or neither may apply. With
                    // neither, all four slots stay empty.
                    if (upActionPointer != 0 && actionIdField.get_ValueLong(upActionPointer) == (ushort)uicmpa_programmableActionType_t.pre_blue_ACTION_DIGITAL_OUTPUT_LINE)
                    {
                        functionKeyActions[0].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                        functionKeyActions[0].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_DIGITAL_OUTPUT_LINE;
                        functionKeyActions[0].Label = "Action Digital Output Line";
                        functionKeyActions[1].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                        functionKeyActions[1].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_DIGITAL_OUTPUT_LINE;
                        functionKeyActions[1].Label = "Action Digital Output Line";
                    }

                    // The emergency action's parameters come from the long-press record.
                    if (longPressActionPointer != 0 && actionIdField.get_ValueLong(longPressActionPointer) == (ushort)uicmpa_programmableActionType_t.pre_blue_ACTIVATE_EMERGENCY_MODE)
                    {
                        functionKeyActions[3].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                        functionKeyActions[3].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_EMERGENCY_MODE;
                        functionKeyActions[3].Label = "Emergency Mode";
                        functionKeyActions[3].param1 = param1Field.get_ValueLong(longPressActionPointer);
                        functionKeyActions[3].param2 = param2Field.get_ValueLong(longPressActionPointer);
                    }

                    break;

                case uicmpa_programmableActionType_t.pre_blue_NUISANCE_DELETE:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_NUISANCE_DELETE;
                    functionKeyActions[2].Label = "Nuisance Delete";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_LOCK_UI:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_HEAD;
                    functionKeyActions[2].headAction = uicmpa_uiProgrammableActionType_t.uicmpa_LOCK_UI;
                    functionKeyActions[2].Label = "Lock UI";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_PRESET_CHANNEL:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_PRESET_CHANNEL;
                    functionKeyActions[2].Label = "Preset Channel";
                    functionKeyActions[2].param1 = param1Field.get_ValueLong(shortPressActionPointer);
                    functionKeyActions[2].param2 = param2Field.get_ValueLong(shortPressActionPointer);
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_PUBLIC_ADDRESS:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_PUBLIC_ADDRESS;
                    functionKeyActions[2].Label = "Public Address";
                    break;

                // Quiet mode maps to uicmpa_AUDIBLE and silent mode to uicmpa_SILENT, and
                // SetHeadActionToPreBlue maps each back to its own pre-blue type.
                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_QUIET_MODE:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_HEAD;
                    functionKeyActions[2].headAction = uicmpa_uiProgrammableActionType_t.uicmpa_AUDIBLE;
                    functionKeyActions[2].Label = "Quiet Operation";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TX_REPEATER_ACCESS_TONE:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_REPEATER_ACCESS_TONE;
                    functionKeyActions[2].param2 = param2Field.get_ValueLong(shortPressActionPointer);
                    functionKeyActions[2].Label = "Repeater Access Tone Tx";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_REPEATER_TALK_AROUND:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_REPEATER_TALKAROUND;
                    functionKeyActions[2].Label = "Repeater Talkaround";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_RESET_MONITOR:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_RESET_MONITOR;
                    functionKeyActions[2].Label = "Reset Monitor";
                    // A cleardown long press pairs with reset monitor; slot 3 takes no parameters
                    // from the long-press record.
                    if (longPressActionPointer != 0 && actionIdField.get_ValueLong(longPressActionPointer) == (ushort)uicmpa_programmableActionType_t.pre_blue_CLEARDOWN_CALL)
                    {
                        functionKeyActions[2].Label = "Reset Monitor/Call Cleardown";
                        functionKeyActions[3].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_CLEARDOWN_CALL;
                        functionKeyActions[3].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                        functionKeyActions[3].Label = "Reset Monitor/Call Cleardown";
                    }

                    break;

                case uicmpa_programmableActionType_t.pre_blue_SEND_UNSOLICITED_GPS_POSITION:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_SEND_UNSOLICTED_GPS_POSITION;
                    functionKeyActions[2].Label = "Send GPS Position";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_SINGLE_INBAND_TONE:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_SINGLE_INBAND_TONE;
                    functionKeyActions[2].param2 = param2Field.get_ValueLong(shortPressActionPointer);
                    functionKeyActions[2].Label = "Single In-Band Tone";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_SILENT_MODE:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_HEAD;
                    functionKeyActions[2].headAction = uicmpa_uiProgrammableActionType_t.uicmpa_SILENT;
                    functionKeyActions[2].Label = "Silent Operation";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_SQUELCH_OVERRIDE:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_SQUELCH_OVERRIDE;
                    functionKeyActions[2].Label = "Squelch Override";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_CONVENTIONAL_MPT_MODE:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_MPT_TOGGLE;
                    functionKeyActions[2].Label = "Switch Mode";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_T99_DECODEING:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_T99_DECODING_TOGGLE;
                    functionKeyActions[2].Label = "Ignore Two-Tone";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_VOX_ACTIVATION:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_VOX_TOGGLE;
                    functionKeyActions[2].Label = "VOX Activation";
                    break;

                //APCO Actions
                case uicmpa_programmableActionType_t.pre_blue_APCO_INDIVIDUAL_CALL:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_HEAD;
                    functionKeyActions[2].headAction = uicmpa_uiProgrammableActionType_t.uicmpa_APCO_INDIVIDUAL_CALL;
                    functionKeyActions[2].Label = "Individual Call";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_APCO_KEYPAD_LOCK_TOGGLE:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_HEAD;
                    functionKeyActions[2].headAction = uicmpa_uiProgrammableActionType_t.uicmpa_APCO_KEYPAD_LOCK_TOGGLE;
                    functionKeyActions[2].Label = "Keypad Lock";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_APCO_LONEWORKER_TOGGLE:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_HEAD;
                    functionKeyActions[2].headAction = uicmpa_uiProgrammableActionType_t.uicmpa_APCO_LONEWORKER_TOGGLE;
                    functionKeyActions[2].Label = "Lone Worker";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_APCO_MESSAGE_TX:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_HEAD;
                    functionKeyActions[2].headAction = uicmpa_uiProgrammableActionType_t.uicmpa_APCO_MESSAGE_TX;
                    functionKeyActions[2].Label = "Message";
                    break;

                // Although it is listed among the APCO actions, priority call becomes a torso
                // action, and SetTorsoActionToPreBlue maps it back to pre_blue_APCO_PRIORITY_CALL.
                case uicmpa_programmableActionType_t.pre_blue_APCO_PRIORITY_CALL:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_PRIORITY_CALL;
                    functionKeyActions[2].Label = "Priority Call";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_APCO_STATUS_UPDATE_TX:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_HEAD;
                    functionKeyActions[2].headAction = uicmpa_uiProgrammableActionType_t.uicmpa_STATUS_UPDATE_TX;
                    functionKeyActions[2].Label = "Status";
                    break;

                case uicmpa_programmableActionType_t.pre_blue_TOGGLE_ENCRYPTION:
                    functionKeyActions[2].actionType = rdclcm_proxyActionType_t.rdclcm_TORSO;
                    functionKeyActions[2].torsoAction = uicmpa_radioProgrammableActionType_t.uicmpa_ENCRYPTION_TOGGLE;
                    functionKeyActions[2].Label = "Encryption";
                    break;
            }

            // Action types with no case here, such as pre_blue_ACTION_DIGITAL_OUTPUT_CODE or
            // pre_blue_TOGGLE_DEFERRED_CALLING on the short press, return four null slots.
            return functionKeyActions;
        }

        /// <summary>
        /// Chooses the pre-blue writer for one key. The slots are checked in the order short, long,
        /// down, up. The first one that is not rdclcm_NONE decides whether the torso writer or the
        /// head writer runs, and the method then returns. Both writers look mainly at slot 2, the
        /// short press. If short, long and down are all empty, the key's four pointers are zeroed,
        /// and an up-only action is still passed to the writer that matches its type.
        /// </summary>
        private void SetFunctionKeyToPreBlue(ref FunctionKeyRawData[] actions, IDbItem destFnKey, IDbItem destProgActions, int recordNumber)
        {
            KeyAction[] keyAction = new KeyAction[] { KeyAction.Short, KeyAction.Long, KeyAction.Down, KeyAction.Up };
            for (int i = 0; i <= keyAction.Length - 1; i++)
            {
                switch (actions[(int)keyAction[i]].actionType)
                {
                    case rdclcm_proxyActionType_t.rdclcm_NONE:
                        // i counts positions in keyAction, not slot indexes. Position 2 is
                        // KeyAction.Down, reached only after the short and long slots were both
                        // empty.
                        if (i == 2)
                        {
                            // With nothing on short, long or down, all four pre-blue pointers of
                            // the key are set to 0, which ConvertMenuActionToBlue reads as no
                            // action.
                            destFnKey.Fields["FnKeyDownActionID"].set_ValueLong(recordNumber, 0);
                            destFnKey.Fields["FnKeyUpActionID"].set_ValueLong(recordNumber, 0);
                            destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, 0);
                            destFnKey.Fields["FnKeyLongPressActionID"].set_ValueLong(recordNumber, 0);
                        }
                        break;

                    case rdclcm_proxyActionType_t.rdclcm_TORSO:
                        // Returning ends the loop, so the remaining slots can never choose a
                        // second writer.
                        SetTorsoActionToPreBlue(ref actions, destFnKey, destProgActions, recordNumber);
                        return;

                    case rdclcm_proxyActionType_t.rdclcm_HEAD:
                        SetHeadActionToPreBlue(ref actions, destFnKey, destProgActions, recordNumber);
                        return;
                }
            }
        }

        /// <summary>
        /// Writes the pre-blue records for a key whose deciding slot holds a torso action. All four
        /// pointers are cleared first. Each case then appends an action record with AddRecord,
        /// stores the returned record number in the matching pointer, and copies the type and both
        /// parameters. Records are therefore numbered in writing order: if numbering starts at 1, a
        /// monitor/squelch key takes records 1 and 2 and the next scrambler key takes record 3. A
        /// torso action with no case leaves all four pointers at 0.
        /// </summary>
        private void SetTorsoActionToPreBlue(ref FunctionKeyRawData[] actions, IDbItem destFnKey, IDbItem destProgActions, int recordNumber)
        {
            int destPointerRecordNum = 0;
            // Clearing first means the key keeps only the pointers set below. Any pointer left at
            // 0 is read as no action by ConvertMenuActionToBlue.
            destFnKey.Fields["FnKeyDownActionID"].set_ValueLong(recordNumber, 0);
            destFnKey.Fields["FnKeyUpActionID"].set_ValueLong(recordNumber, 0);
            destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, 0);
            destFnKey.Fields["FnKeyLongPressActionID"].set_ValueLong(recordNumber, 0);
            // Dispatches on slot 2 only. Slots 0, 1 and 3 are written only where a case looks at
            // them.
            switch (actions[2].torsoAction)
            {
                case uicmpa_radioProgrammableActionType_t.uicmpa_GENERAL_NO_ACTION:
                    // Digital output lines sit in slots 0 and 1. They are written to the down and
                    // up pointers respectively, each as its own record carrying that slot's
                    // parameters.
                    if (actions[0].torsoAction == uicmpa_radioProgrammableActionType_t.uicmpa_DIGITAL_OUTPUT_LINE)
                    {
                        destPointerRecordNum = destProgActions.AddRecord();
                        destFnKey.Fields["FnKeyDownActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                        destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_ACTION_DIGITAL_OUTPUT_LINE);
                        destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[0].param1);
                        destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[0].param2);

                        destPointerRecordNum = destProgActions.AddRecord();
                        destFnKey.Fields["FnKeyUpActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                        destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_ACTION_DIGITAL_OUTPUT_LINE);
                        destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[1].param1);
                        destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[1].param2);
                    }

                    // An emergency long press is kept even when the key has no short-press action.
                    if (actions[3].torsoAction == uicmpa_radioProgrammableActionType_t.uicmpa_EMERGENCY_MODE)
                    {
                        destPointerRecordNum = destProgActions.AddRecord();
                        destFnKey.Fields["FnKeyLongPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                        destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_ACTIVATE_EMERGENCY_MODE);
                        destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[3].param1);
                        destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[3].param2);
                    }

                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_SCRAMBLER_TOGGLE:
                    // The same four steps recur in every case below: add a record, point the
                    // short-press pointer at it, set its pre-blue type, and copy slot 2's
                    // parameters.
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_SCRAMBLER_STATUS);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_LOW_POWER_TRANSMIT_MODE:
                    //Torso Actions
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_LOW_POWER_TRANSMIT_MODE);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_MONITOR:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_MONITOR);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);

                    // A squelch-override long press adds a second record on the long-press
                    // pointer, reversing the monitor pairing built in ConvertMenuActionToBlue.
                    if (actions[3].torsoAction == uicmpa_radioProgrammableActionType_t.uicmpa_SQUELCH_OVERRIDE)
                    {
                        destPointerRecordNum = destProgActions.AddRecord();
                        destFnKey.Fields["FnKeyLongPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                        destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_SQUELCH_OVERRIDE);
                        destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[3].param1);
                        destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[3].param2);
                    }

                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_PRESET_CHANNEL:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_PRESET_CHANNEL);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_PUBLIC_ADDRESS:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_PUBLIC_ADDRESS);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_REPEATER_TALKAROUND:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_REPEATER_TALK_AROUND);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_GROUP_SCAN:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_GROUP_ACTIVITY);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    if (actions[3].torsoAction == uicmpa_radioProgrammableActionType_t.uicmpa_NUISANCE_DELETE)
                    {
                        destPointerRecordNum = destProgActions.AddRecord();
                        destFnKey.Fields["FnKeyLongPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                        destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_NUISANCE_DELETE);
                        destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[3].param1);
                        destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[3].param2);
                    }

                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_NUISANCE_DELETE:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_NUISANCE_DELETE);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_NETWORK_FREEFORM_PRESETS_DIGITS:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_NETWORK_FREE_FORM_PRESET_CALL);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_CHANNEL_PRESETS_DIGITS:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_CHANNEL_PRESET_CALL);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_SQUELCH_OVERRIDE:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_SQUELCH_OVERRIDE);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_EMERGENCY_MODE:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_ACTIVATE_EMERGENCY_MODE);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_RESET_MONITOR:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_RESET_MONITOR);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    if (actions[3].torsoAction == uicmpa_radioProgrammableActionType_t.uicmpa_CLEARDOWN_CALL)
                    {
                        destPointerRecordNum = destProgActions.AddRecord();
                        destFnKey.Fields["FnKeyLongPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                        destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_CLEARDOWN_CALL);
                        destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[3].param1);
                        destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[3].param2);
                    }

                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_EXTERNAL_ALERT:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_EXTERNAL_ALERT);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_REPEATER_ACCESS_TONE:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TX_REPEATER_ACCESS_TONE);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_CLEARDOWN_CALL:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_CLEARDOWN_CALL);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_T99_DECODING_TOGGLE:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_T99_DECODEING);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_DTMF_PATCH_CALL_REQUEST:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_INITATE_DTMF_PATCH_CALL_REQUEST);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);

                    // The release record is always added after the request, on the long-press
                    // pointer and with slot 3's parameters, matching the pair
                    // ConvertMenuActionToBlue always builds.
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyLongPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_INITATE_DTMF_PATCH_CALL_RELEASE);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[3].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[3].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_SINGLE_INBAND_TONE:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_SINGLE_INBAND_TONE);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_VOX_TOGGLE:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_VOX_ACTIVATION);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_GLOBAL_PRESETS_DIGITS:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_GLOBAL_PRESET_ACTIVATION);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_CALL_QUEUING:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_CALL_QUEUING);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_DO_NOT_DISTURB:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_DO_NOT_DISTURB);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_MPTPRESETS_DIGITS:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_MPT_PRESET_CALL);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_MPT_TOGGLE:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_CONVENTIONAL_MPT_MODE);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_GPS_DATA_DISPLAY:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_GPS_DATA_DISPLAY);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_SEND_UNSOLICTED_GPS_POSITION:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_SEND_UNSOLICITED_GPS_POSITION);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                // Zone decrement and zone increment are written as the pre-blue APCO zone types.
                case uicmpa_radioProgrammableActionType_t.uicmpa_ZONE_DECREMENT:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_APCO_ZONES_DECREMENT);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_ZONE_INCREMENT:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_APCO_ZONES_INCREMENT);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_PRIORITY_CALL:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_APCO_PRIORITY_CALL);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_radioProgrammableActionType_t.uicmpa_ENCRYPTION_TOGGLE:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_ENCRYPTION);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;
            }
        }

        /// <summary>
        /// The head-action counterpart of SetTorsoActionToPreBlue, using the same clear-then-append
        /// pattern driven by slot 2's head action. Only a timer-backlighting key can gain a second,
        /// long-press record. A head action with no case leaves all four pointers at 0.
        /// </summary>
        private void SetHeadActionToPreBlue(ref FunctionKeyRawData[] actions, IDbItem destFnKey, IDbItem destProgActions, int recordNumber)
        {
            int destPointerRecordNum = 0;
            destFnKey.Fields["FnKeyDownActionID"].set_ValueLong(recordNumber, 0);
            destFnKey.Fields["FnKeyUpActionID"].set_ValueLong(recordNumber, 0);
            destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, 0);
            destFnKey.Fields["FnKeyLongPressActionID"].set_ValueLong(recordNumber, 0);
            switch (actions[2].headAction)
            {
                case uicmpa_uiProgrammableActionType_t.uicmpa_SILENT:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_SILENT_MODE);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_uiProgrammableActionType_t.uicmpa_AUDIBLE:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_QUIET_MODE);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                // Reverses the mapping in ConvertMenuActionToBlue: the continuous-backlight-mode
                // head action is stored as the audible-indicator level toggle.
                case uicmpa_uiProgrammableActionType_t.uicmpa_CONTINUOUS_BACKLIGHT_MODE:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_AUDIBLE_INDICATOR_LEVEL);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_uiProgrammableActionType_t.uicmpa_QUERY_CONTINUOUS_BACKLIGHTING:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_CONTINUOUS_BACKLIGHTING);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_uiProgrammableActionType_t.uicmpa_BACKLIGHT_TIMER_MODE:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_ACTIVATE_BACKLIGHTING);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    // Mirrors the timer/continuous pairing: a continuous-backlighting query in
                    // slot 3 becomes the long-press record.
                    if (actions[3].headAction == uicmpa_uiProgrammableActionType_t.uicmpa_QUERY_CONTINUOUS_BACKLIGHTING)
                    {
                        destPointerRecordNum = destProgActions.AddRecord();
                        destFnKey.Fields["FnKeyLongPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                        destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_CONTINUOUS_BACKLIGHTING);
                        destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[3].param1);
                        destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[3].param2);
                    }

                    break;

                case uicmpa_uiProgrammableActionType_t.uicmpa_CONFIDENCE_TONES:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_CONFIDENCE_TONES);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_uiProgrammableActionType_t.uicmpa_CONFIDENCE_TONE_LEVEL:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_TOGGLE_CONFIDENCE_TONE_LEVEL);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_uiProgrammableActionType_t.uicmpa_LOCK_UI:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_LOCK_UI);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_uiProgrammableActionType_t.uicmpa_APCO_CALL_QUEUE:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_APCO_CALL_QUEUE);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_uiProgrammableActionType_t.uicmpa_APCO_INDIVIDUAL_CALL:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_APCO_INDIVIDUAL_CALL);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_uiProgrammableActionType_t.uicmpa_APCO_KEYPAD_LOCK_TOGGLE:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_APCO_KEYPAD_LOCK_TOGGLE);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_uiProgrammableActionType_t.uicmpa_APCO_LONEWORKER_TOGGLE:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_APCO_LONEWORKER_TOGGLE);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_uiProgrammableActionType_t.uicmpa_APCO_MESSAGE_TX:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_APCO_MESSAGE_TX);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;

                case uicmpa_uiProgrammableActionType_t.uicmpa_STATUS_UPDATE_TX:
                    destPointerRecordNum = destProgActions.AddRecord();
                    destFnKey.Fields["FnKeyShortPressActionID"].set_ValueLong(recordNumber, destPointerRecordNum);
                    destProgActions.Fields["ProgrammableActionType"].set_ValueLong(destPointerRecordNum, (ushort)uicmpa_programmableActionType_t.pre_blue_APCO_STATUS_UPDATE_TX);
                    destProgActions.Fields["Parameter1"].set_ValueLong(destPointerRecordNum, actions[2].param1);
                    destProgActions.Fields["Parameter2"].set_ValueLong(destPointerRecordNum, actions[2].param2);
                    break;
            }
        }

        #endregion Helper Methods for Mapping

        /// <summary>
        /// Runs the custom-label check first and then returns the base class's results. This method
        /// adds nothing from the label check to the returned sequence.
        /// </summary>
        public override IEnumerable<ValidationResult> FinalValidateFunctionKeys(Types.ITier tier)
        {
            FinalValidateCustomFunctionKeyLabels(tier);
            return base.FinalValidateFunctionKeys(tier);
        }

        /// <summary>
        /// Writes 0 into record 1 of DSDBM_KEYPAD_LOCK_RSK in head item 38 when the 3-way selector
        /// is assigned to emergency or priority call, or when the left selection key is assigned to
        /// emergency. Otherwise the field is not touched and any existing value stays. The two
        /// conditions are independent, and either one is enough.
        /// </summary>
        public void SetKeypadLockOnRskBackardCompatibility(IProvider destProvider)
        {
            bool setLockOnRsk = false;
            var destAppParamsHead = destProvider.HeadPartition;

            // Check to see if the programming software has set a 2/3 way option
            if (destProvider.Items.Exists(220))
            {
                // The Exists guard keeps providers without item 220 from indexing it. For those
                // providers, only the left-selection-key test can trigger the write.
                var assignmentField = destProvider.Items[220].Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"];
                var assignmentValue = assignmentField.get_ValueLong(1);
                // The value is compared as uint against the two enum values. Any other assignment
                // leaves the flag unchanged.
                if (assignmentValue == (uint)iohp_portable3WayAssignment_t.iohp_3WAY_EMERGENCY || assignmentValue == (uint)iohp_portable3WayAssignment_t.iohp_3WAY_PRIORITY_CALL)
                {
                    setLockOnRsk = true;
                }
            }

            // Read from record 1 of head item 83. Any value other than the emergency entry leaves
            // the flag as the 3-way test set it.
            if (destProvider.HeadPartition.Items[83].Fields["DSDBM_CONV_LSK_ACCESS_MENU"].get_ValueLong(1) == (ushort)uichwm_convLskAccessMenu_t.uichwm_EMERGENCY)
            {
                setLockOnRsk = true;
            }

            if (setLockOnRsk)
            {
                // Only record 1 is written, and only with 0. No path in this method writes any
                // other value.
                destAppParamsHead.Items[38].Fields["DSDBM_KEYPAD_LOCK_RSK"].set_ValueLong(1, 0);
            }
        }

        /// <summary>
        /// Posts an error when any network record in item 200 has DSDBM_APCO_EMERG_IMPOLITE equal
        /// to 0. The caller's result is not affected.
        /// </summary>
        private void DisplayPriorityCallWarningIfRequired(ITier tier)
        {
            var provider = tier.CurrentProvider;

            // A FindLong result of -1 is taken to mean that no record holds 0; any other result
            // triggers the message.
            if (provider.Items[200].Fields["DSDBM_APCO_EMERG_IMPOLITE"].FindLong(0) != -1)
            {
                tier.Messenger.Notify(Resources.OneOrMoreNetworksDoNotHavePriorityCallEnabled, NotifyStyle.Error);
            }
        }

        /// <summary>
        /// Pre-blue programmable action types, as stored in the ProgrammableActionType field of the
        /// pre-blue action item. The mapping methods read and write these numbers as raw values, so
        /// changing any of them changes how existing pre-blue data converts. Because the enum is
        /// nested and private, this name refers to it inside this class.
        /// </summary>
        private enum uicmpa_programmableActionType_t
        {
            /// <summary>
            /// Never written to a record. ConvertMenuActionToBlue uses it only as the starting
            /// value when the short-press pointer is 0.
            /// </summary>
            pre_blue_NO_ACTION = -1,
            pre_blue_TOGGLE_SILENT_MODE = 0,
            pre_blue_TOGGLE_QUIET_MODE = 1,
            pre_blue_TOGGLE_AUDIBLE_INDICATOR_LEVEL = 2,
            pre_blue_TOGGLE_CONTINUOUS_BACKLIGHTING = 3,
            pre_blue_TOGGLE_SCRAMBLER_STATUS = 4,
            pre_blue_TOGGLE_CONFIDENCE_TONES = 5,
            pre_blue_TOGGLE_CONFIDENCE_TONE_LEVEL = 6,
            pre_blue_TOGGLE_LOW_POWER_TRANSMIT_MODE = 7,
            pre_blue_TOGGLE_MONITOR = 8,
            pre_blue_PRESET_CHANNEL = 9,
            pre_blue_TOGGLE_PUBLIC_ADDRESS = 10,
            pre_blue_TOGGLE_REPEATER_TALK_AROUND = 11,
            pre_blue_TOGGLE_GROUP_ACTIVITY = 12,
            pre_blue_NUISANCE_DELETE = 13,
            pre_blue_NETWORK_FREE_FORM_PRESET_CALL = 14,
            pre_blue_CHANNEL_PRESET_CALL = 15,
            pre_blue_TOGGLE_SQUELCH_OVERRIDE = 16,
            pre_blue_ACTIVATE_EMERGENCY_MODE = 17,
            pre_blue_ACTIVATE_BACKLIGHTING = 18,
            pre_blue_RESET_MONITOR = 19,
            pre_blue_ACTION_DIGITAL_OUTPUT_LINE = 20,
            pre_blue_TOGGLE_EXTERNAL_ALERT = 21,
            pre_blue_LOCK_UI = 22,
            pre_blue_TX_REPEATER_ACCESS_TONE = 23,
            pre_blue_CLEARDOWN_CALL = 24,
            pre_blue_ACTION_DIGITAL_OUTPUT_CODE = 25,
            pre_blue_TOGGLE_T99_DECODEING = 26,
            pre_blue_INITATE_DTMF_PATCH_CALL_REQUEST = 27,
            pre_blue_INITATE_DTMF_PATCH_CALL_RELEASE = 28,
            pre_blue_SINGLE_INBAND_TONE = 29,
            pre_blue_TOGGLE_VOX_ACTIVATION = 30,
            pre_blue_GLOBAL_PRESET_ACTIVATION = 31,
            pre_blue_TOGGLE_CONVENTIONAL_MPT_MODE = 32,
            pre_blue_TOGGLE_CALL_QUEUING = 33,
            pre_blue_TOGGLE_DO_NOT_DISTURB = 34,
            pre_blue_TOGGLE_DEFERRED_CALLING = 35,
            pre_blue_MUTE_INACTIVE_RADIO = 36,
            pre_blue_TOGGLE_ACTIVE_RADIO = 37,
            pre_blue_TOGGLE_DIVERT_CALLS_BETWEEN_RADIOS = 38,
            pre_blue_TOGGLE_ROUTING_TX_AUDIO_TO_BOTH_RADIOS = 39,
            pre_blue_MPT_PRESET_CALL = 40,
            pre_blue_SEND_UNSOLICITED_GPS_POSITION = 41,
            pre_blue_TOGGLE_GPS_DATA_DISPLAY = 42,
            pre_blue_APCO_ZONES_DECREMENT = 43,
            pre_blue_APCO_ZONES_INCREMENT = 44,
            pre_blue_APCO_CALL_QUEUE = 45,
            pre_blue_APCO_INDIVIDUAL_CALL = 46,
            pre_blue_APCO_KEYPAD_LOCK_TOGGLE = 47,
            pre_blue_APCO_LONEWORKER_TOGGLE = 48,
            pre_blue_APCO_MANDOWN_TOGGLE = 49,
            pre_blue_APCO_MESSAGE_TX = 50,
            pre_blue_APCO_PRIORITY_CALL = 51,
            pre_blue_SECURITY_LOCK_ACTIVATE = 52,
            pre_blue_APCO_STATUS_UPDATE_TX = 53,
            pre_blue_APCO_WHISPER_TOGGLE = 54,
            pre_blue_TOGGLE_ENCRYPTION = 55,
            /// <summary>
            /// A count of the types above, not an action. No mapping method reads or writes it.
            /// </summary>
            pre_blue_NUMBER_OF_PROG_ACTION_TYPES = 56,
        }
    }
}
