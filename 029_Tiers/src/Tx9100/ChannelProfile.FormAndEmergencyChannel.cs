/*
 * Holds the Tx9100 channel-profile callbacks that check and adjust emergency, admin-service,
 * dual-transmit, encryption and inhibit-list settings in a partitioned database of numbered items,
 * all reached through tier.CurrentProvider cast to IPartitionReader. Item 21 holds the profile
 * rows, and the code reads items 53, 200, 229, 230 and 237 at the same record number, so these
 * items are kept in the same record order as item 21. Channel data comes from item 1123 and group
 * data from items 1016 and 1018. Most checks warn through tier.Messenger and return false when the
 * user cancels, so the caller can refuse the edit. Shared lookups go through
 * TierSupportHelpers.Support(tier).
 */
using System;
using System.Collections.Generic;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Vector;
using XpaCore;

namespace Tiers.Tx9100
{
    public partial class ChannelProfile : Tiers.T8200.ChannelProfilesBase
    {
        #region Form Callback Methods

        /// <summary>
        /// OnChangeRadioInhibitID Event Callback Function to handle the virtual RadioInhibitID uniqueness setting
        /// </summary>
        /// <param name="tier">tier</param>
        /// <param name="value">new virtual RadioInhibitIDs</param>
        /// <param name="recordNumber"></param>
        /// <returns>an object containing the completion status for the operation</returns>
        public bool OnChangeRadioInhibitID(ITier tier, object value, int recordNumber)
        {
            // Set to true only when a duplicate is found. It starts false, so when item 1204 has
            // no records any ID is accepted and stored.
            bool results =false;
            var inhibitValues = (IPartitionReader)tier.CurrentProvider;
            var dbitem = inhibitValues.Items[1204];
            // Convert.ToInt32 turns a null value into 0 and throws on input that cannot be
            // converted, so non-numeric text never reaches the uniqueness check.
            int inhibitID = Convert.ToInt32(value);

            // Database records are numbered from 1. The scan includes recordNumber itself, so
            // entering the value that record already holds also counts as a match.
            for (int count = 1; count <= dbitem.RecordCount; count++)
            {
                
                // Every match compares against the same inhibitID, so the test below gives the
                // same answer at each match and the result does not depend on which match was
                // found last.
                if (inhibitID == dbitem.Fields["DSDBM_APCO_VIRTUAL_INHIBIT_SRC_ID"].get_ValueLong(count))
                {
                    // A match counts as a duplicate only when the value differs from the field's
                    // default. Many records can share the default; for example, if the default
                    // were 0, entering 0 again would never raise the warning.
                    results = (inhibitID != dbitem.Fields["DSDBM_APCO_VIRTUAL_INHIBIT_SRC_ID"].DefaultValueLong);
                }
            }
            if (results)
            {
                // On a duplicate the user is only told; the stored value at recordNumber stays as
                // it was.
                tier.Messenger.Notify(Resources.ThisRadioIdAlreadyExistsInTheListPleaseChooseAnotherId, NotifyStyle.OK);
            }
            else
            {
                // The ID is written only after the whole list has been checked, so a rejected
                // value never reaches the database.
                dbitem.Fields["DSDBM_APCO_VIRTUAL_INHIBIT_SRC_ID"].set_ValueLong(recordNumber, inhibitID);
            }            
            // False is returned whether the value was stored or rejected.
            return false;
        }
        /// <summary>
        /// On form validation override the form validation
        /// </summary>
        /// <param name="tier">the tier invoking this method</param>
        /// <param name="delegateTier">the tier performing the form validation</param>
        /// <param name="validateType">the FormValidationType indicating which validation type to perform.</param>
        /// <returns>an object containing the completion status for the operation</returns>
        public bool OnValidateForm(ITier tier, ITier delegateTier, FormValidationType validateType)
        {
            // The result stays false when the usrctlNetworks form fails its validation; in that
            // case the inhibit-list transfer below is also skipped.
            var returnStatus = false;

            // the dtmf sequences are needed during validation
            TierSupportHelpers.Support(tier).Dtmf.SetFilteredSequences(tier);

            // The network checks and the inhibit-list transfer run only after the form passes
            // validation for the requested validation type.
            if (delegateTier.Validator.FormValidationByFormName("usrctlNetworks", validateType))
            {
                // CURRENTNETWORKNR is a single value kept at record 1. It gives the record number
                // of the profile being edited, and the reads below use that record.
                var currentNetworkNr = ((IPartitionReader)tier.CurrentProvider).get_Field("CURRENTNETWORKNR").get_ValueLong(1);

                // The "Undefined" arguments match neither field name that IsAudioTxChannel checks,
                // so the stored modulation and dual-Tx values decide whether the channel is
                // treated as audio Tx.
                if (TierSupportHelpers.Support(tier).ChannelProfile.IsAudioTxChannel(tier, "Undefined", "Undefined", currentNetworkNr))
                {
                    // The callout type is read at the current network's record, the same record
                    // that was just tested for audio Tx.
                    int newEmergencyCalloutValue = ((IPartitionReader)tier.CurrentProvider).get_Field("EmCalloutType").get_ValueLong(currentNetworkNr);

                    // NotifyAndReturn receives the validation result together with the tier. Only
                    // when it yields true does the form count as valid.
                    if (CommonGlobals.NotifyAndReturn(TierSupportHelpers.Support(tier).Emergency.ValidateEmergencyCalloutType(tier, "Undefined", newEmergencyCalloutValue, currentNetworkNr), tier))
                    {
                        returnStatus = true;
                        // For networks that are not P25 conventional, repeater or dual with
                        // digital Tx, manual response is switched off and its result is returned
                        // at once. This return skips the inhibit-list transfer below.
                        if (!TierSupportHelpers.Support(tier).Emergency.IsNetworkP25ConvOrRepeaterOrDualWithDigitalTx(tier, currentNetworkNr))
                        {
                            return TierSupportHelpers.Support(tier).Emergency.DisableManualResponse(tier, currentNetworkNr);
                        }
                    }
                }
                else
                {
                    // Channels that are not audio Tx need no emergency check and report success.
                    returnStatus = true;
                }

                // Copies the virtual inhibit list into its raw fields.
                // OnPostDeleteProcessingChannelProfile later copies raw back to virtual. This line
                // runs even when the emergency callout check failed.
                TransferVirtualInhibitListDataToRaw(tier);
            }

            return returnStatus;
        }
        #endregion

        #region Initialisation Methods

