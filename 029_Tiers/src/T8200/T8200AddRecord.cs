/*
 * Decides whether a record may be added to a given data item for the T8200 tier, returning true to
 * allow the add and false to refuse it. AddRecord switches on the item. Some items are allowed
 * outright, many hand the decision to validators reached through TierSupportHelpers.Support(tier),
 * and the rest check limits inline and notify through tier.Messenger before refusing. Any item not
 * named in the switch is refused. ChannelCount8200 supplies the channel total for the preset and
 * zone limits, and SetConvZoneDisplay sets idle display flags when the first zone is about to be
 * added.
 */
using XpaCore;
using Garteno.DataSchema;
using Types;
using Types.Vector;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.T8200
{
    static class T8200AddRecord
    {
        /// <summary>
        /// Counts read here do not yet include the record being added, as the + 1 in the zone scan
        /// group check shows. recordCount reaches only the trunk service info and talkgroup
        /// validators.
        /// </summary>
        public static bool AddRecord(dsdbm_items_main itemNumber, int recordCount, ITier tier)
        {
            string errMsg = string.Empty;

            switch (itemNumber)
            {
                // Every item in this group is allowed with no check in this method. DSDBM_SUB_AUD
                // is among them; its label uniqueness is checked on edit by OnChangeSignalLabel
                // instead.
                case dsdbm_items_main.DSDBM_ZONE: // ZONE FOLDER
                case dsdbm_items_main.DSDBM_WORKGROUP: // WORKGROUP FOLDER
                case dsdbm_items_main.DSDBM_DEVICES:
                case dsdbm_items_main.DSDBM_PURGE:
                case dsdbm_items_main.DSDBM_MPTHUNTVCOPTS:
                case dsdbm_items_main.DSDBM_MPTHUNTTIMERS:
                case dsdbm_items_main.T8200_SYMONKEYS:
                case dsdbm_items_main.T8200_BTDTMF_SEQUENCES:
                case dsdbm_items_main.T8200_SELFTESTPATTERN:
                case dsdbm_items_main.T8200_SCROLLPRIORITIES:
                case dsdbm_items_main.DSDBM_PROG_CTRL_1:
                case dsdbm_items_main.DSDBM_PROG_CTRL_2:
                case dsdbm_items_main.T9400_REMOTE_MASTER:
                case dsdbm_items_main.T9400_REMOTE_SELECT:
                case dsdbm_items_main.T9400_REMOTE_FUNCTION:
                case dsdbm_items_main.DSDBM_CM_SERVICE_AREA:
                case dsdbm_items_main.DSDBM_CM_SERVER_GROUP:
                case dsdbm_items_main.DSDBM_SUB_AUD:
                case dsdbm_items_main.T8200_PERIPHMONITORING:
                case dsdbm_items_main.DSDBM_NETWORKS: // CONVENTIONAL NETWORKS
                case dsdbm_items_main.DSDBM_TDMA_CHANNEL: // TDMA CHANNELS
                // The current MPT network's rows the trunked pages add to, and the NAT lists.
                case dsdbm_items_main.DSDBM_MPT_NON_APPLICABLE_CHANS_DISPLAY:
                case dsdbm_items_main.DSDBM_MPT_ACQUISITION_AUTHORISATION_DISPLAY:
                case dsdbm_items_main.DSDBM_MPT_PREF_NDD_DISPLAY:
                case dsdbm_items_main.DSDBM_MPT_CONV_CHANNELS_DISPLAY:
                case dsdbm_items_main.DSDBM_MPT_PRESET_DISPLAY:
                case dsdbm_items_main.DSDBM_MPT_SDM_DISPLAY:
                case dsdbm_items_main.DSDBM_MPT_5_DIGIT_LOOKUP_DISPLAY:
                case dsdbm_items_main.DSDBM_MPT_GROUPS_DISPLAY:
                case dsdbm_items_main.DSDBM_NETWORK_NAT:
                case dsdbm_items_main.DSDBM_NETWORK_NAT_ADDRESS:
                case dsdbm_items_main.DSDBM_ADDRESS_BOOK:
                // The DTMF and Type 99 signalling systems and the DTMF sequences, the BLE scan
                // list and the P25 inhibit source ids.
                case dsdbm_items_main.DSDBM_DTMF_NETWORK:
                case dsdbm_items_main.DSDBM_T99DEC:
                case dsdbm_items_main.DSDBM_DTMF_PRESET_SEQUENCES:
                case dsdbm_items_main.DSDBM_DTMF_CURRENT_NETWORK_PRESET_CALLS:
                case dsdbm_items_main.DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANI:
                case dsdbm_items_main.DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY:
                case dsdbm_items_main.DSDBM_BLE_UUID_SCAN_LIST:
                case dsdbm_items_main.DSDBM_APCO_VIRTUAL_INHIBIT_LIST:
                // The current selcall system's free format ANI, auto acknowledge and emergency
                // sequences.
                case dsdbm_items_main.DSDBM_SELCALL_ANI_BURSTS_CURRENT:
                case dsdbm_items_main.DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENT:
                case dsdbm_items_main.DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENT:
                // The DMR encryption keys, DMR tier 2 systems and MPT trunked channel profiles
                // (TxDmr allows them; the multi-protocol tier's path reaches this rule instead).
                case dsdbm_items_main.DSDBM_DMR_ENCRYPTION_KEYS:
                case dsdbm_items_main.DSDBM_DMR_T2_NETWORK:
                case dsdbm_items_main.DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES:
                // The current DMR network's identity codes, acquisition authorisation and site
                // preferences.
                case dsdbm_items_main.DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODES:
                case dsdbm_items_main.DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATION:
                case dsdbm_items_main.DSDBM_VIRTUAL_DMR_SITE_PREFERENCE:
                    return true;

                case dsdbm_items_main.DSDBM_MPTHUNTPARMS:
                    return TierSupportHelpers.Support(tier).MptHuntingParams.OnAddNormalHuntChannel(tier);

                // The cast item and the trunk pool share one capacity check across all networks,
                // and only the message differs: a network add for the cast item, a trunk pool add
                // otherwise. Both messages are filled with the channel block item's description
                // and the trunk pool's MaxRecords, whichever item is being added.
                case (dsdbm_items_main)106:
                case dsdbm_items_main.T8200_TRUNK_POOL:
                    if (!TierSupportHelpers.Support(tier).TrunkedChannelBlocks.CanAddTrunkChannel(tier)) {
                        if (itemNumber == dsdbm_items_main.T8200_TRUNK_POOL) {
                            errMsg = Resources.TheTotalNumberOf_Tk0_AllowedAcrossAllNetworksIs_Tk1_;
                        }
                        else {
                            errMsg = Resources.CannotAddNetworkTheTotalNumberOf_Tk0_AllowedAcrossAllNetworksIs_Tk1_;
                        }
                        tier.Messenger.Notify(errMsg, NotifyStyle.Information, tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_CM_CHANNEL_BLOCK].Description, tier.CurrentProvider.Items[(int)dsdbm_items_main.T8200_TRUNK_POOL].MaxRecords.ToString());
                        return false;
                    }
                    return true;

                // This is the only trunked case besides talkgroups that is handed recordCount.
                case dsdbm_items_main.T8200_CM_SERVICE_INFO:
                    return TierSupportHelpers.Support(tier).TrunkedNetwork.ValidateAddNICRecord(tier, recordCount);
                    
                // The preset limit is compared with ChannelCount8200 rather than with the preset
                // count alone, so zone channels outside the current zone use up preset capacity.
                // Example: with a MaxRecords of 50, 20 presets and 30 zone channels of which 8 are
                // in the current zone, the total is 42 and the add is allowed. At a total of 50 it
                // is refused.
                case dsdbm_items_main.DSDBM_PRESETS: //CHANNEL PRESETS
                    if (ChannelCount8200(tier) >= tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PRESETS].MaxRecords)
                    {
                        errMsg = Resources.TheMaximumNumberOf_Tk0_AllowedForThe_Tk1_Is_Tk2_;
                        tier.Messenger.Notify(errMsg, NotifyStyle.Information, tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PRESETS].Description, tier.CurrentTierInfo.Description, tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PRESETS].MaxRecords.ToString());
                        return false;
                    }
                    return true;

                case dsdbm_items_main.DSDBM_ZONE_CHANNELS: //ZONES
                    // The sort order and sequence check runs before any limit, so it happens even
                    // when the add is then refused.
                    TierSupportHelpers.Support(tier).ZoneIdInvariant.CheckSortOrderAndSequence(tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ZONE_CHANNELS]);
                    // Zones are held to the same channel total as presets, with a message saying
                    // no more zones may be added.
                    if (ChannelCount8200(tier) >= tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PRESETS].MaxRecords)
                    {
                        errMsg = Resources.TheMaximumNumberOf_Tk0_AllowedForThe_Tk1_Is_Tk2_NoFurtherZonesMayBeAdded;
                        tier.Messenger.Notify(errMsg, NotifyStyle.Information, tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PRESETS].Description, tier.CurrentTierInfo.Description, tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PRESETS].MaxRecords.ToString());
                        return false;
                    }
                    IProvider provider = tier.CurrentProvider;
                    IDbItem itmZones = provider.Items[(int)dsdbm_items_main.DSDBM_ZONE_CHANNELS];
                    // The zone item's own limit comes next; the add is refused once RecordCount
                    // reaches MaxRecords.
                    if (itmZones.RecordCount >= itmZones.MaxRecords)
                    {
                        errMsg = Resources.TheMaximumNumberOfZonesAllowedIs_Tk0_;
                        tier.Messenger.Notify(errMsg, NotifyStyle.Information, itmZones.MaxRecords.ToString());
                        return false;
                    }
                    

                    // This check applies only when some Scantype in item 1016 is set to in-zone
                    // scanning; here a find result of -1 means none. The new zone counts as one
                    // more, so item 1016's records plus zones + 1 must not exceed the maximum.
                    // Example: with a maximum of 16 and 10 records in item 1016, 5 existing zones
                    // give 16 and pass, while 6 give 17 and are refused.
                    if (tier.CurrentProvider.Items[1016].Fields["Scantype"].FindLong((int)cpczon_scanType_t.cpczon_scanType_inZones) != -1)
                    {
                        int maxScanGroups = TierSupportHelpers.Support(tier).ScanGroups.GetMaxScanGroups(tier.CurrentProvider);
                        if (tier.CurrentProvider.Items[1016].RecordCount + (itmZones.RecordCount + 1) > maxScanGroups)
                        {
                            errMsg = Resources.ZoneCannotBeAddedAsDoingSoWillAddAnInzoneScanGroupAndExceedTheMaximumAllowedScanGroups_Tk0_AcrossAll;
                            tier.Messenger.Notify(errMsg, NotifyStyle.Information, maxScanGroups.ToString());
                            return false;
                        }
                    }
                    // Last, the member count across all scan groups must still be below the
                    // all-groups maximum, or the add is refused with the maximum in the message.
                    int maxScanGroupMembers = TierSupportHelpers.Support(tier).ScanGroups.GetMaxScanGroupMembersAllGroups(provider);
                    if (TierSupportHelpers.Support(tier).ScanGroups.GroupMemberCountAllGroups(provider, -1) >= maxScanGroupMembers)
                    {
                        tier.Messenger.Notify(Resources.Info_AddNewZone_MaximumNumberOfScanGroupMembers_Allowed_InAllScanGroup, NotifyStyle.Information, maxScanGroupMembers);
                        return false;
                    }
                    // This call comes after every check has passed and before the zone exists,
                    // which lets SetConvZoneDisplay detect the first zone by a record count of 0.
                    SetConvZoneDisplay(tier);
                    return true;

                // The scan group and member cases return the helper's verdict directly, and this
                // method shows no message of its own for them.
                case dsdbm_items_main.DSDBM_SCANGRP: //SCAN GROUPS
                    return TierSupportHelpers.Support(tier).ScanGroups.ValidateAddGroup(tier);

                case dsdbm_items_main.DSDBM_SCANGRP_MEMBERS: //SCAN GROUP MEMBERS
                    return TierSupportHelpers.Support(tier).ScanGroups.ValidateAddGroupMember(tier);

                // The data channel presets here and the selcall presets below go through the same
                // ChannelUtils check and differ only in the network type passed.
                case dsdbm_items_main.DSDBM_DATA_CHANNEL_AND_PRESETS:
                    return TierSupportHelpers.Support(tier).ChannelUtils.CanAddLocalPresetForChannelSignallingType(tier, cpcvnw_networkType_t.cpcvnw_networkType_mpt1327);
                
                // Calls need at least one record in item 64, and an error notification is shown
                // when there are none.
                case dsdbm_items_main.DSDBM_SELCALL: //PATCH/SELCALL CALLS
                    if (tier.CurrentProvider.Items[64].RecordCount == 0)
                    {
                        tier.Messenger.Notify(Resources.NoDtmfSignallingSystemsExistYouCanCreateThemFromTheDtmfSignallingForm, NotifyStyle.Error);
                        return false;
                    }
                    // The local preset limit is checked only after item 64 is known to have
                    // records.
                    if (!TierSupportHelpers.Support(tier).SelcallUtils.CanAddLocalPreset(tier))
                    {
                        errMsg = Resources.TheMaximumNumberOfLocalPresetsIs100NoMoreNetworkPresetCallsCanBeAddedDueToTheNumberOfChannelPresetsN;
                        tier.Messenger.Notify(errMsg, NotifyStyle.Information);
                        return false;
                    }
                    return true;

                case dsdbm_items_main.DSDBM_SCALL_AND_PRESET:
                    return TierSupportHelpers.Support(tier).ChannelUtils.CanAddLocalPresetForChannelSignallingType(tier, cpcvnw_networkType_t.cpcvnw_network_selcall);

                // Both contact list items are allowed only while item 64 has records. Unlike
                // DSDBM_SELCALL, they refuse silently.
                case dsdbm_items_main.DSDBM_CALL_LIST:                   //PATCH CONTACT LISTS
                case dsdbm_items_main.DSDBM_SCALL_LIST:                  //SELCALL CONTACT LISTS
                    return tier.CurrentProvider.Items[64].RecordCount != 0;

                case dsdbm_items_main.DSDBM_ANN: //FLEET IDENTITY ANNOUNCEMENTS
                    return TierSupportHelpers.Support(tier).FleetIdentity.RequestAddANN(tier);

                case dsdbm_items_main.DSDBM_MPT_FLEET_MULTI_SELECT_RANGE: // MPT1327 FLEET RANGES (the multi-protocol tier's path)
                    return TierSupportHelpers.Support(tier).FleetIdentity.RequestAddMPT1327FleetRange(tier);

                // Both status items use one helper, and the flag is true only for
                // DSDBM_SDM_STATUS.
                case dsdbm_items_main.DSDBM_SDM_STATUS:
                    return TierSupportHelpers.Support(tier).Statuses.CanAddStatusRecord(tier, true);

                case dsdbm_items_main.DSDBM_STATUS:
                    return TierSupportHelpers.Support(tier).Statuses.CanAddStatusRecord(tier, false);

                case dsdbm_items_main.DSDBM_PRESET_IDS:
                    return TierSupportHelpers.Support(tier).GlobalPresets.CanAddGlobalPreset(tier);

                // Patch calls and selective calls share the local preset check with DSDBM_SELCALL
                // and differ only in their message.
                case dsdbm_items_main.T8200_PATCHCALLCOUNT: //PATCH CALLS
                    if (!TierSupportHelpers.Support(tier).SelcallUtils.CanAddLocalPreset(tier))
                    {
                        errMsg = Resources.TheMaximumNumberOfLocalPresetsIs100NoMorePatchCallsCanBeAddedDueToTheNumberOfChannelPresetsNetworkPr;
                        tier.Messenger.Notify(errMsg, NotifyStyle.Information);
                        return false;
                    }
                    return true;

                case dsdbm_items_main.T8200_SELCALLCOUNT: //SELECTIVE CALLS
                    if (!TierSupportHelpers.Support(tier).SelcallUtils.CanAddLocalPreset(tier))
                    {
                        errMsg = Resources.TheMaximumNumberOfLocalPresetsIs100NoMoreSelcallNetworkPresetCallsCanBeAddedDueToTheNumberOfChannelP;
                        tier.Messenger.Notify(errMsg, NotifyStyle.Information);
                        return false;
                    }
                    return true;

                case dsdbm_items_main.DSDBM_UNIDEC: //MDC1200 DECODE LIST
                    return true;

                case dsdbm_items_main.DSDBM_MPT_SDM_STATUS_LIST: //MPT1327 STATUS MESSAGE DISPLAY TEXT
                    return TierSupportHelpers.Support(tier).MptStatusMsg.CanAddStatusMsg(tier);

                case dsdbm_items_main.T8200_ANIDECODE_TABLE: //ANI DECODE TABLE
                    return TierSupportHelpers.Support(tier).AniDecode.OnAddANILookupEntry(tier);

                case dsdbm_items_main.T8200_DTMF_CHANNEL_AND_PRESETS: //ANALOG SIGNALLING PRESETS
                    return TierSupportHelpers.Support(tier).Dtmf.CanAddChannelPresetSequence(tier);

                // The MDC1200 system, ANI list and ANI identity cases all go to the MdcAniList
                // helper, while DSDBM_UNIDEC and T8200_MDCCOUNT are allowed outright.
                case dsdbm_items_main.DSDBM_UNID_AST: //MDC1200 SYSTEMS
                    return TierSupportHelpers.Support(tier).MdcAniList.OnValidateAddMdc1200System(tier);

                case dsdbm_items_main.T8200_MDCCOUNT: //MDC ANI
                    return true;

                case dsdbm_items_main.DSDBM_ANI_CALL_LIST: //MDC ANI LISTS
                    return TierSupportHelpers.Support(tier).MdcAniList.OnValidateAddAniList(tier);

                case dsdbm_items_main.T8200_DESTINATION_ID: //MDC ANI IDENTITIES
                    return TierSupportHelpers.Support(tier).MdcAniList.OnValidateAddAniId(tier);

                case dsdbm_items_main.DSDBM_EMERG_INFO:
                case dsdbm_items_main.DSDBM_EMERG_LISTS:
                    return true;

                // The trunking cases come in set and member pairs, each pair served by one helper.
                // Only the talkgroup member check also receives recordCount.
                case dsdbm_items_main.DSDBM_TRUTGSET: //TRUNKING TALKGROUP SETS
                    return TierSupportHelpers.Support(tier).Talkgroups.OnValidateAddTalkgroupSet(tier);

                case dsdbm_items_main.T8200_TRUNK_TALKGROUPS: //TRUNKING TALKGROUPS
                    return TierSupportHelpers.Support(tier).Talkgroups.OnValidateAddTalkgroup(tier, recordCount);

                case dsdbm_items_main.DSDBM_TRUPVLST: //TRUNKING PRIVATE CALLID SETS
                    return TierSupportHelpers.Support(tier).CallLists.OnValidateAddCallList(tier);

                case dsdbm_items_main.T8200_TRU_PRIVATE_CALL_ID: //TRUNKING PRIVATE CALLIDS
                    return TierSupportHelpers.Support(tier).CallLists.OnValidateAddCallID(tier);

                case dsdbm_items_main.DSDBM_TRUMINDTSET: //TRUNKING MINI-DT CALLID SETS
                    return TierSupportHelpers.Support(tier).MessageLists.OnValidateAddMessageList(tier);

                case dsdbm_items_main.T8200_TRU_MINI_DT_CALL_ID: //TRUNKING MINI-DT CALLIDS
                    return TierSupportHelpers.Support(tier).MessageLists.OnValidateAddMessageID(tier);

                case dsdbm_items_main.T8200_TRU_PHONE_LIST:  //PHONE NUMBER LISTS
                    return TierSupportHelpers.Support(tier).PhoneCallLists.OnValidateAddPhoneCallList(tier);

                case dsdbm_items_main.T8200_TRU_PHONE_CALL_ID: //PHONE NUMBERS
                    return TierSupportHelpers.Support(tier).PhoneCallLists.OnValidateAddPhoneCallID(tier);

                case dsdbm_items_main.DSDBM_TRUSTSET: //TRUNKING STATUS SETS
                    return TierSupportHelpers.Support(tier).StatusLists.OnValidateAddStatusList(tier);

                case dsdbm_items_main.T8200_TRU_STATUS_ID: //TRUNKING STATUS IDS
                    return TierSupportHelpers.Support(tier).StatusLists.OnValidateAddStatusID(tier);

                case dsdbm_items_main.T8200_TRU_SITE_INFO:
                    return true;

                // Trigger profiles here and trunk profiles below are allowed only when the
                // validator reports the named UI field enabled for record 1, and no message is
                // shown on refusal.
                case dsdbm_items_main.T8200_GPS_REPORT_TRIGGERS_PROFILE: //GPS REPORT TRIGGERS PROFILES
                    return tier.Validator.GetEnabledStatebyUIID("DSDBM_GPS_REPORT_TRIGGERS_PROFILE_LABEL", 1);

                // Only this case passes itemNumber on, to the GPS helper along with the provider.
                case dsdbm_items_main.DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL: //A PROFILE'S SPEED THRESHOLDS
                    return TierSupportHelpers.Support(tier).Gps.ValidateAddRecord(tier.CurrentProvider, itemNumber);

                case dsdbm_items_main.DSDBM_TRU_PROFILE: //TRUNK PERSONALITIES PROFILES
                    return tier.Validator.GetEnabledStatebyUIID("DSDBM_TRU_PROFILE_NAME", 1);

                case dsdbm_items_main.DSDBM_MBT_KEYSPAD_FAVORITES:
                case dsdbm_items_main.T9400_MBT_FAVORITES:
                // Wi-Fi profiles (the Wi-Fi rules add their own check on TPG and TPH only) are held
                // to the data's record limits alone.
                case dsdbm_items_main.DSDBM_WIFI_PROFILE:
                    return true;
            }
            // Any item without a case ends here and is refused, so a newly added item needs its
            // own case before records can be added to it.
            return false;
        }

        /// <summary>
        /// Totals every preset plus every record of item 1123 whose ZoneID differs from the current
        /// zone number, which is read from record 1 of 1107.DSDBM_CURRENT_ZONE_NR. The current
        /// zone's own channels are left out of the total. Example: 20 presets and 30 records in
        /// item 1123, 8 of them in the current zone, give 30 - 8 + 20 = 42.
        /// </summary>
        internal static int ChannelCount8200(ITier tier)
        {
            int retval = 0;
            IDbItemCollection items = tier.CurrentProvider.Items;

            int presets = items[(int)dsdbm_items_main.DSDBM_PRESETS].RecordCount;
            IDbItem zoneItem = tier.CurrentProvider.Items[1123];
            int curZone = tier.CurrentProvider.get_Field("1107.DSDBM_CURRENT_ZONE_NR").ValueLong(1);

            int noCurrZoneChannels = 0;
            for (int i = 1; i <= zoneItem.RecordCount; i++)
            {
                if (curZone == zoneItem.Fields["ZoneID"].ValueLong(i))
                {
                    noCurrZoneChannels++;
                }
            }
            retval = zoneItem.RecordCount - noCurrZoneChannels + presets;
            return retval;
        }
        
        /// <summary>
        /// Applies only when the first zone is about to be added, so the idle display flags are set
        /// once and never overwrite later changes. The label flag is set only for the 8200, and the
        /// icon flag only when the configuration is not entry level.
        /// </summary>
        internal static void SetConvZoneDisplay(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            if (provider.Items[(int)dsdbm_items_main.DSDBM_ZONE_CHANNELS].RecordCount != 0)
            {
                return;
            }
            if (XpaCore.TierTypeProperties.Is8200(tier))
            {
                // Each flag is written as 1 to record 1, and this method never clears either of
                // them.
                provider.get_Field("DSDBM_CONV_ZONE_LABEL_DISPLAY_IN_IDLE").ValueLong(1, 1);
            }

            if (!TierSupportHelpers.Support(tier).RestrictionManager.IsConfigEntryLevel(provider))
            {
                provider.get_Field("DSDBM_CONV_ZONE_ICON_DISPLAY_IN_IDLE").ValueLong(1, 1);
            }
        }
    }
}
