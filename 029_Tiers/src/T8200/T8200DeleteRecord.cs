/*
 * Decides whether a record deletion may go ahead for an item, and does the linked cleanup.
 * DeleteRecords switches on the item id and either calls a support service, runs one of the
 * private helpers below, or passes the records straight to the delegate tier's validator. A
 * channel delete goes through ValidateDeleteChannel and then DeleteChannel8200, which runs a
 * series of checks before freeing the channel's tracker id and its preset calls. Zone, scan group
 * and selcall system deletes have their own helpers that check, ask the user where needed, and
 * then remove dependent data. Any false result stops the delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources;
using Properties = TerminalSupportSoftwareResources.Properties;
using Tiers;
using Types;
using Types.Vector;
using XpaCore;

namespace Tiers.T8200
{
    internal static class T8200DeleteRecord
    {
        /// <summary>
        /// 8.26 All DeleteRecord functions that require additional logic deal with this method. First do anything specific
        /// required by the delete. If that is successful, then call the generic tier method.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="recordNumbers"></param>
        /// <param name="tier"></param>
        /// <param name="delegateTier"></param>
        /// <returns></returns>
        public static bool DeleteRecords(IDbItem item, IEnumerable<int> recordNumbers, ITier tier, ITier delegateTier)
        {
            // Fetched once because most branches below call a support service from it.
            var support = tier.Support();
            // The item's numeric id is cast to the enum so each item kind gets its own case.
            dsdbm_items_main id = (dsdbm_items_main)item.ItemId;
            switch (id)
            {
                case dsdbm_items_main.DSDBM_CHANNEL:
                    // Single() throws if recordNumbers holds no entries or more than one. So every
                    // case that calls it allows only one record per delete, and only the default
                    // branch passes a whole set on.
                    return ValidateDeleteChannel(item, recordNumbers.Single(), tier, delegateTier);
                case dsdbm_items_main.DSDBM_ZONE:
                    return ValidateDeleteZone(recordNumbers.Single(), tier, delegateTier);
                case dsdbm_items_main.DSDBM_SCAN_GROUP:
                    return ValidateDeleteScanGroup(recordNumbers.Single(), tier);
                case dsdbm_items_main.DSDBM_GROUP_MEMBER:
                    // Group members are checked by the scan group service alone. The delegate tier
                    // is not consulted.
                    return support.ScanGroups.ValidateDeleteGroupMember(recordNumbers.Single(), tier);
                case dsdbm_items_main.DSDBM_SELECTIVE_CALLS:
                    return ValidateDeleteSelcallSystem(item, recordNumbers.Single(), tier, delegateTier);
                case dsdbm_items_main.DSDBM_PRESET_CALL:
                    // The preset call branch never consults the delegate tier and always returns
                    // true. It only does extra cleanup when the deletion empties the item.
                    var currentProvider = tier.CurrentProvider;
                    var presetCallItem = currentProvider.Items[(int)dsdbm_items_main.DSDBM_PRESET_CALL];
                    // A count of 1 means the record being deleted is the last preset call.
                    if (presetCallItem.RecordCount == 1)
                    {
                        // If there are no more preset calls, update user interface to remove preset calls, when returning control back to NamedItem deleting record
                        // if success (return value is true), otherwise the preset calls are lost if delete fails.  NamedItem deleting will refresh grid to revert memory
                        // to what it was before
                        var fields = new string[] { DS_DBM_PRESET_CALL.DSDBM_PRESET_CALL_ZONE_REF, DS_DBM_PRESET_CALL.DSDBM_PRESET_CALL_CHANNEL_REF };
                        // Record 1 is read because it is the only record when the count is 1. Its
                        // zone and channel refs become the filter values.
                        var values = new object[]
                        {
                            presetCallItem.Fields[DS_DBM_PRESET_CALL.DSDBM_PRESET_CALL_ZONE_REF].get_ValueLong(1),
                            presetCallItem.Fields[DS_DBM_PRESET_CALL.DSDBM_PRESET_CALL_CHANNEL_REF].get_ValueLong(1),
                        };
                        // Empties DTMF channel records whose zone ref and channel ref match the
                        // last preset call. It uses the preset call item's field names as the
                        // filter columns.
                        currentProvider.Items[(int)dsdbm_items_main.DSDBM_DTMF_CHANNEL].EmptyItemByFilter(fields, values);
                    }
                    return true;
                case dsdbm_items_main.DSDBM_EM_SEQUENCE:
                    // The literal 1 selects the first network. The _CH2 cases below pass 2 for the
                    // same checks on the second network.
                    return support.Networks.CanDeleteEmergencySequence(tier, 1 /*network1*/, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_SELCALL_NETWORK_AUTOACK_SEQUENCE:
                    // This check does not depend on the record number. If it fails, the sequence
                    // is left alone.
                    if (!support.Networks.CanDeleteAutoAckSequence(tier))
                    {
                        return false;
                    }

                    // The item id goes back to the service as an int, together with the single
                    // record number.
                    return support.SelcallNetworkPresets.DeleteSequence(tier, (int)id, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_ANI_SEQUENCE:
                    return support.Networks.CanDeleteANISequence(tier, 1 /*network1*/, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_ANI_SEQUENCE_CH2:
                    return support.Networks.CanDeleteANISequence(tier, 2 /*network2*/, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_EM_SEQUENCE_CH2:
                    return support.Networks.CanDeleteEmergencySequence(tier, 2 /*network2*/, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_DTMF_SIGNALLING_SYSTEM:
                    // The delegate tier must accept first. Only then does the DTMF system service
                    // delete its data for that system number.
                    if (!delegateTier.Validator.DeleteRecords(item, new int[] { recordNumbers.Single() }))
                    {
                        return false;
                    }

                    return support.Dtmf.DeleteDtmfSystem(tier, recordNumbers.Single()/*systemnumber*/);
                case dsdbm_items_main.DSDBM_CONTROL_STATUS:
                    // Same order as the DTMF system: the delegate validator first, then the status
                    // service.
                    if (!delegateTier.Validator.DeleteRecords(item, new int[] { recordNumbers.Single() }))
                    {
                        return false;
                    }

                    return support.Statuses.DeleteControlStatus(tier, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_ANN_FLEET_REQUEST:
                    return support.FleetIdentity.RequestDeleteANN(tier, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_SIGNAL_SYSTEM:
                    // Network-specific rules are checked before the delegate tier, so a refusal
                    // here never reaches the delegate validator.
                    if (!support.Networks.CanDeleteNetwork(tier, recordNumbers.Single()))
                    {
                        return false;
                    }

                    if (!delegateTier.Validator.DeleteRecords(item, new int[] { recordNumbers.Single() }))
                    {
                        return false;
                    }

                    // on delete of a network it the ANI/ANI Receive settings are reset to default, but this is still separate undo blocks so an undo here based on what the slider was set might not give a bitwise identical binary image
                    support.AniDecode.OnDeleteNetwork(tier, recordNumbers.Single());
                    // The patch calls service is told about the deleted network after ANI decode.
                    // This branch returns true once both have run.
                    support.PatchCalls.OnDeleteNetwork(tier, recordNumbers.Single());
                    return true;
                case dsdbm_items_main.DSDBM_GP_RECORD:
                    return support.GlobalPresets.CanDeleteGPRecord(tier, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_TRUNKED_CHANNEL_BLOCK:
                    return support.TrunkedChannelBlocks.OnDeleteTrunkedChannelBlock(tier, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_DTMF_CHANNEL_PRESET_CALL:
                    return support.Dtmf.CanDeleteDtmfChannelPreset(tier, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_MDC1200:
                    return support.Mdc1200.DeleteMDC1200(tier, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_CONFIG_PROGRAM_BUTT:
                    // Don't bother validating the delegate tier, otherwise we need to increment the InCustomEditMode when editing this item 
                    // later to avoid the error we might get about the user not being able to undo due to the user deleting records.
                    // The reason for this is that we don't want the user having an option to undo this particular record
                    // as the reference from the fkey control (i.e. which configuration and program will be different) as the
                    // referenced item will have been deleted.
                    return true;
                // The MDC ANI list and MDC ANI ID items are both handled by the same MdcAniList
                // support service.
                case dsdbm_items_main.DSDBM_MDC_ANI_LIST:
                    return support.MdcAniList.OnValidateDeleteANIList(recordNumbers.Single(), tier);
                case dsdbm_items_main.DSDBM_MDC_ANI_ID:
                    return support.MdcAniList.OnValidateDeleteANIID(recordNumbers.Single(), tier);
                case dsdbm_items_main.DSDBM_MPT_NIC_2:
                    // The item id of the second MPT NIC is passed so the service knows which NIC
                    // item the record belongs to.
                    return support.Mpt.OnDeleteDmrNic(tier, (int)dsdbm_items_main.DSDBM_MPT_NIC_2, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_NAT_LIST:
                    return support.NetworkAddressTranslation.OnDeleteNATListRecord(tier, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_TALKGROUP_SET:
                    return support.Talkgroups.OnValidateDeleteTalkgroupSet(recordNumbers.Single(), tier);
                case dsdbm_items_main.DSDBM_TALKGROUP_ID:
                    return support.Talkgroups.OnValidateDeleteTalkgroup(recordNumbers.Single(), tier);
                case dsdbm_items_main.DSDBM_CALL_LISTS:
                    return support.CallLists.OnValidateDeleteCallList(recordNumbers.Single(), tier);
                case dsdbm_items_main.DSDBM_CALL_ID:
                    return support.CallLists.OnValidateDeleteCallID(recordNumbers.Single(), tier);
                case dsdbm_items_main.DSDBM_MESSAGE_LIST_7260E:
                    return support.MessageLists.OnValidateDeleteMessageList(recordNumbers.Single(), tier);
                case dsdbm_items_main.DSDBM_MESSAGE_ID_7260E:
                    return support.MessageLists.OnValidateDeleteMessageID(recordNumbers.Single(), tier);
                case dsdbm_items_main.DSDBM_PHONE_CALL_LIST:
                    return support.PhoneCallLists.OnValidateDeletePhoneCallList(recordNumbers.Single(), tier);
                case dsdbm_items_main.DSDBM_PHONE_CALL_ID:
                    return support.PhoneCallLists.OnValidateDeletePhoneCallID(recordNumbers.Single(), tier);
                case dsdbm_items_main.DSDBM_STATUS_LIST:
                    return support.StatusLists.OnValidateDeleteStatusList(recordNumbers.Single(), tier);
                case dsdbm_items_main.DSDBM_STATUS_ID:
                    return support.StatusLists.OnValidateDeleteStatusID(recordNumbers.Single(), tier);
                case dsdbm_items_main.DSDBM_LOC_LOCATION_SERVICE_ENTITY:
                    // The GPS, OTAP, address book and role services take the current provider
                    // rather than the tier.
                    return support.Gps.ValidateDeleteEntity(tier.CurrentProvider, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_OTAP_PROFILE:
                    return support.Otap.ValidateDeleteProfile(tier.CurrentProvider, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_ADDRESS_BOOK_ENTRY:
                    return support.AddressBookEntry.ValidateDeleteEntry(tier.CurrentProvider, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_USER_ROLE:
                    // Role deletion also gets the address book service, so role checks can consult
                    // address book entries.
                    return support.Roles.ValidateDeleteRole(tier.CurrentProvider, support.AddressBookEntry, recordNumbers.Single());
                default:
                    // Any item id without a case, including all those listed nowhere above, is
                    // decided by the delegate tier's validator alone.
                    return delegateTier.Validator.DeleteRecords(item, recordNumbers); // important to pass on recordNumbers (there could be more than one entry, e.g. address book entry)
            }
        }

        /// <summary>
        /// Used to allow record to be deleted for 8200c4 terminals when channel is not the primary tier
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNr"></param>
        /// <returns></returns>
        private static bool DeleteChannel8200(ITier tier, int recordNr)
        {
            // Runs each channel-level check in turn and returns false at the first refusal. Only
            // when all pass does it change tracker, preset call and CIB data.
            var support = tier.Support();
            string message = string.Empty;
            var zoneId = 0;
            var channelGroupNumberUI = 0;
            // Filled through the ref argument of FindMatchesLong below.
            int[] hiddenChannels = null;

            var channelItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL];
            // The zone id and channel number identify the channel in other items. The record
            // number identifies it only in the channel item.
            var zoneIdVal = channelItem.Fields["ZoneID"].get_ValueLong(recordNr);
            var channelIdVal = channelItem.Fields[DS_DBM_CHANNEL.DSDBM_CHANNEL_CHANNEL_NUMBER].get_ValueLong(recordNr);

            // The visible-channel rule is enforced only when the channel item has a nonzero
            // minimum record count.
            if (channelItem.MinRecords != 0)
            {
                // Finds the channel records whose HiddenChannel value is 0. If none are found, the
                // delete is refused with the message that at least one channel must not be hidden.
                if (channelItem.FindMatchesLong("HiddenChannel", 0, ref hiddenChannels))
                {
                    // Further checks apply only when exactly one match exists and it is the record
                    // being deleted.
                    if (hiddenChannels.Length == 1 && hiddenChannels[0] == recordNr)
                    {
                        var scanGroupItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUP];
                        int scanGroupCount = scanGroupItem.RecordCount;
                        // Counts scan groups with ScanType 0. Every other scan group counts as not
                        // in group.
                        int inGroupCount = scanGroupItem.CountMatchesLong("ScanType", 0);
                        int notInGroupCount = scanGroupCount - inGroupCount;

                        // Blocks the delete when no ScanType 0 group exists, or when any other
                        // type exists. For example, three groups with two of type 0 give 2 and 1,
                        // so the delete is blocked. Two groups both of type 0 give 2 and 0, so it
                        // is allowed.
                        if (inGroupCount == 0 || notInGroupCount != 0)
                        {
                            message = Properties.Resources.ThisChannelIsTheOnlyChannelInTheCurrentZoneThatIsNotHiddenThereMustBeAtLeastOneVisibleChannelOrGroup;
                            tier.Messenger.Notify(message);
                            return false;
                        }
                    }
                }
                else
                {
                    message = Properties.Resources.ThereMustBeAtLeastOneChannelInEachZoneThatIsNotHiddenPleaseUntickHideChannelForAtLeastOneChannelInTh;
                    tier.Messenger.Notify(message);
                    return false;
                }
            }

            // From here on each check can veto the delete. A later check does not run once an
            // earlier one returns false.
            if (!support.ChannelUtils.ValidateDeleteChannelForScanGroup(tier, recordNr, channelIdVal)) { return false; }

            if (support.AddressBookEntry.IsChannelOrGroupUsedByConvOrP25AddressBookEntry(tier.CurrentProvider, zoneIdVal, channelIdVal))
            {
                message = Properties.Resources.ThisChannelIsBeingUsedByAnAddressBookEntryYouMustRemoveAllReferencesToThisChannelListBeforeItC;
                tier.Messenger.Notify(message);
                return false;
            }

            // Global presets, MPT conventional channels, programmable IO and key settings are each
            // asked in turn, all keyed by zone id and channel number.
            if (!support.GlobalPresets.ChannelDeletion(tier, zoneIdVal, channelIdVal)) { return false; }

            if (!support.MptConventionalChannels.OnDeleteChannel(tier, zoneIdVal, channelIdVal)) { return false; }

            if (!support.ProgIO.OnDeleteChannel(tier, zoneIdVal, channelIdVal, false)) { return false; }

            if (!support.KeySettings.OnDeleteChannel(tier, zoneIdVal, channelIdVal)) { return false; }

            // 8200 specific behaviour
            var startup = tier.CurrentProvider.Torso().DSDBM_STARTUP_CHANNEL_GROUP[1];
            // Only a startup configured on a channel can reference this channel. A group startup
            // skips the prompt.
            if (startup.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP == pscvcs_startupOnChannelOrGroup_t.pscvcs_startupOnChannelOrGroup_t_channel)
            {
                zoneId = startup.DSDBM_STARTUP_ZONE_ID;
                channelGroupNumberUI = startup.DSDBM_STARTUP_CHANNEL_GROUP_UI;

                // Compares both the zone id and the UI channel number with the channel being
                // deleted.
                if (zoneId == zoneIdVal && channelGroupNumberUI == channelIdVal)
                {
                    string startupMessage = Properties.Resources.Channel_InZone_IsProgrammedToStartOnPowerUpIfYouProceedStartupChannelOrGroupWillBeReset;
                    string channelLabel = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL].Fields["ChannelLabel"].get_ValueString(recordNr);
                    string zoneLabel = support.ZoneUtilities.GetZoneLabelForMessage(tier, zoneIdVal);

                    // The message is formatted with the channel number and label, the zone id and
                    // label, and the channel resource text.
                    if (tier.Messenger.Notify(startupMessage, NotifyStyle.YesNo, channelIdVal, channelLabel, zoneIdVal, zoneLabel, Properties.Resources.Channel) == NotifyResult.Yes)
                    {
                        // The reset is registered as a side effect on the validator rather than
                        // run now. The startup data stays unchanged while the rest of the
                        // validation runs.
                        tier.Validator.AddSideEffect(() =>
                            {
                                support.Startup.ResetStartupOnDelete(tier.CurrentProvider, -1);
                            });
                    }
                    else
                    {
                        // Answering anything but Yes cancels the whole channel delete.
                        return false;
                    }
                }
            }

            // UpdateMasterChannelIdTracker returns true on every path, so this step frees the
            // tracker id and continues.
            if (!UpdateMasterChannelIdTracker(tier, recordNr)) { return false; }

            // The preset call cleanup reads the channel record being deleted and its neighbour, so
            // it runs while those rows are still present.
            DeleteChannelPresetCalls(tier, recordNr);

            // Removes the CIB table entry keyed by the channel's zone id and channel number.
            support.CibTable.RemoveChannelRecord(tier, zoneIdVal, channelIdVal);

            return true;
        }

        /// <summary>
        /// Remove preset call for deleted channel and update dtmf preset call with next record
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNr"></param>
        /// <returns></returns>
        private static void DeleteChannelPresetCalls(ITier tier, int recordNr)
        {
            // The same two reference fields act as the filter for emptying and for copying below.
            var fields = new string[] { DS_DBM_PRESET_CALL.DSDBM_PRESET_CALL_ZONE_REF, DS_DBM_PRESET_CALL.DSDBM_PRESET_CALL_CHANNEL_REF };
            var currentProvider = tier.CurrentProvider;
            var channelItem = currentProvider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL];
            // Here presetCallItem is the DTMF channel item and dtmfPresetCallItem is the preset
            // call item.
            var presetCallItem = currentProvider.Items[(int)dsdbm_items_main.DSDBM_DTMF_CHANNEL];
            var dtmfPresetCallItem = currentProvider.Items[(int)dsdbm_items_main.DSDBM_PRESET_CALL];
            var selcallChannelPresetCallItem = currentProvider.Items[(int)dsdbm_items_main.DSDBM_SELCALL_CHANNEL_CALL];
            var selcallPresetCallItem = currentProvider.Items[(int)dsdbm_items_main.DSDBM_SELCALL_PRESET_CALL];

            var zoneId = channelItem.Fields["ZoneID"].get_ValueLong(recordNr);
            var channelId = channelItem.Fields[DS_DBM_CHANNEL.DSDBM_CHANNEL_CHANNEL_NUMBER].get_ValueLong(recordNr);
            // Filter values are the deleted channel's zone id and channel number, in the same
            // order as the fields.
            var values = new object[] { zoneId, channelId};

            // remove the deleted channel
            presetCallItem.EmptyItemByFilter(fields, values);
            // Selcall preset calls referencing the deleted channel are removed the same way as the
            // DTMF channel ones.
            selcallPresetCallItem.EmptyItemByFilter(fields, values);

            // remove the dtmf preset
            dtmfPresetCallItem.EmptyItem(true);

            // remove the selcall preset
            selcallChannelPresetCallItem.EmptyItem(true);

            // setting the recordnumber to be removed to the last preset will have another record copied to the removed dtmf preset call 
            recordNr = recordNr == channelItem.RecordCount ? recordNr - 1 : recordNr + 1;

            // Zero results only when record 1 of a one-record channel item is deleted. No other
            // channel remains, so the preset call items stay empty.
            if (recordNr == 0)
            {
                return;
            }

            // The chosen neighbour's zone id and channel number become the new filter.
            zoneId = channelItem.Fields["ZoneID"].get_ValueLong(recordNr);
            channelId = channelItem.Fields[DS_DBM_CHANNEL.DSDBM_CHANNEL_CHANNEL_NUMBER].get_ValueLong(recordNr);
            values = new object[] { zoneId, channelId };

            // search for a remaining preset channel and copy it to the dtmf preset call
            presetCallItem.CopyToItemByFilter(dtmfPresetCallItem, fields, values);
            // The selcall channel call item is refilled the same way from selcall preset calls
            // matching the neighbour.
            selcallPresetCallItem.CopyToItemByFilter(selcallChannelPresetCallItem, fields, values);

            // Both grids are refreshed by UI id so the refilled preset call items are shown.
            tier.Messenger.RefreshGridByUIID("DSDBM_SELCALL_CHANNEL_CALL_ID");
            tier.Messenger.RefreshGridByUIID("DSDBM_DTMF_CHANNEL_PRESET_CALL_ID");
        }

        /// <summary>
        /// 8.39.2	Delete Record of DSDBM-CHANNEL
        /// When a channel is deleted, the corresponding data related to the channel is removed from the
        /// DSDBM and the DSDBP. See the Logic Define_Data_Model_Datasheet Rules ManageMasterChannelIdTracker.
        /// </summary>
        /// <param name="recordNr"></param>
        private static bool UpdateMasterChannelIdTracker(ITier tier, int recordNr)
        {
            // Moves the deleted channel's tracker id from the used id list to the unused id list
            // of the tracker item's field.
            var currentProvider = tier.CurrentProvider;
            var channelItem = currentProvider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL];
            var chanIdTrackerItem = currentProvider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL_ID_TRACKER];
            // The id is read from the channel record. The lists belong to the tracker item's
            // ChannelIdTracker field.
            var channelIdTrackerIdVal = channelItem.Fields["ChannelIdTracker"].get_ValueLong(recordNr);
            var channelIdTrackerField = chanIdTrackerItem.Fields["ChannelIdTracker"];

            // remove the channel tracker from used ids
            var index = channelIdTrackerField.UsedIds.Find(channelIdTrackerIdVal, SearchDirection.Forwards);

            // Find returns -1 when the id is not in the used list. Remove takes the found
            // position, not the id.
            if (index != -1)
            {
                channelIdTrackerField.UsedIds.Remove(index);
            }

            // add the channel tracker id to unused ids
            index = channelIdTrackerField.UnusedIds.Find(channelIdTrackerIdVal, SearchDirection.Forwards);

            // don't add duplicates to the unused ids field
            if (index == -1)
            {
                // The id is added only when Find returned -1, so the unused list never gains a
                // second copy.
                channelIdTrackerField.UnusedIds.Add(channelIdTrackerIdVal);
            }

            // No failure path exists, so callers always continue.
            return true;
        }

        /// <summary>
        /// Delegate all tiers, but every general tier
        /// </summary>
        /// <param name="item"></param>
        /// <param name="recordNumber"></param>
        /// <param name="primaryTier"></param>
        /// <param name="delegateTier"></param>
        /// <returns></returns>

        private static bool ValidateDeleteChannel(IDbItem item, int recordNumber, ITier primaryTier, ITier delegateTier)
        {
            // The delegate tier validates first. If it refuses, none of the checks or cleanup in
            // DeleteChannel8200 run.
            if (!delegateTier.Validator.DeleteRecords(item, new int[] { recordNumber }))
            {
                return false;
            }

            if (!DeleteChannel8200(primaryTier, recordNumber))
            {
                return false;
            }

            TierSupport support = primaryTier.Support();
            // The EmChannel field holds one zone and channel reference per emergency channel
            // record.
            var emChannelField = primaryTier.CurrentProvider.get_Field("EmChannel");
            // Record indexes are 1-based, so the loop visits every record from 1 to RecordCount
            // inclusive.
            for (var index = 1; index <= emChannelField.RecordCount; index++)
            {
                // Each emergency channel record goes through UpdateZoneIdAndChannelNumber with its
                // own zone id and channel number fields.
                support.ChannelUtils.UpdateZoneIdAndChannelNumber(primaryTier.CurrentProvider, "EmChannel", DS_DBM_EM_CHANNEL.DSDBM_53_ZONE_ID, DS_DBM_EM_CHANNEL.DSDBM_53_CHANNEL_NUMBER, index);
            }

            // The GPS poll response channel has a single reference, so only record 1 is updated.
            support.ChannelUtils.UpdateZoneIdAndChannelNumber(primaryTier.CurrentProvider, "GPSPollResponseChannel", DS_DBM_GPSPOLL_RESPONSE_CHANNEL.DSDBM_GPSPOLL_RESPONSE_ZONE_ID, DS_DBM_GPSPOLL_RESPONSE_CHANNEL.DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR, 1);

            //adjust vaDataManager VA entries for the deleted channel
            support.VoiceAnnunciation.ClearVoiceAnnunciationFileNameIfRequired(primaryTier, uicmau_voiceAnnunciationIndicatorId_t.uicmau_voiceAnnunciationIndicatorId_t_zoneChannelText, recordNumber);
                
            // The VA cleanup above uses the channel record number. The zone and channel reference
            // updates use the provider's fields.
            return true;
        }

        /// <summary>
        /// Delegate all tiers, but general tier
        /// </summary>
        /// <param name="item"></param>
        /// <param name="recordNumber"></param>
        /// <param name="primaryTier"></param>
        /// <param name="delegateTier"></param>
        /// <returns></returns>
        private static bool ValidateDeleteZone(int recordNumber, ITier primaryTier, ITier delegateTier)
        {
            TierSupport support = primaryTier.Support();
            // The zone item's sort order and sequence are checked before the zone id is read by
            // record number.
            support.ZoneIdInvariant.CheckSortOrderAndSequence(primaryTier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ZONE]);
            // The zone id is what dependent items store. The record number is used only for
            // DeleteZoneChannels and the VA cleanup.
            var zone = primaryTier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ZONE].Fields["DSDBM_ZONE_ID"].get_ValueLong(recordNumber);

            // User Story 34608 - Address Book modifications.
            // Note: 7.12.2.4 OR 7.25.1.8 is NOT possible since this test does not use a hierarchical structure.
            if (support.AddressBookEntry.AddressBookPresent(primaryTier.CurrentProvider) == true)
            {
                // Either an analog or a conventional/P25 conventional address book reference is
                // enough to refuse the delete.
                if (support.AddressBookEntry.IsZoneUsedByAnalogAddressBookEntry(primaryTier.CurrentProvider, zone) ||
                    support.AddressBookEntry.IsZoneUsedByConvOrP25ConvAddressBookEntry(primaryTier.CurrentProvider, zone))
                {
                    primaryTier.Messenger.Notify(Properties.Resources.ThisZoneIsInUseByAnAddressBookEntryYouMustRemoveAllReferencesToThisChannelListBeforeIt);
                    return false;
                }
            }

            // 8200 tiers get a message that also names address book and MPT conventional data.
            // Other tiers get the plain zone message.
            var message = string.Empty;
            if (primaryTier.Is8200())
            {
                message = Properties.Resources.DeletingThisZoneWillAlsoDeleteAllChannelsAndScanGroupsInTheZoneAndAddressBookEntriesOrMptConventiona;
            }
            else
            {
                message = Properties.Resources.DeletingThisZoneWillAlsoDeleteAllChannelsAndScanGroupsInTheZone_Tk0_DoYouWishToContinue;
            }
            // Environment.NewLine is passed as the message's format argument.
            var result = primaryTier.Messenger.Notify(message, NotifyStyle.YesNo, Environment.NewLine);
            // Only an explicit No cancels. Any other result goes on to delete the zone's data.
            if (result == NotifyResult.No)
            {
                return false;
            }

            // Scan groups of the zone are deleted before its channels, and before
            // DeleteZoneChannels has a chance to refuse.
            support.ScanGroups.DeleteScanGroups(primaryTier, zone);

            // DeleteZoneChannels gets both tiers, the record number and the zone id. Its false
            // result stops the steps below.
            if (!support.ZoneChannels.DeleteZoneChannels(primaryTier, delegateTier, recordNumber, zone))
            {
                return false;
            }

            // Startup, global presets, MPT conventional channels, key settings and the three-way
            // selector each drop references to the zone id.
            support.Startup.ResetStartupOnZoneDeleteIfRequired(primaryTier.CurrentProvider, zone);
            support.GlobalPresets.DeleteZone(primaryTier, zone);
            support.MptConventionalChannels.OnDeleteZone(primaryTier, zone);
            support.KeySettings.OnDeleteZone(primaryTier, zone);
            support.ThreeWaySelector.OnDeleteZone(primaryTier, zone);

            // [TK Portable #34, #41, #46] Implementing Chan UI : User Story: 10.29 Delete a significant zone
            // US 10.29
            if (primaryTier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ZONE].RecordCount == 2)
            {
                if (primaryTier.Is8200())
                {
                    // The label display is switched off only on 8200 tiers. The icon display below
                    // is switched off on every tier.
                    primaryTier.CurrentProvider.get_Field("DSDBM_CONV_ZONE_LABEL_DISPLAY_IN_IDLE").set_ValueLong(1, (int)pscvcs_displayZoneLabel_t.pscvcs_displayZoneLabel_t_off);
                }
                primaryTier.CurrentProvider.get_Field("DSDBM_CONV_ZONE_ICON_DISPLAY_IN_IDLE").set_ValueLong(1, (int)pscvcs_displayZoneLabel_t.pscvcs_displayZoneLabel_t_off);
            }

            // Selectors are updated only when the channel selector item exists in the current
            // provider.
            if (primaryTier.CurrentProvider.Items.Exists((int)dsdbm_items_main.DSDBM_CHANSELRY_PRI))
            {
                support.Selectors.OnDeleteZone(primaryTier, zone);
            }

            //adjust vaDataManager VA entries for the deleted zone
            support.VoiceAnnunciation.ClearVoiceAnnunciationFileNameIfRequired(primaryTier, uicmau_voiceAnnunciationIndicatorId_t.uicmau_voiceAnnunciationIndicatorId_t_zone, recordNumber);
            // Unused voice annunciation slots are cleared after this zone's entry, so the zone's
            // freed slot is included.
            support.VoiceAnnunciation.ClearAllUnusedSlots(primaryTier.CurrentProvider);

            return true;
        }

        /// <summary>
        /// Runs the group checks in order, refusing at the first failure. It then removes members,
        /// frees the group's tracker id and refreshes related data.
        /// </summary>
        private static bool ValidateDeleteScanGroup(int recordNumber, ITier primaryTier)
        {
            TierSupport support = primaryTier.Support();
            var item = primaryTier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUP];
            var zone = item.Fields["ZoneID"].get_ValueLong(recordNumber);
            // Dependent items refer to a group by zone id and UI group number, which are read from
            // the record here.
            var scangroup = item.Fields["DSDBM_GROUP_GROUP_NUMBER_UI"].get_ValueLong(recordNumber);

            // The scan group service, global presets and MPT conventional channels each get the
            // record number, zone and group number, and each can veto.
            if (!support.ScanGroups.ValidateDeleteGroup(primaryTier, recordNumber, zone, scangroup))
            {
                return false;
            }

            if (!support.GlobalPresets.CanDeleteGroup(primaryTier, recordNumber, zone, scangroup))
            {
                return false;
            }

            if (!support.MptConventionalChannels.OnDeleteScanGroup(primaryTier, recordNumber, zone, scangroup))
            {
                return false;
            }

            // A conventional or P25 address book entry that references this zone and group blocks
            // the delete.
            if (support.AddressBookEntry.IsChannelOrGroupUsedByConvOrP25AddressBookEntry(primaryTier.CurrentProvider, zone, scangroup))
            {
                primaryTier.Messenger.Notify(Properties.Resources.ThisGroupIsBeingUsedByAnAddressBookEntryYouMustRemoveAllReferencesToThisGroupBeforeItC);
                return false;
            }

            // Members are deleted and the tracker is updated before ScanType is read from the same
            // record below.
            support.ScanGroups.DeleteScanGroupMembers(primaryTier, recordNumber);
            support.ScanGroups.UpdateMasterScanGroupIdTracker(primaryTier, recordNumber);
            // Deleting an in-zone scan group triggers RemoveInZoneScangroups for the tier.
            if (primaryTier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUP].Fields["ScanType"].get_ValueLong(recordNumber) == (long)pscvcs_scanType_t.pscvcs_scanType_t_inZone)
            {
                support.ScanGroups.RemoveInZoneScangroups(primaryTier);
            }

            int intGroupsIndex;
            // Picks a neighbour record. Deleting record 4 of 4 gives 3, and deleting record 1 of 4
            // gives 2.
            if (recordNumber == primaryTier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUP].RecordCount)
            {
                intGroupsIndex = recordNumber - 1;
            }
            else
            {
                intGroupsIndex = recordNumber + 1;
            }

            // Active group members are updated for that neighbour only when the provider updates
            // the UI on field changes.
            if (primaryTier.CurrentProvider.UpdateUIOnFieldChange == true)
            {
                support.ScanGroups.UpdateActiveGroupMembers(primaryTier, intGroupsIndex, recordNumber);
            }

            // Clears the voice annunciation file for this scan group's text by record number.
            support.VoiceAnnunciation.ClearVoiceAnnunciationFileNameIfRequired(primaryTier, uicmau_voiceAnnunciationIndicatorId_t.uicmau_voiceAnnunciationIndicatorId_t_scanGroupText, recordNumber);
            return true;
        }

        /// <summary>
        /// Validate the deletion of Selcall System, and modify which Selcall System is selected (as the comms control).
        /// </summary>
        /// <param name="item"></param>
        /// <param name="recordNumber"></param>
        /// <param name="primaryTier"></param>
        /// <param name="delegateTier"></param>
        private static bool ValidateDeleteSelcallSystem(IDbItem item, int recordNumber, ITier primaryTier, ITier delegateTier)
        {
            // The delegate tier must accept first. Only then does the selcall system's own cleanup
            // run.
            if (!delegateTier.Validator.DeleteRecords(item, new int[] { recordNumber }))
            {
                return false;
            }

            var index = 0;
            var field = primaryTier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SELECTIVE_CALLS].Fields["SignalSystemId"];
            // Stores the deleted record's SignalSystemId so presets referencing it can be found.
            var deletedSelcallSystemId = field.get_ValueLong(recordNumber);

            // index ends up holding a neighbour's SignalSystemId, not a record number. With ids
            // 10, 20 and 30, deleting record 3 gives 20, and deleting record 2 gives 30.
            if (recordNumber == field.RecordCount)
            {
                index = field.get_ValueLong(recordNumber - 1);
            }
            else
            {
                index = field.get_ValueLong(recordNumber + 1);
            }

            // if network preset signalling system is deleted update networkpresetsignalling system id field to next on the list
            var support = primaryTier.Support();
            // Network presets are cleared first. Filtered preset calls then move from the deleted
            // system id to the neighbour's id.
            support.SelcallNetworkPresets.DeleteNetworkPresets(primaryTier);
            support.SelcallNetworkPresets.UpdateFilteredPresetCalls(primaryTier, index, deletedSelcallSystemId);
            return true;
        }
    }
}