        /// <summary>
        ///   Validate emergency channel Type and the Dedicated Channel Properties
        /// </summary>
        /// <param name="tier">The tier calling this method</param>
        /// <returns>ValidationResult instance</returns>
        public IEnumerable<ValidationResult> ValidateEmChannel(ITier tier)
        {
            // Collects one entry per problem found. An empty set means every dedicated emergency
            // channel passed or none exist.
            ValidationResultSet results = new ValidationResultSet();
            // Filled by FindMatchesLong with the record numbers of item 53 whose ChannelType is 1.
            int[] recNumsArray = null;
            string message = string.Empty;
            IProvider currentProvider = tier.CurrentProvider;
            IDbItem emergencyDbItem = ((IPartitionReader)currentProvider).Items[53];

            // Without any ChannelType 1 records the method returns the empty set.
            if (emergencyDbItem.FindMatchesLong("ChannelType", 1, ref recNumsArray))
            {
                // recNums[i] is the ChannelIDTracker stored at recNumsArray[i], so both arrays are
                // walked with the same index.
                var recNums = emergencyDbItem.GetValuesAtRecNums(recNumsArray, "ChannelIDTracker");
                for (int count = 0; count <= recNumsArray.Length - 1; count++)
                {
                    // The network ID is read from item 21 at the item-53 record number, which
                    // relies on the two items sharing record order.
                    int networkId = ((IPartitionReader)currentProvider).Items[21].Fields["DSDBM_NETWORK_ID"].get_ValueLong(recNumsArray[count]);
                    int itemId = 5;
                    // The channel is looked up first in item 5. FindRecNumOfId and FindLong both
                    // use -1 for "not found".
                    int matchRecNum = ((IPartitionReader)currentProvider).Items[itemId].FindRecNumOfId("ChannelIDTracker", Convert.ToInt32(recNums[count]), (VectorBase)0);
                    if (matchRecNum == -1)
                    {
                        // When item 5 has no match, the same tracker value is searched in item
                        // 1123, and itemId is switched so the reads below use the item that
                        // matched.
                        itemId = 1123;// Checking for trunking
                        matchRecNum = ((IPartitionReader)currentProvider).Items[itemId].Fields["ChannelIDTracker"].FindLong(Convert.ToInt32(recNums[count]));
                    }
                    // If neither item holds the tracker, an error is added and the loop moves on
                    // to the next emergency record, so one bad record does not hide the others.
                    if (matchRecNum == -1)
                    {
                        message = Resources.CannotValidateTheDedicatedEmergencyChannelForChannelProfile_Tk0__Tk1_PleaseResetTheEmergencyChannelF;
                        results.Add(message, networkId.ToString(), Environment.NewLine);
                        // continue validation
                    }
                    else
                    {
                        // The match is zero-based while field access is 1-based. For example, a
                        // match at index 4 is read as record 5.
                        matchRecNum++; //Incrementing as db record numbers start from 1
                        // Maps the matched channel record to the row of the channel profile it
                        // belongs to. The signalling type and the callout type below are read at
                        // that row.
                        int networkRecordNumber = TierSupportHelpers.Support(tier).Channels.GetChannelProfileRecord(tier,matchRecNum, itemId);
                        cpcvnw_networkType_t signallingType = (cpcvnw_networkType_t)((IPartitionReader)tier.CurrentProvider).get_Field("SignallingType").get_ValueLong(networkRecordNumber);
                        string channelLabel = ((IPartitionReader)tier.CurrentProvider).Items[itemId].Fields["ChannelLabel"].get_ValueString(matchRecNum);
                        int channelNum = ((IPartitionReader)tier.CurrentProvider).Items[itemId].Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(matchRecNum);
                        switch (signallingType)
                        {
                            // These signalling types carry no emergency sequence, so they add no
                            // result.
                            case cpcvnw_networkType_t.NativeMiniTalkTrunking:
                            case cpcvnw_networkType_t.CTCSSEncodeDecode:
                                // no validation required
                                break;
                            case cpcvnw_networkType_t.DTMFSignalling:
                                // For DTMF an error is added only when callout is on (CalloutType
                                // not 0) and no DTMF emergency sequence is set. With callout off,
                                // an empty sequence is accepted.
                                if (emergencyDbItem.Fields["CalloutType"].get_ValueLong(networkRecordNumber) != 0 &&
                                    String.IsNullOrEmpty(TierSupportHelpers.Support(tier).Dtmf.GetEmergencySequence(tier, networkRecordNumber)))
                                {
                                    message = Resources.Channel_IsInUseAsADedicatedEmergencyChannelAndIsOnAChannelProfileUsingDtmfSignalling_TheChan;
                                    results.Add(message, channelNum.ToString(), channelLabel, Environment.NewLine);
                                }
                                break;
                            case cpcvnw_networkType_t.MDC1200Signalling:
                                // For MDC1200 an empty emergency sequence is an error whatever the
                                // callout type.
                                if (String.IsNullOrEmpty(TierSupportHelpers.Support(tier).Mdc.GetEmergencySequence(tier, networkRecordNumber)))
                                {
                                    message = Resources.Channel_IsInUseAsADedicatedEmergencyChannelAndIsOnAChannelProfileUsingMdc1200Signalling_TheC;
                                    results.Add(message, channelNum.ToString(), channelLabel, Environment.NewLine);
                                }
                                break;
                        }
                    }
                }
            }
            // Signalling types not listed in the switch add nothing.
            return results;
        }

        /// <summary>
        /// Prewrite processing to update data related to RX 9100 only sub-fields
        /// </summary>
        /// <param name="tier">the tier invoking this method</param>
        /// <returns>an object containing the completion status for the operation</returns>

