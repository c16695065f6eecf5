/*
 * Checks a proposed value for one scan-group field of one record and, when it is allowed, brings
 * related fields of that record into line. ValidateScanGroup picks its rules from the field id.
 * Refusals show a warning and return false, while some conflicts ask the user to confirm and then
 * reset the conflicting fields. Before changing a dependent field it often calls itself on that
 * field, so that field's own rules and side effects apply too. The field named by the id is never
 * written here, only its neighbours.
 */
using System;
using System.Linq;
using Types;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.T8100
{
    static class ScanGroups
        {
        /// <summary>
        /// Returns true when the value may stay and false when it is refused or the user cancels;
        /// an id with no case below is accepted. Changes made before a refusal, including those of
        /// nested calls, are not undone here.
        /// </summary>
        public static bool ValidateScanGroup(ITier tier, string uiid, int value, int recordNr)
            {
            bool returnVal = false;
            string message = string.Empty;
            string fieldLabel = string.Empty;
            string fieldLabel2 = string.Empty;
            int originalValue = 0;
            IMessenger messenger = tier.Messenger;

            // Record numbers are one-based, so zero or negative is refused before any field is
            // touched.
            if (recordNr < 1)
                {
                return false;
                }

            IDbField uicmScanGroupEnableTrigger;
            returnVal = true;
            fieldLabel = tier.Messenger.GetFieldLabel(uiid);
            IProvider provider = tier.CurrentProvider;
            // Ids are compared upper-cased, so callers may pass the mixed-case names used in the
            // nested calls.
            switch (uiid.ToUpperInvariant())
                {
                case "GROUPTYPE_T9K":
                    if (value == 1)
                        {
                        // The single & keeps evaluating after a failure, so all three nested
                        // checks run and each may warn or change fields; the settings are cleared
                        // only if all pass.
                        returnVal = returnVal & ValidateScanGroup(tier, "ScanType_t9k", 0, recordNr);
                        returnVal = returnVal & ValidateScanGroup(tier, "PriorityScan_t9k", 0, recordNr);
                        returnVal = returnVal & ValidateScanGroup(tier, "DualPriorityScan_t9k", 0, recordNr);
                        if (returnVal)
                            {
                            // Group type 1 zeroes scan type, both priority scans, stop on PTT and
                            // user editing for the record.
                            provider.get_Field("ScanType_t9k").set_ValueLong(recordNr, 0);
                            provider.get_Field("PriorityScan_t9k").set_ValueLong(recordNr, 0);
                            provider.get_Field("DualPriorityScan_t9k").set_ValueLong(recordNr, 0);
                            provider.get_Field("StopScanOnPTT_t9k").set_ValueLong(recordNr, 0);
                            provider.get_Field("DSDBM_PROG_GROUP_ENABLED").set_ValueLong(recordNr, 0);
                            }
                        else
                            {
                            return false;
                            }
                        }
                    break;
                case "SCANTYPE_T9K":
                    // Scan types other than 0 to 3 change nothing and are accepted.
                    switch (value)
                        {
                        case 0:                            
                            // Type 0 turns off the current channel below, which a priority scan of
                            // 2 requires, so moving to it offers to reset both priority scans;
                            // cancelling refuses the change.
                            if ((provider.get_Field("PriorityScan_t9k").get_ValueLong(recordNr) == 2) || (provider.get_Field("DualPriorityScan_t9k").get_ValueLong(recordNr) == 2))
                                {
                                if (XpaCore.TierTypeProperties.IsP25(tier))
                                    {
                                    message = Resources.TheScanTypeMustBeBackgroundInzoneOrTalkgroupToHaveSelectedInThePriorityScanFieldIfYouProceedThenPrio;
                                    }
                                else
                                    {
                                    message = Resources.TheScanTypeMustBeBackgroundToHaveSelectedInThePriorityScanFieldIfYouProceedThenPriorityScanWillBeSet;
                                    }
                                fieldLabel2 = tier.Messenger.GetFieldLabel("PriorityScan_t9k");
                                if (messenger.Notify(message, NotifyStyle.OkCancel, fieldLabel2) == NotifyResult.Ok)
                                    {                                    
                                    provider.get_Field("PriorityScan_t9k").ResetToDefault(recordNr);
                                    // originalValue is still 0 on this path, so each follow-up
                                    // check runs as for a value of 0 whatever the default is, and
                                    // its result is ignored.
                                    ValidateScanGroup(tier, "PriorityScan_t9k", originalValue, recordNr);
                                    provider.get_Field("DualPriorityScan_t9k").ResetToDefault(recordNr);
                                    ValidateScanGroup(tier, "DualPriorityScan_t9k", originalValue, recordNr);
                                    }
                                else
                                    {
                                    return false;
                                    }
                                }
                            // Type 0 clears include-current-channel, channel-to-respond and
                            // initiate-call channel, and sets display indicator 1.
                            provider.get_Field("ScanInclCurrentChan_t9k").set_ValueLong(recordNr, 0);
                            provider.get_Field("ScanTxChannelSelect_t9k").set_ValueLong(recordNr, 0);
                            provider.get_Field("ScanDefaultTxChannel_t9k").set_ValueLong(recordNr, 0);
                            provider.get_Field("ScanGroupDisplayIndicator_t9k").set_ValueLong(recordNr, 1);
                            break;                            
                        case 1:
                        case 2:                        
                        case 3:                        
                            // Types 1 to 3 include the current channel, set channel-to-respond to
                            // 1 and set the initiate-call channel to 3, which the
                            // SCANDEFAULTTXCHANNEL_T9K case accepts only for a non-zero scan type.
                            provider.get_Field("ScanInclCurrentChan_t9k").set_ValueLong(recordNr, 1);
                            provider.get_Field("ScanTxChannelSelect_t9k").set_ValueLong(recordNr, 1);
                            provider.get_Field("ScanDefaultTxChannel_t9k").set_ValueLong(recordNr, 3);
                           // Indicator 4 is used only when the field's combo offers index 4;
                           // otherwise 2.
                           if(provider.get_Field("ScanGroupDisplayIndicator_t9k").ComboIndexArray.Contains(4.ToString()))
                                {
                                    provider.get_Field("ScanGroupDisplayIndicator_t9k").set_ValueLong(recordNr, 4);
                                }
                           else
                                {
                                provider.get_Field("ScanGroupDisplayIndicator_t9k").set_ValueLong(recordNr, 2);
                                }
                            // Only type 2 also turns on user editing; types 1 and 3 leave it as it
                            // was.
                            if (value == 2)
                                {
                                provider.get_Field("DSDBM_PROG_GROUP_ENABLED").set_ValueLong(recordNr, 1);
                                }
                            break;                            
                        }
                    break;
                case "SCANINCLCURRENTCHAN_T9K":
                    // Excluding the current channel clashes with a priority scan of 2, so the user
                    // may confirm resetting it; cancelling refuses.
                    if ((value == 0) && ((provider.get_Field("PriorityScan_t9k").get_ValueLong(recordNr) == 2) || (provider.get_Field("DualPriorityScan_t9k").get_ValueLong(recordNr) == 2)))
                        {
                        message = Resources.ThisCheckBoxMustBeSelectedToHaveSelectedInThePriorityScanFieldIfYouProceedThenPriorityScanWillBeSetT;
                        fieldLabel2 = tier.Messenger.GetFieldLabel("PriorityScan_t9k");
                        if (messenger.Notify(message, NotifyStyle.OkCancel, fieldLabel, fieldLabel2) == NotifyResult.Ok)
                            {
                            if (provider.get_Field("PriorityScan_t9k").get_ValueLong(recordNr) == 2)
                                {
                                // Priority 1 goes to its default and priority 2 to 0, each then
                                // rechecked with that value; the recheck results are ignored.
                                originalValue = provider.get_Field("PriorityScan_t9k").DefaultValueLong;
                                provider.get_Field("PriorityScan_t9k").set_ValueLong(recordNr, originalValue);
                                ValidateScanGroup(tier, "PriorityScan_t9k", originalValue, recordNr);
                                }
                            if (provider.get_Field("DualPriorityScan_t9k").get_ValueLong(recordNr) == 2)
                                {
                                provider.get_Field("DualPriorityScan_t9k").set_ValueLong(recordNr, 0);
                                ValidateScanGroup(tier, "DualPriorityScan_t9k", 0, recordNr);
                                }
                            }
                        else
                            {
                            return false;
                            }
                        }                                            
                    break;
                case "PRIORITYSCAN_T9K":
                    // The checks run in order and the first refusal returns. Value 3 needs user
                    // editing on in item 16 for this record; the single & reads that field even
                    // when value is not 3.
                    if ((value == 3) & (tier.CurrentProvider.Items[16].Fields["DSDBM_PROG_GROUP_ENABLED"].get_ValueLong(recordNr) == 0))
                        {
                        message = Resources.PriorityOneScanCannotBeSetToOperatorSelectableIfEnableUserEditingOfScanGroupIsUnchecked;
                        tier.Messenger.Notify(message, NotifyStyle.Warning);
                        return false;
                        }
                    // Initiate-call channel 4 stands for priority 1, so priority 1 scanning can't
                    // be disabled while it is selected.
                    if ((tier.CurrentProvider.get_Field("SCANDEFAULTTXCHANNEL_T9K").get_ValueLong(recordNr) == 4) && (value == 0))
                        {
                        message = Resources.PriorityOneScanCannotBeSetToDisabledIfInitiateCallChannelIsSetToPriority1;
                        tier.Messenger.Notify(message, NotifyStyle.Warning);
                        return false;
                        }
                    // Only one of the two priority scans may be 2 at a time; the
                    // DUALPRIORITYSCAN_T9K case holds the mirror rule.
                    if ((tier.CurrentProvider.get_Field("DUALPRIORITYSCAN_T9K").get_ValueLong(recordNr) == 2) && (value == 2))
                        {
                        message = Resources.PriorityOneScanCannotBeSetToSelectedIfPriorityTwoScanIsSetToSelected;
                        tier.Messenger.Notify(message, NotifyStyle.Warning);
                        return false;
                        }
                    // Value 2 is refused here when the scan type is not 1 and the current channel
                    // is not included; scan type 1 with include 0 skips this block and is refused
                    // by the next one.
                    if ((provider.get_Field("ScanType_t9k").get_ValueLong(recordNr) != 1) && (provider.get_Field("ScanInclCurrentChan_t9k").get_ValueLong(recordNr) != 1) && (value == 2))
                        {
                        if (XpaCore.TierTypeProperties.IsP25(tier))
                            {
                            message = Resources.PriorityScanCanOnlyBeSetToSelectedForBackgroundInzoneOrTalkgroupScanGroupsWithTheIncludeCurrentChann;
                            }
                        else
                            {
                            message = Resources.PriorityScanCanOnlyBeSetToSelectedForBackgroundScanGroupWithIncludeCurrentChannelInScanRegimeEnabled;
                            }
                        fieldLabel2 = tier.Messenger.GetFieldLabel("ScanInclCurrentChan_t9k");
                        messenger.Notify(message, NotifyStyle.Warning, fieldLabel, fieldLabel2);
                        return false;
                        }
                    if ((value == 2) && (provider.get_Field("ScanInclCurrentChan_t9k").get_ValueLong(recordNr) == 0))
                        {                        
                        message = Resources.IncludeCurrentChannelInScanRegimeMustBeSelectedToHaveSelectedInThePriorityScanField;
                        tier.Messenger.Notify(message, NotifyStyle.Warning);
                        return false;
                        }
                    // Accepted values set the priority 1 delete flag to 0 for value 2 and 1
                    // otherwise, on NuisanceDeletePriority1Channels when the provider has it and
                    // on DeletePriorityChannels_t9k when not.
                    if (provider.TryGetField("NuisanceDeletePriority1Channels", out uicmScanGroupEnableTrigger))
                        {
                        uicmScanGroupEnableTrigger.set_ValueLong(recordNr, value == 2
                                                                                ? 0
                                                                                : 1);
                        }
                    else
                        {
                        provider.get_Field("DeletePriorityChannels_t9k").set_ValueLong(recordNr, value == 2
                                                                                ? 0
                                                                                : 1);
                        }
                    break;
                case "DUALPRIORITYSCAN_T9K":
                    // Same rule order as PRIORITYSCAN_T9K, with initiate-call channel 5 standing
                    // for priority 2.
                    if ((value == 3) && (tier.CurrentProvider.Items[16].Fields["DSDBM_PROG_GROUP_ENABLED"].get_ValueLong(recordNr) == 0))
                        {
                        message = Resources.PriorityTwoScanCannotBeSetToOperatorSelectableIfEnableUserEditingOfScanGroupIsUnchecked;
                        messenger.Notify(message, NotifyStyle.Warning);
                        return false;
                        }
                    if ((tier.CurrentProvider.get_Field("SCANDEFAULTTXCHANNEL_T9K").get_ValueLong(recordNr) == 5) && (value == 0))
                        {
                        message = Resources.PriorityTwoScanCannotBeSetToDisabledIfInitiateCallChannelIsSetToPriority2;
                        tier.Messenger.Notify(message, NotifyStyle.Warning);
                        return false;
                        }
                    if ((tier.CurrentProvider.get_Field("PRIORITYSCAN_T9K").get_ValueLong(recordNr) == 2) &&  (value == 2))
                        {
                        message = Resources.PriorityTwoScanCannotBeSetToSelectedIfPriorityOneScanIsSetToSelected;
                        tier.Messenger.Notify(message, NotifyStyle.Warning);
                        return false;
                        }
                    if ((provider.get_Field("ScanType_t9k").get_ValueLong(recordNr) != 1) && (provider.get_Field("ScanInclCurrentChan_t9k").get_ValueLong(recordNr) != 1) && (value == 2))
                        {
                        if (XpaCore.TierTypeProperties.IsP25(tier))
                            {
                        message = Resources.PriorityScanCanOnlyBeSetToSelectedForBackgroundInzoneOrTalkgroupScanGroupsWithTheIncludeCurrentChann;
                            }
                        else
                            {
                        message = Resources.PriorityScanCanOnlyBeSetToSelectedForBackgroundScanGroupWithIncludeCurrentChannelInScanRegimeEnabled;
                            }
                        fieldLabel2 = tier.Messenger.GetFieldLabel("ScanInclCurrentChan_t9k");
                        messenger.Notify(message, NotifyStyle.Warning, fieldLabel, fieldLabel2);
                        return false;
                        }
                    // Value 2 clears both priority 2 delete flags; other values set the nuisance
                    // flag and, unless the restriction manager reports entry-level configuration,
                    // the permanent flag too.
                    if (value == 2)
                        {
                        tier.CurrentProvider.get_Field("NuisanceDeletePriority2Channels").set_ValueLong(recordNr, 0);
                        tier.CurrentProvider.get_Field("PERMANENTDELETEP2CHANNEL").set_ValueLong(recordNr, 0);
                        }
                    else
                        {
                        if (!TierSupportHelpers.SupportBase(provider).RestrictionManager.IsConfigEntryLevel(provider))
                        {
                            tier.CurrentProvider.get_Field("PERMANENTDELETEP2CHANNEL").set_ValueLong(recordNr, 1);
                        }
                        tier.CurrentProvider.get_Field("NuisanceDeletePriority2Channels").set_ValueLong(recordNr, 1);
                                                                                    
                        }
                        break;
                case "SCANDEFAULTTXCHANNEL_T9K":
                    switch (value)
                        {
                        // Values 1 and 2 clash with channel-to-respond 1; these refusals set
                        // returnVal instead of returning, so false comes back at the end after the
                        // warning.
                        case 1:
                            if (provider.get_Field("ScanTxChannelSelect_t9k").get_ValueLong(recordNr) == 1)
                                {
                                message = Resources.TheInitiateCallChannelCanNotBeSetToLastCapturedWhenChannelToRespondOnIsSetToDefault;
                                messenger.Notify(message, NotifyStyle.Warning);
                                returnVal = false;
                                }
                            break;
                        case 2:
                            // A display indicator of 2 refuses at once; otherwise the
                            // channel-to-respond check below may still refuse.
                            if (provider.get_Field("ScanGroupDisplayIndicator_t9k").get_ValueLong(recordNr) == 2)
                                {
                                fieldLabel2 = tier.Messenger.GetFieldLabel("ScanGroupDisplayIndicator_t9k");
                                message = Resources.TheInitiateCallChannelCanNotBeSetToLastFreeWhenScanGroupDisplayIndicatorIsSetToTxChannel;
                                messenger.Notify(message, NotifyStyle.Warning, fieldLabel, fieldLabel2);
                                return false;
                                }
                            if (provider.get_Field("ScanTxChannelSelect_t9k").get_ValueLong(recordNr) == 1)
                                {
                                message = Resources.TheInitiateCallChannelCanNotBeSetToLastFreeWhenRespondOnCapturedChannelIsSetToDefault;
                                messenger.Notify(message, NotifyStyle.Warning);
                                returnVal = false;
                                }
                            break;
                        case 3:
                            // Value 3 needs a non-zero scan type.
                            if (provider.get_Field("ScanType_t9k").get_ValueLong(recordNr) == 0)
                                {
                                if (XpaCore.TierTypeProperties.IsP25(tier))
                                    {
                                    message = Resources.TheInitiateCallChannelCanOnlyBeSetToSelectedForAScanTypeOfBackgroundInzoneOrTalkgroup;
                                    }
                                else
                                    {
                                    message = Resources.TheInitiateCallChannelCanOnlyBeSetToSelectedForAScanTypeOfBackground;
                                    }
                                messenger.Notify(message, NotifyStyle.Warning, fieldLabel);
                                return false;
                                }
                            break;
                        case 4:
                            if (provider.get_Field("PriorityScan_t9k").get_ValueLong(recordNr) == 0)
                                {
                                message = Resources.InitiateCallChannelCannotBeSetToPriority1IfPriority1ScanIsDisabled;
                                tier.Messenger.Notify(message, NotifyStyle.Warning);
                                return false;
                                }
                            // Choosing priority 1 copies its zone id and channel into the preset
                            // Tx channel fields.
                            provider.get_Field("DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID").set_ValueLong(recordNr, provider.get_Field("DSDBM_PRIORITY_1CHANNEL_ZONE_ID").get_ValueLong(recordNr));
                            provider.get_Field("ScanpresetTxChannel_t9k").set_ValueLong(recordNr, provider.get_Field("Priority1Channel_t9k").get_ValueLong(recordNr));
                            break;
                        // Value 5 is the priority 2 counterpart of value 4; value 0 and values
                        // with no case are accepted unchanged.
                        case 5:
                            if (provider.get_Field("DualPriorityScan_t9k").get_ValueLong(recordNr) == 0)
                                {
                                message = Resources.InitiateCallChannelCannotBeSetToPriority2IfPriority2ScanIsDisabled;
                                tier.Messenger.Notify(message, NotifyStyle.Warning);
                                return false;
                                }
                            provider.get_Field("DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID").set_ValueLong(recordNr, provider.get_Field("DSDBM_PRIORITY_2CHANNEL_ZONE_ID").get_ValueLong(recordNr));
                            provider.get_Field("ScanpresetTxChannel_t9k").set_ValueLong(recordNr, provider.get_Field("Priority2Channel_t9k").get_ValueLong(recordNr));
                            break;
                        }
                    break;
                case "SCANTXCHANNELSELECT_T9K":
                    // The nested check with value 0 matches no inner case and returns true, so
                    // setting channel-to-respond to 1 turns an initiate-call channel of 1 or 2
                    // into 0 instead of refusing.
                    if ((value == 1) && ((provider.get_Field("ScanDefaultTxChannel_t9k").get_ValueLong(recordNr) == 1) || (provider.get_Field("ScanDefaultTxChannel_t9k").get_ValueLong(recordNr) == 2)) && ValidateScanGroup(tier, "ScanDefaultTxChannel_t9k", 0, recordNr))
                        {
                        provider.get_Field("ScanDefaultTxChannel_t9k").set_ValueLong(recordNr, 0);                        
                        }
                    break;
                case "SCANGROUPDISPLAYINDICATOR_T9K":
                    // Mirror of the value 2 rule in SCANDEFAULTTXCHANNEL_T9K, so neither field can
                    // be moved into that clash.
                    if ((value == 2) && (provider.get_Field("ScanDefaultTxChannel_t9k").get_ValueLong(recordNr) == 2))
                        {
                        fieldLabel2 = tier.Messenger.GetFieldLabel("ScanDefaultTxChannel_t9k");
                        message = Resources.ScanGroupDisplayIndicatorCanNotBeSetToTxChannelIfTheInitiateCallChannelIsSetToLastFree;
                        messenger.Notify(message, NotifyStyle.Warning, fieldLabel, fieldLabel2);
                        return false;
                        }
                    // Indicator 4 needs a non-zero scan type.
                    if ((value == 4) && provider.get_Field("Scantype_t9k").get_ValueLong(recordNr) == 0)
                        {
                        message = Resources.ScanGroupDisplayIndicatorCanNotBeSetToSelectedTxChannelIfTheScanTypeIsSetToStandard;
                        messenger.Notify(message, NotifyStyle.Warning);
                        return false;
                        }
                    break;
                case "OFFHOOKSCAN_T9K":
                    // Off-hook scan 0 turns on resume when put on hook and turns off stop on PTT;
                    // any other value turns resume off and leaves stop on PTT.
                    if (value == 0)
                        {
                        provider.get_Field("ResumeScanWhenPutOnHook_t9k").set_ValueLong(recordNr, 1);
                        provider.get_Field("StopScanOnPTT_t9k").set_ValueLong(recordNr, 0);
                        }
                    else
                        {
                        provider.get_Field("ResumeScanWhenPutOnHook_t9k").set_ValueLong(recordNr, 0);
                        }
                    break;
                case "CAPTUREDCHANPRISAMPLETIME_T9K":
                    // The stored sample time is the old value here; when it equals the busy sample
                    // time, the busy time follows the new value, e.g. both at 5 and a new 7 leave
                    // both at 7.
                    if (provider.get_Field("CapturedChanPriSampleTime_t9k").get_ValueLong(recordNr) == provider.get_Field("BusyPrioritySampleTime_t9k").get_ValueLong(recordNr))
                        {
                        // The notice appears only when record 1 of SubaudScanPriority_t9k is 1,
                        // but the busy time changes either way.
                        if (provider.get_Field("SubaudScanPriority_t9k").get_ValueLong(1) == 1)
                            {
                            message = Resources.ChangingThisValueWillAlsoCauseTheBusyPrioritySampleTimeToChangeWhenTheTwoValuesAreTheSame;
                            messenger.Notify(message, NotifyStyle.Information);
                            }
                        provider.get_Field("BusyPrioritySampleTime_t9k").set_ValueLong(recordNr, value);
                        }
                    break;
                }
            // Reaching here yields false only after a refusal in the SCANDEFAULTTXCHANNEL_T9K
            // case; every other path gives true.
            return returnVal;
            }

        }
    }
