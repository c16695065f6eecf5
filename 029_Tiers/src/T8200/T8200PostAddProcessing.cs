using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Garteno.DataSchema;
using Garteno.DataSchema.Torso;

using TerminalSupportSoftwareResources.Properties;
using static Tiers.T8200.TierSupportHelpers;

using XpaCore;

using Types;

namespace Tiers.T8200
{
#pragma warning disable IDE1006

    /// <summary>
    /// Class with functions called after adding/inserting/pasting a record to a data grid.
    /// </summary>
    internal static class T8200PostAddProcessing
    {
        /// <summary>
        /// Carries state from a "Zones" add to the next "Channels9000" add, so the channel
        /// announcement can tell it was created as part of a new zone. It is cleared as soon as
        /// that channel is processed.
        /// </summary>
        private static bool _withZoneAdding;

        /// <summary>
        /// Checks the sanity of the record added at the tail.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="delegateTier">The delegate tier.</param>
        /// <param name="provider">The provider.</param>
        /// <param name="gridId">The data grid identifier.</param>
        /// <returns></returns>
        public static bool CheckAddedRecord(ITier tier, ITier delegateTier, IProvider provider, string gridId)
        {
            var tierSupport = tier.Support();
            var returnValue = true;
            // The UI update setting is read before any handler runs, so the finally block can
            // restore it even when a handler turns it off or returns early.
            var prevUi = provider.UpdateUIOnFieldChange;
            try
            {
                switch (gridId)
                {
                    case "Channels9000":
                        if (!UpdateAddedChannel(tier, provider))
                        {
                            return false;
                        }

                        // This runs only after the channel record has been given its zone,
                        // identifier and number, because the default announcement depends on those
                        // values.
                        tierSupport.VoiceAnnunciation.AssignDefaultChannelAnnunciationIfRequired(tier, _withZoneAdding);
                        // The flag is reset here so that later channel adds outside a zone add are
                        // not treated as part of a new zone.
                        _withZoneAdding = false;
                        break;

                    case "Zones":
                        // The flag is set before InitialiseZone, so the channel add that zone
                        // initialisation triggers sees it as true.
                        _withZoneAdding = true;

                        InitialiseZone(tier, provider);

                        tierSupport.VoiceAnnunciation.AssignDefaultAnnunciationIfRequired(
                            tier,
                            uicmau_voiceAnnunciationIndicatorId_t.uicmau_AI_SELECT);
                        break;

                    case "ScanGroups":
                        if (!tierSupport.ScanGroups.PostAddGroup(tier))
                        {
                            return false;
                        }

                        tierSupport.VoiceAnnunciation.AssignDefaultAnnunciationIfRequired(
                            tier,
                            uicmau_voiceAnnunciationIndicatorId_t.uicmau_AI_SCANGROUP_SELECT);
                        break;

                    case "GroupMembership":
                        tierSupport.ScanGroups.PostAddGroupMember(provider);
                        break;

                    case "Network":
                        tierSupport.Networks.PostAddNetwork(provider);
                        // The handler sets up the network record itself, so false tells the caller
                        // not to add a separate one.
                        return false; // don't add network record

                    case "TrunkChannelBlocks":
                        AddTrunkChannelBlock(tier, provider);
                        break;

                    case "GroupAddressTrunking":
                        returnValue = tierSupport.RadioUnitId.AddGroupAddress(tier, provider);
                        break;

                    case "AcquisitionAuthorisation":
                        returnValue = tierSupport.Acquisition.AddAcquisitionAuthorisation(provider);
                        break;

                    case "NDDPreferenceData":
                        returnValue = tierSupport.Acquisition.AddNddPreferenceData(provider);
                        break;

                    case "FleetStructureDefinition":
                        returnValue = tierSupport.FleetIdentity.OnPostAddFleetStructure(tier, provider);
                        break;

                    case "NormalHuntChannels":
                        returnValue = tierSupport.MptHuntingParams.OnPostAddNormalHuntChan(tier, provider);
                        break;

                    case "NonApplicableChannels":
                        returnValue = tierSupport.MptHuntingParams.OnPostAddNonApplicableChan(provider);
                        break;

                    case "SelcallNetworkPresetCalls":
                        InitialiseSelcallNetworkPresetCall(tier, provider, gridId);
                        break;

                    case "SelcallEmergencySequences":
                    case "SelcallANISequences":
                    // This grid identifier is spelled "Secall", and
                    // InitialiseSelcallNetworkPresetCall matches on that same spelling. Both must
                    // change together.
                    case "SecallAutoAckSequences":
                        InitialiseSelcallNetworkPresetCall(tier, provider, gridId);
                        break;

                    case "ChannelPresets":
                        InitialiseSelcallChannelPresetCall(provider);
                        break;

                    case "grdNetworkType":
                        returnValue = tierSupport.MptNetworks.OnPostAddMPTNetworkIdentity(tier);
                        break;

                    case "Selcall9000":
                        returnValue = InitialiseSelcallSystem(tier, delegateTier, gridId);
                        // A failed selcall system add still breaks out of the switch without
                        // setting labels, and the failure is passed up as the return value.
                        if (!returnValue)
                        {
                            // we don't want the return value of false to revert the record to its previous state.
                            break;
                        }

                        // Labels are applied only after the delegate's post-add processing
                        // succeeds, so they are never set on a system that was not added.
                        tierSupport.SelcallUtils.SetUseLabels(tier.CurrentProvider.Items[(int)iTableId.Selcall9000]);
                        break;

                    case "DTMFNetworkPresets":
                        returnValue = tierSupport.Dtmf.InitialisePresetSequence(tier, gridId);
                        break;

                    case "DTMFAniSequences":
                        returnValue = tierSupport.Dtmf.InitialisePresetSequence(tier, gridId);
                        break;

                    case "DTMFEmergencySequences":
                        returnValue = tierSupport.Dtmf.InitialisePresetSequence(tier, gridId);
                        break;

                    case "DTMFChannelPresets":
                        returnValue = tierSupport.Dtmf.InitialiseChannelPresetCall(tier);
                        break;

                    case "DTMF":
                        // added after a "New" operation
                        if (tier.CurrentProvider.Items[(int)iTableId.DTMF_FUNCTION_BITMAP_VALUE_OPTIONS].RecordCount == 1)
                        {
                            IDbItem item = tier.CurrentProvider.Items[(int)iTableId.DTMF_RESTART_BYTE_VALUE_OPTIONS];
                            if (item.RecordCount == 0)
                            {
                                int previousRecord = item.AddRecord();
                                item.Fields["DTMFNetworkPresetSeqSigSysID"].ValueLong(previousRecord, 0);
                                item.Fields["DTMFNetworkPresetSeqType"].ValueLong(previousRecord, 0);
                            }
                        }

                        // Each DTMF add grows the byte value options table. The false return stops
                        // the caller from also adding a grid record.
                        tier.CurrentProvider.Items[(int)iTableId.DTMF_BYTE_VALUE_OPTIONS].AddRecord();
                        returnValue = false; // don't add record
                        break;

                    case "ControlStatus9000":
                        returnValue = tierSupport.Statuses.CheckAddedControlStatus(tier);
                        break;

                    case "NonControlStatus":
                        returnValue = tierSupport.Statuses.AddStatusLabel(tier);
                        break;

                    case "GlobalPreset":
                        returnValue = tierSupport.GlobalPresets.OnPostAdd(tier);
                        if (!returnValue)
                        {
                            break;
                        }

                        // The network identifier is updated only when OnPostAdd succeeds. A
                        // failure skips the update and returns false.
                        returnValue = tierSupport.GlobalPresets.UpdateNetworkId(tier);
                        break;

                    case "NetworkPatchCalls":
                        returnValue = tierSupport.PatchCalls.AddPatchCall(tier);
                        break;

                    case "MptConvModePresets":
                        returnValue = tierSupport.MptConventionalChannels.OnPostAddConvModePreset(tier);
                        break;

                    case "MptPresetCalls":
                        tierSupport.MptPresetCalls.OnPostAddPresetCall(tier);
                        returnValue = true;
                        break;

                    case "grdMPTStatusMsg":
                        returnValue = tierSupport.MptStatusMsg.AddMPTStatusValue(tier);
                        break;

                    case "grdMPTPresetSDM":
                        tierSupport.DataParams.AddMPTPresetSDM(tier);
                        returnValue = true;
                        break;

                    case "grdAniDecode":
                        returnValue = tierSupport.AniDecode.OnPostAddProcessing(tier);
                        break;

                    case "grd5DigitLookup":
                        returnValue = tierSupport.FiveDigitLookup.OnPostAddProcessing(tier);
                        break;

                    case "DTMFPresets":
                        returnValue = true; // let the paste go ahead.
                        break;

                    case "MDC1200":
                        returnValue = tierSupport.Mdc1200.OnPostAddProcessing(tier);
                        break;

                    case "TDMAChannels":
                        returnValue = tierSupport.Tdma.AddTDMAChannel(tier);
                        break;

                    case "ANIIDs":
                        returnValue = tierSupport.MdcAniList.PostAddProcessingANIID(tier, provider);
                        break;

                    case "ANILists":
                        returnValue = tierSupport.MdcAniList.PostAddProcessingANIList(tier, provider);
                        break;

                    case "grdNATLists":
                        tierSupport.NetworkAddressTranslation.PostAddProcessingNATList(provider);
                        returnValue = true;
                        break;

                    case "grdNATEntries":
                        tierSupport.NetworkAddressTranslation.OnAddNATEntryRecord(provider);
                        returnValue = true;
                        break;
                    case "TalkgroupSets":
                        // The list and member cases return directly. A return inside try still
                        // runs the finally block, so the UI setting is restored.
                        return tierSupport.Talkgroups.PostAddProcessingList(provider);

                    case "TalkGroups":
                        return tierSupport.Talkgroups.PostAddProcessingMember(provider);

                    case "CallLists":
                        return tierSupport.CallLists.PostAddProcessingList(provider);

                    case "CallIDs":
                        return tierSupport.CallLists.PostAddProcessingMember(provider);

                    case "MessageLists":
                        return tierSupport.MessageLists.PostAddProcessingList(provider);

                    case "MessageIDs":
                        return tierSupport.MessageLists.PostAddProcessingMember(provider);

                    case "PhoneCallLists":
                        return tierSupport.PhoneCallLists.PostAddProcessingList(provider);

                    case "PhoneCallIDs":
                        return tierSupport.PhoneCallLists.PostAddProcessingMember(provider);

                    case "StatusLists":
                        return tierSupport.StatusLists.PostAddProcessingList(provider);

                    case "StatusIDs":
                        return tierSupport.StatusLists.PostAddProcessingMember(tier);

                    case "AutoDistanceSpeedThresholds":
                        // This handler gets tier.CurrentProvider rather than the provider
                        // parameter.
                        tierSupport.Gps.PostAddChildEntity(tier.CurrentProvider);
                        return true;

                    case "AddressBookEntries":
                        tierSupport.AddressBookEntry.OnPostAddEntry(provider, useVirtualMptNetworkId: true);
                        break;

                    default:
                        // Unknown grids return false. The caller takes this to mean the grid is
                        // not handled here.
                        returnValue = false; // This grid is not processed here
                        break;
                }
            }
            finally
            {
                // Restore the Provider UI updates.
                provider.UpdateUIOnFieldChange = prevUi;
            }

            return returnValue;
        }