        public bool OnPrewriteProcessing(ITier tier)
        {
            //Setting the emergency pointer field as a thumb rule as both items are in same order
            var dbItem = ((IPartitionReader)tier.CurrentProvider).Items[21];
            // Runs over every profile record in item 21. With zero records nothing is written and
            // true is still returned.
            for (int count = 1; count <= dbItem.RecordCount; count++)
            {
                // The pointer is zero-based, one less than the 1-based record number. Record 1
                // gets 0 and record 3 gets 2.
                dbItem.Fields["EmergencyPointer"].set_ValueLong(count, count - 1);
            }
            // The method has no failure path and returns true in every case.
            return true;
        }
        /// <summary>
        /// This function validates AdminServices settings.
        /// We disable Admin Services only if the user has explicitly clicked 'OK' in the messages since its a template change
        /// If we clicked 'Cancel' we return false so that the template selection is reselected again.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="newValue"></param>
        /// <returns></returns>
        public bool ValidateAdminServices(ITier tier, dsdbm_enable_t newValue)
        {
            // provider is shared by the item 200 and item 21 accesses below.
            IProvider provider = tier.CurrentProvider;
            // Turning the setting on needs no prompt and no data change.
            if (newValue == dsdbm_enable_t.Enabled)
            {
                return true;
            }
            // Stays false unless at least one record is updated. With OK pressed and no records in
            // item 200, the method still returns false.
            var updated = false;
            // The disabling happens only after the user confirms with OK.
            if (tier.Messenger.Notify(Resources.IndividualAdminServicesOnAllChannelProfilesWillBeDisabled, NotifyStyle.OKCancelQuery) == NotifyResult.OK)
            {
                // The loop is bounded by item 200's record count, and the same index is used for
                // item 21, so the two items are treated as record-aligned.
                for (int count = 1; count <= ((IPartitionReader)provider).Items[200].RecordCount; count++)
                {
                    // Radio unit monitor and inhibit/uninhibit are cleared only on profiles whose
                    // modulation is not P25 Direct. The remaining settings below are cleared on
                    // every profile.
                    if (((IPartitionReader)provider).Items[200].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(count) != (int)dsdbm_networkModulationType_t.P25Direct)
                    {
                        //Disabling Admin Services
                        ((IPartitionReader)provider).Items[21].Fields["DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE"].set_ValueLong(count, (int)dsdbm_enable_t.Disabled);
                        ((IPartitionReader)provider).Items[21].Fields["DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE"].set_ValueLong(count, (int)dsdbm_enable_t.Disabled);
                    }
                    //Disabling Admin Services
                    ((IPartitionReader)provider).Items[21].Fields["DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE"].set_ValueLong(count, (int)dsdbm_enable_t.Disabled);
                    ((IPartitionReader)provider).Items[200].Fields["DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE"].set_ValueLong(count, (int)dsdbm_enable_t.Disabled);
                    ((IPartitionReader)provider).Items[200].Fields["DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS"].set_ValueLong(count, (int)datacomsC8_apcoAcknowledgeGroup_t.Off);
                    // Set inside the loop, so it is true once any record has been processed.
                    updated = true;
                }
            }
            else {
                // Cancel leaves all data unchanged and returns false.
                return false;
            }
            return updated;
        }

        /// <summary>
        /// validates and disable encryption settings of talkgroup.
        /// </summary>
        /// <param name="provider">IProvider instance of the Tier</param>
        /// <param name="value">new value of use talkgroup encryption setting</param>
        /// <param name="recordNumber">chennel profile record number which use talk group encryption enable.</param>
        /// <returns></returns>
        public bool ValidateUseTalkGroupEncryptionSettings(IProvider provider, int value, int recordNumber)
        {
            // Only value 1 changes data. Any other value leaves the encryption fields as they are
            // and still returns true.
            if (value == 1)
            {
                // Item 200 is indexed by the same profile record number the caller passes.
                IDbItem dbItem = ((IPartitionReader)provider).Items[200];
                // Enabling talkgroup encryption resets the profile's own mode to Normal and its
                // key reference to Key1.
                dbItem.Fields["DSDBM_NETWORK_APCO_ENCRYPT_MODE"].set_ValueLong(recordNumber, (int)dsdbm_encrypt_t.Normal);
                dbItem.Fields["DSDBM_NETWORK_APCO_ENCRYPT_KEY_REFERENCE"].set_ValueLong(recordNumber, (int)dsdbm_key_reference_t.Key1);
            }
            // The method never rejects the change.
            return true;
        }

        /// <summary>
        /// OnDelete Post processing to do additional tasks to clean up data linked to specific fields
        /// </summary>
        /// <param name="tier"> tier invoking this method</param>
        /// <returns> an object containing the completion status for the operation</returns>
        public bool OnPostDeleteProcessingChannelProfile(ITier tier)
        {
            // CurrentNetworkNr is kept at record 1 and points to the profile row in use after the
            // delete.
            int currentNetworkNumber = ((IPartitionReader)tier.CurrentProvider).get_Field("CurrentNetworkNr").get_ValueLong(1);
            // The profile's network ID, read at that row, selects which virtual trunked channel
            // list is rebuilt.
            int currentNetworkId = ((IPartitionReader)tier.CurrentProvider).get_Field("DSDBM_NETWORK_ID").get_ValueLong(currentNetworkNumber);

            // The true argument is passed through to the helper. The list view is refreshed before
            // the inhibit data is moved.
            TierSupportHelpers.Support(tier).ChannelIdLists.GetVirtualTrunkedChannelIDListViewIfRequired(tier.CurrentProvider, currentNetworkId, true);
            // Copies raw inhibit data back into the virtual list, the reverse of the transfer done
            // in OnValidateForm.
            TransferRawInhibitListDataToVirtual(tier);

            // The method returns true whatever the helpers do.
            return true;
        }

        /// <summary>
        /// This method is to check if profile is in use by any Talk group or Scan group. Return true and notify message if yes, return false if no
        /// </summary>
        /// <param name="tier"> tier invoking this method</param>
        /// <param name="profileRecordNuember"> record number of the channel profile</param>
        /// <returns>false if not used by tg or scanGroup, true if used</returns>
        public bool IsProfileinUseByTalkgroupsOrScanGroups(ITier tier, int profileRecordNuember)
        {
            // The arrays are filled by the FindMatches calls through ref.
            int[] pendingChannelRecNum = null;
            int[] groupTable1016RecNum = null;
            int[] groupTable1018RecNum = null;
            // Profiles are matched by their DSDBM_NETWORK_ID value, not by record number.
            int profileId = ((IPartitionReader)tier.CurrentProvider).Items[21].Fields["DSDBM_NETWORK_ID"].get_ValueLong(profileRecordNuember);
            IProvider provider = tier.CurrentProvider;

            // Only channels in item 1123 that belong to this profile are checked. If the profile
            // has no channels, neither the failsoft check nor the scan-group check runs, and false
            // is returned.
            if (((IPartitionReader)provider).Items[1123].FindMatchesLong("ChannelNetworkIdUI", profileId, ref pendingChannelRecNum))
            {
                // Each channel is identified by its zone and channel number, the pair that item
                // 202 stores as failsoft targets.
                foreach (int recNum in pendingChannelRecNum)
                {
                    int pendingChannelNum = ((IPartitionReader)provider).Items[1123].Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(recNum);
                    int pendingChannelZoneId = ((IPartitionReader)provider).Items[1123].Fields["ZoneID"].get_ValueLong(recNum);
                    //Check this channel is not being used as a failsoft channel anywhere.
                    if (((IPartitionReader)provider).Items[202].FindMatches(new string[] { "DSDBM_VIRTUAL_TG_FAILSOFT_ZONE", "DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL" }, new object[] { pendingChannelZoneId, pendingChannelNum }, ref groupTable1016RecNum))
                    {
                        // The first failsoft match shows the warning and stops the search with
                        // true.
                        tier.Messenger.Notify(Resources.OneOfTheChannelOfThisProfileIsBeingUsedAsAFailsoftChannelHenceCannotChangeThisProfileType, NotifyStyle.OK);
                        return true;
                    }
                }

                //checking if this profile exists in scangroups
                if (((IPartitionReader)provider).Items[1018].FindMatchesLong("DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID", profileId, ref groupTable1018RecNum))
                {
                    tier.Messenger.Notify(Resources.OneOfTheChannelOfThisProfileIsBeingUsedAsAScanGroupMemberHenceCannotChangeThisProfileType, NotifyStyle.OK);
                    return true;
                }
            }
            // False means the profile type may be changed.
            return false;
        }

