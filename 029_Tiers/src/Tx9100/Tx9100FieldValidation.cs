/*
 * Decides whether a single field edit, named by its UI identifier, may be accepted for a given
 * record, and applies the side effects the edit needs. The identifier is upper-cased and matched
 * against a long switch. Most cases hand the work to one of the helper groups returned by
 * TierSupportHelpers.Support(tier), such as Channels, Emergency, ScanGroups, TalkGroups, SiteLists
 * or ChannelProfile. Some cases first ask delegateTier's validator, and any identifier not listed
 * goes to that validator alone. Several cases write related fields in tier.CurrentProvider,
 * sometimes in record 1 and sometimes in the edited record, or show messages through
 * tier.Messenger before returning true or false.
 */
using System;
using System.Linq;
using XpaCore;
using Garteno.DataSchema;

namespace Tiers.Tx9100
{
    /// <summary>
    /// Holds only the per-identifier validation switch for this tier type and keeps no state of its
    /// own; every call works on the provider and messenger reached through the tier passed in.
    /// </summary>
    internal static class Tx9100FieldValidation
    {
        /// <summary>
        /// Returns true to accept value for the field uiid in record recordNr, or false to reject
        /// it. Some cases notify the user or write other fields before they return. Identifiers
        /// with no case of their own are judged only by delegateTier's validator.
        /// </summary>
        public static bool ValidatingByUIID(string uiid, object value, int recordNr, Types.ITier tier, Types.ITier delegateTier)
        {
            // Starts as true, so a case that returns validating without changing it accepts the
            // edit.
            bool validating = true;
            Types.IProvider provider = tier.CurrentProvider;
            int currentZoneID;
            string message;
            // These locals are declared outside the switch because several sections assign them;
            // each section sets them before it reads them.
            int radioID;               
            dsdbm_trunkingKey_t protocolKeyType;
            Types.IDbItem myDsdbmItemsMain;
            // Upper-casing makes the match case-insensitive, so every case label below must be
            // written in upper case or it can never match.
            switch (uiid.ToUpperInvariant())
            {
                case "CURRENTNETWORKNR":
                    // The delegate's own checks run first, and nothing is written unless it
                    // accepts the value.
                    validating = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);
                    if (!validating)
                    {
                        return validating;
                    }
                    int currentProfileNumber = Convert.ToInt32(value);
                    // The current network number is stored in record 1 before the lines below read
                    // it back, so the DTMF and Type99 selections follow the same number.
                    provider.get_Field("CurrentNetworkNr").set_ValueLong(1, currentProfileNumber);
                    // Runs after the new number is stored, so the inhibit-list transfer sees the
                    // new current network.
                    TierSupportHelpers.Support(tier).ChannelProfile.TransferRawInhibitListDataToVirtual(tier);
                    provider.get_Field("CURRENTDTMFNR").set_ValueLong(1, provider.get_Field("CurrentNetworkNr").get_ValueLong(1));
                    provider.get_Field("CurrentType99Nr").set_ValueLong(1, provider.get_Field("CurrentNetworkNr").get_ValueLong(1));

					// The profile number is used as the record index for the network id. With
					// profile 3, record 3 of DSDBM_NETWORK_ID gives the id that is then looked up
					// in the APCO profile-id field.
					int channelPNetworkId = provider.get_Field("DSDBM_NETWORK_ID").get_ValueLong(currentProfileNumber);

                    int cpnetworkprofileid = provider.Items[(int)dsdbm_items_main.DsdbmNetworkApco].Fields["DSDBM_NETWORK_APCO_PROFILE_ID"].FindLong(channelPNetworkId);
                    // Only P25 Phase II profiles need the trunked-network update below; any other
                    // modulation is accepted as soon as the selection fields have been
                    // synchronised.
                    if (TierSupportHelpers.Support(tier).ChannelProfile.GetModulationType(provider, cpnetworkprofileid) != cpapcv_networkModulationType_t.P25PhaseII)
                    {
                        return validating;
                    }
                    TierSupportHelpers.Support(tier).TrunkedNetwork.OnChangeChannelProfile(tier, currentProfileNumber);    
                    return validating;
				case "CURRENTCHANNELNR":
					// The channel-change handling runs only after the delegate accepts the new
					// channel number.
					if (!delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr))
					{
						return false;
					}
					TierSupportHelpers.Support(tier).Channels.OnChangeChannel(tier, Convert.ToInt32(value));
					return true;

                case "EMCHANNELTYPE":
                    return TierSupportHelpers.Support(tier).Emergency.ValidateEmergencyChannelType(tier, uiid, value, recordNr);

                case "EMCALLOUTTYPE":
                    // The emergency callout result is passed through CommonGlobals.NotifyAndReturn
                    // together with the tier, and its return value becomes the answer.
                    return XpaCore.CommonGlobals.NotifyAndReturn(TierSupportHelpers.Support(tier).Emergency.ValidateEmergencyCalloutType(tier, uiid, value, recordNr), tier);

                case "EMERGENCYENABLED":
                    return TierSupportHelpers.Support(tier).Emergency.ValidateEmergencyEnabled(tier, uiid, (dsdbm_enable_t)value, recordNr);

                case "EMCYCLINGTYPE":
                    return TierSupportHelpers.Support(tier).Emergency.ValidateEmergencyCyclingType(tier, uiid, value, recordNr);

                case "EMCYCLINGANI":
                    return TierSupportHelpers.Support(tier).Emergency.ValidateEmCyclingANI(tier, value, recordNr);

                case "EMTXONHIGHPOWER":
                    return TierSupportHelpers.Support(tier).Emergency.ValidateTxOnHighPower(tier, Convert.ToInt32(value), recordNr);