        /// <summary>
        /// Checks the sanity of the record inserted.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="provider">The provider.</param>
        /// <param name="gridId">The data grid identifier.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <returns></returns>
        public static bool CheckInsertedRecord(ITier tier, IProvider provider, string gridId, int recordNumber)
        {
            bool returnValue = false;
            // The insert and paste paths save and restore the UI setting on tier.CurrentProvider.
            // The add path uses the provider parameter for this.
            var prevUi = tier.CurrentProvider.UpdateUIOnFieldChange;
            try
            {
                returnValue = true; // default to returning true

                switch (gridId)
                {
                    case "Channels9000":
                        if (!UpdateAddedChannel(tier, provider, recordNumber))
                        {
                            return false;
                        }

                        break;

                    case "TrunkChannelBlocks":
                        InsertTrunkChannelBlock(tier, provider, recordNumber);
                        break;

                    case "GroupAddressTrunking":
                        // Inserted group addresses are accepted with no post-processing.
                        break;

                    case "AcquisitionAuthorisation":
                        return tier.Support().Acquisition.AddAcquisitionAuthorisation(provider);

                    case "NDDPreferenceData":
                        return tier.Support().Acquisition.AddNddPreferenceData(provider);

                    case "ChannelPresets":
                        InitialiseSelcallChannelPresetCall(provider, recordNumber);
                        break;

                    case "TDMAChannels":
                        return tier.Support().Tdma.InsertTDMAChannel(tier, recordNumber);

                    case "Zones":
                        // An inserted zone only needs the zone identifier ordering checked.
                        // Channel and scan setup happen only on a tail add.
                        tier.Support().ZoneIdInvariant.CheckSortOrderAndSequence(provider.Items[(int)iTableId.Zone]);
                        break;

                    default:
                        return false; // This grid is not processed here
                }
            }
            finally
            {
                // Restore the Tier UI updates.
                tier.CurrentProvider.UpdateUIOnFieldChange = prevUi;
            }

            return returnValue;
        }