        /// <summary>
        /// Implementing this function to check the current network Modulation is Analog or OptimisedTDMA
        /// </summary>
        /// <param name="tier">the tier invoking this method</param>
        /// <param name="uiid">the field being changed</param>
        /// <param name="value">the new value of the field being changed</param>
        /// <param name="recordNumber">the current record number</param>
        /// <returns>true if the modulation type is Analog or OptimisedTDMA else return false</returns>
        public bool IsAudioTxChannel(ITier tier, string uiid, object value, int recordNumber = 0)
        {
               // recordNumber defaults to 0 when the caller omits it, and both fields are read at
               // that record.
               IProvider provider = tier.CurrentProvider;
            // The stored values are read first, so a caller can test a record with no pending
            // change.
            int modulation = ((IPartitionReader)provider).get_Field("DSDBM_NETWORK_MODULATION_TYPE").get_ValueLong(recordNumber);
            int dualTx = ((IPartitionReader)provider).get_Field("DSDBM_APCO_DUAL_TX_MODE").get_ValueLong(recordNumber);

            // The pending value for the field being edited replaces the stored one, matched
            // case-insensitively. Any other uiid, such as "Undefined", leaves both stored values
            // in use.
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_NETWORK_MODULATION_TYPE":
                    // Convert.ToInt32 accepts boxed numbers and numeric strings for the pending
                    // value.
                    modulation = Convert.ToInt32(value);
                    break;
                case "DSDBM_APCO_DUAL_TX_MODE":
                    dualTx = Convert.ToInt32(value);
                    break;
            }

            // Analog is always audio Tx. OptimisedTdma counts only with dual Tx 0. For example,
            // uiid "DSDBM_APCO_DUAL_TX_MODE" with value 1 on an OptimisedTdma profile gives false.
            return (modulation == (int)dsdbm_networkModulationType_t.Analog) ||
                    ((modulation == (int)dsdbm_networkModulationType_t.OptimisedTdma) && (dualTx == 0));
        }

        /// <summary>
        /// Validates the dual transmit mode
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="uiid"></param>
        /// <param name="newValue"></param>
        /// <param name="recordNumber"></param>
        /// <returns></returns>
        public bool ValidateDualTxMode(ITier tier, string uiid, dsdbm_apcoTalkback_t newValue, int recordNumber)
        {
            // Modulation is read before the signalling updates below and is not changed by this
            // method.
            int currentModulation = ((IPartitionReader)tier.CurrentProvider).get_Field("DSDBM_NETWORK_MODULATION_TYPE").get_ValueLong(recordNumber);
            // update signalling type
            TierSupportHelpers.Support(tier).ChannelProfile.UpdateSignallingType(tier, uiid, newValue, recordNumber);
            // Signalling fields are reset after the signalling type is updated, so the reset
            // applies to the new type.
            TierSupportHelpers.Support(tier).ChannelProfile.ResetSignallingFields(tier, recordNumber);
            // disable impolite emergencies if enabling dual
            if ((currentModulation == (int)dsdbm_networkModulationType_t.OptimisedTdma) && (newValue == dsdbm_apcoTalkback_t.Disabled))
            {
                ((IPartitionReader)tier.CurrentProvider).get_Field("DSDBM_APCO_EMERG_IMPOLITE").set_ValueLong(recordNumber, (int)dsdbm_apcoEmergImpolite_t.Disabled);
            }
            // don't allow manual response on dual tx, since it doesn't work
            return (newValue != dsdbm_apcoTalkback_t.Disabled) || TierSupportHelpers.Support(tier).Emergency.DisableManualResponse(tier, recordNumber);
        }

