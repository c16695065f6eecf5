/*
 * Keeps a channel profile's dependent fields consistent when its signalling type or modulation
 * type changes. It also moves inhibit-list rows between the stored table and an editable one. A
 * modulation change first runs ValidateModulationType, which may reject it with a message.
 * Otherwise that method derives the effective signalling type through UpdateSignallingType and
 * ActiveSignallingType, writes it to SIGNALLINGTYPE, and clears PTT signalling through
 * ResetSignallingFields. OnModulationTypeChanged and OnSignallingTypeValidated then reset the
 * fields that depend on the new values. All methods work through tier.CurrentProvider on numbered
 * records, and several steps call tier.Validator so that other field handlers run in a fixed
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Types;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Tx9100
{
    public partial class ChannelProfile : T8200.ChannelProfilesBase
    {

        #region Handle the Signalling Type changing
        /// <summary>
        /// This method handles setting the fields that need modifying based on the new Signalling Type value
        /// </summary>
        public virtual void OnSignallingTypeValidated(ITier tier, int recordNumber)
        {
            // Both values are read before any field is written, so the branches below act on the
            // state as it was when validation fired.
            cpcvnw_networkType_t signallingType = GetSignallingType(tier.CurrentProvider,
                                                                    recordNumber);
            // The modulation type is consulted only in the protocol branch, where it decides
            // whether scanning is suspended.
            cpapcv_networkModulationType_t currentModulationType =
                GetModulationType(tier.CurrentProvider, recordNumber);

            // Each branch handles one signalling type. A type that matches none of them goes
            // straight to the final block, which still clears the call-mute fields.
            if (signallingType == cpcvnw_networkType_t.ctcnwTYPE_NET)
            {
                //network
                tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields[
                    "DSDBM_NETWORK_SUSPEND_SCANNING"].set_ValueLong(recordNumber, 0);
                // For the network type, PTT press and release are forced to 0 whatever they held.
                // The DTMF branch, by contrast, only clears a value of 1.
                tier.CurrentProvider.get_Field("SignallingOnPTTPress_t9k").set_ValueLong(recordNumber, 0);
                tier.CurrentProvider.get_Field("SignallingOnPTTRelease_t9k").set_ValueLong(recordNumber, 0);
            }
            else if (signallingType == cpcvnw_networkType_t.ctcnwTYPE_DTMF)
            {
                //DTMF

                tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields[
                    "DSDBM_NETWORK_SUSPEND_SCANNING"].set_ValueLong(recordNumber, 0);
                // With no DTMF ANI sequence, only a PTT option equal to 1 is cleared. For example,
                // a release value of 2 is left as it is, and a value of 0 needs no write.
                if ( string.IsNullOrEmpty(tier.CurrentProvider.get_Field("DTMFAniSequence8200").get_ValueString(recordNumber)))
                {
                    //user has not yet assigned a signalling profile, set the PTT options for no signalling
                    if (tier.CurrentProvider.get_Field("SignallingOnPTTPress_t9k").get_ValueLong(recordNumber) == 1)
                    {
                        tier.CurrentProvider.get_Field("SignallingOnPTTPress_t9k").set_ValueLong(recordNumber, 0);
                    }

                    if (tier.CurrentProvider.get_Field("SignallingOnPTTRelease_t9k").get_ValueLong(recordNumber) == 1)
                    {
                        tier.CurrentProvider.get_Field("SignallingOnPTTRelease_t9k").set_ValueLong(recordNumber, 0);
                    }
                }
            }
            else if (signallingType == cpcvnw_networkType_t.ctcnwTYPE_GARTENO9KPROTOCOL)
            {

                // Scanning is suspended unless the modulation is NONE. In that case the suspend
                // field keeps its current value instead of being set to 0.
                if (currentModulationType != cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_NONE)
                {
                    tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields[
                        "DSDBM_NETWORK_SUSPEND_SCANNING"].set_ValueLong(recordNumber, 1);
                }

                // The fields below are forced to fixed values or defaults, so nothing set under
                // the previous signalling type carries over.
                tier.CurrentProvider.get_Field("SubaudValidate_t9k").set_ValueLong(recordNumber, 1);
                tier.CurrentProvider.get_Field("MonitorOnCallAck_t9k").ResetToDefault(recordNumber);
                tier.CurrentProvider.get_Field("MonitorCallReceived_t9k").ResetToDefault(recordNumber);
                tier.CurrentProvider.get_Field("SIBTTxCyclingEnabled_t9k").set_ValueLong(recordNumber, 0);
                // AutoAckType keeps its value on a P25 profile and is reset only otherwise.
                if (!IsProfileP25(tier.CurrentProvider, recordNumber))
                {
                    tier.CurrentProvider.get_Field("AutoAckType").ResetToDefault(recordNumber);
                }
                tier.CurrentProvider.get_Field("ExpectAck").set_ValueLong(recordNumber, 0);
                tier.CurrentProvider.get_Field("ToneBlankingTimer").set_ValueLong(recordNumber, 0);
                tier.CurrentProvider.get_Field("DeferredCalling_t9k").set_ValueLong(recordNumber, 0);

                //SignallingOnPTTPress has inconsistent Max Value depending on Signalling Type
                tier.CurrentProvider.get_Field("SignallingOnPTTPress_t9k").ResetToDefault(recordNumber);

                //restrict SignallingOnPTTRelease to either disabled (0) or pre-programmed (2)
                if(tier.CurrentProvider.get_Field("SignallingOnPTTRelease_t9k").get_ValueLong(recordNumber) != 2)
                {
                    // This runs for any release value other than 2, so a value of 1 becomes 0 and
                    // both include-with-PTT flags are cleared with it. A value of 2 leaves all
                    // three untouched.
                    tier.CurrentProvider.get_Field("SignallingOnPTTRelease_t9k").set_ValueLong(recordNumber, 0);
                    tier.CurrentProvider.get_Field("IncludePTTSignallingWithPTT_t9k").set_ValueLong(recordNumber, 0);
                    tier.CurrentProvider.get_Field("IncludePTTSignallingWithEPTT1_t9k").set_ValueLong(recordNumber, 0);
                }
                tier.CurrentProvider.get_Field("EmCalloutType").ResetToDefault(recordNumber);
                // The reset value is read back and passed as a boxed object, so the validator sees
                // the default that was just written.
                object emCalloutTypeValue = tier.CurrentProvider.get_Field("EmCalloutType").get_ValueLong(recordNumber);

                // validating by UIID will default the associated ANI properly
                tier.Validator.ValidatingByUIID("EmCalloutType", emCalloutTypeValue, recordNumber);

                tier.CurrentProvider.get_Field("EMCYCLINGANI").set_ValueLong(recordNumber, 0);
                tier.CurrentProvider.get_Field("SEQUENCE1ALERTTYPE").set_ValueLong(recordNumber, 1);
                tier.CurrentProvider.get_Field("RXSEQTWOMONITORON").set_ValueLong(recordNumber, 0);
                tier.CurrentProvider.get_Field("SEQUENCE2ALERTTYPE").set_ValueLong(recordNumber, 0);
                tier.CurrentProvider.get_Field("GROUPCALLALERTTYPE").set_ValueLong(recordNumber, 1);
                tier.CurrentProvider.get_Field("ALLCALLALERTTYPE").set_ValueLong(recordNumber, 1);
            }
            else if (signallingType == cpcvnw_networkType_t.ctcnwTYPE_TONE)
            {
                //Two tone
                tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields[
                    "DSDBM_NETWORK_SUSPEND_SCANNING"].set_ValueLong(recordNumber, 0);
            }

            //the cpcvnw_networkType_t.ctcnwTYPE_GARTENO9KPROTOCOL sig type only exists in concordia models as it's for CSQ
            // and on these models the CallMute applies
            if (signallingType != cpcvnw_networkType_t.ctcnwTYPE_GARTENO9KPROTOCOL)
            {
                //non-concordia, disable applicable fields
                tier.CurrentProvider.get_Field("CallMute").set_ValueLong(recordNumber, 0);
                // This applies to every signalling type other than the protocol type, including a
                // type that matched no branch above.
                tier.CurrentProvider.get_Field("InhibitPTTWhenCallInactive_t9k").set_ValueLong(recordNumber, 0);
                tier.CurrentProvider.get_Field("InhibitEPTT1WhenCallInactive_t9k").set_ValueLong(recordNumber, 0);
            }

        }

        /// <summary>
        /// Writes the effective signalling type for a pending change into SIGNALLINGTYPE. On P25
        /// phase 2 tiers, it also fires signalling-type validation itself when the value changed.
        /// </summary>
        public void UpdateSignallingType(ITier tier, string uiid, object value, int recordNumber)
        {
            // The stored type is read before the write, so it still holds the previous value for
            // the comparison below.
            cpcvnw_networkType_t signallingType = TierSupportHelpers.Support(tier).ChannelProfile.GetSignallingType(tier.CurrentProvider, recordNumber);
            // uiid and value describe the change in progress, so ActiveSignallingType can use a
            // modulation, signalling or dual-TX value that is not stored yet.
            cpcvnw_networkType_t activeSignallingType = ActiveSignallingType(tier, uiid, value, recordNumber);
            tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields["SIGNALLINGTYPE"].set_ValueLong(recordNumber, (int)activeSignallingType);

            if (XpaCore.TierTypeProperties.IsP25Phase2(tier))
            {
                // Teton onward manages the control channel based on validation order.
                // Thus, we need to perform manual validation here when required.
                if (signallingType != activeSignallingType)
                {
                    // The previous signalling type is passed, and only when the effective type
                    // really changed; an unchanged type fires nothing.
                    tier.Validator.FieldValidated("SignallingType", signallingType, recordNumber);
                }
            }
        }

        /// <summary>
        /// Clears PTT signalling, audible sidetones and the include-with-PTT flags, but only when
        /// the stored signalling type is the network type. Because it reads SIGNALLINGTYPE as
        /// stored, it has to run after UpdateSignallingType has written the new value.
        /// </summary>
        public void ResetSignallingFields(ITier tier, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            if (provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields["SIGNALLINGTYPE"].get_ValueLong(recordNumber) == (int)cpcvnw_networkType_t.ctcnwTYPE_NET)
            {
                provider.get_Field("SignallingOnPTTPress_t9k").set_ValueLong(recordNumber, 0);
                provider.get_Field("SignallingOnPTTRelease_t9k").set_ValueLong(recordNumber, 0);
                provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_AUDIBLE_SIDETONES"].set_ValueLong(recordNumber, 0);
                provider.get_Field("IncludePTTSignallingWithPTT_t9k").set_ValueLong(recordNumber, 0);
                provider.get_Field("IncludePTTSignallingWithEPTT1_t9k").set_ValueLong(recordNumber, 0);
            }
        }

        /// <summary>
        /// Returns the signalling type a profile would have after a change. That is the stored
        /// signalling type where the modulation allows one, and otherwise the network type.
        /// </summary>
        public cpcvnw_networkType_t ActiveSignallingType(ITier tier, string uiid, object value, int recordNumber)
        {
            // The three stored values are read first, and at most one of them is then replaced by
            // the incoming value below.
            int dbModulationType = tier.CurrentProvider.get_Field("DSDBM_NETWORK_MODULATION_TYPE").get_ValueLong(recordNumber);
            int dbSignallingType = tier.CurrentProvider.get_Field("SignallingType").get_ValueLong(recordNumber);
            int apcoDualTxMode = tier.CurrentProvider.get_Field("DSDBM_APCO_DUAL_TX_MODE").get_ValueLong(recordNumber);

            // Upper-casing makes the UIID match case-insensitive, so "SignallingType" selects the
            // same case as "SIGNALLINGTYPE".
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_NETWORK_MODULATION_TYPE":
                    // Convert.ToInt32 accepts a boxed enum here as well as an integer;
                    // ValidateModulationType passes its enum value this way.
                    dbModulationType = Convert.ToInt32(value);
                    break;
                case "SIGNALLINGTYPE":
                    dbSignallingType = Convert.ToInt32(value);
                    break;
                case "DSDBM_APCO_DUAL_TX_MODE":
                    apcoDualTxMode = Convert.ToInt32(value);
                    break;
                default:

                    // Any other UIID leaves all three stored values in use.
                    break;

            }

            // For example, a change to APCO repeater returns the stored signalling type unchanged.
            // APCO conventional returns it only when the dual-TX mode is phase 1; with any other
            // dual-TX mode the result is the network type.
            switch (dbModulationType)
            {
                case (int)cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_CONVENTIONAL_ANALOG:
                case (int)cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_APCO_REPEATER:
                    return (cpcvnw_networkType_t)dbSignallingType;
                case (int)cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_APCO_CONVENTIONAL when
                    apcoDualTxMode == (int)cpaptxdm_modeType_t.cpaptxdmPHASE1:
                    return (cpcvnw_networkType_t)dbSignallingType;
                // Every modulation not listed above, trunking and multiprotocol DMR among them,
                // yields the network type.
                default:
                    return cpcvnw_networkType_t.ctcnwTYPE_NET;
            }
        }
        #endregion


        #region Handle Modulation Type
        /// <summary>
        /// This method handles modifying the selected modulation of the channel
        ///     Care needs to be taken when firing other UIIDS, ensuring the correct order is maintained, i.e. when 
        ///     the modulation type changes, reset the signalling type
        /// </summary>
        public bool ValidateModulationType(ITier tier, string uiid, cpapcv_networkModulationType_t newValue, int recordNumber)
        {
            // The item handles are fetched once and reused. The APCO misc item holds the
            // modulation type and the dual-TX mode for this record.
            IDbItem networks = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS];
            IDbItem apcoTrunked = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_TRUNKED];
            IDbItem apcoMisc = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_MISC];
            // The current modulation is captured before any write, so later checks compare the old
            // value with newValue.
            int currentModulationType = apcoMisc.Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber);
            // The current network number is read from record 1. networkId therefore belongs to the
            // network selected as current, not necessarily to recordNumber.
            int currentNetworkId = tier.CurrentProvider.get_Field("CurrentNetworkNr").get_ValueLong(1);
            int[] indexes = null;
            string message = string.Empty;
            int networkId = tier.CurrentProvider.get_Field("DSDBM_NETWORK_ID").get_ValueLong(currentNetworkId);


            // Each branch can reject the change by returning false. A rejection here returns
            // before SIGNALLINGTYPE is updated.
            if (newValue == cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_APCO_REPEATER)
            {
                // Repeater profiles require the permit-repeater flag in specs record 1 to equal 1.
                // Any other value shows a message and rejects the change.
                if (tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SPECS].Fields["DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS"].get_ValueLong(1) != 1)
                {
                    tier.Messenger.Notify(Resources.TerminalRepeaterProfilesOnlyAllowedIfPermitRepeaterOperationsIsChecked, NotifyStyle.OK);
                    return false;
                }
                else
                {
                    // A profile used by talkgroups or scan groups blocks the change, and this
                    // method shows no message for it.
                    if (IsProfileinUseByTalkgroupsOrScanGroups(tier, recordNumber))
                        return false;

                    // Once the change is accepted, the dual-TX mode of this record is set to
                    // capacity plus.
                    apcoMisc.Fields["DSDBM_APCO_DUAL_TX_MODE"].set_ValueLong(recordNumber, (int)cpaptxdm_modeType_t.cpaptxdmCAPACITY_PLUS);
                }
            }
            else if (newValue == cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_APCO_MODULATION)
            {
                IDbItem apcoConventional = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_CONVENTIONAL];

                // A full APCO conventional item rejects the change to trunking before any trunked
                // data is touched.
                if (apcoConventional.RecordCount >= apcoConventional.MaxRecords)
                {
                    tier.Messenger.Notify(Resources.ChangingThisProfileTypeToTrunkingWillResultInTheMaximumControlChannelLimitBeingExceededPleaseDeleteA, NotifyStyle.OK);
                    return false;
                }

                if (IsProfileinUseByTalkgroupsOrScanGroups(tier, recordNumber))
                    return false;

                ComboItems keys = new ComboItems();
                // When no WACN entries can be loaded, the change is rejected with a critical
                // message.
                if (!TierSupportHelpers.Support(tier).TrunkedNetwork.GetWacnIdComboItems(tier, keys))
                {
                    message = Resources.AValidTrunkingKeyMustBeConnectedToCreateATrunkingProfile;
                    tier.Messenger.Notify(message, NotifyStyle.Critical);
                    return false;
                }

                // manually validate home system ID, WACN values
                int trunkedRecordNumber = apcoTrunked.Fields["DSDBM_APCO_TRUNKED_PROFILE_ID"].FindLong(networkId);
                string originalWacnValue = apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"].get_ValueString(trunkedRecordNumber);
                // The first WACN entry becomes the selection, and the same collection is then
                // given to the system ID lookup. keys[0] is read again afterwards as the system
                // ID, so when the WACN key is empty it is read without that lookup.
                string selectedWacnValue = keys[0].Key;

                if (!string.IsNullOrEmpty(selectedWacnValue))
                {
                    TierSupportHelpers.Support(tier).TrunkedNetwork.GetSysIdComboItems(tier, keys, selectedWacnValue);
                }

                string originalSysIdValue = apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"].get_ValueString(trunkedRecordNumber);
                string selectedSysIdValue = keys[0].Key;

                // This finds other trunked rows that already hold the selected system ID and WACN
                // pair, before this row is overwritten. If this row already held the pair, it may
                // itself be among the matches.
                int[] autoResetRecordNumbers = apcoTrunked.FindMatches(new[] { "DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX", "DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX" }, new[] { selectedSysIdValue, selectedWacnValue });

                // The selected pair is written now and put back to the saved values if either
                // check below fails.
                apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"].set_ValueString(trunkedRecordNumber, selectedSysIdValue);
                apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"].set_ValueString(trunkedRecordNumber, selectedWacnValue);

                bool shouldContinue = true;
                int talkgroupSetId = networks.Fields["DSDBM_NETWORK_TALKGROUP_SET_ID"].get_ValueLong(trunkedRecordNumber);

                // A talkgroup set used by another profile under a different key shows a message
                // and blocks the change. Otherwise the restriction ranges are checked, and a
                // failure there blocks the change without a message from this method.
                if (TierSupportHelpers.Support(tier).TalkGroups.IsTalkgroupSetUsedByAnotherTaskProfile(tier, selectedSysIdValue, selectedWacnValue, talkgroupSetId))
                {
                    tier.Messenger.Notify(Resources.TheTalkgroupListAssignedToThisProfileIsInUseByAnotherTrunkedProfileManagedByDifferentTaskKey,
                        NotifyStyle.OK);
                    shouldContinue = false;
                }
                else if (!TierSupportHelpers.Support(tier).TrunkedNetwork.ValidateRestrictionRanges(tier, selectedSysIdValue, selectedWacnValue,
                     trunkedRecordNumber))
                {
                    shouldContinue = false;
                }

                if (!shouldContinue)
                {
                    apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX"].set_ValueString(trunkedRecordNumber, originalSysIdValue);
                    apcoTrunked.Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX"].set_ValueString(trunkedRecordNumber, originalWacnValue);
                    return false;
                }

                // When a matching row exists, the dynamic regroup zone and channel are copied from
                // the first match. Profiles sharing a system ID and WACN then carry the same
                // values.
                if (autoResetRecordNumbers.Count() > 0)
                {
                    // sys id and wacn id same as user selected, copy the dynamic regroup settings
                    apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE"].set_ValueString
                        (trunkedRecordNumber, apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE"].get_ValueString(autoResetRecordNumbers[0]));

                    apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL"].set_ValueString
                        (trunkedRecordNumber, apcoTrunked.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL"].get_ValueString(autoResetRecordNumbers[0]));
                }

                // The profile key type and the virtual trunked channel ID list are then updated
                // for the new pair and network ID.
                UpdateProfileKeyType(tier, trunkedRecordNumber, selectedSysIdValue, selectedWacnValue);
                TierSupportHelpers.Support(tier).ChannelIdLists.GetVirtualTrunkedChannelIDListViewIfRequired(tier.CurrentProvider, networkId, true);
                
                // GERRIT 72739 - show the suspend scanning when switching to trunking profile
                tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_SUSPEND_SCANNING"].set_ValueLong(recordNumber, (int)cpdpeEnable_t.eEnabled);
            }
            else if (newValue == cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_MULTIPROTOCOL_DMR)
            {
                // Whether a multiprotocol DMR change is accepted is decided entirely by
                // ValidateAddMultiProtocolDMRProfile.
                if (!ValidateAddMultiProtocolDMRProfile(tier.CurrentProvider, recordNumber))
                {
                    return false;
                }
            }
            else
            {
                // When leaving trunking, scanning suspension first returns to its default. Then
                // the trunking-key check can block the change, and so can any group member row
                // whose channel profile ID equals networkId.
                if (currentModulationType == (int)cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_APCO_MODULATION)
                {
                    tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_SUSPEND_SCANNING"].ResetToDefault(recordNumber);

                    if (!TierSupportHelpers.Support(tier).TrunkedNetwork.ValidateForTrunkingKey(tier, false, recordNumber))
                    {
                        tier.Messenger.Notify(Resources.CannotChangeProfileTypeToNonTrunking, NotifyStyle.Critical);
                        return false;
                    }

                    if (tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_GROUP_MEMBER_DATA].FindMatchesLong("DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID", networkId, ref indexes))
                    {
                        tier.Messenger.Notify(Resources.CannotChangeProfileTypeAsChannelsBelongingToThisProfileAreBeingUsedInTalkgroupScanning, NotifyStyle.OK);
                        return false;
                    }

                    // After those checks pass, the IP address allocation for this record is set to
                    // 0.
                    apcoMisc.Fields["DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION"].set_ValueLong(recordNumber, 0);
                }

                //protect from the dynamic regrouping LCN if removing virtual trunked profile or changing from IP to P25
                if (ProfileContainsDynamicRegroupingChannel(tier, currentNetworkId))
                {
                    // A dynamic regrouping channel in the current network rejects every target
                    // handled by this branch, whatever the previous modulation was.
                    return false;
                }

                // When anti-cloning is on for this record, it is switched off and the
                // protected-profile rows for this network ID are removed. When it is off, nothing
                // is touched.
                if (apcoTrunked.Fields["DSDBM_ANTI_CLONING_ENABLED"].get_ValueLong(recordNumber) == 1)
                {
                    apcoTrunked.Fields["DSDBM_ANTI_CLONING_ENABLED"].set_ValueLong(recordNumber, 0);
                    tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKED_PROFILE_IDS].EmptyItemByFilterLong("DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKED_PROFILE_ID", networkId);
                }
            }

            // For trunking or repeater targets, every channel and channel ID row of this network
            // that is an in-zone scan member has that flag cleared.
            if (newValue == cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_APCO_MODULATION
                || newValue == cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_APCO_REPEATER)
            {
                IDbItem[] channelItems = new IDbItem[] {
                    tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_CHANNELS],
                    tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL_IDS]
                };

                foreach (IDbItem item in channelItems)
                {
                    // Both the network ID and a flag of 1 must match. The loop uses indexes only
                    // when the search returns true.
                    if (item.FindMatches(new[] { "ChannelNetworkIdUI", "DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER" }, new object[] { networkId, 1 }, ref indexes))
                    {
                        for (int i = 0; i <= indexes.Length - 1; i++)
                        {
                            item.Fields["DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER"].set_ValueLong(indexes[i], 0);
                        }
                    }
                }
            }

            // The order matters: the signalling type is written first, so ResetSignallingFields
            // reads the new value. For example, a change to trunking makes ActiveSignallingType
            // return the network type, and the PTT signalling fields are then cleared.
            TierSupportHelpers.Support(tier).ChannelProfile.UpdateSignallingType(tier, uiid, newValue, recordNumber);
            TierSupportHelpers.Support(tier).ChannelProfile.ResetSignallingFields(tier, recordNumber);

            if ((currentModulationType != (int)cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_CONVENTIONAL_ANALOG)
                 && (newValue == cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_CONVENTIONAL_ANALOG))
            {
                // Only a change into analog from another modulation writes this fixed value;
                // staying on analog leaves the field as it is.
                tier.CurrentProvider.get_Field("DSDBM_NETWORK_APCO_GPS_DATA_IDENTITY").set_ValueString(recordNumber, "00000000"); // eg 784ABC12
            }
            else if (newValue != cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_CONVENTIONAL_ANALOG)
            {
                // Every non-analog target copies the unit ID hex into the GPS data identity.
                tier.CurrentProvider.get_Field("DSDBM_NETWORK_APCO_GPS_DATA_IDENTITY").set_ValueString(recordNumber, tier.CurrentProvider.get_Field("DSDBM_NETWORK_APCO_UNIT_ID_HEX").get_ValueString(recordNumber));// eg 784ABC12
            }

            // newValue is passed on as its integer value.
            ValidateVotingScanGroupOnModulationChange(tier, Convert.ToInt32(newValue), recordNumber);

            if (newValue == cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_APCO_REPEATER)
            {
                // Repeater profiles do not suspend scanning. The repeater row at recordNumber gets
                // the network ID as its profile ID.
                tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_SUSPEND_SCANNING"].set_ValueLong(recordNumber, 0);

                tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_REPEATER].Fields["DSDBM_APCO_REPEATER_PROFILE_ID"].set_ValueLong(recordNumber, networkId);
            }
            else if (newValue == cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_APCO_MODULATION)
            {
                tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_SUSPEND_SCANNING"].set_ValueLong(recordNumber, (int)cpdpeEnable_t.eEnabled);
            }

            // Analog targets and APCO conventional phase 1 targets clear the impolite emergency
            // flag. If manual emergency response cannot be disabled, the method returns false
            // after the signalling fields have already been written.
            if (newValue == cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_CONVENTIONAL_ANALOG ||
                (newValue == cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_APCO_CONVENTIONAL &&
                 apcoMisc.Fields["DSDBM_APCO_DUAL_TX_MODE"].get_ValueLong(recordNumber) ==
                 (int)cpaptxdm_modeType_t.cpaptxdmPHASE1))
            {
                tier.CurrentProvider.get_Field("DSDBM_APCO_EMERG_IMPOLITE").set_ValueLong(recordNumber, 0);
                if (!TierSupportHelpers.Support(tier).Emergency.DisableManualResponse(tier, recordNumber))
                    return false;
            }

            // The protected-list check runs only when leaving analog modulation. It only warns,
            // and the method still returns true.
            if (currentModulationType == (int)cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_CONVENTIONAL_ANALOG)
            {
                IEnumerable<string> protectedLists = FindProtectedLists(TierSupportHelpers.Support(tier).TrunkedNetwork, networks, apcoTrunked, newValue, recordNumber);
                // Any() guards Aggregate, which throws on an empty sequence. The list names are
                // joined one per line.
                if (protectedLists.Any())
                {
                    tier.Messenger.Notify(string.Format(Resources.TheFollowingListsAssignedToThisProfileAreProtectedAndMustBeChangedBeforeSaving_Tk0_Tk1_, Environment.NewLine, protectedLists.Aggregate((f, s) => f + Environment.NewLine + s)), NotifyStyle.Critical);
                }
            }

            return true;
        }

        /// <summary>
        /// Collects the display names of this profile's lists that an anti-cloning profile
        /// protects: talkgroup list, call list and, for a trunking target only, site list. The
        /// result is empty when none apply.
        /// </summary>
        private IEnumerable<string> FindProtectedLists(P25Trunked trunkedNetwork, IDbItem networks, IDbItem apcoTrunked, cpapcv_networkModulationType_t modulationType, int recordNumber)
        {
            var protectedLists = new List<string>();
            if (trunkedNetwork.ValueInUseByAntiCloningProfile(apcoTrunked, networks, "DSDBM_NETWORK_TALKGROUP_SET_ID", recordNumber))
            {
                protectedLists.Add(Resources.TalkgroupList);
            }

            if (trunkedNetwork.ValueInUseByAntiCloningProfile(apcoTrunked, networks, "DSDBM_NETWORK_CALLID_SET_ID", recordNumber))
            {
                protectedLists.Add(Resources.CallList);
            }

            // The site list lives in the trunked item, so that item is passed for both table
            // arguments.
            if (modulationType == cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_APCO_MODULATION && trunkedNetwork.ValueInUseByAntiCloningProfile(apcoTrunked, apcoTrunked, "DSDBM_APCO_TRUNKED_SITE_LIST_ID", recordNumber))
            {
                protectedLists.Add(Resources.SiteList);
            }

            return protectedLists;
        }

        /// <summary>
        /// Runs after the modulation has changed and resets the fields that depend on it. oldValue
        /// decides which clean-up applies when leaving trunking or multiprotocol DMR.
        /// </summary>
        public virtual void OnModulationTypeChanged(ITier tier, cpapcv_networkModulationType_t oldValue, int recordNumber)
        {

            // These first resets run on every change, and each helper decides for itself whether
            // anything needs to change.
            UpdateProceedToTalkTone(tier.CurrentProvider, recordNumber);

            ResetReportingFormatIfRequired(tier.CurrentProvider, recordNumber);

            ResetEmbedLocationIfRequired(tier, recordNumber);

            TierSupportHelpers.Support(tier).Encryption.ResetGpsUseDataSettingsIfRequired(tier.CurrentProvider, recordNumber);

            ResetSquelchDetectTypeIfRequired(tier, recordNumber);

            TierSupportHelpers.Support(tier).Compliance.UpdateConventionalOrP25ConfigurationForBrazilCompliance(tier);

            IDbItem networks = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS];

            // The TRU profile ID is reset only for non-trunked profiles, and only when the
            // networks item has that field.
            if (!IsProfileTrunked(tier.CurrentProvider, recordNumber) && networks.Fields.Exists("DSDBM_NETWORK_TRU_PROFILE_ID"))
            {
                networks["DSDBM_NETWORK_TRU_PROFILE_ID"].ResetToDefault(recordNumber);
            }

            // For trunked, analog, repeater and conventional multi-mode DMR profiles, the dynamic
            // alias enable is reset and the alias is emptied.
            if (IsProfileTrunked(tier.CurrentProvider, recordNumber) ||
                IsProfileAnalog(tier.CurrentProvider, recordNumber) ||
                IsProfileRepeater(tier.CurrentProvider, recordNumber) ||
                IsProfileMultiModeDMRConv(tier.CurrentProvider, recordNumber))
            {
                IDbItem apcoMisc = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_MISC];
                apcoMisc["DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE"].ResetToDefault(recordNumber);
                apcoMisc.Fields["DSDBM_NETWORK_APCO_DYNAMIC_ALIAS"].set_ValueString(recordNumber, "");
            }

            // Leaving trunking resets the WACN and system ID values on the assigned talkgroup and
            // call lists, and resets the control channel list assignment if needed.
            if (oldValue == cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_APCO_MODULATION)
            {
                TierSupportHelpers.Support(tier).TalkGroups.ResetWacnAndSystemIdValuesIfRequiredForAssignedList(tier.CurrentProvider, recordNumber);
                TierSupportHelpers.Support(tier).CallLists.ResetWacnAndSystemIdValuesIfRequiredForAssignedList(tier.CurrentProvider, recordNumber);
                TierSupportHelpers.Support(tier).ControlChannelLists.ResetListAssignmentIfRequired(tier.CurrentProvider, oldValue, recordNumber);
            }

            // changing between mutli dmr and conventional multi mode dmr
            if (IsProfileMultiModeDMRConv(tier.CurrentProvider, recordNumber))
            {
                // The old signalling type is saved before DMR is written, so the validator
                // receives it as the previous value. The remaining row writes happen after that
                // validation.
                DSDBM_NETWORKSRow networkRow = tier.CurrentProvider.Torso().DSDBM_NETWORKS[recordNumber];
                var oldSigType = networkRow.DSDBM_NETWORK_TYPE;
                networkRow.DSDBM_NETWORK_TYPE = cpcvnw_networkType_t.ctcnwTYPE_DMR;
                // manually validate sig type so that the validation order is kept consistent
                tier.Validator.FieldValidated("SignallingType", oldSigType, recordNumber);

                networkRow.DSDBM_NETWORK_MESSAGEID_SET_ID = 0;
                networkRow.DSDBM_NETWORK_SIGNALLING_ID = 1;
                // Text message transmit is enabled exactly when the message service provider is
                // not disabled.
                networkRow.DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE = ((cpdpeEnable_t)networkRow.DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER != cpdpeEnable_t.eDisabled).ToEnable();
            }
            else if (oldValue == cpapcv_networkModulationType_t.cpapcvNETWORK_PARAMETERS_MULTIPROTOCOL_DMR)
            {
                // Leaving multiprotocol DMR for any modulation other than conventional multi-mode
                // DMR sets the network signalling type. It also resets the data dispatcher address
                // and the multi channels.
                tier.CurrentProvider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_TYPE = cpcvnw_networkType_t.ctcnwTYPE_NET;
                tier.CurrentProvider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS.ResetToDefault(recordNumber);
                ResetMultiChannelsOnReportingChangeIfRequired(tier.CurrentProvider, recordNumber, true);
            }
        }

        /// <summary>
        /// Removes a channel profile's related data after the delegate tier's validator agrees to
        /// the deletion. A refusal returns false before anything is removed here.
        /// </summary>
        public bool OnValidateDeleteChannelProfile(IDbItem item, int recordNumber, ITier tier, ITier delegateTier)
        {
            if (!delegateTier.Validator.DeleteRecords(item, new List<int> { recordNumber }))
            {
                return false;
            }

            IProvider provider = tier.CurrentProvider;
            // The network ID is read before any deletion, so each helper below receives the ID of
            // the profile being removed.
            int networkId = provider.get_Field("DSDBM_NETWORK_ID").get_ValueLong(recordNumber);

            // The APCO misc row is deleted at the same record number as the profile.
            provider.Items[(int)dsdbm_items_main.DSDBM_APCO_MISC].DeleteRecord(recordNumber);

            TierSupportHelpers.Support(tier).TrunkedNetwork.OnDeleteChannelProfile(tier, recordNumber, networkId);
            TierSupportHelpers.Support(tier).RepeaterNetwork.OnDeleteChannelProfile(tier, recordNumber, networkId);

            TierSupportHelpers.Support(tier).Dtmf.DeleteDTMFSigSystem(tier, recordNumber);
            TierSupportHelpers.Support(tier).Dtmf.DeleteDTMFSigSystemViewItems(tier, recordNumber);
            TierSupportHelpers.Support(tier).Mdc.DeleteMDCSigSystem(tier, recordNumber);
            TierSupportHelpers.Support(tier).TwoToneSignalling.RemoveTwoToneSignallingSystem(tier, networkId);

            // Stored inhibit rows are removed by network ID last, and the method returns true once
            // every step has run.
            provider.Items[(int)dsdbm_items_main.DSDBM_APCO_INHIBIT].EmptyItemByFilterLong("DSDBM_APCO_INHIBIT_PROFILE_ID", networkId);
            return true;
        }
        #endregion

        #region Inhibit Lists
        /// <summary>
        /// Loads the stored inhibit rows of the current network into the virtual inhibit table for
        /// editing.
        /// </summary>
        public void TransferRawInhibitListDataToVirtual(ITier tier)
        {
            // The caller's UI-update flag is saved and turned off, so the per-field writes below
            // do not refresh the UI each time.
            bool uiRefresh = tier.CurrentProvider.UpdateUIOnFieldChange;
            int[] matches = null;
            int currentNetworkNr = 0;

            IProvider provider = tier.CurrentProvider;

            provider.UpdateUIOnFieldChange = false;

            // When there is no current-network record, record 1 is used.
            if (provider.get_Field("CURRENTNETWORKNR").RecordCount < 1)
            {
                currentNetworkNr = 1;
            }
            else
            {
                currentNetworkNr = provider.get_Field("CURRENTNETWORKNR").get_ValueLong(1);
            }

            int networkId = provider.get_Field("DSDBM_NETWORK_ID").get_ValueLong(currentNetworkNr);

            IDbItem apcoInhibit = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_INHIBIT];
            IDbItem apcoVirtualInhibit = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_VIRTUAL_INHIBIT];
            // The editable list is always cleared, so no rows from the previously loaded profile
            // stay in place.
            apcoVirtualInhibit.EmptyItem();
            if (apcoInhibit.Fields["DSDBM_APCO_INHIBIT_PROFILE_ID"].FindMatchesLong(networkId, ref matches))
            {
                foreach (int match in matches)
                {
                    // Each copied row starts without defaults, so only the profile ID and the
                    // source ID are set on it.
                    int virtualinhibitID = apcoVirtualInhibit.AddRecordWithoutDefaults();
                    apcoVirtualInhibit.Fields["DSDBM_APCO_VIRTUAL_INHIBIT_PROFILE_ID"].set_ValueLong(virtualinhibitID, networkId);
                    apcoVirtualInhibit.Fields["DSDBM_APCO_VIRTUAL_INHIBIT_SRC_ID"].set_ValueLong(virtualinhibitID, 
                                apcoInhibit.Fields["DSDBM_NETWORK_APCO_INHIBIT_SRC_ID"].get_ValueLong(match));
                }                
            }

            // The flag is set to true for the grid refresh and then put back to the caller's
            // value.
            provider.UpdateUIOnFieldChange = true;
            tier.Messenger.RefreshGridByUIID("DSDBM_APCO_VIRTUAL_INHIBIT_SRC_ID");
            provider.UpdateUIOnFieldChange = uiRefresh;
        }

        /// <summary>
        /// Writes the edited virtual inhibit rows back into the stored table under one profile ID.
        /// </summary>
        public void TransferVirtualInhibitListDataToRaw(ITier tier)
        {
            bool uiRefresh = tier.CurrentProvider.UpdateUIOnFieldChange;
            // Field writes below run with UI updates off. Unlike the load direction, the caller's
            // flag is restored before the grid refresh.
            tier.CurrentProvider.UpdateUIOnFieldChange = false;

            IDbItem apcoVirtualInhibit = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_VIRTUAL_INHIBIT];
            IDbItem apcoInhibit = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_INHIBIT];
            int networkId = apcoVirtualInhibit.RecordCount > 0
                ? apcoVirtualInhibit.Fields["DSDBM_APCO_VIRTUAL_INHIBIT_PROFILE_ID"].get_ValueLong(1)
                : tier.CurrentProvider.get_Field("DSDBM_NETWORK_ID").get_ValueLong(tier.CurrentProvider.get_Field("CURRENTNETWORKNR").get_ValueLong(1));
            // Every stored inhibit row for this profile is removed before the editable rows are
            // copied back, so an entry deleted in the editor never survives. The profile ID is
            // read from the first editable row, or from the current network when the editable
            // list is empty.
            apcoInhibit.EmptyItemByFilterLong("DSDBM_APCO_INHIBIT_PROFILE_ID", networkId);
            // Records are numbered from 1 up to RecordCount, and each edited row becomes one new
            // stored row.
            for (int i = 1; i <= apcoVirtualInhibit.RecordCount; i++)
            {
                int recordNumber = apcoInhibit.AddRecord();
                apcoInhibit.Fields["DSDBM_APCO_INHIBIT_PROFILE_ID"].set_ValueLong(recordNumber, networkId);
                apcoInhibit.Fields["DSDBM_NETWORK_APCO_INHIBIT_SRC_ID"].set_ValueLong(recordNumber,
                                    apcoVirtualInhibit.Fields["DSDBM_APCO_VIRTUAL_INHIBIT_SRC_ID"].get_ValueLong(i));
            }

            // Sorting by profile ID keeps the new rows next to the other rows of the same profile.
            apcoInhibit.SortValuesByField("DSDBM_APCO_INHIBIT_PROFILE_ID");

            tier.CurrentProvider.UpdateUIOnFieldChange = uiRefresh;
            tier.Messenger.RefreshGridByUIID("DSDBM_APCO_VIRTUAL_INHIBIT_SRC_ID");
        }
        #endregion
    }
}