        /// <summary>
        /// Checks the sanity of the record pasted
        /// </summary>
        /// <param name="tier">tier</param>
        /// <param name="provider">The provider.</param>
        /// <param name="gridId">The grid id</param>
        /// <returns></returns>
        public static bool CheckPastedRecord(ITier tier, IProvider provider, string gridId)
        {
            bool returnValue = false;
            bool prevUi = tier.CurrentProvider.UpdateUIOnFieldChange;
            try
            {
                returnValue = true; // default to returning true

                // Only these two grids accept a paste. Every other grid returns false, and these
                // two get no extra processing.
                if (gridId != "StatusIDs" && gridId != "grdMPTStatusMsg")
                {
                    return false; // This grid is not processed here
                }
            }
            finally
            {
                // Restore the Tier UI updates.
                tier.CurrentProvider.UpdateUIOnFieldChange = prevUi;
            }

            return returnValue;
        }

        /// <summary>
        /// Initialises the newly added zone: assigns it a channel, a channel information block record,
        /// in-zone scan group membership and selectors.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="provider">Table provider</param>
        private static void InitialiseZone(ITier tier, IProvider provider)
        {
            int[] trunkedProfileIds = null;
            IDbItem zoneGridDataItem = provider.Items[(int)iTableId.Zone];
            IDbItem channelGridDataItem = provider.Items[(int)iTableId.Channels];
            IDbItem channelIdTracker = provider.Items[(int)iTableId.ChannelIDTracker];
            IDbItem inzoneScanGroupItem = provider.Items[(int)iTableId.InzoneScanGroupTable];

            // The new zone record is already appended, so RecordCount is its index. Records are
            // 1-based; for example, with three zones the new one is record 3.
            int insertZoneRecord = zoneGridDataItem.RecordCount; // The K2 add is done before a call to this function.
            var insertZoneId = zoneGridDataItem.Fields["DSDBM_ZONE_ID"].ValueLong(insertZoneRecord);
            
            // Zone identifiers and sort order are checked before any channel is tied to the new
            // zone, because the channel keeps insertZoneId.
            tier.Support().ZoneIdInvariant.CheckSortOrderAndSequence(provider.Items[(int)iTableId.Zone]);

            // Will now overwrite the symphony autogenerated channel id with a previously used one if  it is not the base zone
            int insertChannelIdTrackerRecord = Convert.ToInt32(channelIdTracker.Fields["ChannelIDTracker"].UnusedIds[0]);
            int currentZone = provider.get_Field("DSDBM_CURRENT_ZONE_NR").ValueLong(1);

            // The stored current zone is clamped to an existing earlier zone, with 0 raised to 1.
            // For example, a value of 5 when the new zone is record 3 becomes 2.
            if (currentZone > insertZoneRecord)
            {
                currentZone = insertZoneRecord - 1;
            }

            if (currentZone == 0)
            {
                currentZone = 1;
            }

            provider.get_Field("DSDBM_CURRENT_ZONE_NR").ValueLong(1, currentZone);

            // Make a dummy message to fool Workbench to refresh the grid to prevent
            // to updating wrong record or field handling
            tier.Messenger.AddRecord("ChannelId_t9k", "Channels9000");

            // The grid refresh message has just appended a channel, so RecordCount points at that
            // temporary channel.
            int insertChannelRecord = channelGridDataItem.RecordCount; // The K2 add is done before a call to this function.
            channelGridDataItem.Fields["ZoneID"].ValueLong(insertChannelRecord, insertZoneId);

            // copy record back to channel table then deletes symphony autogenerated new id
            int insertChannelIdTrackerRecordCb4 = channelIdTracker.AddRecord();
            // The temporary channel is copied into the tracker table before it may be deleted, so
            // the new zone keeps a channel record whatever happens to the grid row.
            channelGridDataItem.CopyRecordToItem(insertChannelRecord, channelIdTracker, insertChannelIdTrackerRecordCb4);
            // The first zone keeps its channel in the channel grid. Later zones move the temporary
            // channel to the current zone and delete it there.
            if (insertZoneRecord != 1)
            {
                // Temporarily set the channel to the current zone so if the last member assicated with the
                // temporary channel gets deleted, we can delete the previously added temporary channel because it is <null>
                DeleteGroupMemberAssociatedWithTempChannel(provider, currentZone, insertChannelRecord);

                channelGridDataItem.Fields["ZoneID"].ValueLong(insertChannelRecord, currentZone);

                // Messages are suppressed only when no debugger is attached.
                // DisableMessageSuppression is called either way.
                if (!Debugger.IsAttached)
                {
                    tier.Messenger.EnableMessageSuppression();
                }

                if (tier.Messenger.DeleteRecord("ChannelId_t9k", "Channels9000", insertChannelRecord))
                {
                    // If deleted channel is not the highest number (K2 delete array shuffle happened)
                    if (channelIdTracker.RecordCount != insertChannelIdTrackerRecordCb4)
                    {
                        channelIdTracker.DeleteRecord(channelIdTracker.RecordCount);
                    }
                }
                tier.Messenger.DisableMessageSuppression();
            }

            // Sorting can move records, which is why the tracker identifier is written back at
            // index insertChannelIdTrackerRecordCb4 only after the sort.
            channelIdTracker.SortValuesByField("ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER");

            channelIdTracker.Fields["ChannelIDTracker"].ValueLong(insertChannelIdTrackerRecordCb4, insertChannelIdTrackerRecord);

            currentZone = provider.Items[(int)iTableId.SystemProps].Fields["DSDBM_CURRENT_ZONE_NR"].ValueLong(1);
            // The clamped record number is turned into a zone identifier here, because the scan
            // group search below matches on ZoneID.
            currentZone = zoneGridDataItem.Fields["DSDBM_ZONE_ID"].ValueLong(currentZone);

            // Add CIB Record.
            int aNewChannelNo = GetChannelOrGroupNumber(tier);
            tier.Support().CibTable.AddCibRecord(tier, insertZoneId, insertChannelIdTrackerRecord, aNewChannelNo,
                insertZoneRecord == 1);

            // Set default Channel Number.
            channelIdTracker.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(insertChannelIdTrackerRecordCb4, aNewChannelNo);
            IDbField labelField = channelIdTracker.Fields["ChannelLabel"];
            labelField.ValueString(insertChannelIdTrackerRecordCb4, tier.Support().ZoneChannels.GetNewChannelLabel(
                provider, labelField, insertChannelIdTrackerRecordCb4, aNewChannelNo, newZone: true));

            var scanZoneId = provider.Items[(int)iTableId.ScanGroup].FindMatch(
                new[] { "ScanType", "ZoneID" },
                new object[] { pscvcs_scanType_t.pscvcs_SCAN_INZONE, currentZone },
                MatchType.Exact);

            // FindMatch returns 0 or less when the current zone has no in-zone scan group. In that
            // case no scan membership is set up for the new zone.
            if (scanZoneId > 0)
            {
                int channelNetIdUi = channelIdTracker.Fields["ChannelNetworkIDUI"].ValueLong(insertChannelIdTrackerRecordCb4);
                int networkIndex = provider.Items[(int)iTableId.Network].Fields["DSDBM_NETWORK_ID"].FindLong(channelNetIdUi);

                bool scanStatusWasSet = true;

                if (tier.Support().Networks.IsProfileTrunked(provider, networkIndex))
                {
                    // On a trunked profile, the channel is moved to the first network whose
                    // modulation type is in the range 0 to 2. If there is none, it is not made a
                    // scan member.
                    if (provider.Items[(int)iTableId.NetworkType].Fields["DSDBM_NETWORK_MODULATION_TYPE"]
                        .FindMatchesRangeLong(0, 2, ref trunkedProfileIds))
                    {
                        channelIdTracker.Fields["ChannelNetworkIDUI"].ValueLong(insertChannelIdTrackerRecordCb4, provider.Items[(int)iTableId.Network].Fields["DSDBM_NETWORK_ID"].ValueLong(trunkedProfileIds[0]));

                        channelIdTracker.Fields["DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER"].ValueLong(
                            insertChannelIdTrackerRecordCb4, 1);
                    }
                    else
                    {
                        scanStatusWasSet = false; // Mark so the Tx Selector can be removed later below
                    }
                }
                else
                {
                    channelIdTracker.Fields["DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER"].ValueLong(
                            insertChannelIdTrackerRecordCb4, 1);
                }

                // Remove the inzone_tx_channel_selector control
                if (inzoneScanGroupItem.RecordCount != 0 && !scanStatusWasSet)
                {
                    inzoneScanGroupItem.DeleteRecord(inzoneScanGroupItem.RecordCount);
                }

                var addedTrunkedProfileIds = tier.Support().Networks.GetTrunkedProfileIds(tier.CurrentProvider).ToArray();
                tier.Support().ScanGroups.AddInZoneScangroupAndMembers(tier, insertZoneId, scanZoneId, addedTrunkedProfileIds);
            }

            // Selectors are built only when the selector table exists in this provider.
            if (provider.Items.Exists((int)iTableId.Selector9000))
            {
                tier.Support().Selectors.ConstructSelectorForZone(tier.CurrentProvider, insertZoneRecord);
            }

            tier.Support().ThreeWaySelector.OnAddZone(tier);

            // after zone added, reset Startup zone and Channel if it is the first zone
            if (zoneGridDataItem.RecordCount == 1)
            {
                tier.Support().Startup.ResetStartupZoneAndChannel(tier.CurrentProvider);
            }
        }