                case "DSDBM_APCO_EMERG_IMPOLITE":
                    return TierSupportHelpers.Support(tier).Emergency.ValidateEmergencyPriorityCalling(tier, (dsdbm_enable_t)value, recordNr);

                case "DIGITALIODIRECTION":
                    return TierSupportHelpers.Support(tier).ProgrammableIO.ValidateDigitalIODirection(tier, delegateTier, uiid, value, recordNr);

                case "DIGITALIOACTION":
                    return TierSupportHelpers.Support(tier).ProgrammableIO.ValidateAction(tier, delegateTier, recordNr, Convert.ToString(value));

                case "DATAOPTIONSENABLED":
                    // Turning data options off also resets DataPowerupState in record 1 to 0. The
                    // case accepts every value, including Enable.
                    var dataByteConfig = tier.CurrentProvider.Items[(int)dsdbm_items_main.DsdbmDataByte];
                    if ((dsdbm_enable_t)value == dsdbm_enable_t.Disable)
                    {
                        dataByteConfig.Fields["DataPowerupState"].set_ValueLong(1, 0);
                    }
                    validating = true;
                    return validating;

                case "DATAPOWERUPSTATE":
                    // Only the transparent CCDI power-up mode is checked here; every other mode is
                    // accepted as it is.
                    if (Convert.ToInt32(value) != (int)Garteno.DataSchema.rdclcc_userMode_t.RDCLCC_CCDI_TRANSPARENT)
                    {
                        return validating;
                    }
                    // Transparent power-up needs DataOptionsEnabled to be non-zero in the same
                    // record. The user is told why when it is zero, and the edit is rejected.
                    if (provider.get_Field("DataOptionsEnabled").get_ValueLong(recordNr) == 0)
                    {
                        tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.Validation_TransparentModePowerupState);
                        return false;
                    }
                    return true;

                case "DSDBM_ANTI_CLONING_ENABLED":
                    return TierSupportHelpers.Support(tier).TrunkedNetwork.OnChangeAntiCloningField(tier, (dsdbm_enable_t)value, recordNr);

                case "SEQUENCE1ALERTTYPE":
                    return validating;

                case "MAXGROUPMEMBERS":
                    // The limit may not drop below the number of records already in the
                    // group-channel item. With 5 existing members, 4 is rejected with a message
                    // and 5 is accepted.
                    validating = Convert.ToInt32(value) >= provider.Items[(int)dsdbm_items_main.DsdbmGroupChannel].RecordCount;
                    if (!validating)
                    {
                        message = TerminalSupportSoftwareResources.Properties.Resources.MaxGroupMembersCannotBeLessThanTheNumberOfExistingGroupMembers;
                        tier.Messenger.Notify(message);
                    }
                    return validating;

                case "CURRENTKMFPROFILENR":
                    return TierSupportHelpers.Support(tier).KmfProfiles.OnChangeCurrentKMFProfile(tier, Convert.ToInt32(value));

                case "DTMFEMERGENCYSEQUENCE":
                case "DTMFANISEQUENCE8200":
                    // Both DTMF sequence fields share this path. The sequence text is checked
                    // first, and only P25 Phase 2 tiers also run UpdateChangedSequence, whose
                    // result is then returned.
                    if (!TierSupportHelpers.Support(tier).Dtmf.ValidateDTMFSequence(tier, uiid, recordNr, Convert.ToString(value)))
                    {
                        return false;
                    }
                    if (XpaCore.TierTypeProperties.IsP25Phase2(tier))
                    {
                       return TierSupportHelpers.Support(tier).Dtmf.UpdateChangedSequence(tier, uiid, recordNr, value);
                    }
                    return true;