        /// <summary>
        /// This methods checks if Channel has Network Modulation is not Digital and Channel Voting Scanning Status is Preamble 12.5%/25%/37.5%.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="networkModulation"></param>
        /// <param name="channelProfileNumber"></param>
        private void ValidateVotingScanGroupOnModulationChange(ITier tier, int networkModulation, int channelProfileNumber)
        {
            // All three items are read at the same record number, matchRecNum, so items 1016 and
            // 16 are treated as record-aligned.
            IProvider provider = tier.CurrentProvider;
            IDbItem hiddenItem28 = ((IPartitionReader)provider).Items[16];
            IDbItem dbItem26 = ((IPartitionReader)provider).Items[1016];
            IDbItem dbItem54 = ((IPartitionReader)provider).Items[1018];
            int[] recNumberFromItem = null;
            // Holds each item's default preamble length before it is written back.
            int preambleLength = 0;

            //Check if network modulation is not Digital.
            if (networkModulation != (int)dsdbm_networkModulationType_t.Digital)
            {
                //Check if this profile exists in  Scan Group
                if (dbItem26.FindMatchesLong("GroupType", (int)dsdbm_apcoGroupType_t.Scan, ref recNumberFromItem))
                {
                    // Each scan group in item 1016 is checked independently, and several groups
                    // may be reset in one call.
                    foreach (int matchRecNum in recNumberFromItem)
                    {
                        // Only groups set to Preamble1 are affected. Groups with any other
                        // preamble setting are left alone.
                        if (dbItem26.Fields["DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM"].get_ValueLong(matchRecNum) == (int)dsdbm_apocnw_activityMaskV2_t.Preamble1)
                        {
                            //Storing the record number of the Scan Group which has Digital Preamble 12.5%.
                            int[] recNumberFromItem54 = new int[1];
                            //Confirming if Scan Group has members.
                            if (dbItem54.FindMatchesLong("GroupIdTracker", matchRecNum, ref recNumberFromItem54))
                            {
                                // Becomes false when the profile is found among the group's
                                // members. A group without members is never reset.
                                bool result = true;
                                //Confirming if channel profile is used in Scan Group.
                                foreach (int recNum in recNumberFromItem54)
                                {
                                    // A member row links to the group through GroupIdTracker equal
                                    // to the group's record number, and to the profile through its
                                    // profile ID.
                                    if (dbItem54.Fields["DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID"].get_ValueLong(recNum) == channelProfileNumber)
                                    {
                                        // One matching member is enough, so the search stops
                                        // there.
                                        result = false;
                                        break;
                                    }
                                }
                                //If it is used, reset the preamble settings.
                                if (!result)
                                {
                                    // The default length is taken from each item's own field
                                    // definition, because items 1016 and 16 each carry their own
                                    // default.
                                    preambleLength = dbItem26.Fields["DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH"].DefaultValueLong;
                                    // The group moves from Preamble1 to Preamble2 and its length
                                    // goes back to the default, in both the visible item 1016 and
                                    // the hidden item 16.
                                    dbItem26.Fields["DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM"].set_ValueLong(matchRecNum, (int)dsdbm_apocnw_activityMaskV2_t.Preamble2);
                                    dbItem26.Fields["DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH"].set_ValueLong(matchRecNum, preambleLength);
                                    preambleLength = hiddenItem28.Fields["DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH"].DefaultValueLong;
                                    hiddenItem28.Fields["DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM"].set_ValueLong(matchRecNum, (int)dsdbm_apocnw_activityMaskV2_t.Preamble2);
                                    hiddenItem28.Fields["DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH"].set_ValueLong(matchRecNum, preambleLength);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// CallBack method to validate the dedicated emergency channel on change of the ui emergency channel
        /// </summary>
        /// <param name="tier">tier invoking this method</param>
        /// <param name="zoneId">emergency dedicated channel field value zone id</param>
        /// <param name="channelNumber">emergency dedicated channel field value channel number</param>
        /// <param name="recordNumber">emergency channel type record number.</param>
        /// <returns>true if action was success, false if eg. validation failed</returns>
        public bool OnChangeEmChannel(ITier tier, int zoneId, int channelNumber, int recordNumber)
        {
            // Holds the text of whichever warning is shown next.
            string message = string.Empty;
            IProvider provider = tier.CurrentProvider;
            IDbItem dbItem1123 = ((IPartitionReader)provider).Items[1123];
            IDbItem dbItemChannelProfiles = ((IPartitionReader)provider).Items[21];

            // FindMatch returns 0 when no channel has this zone and channel number. In that case
            // every check below is skipped and true is returned.
            int channelDataRecordNumber = dbItem1123.FindMatch(new string[] { "ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER" }, new object[] { zoneId, channelNumber }, MatchType.Exact);

            // valid valiues will not be zero
            if (channelDataRecordNumber != 0)
            {
                // Trunking channel records skip the Tx power and frequency prompts.
                bool isTrunkingChannelRecord = TierSupportHelpers.Support(tier).Channels.IsTrunkingChannelRecord(tier, channelDataRecordNumber, dbItem1123.ItemId);
                // Channels with Tx power Off may still be used, but only if the user answers OK.
                if ((!isTrunkingChannelRecord) && (dbItem1123.Fields["TxPower"].get_ValueLong(channelDataRecordNumber) == (int)cpcvt_txPower_t.Off))
                {
                    message = Resources.TheChannelYouAreTryingToUseHasATxPowerSettingOfOffDoYouStillWantToUseTheChannel;
                    if (tier.Messenger.Notify(message, NotifyStyle.OKCancelQuery) == NotifyResult.Cancel)
                    {
                        return false;
                    }
                }
                
                // Frequencies are compared as UI strings. Either the Rx or the Tx value equal to
                // "000.000000" triggers the prompt.
                if (!isTrunkingChannelRecord)
                {
                    if (dbItem1123.Fields["ChannelRxFreqUI"].get_ValueString(channelDataRecordNumber) == "000.000000" ||
                        dbItem1123.Fields["ChannelTxFreqUI"].get_ValueString(channelDataRecordNumber) == "000.000000")
                {
                    if (tier.Messenger.Notify(Resources.TheChannelYouAreTryingToUseHas0Frequencies, NotifyStyle.OKCancelQuery) == NotifyResult.Cancel)
                    {
                        return false;
                    }
                }
                }


                
                // Runs after the power and frequency prompts. IsDedicatedChannelValid may already
                // write CyclingANI or TxOnHighPower, and a Cancel on a later prompt does not undo
                // those writes.
                if (!IsDedicatedChannelValid(tier, zoneId, channelNumber, recordNumber))
                {
                    return false;
                }

                // show warning if network id is not for the current network
                if (dbItem1123.Fields["ChannelNetworkIdUI"].get_ValueLong(channelDataRecordNumber) != dbItemChannelProfiles.Fields["DSDBM_NETWORK_ID"].get_ValueLong(recordNumber))
                {
                    message = Resources.ThisChannelIsOnADifferentNetworkTheEmergencySequenceCalloutAndCyclingOptionsForTheDedicatedChannelsN;
                    if (tier.Messenger.Notify(message, NotifyStyle.OKCancelQuery) == NotifyResult.Cancel)
                    {
                        // Each Cancel returns at once, so the later checks never run.
                        return false;
                    }
                }
            }


            // True also covers the case where the zone and channel were not found.
            return true;
        }
        public bool IsDedicatedChannelValid(ITier tier, int zoneId, int channelNumber, int emergencyChannelProfileRecordNumber)
        {
            // Starts true. Each Cancel below sets it false, and a later OK never sets it back to
            // true.
            var returnStatus = true;

            // The zone and channel labels are only used to fill the prompt text.
            var zoneLabel = TierSupportHelpers.Support(tier).Zones.GetZoneLabelForMessage(tier, zoneId);
            var channelLabel = TierSupportHelpers.Support(tier).Channels.GetChannelLabelForMessage(tier.CurrentProvider, zoneId, channelNumber);

            // Item 53 holds the emergency settings. Its CyclingANI and TxOnHighPower fields may be
            // rewritten below.
            IDbItem emergencyCalloutItem = ((IPartitionReader)tier.CurrentProvider).Items[53];

            int tablesRecord, pendingChannelsTableRecord, networkId, networkProfileRecord;
            IDbItem pendingChannelsItem;

            // FindCibRec gives a zero-based record, so the read below adds 1; a result of 4 reads
            // record 5.
            tablesRecord = TierSupportHelpers.Support(tier).CibTable.FindCibRec(tier, zoneId, channelNumber, (VectorBase)0);

            networkId = ((IPartitionReader)tier.CurrentProvider).Items[1123].Fields["ChannelNetworkIdUI"].get_ValueLong(tablesRecord + 1); // +1 bit is for record 0
            // This FindMatch result is the channel's row in item 1123. It is saved before the
            // variable is reused.
            networkProfileRecord = ((IPartitionReader)tier.CurrentProvider).Items[1123].FindMatch(new string[] { "ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER" }, new object[] { zoneId, channelNumber }, MatchType.Exact);

            // Kept for reading the channel's Tx frequency in the FCC check below.
            pendingChannelsTableRecord = networkProfileRecord;// here we will get the row on which the channel was found

            // The variable now holds the item 53 record whose NetworkId equals the channel's
            // network ID. The ANI check reads at this record.
            networkProfileRecord = emergencyCalloutItem.FindRecNumOfId("NetworkId", networkId, (VectorBase)1);  //using networkID as id to fetch corresponding record number from the emergency table (53)

            // The ANI fields are read at the emergency table record found above.
            if (((IPartitionReader)tier.CurrentProvider).get_Field("EmCyclingANI").get_ValueLong(networkProfileRecord) == 1 && string.IsNullOrEmpty(((IPartitionReader)tier.CurrentProvider).get_Field("DTMFAniSequence8200").get_ValueString(networkProfileRecord)))
            {
                string message = Resources.Channel_InZone_DoesNotHaveAnAniSequenceDefinedToSelectThisChannelForTheDedicatedEmergencyCha;
                // OK turns off cycling ANI on that emergency record and accepts the channel.
                // Cancel rejects the channel but the Tx power check still runs.
                if (tier.Messenger.Notify(message, NotifyStyle.OKCancelQuery, channelNumber.ToString(), channelLabel, zoneId.ToString(), zoneLabel) == NotifyResult.OK)
                {
                    returnStatus = true;
                    emergencyCalloutItem.Fields["CyclingANI"].set_ValueLong(networkProfileRecord, (int)dsdbm_no_yes_t.No);
                }
                else
                {
                    returnStatus = false;
                }
            }

            pendingChannelsItem = ((IPartitionReader)tier.CurrentProvider).Items[1123];
            if (((((IPartitionReader)tier.CurrentProvider).Items[53]).Fields["TxOnHighPower"].get_ValueLong(emergencyChannelProfileRecordNumber) == (int)dsdbm_no_yes_t.Yes) && TierSupportHelpers.Support(tier).Compliance.IsFccComplianceEnabledAndFrequencyRestricted(tier.CurrentProvider, Convert.ToDouble(pendingChannelsItem.Fields["ChannelTxFreqUI"].get_ValueString(pendingChannelsTableRecord))))
            {
                string messageString = Resources.TheChannelSelectedIsAnItinerantChannelIfYouContinueTxOnHighPowerWillBeDisabledDoYouWantToContinue;
                // OK accepts the channel and turns off high-power Tx on this emergency record.
                // Cancel leaves the flag set and makes the result false.
                if (tier.Messenger.Notify(messageString, NotifyStyle.OKCancelQuery) == NotifyResult.OK)
                {
                    ((IPartitionReader)tier.CurrentProvider).Items[53].Fields["TxOnHighPower"].set_ValueLong(emergencyChannelProfileRecordNumber, (int)dsdbm_no_yes_t.No);
                }
                else
                {
                    returnStatus = false;
                }
            }
            // False if the user cancelled at either prompt.
            return returnStatus;
        }


        /// <summary>
        /// Decides whether a dedicated emergency change can keep its ANI cycling setting. It may
        /// clear CyclingANI in item 53 after the user confirms.
        /// </summary>
        public bool CheckAniSetting(ITier tier, string uiid, int zoneId, int channelNumber, int emergencyChannelType, int recordNumber)
        {
            string message = string.Empty;
            int[] recNumsArray = null;
            object[] recNums = null;
            int[] recNumsArray2 = null;

            IProvider provider = tier.CurrentProvider;

            // The CyclingANI flag is read at recordNumber, and the signalling type is read from
            // item 21 at the same record.
            int emergencyCalloutType = ((IPartitionReader)provider).Items[53].Fields["CyclingANI"].get_ValueLong(recordNumber);
            int signallingType = ((IPartitionReader)provider).Items[21].Fields["SignallingType"].get_ValueLong(recordNumber);


            // Only out-band signalling ( DTMF or free-form) requires an ANI sequence
            if ((signallingType != (int)cpcvnw_networkType_t.DTMFSignalling) &&
                (signallingType != (int)cpcvnw_networkType_t.NativeMiniTalkTrunking))
            {
                // Other signalling types need no ANI sequence, so the change is accepted with no
                // prompt.
                return true;
            }

            // This ID links the profile to its rows in the signalling tables 1077, 66 and 146.
            int networkSignallingId = ((IPartitionReader)provider).Items[21].Fields["NetworkSignallingID"].get_ValueLong(recordNumber);

            // Only perform checks if the user has ANI selected
            if (emergencyCalloutType != (int)dsdbm_no_yes_t.No
                 )
            {
                switch (uiid)
                {
                    case "EmChannelType":
                        // For EmChannelType the checks run only when the new type is Off. Any
                        // other type leaves the inner switch and returns true.
                        if (emergencyChannelType != (int)dsdbm_apcoEmergencySetting_t.Off)
                            break;
                        switch (signallingType)
                        {
                            case ((int)cpcvnw_networkType_t.NativeMiniTalkTrunking):
                                // A count of 0 means item 1077 has no ANI rows for this signalling
                                // system.
                                if (((IPartitionReader)provider).Items[1077].CountMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", networkSignallingId) <= 0)
                                {
                                    message = Resources.TheCurrentNetworkDoesNotHaveAnyAniSequencesDefined_Tk0_SettingEmergencyChannelTypeToCurrentWillAlsoR;
                                    // OK clears CyclingANI and accepts the change. Cancel refuses
                                    // it.
                                    if (tier.Messenger.Notify(message, NotifyStyle.OKCancelQuery, Environment.NewLine) == NotifyResult.OK)
                                    {
                                        ((IPartitionReader)provider).Items[53].Fields["CyclingANI"].set_ValueLong(recordNumber, (int)dsdbm_no_yes_t.No);
                                        return true;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                break;
                            case ((int)cpcvnw_networkType_t.DTMFSignalling):
                                // Looks for DTMF presets with type codes 101 to 105 in item 66.
                                if (((IPartitionReader)provider).Items[66].GetMatchingRecordsRangeLong("DTMFNetworkPresetSeqType", 101, 105, ref recNumsArray))
                                {
                                    // When such presets exist, the filter on this signalling
                                    // system's ID decides the result with no message shown.
                                    return ((IPartitionReader)provider).Items[66].GetValuesAtRecNumsByFilterLong("DTMFNetworkPresetSeqSigSysID", networkSignallingId, false, recNumsArray, ref recNums, "DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI");
                                }
                                // Without any presets of those types the change is refused, with
                                // no message.
                                return false;
                            case ((int)cpcvnw_networkType_t.MDC1200Signalling):
                                if (((IPartitionReader)provider).Items[146].FindMatchesLong("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID", networkSignallingId, ref recNumsArray2))
                                {
                                    foreach (int recordNumber2 in recNumsArray2)
                                    {
                                        if (!string.IsNullOrEmpty(((IPartitionReader)provider).Items[146].Fields["DSDBM_MDC1200_ANI_SEQUENCE_HEX"].get_ValueString(recordNumber2)))
                                        { return true; }
                                    }
                                }
                                message = Resources.TheCurrentNetworkIsUsingMdc1200SignallingTheSignallingSystemMustHaveItsAniSequenceDefinedForEmergenc;
                                tier.Messenger.Notify(message, NotifyStyle.OK, Environment.NewLine);
                                return false;
                            default:
                                break;
                        }
                        break;
                    case "DSDBM_53_CHANNEL_NUMBER":
                    case "DSDBM_53_ZONE_ID":
                        // Changing the dedicated zone or channel checks that the chosen channel
                        // has an ANI sequence.
                        if (!TierSupportHelpers.Support(tier).Channels.CheckChannelHasANI(tier, zoneId, channelNumber))
                        {
                            message = Resources.Channel_DoesNotHaveAnAniSequenceDefined_ChoosingThisChannelAsTheDedicatedEmergencyChannel;
                            var channelLabel = TierSupportHelpers.Support(tier).Channels.GetChannelLabelForMessage(tier.CurrentProvider, zoneId, channelNumber);
                            // OK turns off cycling ANI on this record and accepts the channel.
                            // Cancel refuses it.
                            if (tier.Messenger.Notify(message, NotifyStyle.OKCancelQuery, channelNumber.ToString(), channelLabel, Environment.NewLine) == NotifyResult.OK)
                            {
                                ((IPartitionReader)provider).Items[53].Fields["CyclingANI"].set_ValueLong(recordNumber, (int)dsdbm_no_yes_t.No);
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            // Reached when nothing needed checking or a check passed without returning.
            return true;
        }



        /// <summary>
        /// Validates the setting of Em callout standard
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="uiid"></param>
        /// <param name="zoneId"></param>
        /// <param name="channelNumber"></param>
        /// <param name="emergencyChannelType"></param>
        /// <param name="recordNumber"></param>
        /// <returns></returns>
        public bool CheckEmCalloutSetting(ITier tier, string uiid, int zoneId, int channelNumber, int emergencyChannelType, int recordNumber)
        {
            // Decides whether emergency callout can stay on for a dedicated emergency change. It
            // only warns and never writes data.
            IProvider provider = tier.CurrentProvider;
            int[] recNumsArray = null;
            object[] recNums = null;
            string message = string.Empty;
            int[] recNumsArray2 = null;

            IDbField calloutField = ((IPartitionReader)provider).Items[53].Fields["CalloutType"];
            // The first switch acts as a gate. EmChannelType goes on only when the new type is
            // Off. The zone and channel fields always go on. Every other uiid is accepted at once.
            switch (uiid)
            {
                case "EmChannelType":
                    if (emergencyChannelType != (int)dsdbm_apcoEmergencySetting_t.Off)
                    {
                        return true;
                    }
                    break;
                case "DSDBM_53_CHANNEL_NUMBER":
                case "DSDBM_53_ZONE_ID":
                    break;
                default:
                    return true;
            }

            if (uiid == "EmChannelType")
            {
                // With callout Off there is no sequence to check.
                if (calloutField.get_ValueLong(recordNumber) == (int)dsdbm_apcoEmergencyCalloutType_t.Off)
                {
                    return true;
                }

                IDbFieldCollection networkFields = ((IPartitionReader)provider).Items[21].Fields;
                // The signalling ID and type are read from item 21 at recordNumber, the profile
                // being edited.
                int networkSigId = networkFields["NetworkSignallingID"].get_ValueLong(recordNumber);
                int signallingType = networkFields["SignallingType"].get_ValueLong(recordNumber);
                switch (signallingType)
                {
                    case (int)cpcvnw_networkType_t.NativeMiniTalkTrunking:
                        // A count of 0 means item 1081 has no entries for this signalling system,
                        // so callout cannot work and the change is refused.
                        if (((IPartitionReader)provider).Items[1081].CountMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", networkSigId) == 0)
                        {
                            message = Resources.EmergencyCalloutIsCurrentlyEnabledButTheSignallingSystemAssociatedWithThisNetworkDoesNotHaveAnyEmerg;
                            tier.Messenger.Notify(message, NotifyStyle.OK);
                            return false;
                        }
                        break;
                    case (int)cpcvnw_networkType_t.DTMFSignalling:
                        // This breaks only when presets of types 106–110 exist and the filter
                        // succeeds for this signalling system. Otherwise the user is warned and
                        // the change is refused.
                        if ((((IPartitionReader)provider).Items[66].GetMatchingRecordsRangeLong("DTMFNetworkPresetSeqType", 106, 110, ref recNumsArray)) && (((IPartitionReader)provider).Items[66].GetValuesAtRecNumsByFilterLong("DTMFNetworkPresetSeqSigSysID", networkSigId, false, recNumsArray, ref recNums, "DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI"))) { break; }
                        message = Resources.EmergencyCalloutIsCurrentlyEnabledButTheSignallingSystemAssociatedWithThisNetworkDoesNotHaveAnyEmerg;
                        tier.Messenger.Notify(message, NotifyStyle.OK);
                        return false;
                    case (int)cpcvnw_networkType_t.MDC1200Signalling:
                        // Any one MDC1200 row of this signalling system with a non-empty emergency
                        // sequence accepts the change.
                        if (((IPartitionReader)provider).Items[146].FindMatchesLong("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID", networkSigId, ref recNumsArray2))
                        {
                            foreach (int recordNumber2 in recNumsArray2)
                            {
                                if (!string.IsNullOrEmpty(((IPartitionReader)provider).Items[146].Fields["DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX"].get_ValueString(recordNumber2)))
                                { return true; }
                            }
                        }
                        message = Resources.EmergencyCalloutIsCurrentlyEnabledButTheSignallingSystemAssociatedWithThisNetworkDoesNotHaveAnyEmerg;
                        tier.Messenger.Notify(message, NotifyStyle.OK);
                        return false;
                    // Other signalling types fall through to the second switch, where
                    // EmChannelType reaches the default case and returns true.
                    default:
                        break;
                }
            }
            int channelRecordNumber = 0;
            int networkProfileRecord = 0;
            int signalling, dualTx, networkModulation;
            string DTMFInd = string.Empty;
            switch (uiid)
            {
                case "DSDBM_53_CHANNEL_NUMBER":
                case "DSDBM_53_ZONE_ID":
                    // Finds the chosen channel in item 1123 by zone and channel number.
                    channelRecordNumber = ((IPartitionReader)provider).Items[1123].FindMatchBinary(new string[] {"ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER" },
                                                                                                              new object[] { zoneId, channelNumber }
                                                                                                              );
                    // Maps the channel record to its profile row. The modulation, signalling,
                    // dual-Tx and callout reads below all use that row.
                    networkProfileRecord = TierSupportHelpers.Support(tier).Channels.GetChannelProfileRecord(tier, channelRecordNumber, 1123);
                    networkModulation = ((IPartitionReader)provider).get_Field("DSDBM_NETWORK_MODULATION_TYPE").get_ValueLong(networkProfileRecord);
                    signalling = ((IPartitionReader)provider).get_Field("SignallingType").get_ValueLong(networkProfileRecord);
                    dualTx = ((IPartitionReader)provider).get_Field("DSDBM_APCO_DUAL_TX_MODE").get_ValueLong(networkProfileRecord);
                    // && binds tighter than ||, so this reads as (Analog, or OptimisedTdma with
                    // dual Tx Disabled) and callout not Off. Only audio channels with callout on
                    // need an emergency sequence.
                    if ((networkModulation == (int)dsdbm_networkModulationType_t.Analog ||
                        (networkModulation == (int)dsdbm_networkModulationType_t.OptimisedTdma) &&
                        (dualTx == (int)dsdbm_apcoTalkback_t.Disabled)) &&
                        ((IPartitionReader)provider).Items[53].Fields["CalloutType"].get_ValueLong(networkProfileRecord) != (int)dsdbm_apcoEmergencyCalloutType_t.Off)
                    {
                        // Only DTMF and MDC1200 fill DTMFInd. Any other signalling type leaves it
                        // empty, so an Analog CTCSS profile with callout on is refused below.
                        switch (signalling)
                        {
                            case (int)cpcvnw_networkType_t.DTMFSignalling:
                                // For DTMF the profile's own emergency sequence at its record is
                                // used.
                                DTMFInd = ((IPartitionReader)provider).get_Field("DTMFEmergencySequence").get_ValueString(networkProfileRecord);
                                break;
                            case (int)cpcvnw_networkType_t.MDC1200Signalling:
                                // The MDC1200 table is read at the records of the profile's
                                // signalling system.
                                if (((IPartitionReader)provider).Items[146].FindMatchesLong("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID", ((IPartitionReader)provider).Items[21].Fields["NetworkSignallingID"].get_ValueLong(networkProfileRecord), ref recNumsArray2))
                                {
                                    foreach (int recordNumber2 in recNumsArray2)
                                    {
                                        DTMFInd = ((IPartitionReader)provider).Items[146].Fields["DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX"].get_ValueString(recordNumber2);
                                        // Stops at the first non-empty MDC1200 sequence. If all
                                        // are empty, DTMFInd stays empty.
                                        if (!String.IsNullOrEmpty(DTMFInd)) { break; }
                                    }
                                }
                                break;
                        }
                        // An empty sequence with callout on refuses the dedicated channel.
                        if (String.IsNullOrEmpty(DTMFInd))
                        {
                            message = Resources.EmergencyCalloutIsCurrentlyEnabledOnTheNetworkThatTheDedicatedChannelIsOnButTheChannelDoesNotHaveAnE;
                            tier.Messenger.Notify(message, NotifyStyle.OK);
                            return false;
                        }
                    }
                    break;
                default:
                    break;
            }
            // Reached when the gate let the change through and no sequence was missing.
            return true;
        }
        /// <summary>
        /// Copies the profile id to the related profile items
        /// </summary>
        /// <param name="provider">iprovider of the tier</param>
        /// <param name="recordNumber">profile record number</param>
        /// <returns>true if action was successful.</returns>
        public bool GetProfileIDs(IProvider provider, int recordNumber)
        {
            // The profile ID from item 21 is copied to the same record number in each related
            // item, which keeps those items linked to the profile row.
            int profileId = ((IPartitionReader)provider).Items[21].Fields["DSDBM_NETWORK_ID"].get_ValueLong(recordNumber);
            ((IPartitionReader)provider).Items[200].Fields["DSDBM_NETWORK_APCO_PROFILE_ID"].set_ValueLong(recordNumber, profileId);
            ((IPartitionReader)provider).Items[230].Fields["DSDBM_APCO_TRUNKED_PROFILE_ID"].set_ValueLong(recordNumber, profileId);
            // Item 229 may be absent from the database, so it is written only when it exists.
            // Items 200, 230 and 237 are written without this test.
            if (((IPartitionReader)provider).Items.Exists(229))
            {
                ((IPartitionReader)provider).Items[229].Fields["DSDBM_APCO_TRUNKED_PHASE2_PROFILE_ID"].set_ValueLong(recordNumber, profileId);
            }
            ((IPartitionReader)provider).Items[237].Fields["DSDBM_APCO_REPEATER_PROFILE_ID"].set_ValueLong(recordNumber, profileId);
            // True is returned in every case.
            return true;
        }
    }
    #endregion

}