        /// <summary>
        /// Update the added Channel to reference a default Network record and a derives unique ChannelUI.
        /// This involves locating an value in the ChannelIDTracker, and transferring it between the UnusedIds
        /// and usedIds collections.
        /// </summary>
        /// <param name="tier">The tier data.</param>
        /// <param name="provider">The prospective contents of the database.</param>
        /// <param name="insertChannelRecord">position to insert channel (or -1 for add) (Optional)</param>
        /// <returns>true, if successful; false on error</returns>
        private static bool UpdateAddedChannel(ITier tier, IProvider provider, int insertChannelRecord = -1)
        {
            int channelDestinationRecord = 0;

            {
                // Turn form updates off
                bool prevUi = tier.CurrentProvider.UpdateUIOnFieldChange;
                tier.CurrentProvider.UpdateUIOnFieldChange = false;

                // If this function is being called from within a function which sorts the records into a different order, the
                // positional offsets used need to make allowances for any un-sorted new or deleted records.
                // Find a unique value for the ChannelUI field and copy it into the new channel record. The unique value MUST
                // come from the ChannelIDTracker item, not the Channel item.

                // The Channel record before the array shuffle
                IDbItem channelItem = provider.Items[(int)iTableId.Channels];
                IDbField channelIdFieldInTrackItem = provider.Items[(int)iTableId.ChannelIDTracker].Fields["ChannelIDTracker"];
                IDbField channelIdFieldInChannelItem = channelItem.Fields["ChannelIDTracker"];

                // Even using Remove when found the number of UnusedIds is greater than 1
                int aNewUnusedId = channelIdFieldInTrackItem.UnusedIds[0];

                // Remove the unused number from the tracker table.
                channelIdFieldInTrackItem.UnusedIds.Remove(0);

                // Remove the unused number from the table.
                int unusedIdIndex = channelIdFieldInChannelItem.UnusedIds.Find(aNewUnusedId, Types.Vector.SearchDirection.Forward);
                // The identifier may already be missing from the channel table's unused list, and
                // Find returns -1 in that case. Both tables' used lists then get it, which keeps
                // them in step.
                if (unusedIdIndex != -1)
                {
                    channelIdFieldInChannelItem.UnusedIds.Remove(unusedIdIndex);
                }

                // Transfer the unique value from the unused collection to the applicable used collection.
                channelIdFieldInTrackItem.UsedIds.Add(aNewUnusedId);
                channelIdFieldInChannelItem.UsedIds.Add(aNewUnusedId);

                // The default of -1 means a tail add to the last record. Any other value is the
                // record to insert at.
                if (insertChannelRecord == -1)
                {
                    channelDestinationRecord = channelItem.RecordCount;
                }
                else
                {
                    channelDestinationRecord = insertChannelRecord;
                }

                // In all cases, the zone to which the channel is belong to will be the current zone.
                int currentZoneId = provider.get_Field("DSDBM_ZONE_ID")
                    .ValueLong(provider.get_Field("1107.DSDBM_CURRENT_ZONE_NR").ValueLong(1));

                provider.get_Field("5.ZoneID").ValueLong(channelDestinationRecord, currentZoneId);

                // add extra updates if this add is happening in a the middle of a grid
                if (insertChannelRecord == -1)
                {
                    // New channels all have a default network, and unique <invalid> transmit and receive frequencies
                    provider.get_Field("5.ChannelNetworkIdUI").ValueLong(channelDestinationRecord, provider.get_Field("21.DSDBM_NETWORK_ID").ValueLong(1));

                    // Default Tx Frequency and Rx Frequency (Hopefully unused) for the chosen profile. Rf band is known to always support this frequency.
                    provider.get_Field("5.ChannelTxFreqUI").ValueString(channelDestinationRecord, CommonGlobals.LocalizeString("000.000000"));

                    // Default Rx Frequency (Hopefully unused) for the chosen profile. Rf band is known to always support this frequency.
                    provider.get_Field("5.ChannelRxFreqUI").ValueString(channelDestinationRecord, CommonGlobals.LocalizeString("000.000000"));
                }
                
                // Add free form data to new channel
                tier.Support().ChannelUtils.AddDefaultFreeFormPresets(tier, 
                    channelDestinationRecord, (int)iTableId.Channels);

                // ensure that the consecutive ChannelID's are stored in another table.
                // Link using the special _id item.
                provider.get_Field("5.ChannelIDTracker").ValueLong(channelDestinationRecord, aNewUnusedId);

                // Default the new channel number to an unused number
                channelIdFieldInTrackItem = channelItem.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"];
                // The -1 return is checked only after the identifier has moved from unused to
                // used, so an early return leaves it marked as used.
                int newChannelNo = GetNextChannelOrGroupNumber(tier);

                if (newChannelNo == -1)
                {
                    // An error has probably occurred - probably existing data has a bad profile id
                    return false;
                }

                channelIdFieldInTrackItem.ValueLong(channelDestinationRecord, newChannelNo);
                IDbField labelField = channelItem.Fields["ChannelLabel"];
                labelField.ValueString(channelDestinationRecord, tier.Support().ZoneChannels.GetNewChannelLabel(
                    provider, labelField, channelDestinationRecord, newChannelNo, newZone: false));

                // Update the Device - Device Map table (first channel only).

                // The Device - Device Map table is linked automatically because
                //  the Device Map table has links from the Device Type - Device table
                if (channelItem.RecordCount == 1)
                {
                    foreach (DSDBM_DIGITAL_IO_ENTRIESRow deviceEntry in provider.Torso()
                        .DSDBM_DIGITAL_IO_ENTRIES)
                    {
                        deviceEntry.DSDBM_HOME_ZONE_ID = currentZoneId;
                        deviceEntry.DSDBM_PRESET_ZONE_ID = currentZoneId;
                        deviceEntry.DSDBM_HOME_CHANNEL_NR = newChannelNo;
                        deviceEntry.DSDBM_PRESET_CHANNEL_NR = newChannelNo;
                        deviceEntry.DSDBM_PRESET_CHANNEL_ID = aNewUnusedId;
                        deviceEntry.DSDBM_HOME_CHANNEL_ID = aNewUnusedId;
                    }
                }

                tier.Support().CibTable.AddCibRecord(
                    tier,
                    currentZoneId,
                    aNewUnusedId,
                    newChannelNo,
                    false);

                // Default the Talkgroup.
                // The channel must already have a default talkgroup set.
                // So only need to set the Talkgroup when there are channel specific talkgroup sets in the first zone.
                if (insertChannelRecord == -1)
                {
                    // The first talkgroup and the Brazil power default are applied only on tail
                    // adds.
                    tier.Support().Talkgroups.AssignFirstTalkgroup(tier.CurrentProvider, 1, channelDestinationRecord);

                    // Default Tx Power to 50W for conventional channels for Brazil compliance
                    if (tier.Support().Compliance.IsBrazilComplianceRequiredForConventionalOrP25Channel(tier.CurrentProvider, channelDestinationRecord))
                    {
                        channelItem["TxPower"].ValueLong(channelDestinationRecord, (int)cpcmch_powerLevel_t.CPCMCH_POWER_MEDIUM); // 50 W, the highest level Brazil allows
                    }
                }

                // Add entry to channel scan group if required.
                tier.Support().ChannelUtils.PostProcessNewChannelForInZoneScan(tier, channelDestinationRecord);

                // Restore the Tier UI updates.
                tier.CurrentProvider.UpdateUIOnFieldChange = prevUi;
            }

            return true;
        }