                case "SIGNALLINGTYPE":
                    // The local signalling-type check always runs. On P25 Phase 2 tiers the
                    // delegate must also accept the value.
                    if (!TierSupportHelpers.Support(tier).ChannelProfile.ValidateSignallingType(tier, (cpcvnw_networkType_t)value, recordNr))
                    {
                        return false;
                    }
                    if (XpaCore.TierTypeProperties.IsP25Phase2(tier))
                    {
                        return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);
                    }
                    return true;

                case "DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED":
                    return TierSupportHelpers.Support(tier).Emergency.OnChangeStateManualResponse(tier, (dsdbm_enable_t)value, recordNr);

                case "TXFREQ_T9K":
                case "RXFREQ_T9K":
                case "DSDBM_VIRTUAL_TG_TX_FREQ_UI":
                case "DSDBM_VIRTUAL_TG_RX_FREQ_UI":
                case "DSDBM_APCO_CC_TX_FREQ_UI":
                case "DSDBM_APCO_CC_RX_FREQ_UI":
                    // The (string) cast needs value to be a string or null, unlike the
                    // Convert.ToString calls used in other cases. All six frequency identifiers
                    // share one handler, which is told which one changed.
                    return TierSupportHelpers.Support(tier).Channels.OnChangeFrequency(tier, delegateTier, uiid, (string)value, recordNr);

                case "DSDBM_53_ZONE_ID":
                case "DSDBM_53_CHANNEL_NUMBER":
                    return TierSupportHelpers.Support(tier).Emergency.ValidateEmergencyChannel(tier, uiid, Convert.ToInt32(value), recordNr);

                case "SIGNALLINGONPTTRELEASE_T9K":
                    // When the signalling type stored for this record is anything but P25Phase2,
                    // the local PTT-release check decides. A P25Phase2 record is left to the
                    // delegate.
                    if (TierSupportHelpers.Support(tier).ChannelProfile.GetSignallingType(tier.CurrentProvider, recordNr) != cpcvnw_networkType_t.P25Phase2)
                    {
                        return TierSupportHelpers.Support(tier).ChannelProfile.ValidateSignallingOnPTTTail(tier, (pcapps_signallingOnPTTRelease_t)value, recordNr);
                    }
                    return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);

                case "SIGNALLINGONPTTPRESS_T9K":
                    // The delegate decides when the value is the immediate P25 talk option or when
                    // the record's signalling type is P25Phase2. In every other case the local
                    // PTT-press check decides.
                    if ((pcapps_signalOnPttPress_t)value == pcapps_signalOnPttPress_t.Conventional_On_Talk_p25_Immed 
                        || TierSupportHelpers.Support(tier).ChannelProfile.GetSignallingType(tier.CurrentProvider, recordNr) == cpcvnw_networkType_t.P25Phase2)
                    {
                        return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);
                    }
                    return TierSupportHelpers.Support(tier).ChannelProfile.ValidateSignallingOnPTTPress(tier, (pcapps_signalOnPttPress_t)value, recordNr);

                case "BAND_T9K":
                    // A band that passes validation is also copied into the 34.band field of
                    // record 1.
                    validating = TierSupportHelpers.Support(tier).Channels.ValidateFrequencyBand(tier, (pcapps_radiobands_t)value, recordNr);
                    if (!validating)
                    {
                        return validating;
                    }
                    tier.CurrentProvider.get_Field("34.band").set_ValueLong(1, (int)value);
                    return validating;

                case "DSDBM_SITEID_APCO_TRUNKED_SYS_ID":
                case "DSDBM_SITEID_APCO_TRUNKED_WACN_ID":
                    // The system id and the WACN id of each list share one uniqueness check, which
                    // receives the identifier to know which half of the full id changed.
                    return TierSupportHelpers.Support(tier).SiteLists.ValidateFullIdIsUnique(tier.CurrentProvider, recordNr, uiid, (int)value);

                case "DSDBM_CALLID_APCO_TRUNKED_SYS_ID":
                case "DSDBM_CALLID_APCO_TRUNKED_WACN_ID":
                    return TierSupportHelpers.Support(tier).CallLists.ValidateFullIdIsUnique(tier.CurrentProvider, recordNr, uiid, (int)value);

                case "DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID":
                case "DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID":
                    return TierSupportHelpers.Support(tier).TalkGroups.ValidateFullIdIsUnique(tier.CurrentProvider, recordNr, uiid, (int)value);

                case "DSDBM_NETWORK_TALKGROUP_SET_ID":
                    return TierSupportHelpers.Support(tier).TalkGroups.OnChangeNetworkTalkgroupSet(tier, Convert.ToInt32(value), recordNr);

                case "DSDBM_VIRTUAL_TALKGROUP_ID_HEX":
                case "DSDBM_VIRTUAL_TALKGROUP_ID":
                    // The hex and decimal forms of the talkgroup id go to one handler, which
                    // receives the identifier to tell which form was edited.
                    return TierSupportHelpers.Support(tier).TalkGroups.OnChangeTalkgroupID(tier, uiid, value, recordNr, dsdbm_items_main.DsdbmVirtualTalkgroup);

                case "DSDBM_APCO_VIRTUAL_SITE_ID_HEX":
                case "DSDBM_APCO_VIRTUAL_SITE_ID":
                    return TierSupportHelpers.Support(tier).SiteLists.OnChangeSiteID(tier, uiid, value, recordNr);

                case "DSDBM_APCO_VIRTUAL_RFSS_ID_HEX":
                    return TierSupportHelpers.Support(tier).SiteLists.OnChangeRfssId(tier, (string)value, recordNr);

                case "DIGITALIOMIRROREDTO":
                    // Mirrored-to and active-state edits check the 110 W booster settings and also
                    // involve the delegate, while signal type and debounce time below use only the
                    // booster check.
                    return TierSupportHelpers.Support(tier).ProgrammableIO.Validate110WBoosterSettingsAndDelegate(tier, delegateTier, uiid, value, recordNr);

                case "DIGITALIOSIGNALTYPE":
                    return TierSupportHelpers.Support(tier).ProgrammableIO.Validate110WBoosterSettings(tier, recordNr);

                case "DIGITALIOACTIVESTATE":
                    return TierSupportHelpers.Support(tier).ProgrammableIO.Validate110WBoosterSettingsAndDelegate(tier, delegateTier, uiid, value, recordNr);

                case "DIGITALIODEBOUNCETIME":
                    return TierSupportHelpers.Support(tier).ProgrammableIO.Validate110WBoosterSettings(tier, recordNr);

                case "DSDBM_ENABLE_110W_BOOSTER":
                    // Any value other than Enable runs the disable handling with -1 and returns
                    // true, because validating has not been changed.
                    if ((dsdbm_enable_t)value != dsdbm_enable_t.Enable)
                    {
                        TierSupportHelpers.Support(tier).ProgrammableIO.On110WBoosterDisabled(tier, -1);
                    }
                    else
                    {
                        // Enabling is refused when CanEnable110WBooster fails, and none of the
                        // helper groups below are told about the booster in that case.
                        validating = TierSupportHelpers.Support(tier).ProgrammableIO.CanEnable110WBooster(tier);
                        if (!validating)
                        {
                            return validating;
                        }

                        // Channels, Emergency, ProgrammableIO and KeySettings are told in this
                        // order once enabling is allowed.
                        TierSupportHelpers.Support(tier).Channels.On110WBoosterEnabled(tier);
                        TierSupportHelpers.Support(tier).Emergency.On110WBoosterEnabled(tier);
                        TierSupportHelpers.Support(tier).ProgrammableIO.On110WBoosterEnabled(tier);
                        TierSupportHelpers.Support(tier).KeySettings.On110WBoosterEnabled(tier);
                    }
                    return validating;

                case "SCANTYPE_T9K":
                    // The scan type is rejected if the scan-group rules forbid the change, and
                    // then if the delegate rejects it. Both checks run before the confirmation
                    // below.
                    if (!TierSupportHelpers.Support(tier).ScanGroups.CanChangeScanType(tier, (pscvcs_scanType_t)value))
                    {
                        return false;
                    }
                    if (!delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr))
                    {
                        return false;
                    }
                    // This reads the scan type still stored for the record, which is the value
                    // before this edit, so it can be compared with the requested one.
                    var previousScanType = (pscvcs_scanType_t)tier.CurrentProvider.Items[(int)dsdbm_items_main.DsdbmScanChannel].Fields["Scantype"].get_ValueLong(recordNr);
                    var requestedScanType = (pscvcs_scanType_t)value;
                    // Confirmation is only asked when the change goes to or from Conventional. A
                    // change between two non-Conventional types skips it. Declining the
                    // confirmation rejects the edit.
                    if (requestedScanType == pscvcs_scanType_t.Conventional || previousScanType == pscvcs_scanType_t.Conventional)
                    {
                        if (!TierSupportHelpers.Support(tier).ScanGroups.OnChangeScanTypeConfirmChange(tier, requestedScanType, recordNr))
                        {
                            return false;
                        }
                    }
                    return true;

                case "SCANDEFAULTTXCHANNEL_T9K":
                    // The delegate checks the default transmit channel first, and the scan-group
                    // rule only runs when it passes.
                    validating = delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);
                    if (!validating)
                    {
                        return validating;
                    }
                    return TierSupportHelpers.Support(tier).ScanGroups.ValidateScanDefault(tier, Convert.ToInt32(value), recordNr);

                case "DSDBM_GROUP_CHANNEL_ZONE_ID":
                    return TierSupportHelpers.Support(tier).ScanGroups.UpdateGroupMemberOnZoneChange(tier, Convert.ToInt32(value), recordNr);

                case "DSDBM_GROUP_CHANNEL_NR":
                    // The zone id is read from the same group-channel record, so the vote-group
                    // and talkgroup member checks see the zone the member belongs to.
                    currentZoneID = provider.Items[(int)dsdbm_items_main.DsdbmGroupChannel].Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].get_ValueLong(recordNr);
                    bool isValidVoteGroup = TierSupportHelpers.Support(tier).ScanGroups.ValidateVoteGroupsInCurrentScanGroup(tier, currentZoneID, Convert.ToInt32(value), recordNr);
                    if (!isValidVoteGroup)
                    {
                        return false;
                    }
                    if (!TierSupportHelpers.Support(tier).ScanGroups.ValidateTalkgroupScanMembers(tier, currentZoneID, Convert.ToInt32(value), recordNr))
                    {
                        return false;
                    }
                    // The delegate is consulted last, only after both scan-group checks have
                    // passed.
                    return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);

                case "DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN":
                    return TierSupportHelpers.Support(tier).ScanGroups.ValidateChangeVoteInScan(tier, (dsdbm_enable_t)value);

                case "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP":
                    if (!delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr))
                    {
                        return false;
                    }
                    return TierSupportHelpers.Support(tier).Startup.ValidateStartupOption(tier, (pscvcs_startupOnChannelOrGroup_t)value);

                case "DSDBM_LONGPRESS_ACTION":
                case "DSDBM_PRIMARY_ACTION":
                    // On multi tiers, a function key that IsMptOrDmrTrunkedFunctionKey reports for
                    // this record is handled by the delegate. Every other key goes to
                    // ValidateFunctionKeys.
                    if (XpaCore.TierTypeProperties.IsMulti(tier) 
                        && TierSupportHelpers.Support(tier).KeySettings.IsMptOrDmrTrunkedFunctionKey(provider, recordNr))
                    {
                        return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);
                    }
                    return TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeys(tier, delegateTier, uiid, (pcapps_functionKey_t)value, recordNr);

                case "DSDBM_MULTI_MENU_ENABLED":
                case "DSDBM_APCO_MENU_ENABLED":
                    // Both menu-enable fields must pass the location-services check and then the
                    // per-tier menu check. The first failure rejects the edit.
                    if (!TierSupportHelpers.Support(tier).Menu.ValidateLocationServicesMenuItems(tier, recordNr, Convert.ToInt32(value)))
                    {
                        return false;
                    }
                    if (!TierSupportHelpers.Support(tier).Menu.ValidateMenuItemOnTier(tier, recordNr, (dsdbm_enable_t)value))
                    {
                        return false;
                    }
                    return true;

                case "PRIORITY1CHANNEL_T9K":
                    // When the scan default transmit channel is Priority1, the preset zone and
                    // preset channel are copied from the priority-1 settings in the same record.
                    // These writes happen before the delegate is consulted.
                    if (tier.CurrentProvider.get_Field("Scandefaulttxchannel_t9k").get_ValueLong(recordNr) == (int)uicm_groupDefaultTxChannel_t.Priority1)
                    {
                        tier.CurrentProvider.get_Field("DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID").set_ValueLong(recordNr,
                            tier.CurrentProvider.get_Field("DSDBM_PRIORITY_1CHANNEL_ZONE_ID").get_ValueLong(recordNr));
                        tier.CurrentProvider.get_Field("ScanpresetTxChannel_t9k").set_ValueLong(recordNr, (int)value);
                    }
                    return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);
                    
                case "PRIORITY2CHANNEL_T9K":
                    // This is the Priority2 counterpart of the case above and copies the
                    // priority-2 zone into the preset zone.
                    if (tier.CurrentProvider.get_Field("Scandefaulttxchannel_t9k").get_ValueLong(recordNr) == (int)uicm_groupDefaultTxChannel_t.Priority2)
                    {
                        tier.CurrentProvider.get_Field("DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID").set_ValueLong(recordNr,
                            tier.CurrentProvider.get_Field("DSDBM_PRIORITY_2CHANNEL_ZONE_ID").get_ValueLong(recordNr));
                        tier.CurrentProvider.get_Field("ScanpresetTxChannel_t9k").set_ValueLong(recordNr, (int)value);
                    }
                    return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);

                case "DSDBM_CONV_QUICK_ACCESS_MENU":
                    return TierSupportHelpers.Support(tier).KeySettings.ValidateScrollKeys(tier, (uichwm_convQuickAccessMenu_t)value);
                    
                case "DSDBM_CONV_LSK_ACCESS_MENU":
                    return TierSupportHelpers.Support(tier).KeySettings.ValidateLeftSelectionKey(tier, (uichwm_convLskAccessMenu_t)value);
                    
                case "DSDBM_CHANNEL_CHANNEL_NUMBER":
                    validating = TierSupportHelpers.Support(tier).Channels.OnChangeChannelNumber(tier, Convert.ToInt32(value), recordNr);
                    return validating;

                case "CHANNELNETWORKID_T9K":
                    if (!TierSupportHelpers.Support(tier).ChannelProfile.OnChangeChannelProfile(tier, Convert.ToInt32(value), recordNr))
                    {
                        return false;
                    }
                    TierSupportHelpers.Support(tier).Channels.OnChangeChannelProfile(tier, Convert.ToInt32(value), recordNr);
                    return true;

                case "DSDBM_CURRENT_ZONE_NR":
                    // Once the delegate accepts the new zone, the channel-change handling runs
                    // again with the current channel number stored in record 1.
                    if (!delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr))
                    {
                        return false;
                    }
                    TierSupportHelpers.Support(tier).Channels.OnChangeChannel(tier, provider.get_Field("CURRENTCHANNELNR").get_ValueLong(1));
                    return true;

                case "DSDBM_ZONE_ID":
                    // Edits to the zone id are always rejected, and the delegate is never asked.
                    return false;

                case "DSDBM_APCO_DUAL_TX_MODE":
                    return TierSupportHelpers.Support(tier).ChannelProfile.
                        ValidateDualTxMode(tier, "DSDBM_APCO_DUAL_TX_MODE", (dsdbm_apcoTalkback_t)value, recordNr);

                // These identifiers, and the similar constant-true cases below, are accepted
                // without any check and without asking the delegate, which would otherwise judge
                // them at the end of the switch.
                case "DSDBM_VIRTUAL_KMF_PROFILE_ID":
                case "DSDBM_VIRTUAL_T99DEC_CUSTOM_SET":
                case "DSDBM_VIRTUAL_TG_ENCRYPTION_MODE":
                    return validating;

                case "DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL":
                case "DSDBM_VIRTUAL_TG_FAILSOFT_ZONE":
                    return true;

                case "DSDBM_APCO_KMF_PROFILE_ID":
                    return TierSupportHelpers.Support(tier).KmfProfiles.OnChangeKMFProfileID(tier, Convert.ToInt32(value), recordNr);

                case "DSDBM_APCO_ENCRYPT_KEY_REFERENCE":
                    return TierSupportHelpers.Support(tier).Encryption.OnChangeEncryptionKeyReference(tier, Convert.ToInt32(value), recordNr);

                case "DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE":
                    return TierSupportHelpers.Support(tier).TalkGroups.OnChangeEncryptionKeyReference(tier, (int)value, recordNr);

                case "DSDBM_APCO_ENCRYPT_VFIELD_LABEL":
                    return TierSupportHelpers.Support(tier).Encryption.OnChangeEncryptionKeyLabel(tier, Convert.ToString(value), recordNr);
                    
                case "PTTINHIBITISINDICATEDTOUSER1_T9K":
                case "PTTINHIBITISINDICATEDTOUSER2_T9K":
                case "PTTINHIBITISINDICATEDTOUSER3_T9K":
                    return TierSupportHelpers.Support(tier).Channels.ValidateIndicatePttInhibitToUser(tier, value);

                case "DSDBM_CHANNEL_FREED_INDIC":
                    return TierSupportHelpers.Support(tier).Channels.ValidateChannelFreedIndicator(tier, value, false);

                case "DSDBM_MDC1200_RADIO_ID_HEX":
                    // An empty or null radio id is replaced by the default of the same field in
                    // the program-button item, and that default is what the delegate checks.
                    if (String.IsNullOrEmpty(Convert.ToString(value)))
                    {
                       value = provider.Items[(int)dsdbm_items_main.DsdbmProgramButton].Fields[uiid].DefaultValue;
                    }
                    return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);

                case "DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX":
                    // The hex text is checked by the tier's own hex validator, which is also told
                    // the name of the matching non-hex field.
                    return tier.Validator.Validator.ValidatingByUiidHex(uiid, (string)value, recordNr, "DSDBM_DATA_APCO_CAI_CCDI_SAP");

                case "DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING":
                    // A destination of "0" is stored as an empty string in record 1 of the
                    // data-byte item. The empty string is then what the address check receives.
                    if (Convert.ToString(value) == "0")
                    {
                        value = string.Empty;
                        provider.Items[(int)dsdbm_items_main.DsdbmDataByte].Fields[uiid].set_ValueString(1, Convert.ToString(value));
                    }
                    return TierSupportHelpers.Support(tier).Data.IsValidDestinationAddress(Convert.ToString(value), tier);

                case "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE":
                    return true;

                case "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL":
                    return validating;

                case "DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION":
                    return TierSupportHelpers.Support(tier).ChannelProfile.ValidateUseTalkGroupEncryptionSettings(tier.CurrentProvider, Convert.ToInt32(value), recordNr);

                case "DSDBM_NETWORK_APCO_LONEWORKER_STATUS":
                    return validating;

                case "DSDBM_NETWORK_APCO_UNIT_ID":
                case "DSDBM_NETWORK_APCO_UNIT_ID_HEX":
                    // Both the decimal and the hex unit-id edits depend on the decimal field being
                    // enabled. When it is not, the stored values of both forms are pushed back to
                    // the UI so the display drops the rejected edit.
                    if (!Tx9100FieldEnabled.GetEnabledStateByUIID(tier, delegateTier, "DSDBM_NETWORK_APCO_UNIT_ID", recordNr))
                    {
                        tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.AValidTrunkingKeyMustBeConnectedToChangeUnitId);
                        tier.Messenger.UpdateUIField("DSDBM_NETWORK_APCO_UNIT_ID", recordNr, provider.get_Field("DSDBM_NETWORK_APCO_UNIT_ID").get_ValueLong(recordNr));
                        tier.Messenger.UpdateUIField("DSDBM_NETWORK_APCO_UNIT_ID_HEX", recordNr, provider.get_Field("DSDBM_NETWORK_APCO_UNIT_ID_HEX").get_ValueString(recordNr));
                        return false;
                    }
                    radioID = 0;
                    // The hex form is converted with HexToInteger and the decimal form with
                    // Convert.ToInt32, so the checks below always work on an integer.
                    if (uiid.EndsWith("HEX"))
                    {
                        radioID = XpaCore.CommonGlobals.HexToInteger(Convert.ToString(value));
                        value = value.ToString().PadLeft(6,'0');
                    }
                    else
                    {
                        radioID = Convert.ToInt32(value);
                    }
                    // The key type is read from the profile record that carries the same number as
                    // the network record being edited.
                    protocolKeyType = (dsdbm_trunkingKey_t)provider.Items[(int)dsdbm_items_main.DsdbmNetworkApcoProfile].Fields["DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE"].get_ValueLong(recordNr);
                    message = string.Empty;
                    // The checks run in this order and only the first failure sets a message. Zero
                    // is refused, then a value above the field's Max, then a value outside the
                    // trunking-key ranges when a protocol key is in use.
                    if (radioID == 0)
                    {
                        message = TerminalSupportSoftwareResources.Properties.Resources.ValueOf0NotAllowedForP25RadioId;
                    }
                    else if (radioID > provider.Items[(int)dsdbm_items_main.DsdbmNetworkApco].Fields["DSDBM_NETWORK_APCO_UNIT_ID"].Max)
                    {
                        message = TerminalSupportSoftwareResources.Properties.Resources.ValueForP25RadioIdExceedsTheLimit;
                    }
                    else if (protocolKeyType == dsdbm_trunkingKey_t.ProtocolKey 
                        && !TierSupportHelpers.Support(tier).ChannelProfile.IsValueAllowedByTrunkingRestrictions(tier, "DSDBM_NETWORK_APCO_UNIT_ID", radioID, recordNr))
                    {
                        message = TerminalSupportSoftwareResources.Properties.Resources.PleaseMakeSureAValidTrunkingKeyIsConnectedAndTheValueForTheP25RadioIDIsWithinTheRanges;
                    }
                    if (!String.IsNullOrEmpty(message))
                    {
                        tier.Messenger.Notify(message);
                        return false;
                    }
                    // On success, the decimal id, its six-digit hex form and the GPS data identity
                    // are all written from the same radio id, so the three stay in step.
                    provider.Items[(int)dsdbm_items_main.DsdbmNetworkApco].Fields["DSDBM_NETWORK_APCO_UNIT_ID"].set_ValueLong(recordNr, radioID);
                    provider.Items[(int)dsdbm_items_main.DsdbmNetworkApco].Fields["DSDBM_NETWORK_APCO_UNIT_ID_HEX"].set_ValueString(recordNr, CommonGlobals.ToHex(radioID, 6));
                    provider.Items[(int)dsdbm_items_main.DsdbmNetworkApco].Fields["DSDBM_NETWORK_APCO_GPS_DATA_IDENTITY"].set_ValueString(recordNr, CommonGlobals.ToHex(radioID, 6));
                    return validating;

                case "DSDBM_ACROSS_ZONE_CHANNEL_DIALLING":
                    // Only turning this option on needs work: channel and group numbers must then
                    // be made unique across zones, and the result goes through NotifyAndReturn.
                    if ((dsdbm_enable_t)value != dsdbm_enable_t.Enable)
                    {
                        return validating;
                    }
                    return XpaCore.CommonGlobals.NotifyAndReturn(TierSupportHelpers.Support(tier).Channels.EnsureChannelAndGroupNumbersUniqueAcrossZones(tier), tier);
                    
                case "DSDBM_APCO_CURRENT_SITELIST_SET_RECORD":
                    return TierSupportHelpers.Support(tier).SiteLists.OnNavigateSiteLists(tier, Convert.ToInt32(value));

                case "DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX":
                    // An empty WACN becomes "00000", and shorter text is zero-padded to five
                    // characters. For example, "1A" becomes "0001A".
                    if (String.IsNullOrEmpty((string)value))
                    {
                        value = "00000";
                    }
                    value = value.ToString().PadLeft(5, '0');
                    myDsdbmItemsMain = tier.CurrentProvider.Items[(int)dsdbm_items_main.DsdbmNetworkApcoProfile];                        
                    // The old system id and the stored WACN are read before anything is written,
                    // so OnChangeSystemIdOrWacn can be given both the old and the new values.
                    string oldSysID = myDsdbmItemsMain.Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"].get_ValueString(recordNr);
                    string existingWACN = myDsdbmItemsMain.Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"].get_ValueString(recordNr);
                    Types.ComboItems possibleSystemIDcombos = new Types.ComboItems();
                    
                    TierSupportHelpers.Support(tier).TrunkedNetwork.GetSysIdComboItems(tier, possibleSystemIDcombos, Convert.ToString(value));
                    // When no system id is offered for the new WACN, the old system id is kept as
                    // the single choice, so index 0 below always exists.
                    if (!(possibleSystemIDcombos.Any()))
                    {
                        possibleSystemIDcombos.Add(oldSysID);
                    }

                    // The first offered system id is used. The trunking-key check runs first, and
                    // the profile key type is only updated when that check passes, because &&
                    // stops at the first false.
                    if (TierSupportHelpers.Support(tier).TrunkedNetwork.ValidateTrunkingKeyChange(tier, possibleSystemIDcombos[0].Key, Convert.ToString(value), recordNr) 
                        && (TierSupportHelpers.Support(tier).ChannelProfile.UpdateProfileKeyType(tier, recordNr, possibleSystemIDcombos[0].Key, Convert.ToString(value))))
                    {
                        // Only the system id field is written here, before OnChangeSystemIdOrWacn
                        // is called.
                        myDsdbmItemsMain.Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"].set_ValueString(recordNr, possibleSystemIDcombos[0].Key);
                        TierSupportHelpers.Support(tier).TrunkedNetwork.OnChangeSystemIdOrWacn(tier, possibleSystemIDcombos[0].Key, Convert.ToString(value), oldSysID, existingWACN, recordNr);
                        return true;
                    }
                    return false;

                case "DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX":
                    // An empty system id becomes "000", and shorter text is zero-padded to three
                    // characters, so "5" becomes "005".
                    if (String.IsNullOrEmpty((string)value))
                    {
                        value = "000";
                    }
                    value = value.ToString().PadLeft(3, '0');
                    myDsdbmItemsMain = tier.CurrentProvider.Items[(int)dsdbm_items_main.DsdbmNetworkApcoProfile];
                    // oldSysID is the variable declared in the WACN case; it is assigned here
                    // before it is read, so that case does not need to run first.
                    oldSysID = myDsdbmItemsMain.Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"].get_ValueString(recordNr);
                    string existingWacn = myDsdbmItemsMain.Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"].get_ValueString(recordNr);
                    string newSystemId = Convert.ToString(value);

                    if (!TierSupportHelpers.Support(tier).TrunkedNetwork.ValidateTrunkingKeyChange(tier, newSystemId, existingWacn, recordNr) || 
                        !TierSupportHelpers.Support(tier).ChannelProfile.UpdateProfileKeyType(tier, recordNr, newSystemId, existingWacn))
                    {
                        return false;
                    }
                    // The WACN does not change in this case, so the stored WACN is passed both as
                    // the new and as the old value.
                    TierSupportHelpers.Support(tier).TrunkedNetwork.OnChangeSystemIdOrWacn(tier, newSystemId, existingWacn, oldSysID, existingWacn, recordNr);
                    return true;
                    
                case "DSDBM_APCO_TRUNKED_SITE_LIST_ID":
                    return TierSupportHelpers.Support(tier).SiteLists.OnChangeChannelProfileSiteList(tier, Convert.ToInt32(value), recordNr);

                case "DSDBM_APCO_VIRTUAL_SITEID_LABEL":
                    return TierSupportHelpers.Support(tier).SiteLists.OnChangeSiteIDLabel(tier, Convert.ToString(value), recordNr);

                case "DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL":
                    // Custom menu labels are written directly, with no check, and are always
                    // accepted.
                    TierSupportHelpers.Support(tier).Menu.SetCustomPopupMenuLabel(tier.CurrentProvider, uichwm_menuLabelId_t.CustomPopupMesv, Convert.ToString(value));
                    return true;

                case "DSDBM_CUSTOM_ZONES_MENU_LABEL":
                    TierSupportHelpers.Support(tier).Menu.SetCustomMenuLabel(tier.CurrentProvider, uichwm_menuLabelId_t.CustomZonesMesv, Convert.ToString(value));
                    return true;

                case "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT":
                    return TierSupportHelpers.Support(tier).ChannelProfile.ValidateChannelProfileName(tier, (string)value);

                case "DSDBM_CONTROL_CHANNEL_LIST_VFIELD_LABEL":
                    return TierSupportHelpers.Support(tier).AlphaLabelUtil.ValidateLabelUnique(tier, dsdbm_items_main.DsdbmControlChannelList, uiid, Convert.ToString(value), recordNr);

                case "DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS":
                    // Clearing the permit is refused, with a message, while any repeater network
                    // exists. DisableTerminalRepeater is called whether or not the clear was
                    // allowed.
                    if ((dsdbm_enable_t)value == dsdbm_enable_t.Disable)
                    {
                        validating = !TierSupportHelpers.Support(tier).RepeaterNetwork.AtleastOneRepeaterNetworkExists(tier.CurrentProvider);
                        if (!validating)
                        {
                            tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.CannotUncheckPermitRepeaterOperationsIfAtLeastOneTerminalRepeaterProfileExists);
                        }
                        TierSupportHelpers.Support(tier).RepeaterNetwork.DisableTerminalRepeater(tier);
                        return validating;
                    }
                    // Allowing repeater operation needs both the CCDI UART check and the GPS
                    // serial-port check. The second is skipped when the first fails, and a warning
                    // is shown before the edit is accepted.
                    validating = TierSupportHelpers.Support(tier).RepeaterNetwork.ValidateCcdiUartPort(tier) && TierSupportHelpers.Support(tier).RepeaterNetwork.ValidateGpsSerialPort(tier);
                    if (!validating)
                    {
                        return validating;
                    }
                    message = TerminalSupportSoftwareResources.Properties.Resources.RepeaterLANandWANWarning;
                    tier.Messenger.Notify(message);
                    return true;

                case "DSDBM_CHANNEL_APCO_RX_NAC_HEX":
                    return TierSupportHelpers.Support(tier).Channels.OnChangeRxNAC(tier, recordNr, (string)value);

                case "DSDBM_CHANNEL_APCO_TX_NAC_HEX":
                    return TierSupportHelpers.Support(tier).Channels.OnChangeTxNAC(tier, recordNr, (string)value);

                case "DSDBM_NETWORK_REPEAT_ON_NAC_HEX":
                    return TierSupportHelpers.Support(tier).ChannelProfile.ValidateRepeatonNAC(tier, (string)value, recordNr);

                case "TXPOWER_T9K":
                case "DSDBM_APCO_TRUNKED_POWER_LEVEL":
                    return TierSupportHelpers.Support(tier).Channels.OnChangePowerLevel(tier, delegateTier, uiid, (cpcmch_powerLevel_t)value, recordNr);

                case "DSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE":
                    // Turning off FNE data mode also sets data CAI registration to 0 in the same
                    // network record. Every value is accepted.
                    if ((dsdbm_enable_t)value == dsdbm_enable_t.Disable)
                    {
                        var p25DataNetworkProfile = tier.CurrentProvider.Items[(int)dsdbm_items_main.DsdbmNetworkApco];
                        p25DataNetworkProfile.Fields["DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION"].set_ValueLong(recordNr, 0);
                    }
                    return validating;
                    
                case "DSDBM_APCO_ADVANCED_ADMIN_SERVICE":
                    return TierSupportHelpers.Support(tier).ChannelProfile.ValidateAdminServices(tier, (dsdbm_enable_t)value);

                case "DSDBM_APCO_SITE_LIST_VFIELD_LABEL":
                    return TierSupportHelpers.Support(tier).SiteLists.OnChangeSiteListLabel(tier, Convert.ToString(value), recordNr);

                case "DSDBM_APCO_VIRTUAL_INHIBIT_SRC_ID":
                    return TierSupportHelpers.Support(tier).ChannelProfile.OnChangeRadioInhibitID(tier, value, recordNr);

                case "DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID_HEX":
                    // "FFFF" is refused with a message. "0" is changed to an empty string, which
                    // padding to four characters then turns into "0000".
                    if (value.ToString() == "FFFF")
                    {
                        tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.Validation_AnnouncementGroupNotFFFF);
                        return false;
                    }
                    if (value.ToString() == 0.ToString())
                    {
                        value = "";
                    }
                    value = Convert.ToString(value).PadLeft(4, '0');
                    return validating;

                case "DSDBM_NETWORK_SU_CAI_IP_ADDRESS_STRING":
                    return TierSupportHelpers.Support(tier).IPAddressUtil.ValidateStringIPAddress(tier.Messenger, uiid, (string)value);

                case "DSDBM_NETWORK_MODULATION_TYPE":
                    // After a modulation type is accepted, the profile key type is refreshed for
                    // this record and then for all profiles.
                    validating = TierSupportHelpers.Support(tier).ChannelProfile.ValidateModulationType(tier, uiid, (cpapcv_networkModulationType_t)value, recordNr);
                    if (!validating)
                    {
                        return validating;
                    }
                    TierSupportHelpers.Support(tier).ChannelProfile.RefreshProfileKeyType(tier, recordNr);
                    TierSupportHelpers.Support(tier).ChannelProfile.RefreshAllProfileKeyTypes(tier);
                    return validating;

                case "DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL":
                    // Disabling is always accepted. Enabling needs the user to answer Yes to the
                    // audio-level warning, and any other answer rejects the edit.
                    if ((dsdbm_enable_t)value == dsdbm_enable_t.Disable)
                    {
                        return true;
                    }
                    if (tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.InternalOptionsAudioLevelWarning,
                        Types.NotifyStyle.QuestionYesNo) == Types.NotifyResult.Yes)
                    {
                            return true;
                    }
                    return false;

                case "DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM":
                    // Only disabling needs work: the preamble length of the same scan-channel
                    // record is reset to its field default.
                    if ((dsdbm_enable_t)value != dsdbm_enable_t.Disable)
                    {
                        return validating;
                    }
                    Types.IDbField preambleAmountField = tier.CurrentProvider.Items[(int)dsdbm_items_main.DsdbmScanChannel].Fields["DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH"];
                    preambleAmountField.set_ValueLong(recordNr, preambleAmountField.DefaultValueLong);
                    return validating;

                case "DSDBM_GPS_NMEA_PAYLOAD_OPTIONAL_EXTENSIONS":
                    // The GPS check is given the Menu, KeySettings and ChannelProfile helpers,
                    // because a change of optional extensions is judged against those settings
                    // too.
                    return TierSupportHelpers.Support(tier).Gps.
                        ValidateChangeOfOptionalExtensions(tier, TierSupportHelpers.Support(tier).Menu, TierSupportHelpers.Support(tier).KeySettings, Convert.ToBoolean(value),
                                                              TierSupportHelpers.Support(tier).ChannelProfile);

            }
            // Every section above returns by itself, so this line is reached only for identifiers
            // with no case, which the delegate validator alone decides.
            return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);
        }
    }
}