        /// <summary>Adds a trunk rx/tx channel block.</summary>
        /// <param name="tier">The tier data.</param>
        /// <param name="provider">The provider.</param>
        private static void AddTrunkChannelBlock(ITier tier, IProvider provider)
        {
            int startChannel = 0;
            int prevStartChannel = 0;
            int prevStopChannel = 0;

            { // Turn form updates off
                var prevUi = tier.CurrentProvider.UpdateUIOnFieldChange;
                tier.CurrentProvider.UpdateUIOnFieldChange = false;

                IDbItem rxTxChannelGridItem = provider.Items[(int)iTableId.MptTrunkingIdentityTable];

                // Ensure the correct channel spacing value
                int insertRxTxChannelBlockRecord = rxTxChannelGridItem.RecordCount;
                rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_RX_CHAN_SPACE_UI"].ValueString(insertRxTxChannelBlockRecord, CommonGlobals.ConvertHzTokHz(rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_RX_CHAN_SPACE_UI"].ValueString(insertRxTxChannelBlockRecord)));
                rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_TX_CHAN_SPACE_UI"].ValueString(insertRxTxChannelBlockRecord, CommonGlobals.ConvertHzTokHz(rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_TX_CHAN_SPACE_UI"].ValueString(insertRxTxChannelBlockRecord)));

                // Default channels
                if (insertRxTxChannelBlockRecord > 1)
                {
                    startChannel = rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].ValueLong(insertRxTxChannelBlockRecord - 1) + 1;
                }
                else
                {
                    startChannel = 1;
                }

                // Calculate default stop channel, (it must not exceed the max of the start channel field)
                var maxStartChannel = Convert.ToInt32(rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].Max);
                // If the next start would go past the field maximum, the new block takes the
                // maximum instead. The loop then moves earlier blocks down by one to make room.
                if (startChannel > maxStartChannel)
                {
                    startChannel = maxStartChannel;

                    // The loop walks back while blocks are single-channel (start equals stop),
                    // moving each down by one. It stops at the first wider block after shrinking
                    // its stop by one. The start of 0 and stop of 0 set before the loop make the
                    // first test pass.
                    for (int i = insertRxTxChannelBlockRecord - 1; i > 0 && prevStartChannel == prevStopChannel; i--)
                    {
                        prevStartChannel = rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].ValueLong(i);
                        prevStopChannel = rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].ValueLong(i);

                        if (prevStartChannel == prevStopChannel)
                        {
                            rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].ValueLong(i, prevStartChannel - 1);
                        }
                        rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].ValueLong(i, prevStopChannel - 1);
                    }
                }
                rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].ValueLong(insertRxTxChannelBlockRecord, startChannel);
                // The new block covers a single channel: start equals stop.
                rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].ValueLong(insertRxTxChannelBlockRecord, startChannel);

                // Default protocol - get from current network, mark as UI field to update grid
                int recNumNw = provider.Items[(int)iTableId.SystemProps].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].ValueLong(1);
                recNumNw = provider.Items[(int)iTableId.MptNetworkType].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(recNumNw);
                rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_NETWORK_ID"].ValueLong(insertRxTxChannelBlockRecord, recNumNw);

                // restore the item as modified so the channels get rearranged
                tier.CurrentProvider.UpdateUIOnFieldChange = prevUi;
                tier.Messenger.RefreshGridByUIID("DSDBM_MPT_TRK_START_CHANNEL_UI");
            }
        }

        /// <summary>insert a block of mpt channels</summary>
        /// <param name="tier">The tier.</param>
        /// <param name="provider">The provider.</param>
        /// <param name="recordNumber">The record number.</param>
        private static void InsertTrunkChannelBlock(ITier tier, IProvider provider, int recordNumber)
        {
            int currentRecord = recordNumber;
            int startChannel = 0;
            bool fwdWdthSort = false;

            {
                // Turn form updates off
                bool prevUi = provider.UpdateUIOnFieldChange;
                provider.UpdateUIOnFieldChange = false;

                IDbItem rxTxChannelGridItem = provider.Items[(int)iTableId.MptTrunkingIdentityTable];
                IDbField startChannelField = rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"];
                IDbField stopChannelField = rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"];

                // find the next highest channel number starting with the previous <startChannel-stopChannel> block in the grid
                if (currentRecord > 1)
                {
                    startChannel = stopChannelField.ValueLong(currentRecord - 1) + 1;
                }
                else
                {
                    startChannel = 1;
                }

                // Find the number for the case when the previous block's that was added causes a "right of place" move
                if (stopChannelField.Max - startChannel == rxTxChannelGridItem.RecordCount - currentRecord - 1)
                {
                    fwdWdthSort = false;
                    startChannel--;
                }
                else
                {
                    fwdWdthSort = true;
                }

                // Ensure the correct channel spacing value
                var rxChannelSpacing = rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_RX_CHAN_SPACE_UI"].ValueString(currentRecord);
                // A spacing over 1000 is taken to be in Hz and converted to kHz. Smaller values
                // are left as they are.
                if (Convert.ToDouble(rxChannelSpacing) > 1000)
                {
                    rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_RX_CHAN_SPACE_UI"].ValueString(currentRecord, CommonGlobals.ConvertHzTokHz(rxChannelSpacing));
                }

                var txChannelSpacing = rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_TX_CHAN_SPACE_UI"].ValueString(currentRecord);
                if (Convert.ToDouble(txChannelSpacing) > 1000)
                {
                    rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_TX_CHAN_SPACE_UI"].ValueString(currentRecord, CommonGlobals.ConvertHzTokHz(txChannelSpacing));
                }

                startChannelField.ValueLong(currentRecord, startChannel);
                stopChannelField.ValueLong(currentRecord, startChannel);

                // Case    where the earlier block invoked a "right of place" sort, we need to move the entry to the left down to its correct place
                if (fwdWdthSort)
                {
                    // Each later block is moved up to start right after its predecessor. The loop
                    // stops at the first block that already does; a stop channel below the new
                    // start is raised to match.
                    while (currentRecord < rxTxChannelGridItem.RecordCount)
                    {
                        ++currentRecord;
                        startChannel = stopChannelField.ValueLong(currentRecord - 1) + 1;

                        // if (no sort needed)
                        if (startChannel == startChannelField.ValueLong(currentRecord))
                        {
                            break; // done
                        }

                        // else now adjust them to remove the gap and scootch the next to the right over to the left.
                        startChannelField.ValueLong(currentRecord, startChannel);

                        if (startChannel > stopChannelField.ValueLong(currentRecord))
                        {
                            stopChannelField.ValueLong(currentRecord, startChannel);
                        }
                    }
                }
                else
                {
                    // Else    a "left of sort" has happened, so find the block that was replaced with a newer one of the same number
                    // and bump forward
                    while (currentRecord > 1)
                    {
                        --currentRecord;
                        startChannel = startChannelField.ValueLong(currentRecord + 1) - 1;

                        // if (no sort needed)
                        if (startChannel == stopChannelField.ValueLong(currentRecord))
                        {
                            break; // done
                        }

                        // otherwise adjust them to remove the gap and scootch the next to the right over to the left.
                        stopChannelField.ValueLong(currentRecord, startChannel);

                        if (startChannel < startChannelField.ValueLong(currentRecord))
                        {
                            startChannelField.ValueLong(currentRecord, startChannel);
                        }
                    }
                }

                // Default protocol - get from current network, mark as UI field to update grid
                int nts = provider.Items[(int)iTableId.SystemProps].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].ValueLong(1);
                nts = provider.Items[(int)iTableId.MptNetworkType].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(nts);
                // The network is written to recordNumber, the inserted block. currentRecord has
                // been moved by the loops above.
                rxTxChannelGridItem.Fields["DSDBM_MPT_TRK_NETWORK_ID"].ValueLong(recordNumber, nts);

                provider.UpdateUIOnFieldChange = prevUi;
                tier.Messenger.RefreshGridByUIID("DSDBM_MPT_TRK_START_CHANNEL_UI");
            }
        }

        /// <summary>
        /// Initialises a selcall preset sequence record added to the given grid.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="provider">The provider.</param>
        /// <param name="gridId">The data grid identifier.</param>
        private static void InitialiseSelcallNetworkPresetCall(ITier tier, IProvider provider, string gridId)
        {
            int item = 0;
            string uiid = string.Empty;

            // First thing is to get the SigSysId of the currently selected Signalling System for  this CDT
            // Get the record index and associated signalling system id of the currently selected Signalling System
            int curSelSignallingSystemRecord = provider.get_Field("CURRENTSELCALLNUMBER").ValueLong(1);
            curSelSignallingSystemRecord =
                provider.Items[(int)iTableId.Selcall9000].Fields["SignalSystemId"].ValueLong(curSelSignallingSystemRecord);

            // Map the grid to its associated data item index and its associated unique id field.
            switch (gridId)
            {
                case "SelcallNetworkPresetCalls":
                    item = (int)iTableId.SelcallNetworkPresetCalls;
                    uiid = "DSDBM_SELCALL_NETWORK_PRESET_CALL_ID";
                    break;

                case "SelcallANISequences":
                    item = (int)iTableId.SelcallANISequences;
                    uiid = "DSDBM_SELCALL_ANI_ID";
                    break;

                case "SecallAutoAckSequences":
                    item = (int)iTableId.SelcallAutoAckSequences;
                    uiid = "DSDBM_SELCALL_AUTOACK_ID";
                    break;

                case "SelcallEmergencySequences":
                    item = (int)iTableId.SelcallEmergencySequences;
                    uiid = "DSDBM_SELCALL_EMERGENCY_ID";
                    break;
            }

            // Assign the foreign key to the selECTed signalling system.

            IDbItem pcaItem = provider.Items[item];
            // The record was added at the tail before this runs, so RecordCount is its index.
            int pcaRecordNumber = pcaItem.RecordCount;
            pcaItem.Fields["DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID"].ValueLong(pcaRecordNumber, curSelSignallingSystemRecord);

            // Assign the first unused decode sig value to the PCA record.
            pcaItem.Fields[uiid].ValueLong(pcaRecordNumber, provider.get_Field(uiid).GetNextAvailableId());

            switch (item)
            {
                case (int)iTableId.SelcallANISequences:
                case (int)iTableId.SelcallAutoAckSequences:
                case (int)iTableId.SelcallEmergencySequences:
                    {
                        // Ask the user whether this sequence should be used by default
                        // for all channels on networks using this signalling system.
                        if (tier.Support().SelcallUtils.SigSysHasChannels(tier, curSelSignallingSystemRecord, (int)cpcvnw_networkType_t.CPCVNW_SELCALL_NETWORK) &&
                            pcaItem.RecordCount == 1)
                        {
                            string prompt =
                                Resources.DoYouWishToUseThisSequenceByDefaultForAllChannelsOnNetworksUsingThisSignallingSystem;

                            if (tier.Messenger.Notify(prompt, NotifyStyle.NOTIFYSTYLE_YESNO) ==
                                NotifyResult.NOTIFYRESULT_YES)
                            {
                                pcaItem.Fields["DSDBM_PCA_UPDATE_CHANNELS_FLAG"].ValueLong(1, 1);
                            }
                            else
                            {
                                pcaItem.Fields["DSDBM_PCA_UPDATE_CHANNELS_FLAG"].ValueLong(1, 0);
                            }
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Initialises the selcall channel preset call.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="record">The record to initialise (or -1 for the last record).</param>
        private static void InitialiseSelcallChannelPresetCall(IProvider provider, int record = -1)
        {
            int presetCallRequestRecordNumber = 0;

            IDbItem channelsItem = provider.Items[(int)iTableId.Channels];
            DSDBM_CURRENT_CHANNEL_PRESETS channelPresetsTorsoItem = provider.Torso().DSDBM_CURRENT_CHANNEL_PRESETS;

            if (record == -1)
            {
                // A value of -1 means a tail add, so the last preset record is used. Otherwise the
                // given record is used.
                presetCallRequestRecordNumber = channelPresetsTorsoItem.Count();
            }
            else
            {
                presetCallRequestRecordNumber = record;
            }

            // CurrentChannelNr is treated as a record index into the channel table. The preset
            // copies that channel's zone and channel number.
            int ucKPresetIndex = provider.get_Field("CurrentChannelNr").ValueLong(1);
            channelPresetsTorsoItem[presetCallRequestRecordNumber].DSDBM_PRESET_CALL_ZONE_REF
                = channelsItem.Fields["ZoneID"].ValueLong(ucKPresetIndex);

            channelPresetsTorsoItem[presetCallRequestRecordNumber].DSDBM_PRESET_CALL_CHANNEL_REF
                = channelsItem.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(ucKPresetIndex);
        }

        /// <summary>
        /// Initialises the selcall system.
        /// Add a Selcall system and force it to use labels by default.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="delegateTier">The delegate tier (normally the tier).</param>
        /// <param name="gridId">The grid identifier.</param>
        /// <returns>True on success, false otherwise</returns>
        private static bool InitialiseSelcallSystem(ITier tier, ITier delegateTier, string gridId)
        {
            var provider = tier.CurrentProvider;
            if (delegateTier.ProviderOwner.PostAddProcessing(provider, gridId))
            {
                // Preset call groups are emptied only after the delegate's post-add processing
                // succeeds; the shown system's sequences are stored under it first.
                tier.Support().SelcallNetworkPresets.UpdateFilteredPresetCalls(tier, -1);
                provider.Items[(int)iTableId.PcaGroups].EmptyItem();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the value for the next free channel, choosing the next number in the available order.
        /// </summary>
        /// <remarks>
        /// If the radio is in Labelled Mode, then the valid unused channel numbers are contained 
        /// in the DSDBM.DSDBM_CIB_CHANNEL_NUMBER_COMBO_ITEMS table, otherwise they are 
        /// stored in the Channel and Group Number UI Field.
        /// </remarks>
        /// <param name="tier">The tier data.</param>
        /// <returns>The lowest unique number strictly greater than zero.</returns>
        internal static int GetNextChannelOrGroupNumber(ITier tier)
        {
            var comboItems = new ComboItems();
            var comboItemsRetrieved = T8200ComboItems.GetComboItemsByUIID(tier, tier.CurrentProvider, "DSDBM_CHANNEL_CHANNEL_NUMBER", (int)PmmComboType.ComboType_Unused, comboItems);
            if (comboItemsRetrieved && comboItems.Count() > 1)
            {
                // Entry 0 is the current selection, so entry 1 is the first unused number. A 0
                // there is skipped for entry 2 when it exists. If fewer than two entries come
                // back, -1 is returned.
                var newChannelNo = Convert.ToInt32(comboItems[1].Key); // comboItems[0] is always the currently selected channel
                if (newChannelNo == 0 && comboItems.Count > 2)
                {
                    return Convert.ToInt32(comboItems[2].Key);
                }

                return newChannelNo;
            }

            return -1;
        }

        /// <summary>
        /// Gets the value for a new channel
        /// </summary>
        /// <remarks>
        /// If the radio is in Labelled Mode, then the valid unused channel numbers are contained 
        /// in the DSDBM.DSDBM_CIB_CHANNEL_NUMBER_COMBO_ITEMS table.
        /// </remarks>
        /// <param name="tier">Tier data</param>
        /// <returns>The lowest unique number strictly greater than zero.</returns>
        internal static int GetChannelOrGroupNumber(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;

            // Channel numbers are allocated only when across-zone dialling is present and on.
            // Otherwise every new channel gets the CIB field default.
            if (provider.Items[(int)iTableId.SystemConfig].Fields.Exists("DSDBM_ACROSS_ZONE_CHANNEL_DIALLING")
                && provider.Items[(int)iTableId.SystemConfig].Fields["DSDBM_ACROSS_ZONE_CHANNEL_DIALLING"].ValueLong(1) == 1)
            {
                return GetNextChannelOrGroupNumber(tier);
            }

            // Classic Channel Mode default is the original behaviour: 
            // New channels all have a value of zero for the channel/group numbers, and
            // this means that a channel has not yet been selected in DCP mode.
            return provider.Items[(int)iTableId.Cib].Fields["DSDBM_CIB_CHANNEL_NUMBER"].DefaultValueLong;
        }

        /// <summary>
        /// Deletes the group member associated with temporary channel.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="currentZoneId">The current zone identifier.</param>
        /// <param name="tempChannel">The channel that holds the new chanel temporarily in DG Mode.</param>
        private static void DeleteGroupMemberAssociatedWithTempChannel(IProvider provider, int currentZoneId, int tempChannel)
        {
            IDbItem channelDataItem = provider.Items[(int)iTableId.Channels];
            IDbItem scanGroupItem = provider.Items[(int)iTableId.InzoneScanGroupTable];
            IDbItem selectorItem = provider.Items[(int)iTableId.SelectorMembers];

            // Without the scan member field, no scan groups or selector members are touched.
            if (!channelDataItem.Fields.Exists("DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER"))
            {
                return;
            }

            // The temporary channel is taken out of in-zone scan before the matching group and
            // selector members are deleted.
            channelDataItem.Fields["DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER"].ValueLong(tempChannel, 0);
            int tempChannelNo = channelDataItem.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(tempChannel);

            foreach (IDbItem dataItem in new[] { scanGroupItem, selectorItem })
            {
                // need reverse enumeration to avoid evaluating deleted records                
                foreach (int i in dataItem.RecordNumbers.Reverse())
                {
                    if (dataItem.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].ValueLong(i) == currentZoneId
                        && dataItem.Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(i) == tempChannelNo)
                    {
                        dataItem.DeleteRecord(i);
                    }
                }
            }
        }
    }
#pragma warning restore IDE1006
}
