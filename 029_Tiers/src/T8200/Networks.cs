/*
 * Validates and maintains the network-level signalling, emergency and tone settings of the current
 * provider, and the channel records that depend on them. The CanSet*, CanDelete*, Check* and
 * Validate* methods run before a pending value is stored; each shows a message through
 * tier.Messenger and returns false (or a Failure result) to refuse it. The Update*, Initialise*
 * and Reset* methods rewrite channel sequence and tone fields after a network's signalling type,
 * system or presets change. All shared state lives in the provider's items, addressed by record
 * number; the class holds only the SIBT constants. Whether a signalling system has a sequence is
 * tested per type: SelCall counts free-form records by system ID, DTMF filters preset records by a
 * sequence-type range and then by system ID, and MDC1200 looks for a non-empty hex sequence.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tiers;
using Types;
using Types.Vector;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.T8100;
using XpaCore;
using TerminalSupportSoftwareResources.Properties;
using ComboItems = Types.ComboItems;
using MatchTypeEnum = Types.MatchType;

namespace Tiers.T8200
{
    /// <summary>
    /// Base class for network and channel profiles.
    /// </summary>
    public class Networks : ChannelProfilesBase
    {

        #region Const Declarations

        /// <summary>
        /// Half-widths, in the same tenths scale as the stored DSDBM_SIBT_FREQUENCY, that
        /// SIBTFrequencyFromUI subtracts and adds to form the lower and upper bounds; with both at
        /// 75, a UI value of 1000 gives stored 10000, lower 9925 and upper 10075.
        /// </summary>
        private const short cSIBT_LOWER_BOUND = 75;
        private const short cSIBT_UPPER_BOUND = 75;
        /// <summary>
        /// Values written to SIBTMixingFrequency in the stored tenths scale; SIBTFrequencyFromUI
        /// picks cSIBT_TONE_FREQ_1713 when the UI frequency is below the threshold and this one
        /// otherwise.
        /// </summary>
        private const short cSIBT_TONE_FREQ_1287 = 12870;
        private const short cSIBT_TONE_FREQ_1713 = 17130;
        /// <summary>
        /// Compared with the unscaled UI frequency, before the multiply by 10, so a UI value of
        /// 1499 selects cSIBT_TONE_FREQ_1713 and 1500 selects cSIBT_TONE_FREQ_1287.
        /// </summary>
        private const short cSIBT_TONE_FREQ_THRESHOLD = 1500;

        #endregion

        #region CanSetEmCallout Methods

        /// <summary>
        /// Validate whether the Call Type can be set to a new value
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="newValue"></param>
        /// <param name="networkRecord">The network record.</param>
        /// <returns> true if the new value can be set </returns>
        public bool CanSetEmCalloutType(ITier tier, pscvem_calloutCyclingOption_t newValue, int networkRecord)
        {
            // Decides whether a callout option may be set on network record networkRecord. Any
            // option other than None is refused unless the dedicated emergency channel, or else
            // the network's signalling system, has an emergency sequence to send, and unless every
            // dedicated channel on this network has one too. Each refusal shows one OK message and
            // returns false at once, so the user sees only the first problem found.
            string msg = string.Empty;

            // No Callout options require no validation
            if (newValue == pscvem_calloutCyclingOption_t.None)
            {
                return true;
            }

            // Local items and fields
            IDbItem itemNetworkInfo = tier.CurrentProvider.Items[(int)Item.DSDBM_NETWORKS];
            // networkRecord indexes both the networks item and the 53-channels item, so these two
            // items are read as holding one record per network in the same order; the
            // channel-profiles item is reached instead through a zone and channel lookup.
            IDbItem itemChannel053 = tier.CurrentProvider.Items[(int)Item.DSDBM_53_CHANNELS];
            IDbItem itemChannelProfile = tier.CurrentProvider.Items[(int)Item.DSDBM_CHANNELS];
            // netId is used only to fill the message placeholders.
            int netId = itemNetworkInfo.Fields["DSDBM_NETWORK_ID"].get_ValueLong(networkRecord);

            // these fields are used to check their repective signalling systems
            cpcvnw_networkType_t sigType = (cpcvnw_networkType_t)(itemNetworkInfo.Fields["SignallingType"].get_ValueLong(networkRecord));
            int netSigSysId = itemNetworkInfo.Fields["NetworkSignallingID"].get_ValueLong(networkRecord);

            // A ChannelType of 1 takes the path for a dedicated emergency channel, named by zone
            // and channel number; any other value is handled as a normal channel in the else
            // branch.
            if (itemChannel053.Fields["ChannelType"].get_ValueLong(networkRecord) == 1)
            {
                int zone = itemChannel053.Fields["DSDBM_53_ZONE_ID"].get_ValueLong(networkRecord);
                int chan = itemChannel053.Fields["DSDBM_53_CHANNEL_NUMBER"].get_ValueLong(networkRecord);

                // Binary match on zone and channel number; a result of zero or less is treated as
                // no channel profile, and the method stops before any field of that record is
                // read.
                int rec1123 = itemChannelProfile.FindMatchBinary(new string[]
                    {
                        "ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER"
                    }, new object[] { zone, chan });

                if (rec1123 <= 0)
                {
                    // We must have a valid channel record prior to the rest of the validation
                    msg = Resources.PleaseSelectADedicatedEmergencyChannelBeforeContinuing;
                    tier.Messenger.Notify(msg, NotifyStyle.OK);
                    return false;
                }

                // When on a network using signalling, an Em Seq must be associated with a Dedicated Em chan
                if ((sigType == cpcvnw_networkType_t.SelCall ||
                     sigType == cpcvnw_networkType_t.DTMF ||
                     sigType == cpcvnw_networkType_t.MDC1200) &&
                        TierSupportHelpers.Support(tier).ChannelUtils.GetChannelProfileRecord(tier, rec1123, (int)Item.DSDBM_CHANNELS) == networkRecord &&
                        string.IsNullOrEmpty(itemChannelProfile.Fields["DSDBM_CHANNEL_EMERGENCY_SEQUENCE"].get_ValueString(rec1123)))
                {
                    // Reached only for SelCall, DTMF or MDC1200 networks when the dedicated
                    // channel's profile maps back to this same network record and has no emergency
                    // sequence; a dedicated channel that belongs to another network is not checked
                    // here.
                    msg = Resources.YouHaveADedicatedEmergencyChannelSelectedButNoEmergencySequenceIsDefinedForTheChannelYouMustEitherTu;
                    string chanLabel = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelLabelForMessage(tier.CurrentProvider, zone, chan);
                    tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { netId.ToString(), chan.ToString(), chanLabel });
                    return false;
                }
            }
            else
            {
                // we are changing on a normal channel, so check to see if the signalling type requires an ANI to be defined
                switch (sigType)
                {   //Has A System but needs a sequence
                    // Each case asks whether the network's signalling system holds at least one
                    // emergency sequence; signalling types without a case fall out of the switch
                    // unchecked and go on to the dedicated-channel check.
                    case cpcvnw_networkType_t.SelCall:
                        // A SelCall system passes when at least one record in the free-form
                        // emergency table carries its system ID.
                        if (tier.CurrentProvider.Items[(int)Item.DSDBM_SELCALL_FF_EM].CountMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", netSigSysId) == 0)
                        {
                            msg = Resources.YouHaveActivatedEmergencyCalloutOnNetwork_Tk0_ButNoEmergencySequenceIsDefinedForThatNetworkYouMustEi;
                            tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { netId.ToString(), netSigSysId.ToString() });
                            return false;
                        }
                        break;
                    case cpcvnw_networkType_t.DTMF:
                        // The DTMF count is delegated to the Dtmf helper, which is given the
                        // channel field name that identifies the emergency sequences.
                        if (TierSupportHelpers.Support(tier).Dtmf.CountSequencesBySigSys(tier, "DSDBM_CHANNEL_EMERGENCY_SEQUENCE", netSigSysId) == 0)
                        {
                            msg = Resources.YouHaveActivatedEmergencyCalloutOnNetwork_Tk0_ButNoEmergencySequenceIsDefinedForThatNetworkYouMustEi1;
                            tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { netId.ToString(), netSigSysId.ToString() });
                            return false;
                        }
                        break;
                    case cpcvnw_networkType_t.MDC1200:
                        // An MDC1200 system passes only if at least one of its records has a
                        // non-empty emergency hex sequence; an MDC1200 record without one does not
                        // count.
                        bool valid = false;

                        // need to check the signalling system for a valid Em Sequence
                        IDbItem emProfile = tier.CurrentProvider.Items[(int)Item.MDC];
                        int[] sigSysRecs = null;
                        // When no MDC1200 record carries the system ID, FindMatchesLong returns
                        // false, valid stays false and the callout is refused.
                        if (emProfile.FindMatchesLong("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID", netSigSysId, ref sigSysRecs))
                        {
                            foreach (int id in sigSysRecs)
                            {
                                if (!string.IsNullOrEmpty(emProfile.Fields["DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX"].get_ValueString(id)))
                                {
                                    valid = true;
                                    break;
                                }
                            }
                        }
                        if (!valid)
                        {
                            msg = Resources.YouHaveActivatedEmergencyCalloutOnNetwork_Tk0_ButNoEmergencySequenceIsDefinedForThatNetworkYouMustEi2;
                            tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { netId.ToString(), netSigSysId.ToString() });
                            return false;
                        }
                        break;
                }
            }

            // and then we need to make sure that this network isn't using any channels as a Dedicated Em Chan
            // IF a dedicated Chan is using a sequence then that sequence must be removed before we can set the callout type
            if (sigType != cpcvnw_networkType_t.Prohibit)
            {
                // Prohibit networks skip this step. For the rest, every dedicated emergency
                // channel whose profile sits on this network must hold its own emergency sequence;
                // the first one without it is reported with its channel number, label, zone and
                // zone label.
                int[] recs = null;
                if (AnyDedicatedChannelsThisNetwork(tier, netId, ref recs))
                {
                    foreach (int rec in recs)
                    {
                        if (string.IsNullOrEmpty(itemChannelProfile.Fields["DSDBM_CHANNEL_EMERGENCY_SEQUENCE"].get_ValueString(rec)))
                        {
                            int zone = itemChannelProfile.Fields["ZoneID"].get_ValueLong(rec);
                            int chan = itemChannelProfile.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(rec);

                            msg = Resources.YouHaveActivatedEmergencyCalloutOnNetwork_ButAtLeastOneChannelOnThisNetworkIsInUseAsADedicatedEm;

                            string chanLabel = tier.CurrentProvider.Items[(int)Item.DSDBM_CHANNELS].Fields["ChannelLabel"].get_ValueString(rec);
                            tier.Messenger.Notify(msg, NotifyStyle.OK,
                                    new object[]
                                    {
                                        netId.ToString(),
                                        chan.ToString(),
                                        chanLabel,
                                        zone.ToString(),
                                        TierSupportHelpers.Support(tier).ZoneUtilities.GetZoneLabelForMessage(tier, zone)
                                    });
                            return false;
                        }
                    }
                }
            }
            // All checks passed, so the new callout option may be stored.
            return true;
        }
        #endregion

        #region CanDelete methods

        /// <summary>
        /// Determines whether we can delete an emergency sequence. As the sequence could be a free format sequence that is referenced by channels.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="sigType">Type of the sig.</param>
        /// <param name="rec">The rec.</param>
        /// <returns>
        ///   <c>true</c> if this instance [can delete em sequence] the specified tier; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteEmergencySequence(ITier tier, int sigType, int rec)
        {
            // Runs before an emergency sequence record of signalling type sigType is deleted, and
            // returns true to allow the delete. Channels in either channel item that hold the same
            // sequence text on the same signalling system and type are gathered. A dedicated
            // emergency channel among them whose network has callout set blocks the delete
            // outright; otherwise the user confirms, and on Yes those channel references are
            // blanked before true is returned.
            bool retVal = false;
            int[] fkRecordNrs = null;
            string msg = string.Empty;
            int seqCount = 0;
            int sigSysId = 0;
            string seq = string.Empty;
            int[] channelRecs = null;
            int[] dediChanRecs = null;
            int recCount = 0;
            int chanNr = 0;
            int recNr = 0;
            string[] matchFields = new string[2];
            // Every early return before the confirmation passes this value through, so a missing
            // sequence or an unused sequence allows the delete without a prompt.
            retVal = true;

            // Zone and channel number are the keys used later to map each dedicated 53-channels
            // record to its channel-profile record.
            matchFields[0] = "ZoneID";
            matchFields[1] = "DSDBM_CHANNEL_CHANNEL_NUMBER";

            IProvider provider = tier.CurrentProvider;

            // Get the Sequence
            switch (sigType)
            {
                // Codes 1, 2 and 4 select the SelCall, DTMF and MDC1200 emergency tables, and rec
                // is the record in that table. Any other code leaves seq empty, so the method
                // returns true below without touching any channel.
                case 1: // Selcall
                    IDbItem itemSelCallFF = provider.Items[(int)Item.DSDBM_SELCALL_FF_EM_SEQ];
                    // seqCount holds the record count of the chosen table, and the SelCall
                    // update-flag branch further down tests it.
                    seqCount = itemSelCallFF.RecordCount;
                    seq = itemSelCallFF.Fields["DSDBM_SELCALL_FREE_SEQUENCE"].get_ValueString(rec);
                    sigSysId = itemSelCallFF.Fields["DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID"].get_ValueLong(rec);
                    break;
                case 2: // DTMF
                    IDbItem itemDTMF = provider.Items[(int)Item.DSDBM_DTMF_EM_SEQUENCES];
                    seqCount = itemDTMF.RecordCount;
                    seq = itemDTMF.Fields["DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI"].get_ValueString(rec);
                    sigSysId = itemDTMF.Fields["DTMFNetworkPresetSeqSigSysID"].get_ValueLong(rec);
                    break;
                case 4: // MDC1200
                    IDbItem itemMDC1200 = provider.Items[(int)Item.MDC];
                    seqCount = itemMDC1200.RecordCount;
                    seq = itemMDC1200.Fields["DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX"].get_ValueString(rec);
                    sigSysId = itemMDC1200.Fields["DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID"].get_ValueLong(rec);
                    break;
                default: // None of the things we are looking out for
                    seqCount = -1;
                    seq = string.Empty;
                    sigSysId = -1;
                    break;
            }

            // No Seq Present, nothing to validate
            if (String.IsNullOrEmpty(seq))
            {
                // A blank sequence cannot be referenced by any channel, so the delete is allowed.
                return retVal;
            }

            // need to validate the channels using this sequence
            bool validCheck = true;


            // Sequences are matched by text alone, so a hit may belong to another signalling
            // system until the filter below narrows it. CHANNELS and DSDBM_CHANNELS are searched
            // separately and kept in separate arrays because each item is later blanked through
            // its own field.
            bool seqFound = provider.Items[(int)Item.CHANNELS].FindMatchesString("DSDBM_CHANNEL_EMERGENCY_SEQUENCE", seq, ref channelRecs);
            bool dedicatedSeqFound = provider.Items[(int)Item.DSDBM_CHANNELS].FindMatchesString("DSDBM_CHANNEL_EMERGENCY_SEQUENCE", seq, ref dediChanRecs);
            if (!dedicatedSeqFound && !seqFound)
            {
                // Neither channel item holds the text, so there is nothing to validate and the
                // delete goes ahead.
                validCheck = false;
            }

            // Filter off the channels that are using a different sequence with the same name
            if (validCheck)
            {
                // Filter off the channels that are using a different sequence with the same name
                if (seqFound)
                {
                    // FilterChannelRecs keeps only records whose channel uses the same signalling
                    // system ID and type as the sequence being deleted; when none remain it
                    // returns a one-element array holding -1 rather than an empty array.
                    channelRecs = FilterChannelRecs(tier, channelRecs, (int)Item.CHANNELS, sigSysId, sigType);
                }
                if (dedicatedSeqFound)
                {
                    dediChanRecs = FilterChannelRecs(tier, dediChanRecs, (int)Item.DSDBM_CHANNELS, sigSysId, sigType);
                }

                // now check for any seq found
                if (!seqFound && !dedicatedSeqFound)
                {
                    validCheck = false;
                }
            }

            if (!validCheck)
            {
                return retVal;
            }

            // At least one chan was using the seq, collate them
            VLong channelProfileRecs = new VLong();
            // The capacity is set to the combined length of both arrays before the records are
            // added, so the list holds the profile records from both channel items together.
            if (seqFound) recCount += channelRecs.Length;
            if (dedicatedSeqFound) recCount += dediChanRecs.Length;
            channelProfileRecs.Capacity = recCount;

            if (seqFound)
            {
                foreach (int channelProfileRec in channelRecs)
                {
                    channelProfileRecs.Add(channelProfileRec);
                }
            }

            if (dedicatedSeqFound)
            {
                foreach (int channelProfileRec in dediChanRecs)
                {
                    channelProfileRecs.Add(channelProfileRec);
                }
            }

            // A check to see if I'm removing the EM sequence from a dedicated channel
            IDbItem itemFivezeroThreechans = tier.CurrentProvider.Items[(int)Item.DSDBM_53_CHANNELS];
            // A ChannelType of 1 in the 53-channels item marks a network's dedicated emergency
            // channel; each one found is mapped to its channel-profile record and compared with
            // the collated channel records.
            if (itemFivezeroThreechans.FindMatchesLong("ChannelType", 1, ref fkRecordNrs))
            {
                // GetValuesAtRecNums returns one row per found record, with the zone in column 0
                // and the channel number in column 1.
                object[,] dedicatedChan = itemFivezeroThreechans.GetValuesAtRecNums(fkRecordNrs, new string[] { "DSDBM_53_ZONE_ID", "DSDBM_53_CHANNEL_NUMBER" });

                // Iterating through all dedicated Chans
                for (int i = 0; i <= dedicatedChan.GetUpperBound(0); i++)
                {
                    // get the Track ID to select the correct dedicated em chan
                    chanNr = provider.Items[(int)Item.DSDBM_CHANNELS].FindMatchBinary(matchFields, new object[] { dedicatedChan[i, 0], dedicatedChan[i, 1] });

                    // Find returns -1 when the profile record is not among the channels that use
                    // this sequence, so only dedicated channels that actually reference it are
                    // examined.
                    if (channelProfileRecs.Find(chanNr, SearchDirection.Any) != -1)
                    {
                        // GetChannelProfileRecord maps the channel to its network record, which
                        // indexes CalloutType in the 53-channels item; any callout other than None
                        // blocks the delete, because that callout would be left with no sequence.
                        recNr = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelProfileRecord(tier, chanNr, (int)Item.DSDBM_CHANNELS);
                        if (itemFivezeroThreechans.Fields["CalloutType"].get_ValueLong(recNr) != (int)pscvem_calloutCyclingOption_t.None)
                        {
                            // we are trying to remove a sequence from a dedicated chan that contains an em callout
                            msg = Resources.ThisEmergencySequenceCannotBeDeletedItIsBeingUsedOnADedicatedEmergencyChannelWhereCalloutHasBeenSetT;
                            tier.Messenger.Notify(msg, NotifyStyle.OK);
                            return false;
                        }
                    }
                }
            }

            // need to warn the master
            bool removeNow = false;
            // needed to warn about em sequence
            if (validCheck)
            {
                // One Yes/No question covers all referencing channels: No keeps the sequence by
                // returning false, and Yes blanks every collected reference below.
                msg = Resources.ThisFreeFormatSequenceIsReferencedByAtLeastOneChannelIfYouContinueAllReferencesToThisSequenceWillBeR;
                NotifyResult result = tier.Messenger.Notify(msg, NotifyStyle.YesNo);
                if (result == NotifyResult.Yes)
                {
                    removeNow = true;
                }
                else
                {
                    retVal = false;
                }
            }
            else if (sigType == (int)cpcvnw_networkType_t.SelCall && seqCount == 1 && provider.Items[(int)Item.DSDBM_SELCALL_FF_EM_SEQ].Fields["DSDBM_PCA_UPDATE_CHANNELS_FLAG"].get_ValueLong(1) == 1)
            {   // needed to remove the sequence, the user is pushing the button to update the channels on a network change
                msg = Resources.ThisFreeFormatSequenceIsReferencedByAtLeastOneChannelIfYouContinueAllReferencesToThisSequenceWillBeR;
                NotifyResult result = tier.Messenger.Notify(msg, NotifyStyle.YesNo);
                if (result == NotifyResult.Yes)
                {
                    removeNow = true;
                }
                else
                {
                    retVal = false;
                }
            }
            // The blanking uses the filtered arrays, so channels that hold the same text for a
            // different signalling system keep their value.
            if (removeNow)
            {
                if (seqFound)
                {
                    foreach (int chanRec in channelRecs)
                    {
                        provider.Items[(int)Item.CHANNELS].Fields["DSDBM_CHANNEL_EMERGENCY_SEQUENCE"].set_ValueString(chanRec, string.Empty);
                    }
                }
                if (dedicatedSeqFound)
                {
                    foreach (int chanRec in dediChanRecs)
                    {
                        provider.Items[(int)Item.DSDBM_CHANNELS].Fields["DSDBM_CHANNEL_EMERGENCY_SEQUENCE"].set_ValueString(chanRec, string.Empty);
                    }
                }
                // return true, as we have removed the references.
                retVal = true;
            }
            // The result is true when the references were removed or none needed removing, and
            // false when the user declined.
            return retVal;
        }

        /// <summary>
        /// Determines whether we can delete an autoack sequence. As the sequence can be referenced by networks.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <returns>
        ///   <c>true</c> if this instance [can delete auto ack sequence] the specified tier; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteAutoAckSequence(ITier tier)
        {
            // Only the deletion of the last remaining auto-acknowledge sequence (record count 1)
            // is checked. The signalling system comes from the selcall build record selected by
            // CURRENTSELCALLNUMBER, and every network on that system is then examined.
            int[] fkRecordNrs = null;

            IProvider provider = tier.CurrentProvider;

            if (provider.Items[(int)Item.DSDBM_SELCALL_FF_AUTO_ACK_SEQ].RecordCount == 1 &&
                provider.Items[(int)Item.DSDBM_NETWORKS].FindMatchesLong("NetworkSignallingID", provider.Items[(int)Item.DSDBM_SELCALL_BUILD].Fields["SignalSystemId"].get_ValueLong(provider.get_Field("CURRENTSELCALLNUMBER").get_ValueLong(1)), ref fkRecordNrs))
            {
                foreach (int id in fkRecordNrs)
                {
                    // A SelCall network that acknowledges by sequence would be left without one,
                    // so the first such network refuses the delete with a message.
                    if (provider.Items[(int)Item.DSDBM_NETWORKS].Fields["SignallingType"].get_ValueLong(id) == (long)cpcvnw_networkType_t.SelCall &&
                        provider.Items[(int)Item.DSDBM_NETWORKS].Fields["AutoAckType"].get_ValueLong(id) == (long)cpcvnw_networkAutoAcknowledgementMode_t.AutoAckBySequence)
                    {
                        string msg = Resources.ThisAutoAcknowledgementSequenceCannotBeDeletedAtLeastOneNetworkUsingThisSignallingSystemHasAutoAckno;
                        tier.Messenger.Notify(msg, NotifyStyle.OK);

                        return false;
                    }
                }
            }
            // Either other sequences remain or no network depends on this one.
            return true;
        }

        /// <summary>
        /// Determines whether we can delete an ANI sequence. As the sequence can be referenced by channels and networks.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="sigType">Type of the sig.</param>
        /// <param name="rec">The rec.</param>
        /// <returns>
        ///   <c>true</c> if this instance [can delete ANI sequence] the specified tier; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteANISequence(ITier tier, int sigType, int rec)
        {
            // Runs before an ANI sequence record of signalling type sigType is deleted. It follows
            // the same pattern as the emergency case: gather same-system channels that use the
            // text, block when a dedicated emergency channel needs it for ANI cycling, and when
            // this is the last sequence of its table also block on networks that still need an
            // ANI. Otherwise it confirms with the user and, on Yes, blanks the channel references.
            bool retVal = false;
            int[] channelRecs = null;
            int[] dediChanRecs = null;
            int sigSysId = 0;
            int recCount = 0;
            int[] fkRecordNrs = null;
            string msg = string.Empty;
            int seqCount = 0;
            string seq = string.Empty;
            int chanNr = 0;
            int recNr = 0;
            bool removeNow = false;
            string[] matchFieldsArr = new string[2];
            // A true default lets every early exit allow the delete.
            retVal = true;

            matchFieldsArr[0] = "ZoneID";
            matchFieldsArr[1] = "DSDBM_CHANNEL_CHANNEL_NUMBER";

            // Item references
            IProvider provider = tier.CurrentProvider;
            IDbItem itemNetworks = provider.Items[(int)Item.DSDBM_NETWORKS];
            IDbItem item53Chans = provider.Items[(int)Item.DSDBM_53_CHANNELS];

            // Get relevant fields
            switch (sigType)
            {
                // Codes 1, 2 and 4 select the SelCall, DTMF and MDC1200 ANI tables; any other code
                // leaves seq empty and returns true below.
                case 1: // Selcall
                    IDbItem itemSelCallFF = provider.Items[(int)Item.DSDBM_SELCALL_FF];
                    seqCount = itemSelCallFF.RecordCount;
                    seq = itemSelCallFF.Fields["DSDBM_SELCALL_FREE_SEQUENCE"].get_ValueString(rec);
                    sigSysId = itemSelCallFF.Fields["DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID"].get_ValueLong(rec);
                    break;
                case 2: // DTMF
                    IDbItem itemDTMF = provider.Items[(int)Item.DSDBM_DTMF_ANI_SEQUENCES];
                    seqCount = itemDTMF.RecordCount;
                    seq = itemDTMF.Fields["DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI"].get_ValueString(rec);
                    sigSysId = itemDTMF.Fields["DTMFNetworkPresetSeqSigSysID"].get_ValueLong(rec);
                    break;
                case 4: // MDC1200
                    IDbItem itemMDC1200 = provider.Items[(int)Item.MDC];
                    seqCount = itemMDC1200.RecordCount;
                    seq = itemMDC1200.Fields["DSDBM_MDC1200_ANI_SEQUENCE_HEX"].get_ValueString(rec);
                    sigSysId = itemMDC1200.Fields["DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID"].get_ValueLong(rec);
                    break;
                default: // None of the things we are looking out for
                    seqCount = -1;
                    seq = string.Empty;
                    sigSysId = -1;
                    break;
            }

            // No Seq Present, nothing to validate
            if (String.IsNullOrEmpty(seq))
            {
                // A blank sequence cannot be referenced, so the delete is allowed.
                return retVal;
            }

            // need to validate the channels using this sequence
            bool foundNonDedicatedSeq = provider.Items[(int)Item.DSDBM_CHANNELS].FindMatchesString("DSDBM_CHANNEL_ANI_SEQUENCE", seq, ref channelRecs);
            // channelRecs holds the DSDBM_CHANNELS matches and dediChanRecs the CHANNELS matches.
            // Only a DSDBM_CHANNELS match turns on validCheck, while a CHANNELS match is still
            // filtered and, after confirmation, blanked.
            bool foundNonDedicatedDtmfSeq = provider.Items[(int)Item.CHANNELS].FindMatchesString("DSDBM_CHANNEL_ANI_SEQUENCE", seq, ref dediChanRecs);
            bool validCheck = foundNonDedicatedSeq;

            // Filter off the channels that are using a different sequence with the same name
            if (validCheck)
            {
                if (foundNonDedicatedSeq)
                {
                    channelRecs = FilterChannelRecs(tier, channelRecs, (int)Item.DSDBM_CHANNELS, sigSysId, sigType);
                }
                if (foundNonDedicatedDtmfSeq)
                {
                    dediChanRecs = FilterChannelRecs(tier, dediChanRecs, (int)Item.CHANNELS, sigSysId, sigType);
                }

                // now check for any seq found
                if (channelRecs[0] == -1)
                {
                    // A -1 in the first slot is FilterChannelRecs' marker that no channel on the
                    // same signalling system and type uses the text; clearing validCheck skips the
                    // dedicated checks and the confirmation prompt.
                    validCheck = false;
                }
            }

            // At least one chan was using the seq, collate them
            if (validCheck)
            {
                // The collated list is built from the DSDBM_CHANNELS matches only, because those
                // are the records the dedicated-channel lookup below compares against.
                VLong channelProfileRecs = new VLong();
                if (foundNonDedicatedSeq) recCount = channelRecs.Length;
                channelProfileRecs.Capacity = recCount;
                if (channelRecs[0] != -1)
                {
                    foreach (int channelProfileRec in channelRecs)
                    {
                        channelProfileRecs.Add(channelProfileRec);
                    }
                }

                // A check to see if I'm removing the ANI sequence from a dedicated channel
                if (item53Chans.FindMatchesLong("ChannelType", 1, ref fkRecordNrs))
                {
                    // Each dedicated 53-channels record yields its zone in column 0 and its
                    // channel number in column 1, which are then used to find the channel profile.
                    object[,] dedicatedChan = item53Chans.GetValuesAtRecNums(fkRecordNrs, new string[] { "DSDBM_53_ZONE_ID", "DSDBM_53_CHANNEL_NUMBER" });

                    // this is to try to remove the ANI sequence from a dedicated channel where the ANI has been selected as a leading transmit event 
                    for (int i = 0; i <= dedicatedChan.GetUpperBound(0); i++)
                    {
                        // get the Track ID to select the correct dedicated em chan
                        chanNr = provider.Items[(int)Item.DSDBM_CHANNELS].FindMatchBinary(matchFieldsArr, new object[] { dedicatedChan[i, 0], dedicatedChan[i, 1] });

                        // Only dedicated channels whose profile record is among those using the
                        // sequence are checked further.
                        if (channelProfileRecs.Find(chanNr, SearchDirection.Any) != -1)
                        {
                            // The channel's network record indexes CyclingAni; when emergency ANI
                            // cycling is on there, removing the channel's ANI would leave cycling
                            // with nothing to send, so the delete is refused.
                            recNr = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelProfileRecord(tier, chanNr, (int)Item.DSDBM_CHANNELS);
                            if (item53Chans.Fields["CyclingAni"].get_ValueLong(recNr) == (int)dsdbm_enable_t.Enabled)
                            {
                                // we are trying to remove a sequence from a dedicated chan that contains an em ANI cycling
                                msg = Resources.ThisAniSequenceCannotBeDeletedItIsBeingUsedOnADedicatedEmergencyChannelWhereEmergencyAniHasBeenSelec;
                                tier.Messenger.Notify(msg, NotifyStyle.OK);
                                return false;
                            }
                        }
                    }
                }
            }

            // check for Networks that will be removing ANI settings if removing this sequence
            if (seqCount == 1 &&
                itemNetworks.FindMatches(new string[] { "NetworkSignallingID", "SignallingType" }, new object[] { sigSysId, sigType }, ref fkRecordNrs))
            {
                // Networks are examined only when this is the last record of its sequence table.
                // Each network on the same system and type is refused if PTT press or release
                // signalling is on, or if the 53-channels record with the same record number has
                // cycling ANI set to 1; the first such network sets retVal false and stops the
                // loop.
                foreach (int netRec in fkRecordNrs)
                {
                    if (itemNetworks.Fields["SignallingOnPTTRelease"].get_ValueLong(netRec) == 1 ||
                        itemNetworks.Fields["SignallingOnPTTPress"].get_ValueLong(netRec) == 1)
                    {
                        msg = Resources.ThisAniSequenceCannotBeDeletedAtLeastOneNetworkUsingThisSignallingSystemHasSignallingOnPttPressOrSig;
                        tier.Messenger.Notify(msg, NotifyStyle.OK);
                        retVal = false;
                        break;
                    }

                    // Networks that are going to have ANI disabled
                    if (item53Chans.Fields["CyclingAni"].get_ValueLong(netRec) == 1)
                    {
                        msg = Resources.ThisAniSequenceCannotBeDeletedAtLeastOneNetworkUsingThisSignallingSystemHasEmergencyAniEnabledAnAniS;
                        tier.Messenger.Notify(msg, NotifyStyle.OK);
                        retVal = false;
                        break;
                    }
                }
            }

            // final sequence removal
            removeNow = false;

            // The confirmation is asked only when no network check failed and a same-system
            // channel uses the text; answering No keeps the sequence.
            if (retVal && validCheck != false)
            {  // needed to warn the master
                msg = Resources.ThisFreeFormatSequenceIsReferencedByAtLeastOneChannelIfYouContinueAllReferencesToThisSequenceWillBeR;
                NotifyResult result = tier.Messenger.Notify(msg, NotifyStyle.YesNo);
                if (result == NotifyResult.Yes)
                {
                    removeNow = true;
                }
                else
                {
                    retVal = false;
                }
            }
            else if (sigType == (int)cpcvnw_networkType_t.SelCall && seqCount == 1 && provider.Items[(int)Item.DSDBM_SELCALL_FF].Fields["DSDBM_PCA_UPDATE_CHANNELS_FLAG"].get_ValueLong(1) == 1)
            {
                msg = Resources.ThisFreeFormatSequenceIsReferencedByAtLeastOneChannelIfYouContinueAllReferencesToThisSequenceWillBeR;
                NotifyResult result = tier.Messenger.Notify(msg, NotifyStyle.YesNo);
                if (result == NotifyResult.Yes)
                {
                    removeNow = true;
                }
                else
                {
                    retVal = false;
                }
            }

            // Both channel items are blanked, each through its own filtered array, and retVal is
            // forced back to true because the references are gone.
            if (removeNow)
            {
                if (foundNonDedicatedDtmfSeq)
                {
                    foreach (int chanRec in dediChanRecs)
                    {
                        provider.Items[(int)Item.CHANNELS].Fields["DSDBM_CHANNEL_ANI_SEQUENCE"].set_ValueString(chanRec, string.Empty);
                    }
                }
                if (foundNonDedicatedSeq)
                {
                    foreach (int chanRec in channelRecs)
                    {
                        provider.Items[(int)Item.DSDBM_CHANNELS].Fields["DSDBM_CHANNEL_ANI_SEQUENCE"].set_ValueString(chanRec, string.Empty);
                    }
                }
                // return true, as we have removed the references.
                retVal = true;
            }
            // The result is false when a network or dedicated-channel check failed or the user
            // declined, and true otherwise.
            return retVal;
        }

        #endregion

        #region AutoAck Methods

        /// <summary>
        /// What to do when setting the auto acknowledge type to 'By Sequence'
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="value"></param>
        /// <param name="netRec">The index of the network profile we are currently editing</param>
        /// <returns>
        /// true if OK to set the new value, false if not
        /// </returns>
        public bool CanSetAutoAckType(ITier tier, object value, int netRec)
        {
            // Only a new value of 2, which this code treats as acknowledgement by sequence, is
            // checked; other values are accepted at once.
            bool okToSet = true;
            // Convert.ToInt32 unboxes whatever numeric type the form passed in.
            int newValue = Convert.ToInt32(value);
            if (newValue != 2)
            {
                // We are not setting auto ack by sequence so it is ok to proceed
                return okToSet;
            }

            // Get fields we need
            IProvider provider = tier.CurrentProvider;

            // Local Vars
            int netId = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_ID"].get_ValueLong(netRec);
            // Signalling type and system ID of network record netRec decide which sequence table
            // is searched.
            int sigType = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["SignallingType"].get_ValueLong(netRec);
            int netSigSysId = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["NetworkSignallingID"].get_ValueLong(netRec);

            if (sigType == (int)cpcvnw_networkType_t.SelCall)
            {
                // A SelCall network needs at least one auto-acknowledge sequence on its signalling
                // system; other signalling types pass without a check.
                if (provider.Items[(int)Item.DSDBM_SELCALL_FF_AUTO_ACK].CountMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", netSigSysId) == 0)
                {
                    string msg = Resources.YouHaveActivatedAutoAcknowledgementBySequenceOnNetwork_Tk0_ButNoAutoAcknowledgeSequenceIsDefinedForT;
                    tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { netId.ToString(), netSigSysId.ToString() });
                    okToSet = false;
                }
                else
                {
                    // We passed validation, so it is ok to proceed
                    okToSet = true;
                }
            }

            // False only after the SelCall refusal message; true in every other case.
            return okToSet;
        }
        #endregion

        #region PTT Signalling Methods

        /// <summary>
        /// What to do when setting PTT Signalling
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="value"></param>
        /// <param name="netRec">The index of the network profile we are currently editing</param>
        /// <returns>
        /// true if OK to set the new value, false if not
        /// </returns>
        public bool CanSetPTTSignalling(ITier tier, object value, int netRec)
        {
            // Turning PTT signalling on (new value 1) needs an ANI sequence on the network's
            // signalling system for the radio to send. Each supported type searches its own table
            // and refuses with a message naming the network and the system; other values and other
            // signalling types are accepted.
            string msg = string.Empty;
            int[] recs = null;
            bool exists = false;
            bool retVal = true;
            int newValue = Convert.ToInt32(value);
            if (newValue != 1)
            {
                // We are not setting PTT Signalling so it is ok to proceed
                return retVal;
            }

            // Get fields we need
            IProvider provider = tier.CurrentProvider;

            // Local Vars
            int netId = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_ID"].get_ValueLong(netRec);
            int sigType = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["SignallingType"].get_ValueLong(netRec);
            int netSigSysId = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["NetworkSignallingID"].get_ValueLong(netRec);

            switch (sigType)
            {
                case (int)cpcvnw_networkType_t.SelCall:
                    if (provider.Items[(int)Item.DSDBM_SELCALL_FF_ANI].CountMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", netSigSysId) == 0)
                    {
                        msg = Resources.YouHaveActivatedPttSignallingOnNetwork_Tk0_ButNoAniSequenceIsDefinedForThatNetworkYouMustSpecifyAnAn;
                        tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { netId.ToString(), netSigSysId.ToString() });
                        retVal = false;
                    }
                    else
                    {
                        // We passed validation, so it is ok to proceed
                        retVal = true;
                    }
                    break;
                case (int)cpcvnw_networkType_t.DTMF:
                    // DTMF ANI sequences are the preset records whose type lies in the ANI..ANI10
                    // range; the first of them on the network's system satisfies the check.
                    if (provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].GetMatchingRecordsRangeLong("DTMFNetworkPresetSeqType", (int)cpcvnw_callSequenceType_t.ANI, (int)cpcvnw_callSequenceType_t.ANI10, ref recs))
                    {
                        IDbField sigSys = provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].Fields["DTMFNetworkPresetSeqSigSysID"];
                        foreach (int recordNr in recs)
                        {
                            if (sigSys.get_ValueLong(recordNr) == netSigSysId)
                            {
                                exists = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // No ANI-typed DTMF record exists at all, so no system can have one.
                        exists = false;
                    }

                    if (!exists)
                    {
                        msg = Resources.YouHaveActivatedPttSignallingOnNetwork_Tk0_ButNoAniSequenceIsDefinedForThatNetworkYouMustSpecifyAnAn1;
                        tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { netId.ToString(), netSigSysId.ToString() });
                        retVal = false;
                    }
                    else
                    {
                        // We passed validation, so it is ok to proceed
                        retVal = true;
                    }

                    break;
                case (int)cpcvnw_networkType_t.MDC1200:
                    exists = false;
                    IDbItem emProfile = tier.CurrentProvider.Items[(int)Item.MDC];

                    // An MDC1200 system passes only when one of its records has a non-empty ANI
                    // hex sequence.
                    if (emProfile.FindMatchesLong("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID", netSigSysId, ref recs))
                    {
                        foreach (int id in recs)
                        {
                            if (!string.IsNullOrEmpty(emProfile.Fields["DSDBM_MDC1200_ANI_SEQUENCE_HEX"].get_ValueString(id)))
                            {
                                exists = true;
                                break;
                            }
                        }
                    }

                    if (!exists)
                    {
                        msg = Resources.YouHaveActivatedPttSignallingOnNetwork_Tk0_ButNoAniSequenceIsDefinedForThatNetworkYouMustSpecifyAnAn2;
                        tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { netId.ToString(), netSigSysId.ToString() });
                        retVal = false;
                    }
                    else
                    {
                        // We passed validation, so it is ok to proceed
                        retVal = true;
                    }

                    break;
            }

            // True unless one of the three checks reported a missing ANI sequence.
            return retVal;
        }
        #endregion

        #region Callout/Preset Sequence

        /// <summary>
        /// Update channel presets with preset ANI and Callout if the user changes them on the NPA screen.
        /// </summary>
        /// <param name="tier"></param>
        /// <returns></returns>
        public bool UpdateChannelsForPresetSequences(ITier tier)
        {
            // Pushes edited SelCall preset sequences out to the channels. The signalling system is
            // the one of the selcall build record selected by CURRENTSELCALLNUMBER. Each preset
            // table whose record 1 carries the update flag has its sequence written into the
            // matching channel field of every channel on SelCall networks of that system, and the
            // flag is then cleared so the same edit is not pushed twice.
            string channelIJ = string.Empty;

            IProvider provider = tier.CurrentProvider;
            int netSigSysId = provider.Items[(int)Item.DSDBM_SELCALL_BUILD].Fields["SignalSystemId"].get_ValueLong(provider.get_Field("CURRENTSELCALLNUMBER").get_ValueLong(1));

            // iterate around SELCall, Auto Ack, Em Seq
            for (int loop = (int)Item.DSDBM_SELCALL_FF; loop <= (int)Item.DSDBM_SELCALL_FF_EM_SEQ; loop += 2)
            {
                // Lets only do this if there is something to do
                if (provider.Items[loop].RecordCount >= 1 &&
                    provider.Items[loop].Fields["DSDBM_PCA_UPDATE_CHANNELS_FLAG"].get_ValueLong(1) == 1)
                {
                    // Get the new sequence
                    string newSequence = provider.Items[loop].Fields["DSDBM_SELCALL_FREE_SEQUENCE"].get_ValueString(1);

                    // The loop steps by two from DSDBM_SELCALL_FF to DSDBM_SELCALL_FF_EM_SEQ,
                    // which relies on the item numbers of the three free-format preset tables
                    // being two apart; each table maps to the channel field that holds that kind
                    // of sequence.
                    switch (loop)
                    {
                        case (int)Item.DSDBM_SELCALL_FF:
                            channelIJ = "DSDBM_CHANNEL_ANI_SEQUENCE";
                            break;
                        case (int)Item.DSDBM_SELCALL_FF_AUTO_ACK_SEQ:
                            channelIJ = "DSDBM_CHANNEL_AUTO_ACK_SEQUENCE";
                            break;
                        case (int)Item.DSDBM_SELCALL_FF_EM_SEQ:
                            channelIJ = "DSDBM_CHANNEL_EMERGENCY_SEQUENCE";
                            break;
                    }
                    // SetChannelPresetSequence writes both channel items for every SelCall network
                    // on netSigSysId; the flag is reset only after that write has been made.
                    SetChannelPresetSequence(tier, channelIJ, newSequence, netSigSysId);

                    // reset the setting
                    provider.Items[loop].Fields["DSDBM_PCA_UPDATE_CHANNELS_FLAG"].set_ValueLong(1, 0);
                }
            }
            // Always true; tables without the flag are simply skipped.
            return true;
        }

        /// <summary>
        /// Update channel presets on the NPA
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="newSigId"></param>
        /// <param name="newSigType"></param>
        /// <param name="rec"></param>
        /// <returns></returns>
        public bool UpdateChannelPresetsForNetworkSigTypeChange(ITier tier, int newSigId, int newSigType, int rec)
        {
            // After a network's signalling type or system changes, copies the new system's preset
            // sequences into every channel of that network in both channel items. It returns false
            // only when the new type is Itinerant or no system ID (-1) was given. Every other path
            // returns true, whether or not anything was written.
            IProvider provider = tier.CurrentProvider;
            int netId = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_ID"].get_ValueLong(rec);

            int[] recs = null;
            int[] recs1123 = null;
            string fieldName = string.Empty;

            string newSequence = string.Empty;
            int[] foundRecs = null;

            int j = 0;

            int mdcPrefixRec;
            string mdcPrefixSeq = String.Empty;
            string mdcAniSigSys = String.Empty;
            string mdcFinalAni = String.Empty;

            // Itinerant networks have no presets, and -1 means no system was chosen, so nothing is
            // written.
            if (newSigType == (int)cpcvnw_networkType_t.Itinerant || newSigId == -1)
            {
                return false;
            }

            // chan53 and chanProfile record whether the network has channels in CHANNELS and in
            // DSDBM_CHANNELS; each item is updated only when it has matches, so recs and recs1123
            // are read only after a successful search has filled them.
            bool chan53 = provider.Items[(int)Item.CHANNELS].FindMatchesLong("ChannelNetworkIdUI", netId, ref recs);
            bool chanProfile = provider.Items[(int)Item.DSDBM_CHANNELS].FindMatchesLong("ChannelNetworkIdUI", netId, ref recs1123);
            if (chan53 || chanProfile)
            {
                switch (newSigType)
                {
                    case (int)cpcvnw_networkType_t.SelCall: // Selcall
                        // The loop steps over the ANI, auto-acknowledge and emergency free-format
                        // tables, two item numbers apart. For each table that has a record on the
                        // new system, the first such record's sequence goes into the matching
                        // channel field; a table with no record leaves that field unchanged.
                        for (int i = (int)Item.DSDBM_SELCALL_FF_ANI; i <= (int)Item.DSDBM_SELCALL_FF_EM; i += 2)
                        {
                            if (provider.Items[i].FindMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", newSigId, ref foundRecs))
                            {
                                switch (i)
                                {
                                    case (int)Item.DSDBM_SELCALL_FF_ANI:
                                        fieldName = "DSDBM_CHANNEL_ANI_SEQUENCE";
                                        break;
                                    case (int)Item.DSDBM_SELCALL_FF_AUTO_ACK:
                                        fieldName = "DSDBM_CHANNEL_AUTO_ACK_SEQUENCE";
                                        break;
                                    case (int)Item.DSDBM_SELCALL_FF_EM:
                                        fieldName = "DSDBM_CHANNEL_EMERGENCY_SEQUENCE";
                                        break;
                                }
                                // foundRecs[0] is the first record on the system; any further
                                // records are ignored.
                                newSequence = provider.Items[i].Fields["DSDBM_SELCALL_FREE_SEQUENCE"].get_ValueString(foundRecs[0]);
                                if (chan53)
                                {
                                    provider.Items[(int)Item.CHANNELS].UpdateRecordsString(fieldName, recs, newSequence);
                                }
                                if (chanProfile)
                                {
                                    provider.Items[(int)Item.DSDBM_CHANNELS].UpdateRecordsString(fieldName, recs1123, newSequence);
                                }
                            }
                        }
                        break;
                    case (int)cpcvnw_networkType_t.DTMF: // DTMF
                        // Two passes: pass 0 takes a sequence whose type is in ANI..ANI10 for the
                        // ANI field, and pass 1 one in ANIEM..EMANI10 for the emergency field; the
                        // auto-acknowledge field is not set for DTMF.
                        for (j = 0; j <= 1; j++)
                        {
                            cpcvnw_callSequenceType_t from = cpcvnw_callSequenceType_t.Itinerant;
                            cpcvnw_callSequenceType_t to = cpcvnw_callSequenceType_t.Itinerant;
                            // get the new DTMF sequences
                            switch (j)
                            {
                                case 0:
                                    fieldName = "DSDBM_CHANNEL_ANI_SEQUENCE";
                                    from = cpcvnw_callSequenceType_t.ANI;
                                    to = cpcvnw_callSequenceType_t.ANI10;
                                    break;
                                case 1:
                                    fieldName = "DSDBM_CHANNEL_EMERGENCY_SEQUENCE";
                                    from = cpcvnw_callSequenceType_t.ANIEM;
                                    to = cpcvnw_callSequenceType_t.EMANI10;
                                    break;
                            }
                            if (provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].GetMatchingRecordsRangeLong("DTMFNetworkPresetSeqType", (int)from, (int)to, ref foundRecs))
                            {
                                object[] newSequences = null;
                                // GetValuesAtRecNumsByFilterLong keeps only the range records
                                // whose signalling system is newSigId and returns their sequence
                                // text; the first one is used when there are several.
                                if (provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].GetValuesAtRecNumsByFilterLong("DTMFNetworkPresetSeqSigSysID", newSigId, false, foundRecs, ref newSequences, "DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI"))
                                {
                                    if (chan53)
                                    {
                                        provider.Items[(int)Item.CHANNELS].UpdateRecordsString(fieldName, recs, Convert.ToString(newSequences[0]));
                                    }
                                    if (chanProfile)
                                    {
                                        provider.Items[(int)Item.DSDBM_CHANNELS].UpdateRecordsString(fieldName, recs1123, Convert.ToString(newSequences[0]));
                                    }
                                }
                            }
                        }
                        break;
                    case (int)cpcvnw_networkType_t.MDC1200: // MDC1200
                        // MDC1200 has the same two passes, with the ANI and emergency hex fields
                        // as the sources.
                        for (j = 0; j <= 1; j++)
                        {
                            switch (j)
                            {
                                case 0:
                                    fieldName = "DSDBM_CHANNEL_ANI_SEQUENCE";
                                    mdcPrefixSeq = "DSDBM_MDC1200_ANI_SEQUENCE_HEX";
                                    break;
                                case 1:
                                    fieldName = "DSDBM_CHANNEL_EMERGENCY_SEQUENCE";
                                    mdcPrefixSeq = "DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX";
                                    break;
                            }
                            // The fields are looked up by name on the provider. The MDC1200 record
                            // is the one holding newSigId, and the channel value is its ANI or
                            // emergency hex followed by its radio ID hex, so 'A1' and '0042' give
                            // 'A10042'.
                            mdcPrefixRec = provider.get_Field("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID").FindLong(newSigId);
                            mdcAniSigSys = provider.get_Field(mdcPrefixSeq).get_ValueString(mdcPrefixRec);
                            mdcFinalAni = provider.get_Field("DSDBM_MDC1200_RADIO_ID_HEX").get_ValueString(mdcPrefixRec);
                            newSequence = mdcAniSigSys + mdcFinalAni;
                            if (chan53)
                            {
                                provider.Items[(int)Item.CHANNELS].UpdateRecordsString(fieldName, recs, newSequence);
                            }
                            if (chanProfile)
                            {
                                provider.Items[(int)Item.DSDBM_CHANNELS].UpdateRecordsString(fieldName, recs1123, newSequence);
                            }
                        }
                        break;
                }
            }
            // True whether or not the network had channels or the system had sequences.
            return true;
        }

        
        /// <summary>
        /// Update Channels for Preset sequence change
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="fieldName"></param>
        /// <param name="sequence"></param>
        /// <param name="selcallId"></param>
        /// <returns></returns>
        public bool SetChannelPresetSequence(ITier tier, string fieldName, string sequence, int selcallId)
        {
            // Writes one sequence into one channel field of every channel, in both channel items,
            // that belongs to a SelCall network using signalling system selcallId. Networks of
            // other types that happen to share the ID are skipped. Always returns true.
            int[] foundNetworks = null;
            int[] foundChannels = null;
            IProvider provider = tier.CurrentProvider;

            if (provider.Items[(int)Item.DSDBM_NETWORKS].FindMatchesLong("NetworkSignallingID", selcallId, ref foundNetworks))
            {
                foreach (int id in foundNetworks)
                {
                    if (provider.Items[(int)Item.DSDBM_NETWORKS].Fields["SignallingType"].get_ValueLong(id) == (int)cpcvnw_networkType_t.SelCall)
                    {
                        // foundChannels is reused for both items and every network; each search
                        // overwrites it before UpdateRecordsString reads it.
                        if (provider.Items[(int)Item.DSDBM_CHANNELS].FindMatchesLong(
                            "ChannelNetworkIdUI",
                            provider.Items[(int)Item.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_ID"].get_ValueLong(id),
                            ref foundChannels))
                        {
                            provider.Items[(int)Item.DSDBM_CHANNELS].UpdateRecordsString(fieldName, foundChannels, sequence);
                        }

                        if (provider.Items[(int)Item.CHANNELS].FindMatchesLong(
                            "ChannelNetworkIdUI",
                            provider.Items[(int)Item.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_ID"].get_ValueLong(id),
                            ref foundChannels))
                        {
                            provider.Items[(int)Item.CHANNELS].UpdateRecordsString(fieldName, foundChannels, sequence);
                        }
                    }
                }
            }
            // Always true, even when no network uses the system.
            return true;
        }

        /// <summary>
        /// Looks up the preset sequences of the network given and sets them on a single channel.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="value"></param>
        /// <param name="rec"></param>
        public void UpdateSingleChannelPresets(ITier tier, object value, int rec)
        {
            // Fills the ANI, auto-acknowledge and emergency sequence fields of the single CHANNELS
            // record rec from the presets of the network chosen for it; value is the network ID.
            // An unknown network ID or an Itinerant network leaves the channel unchanged.
            int netId = Convert.ToInt32(value);
            int networkSigType = 0;
            int networkSigId = 0;
            int[] foundRecs = null;
            int ij;
            string fieldName = string.Empty;
            string newSequence = string.Empty;
            int mdcPrefixRec;
            int mdcSigSysId;
            string mdcPrefixSeq = String.Empty;
            string mdcAniSigSys = String.Empty;
            string mdcFinalAni = String.Empty;

            IProvider provider = tier.CurrentProvider;

            if (provider.Items[(int)Item.DSDBM_NETWORKS].FindMatchesLong("DSDBM_NETWORK_ID", netId, ref foundRecs))
            {
                // The first network record with this ID supplies the signalling type.
                networkSigType = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["SignallingType"].get_ValueLong(foundRecs[0]);
                // The system ID is read only for a network that has signalling; for Itinerant it
                // stays 0 and the switch returns below.
                if (networkSigType != (int)cpcvnw_networkType_t.Itinerant)
                {
                    networkSigId = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["NetworkSignallingID"].get_ValueLong(foundRecs[0]);
                }

                switch (networkSigType)
                {
                    case (int)cpcvnw_networkType_t.Itinerant:
                        // Just bomb out as their are no channel presets here for us to use
                        return;
                    case (int)cpcvnw_networkType_t.SelCall: // Selcall
                        // SelCall uses the same three tables as the whole-network update, taking
                        // the first record on the system from each. foundRecs is overwritten here,
                        // after the network's values have already been read from it.
                        for (ij = (int)Item.DSDBM_SELCALL_FF_ANI; ij <= (int)Item.DSDBM_SELCALL_FF_EM; ij += 2)
                        {
                            switch (ij)
                            {
                                case (int)Item.DSDBM_SELCALL_FF_ANI:
                                    fieldName = "DSDBM_CHANNEL_ANI_SEQUENCE";
                                    break;
                                case (int)Item.DSDBM_SELCALL_FF_AUTO_ACK:
                                    fieldName = "DSDBM_CHANNEL_AUTO_ACK_SEQUENCE";
                                    break;
                                case (int)Item.DSDBM_SELCALL_FF_EM:
                                    fieldName = "DSDBM_CHANNEL_EMERGENCY_SEQUENCE";
                                    break;
                            }
                            if (provider.Items[ij].FindMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", networkSigId, ref foundRecs))
                            {
                                newSequence = provider.Items[ij].Fields["DSDBM_SELCALL_FREE_SEQUENCE"].get_ValueString(foundRecs[0]);
                                provider.Items[(int)Item.CHANNELS].Fields[fieldName].set_ValueString(rec, newSequence);
                            }
                        }
                        // SelCall returns here, while DTMF and MDC1200 break out of the switch;
                        // both reach the end of the method.
                        return;
                    case (int)cpcvnw_networkType_t.DTMF: // DTMF
                        // DTMF fills the ANI field from the ANI..ANI10 types and the emergency
                        // field from the ANIEM..EMANI10 types, taking the first sequence on the
                        // network's system; auto-acknowledge is left as it was.
                        for (ij = 0; ij <= 1; ij++)
                        {
                            cpcvnw_callSequenceType_t from = cpcvnw_callSequenceType_t.Itinerant;
                            cpcvnw_callSequenceType_t to = cpcvnw_callSequenceType_t.Itinerant;
                            switch (ij)
                            {
                                case 0:
                                    fieldName = "DSDBM_CHANNEL_ANI_SEQUENCE";
                                    from = cpcvnw_callSequenceType_t.ANI;
                                    to = cpcvnw_callSequenceType_t.ANI10;
                                    break;
                                case 1:
                                    fieldName = "DSDBM_CHANNEL_EMERGENCY_SEQUENCE";
                                    from = cpcvnw_callSequenceType_t.ANIEM;
                                    to = cpcvnw_callSequenceType_t.EMANI10;
                                    break;
                            }

                            if (provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].GetMatchingRecordsRangeLong("DTMFNetworkPresetSeqType", (int)from, (int)to, ref foundRecs))
                            {
                                object[] newSequences = null;
                                if (provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].GetValuesAtRecNumsByFilterLong("DTMFNetworkPresetSeqSigSysID", networkSigId, false, foundRecs, ref newSequences, "DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI"))
                                {
                                    provider.Items[(int)Item.CHANNELS].Fields[fieldName].set_ValueString(rec, Convert.ToString(newSequences[0]));
                                }
                            }
                        }
                        break;
                    case (int)cpcvnw_networkType_t.MDC1200: // MDC1200
                        for (ij = 0; ij <= 1; ij++)
                        {
                            switch (ij)
                            {
                                case 0:
                                    fieldName = "DSDBM_CHANNEL_ANI_SEQUENCE";
                                    mdcPrefixSeq = "DSDBM_MDC1200_ANI_SEQUENCE_HEX";
                                    break;
                                case 1:
                                    fieldName = "DSDBM_CHANNEL_EMERGENCY_SEQUENCE";
                                    mdcPrefixSeq = "DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX";
                                    break;
                            }

                            // The MDC1200 path finds the network again by its ID, reads its
                            // signalling system ID, then finds the MDC1200 record for that system
                            // and joins the ANI or emergency hex with the radio ID hex.
                            mdcPrefixRec = provider.get_Field("DSDBM_NETWORK_ID").FindLong(netId);
                            mdcSigSysId = provider.get_Field("NetworkSignallingID").get_ValueLong(mdcPrefixRec);
                            mdcPrefixRec = provider.get_Field("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID").FindLong(mdcSigSysId);
                            mdcAniSigSys = provider.get_Field(mdcPrefixSeq).get_ValueString(mdcPrefixRec);
                            mdcFinalAni = provider.get_Field("DSDBM_MDC1200_RADIO_ID_HEX").get_ValueString(mdcPrefixRec);
                            newSequence = mdcAniSigSys + mdcFinalAni;
                            provider.Items[(int)Item.CHANNELS].Fields[fieldName].set_ValueString(rec, newSequence);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Routine to monitor Em Call Cycling, Callout, ANI 
        /// </summary>
        /// <param name="tier">Tier to validate on</param>
        /// <returns></returns>
        public bool ValidateEmergencyForm(ITier tier)
        {
            // Form-level check for the network selected by CurrentNetworkNr (record 1). With
            // emergency enabled, cycling and callout cannot both be None, and a dedicated
            // emergency channel must pass IsDedicatedChannelValid with its messages shown. A
            // network with emergency disabled passes.
            IProvider provider = tier.CurrentProvider;
            int networkRecNr = provider.get_Field("CurrentNetworkNr").get_ValueLong(1);
            bool emEnabled = provider.get_Field("EmergencyEnabled").get_ValueLong(networkRecNr) == 1;
            pscvem_calloutCyclingOption_t cyclingType = (pscvem_calloutCyclingOption_t)provider.get_Field("EmCyclingType").get_ValueLong(networkRecNr);

            if (emEnabled)
            {
                if (cyclingType == pscvem_calloutCyclingOption_t.None &&
                    provider.get_Field("EmCalloutType").get_ValueLong(networkRecNr) == (long)pscvem_calloutCyclingOption_t.None)
                {
                    string msg = Resources.ACalloutAndorCyclingPhaseMustBeSpecifiedWhenTheEmergencyEnabledCheckBoxIsSelectedDmr;
                    tier.Messenger.Notify(msg, NotifyStyle.OK);
                    return false;
                }
                IDbItem itemChannel053 = provider.Items[(int)Item.DSDBM_53_CHANNELS];
                // Only a dedicated emergency channel has a channel of its own to validate; a
                // normal channel type ends the check with true.
                if (itemChannel053.Fields["ChannelType"].get_ValueLong(networkRecNr) == (int)dsdbm_channelType_t.Dedicated)
                {
                    int zone = itemChannel053.Fields["DSDBM_53_ZONE_ID"].get_ValueLong(networkRecNr);
                    int chan = itemChannel053.Fields["DSDBM_53_CHANNEL_NUMBER"].get_ValueLong(networkRecNr);

                    return IsDedicatedChannelValid(tier, zone, chan, true);
                }
            }
            return true;
        }

        /// <summary>
        /// Validation of Emergency Enabled and checking what action should be taken
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="uiid"></param>
        /// <param name="value"></param>
        /// <param name="recordNr"></param>
        public bool ValidateEmergencyEnabled(ITier tier, string uiid, int value, int recordNr)
        {
            // Runs while one of the emergency fields is changing, before the new value is stored:
            // the field named by uiid takes the incoming value, and the rest are read from record
            // recordNr. Disabling emergency turns cycling ANI off and returns the maximum cycling
            // time to its default. The result is true for anything but Enabled; otherwise the
            // transmit power check decides.
            dsdbm_enable_t emEnabled;
            if (uiid == "EmergencyEnabled")
            {
                emEnabled = (dsdbm_enable_t)value;
            }
            else
            {
                emEnabled = (dsdbm_enable_t)tier.CurrentProvider.get_Field("EmergencyEnabled").get_ValueLong(recordNr);
            }
            pscvem_calloutCyclingOption_t emCyclingType;
            IDbItem itemChannel053 = tier.CurrentProvider.Items[(int)Item.DSDBM_53_CHANNELS];
            if (uiid == "EmCyclingType")
            {
                emCyclingType = (pscvem_calloutCyclingOption_t)value;
            }
            else
            {
                emCyclingType = (pscvem_calloutCyclingOption_t)itemChannel053.Fields["CyclingType"].get_ValueLong(recordNr);
            }
            if (emEnabled == dsdbm_enable_t.Disabled)
            {
                itemChannel053.Fields["CyclingANI"].set_ValueLong(recordNr, (int)dsdbm_enable_t.Disabled);
                IDbField itemNetwork = tier.CurrentProvider.Items[(int)Item.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_MAX_CYCLING_TIME"];
                itemNetwork.set_ValueLong(recordNr, itemNetwork.DefaultValueLong);
            }
            // The cancel-on-PTT field is touched only when the 53-channels item has it; it is
            // cleared whenever emergency is off or cycling is None.
            if (itemChannel053.Fields.Exists("DSDBM_EMERG_CYCLING_CANCEL_ON_PTT"))
            {
                if (emEnabled == dsdbm_enable_t.Disabled || emCyclingType == pscvem_calloutCyclingOption_t.None)
                {
                    itemChannel053.Fields["DSDBM_EMERG_CYCLING_CANCEL_ON_PTT"].set_ValueLong(recordNr,0);
                }
            }
            // CyclingAniEnabled receives the same uiid and value so that it sees the pending
            // change; its result is not used here, only its side effect of switching cycling ANI
            // off on a dedicated channel with no ANI sequence.
            CyclingAniEnabled(tier, recordNr, uiid, value);
            // The || operator means ValidateEmTxPower runs only when emergency is being enabled or
            // stays enabled.
            return emEnabled != dsdbm_enable_t.Enabled || ValidateEmTxPower(tier, recordNr);
        }

        /// <summary>
        /// Check that the selected network's EM channel is valid
        /// </summary>
        /// <param name="tier"></param>
        /// <returns></returns>
        public ValidationResult ValidateEmChannel(ITier tier)
        {
            // Form-level check of every network's dedicated emergency channel. Each dedicated
            // 53-channels record is resolved to its channel record; a channel that cannot be found
            // fails at once. A network with callout set and a signalling type that sends sequences
            // fails if its channel has no emergency sequence. Later failures overwrite earlier
            // ones, so the result carries a single message.
            int[] fkRecordNrs = null;
            // chanProRecNr holds the DSDBM_CHANNELS item number and is used to index
            // provider.Items, not a record.
            int chanProRecNr = (int)Item.DSDBM_CHANNELS;

            ValidationResult valResult = ValidationResult.Success();

            // we need to go get it.
            IProvider provider = tier.CurrentProvider;

            IDbItem itemChannel053 = provider.Items[(int)Item.DSDBM_53_CHANNELS];
            if (itemChannel053.FindMatchesLong("ChannelType", 1, ref fkRecordNrs))
            {
                object[,] testRec = itemChannel053.GetValuesAtRecNums(fkRecordNrs, new string[] { "DSDBM_53_ZONE_ID", "DSDBM_53_CHANNEL_NUMBER" });

                for (int i = 0; i <= testRec.GetUpperBound(0); i++)
                {
                    // get the netwrok and 1 based record number
                    int netId = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_ID"].get_ValueLong(fkRecordNrs[i]);

                    // netId is read from the networks item at the same record number as the
                    // dedicated 53-channels record. FindCibRec returns -1 when the zone and
                    // channel pair is not found, which ends the loop with a failure naming the
                    // network.
                    int chanRecNr = TierSupportHelpers.Support(tier).CibTable.FindCibRec(tier, Convert.ToInt32(testRec[i, 0]), Convert.ToInt32(testRec[i, 1]), 0);
                    if (chanRecNr == -1)
                    {
                        valResult = Result.Failure(Resources.CannotValidateTheDedicatedEmergencyChannelForNetwork_Tk0__Tk1_PleaseResetTheEmergencyChannelForNetwo,
                                                        new object[] { netId.ToString(), Environment.NewLine });
                        break;
                    }

                    // The found index is shifted up by one before it is used as a record number in
                    // the profile item.
                    chanRecNr = chanRecNr + 1;

                    // crosswalk to the channel profile
                    int chanNr = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelProfileRecord(tier, chanRecNr, chanProRecNr);

                    // get the sig type
                    cpcvnw_networkType_t sigType = GetSignallingType(tier.CurrentProvider, chanNr);

                    // can skip somme of them
                    switch (sigType)
                    {
                        case cpcvnw_networkType_t.Itinerant:
                        case cpcvnw_networkType_t.TwoTone:
                        case cpcvnw_networkType_t.Prohibit:
                            // no need to check
                            break;
                        // Every type other than Itinerant, TwoTone and Prohibit needs an emergency
                        // sequence on the channel whenever its network's CalloutType is nonzero.
                        default:
                            // This checks for the callout sequence being present
                            if (itemChannel053.Fields["CalloutType"].get_ValueLong(chanNr) != 0 &&
                                string.IsNullOrEmpty(Convert.ToString(tier.CurrentProvider.Items[chanProRecNr].Fields["DSDBM_CHANNEL_EMERGENCY_SEQUENCE"].get_ValueString(chanRecNr))))
                            {
                                string msg =
                                        Resources.Channel_IsInUseAsADedicatedEmergencyChannelAndIsOnANetworkUsingSignalling_TheChannelMustHave;
                                string chanLabel =
                                    tier.CurrentProvider.Items[chanProRecNr].Fields["ChannelLabel"].
                                        get_ValueString(chanRecNr);
                                int chanNumber = tier.CurrentProvider.Items[chanProRecNr].Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].
                                    get_ValueLong(chanRecNr);

                                valResult = Result.Failure(msg, new object[] { chanNumber.ToString(), chanLabel, Environment.NewLine });
                            }
                            break;
                    }
                }
            }
            return valResult;
        }

        /// <summary>
        /// Check the validity of the 'Emergency Cycling ANI' Form option
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="value"></param>
        /// <param name="rec"></param>
        /// <returns></returns>
        public bool ValidateEmCyclingANI(ITier tier, object value, int rec)
        {
            // Turning emergency ANI cycling on for network record rec needs an ANI sequence on the
            // network's signalling system, and one on each dedicated emergency channel that
            // belongs to this network. Itinerant, TwoTone and types without a case pass. Each
            // failure shows one message and returns false.
            string msg = string.Empty;
            int[] fkRecordNrs = null;

            string[] matchFieldsArr = new string[2];
            int val;

            int[] recNos = null;

            bool retVal = true;

            matchFieldsArr[0] = "ZoneID";
            matchFieldsArr[1] = "DSDBM_CHANNEL_CHANNEL_NUMBER";

            // Turning cycling off needs no check.
            val = Convert.ToInt32(value);
            if (val == (int)dsdbm_enable_t.Disabled)
            {
                return true;
            }
            IProvider provider = tier.CurrentProvider;

            int signallingType = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["SignallingType"].get_ValueLong(rec);
            int netSigSysId = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["NetworkSignallingID"].get_ValueLong(rec);

            switch (signallingType)
            {
                case (int)cpcvnw_networkType_t.Itinerant:
                case (int)cpcvnw_networkType_t.TwoTone:
                    // no need to check
                    break;
                case (int)cpcvnw_networkType_t.SelCall:
                case (int)cpcvnw_networkType_t.DTMF:
                case (int)cpcvnw_networkType_t.MDC1200:
                    // The inner switch chooses the ANI lookup for the type; the shared
                    // dedicated-channel check after it runs only if that lookup succeeded.
                    switch (signallingType)
                    {
                        case (int)cpcvnw_networkType_t.SelCall:
                            // A SelCall system needs at least one record in the free-form ANI
                            // table.
                            if (provider.Items[(int)Item.DSDBM_SELCALL_FF_ANI].CountMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", netSigSysId) <= 0)
                            {
                                retVal = false;
                                msg = Resources.TheCurrentNetworkIsUsingSelcallSignalling_Tk0_TheSignallingSystemMustHaveAtLeastOneAniSequence_Tk0_D;
                                tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { Environment.NewLine });
                            }
                            break;
                        case (int)cpcvnw_networkType_t.DTMF:
                            // DTMF needs an ANI..ANI10 typed preset on the network's system; both
                            // the no-typed-record case and the wrong-system case give the same
                            // message.
                            if (provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].GetMatchingRecordsRangeLong("DTMFNetworkPresetSeqType", (int)cpcvnw_callSequenceType_t.ANI, (int)cpcvnw_callSequenceType_t.ANI10, ref fkRecordNrs))
                            {
                                object[] foundSequences = null;
                                // look inside these record to find the ones with the matching signal system IDs

                                if (provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].GetValuesAtRecNumsByFilterLong("DTMFNetworkPresetSeqSigSysID", netSigSysId, false, fkRecordNrs, ref foundSequences, "DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI"))
                                {
                                    retVal = true;
                                }
                                else
                                {
                                    msg = Resources.TheCurrentNetworkIsUsingDtmfSignalling_Tk0_TheSignallingSystemMustHaveAtLeastOneAniSequence_Tk0_Defi;
                                    tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { Environment.NewLine });
                                    retVal = false;
                                }
                            }
                            else
                            {
                                msg = Resources.TheCurrentNetworkIsUsingDtmfSignalling_Tk0_TheSignallingSystemMustHaveAtLeastOneAniSequence_Tk0_Defi;
                                tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { Environment.NewLine });
                                retVal = false;
                            }
                            break;
                        case (int)cpcvnw_networkType_t.MDC1200:
                            // MDC1200 starts as failed and passes only when a record for the
                            // system has a non-empty ANI hex.
                            retVal = false;
                            IDbItem emProfile = tier.CurrentProvider.Items[(int)Item.MDC];

                            if (emProfile.FindMatchesLong("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID", netSigSysId, ref recNos))
                            {
                                foreach (int id in recNos)
                                {
                                    if (!string.IsNullOrEmpty(emProfile.Fields["DSDBM_MDC1200_ANI_SEQUENCE_HEX"].get_ValueString(id)))
                                    {
                                        retVal = true;
                                        break;
                                    }
                                }
                            }
                            if (!retVal)
                            {
                                msg = Resources.TheCurrentNetworkIsUsingMdc1200SignallingTheSignallingSystemMustHaveItsAniSequenceDefinedForEmergenc;
                                tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { Environment.NewLine });
                            }
                            break;
                    }

                    // A failed system check returns before the dedicated channels are examined.
                    if (!retVal)
                    {
                        return retVal;
                    }

                    IDbItem item53Chan = tier.CurrentProvider.Items[(int)Item.DSDBM_53_CHANNELS];

                    // Every dedicated emergency channel in the 53-channels item is a candidate;
                    // only those on this network are checked below.
                    if (item53Chan.FindMatchesLong("ChannelType", (int)dsdbm_channelType_t.Dedicated, ref fkRecordNrs))
                    {
                        object[,] emChan = item53Chan.GetValuesAtRecNums(fkRecordNrs, new String[] { "DSDBM_53_ZONE_ID", "DSDBM_53_CHANNEL_NUMBER" });

                        for (int i = 0; i <= emChan.GetUpperBound(0); i++)
                        {
                            int chanTrackId = tier.CurrentProvider.Items[(int)Item.DSDBM_CHANNELS].FindMatchBinary(matchFieldsArr, new object[] { emChan[i, 0], emChan[i, 1] });

                            // The channel's profile must map back to network record rec; the first
                            // such channel without an ANI sequence is reported with its channel
                            // number, label, zone and zone label.
                            if (TierSupportHelpers.Support(tier).ChannelUtils.GetChannelProfileRecord(tier, chanTrackId, (int)Item.DSDBM_CHANNELS) == rec)
                            {
                                if (!TierSupportHelpers.Support(tier).ChannelUtils.CheckChannelHasANI(tier, Convert.ToInt32(emChan[i, 0]), Convert.ToInt32(emChan[i, 1])))
                                {
                                    msg = Resources.Channel_InZone_IsAssignedToThisNetworkAndIsInUseAsADedicatedEmergencyChannelButDoesNotHaveAn;
                                    string chanLabel = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelLabelForMessage(tier.CurrentProvider, Convert.ToInt32(emChan[i, 0]), Convert.ToInt32(emChan[i, 1]));
                                    int zone = Convert.ToInt32(emChan[i, 0]);
                                    tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { emChan[i, 1].ToString(), chanLabel, zone.ToString(), TierSupportHelpers.Support(tier).ZoneUtilities.GetZoneLabelForMessage(tier, zone) });
                                    retVal = false;
                                    break;
                                }
                            }
                        }
                    }

                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Check to see if can do anything about the em cycling ani
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="uiid"></param>
        /// <param name="zone"></param>
        /// <param name="channelNumber"></param>
        /// <param name="emChannelType"></param>
        /// <param name="rec"></param>
        /// <returns></returns>
        public bool CheckANISetting(ITier tier, string uiid, int zone, int channelNumber, int emChannelType, int rec)
        {
            // Keeps emergency ANI cycling consistent when the emergency channel type or the
            // dedicated channel changes on network record rec. Nothing is checked unless the
            // signalling type is 1 or 2 and cycling ANI is on. Where an ANI sequence would be
            // missing, Yes turns cycling ANI off and allows the change, and No returns false.
            string msg = string.Empty;
            int[] fkRecordNrs = null;
            bool retVal = true;

            IProvider provider = tier.CurrentProvider;
            int emCyclingAni = provider.Items[(int)Item.DSDBM_53_CHANNELS].Fields["CyclingANI"].get_ValueLong(rec);
            int signallingType = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["SignallingType"].get_ValueLong(rec);

            // only works for selcall and dtmf
            if (signallingType != 1 && signallingType != 2)
            {
                return retVal;
            }

            int netSigSysId = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["NetworkSignallingID"].get_ValueLong(rec);

            // if not enabled, then return
            if (emCyclingAni == 0)
            {
                return retVal;
            }

            object[] foundRecs;
            switch (uiid)
            {
                case "EmChannelType":
                    // An emChannelType of 0 is checked against the network's own ANI sequences;
                    // any other value passes.
                    if (emChannelType == 0)
                    {
                        switch (signallingType)
                        {
                            case (int)cpcvnw_networkType_t.SelCall:
                                if (provider.Items[(int)Item.DSDBM_SELCALL_FF_ANI].CountMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", netSigSysId) <= 0)
                                {
                                    msg = Resources.TheCurrentNetworkDoesNotHaveAnyAniSequencesDefined_Tk0_SettingEmergencyChannelTypeToCurrentWillAlsoR;
                                    if (tier.Messenger.Notify(msg, NotifyStyle.YesNo, new object[] { Environment.NewLine }) == NotifyResult.Yes)
                                    {
                                        provider.Items[(int)Item.DSDBM_53_CHANNELS].Fields["CyclingANI"].set_ValueLong(rec, 0);
                                    }
                                    else
                                    {
                                        retVal = false;
                                    }
                                }
                                break;
                            case (int)cpcvnw_networkType_t.DTMF:
                                // The DTMF path refuses without a message when no ANI..ANI10
                                // sequence on the system is found.
                                if (provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].GetMatchingRecordsRangeLong("DTMFNetworkPresetSeqType", (int)cpcvnw_callSequenceType_t.ANI, (int)cpcvnw_callSequenceType_t.ANI10, ref fkRecordNrs))
                                {
                                    foundRecs = null;
                                    // look inside these record to find the ones with the matching signal system IDs

                                    if (provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].GetValuesAtRecNumsByFilterLong("DTMFNetworkPresetSeqSigSysID", netSigSysId, false, fkRecordNrs, ref foundRecs, "DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI"))
                                    {
                                        retVal = true;
                                    }
                                    else
                                    {
                                        retVal = false;
                                    }
                                }
                                else
                                {
                                    retVal = false;
                                }
                                break;
                            case (int)cpcvnw_networkType_t.MDC1200:
                                retVal = false;
                                IDbItem emProfile = tier.CurrentProvider.Items[(int)Item.MDC];

                                if (emProfile.FindMatchesLong("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID", netSigSysId, ref fkRecordNrs))
                                {
                                    foreach (int id in fkRecordNrs)
                                    {
                                        if (!string.IsNullOrEmpty(emProfile.Fields["DSDBM_MDC1200_ANI_SEQUENCE_HEX"].get_ValueString(id)))
                                        {
                                            retVal = true;
                                            break;
                                        }
                                    }
                                }
                                if (!retVal)
                                {
                                    msg = Resources.TheCurrentNetworkIsUsingMdc1200SignallingTheSignallingSystemMustHaveItsAniSequenceDefinedForEmergenc;
                                    tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { Environment.NewLine });
                                }
                                break;
                        }
                    }
                    break;
                // On a dedicated channel change, zone and channelNumber are the proposed channel,
                // which must carry its own ANI sequence for cycling to continue.
                case "DSDBM_53_CHANNEL_NUMBER":
                case "DSDBM_53_ZONE_ID":
                    if (!TierSupportHelpers.Support(tier).ChannelUtils.CheckChannelHasANI(tier, zone, channelNumber))
                    {
                        msg = Resources.Channel_DoesNotHaveAnAniSequenceDefined_ChoosingThisChannelAsTheDedicatedEmergencyChannel;
                        string chanLabel = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelLabelForMessage(tier.CurrentProvider, zone, channelNumber);
                        if (tier.Messenger.Notify(msg, NotifyStyle.YesNo, new object[] { channelNumber.ToString(), chanLabel, Environment.NewLine }) == NotifyResult.Yes)
                        {
                            provider.Items[(int)Item.DSDBM_53_CHANNELS].Fields["CyclingANI"].set_ValueLong(rec, 0);
                        }
                        else
                        {
                            retVal = false;
                        }
                    }
                    break;
            }
            return retVal;
        }


        public void GetSignallingOnPttPress(ITier tier, string derivedFieldId, int rec)
        {
            // Builds the derived UI field for record rec from two stored fields. Leading ANI on
            // gives 1; otherwise the repeater access tone maps Disabled to 0 and Prerouter to
            // RATPrerouter, and any other tone value leaves the derived field as it was.
            // SetSignallingOnPttPress performs the reverse split.
            IProvider provider = tier.CurrentProvider;
            if (provider.get_Field("21.LeadingANI").get_ValueLong(rec) == 1)
            {  // Was selcall, so we take the same traditional action
                provider.get_Field(derivedFieldId).set_ValueLong(rec, 1);
            }
            else
            {
                switch (provider.get_Field("21.PTTPressRepeaterAccessTone").get_ValueLong(rec))
                {
                    case (int)preo_repeaterAccessTone_t.Disabled:
                        provider.get_Field(derivedFieldId).set_ValueLong(rec, 0);
                        break;
                    case (int)preo_repeaterAccessTone_t.Prerouter:
                        provider.get_Field(derivedFieldId).set_ValueLong(rec, (int)psr_pttPressMode_t.RATPrerouter);
                        break;
                    default: // Leave the current value
                        break;
                }
            }
        }

        public void SetSignallingOnPttPress(ITier tier, string derivedFieldId, int rec)
        {
            // Splits the derived PTT-press mode back into the leading ANI flag and the repeater
            // access tone, setting at most one of them on. A mode without a case writes neither
            // field.
            IProvider provider = tier.CurrentProvider;
            switch (provider.get_Field(derivedFieldId).get_ValueLong(rec))
            {
                case (int)psr_pttPressMode_t.Disabled:
                    provider.get_Field("21.LeadingANI").set_ValueLong(rec, (int)dsdbm_enable_t.Disabled);
                    provider.get_Field("21.PTTPressRepeaterAccessTone").set_ValueLong(rec, (int)preo_repeaterAccessTone_t.Disabled);
                    break;
                case (int)psr_pttPressMode_t.ANI:
                    provider.get_Field("21.LeadingANI").set_ValueLong(rec, (int)dsdbm_enable_t.Enabled);
                    provider.get_Field("21.PTTPressRepeaterAccessTone").set_ValueLong(rec, (int)preo_repeaterAccessTone_t.Disabled);
                    break;
                case (int)psr_pttPressMode_t.RATPrerouter:
                    provider.get_Field("21.LeadingANI").set_ValueLong(rec, (int)dsdbm_enable_t.Disabled);
                    provider.get_Field("21.PTTPressRepeaterAccessTone").set_ValueLong(rec, (int)preo_repeaterAccessTone_t.Prerouter);
                    break;
            }
        }


        /// <summary>
        /// determine if the channel should have a pointer.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="uiid"></param>
        /// <param name="chanRec"></param>
        /// <returns></returns>
        public bool GetChannelPointerEnabled(ITier tier, string uiid, int chanRec)
        {
            // Decides whether the sequence selector named by uiid is enabled for CHANNELS record
            // chanRec: it is enabled only when the channel's signalling system has at least one
            // sequence of that kind. MDC1200 and types without a case are always disabled, and
            // DTMF is disabled whenever TierTypeProperties.IsP25Phase2 reports the tier.
            cpcvnw_networkType_t sigType;
            int sigId;
            int itemNr;

            sigType = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelSignallingType(tier, chanRec, (int)Item.CHANNELS);
            sigId = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelSigSysId(tier, chanRec, (int)Item.CHANNELS);
            itemNr = 0;
            switch (sigType)
            {
                case cpcvnw_networkType_t.SelCall:
                    // GetChannelSeqItemId returns -1 when uiid names no SelCall sequence table,
                    // which disables the selector.
                    itemNr = TierSupportHelpers.Support(tier).SelcallUtils.GetChannelSeqItemId(uiid);
                    if (itemNr == -1)
                    {
                        return false;
                    }
                    return (tier.CurrentProvider.Items[itemNr].CountMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", sigId) > 0);
                case cpcvnw_networkType_t.DTMF:
                        if (TierTypeProperties.IsP25Phase2(tier))
                        {
                            return false;
                        }
                        return (TierSupportHelpers.Support(tier).Dtmf.CountSequencesBySigSys(tier, uiid, sigId) != 0);
                case cpcvnw_networkType_t.MDC1200:
                    return false;
                default:
                    itemNr = -1;
                    return false;
            }
        }

        /// <summary>
        /// Get the combo item list for selecting sequences for each channel EM, Auto and ANI
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="provider"></param>
        /// <param name="uiid"></param>
        /// <param name="rec"></param>
        /// <param name="comboItems"></param>
        public void GetSequencesComboItems(ITier tier, IProvider provider, string uiid, int rec, ComboItems comboItems)
        {
            // Fills the sequence drop-down for a channel by handing it to the helper for the
            // channel's signalling type. MDC1200 has no auto-acknowledge list, so that combo is
            // left untouched, and any other type gets a list with one empty entry.
            switch (TierSupportHelpers.Support(tier).ChannelUtils.GetChannelSignallingType(tier, rec, (int)Item.CHANNELS))
            {
                case cpcvnw_networkType_t.SelCall:
                    TierSupportHelpers.Support(tier).SelcallNetworkPresets.GetSequencesComboItems(tier, provider, uiid, rec, comboItems);
                    break;
                case cpcvnw_networkType_t.DTMF:
                    TierSupportHelpers.Support(tier).Dtmf.GetSequencesComboItems(tier, uiid, rec, comboItems);
                    break;
                case cpcvnw_networkType_t.MDC1200:
                    if (uiid != "DSDBM_CHANNEL_AUTO_ACK_SEQUENCE")
                    {
                        TierSupportHelpers.Support(tier).Mdc1200.GetSequencesComboItems(tier, uiid, rec, comboItems);
                    }
                    break;
                default:
                    comboItems.Clear();
                    comboItems.Add(string.Empty);
                    break;
            }
        }

        #endregion

        #region SIBT Channel Wide Settings

        public void SIBTEnabledToUI(ITier tier, int rec)
        {
            // SIBTRawEnabled holds the tone bit position, with 0 meaning off; the UI splits it
            // into an enabled flag and SIBTTonePosition. A raw value of 3 gives Enabled and
            // position 3, which SIBTEnabledFromUI writes back as 3. When raw is 0 the stored
            // position is left as it was.
            int enabled = 0;

            IDbItem item = tier.CurrentProvider.Items[(int)Item.SIBTCHANNELPROFILE];
            if (item.Fields["SIBTRawEnabled"].get_ValueLong(rec) == 0)
            {
                enabled = (int)SIBTToneStatus.Disabled;
            }
            else
            {
                enabled = (int)SIBTToneStatus.Enabled;
                item.Fields["SIBTTonePosition"].set_ValueLong(rec, item.Fields["SIBTRawEnabled"].get_ValueLong(rec));
            }
            item.Fields["SIBTEnabled"].set_ValueLong(rec, enabled);
        }

        public void SIBTEnabledFromUI(ITier tier, int rec)
        {
            // Reverses SIBTEnabledToUI: Disabled writes the Disabled bit-position value, and
            // Enabled writes the kept SIBTTonePosition back into the raw field.
            IDbItem item = tier.CurrentProvider.Items[(int)Item.SIBTCHANNELPROFILE];

            if (item.Fields["SIBTEnabled"].get_ValueLong(rec) == (int)SIBTToneStatus.Disabled)
            {
                item.Fields["SIBTRawEnabled"].set_ValueLong(rec, (int)sibt_toneBitPosition_t.Disabled);
            }
            else
            {
                item.Fields["SIBTRawEnabled"].set_ValueLong(rec, item.Fields["SIBTTonePosition"].get_ValueLong(rec));
            }
        }

        public void SIBTFrequencyToUI(ITier tier, int rec)
        {
            // The stored frequency is held in tenths and converted to the UI value by integer
            // division, so 12345 shows as 1234 and the last digit is dropped. The network ID is
            // copied from the networks record with the same record number.
            IProvider provider = tier.CurrentProvider;

            int networkId = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_ID"].get_ValueLong(rec);
            IDbItem item = provider.Items[(int)Item.SIBTCHANNELPROFILE];

            int freqIn01Hz = item.Fields["DSDBM_SIBT_FREQUENCY"].get_ValueLong(rec);

            item.Fields["SIBTFrequency"].set_ValueLong(rec, freqIn01Hz / 10);

            item.Fields["SIBTNetworkID"].set_ValueLong(rec, networkId);
        }

        public void SIBTFrequencyFromUI(ITier tier, int rec)
        {
            // Stores the UI frequency in tenths and derives the detection window and mixing value
            // from it. A UI value of 1000 stores 10000 with bounds 9925 and 10075, bandwidth 0 and
            // mixing 17130; 2000 stores 20000 with bounds 19925 and 20075 and mixing 12870.
            IDbItem item = tier.CurrentProvider.Items[(int)Item.SIBTCHANNELPROFILE];
            int freq = item.Fields["SIBTFrequency"].get_ValueLong(rec);
            item.Fields["DSDBM_SIBT_FREQUENCY"].set_ValueLong(rec, freq * 10);
            item.Fields["SIBTLowerBound"].set_ValueLong(rec, freq * 10 - cSIBT_LOWER_BOUND);
            item.Fields["SIBTUpperBound"].set_ValueLong(rec, freq * 10 + cSIBT_UPPER_BOUND);
            item.Fields["SIBTToneBandwidth"].set_ValueLong(rec, 0); // Bandwidth = 10Hz (Not supported at present).

            // The threshold is compared with the unscaled UI value, while the chosen constant is
            // already in the stored scale.
            short toneFreq = (freq < cSIBT_TONE_FREQ_THRESHOLD) ? cSIBT_TONE_FREQ_1713 : cSIBT_TONE_FREQ_1287;
            item.Fields["SIBTMixingFrequency"].set_ValueLong(rec, toneFreq);
        }

        /// <summary>
        /// Checked before a network's signalling type or system changes on record rec. A type
        /// change (uiid SIGNALLINGTYPE, in any case) first needs a system of that type to exist.
        /// Then, if the network has callout set, the new system must have an emergency sequence,
        /// and if it has cycling ANI on, an ANI sequence. A dedicated emergency channel that
        /// belongs to another network makes the change pass.
        /// </summary>
        public bool ValidateChangeSigSys(ITier tier, string uiid, object value, int rec)
        {
            // if we are changing the Network profile, we need to validate if that network exists or not
            if (XpaCore.CommonGlobals.EqualsIgnoreCaseInvariant(uiid, "SIGNALLINGTYPE") &&
                !ValidateSystemExists(tier, (cpcvnw_networkType_t)value))
            {
                return false;
            }

            cpcvnw_networkType_t toSig;
            cpcvnw_networkType_t fromSig;
            int signalSysId;
            string msg = string.Empty;
            bool aniExists = false;
            int[] fkRecordNrs = null;
            int[] recs = null;
            bool okayToSet = true;
            IProvider provider = tier.CurrentProvider;

            // Check for Dedicated Em Ch change?
            if (provider.Items[(int)Item.DSDBM_53_CHANNELS].Fields["ChannelType"].get_ValueLong(rec) == (int)dsdbm_channelType_t.Dedicated)
            {
                // The dedicated channel is found by its tracker ID, first in CHANNELS and, if it
                // is absent there, in DSDBM_CHANNELS; itemToSearch remembers which item held it.
                int UIChanNetId = provider.Items[(int)Item.DSDBM_53_CHANNELS].Fields["ChannelIDTracker"].get_ValueLong(rec);
                int itemToSearch = (int)Item.CHANNELS;
                int chanRec = provider.Items[itemToSearch].FindRecNumOfId("ChannelIDTracker", UIChanNetId, VectorBase.One);
                
                if (chanRec == -1)
                {
                    itemToSearch = (int)Item.DSDBM_CHANNELS;
                    chanRec = provider.Items[itemToSearch].FindRecNumOfId("ChannelIDTracker", UIChanNetId, VectorBase.One);
                }

                if (chanRec != -1)
                {
                    // The found index is shifted up by one before it is used as a record number in
                    // GetChannelProfileRecord.
                    chanRec = chanRec + 1;

                    // The dedicated channel is on another network, nothing to validate here
                    if (TierSupportHelpers.Support(tier).ChannelUtils.GetChannelProfileRecord(tier, chanRec, itemToSearch) != rec)
                    {
                        return okayToSet;
                    }
                }
            }

            // Get Sig Info, due to the API pre-saving our new value and complete lack of Change Record enquiry
            // we need to determin which value we are changing and then look at both or only one of the sig types

            if (uiid == "NetworkSignallingID")
            {
                // Lets get back the signalling system in question
                signalSysId = Convert.ToInt32(value);
                // For a system change, value is the new system ID and the type stays the stored
                // one.
                fromSig = (cpcvnw_networkType_t)provider.Items[(int)Item.DSDBM_NETWORKS].Fields["SignallingType"].get_ValueLong(rec);
                toSig = fromSig;
            }
            else
            {
                // Now we have a problem, we need to work out the what is happening here
                fromSig = (cpcvnw_networkType_t)provider.Items[(int)Item.DSDBM_NETWORKS].Fields["SignallingType"].get_ValueLong(rec);
                // For a type change, value is the new type, and the system checked is the first
                // signalling system of that type.
                toSig = (cpcvnw_networkType_t)value;
                signalSysId = GetFirstSignallingSystemId(provider, toSig);
            }

            // Validate only Selcall, DTMF, MDC1200 and Prohibit

            if (fromSig == cpcvnw_networkType_t.SelCall ||
                fromSig == cpcvnw_networkType_t.DTMF ||
                fromSig == cpcvnw_networkType_t.MDC1200 ||
                fromSig == cpcvnw_networkType_t.Prohibit)
            {
                // Only changes from SelCall, DTMF, MDC1200 or Prohibit to SelCall, DTMF or MDC1200
                // are checked; a change to Itinerant, TwoTone or Prohibit passes.
                if (toSig == cpcvnw_networkType_t.SelCall ||
                    toSig == cpcvnw_networkType_t.DTMF ||
                    toSig == cpcvnw_networkType_t.MDC1200)
                {

                    // Emergency setting on TxSig values
                    if (provider.Items[(int)Item.DSDBM_53_CHANNELS].Fields["CalloutType"].get_ValueLong(rec) != 0)
                    {  // need to see if we have a sequence to test, so if there is none we are having none of this callout malarky
                        // A nonzero CalloutType on the network's 53-channels record requires an
                        // emergency sequence on the new system; the SelCall and DTMF cases return
                        // false at once when it is missing.
                        msg = Resources.EmergencyIsEnabledForThisNetworkAndHasCalloutSpecifiedYouMustSetTheCalloutTypeToDisabledOnTheEmergen;
                        switch (toSig)
                        {
                            case cpcvnw_networkType_t.SelCall:
                                if (provider.Items[(int)Item.DSDBM_SELCALL_FF_EM].CountMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", signalSysId) == 0)
                                {
                                    okayToSet = false;
                                    tier.Messenger.Notify(msg, NotifyStyle.OK);
                                    return okayToSet;
                                }
                                break;
                            case cpcvnw_networkType_t.DTMF:
                                if (TierSupportHelpers.Support(tier).Dtmf.CountSequencesBySigSys(tier, "DSDBM_CHANNEL_EMERGENCY_SEQUENCE", signalSysId) == 0)
                                {
                                    okayToSet = false;
                                    tier.Messenger.Notify(msg, NotifyStyle.OK);
                                    return okayToSet;
                                }
                                break;
                            case cpcvnw_networkType_t.MDC1200:
                                okayToSet = false;
                                IDbItem emProfile = tier.CurrentProvider.Items[(int)Item.MDC];

                                if (emProfile.FindMatchesLong("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID", signalSysId, ref recs))
                                {
                                    foreach (int id in recs)
                                    {
                                        if (!string.IsNullOrEmpty(emProfile.Fields["DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX"].get_ValueString(id)))
                                        {
                                            okayToSet = true;
                                            break;
                                        }
                                    }
                                }
                                if (!okayToSet)
                                {
                                    tier.Messenger.Notify(msg, NotifyStyle.OK);
                                }
                                break;
                        }
                    }

                    // Ani Cycling on TxSig values
                    if (provider.Items[(int)Item.DSDBM_53_CHANNELS].Fields["CyclingANI"].get_ValueLong(rec) == 1)
                    {  // we also need to check that the ANI's of the new signalling format is present

                        // With cycling ANI on, the new system must also hold an ANI sequence; the
                        // message names the new type and system.
                        msg =
                            Resources.Tk0_SignallingSystem_Tk1_DoesNotHaveAnAniSequenceDefinedThisNetworkCurrentlyHasEmergencyAniCyclingEn;

                        // GetEnumString turns the new type into its display text for the message.
                        string sigType = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["SignallingType"].GetEnumString((int)toSig);
                        // see if a valid ANI sequence exists
                        switch (toSig)
                        {
                            case cpcvnw_networkType_t.SelCall:
                                if (provider.Items[(int)Item.DSDBM_SELCALL_FF_ANI].CountMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", signalSysId) <= 0)
                                {
                                    okayToSet = false;
                                    tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { sigType, Convert.ToString(signalSysId) });
                                }
                                break;
                            case cpcvnw_networkType_t.DTMF:
                                if (provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].GetMatchingRecordsRangeLong("DTMFNetworkPresetSeqType", (int)cpcvnw_callSequenceType_t.ANI, (int)cpcvnw_callSequenceType_t.ANI10, ref fkRecordNrs))
                                {
                                    object[] foundSequences = null;
                                    // look inside these record to find the ones with the matching signal system IDs

                                    if (provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].GetValuesAtRecNumsByFilterLong("DTMFNetworkPresetSeqSigSysID", signalSysId, false, fkRecordNrs, ref foundSequences, "DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI"))
                                    {
                                        aniExists = true;
                                    }
                                    else
                                    {
                                        aniExists = false;
                                    }
                                }
                                else
                                {
                                    aniExists = false;
                                }

                                if (!aniExists)
                                {
                                    okayToSet = false;
                                    tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { sigType, Convert.ToString(signalSysId) });
                                }

                                break;
                            case cpcvnw_networkType_t.MDC1200:
                                okayToSet = false;
                                IDbItem emProfile = tier.CurrentProvider.Items[(int)Item.MDC];

                                if (emProfile.FindMatchesLong("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID", signalSysId, ref recs))
                                {
                                    foreach (int id in recs)
                                    {
                                        if (!string.IsNullOrEmpty(emProfile.Fields["DSDBM_MDC1200_ANI_SEQUENCE_HEX"].get_ValueString(id)))
                                        {
                                            okayToSet = true;
                                            break;
                                        }
                                    }
                                }
                                if (!okayToSet)
                                {
                                    tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { sigType, Convert.ToString(signalSysId) });
                                }
                                break;
                        }
                    }
                }
            }
            return okayToSet;
        }

        /// <summary>
        /// Determines whether the network currently has a valid signalling
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool ValidateSystemExists(ITier tier, cpcvnw_networkType_t value)
        {
            // Refuses a new signalling type when no signalling system of that type has been
            // created, judged by the record count of that type's system ID field. Itinerant and
            // any type without a case always pass.
            IProvider provider = tier.CurrentProvider;
            bool exists = true;
            string msg = string.Empty;
            switch (value)
            {
                case cpcvnw_networkType_t.SelCall:
                    exists = provider.get_Field("SignalSystemId_t9k").RecordCount > 0;
                    msg = Resources.NoSelcallSignallingSystemsExistYouCanCreateThemFromTheSelcallIdentityForm;
                    break;
                case cpcvnw_networkType_t.DTMF:
                    exists = provider.get_Field("DTMFNetworkSigSystemID").RecordCount > 0;
                    msg = Resources.NoDtmfSignallingSystemsExistYouCanCreateThemFromTheDtmfSignallingForm;
                    break;
                case cpcvnw_networkType_t.TwoTone:
                    exists = provider.get_Field("T99NetworkID_t9k").RecordCount > 0;
                    msg = Resources.NoTwoToneSignallingSystemsExistYouCanCreateThemFromTheTwoToneSignallingForm;
                    break;
                case cpcvnw_networkType_t.MDC1200:
                    exists = provider.get_Field("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID").RecordCount > 0;
                    msg = Resources.NoMdc1200SignallingSystemsExistYouCanCreateThemFromTheMdc1200SignallingForm;
                    break;
                case cpcvnw_networkType_t.Itinerant:
                    break;
            }
            if (!exists)
            {
                tier.Messenger.Notify(msg, NotifyStyle.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Routine checks if the network is using an emergency callout
        /// If it is then it must have a sequence used for it
        /// Can be triggered by channel change
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="uiid"></param>
        /// <param name="zone"></param>
        /// <param name="channelNumber"></param>
        /// <param name="emChannelType"></param>
        /// <param name="record"></param>
        /// <returns></returns>
        public bool CheckEmCalloutSetting(ITier tier, string uiid, int zone, int channelNumber, int emChannelType, int record)
        {
            // Keeps emergency callout supplied with a sequence when the dedicated channel or the
            // channel type changes on network record record. A dedicated channel change is checked
            // against that channel's own network and emergency sequence. A change of channel type
            // to 0 is checked against the network's signalling system. Any other change passes.
            IProvider provider = tier.CurrentProvider;
            int[] fkRecordNrs = null;
            string msg = null;

            if (uiid == "DSDBM_53_CHANNEL_NUMBER" || uiid == "DSDBM_53_ZONE_ID")
            {
                // zone and channelNumber name the new channel; its profile record leads to its
                // network record, whose CalloutType decides whether the channel needs an emergency
                // sequence. Prohibit networks skip the check.
                int chanRecNr = provider.Items[(int)Item.DSDBM_CHANNELS].FindMatchBinary(new string[] { "ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER" }, new object[] { zone, channelNumber });
                int chanIdNr = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelProfileRecord(tier, chanRecNr, (int)Item.DSDBM_CHANNELS);

                if (GetSignallingType(tier.CurrentProvider, chanIdNr) == cpcvnw_networkType_t.Prohibit)
                {
                    return true;
                }

                // check the channel as well
                if (provider.Items[(int)Item.DSDBM_53_CHANNELS].Fields["CalloutType"].get_ValueLong(chanIdNr) != 0 &&
                    string.IsNullOrEmpty(provider.Items[(int)Item.DSDBM_CHANNELS].Fields["DSDBM_CHANNEL_EMERGENCY_SEQUENCE"].get_ValueString(chanRecNr)))
                {
                    msg = Resources.EmergencyCalloutIsCurrentlyEnabledOnTheNetworkThatTheDedicatedChannelIsOnButTheChannelDoesNotHaveAnE;
                    tier.Messenger.Notify(msg, NotifyStyle.OK);
                    return false;
                }
                return true;
            }

            // only setting the emergency channel type to normal checks the sequences of the network
            if (uiid != "EmChannelType" || emChannelType != 0)
            {
                // Any other uiid, or a channel type other than 0, needs no check.
                return true;
            }

            // With callout off, a missing emergency sequence does no harm to the change.
            if (provider.Items[(int)Item.DSDBM_53_CHANNELS].Fields["CalloutType"].get_ValueLong(record) == 0)
            {
                return true;
            }
            // look up info if we are going
            int netSigSysId = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["NetworkSignallingID"].get_ValueLong(record);
            cpcvnw_networkType_t sigType = GetSignallingType(tier.CurrentProvider, record);
            switch (sigType)
            {
                case cpcvnw_networkType_t.SelCall:
                    if (provider.Items[(int)Item.DSDBM_SELCALL_FF_EM].CountMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", netSigSysId) <= 0)
                    {
                        msg = Resources.EmergencyCalloutIsCurrentlyEnabledButTheSignallingSystemAssociatedWithThisNetworkDoesNotHaveAnyEmerg;
                        tier.Messenger.Notify(msg, NotifyStyle.OK);
                        return false;
                    }
                    break;
                case cpcvnw_networkType_t.DTMF:
                    // DTMF fails only when records exist in the ANIEM..EMANI10 range but none are
                    // on this system; with no records in that range at all the check passes.
                    if (provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].GetMatchingRecordsRangeLong("DTMFNetworkPresetSeqType",
                        (int) cpcvnw_callSequenceType_t.ANIEM,
                        (int) cpcvnw_callSequenceType_t.EMANI10,
                        ref fkRecordNrs))
                    {
                        object[] foundSequences = null;
                        if (!provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].GetValuesAtRecNumsByFilterLong("DTMFNetworkPresetSeqSigSysID", netSigSysId, false, fkRecordNrs, ref foundSequences, "DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI"))
                        {
                            msg = Resources.EmergencyCalloutIsCurrentlyEnabledButTheSignallingSystemAssociatedWithThisNetworkDoesNotHaveAnyEmerg;
                            tier.Messenger.Notify(msg, NotifyStyle.OK);
                            return false;
                        }
                    }
                    break;
                case cpcvnw_networkType_t.MDC1200:
                    bool valid = false;
                    IDbItem emProfile = tier.CurrentProvider.Items[(int)Item.MDC];
                    if (emProfile.FindMatchesLong("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID", netSigSysId, ref fkRecordNrs))
                    {
                        foreach (int id in fkRecordNrs)
                        {
                            if (!string.IsNullOrEmpty(emProfile.Fields["DSDBM_MDC1200_EMERGENCY_SEQUENCE_HEX"].get_ValueString(id)))
                            {
                                valid = true;
                                break;
                            }
                        }
                    }

                    if (!valid)
                    {
                        msg = Resources.EmergencyCalloutIsCurrentlyEnabledButTheSignallingSystemAssociatedWithThisNetworkDoesNotHaveAnyEmerg;
                        tier.Messenger.Notify(msg, NotifyStyle.OK);
                        return false;
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// A internal method to our validation to make less heavy weight on the API
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recs"></param>
        /// <param name="itemNr"></param>
        /// <param name="sigSysId"></param>
        /// <param name="sigType"></param>
        /// <param name="zoneId"></param>
        /// <returns></returns>
        private int[] FilterChannelRecs(ITier tier, int[] recs, int itemNr, int sigSysId, int sigType, int zoneId = -1)
        {            
            // Narrows channel records that matched a sequence by text to those whose channel uses
            // signalling system sigSysId and type sigType and whose zone differs from zoneId. The
            // default zoneId of -1 keeps every zone as long as no record has zone -1. It returns
            // {-1} instead of an empty array, and callers test the first element for -1.
            IProvider currentProvider = tier.CurrentProvider;
            List<int> tmp = new List<int>();

            foreach (int eachRec in recs)
            {
                int sysType = 0;
                // GetChannelSigSysId returns the system ID and fills sysType through the ref
                // argument in the same call.
                int sysId = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelSigSysId(tier, eachRec, itemNr, ref sysType);
                // The zone is read through the IPartitionReader view of the provider, from the
                // same item the records came from.
                int myZoneId = ((IPartitionReader)currentProvider).Items[itemNr].Fields["ZoneID"].get_ValueLong(eachRec);

                if (sysId == sigSysId &&
                    sysType == sigType &&
                    myZoneId != zoneId)
                {
                    tmp.Add(eachRec);
                }
            }

            int[] filteredRecs = tmp.ToArray();

            if (filteredRecs.Length == 0)
            {
                filteredRecs = new int[] {-1};
            }

            return filteredRecs;
        }

        /// <summary>
        /// Validate whether a network can be deleted.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="rec">The record.</param>
        /// <returns></returns>
        public bool CanDeleteNetwork(ITier tier, int rec)
        {
            // A network cannot be deleted while any channel profile in a zone other than the
            // current zone (DSDBM_CURRENT_ZONE_NR, record 1) is assigned to it; channels in the
            // current zone do not block. If that passes and the ANI decode sequence item exists
            // and holds records, the user must confirm, and No keeps the network.
            bool retVal = true;

            IProvider provider = tier.CurrentProvider;
            int currentZoneRec = provider.get_Field("DSDBM_CURRENT_ZONE_NR").get_ValueLong(1);
            int netId = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_ID"].get_ValueLong(rec);
            int recordCount = provider.Items[(int)Item.DSDBM_CHANNELS].RecordCount;
            IDbItem chanProf = provider.Items[(int)Item.DSDBM_CHANNELS];

            for (int i = 1; i <= recordCount; i++)
            {   // Channel Check
                if (chanProf.Fields["ChannelNetworkIdUI"].get_ValueLong(i) == netId)
                {
                    if (chanProf.Fields["ZoneID"].get_ValueLong(i) != currentZoneRec)
                    {
                        string msg = Resources.ThisNetworkIsBeingUsedByOneOrMoreChannelsAndCanNotBeDeleted;
                        tier.Messenger.Notify(msg, NotifyStyle.OK);
                        retVal = false;

                        break;
                    }
                }
            }

            if (retVal && provider.Items.Exists((int)Item.DSDBM_ANI_SEQUENCES)) // If ANI decode is available 
            {
                if (provider.Items[(int)Item.DSDBM_ANI_SEQUENCES].RecordCount != 0)
                {
                    string msg = Resources.DeletingThisNetworkWillAlsoDeleteTheAniDecodeSequencesDefinedForThisNetworkDoYouWishToContinue;
                    retVal = (tier.Messenger.Notify(msg, NotifyStyle.YesNo) == NotifyResult.Yes);
                }
            }

            return retVal;
        }
        #endregion

        #region EmergencyMaximumCyclingTime Methods

        /// <summary>
        /// Set the default value for max cycling time.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNr"></param>
        public void SetEmergencyMaximumCyclingTime(ITier tier, int recordNr)
        {
            // Maximum cycling time is (receive time + transmit time) × number of cycles when
            // cycling is selected, and 0 otherwise; receive 5, transmit 3 and 4 cycles give 32.
            // The Validate methods below repeat this formula with the incoming value in place of
            // the field being edited, because that field is not yet stored.
            IProvider provider = tier.CurrentProvider;
            if (provider.get_Field("EmCyclingType").get_ValueLong(recordNr) == (int) pscvem_calloutCyclingOption_t.Cycling)
            {
                provider.get_Field("DSDBM_NETWORK_MAX_CYCLING_TIME").set_ValueLong(recordNr, (provider.get_Field("EmCyclingRxTime").get_ValueLong(recordNr) + provider.get_Field("EmCyclingTxTime").get_ValueLong(recordNr)) * provider.get_Field("EmCyclingNumber").get_ValueLong(recordNr));
            }
            else
            {
                provider.get_Field("DSDBM_NETWORK_MAX_CYCLING_TIME").set_ValueLong(recordNr, 0);
            }
        }

        public bool ValidateEmCyclingType(ITier tier, string uiid, int cyclingValue, int recordNr)
        {
            // The pending cycling type replaces the stored one in the formula, and
            // ValidateEmergencyEnabled is then given the same uiid so it sees the pending value as
            // well; its result is not used and the method always returns true.
            IProvider provider = tier.CurrentProvider;
            if (cyclingValue == (int) pscvem_calloutCyclingOption_t.Cycling)
            {
                provider.get_Field("DSDBM_NETWORK_MAX_CYCLING_TIME").set_ValueLong(recordNr, (provider.get_Field("EmCyclingRxTime").get_ValueLong(recordNr) + provider.get_Field("EmCyclingTxTime").get_ValueLong(recordNr)) * provider.get_Field("EmCyclingNumber").get_ValueLong(recordNr));
            }
            else
            {
                provider.get_Field("DSDBM_NETWORK_MAX_CYCLING_TIME").set_ValueLong(recordNr, 0);
            }
            ValidateEmergencyEnabled(tier, uiid, cyclingValue, recordNr);
            return true;
        }

        public bool ValidateRxTime(ITier tier, int value, int recordNr)
        {
            // The incoming receive time replaces the stored one; with cycling off the time is
            // forced to 0. Always returns true.
            IProvider provider = tier.CurrentProvider;
            if (provider.get_Field("EmCyclingType").get_ValueLong(recordNr) == (int)pscvem_calloutCyclingOption_t.Cycling)
            {
                provider.get_Field("DSDBM_NETWORK_MAX_CYCLING_TIME").set_ValueLong(recordNr, (value + provider.get_Field("EmCyclingTxTime").get_ValueLong(recordNr)) * provider.get_Field("EmCyclingNumber").get_ValueLong(recordNr));
            }
            else
            {
                provider.get_Field("DSDBM_NETWORK_MAX_CYCLING_TIME").set_ValueLong(recordNr, 0);
            }
            return true;
        }

        public bool ValidateTxTime(ITier tier, int value, int recordNr)
        {
            // The incoming transmit time replaces the stored one; with cycling off the time is
            // forced to 0. Always returns true.
            IProvider provider = tier.CurrentProvider;
            if (provider.get_Field("EmCyclingType").get_ValueLong(recordNr) == (int)pscvem_calloutCyclingOption_t.Cycling)
            {
                provider.get_Field("DSDBM_NETWORK_MAX_CYCLING_TIME").set_ValueLong(recordNr, (provider.get_Field("EmCyclingRxTime").get_ValueLong(recordNr) + value) * provider.get_Field("EmCyclingNumber").get_ValueLong(recordNr));
            }
            else
            {
                provider.get_Field("DSDBM_NETWORK_MAX_CYCLING_TIME").set_ValueLong(recordNr, 0);
            }
            return true;

        }

        public bool ValidateNrOfCycles(ITier tier, int value, int recordNr)
        {
            // The incoming cycle count replaces the stored one; with cycling off the time is
            // forced to 0. Always returns true.
            IProvider provider = tier.CurrentProvider;
            if (provider.get_Field("EmCyclingType").get_ValueLong(recordNr) == (int)pscvem_calloutCyclingOption_t.Cycling)
            {
                provider.get_Field("DSDBM_NETWORK_MAX_CYCLING_TIME").set_ValueLong(recordNr, (provider.get_Field("EmCyclingRxTime").get_ValueLong(recordNr) + provider.get_Field("EmCyclingTxTime").get_ValueLong(recordNr)) * value);
            }
            else
            {
                provider.get_Field("DSDBM_NETWORK_MAX_CYCLING_TIME").set_ValueLong(recordNr, 0);
            }
            return true;
        }

        /// <summary>
        /// Check for the enable flag on the current network being set and if the auto Ani cycling option is setup to work.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="rec"></param>
        /// <param name="overrideUiid"></param>
        /// <param name="overrideVal"></param>
        /// <returns>TRUE if Auto Ani Can Be Enabled</returns>
        public bool CyclingAniEnabled(ITier tier, int rec, string overrideUiid = "", int overrideVal = 0)
        {
            // Reports whether emergency ANI cycling can work for network record rec; overrideUiid
            // and overrideVal put a pending value in place of the stored field of that name.
            // Emergency must be enabled and the cycling type other than None. On a normal channel
            // the network's signalling system must hold an ANI sequence; on a dedicated channel
            // the channel profile found by tracker ID must have one, and if it lacks one cycling
            // ANI is switched off here.
            int[] recs = null;
            int channelType = 0;
            int channelTrackerId = 0;
            bool valid = false;
            IProvider provider = tier.CurrentProvider;

            bool emEnabled;
            if (overrideUiid == "EmergencyEnabled")
            {
                emEnabled = (overrideVal == 1);
            }
            else
            {
                emEnabled = (provider.Items[(int)Item.DSDBM_NETWORKS].Fields["EmergencyEnabled"].get_ValueLong(rec) == 1);
            }

            if (overrideUiid == "EmChannelType")
            {
                channelType = overrideVal;
            }
            else
            {
                channelType = provider.Items[(int)Item.DSDBM_53_CHANNELS].Fields["ChannelType"].get_ValueLong(rec);
            }

            if (overrideUiid == "DSDBM_53_CHANNEL_NUMBER")
            {
                channelTrackerId = overrideVal;
            }
            else
            {
                channelTrackerId = provider.Items[(int)Item.DSDBM_53_CHANNELS].Fields["ChannelIdTracker"].get_ValueLong(rec);
            }

            bool emCycling = provider.get_Field("EmCyclingType").get_ValueLong(rec) != (long)pscvem_calloutCyclingOption_t.None;

            if (emEnabled && emCycling)
            {
                if (channelType == (int)dsdbm_channelType_t.Normal) // Normal
                {
                    int netSigSysId = provider.Items[(int)Item.DSDBM_NETWORKS].Fields["NetworkSignallingID"].get_ValueLong(rec);
                    cpcvnw_networkType_t sigType = (cpcvnw_networkType_t)provider.Items[(int)Item.DSDBM_NETWORKS].Fields["SignallingType"].get_ValueLong(rec);
                    switch (sigType)
                    {
                        case cpcvnw_networkType_t.SelCall:
                            valid = provider.Items[(int)Item.DSDBM_SELCALL_FF_ANI].CountMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", netSigSysId) != 0;
                            break;
                        case cpcvnw_networkType_t.DTMF:
                            if (provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].FindMatchesLong("DTMFNetworkPresetSeqSigSysID", netSigSysId, ref recs))
                            {
                                foreach (int dtmfRecNr in recs)
                                {
                                    cpcvnw_callSequenceType_t dtmfType = (cpcvnw_callSequenceType_t)provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].Fields["DTMFNetworkPresetSeqType"].get_ValueLong(dtmfRecNr);
                                    // Any sequence type from ANI through ANI10 counts as an ANI;
                                    // the first match ends the search.
                                    if (dtmfType >= cpcvnw_callSequenceType_t.ANI && dtmfType <= cpcvnw_callSequenceType_t.ANI10) // any type of ANI
                                    {
                                        valid = true;
                                        break;
                                    }
                                }
                            }
                            break;
                        case cpcvnw_networkType_t.MDC1200:
                            if (provider.Items[(int)Item.MDC].FindMatchesLong("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID", netSigSysId, ref recs))
                            {
                                foreach (int netMdcRec in recs)
                                {
                                    if (!string.IsNullOrEmpty(provider.Items[(int)Item.MDC].Fields["DSDBM_MDC1200_ANI_SEQUENCE_HEX"].get_ValueString(netMdcRec)))
                                    {
                                        valid = true;
                                        break;
                                    }
                                }
                            }
                            break;
                    }
                }
                else 	// Dedicated
                {
                    // The dedicated channel profile is found by tracker ID; a blank ANI sequence
                    // on it turns cycling ANI off for this network.
                    int chanRec = provider.Items[(int)Item.DSDBM_CHANNELS].Fields["ChannelIdTracker"].FindLong(channelTrackerId);
                    valid = !String.IsNullOrEmpty(provider.Items[(int)Item.DSDBM_CHANNELS].Fields["DSDBM_CHANNEL_ANI_SEQUENCE"].get_ValueString(chanRec));
                    if (!valid) //if not valid
                    {
                        provider.Items[(int)Item.DSDBM_53_CHANNELS].Fields["CyclingANI"].set_ValueLong(rec, (int)dsdbm_enable_t.Disabled);
                    }
                }
            }
            return valid;
        }

        #endregion

        #region Emergency Methods

        /// <summary>
        /// What sequence options should happen on any changes to the EM channel type option.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="value"></param>
        /// <param name="rec"></param>
        /// <returns>true if OK to set the new value, false if not.</returns>
        public bool ValidateEmChannelType(ITier tier, pscvem_emergencyChannelType_t value, int rec)
        {
            // Checked when the emergency channel type changes on network record rec. Choosing
            // Dedicated picks the first emergency channel of the first zone in the emergency zone
            // relationship and validates it with the Yes/No prompts. It then registers a side
            // effect that stores that zone and channel, and checks the channel for high-power
            // compliance, where Yes turns high power off. Any other type only warns when the
            // network fails the compliance check.
            string msg = String.Empty;
            IProvider provider = tier.CurrentProvider;
            int zoneId = 0;
            int chanNr = 0;
            bool okFlag = true;

            if (value == pscvem_emergencyChannelType_t.Dedicated)
            { // going to check the first item in this list to make sure it is valid for mobiles
                ForeignKeyRelationship fkrEmergency = TierSupportHelpers.Support(tier).Emergency.GetEmergencyZoneRelationship();
                if (fkrEmergency.GetItems(tier.CurrentProvider).Any())
                {
                    zoneId = fkrEmergency.GetItems(tier.CurrentProvider).First().Key;
                    chanNr = TierSupportHelpers.Support(tier).Emergency.GetFirstEmergencyChannelForZone(provider, zoneId);
                    if (!IsDedicatedChannelValid(tier, zoneId, chanNr, false))
                    {
                        return false;
                    }
                    // The writes are deferred through AddSideEffect so they are made after the new
                    // value is accepted; the lambda captures zoneId, chanNr and rec as they stand
                    // here.
                    tier.Validator.AddSideEffect(() =>
                    {
                        tier.CurrentProvider.get_Field("DSDBM_53_ZONE_ID").set_ValueLong(rec, zoneId);
                        UpdateEmergencyChannel(provider, chanNr, rec);
                    });
                }
                else
                {
                    //can't change
                    msg = Resources.YouCanNotSetChannelTypeToDedicatedBecauseThereIsNotAnyChannelsOnAnyNetworksWithEmergencyEnabled;
                    tier.Messenger.Notify(msg, NotifyStyle.OK);
                    okFlag = false;
                }
                // final check for compliance
                if (okFlag)
                {
                    // Compliance is checked without the method's own prompt; this method asks its
                    // own question and clears TxOnHighPower on Yes.
                    okFlag = CheckEmFccCompliancyDedicated(tier, zoneId, chanNr, false);
                    if (!okFlag)
                    {
                        msg = Resources.TheChannelSelectedIsAnItinerantChannelIfYouContinueTxOnHighPowerWillBeDisabledDoYouWantToContinue;
                        if (tier.Messenger.Notify(msg, NotifyStyle.YesNo) == NotifyResult.Yes)
                        {
                            provider.Items[(int)Item.DSDBM_53_CHANNELS].Fields["TxOnHighPower"].set_ValueLong(rec, 0);
                            okFlag = true;
                        }
                        else
                        {
                            okFlag = false;
                        }
                    } 
                }
            }
            else
            {
                // see if currently changing to normal has a problem
                if (!CheckEmFccCompliancyCurrent(tier, rec))
                {
                    msg = Resources.ANetworkContainsAnItinerantChannelTheRadioWillNotTransmitOnHighPowerIfTheEmergencyChannelIsAnItinera;
                    // The answer to the Yes/No/Cancel warning is not used, and okFlag stays true.
                    tier.Messenger.Notify(msg, NotifyStyle.YesNoCancel);
                }
            }
            return okFlag;
        }

        public bool ValidateEmTxPower(ITier tier, int rec, bool displayMessage = true, bool finalValidate = false, int txPower = -1)
        {
            // A txPower of -1 means the stored TxOnHighPower of record rec decides; any other
            // value is the pending enable value, which is first passed to the Brazil check and
            // fails at once if that check does. With FCC compliance off the result is true.
            // Otherwise the flag becomes High or Low power and is checked against the dedicated
            // channel's frequency, or for a normal channel against every channel profile's.
            string msg = string.Empty;
            bool passed = true;
            
            if (txPower != -1 && !TierSupportHelpers.Support(tier).Compliance.ValidateEmergencyTxOnHighPowerForBrazil(tier, (dsdbm_enable_t)txPower, rec))
            {
                return false;
            }

            if (!TierSupportHelpers.Support(tier).Compliance.IsFccComplianceEnabled(tier.CurrentProvider)) 
            {
                return passed;
            }

            IDbItem itemChan = tier.CurrentProvider.Items[(int)Item.DSDBM_53_CHANNELS];

            int netId = itemChan.Fields["NetworkId"].get_ValueLong(rec);
            int type = itemChan.Fields["ChannelType"].get_ValueLong(rec);
            int zone = itemChan.Fields["DSDBM_53_ZONE_ID"].get_ValueLong(rec);
            int chan = itemChan.Fields["DSDBM_53_CHANNEL_NUMBER"].get_ValueLong(rec);

            if (txPower == -1)
            {
                txPower = itemChan.Fields["TxOnHighPower"].get_ValueLong(rec);
            }

            if (txPower == (int) dsdbm_enable_t.Enabled)
            {
                txPower = (int) cpcmch_powerLevel_t.High;
            }
            else
            {
                txPower = (int) cpcmch_powerLevel_t.Low;
            }

            // For a dedicated channel, a failed check with displayMessage set shows the message
            // and turns TxOnHighPower off; passed stays false either way.
            if (type == (int)dsdbm_channelType_t.Dedicated)
            {
                passed = CheckEmFccCompliancyDedicated(tier, zone, chan, ref txPower, false);
                if (!passed & displayMessage)
                {
                    msg = Resources.TxOnHighPowerCannotBeEnabledBecauseTheDedicatedChannelIsAnItinerantChannel;
                    tier.Messenger.Notify(msg, NotifyStyle.OK);
                    tier.CurrentProvider.Items[(int)Item.DSDBM_53_CHANNELS].Fields["TxOnHighPower"].set_ValueLong(rec, 0);
                }
            }
            else
            {
                // For a normal channel a failed check only warns, with finalValidate choosing the
                // wording, and passed stays true.
                if (!CheckEmFccCompliancyCurrent(tier, netId, ref txPower))
                {
                    if (finalValidate)
                    {
                        msg = Resources.ANetworkContainsAnItinerantChannelTheRadioWillNotTransmitOnHighPowerIfTheEmergencyChannelIsAnItinera;
                    }
                    else
                    {
                        msg = Resources.ThisNetworkContainsAnItinerantChannelTheRadioWillNotTransmitOnHighPowerIfTheEmergencyChannelIsAnItin;
                    }
                    tier.Messenger.Notify(msg, NotifyStyle.YesNoCancel);
                }
            }
            return passed;
        }

        /// <summary>
        /// Method used to final validate the NP_Compliance flags of all EM Channel options.
        /// </summary>
        /// <param name="tier"></param>
        /// <returns></returns>
        public ValidationResult FinalValidateEmTxPower(ITier tier)
        {
            // Final check over every network with emergency enabled: each network ID is resolved
            // to its 53-channels record and validated with displayMessage off, and the first
            // failure returns a Failure result. With compliance off or no network enabled, the
            // result is success.
            int index = 0;
            int[] netRecs = null;
            int[] networkIds = null;
            IProvider provider = tier.CurrentProvider;

            if (!TierSupportHelpers.Support(tier).Compliance.IsFccComplianceEnabled(tier.CurrentProvider))
            {
                return Result.Success();
            }

            IDbItem itemNet = provider.Items[(int)Item.DSDBM_NETWORKS];
            if ( itemNet.FindMatchesLong("EmergencyEnabled", 1, ref netRecs)) // enabled
            {  // get a list of Enabled NetworkIds
                networkIds = new int[netRecs.Length];
                for (index = 0; index < netRecs.Length; index++)
                {
                    networkIds[index] = itemNet.Fields["DSDBM_NETWORK_ID"].get_ValueLong(netRecs[index]);
                }
            }
            else
            {
                return Result.Success(); // no point Em Channel is diabled completely.
            }

            IDbItem itemChan = provider.Items[(int)Item.DSDBM_53_CHANNELS];
            foreach (int oneRec in networkIds)
            {
                // An exact match on NetworkId finds the network's 53-channels record, which
                // carries the channel type and power settings.
                int rec = itemChan.FindMatch(new string[] { "NetworkId" }, new object[] { oneRec }, (MatchType)MatchTypeEnum.Exact);
                if ( !ValidateEmTxPower(tier, rec, false, true))
                {
                    return Result.Failure(Resources.AnItinerantChannelIsBeingUsedAsAnEmergencyChannelTxOnHighPowerShouldBeDisabledBecauseItinerantChanne);
                }
            }

            return Result.Success();
        }

        /// <summary>
        /// Determines whether the supplied settings for the dedicated emergency channel are valid
        /// and present a message if something has gone wrong.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="zoneId"></param>
        /// <param name="chanNr"></param>
        /// <param name="msgDisplay"></param>
        /// <returns>True if the dedicated channel options are valid.</returns>
        public bool IsDedicatedChannelValid(ITier tier, int zoneId, int chanNr, bool msgDisplay = true)
        {
            // Checks whether the channel in zone zoneId with number chanNr can serve as the
            // dedicated emergency channel of the network it sits on. With callout set on a network
            // that sends sequences, the channel needs an emergency sequence: msgDisplay true
            // refuses outright, false asks and lets Yes continue. With cycling ANI on, the channel
            // needs an ANI sequence, and Yes turns cycling ANI off.
            string msg = string.Empty;
            string[] matchFields = new string[2];
            object[] matchParams = new object[2];
            string zoneLabel = TierSupportHelpers.Support(tier).ZoneUtilities.GetZoneLabelForMessage(tier, zoneId);
            string chanLabel = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelLabelForMessage(tier.CurrentProvider, zoneId, chanNr);
            bool retVal = true;

            IDbItem itemChan = tier.CurrentProvider.Items[(int)Item.DSDBM_53_CHANNELS];

            matchFields[0] = "ZoneID";
            matchFields[1] = "DSDBM_CHANNEL_CHANNEL_NUMBER";
            matchParams[0] = zoneId;
            matchParams[1] = chanNr;

            // An exact match on zone and channel number finds the channel profile, which gives the
            // channel's network and emergency sequence.
            int rec1123 = tier.CurrentProvider.Items[(int)Item.DSDBM_CHANNELS].FindMatch(matchFields, matchParams, (MatchType)MatchTypeEnum.Exact);
            int netId = tier.CurrentProvider.Items[(int)Item.DSDBM_CHANNELS].Fields["ChannelNetworkIdUI"].get_ValueLong(rec1123);
            string chanSeq = tier.CurrentProvider.Items[(int)Item.DSDBM_CHANNELS].Fields["DSDBM_CHANNEL_EMERGENCY_SEQUENCE"].get_ValueString(rec1123);

            // The 53-channels record of the channel's own network holds the callout and cycling
            // settings that apply to the channel.
            int rec53 = itemChan.FindRecNumOfId("NetworkId", netId, VectorBase.One);

            // Look up the Network Sig Type
            int chanProfileRec = GetProfileRecordNrByID(tier.CurrentProvider, netId);
            // The network's signalling type decides the check: Itinerant, TwoTone and Prohibit
            // send no emergency sequence and skip the callout check.
            cpcvnw_networkType_t netSigType = GetSignallingType(tier.CurrentProvider, chanProfileRec);
            switch (netSigType)
            {
                case cpcvnw_networkType_t.Itinerant:
                        // nop
                    break;
                case cpcvnw_networkType_t.TwoTone:
                        // nop
                    break;
                case cpcvnw_networkType_t.Prohibit:
                        // nop
                    break;
                default:
                    // A nonzero CalloutType together with a blank emergency sequence leads to the
                    // message; only the Yes/No form lets the check continue.
                    if (itemChan.Fields["CalloutType"].get_ValueLong(rec53) != 0 && String.IsNullOrEmpty(chanSeq))
                    {
                        if (msgDisplay)
                        {
                            msg = Resources.Channel_InZone_DoesNotHaveAnEmergencySequenceDefinedAChannelMustHaveAnEmergencySequenceDefin;
                            tier.Messenger.Notify(msg, NotifyStyle.OK, new object[] { chanNr.ToString(), chanLabel, zoneId.ToString(), zoneLabel });
                            return false;
                        }
                        else
                        {
                            msg = Resources.Channel_InZone_DoesNotHaveAnEmergencySequenceDefinedAndCannotBeUsedAsADedicatedEmergencyChan;
                            if (tier.Messenger.Notify(msg, NotifyStyle.YesNo, new object[] { chanNr.ToString(), chanLabel, zoneId.ToString(), zoneLabel }) == NotifyResult.No)
                            {
                                return false;
                            }
                        }
                    }
                    break;
            }

            // Cycling ANI without an ANI sequence on the channel either turns cycling off (Yes) or
            // refuses the channel (No).
            if (itemChan.Fields["CyclingANI"].get_ValueLong(rec53) == (int)dsdbm_enable_t.Enabled &&
                 !TierSupportHelpers.Support(tier).ChannelUtils.CheckChannelHasANI(tier, zoneId, chanNr))
            {
                msg = Resources.Channel_InZone_DoesNotHaveAnAniSequenceDefinedToSelectThisChannelForTheDedicatedEmergencyCha;
                if (tier.Messenger.Notify(msg, NotifyStyle.YesNo,
                        new object[] { chanNr.ToString(), chanLabel, zoneId.ToString(), zoneLabel }) == NotifyResult.Yes)
                {
                    retVal = true;
                    itemChan.Fields["CyclingANI"].set_ValueLong(rec53, (int)dsdbm_enable_t.Disabled);
                }
                else
                {
                    retVal = false;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Check the EM FCC Compliance of the current network
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNumber"></param>
        /// <returns>True if it was okay</returns>
        public bool CheckEmFccCompliancyCurrent(ITier tier, int recordNumber)
        {
            // Passing -1 lets the stored TxOnHighPower of the record choose the power level.
            int txPower = -1;
            return CheckEmFccCompliancyCurrent(tier, recordNumber, ref txPower);
        }

        /// <summary>
        /// Check the EM FCC Compliance of the current network
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNumber"></param>
        /// <param name="txPower"></param>
        /// <returns>True if it was okay</returns>
        public bool CheckEmFccCompliancyCurrent(ITier tier, int recordNumber, ref int txPower)
        {
            // Checks the power level against the transmit frequency of every record in
            // DSDBM_CHANNELS, not only this network's; the first frequency where that power is not
            // allowed returns false. txPower is a ref argument, so a caller's -1 comes back as the
            // level that was used.
            bool retVal = true;
            
            IProvider provider = tier.CurrentProvider;
            if (!TierSupportHelpers.Support(tier).Compliance.IsFccComplianceEnabled(tier.CurrentProvider)) 
            {
                return retVal;
            }

            IDbItem profile = provider.Items[(int)Item.DSDBM_CHANNELS];
            IDbItem item53 = provider.Items[(int)Item.DSDBM_53_CHANNELS];

            // this should not do anything often
            if (txPower == -1)
            {
                if (item53.Fields["TxOnHighPower"].get_ValueLong(recordNumber) == (int)dsdbm_enable_t.Enabled)
                {
                    txPower = (int)cpcmch_powerLevel_t.High;
                }
                else
                {
                    txPower = (int)cpcmch_powerLevel_t.Low;
                }
            }


            for (int rec = 1; rec <= profile.RecordCount; rec++) // all channels
            {
                double testFreq = Convert.ToDouble(profile.Fields["ChannelTxFreqUI"].get_ValueString(rec));
                if ( !TierSupportHelpers.Support(tier).Compliance.IsPowerAllowedOnFrequency(TierTypeProperties.IsMobile(tier.CurrentProvider),
                    testFreq, (cpcmch_powerLevel_t)txPower))
                {
                    return false;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Check the EM FCC Compliance of the dedicated channel prior to allowing the em chan type to be set
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="zoneId"></param>
        /// <param name="chanNr"></param>
        /// <returns>True if it was okay</returns>
        public bool CheckEmFccCompliancyDedicated(ITier tier, int zoneId, int chanNr, bool msgDisplay = true)
        {
            // Passing -1 lets the stored TxOnHighPower of the channel's network choose the power
            // level.
            int txPower = -1;
            return CheckEmFccCompliancyDedicated(tier, zoneId, chanNr, ref txPower, msgDisplay);
        }

        /// <summary>
        /// Check the EM FCC Compliance of the dedicated channel prior to allowing the em chan type to be set
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="zoneId"></param>
        /// <param name="chanNr"></param>
        /// <returns>True if it was okay</returns>
        public bool CheckEmFccCompliancyDedicated(ITier tier, int zoneId, int chanNr, ref int txPower, bool msgDisplay)
        {
            // Checks the power level against the transmit frequency of the one channel named by
            // zoneId and chanNr. With msgDisplay, a disallowed power can be accepted by answering
            // Yes, which turns TxOnHighPower off on the network's record and returns true. Without
            // msgDisplay, or on No, the result is false.
            string msg = String.Empty;
            IProvider provider = tier.CurrentProvider;

            if (!TierSupportHelpers.Support(tier).Compliance.IsFccComplianceEnabled(tier.CurrentProvider)) 
            {
                return true;
            }

            IDbItem chan1123I = provider.Items[(int)Item.DSDBM_CHANNELS];
            IDbItem chan53I = provider.Items[(int)Item.DSDBM_53_CHANNELS];

            // this will be used to determine the tx freq, always use the tx power of the dedicated channel
            int firstRec = chan1123I.FindMatch(new string[] { "ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER" }, new object[] { zoneId, chanNr }, (MatchType)MatchTypeEnum.Exact);
            // The power level comes from the 53-channels record of the channel's own network,
            // found through the channel profile's network ID.
            int netId = chan1123I.Fields["ChannelNetworkIdUI"].get_ValueLong(firstRec);
            int firstRec53 = chan53I.FindMatch(new string[] { "NetworkId" }, new object[] { netId }, (MatchType)MatchTypeEnum.Exact);

            // this should not do anything often
            if (txPower == -1)
            {
                if (chan53I.Fields["TxOnHighPower"].get_ValueLong(firstRec53) == (int)dsdbm_enable_t.Enabled)
                {
                    txPower = (int)cpcmch_powerLevel_t.High;
                }
                else
                {
                    txPower = (int)cpcmch_powerLevel_t.Low;
                }
            }

            if (!TierSupportHelpers.Support(tier).Compliance.IsPowerAllowedOnFrequency(TierTypeProperties.IsMobile(tier.CurrentProvider), 
                    Convert.ToDouble(chan1123I.Fields["ChannelTxFreqUI"].get_ValueString(firstRec)), (cpcmch_powerLevel_t)txPower))
            {
                // The frequency check failed at this power, and msgDisplay decides whether the
                // user may turn high power off instead.
                if (msgDisplay)
                {
                    msg = Resources.TheSelectedChannelIsAnFccItinerantChannelTransmitOnHighPowerWillBeDisabledDoYouWishToContinue;
                    if (tier.Messenger.Notify(msg, NotifyStyle.YesNo) == NotifyResult.Yes)
                    {
                        chan53I.Fields["TxOnHighPower"].set_ValueLong(firstRec53, 0);
                    }
                    else
                    {
                        return false; // Cannot be disabled if Itinerant due to FCC Compliance
                    }
                }
                else
                {
                    return false; // Cannot be disabled if Itinerant due to FCC Compliance
                }
            }
            return true;
        }

        /// <summary>
        /// What to do after changing the channel in the form
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="zoneId"></param>
        /// <param name="chanNr"></param>
        /// <param name="rec"></param>
        /// <returns>true if ok to set, false if not</returns>
        public bool OnChangeEmChannel(ITier tier, int zoneId, int chanNr, int rec)
        {
            // Runs after a new dedicated channel is picked for network record rec. The user
            // confirms a channel whose TxPower is Off. The channel must pass
            // IsDedicatedChannelValid, the user confirms a channel on another network, and the
            // compliance check then has the final say. Each No returns false.
            bool retVal = true;

            IProvider provider = tier.CurrentProvider;

            string msg = string.Empty;

            IDbItem itemProfile = provider.Items[(int)Item.DSDBM_CHANNELS];
            IDbItem itemNetwork = provider.Items[(int)Item.DSDBM_NETWORKS];

            // Find chan
            int chanRec = itemProfile.FindMatch(new string[] { "ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER" }, new object[] { zoneId, chanNr }, (MatchType)MatchTypeEnum.Exact);
            // A FindMatch result of 0 means no channel profile for that zone and channel, in which
            // case nothing is checked and the change is allowed.
            if (chanRec != 0)
            {
                // Get Values
                if (itemProfile.Fields["TxPower"].get_ValueLong(chanRec) == (int)dsdbm_txPower_t.Off)
                {
                    msg = Resources.TheChannelYouAreTryingToUseHasATxPowerSettingOfOffDoYouStillWantToUseTheChannel;
                    if (tier.Messenger.Notify(msg, NotifyStyle.YesNo) == NotifyResult.No)
                    {
                        return false;
                    }
                }
                if (!IsDedicatedChannelValid(tier, zoneId, chanNr))
                {
                    return false;
                }

                if (itemProfile.Fields["ChannelNetworkIdUI"].get_ValueLong(chanRec) != itemNetwork.Fields["DSDBM_NETWORK_ID"].get_ValueLong(rec))
                {
                    msg = Resources.ThisChannelIsOnADifferentNetworkTheEmergencySequenceCalloutAndCyclingOptionsForTheDedicatedChannelsN;
                    if (tier.Messenger.Notify(msg, NotifyStyle.YesNo) == NotifyResult.No)
                    {
                        return false;
                    }
                }

                // retVal is still true here, so the compliance check, with its own prompt, gives
                // the result.
                if (retVal)
                {
                    retVal = CheckEmFccCompliancyDedicated(tier, zoneId, chanNr);
                }
            }
            return retVal;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Method is used to initialise the network preset fields before the user starts to enter data on a new
        /// network
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNr"></param>
        /// <returns>Returns result from method.</returns>
        public bool InitialiseChannelPresets(ITier tier, int recordNr)
        {
            // Prepares network record recordNr for a new network: the ANI, auto-acknowledge and
            // emergency sequences of its channels in both channel items are blanked, an OnRelease
            // callout with a count of 1 has its repeat interval re-validated, and a fixed list of
            // acknowledgement, tone-blanking and related fields returns to defaults. Always
            // returns true.
            int[] fkRecordNrs = null;
            IProvider provider = tier.CurrentProvider;
            int netId = provider.get_Field("DSDBM_NETWORK_ID").get_ValueLong(recordNr);

            IDbItem item = tier.CurrentProvider.Items[(int)Item.CHANNELS];
            if (item.FindMatchesLong("ChannelNetworkIdUI", netId, ref fkRecordNrs))
            {
                foreach (int id in fkRecordNrs)
                {
                    // The network ID is checked again on each found record; all three fields are
                    // blanked together as soon as any one of them holds text.
                    if (netId == item.Fields["ChannelNetworkIdUI"].get_ValueLong(id))
                    {
                        if (!String.IsNullOrEmpty(item.Fields["DSDBM_CHANNEL_ANI_SEQUENCE"].get_ValueString(id)) ||
                            !String.IsNullOrEmpty(item.Fields["DSDBM_CHANNEL_AUTO_ACK_SEQUENCE"].get_ValueString(id)) ||
                            !String.IsNullOrEmpty(item.Fields["DSDBM_CHANNEL_EMERGENCY_SEQUENCE"].get_ValueString(id)))
                        {
                            // Only when we find one do we perform this action
                            item.Fields["DSDBM_CHANNEL_ANI_SEQUENCE"].set_ValueString(id, string.Empty);
                            item.Fields["DSDBM_CHANNEL_AUTO_ACK_SEQUENCE"].set_ValueString(id, string.Empty);
                            item.Fields["DSDBM_CHANNEL_EMERGENCY_SEQUENCE"].set_ValueString(id, string.Empty);
                        }
                    }
                }
            }

            item = tier.CurrentProvider.Items[(int)Item.DSDBM_CHANNELS];
            if (item.FindMatchesLong("ChannelNetworkIdUI", netId, ref fkRecordNrs))
            {
                foreach (int id in fkRecordNrs)
                {
                    if (netId == item.Fields["ChannelNetworkIdUI"].get_ValueLong(id))
                    {
                        if (!String.IsNullOrEmpty(item.Fields["DSDBM_CHANNEL_ANI_SEQUENCE"].get_ValueString(id)) ||
                            !String.IsNullOrEmpty(item.Fields["DSDBM_CHANNEL_AUTO_ACK_SEQUENCE"].get_ValueString(id)) ||
                            !String.IsNullOrEmpty(item.Fields["DSDBM_CHANNEL_EMERGENCY_SEQUENCE"].get_ValueString(id)))
                        {
                            // Only when we find one do we perform this action
                            item.Fields["DSDBM_CHANNEL_ANI_SEQUENCE"].set_ValueString(id, string.Empty);
                            item.Fields["DSDBM_CHANNEL_AUTO_ACK_SEQUENCE"].set_ValueString(id, string.Empty);
                            item.Fields["DSDBM_CHANNEL_EMERGENCY_SEQUENCE"].set_ValueString(id, string.Empty);
                        }
                    }
                }
            }
           
            // reset the Callout
            if (provider.get_Field("EmCalloutType").get_ValueLong(recordNr) == (long) pscvem_calloutCyclingOption_t.OnRelease &&
                provider.get_Field("EmCalloutNumber").get_ValueLong(recordNr) == 1)
            {
                // The repeat interval is re-validated through the static helper in the emergency
                // tier code for this record.
                Tiers.T8100.Emergency.ValidateRepeatInterval1(tier, "EmCalloutRepeatInterval", recordNr);
            }

            // Perform specific re-init fields here
            string[] fieldsToReset = new string[] { "AutoAckType", "AutoAckDelay", "ExpectAck", "SelcallRMRAcknowledge", "SelcallRMRAlert", "SelcallRMRCallClear",
                "ToneBlankingTimer","DeferredCalling_t9k", "NetworkPreemphasiseSignalling_t9k", "NoAckRetryNumber", "WaitForAckTime", "ToneBlankingDeactivationTimer", "NetworkToneBlanking" };

            // Each listed field is returned to its schema default for this record only.
            foreach (string fieldToReset in fieldsToReset)
            {
                IDbField field = provider.get_Field(fieldToReset);
                field.set_ValueLong(recordNr, field.DefaultValueLong);
            }
            return true;
        }

        /// <summary>
        /// Used during screen initialisation, load am array of channels indexed by a network ID.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="netId"></param>
        /// <param name="chanRecs"></param>
        /// <returns>True if any dedicated 1123 channel recs were found for the network ID submitted</returns>
        ///
        private bool AnyDedicatedChannelsThisNetwork(ITier tier, int netId, ref int[] chanRecs)
        {
            // Collects the channel-profile records of the dedicated emergency channels that sit on
            // network netId. The first pass marks each dedicated 53-channels record with its
            // profile record, or -1 when the profile is missing or on another network, and counts
            // the matches. The second pass copies the matches into a new array of that exact size.
            // chanRecs is left untouched and false returned when there are none.
            bool anyChan = false;
            int[] fkRecordNrs = null;
            IProvider provider = tier.CurrentProvider;
            IDbItemCollection items = provider.Items;

            IDbItem dbi53 = items[(int)Item.DSDBM_53_CHANNELS];
            IDbItem dbiChan1123 = items[(int)Item.DSDBM_CHANNELS];


            if (dbi53.FindMatchesLong("ChannelType", (int)dsdbm_channelType_t.Dedicated, ref fkRecordNrs))
            {
                object[,] testRec = dbi53.GetValuesAtRecNums(fkRecordNrs, new string[] { "DSDBM_53_ZONE_ID", "DSDBM_53_CHANNEL_NUMBER" });

                int[] did1123Chan = new int[testRec.GetLength(0)];
                int ok1123Recs = 0;

                for (int i = 0; i <= testRec.GetUpperBound(0); i++)
                {
                    bool match = false;
                    int rec1123 = dbiChan1123.FindMatch(new string[] { "ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER" }, new object[] { testRec[i, 0], testRec[i, 1] }, MatchTypeEnum.First);
                    // FindMatch with First returns 0 when no profile matches the zone and channel,
                    // and that record is then not a match.
                    if (rec1123 != 0)
                    {
                        if (dbiChan1123.Fields["ChannelNetworkIdUI"].get_ValueLong(rec1123) == netId)
                        {
                            match = true;
                        }
                    }

                    if (match)
                    {
                        ok1123Recs++;
                        did1123Chan[i] = rec1123;
                    }
                    else
                    {
                        did1123Chan[i] = -1;
                    }
                }
                // A nonzero count lets chanRecs be sized exactly before the second pass fills it
                // in order.
                if (ok1123Recs != 0)
                {
                    chanRecs = new int[ok1123Recs];
                    ok1123Recs = 0;
                    foreach (int testChan in did1123Chan)
                    {
                        if (testChan != -1)
                        {
                            chanRecs[ok1123Recs] = testChan;
                            ok1123Recs++;
                        }
                    }
                    anyChan = true;
                }
            }
            return anyChan;
        }

        /// <summary>
        /// Clears the repeater access and lead-in tone sequences of the channels on the network.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNr"></param>
        /// <returns></returns>
        public bool InitialiseChannelToneSettings(ITier tier, int recordNr)
        {
            // Blanks the repeater access and lead-in tone sequences of every channel on network
            // record recordNr, in both channel items, clearing both fields together whenever
            // either holds text. Always returns true.
            int[] fkRecordNrs = null;
            IProvider provider = tier.CurrentProvider;
            int netId = provider.get_Field("DSDBM_NETWORK_ID").get_ValueLong(recordNr);

            IDbItem item;
            if (provider.Items[(int)Item.CHANNELS].FindMatchesLong("ChannelNetworkIdUI", netId, ref fkRecordNrs))
            {
                item = tier.CurrentProvider.Items[(int)Item.CHANNELS];
                foreach (int id in fkRecordNrs)
                {
                    if (netId == item.Fields["ChannelNetworkIdUI"].get_ValueLong(id))
                    {
                        if (!String.IsNullOrEmpty(item.Fields["RepeaterAccessToneSeq"].get_ValueString(id)) ||
                            !String.IsNullOrEmpty(item.Fields["Lead-In-ToneSeq"].get_ValueString(id)))
                        {
                            // Only when we find one do we perform this action
                            item.Fields["RepeaterAccessToneSeq"].set_ValueString(id, string.Empty);
                            item.Fields["Lead-In-ToneSeq"].set_ValueString(id, string.Empty);
                        }
                    }
                }
            }

            // reset leading tx sequences
            if (provider.Items[(int)Item.DSDBM_CHANNELS].FindMatchesLong("ChannelNetworkIdUI", netId, ref fkRecordNrs))
            {
                item = tier.CurrentProvider.Items[(int)Item.DSDBM_CHANNELS];
                foreach (int id in fkRecordNrs)
                {
                    if (netId == item.Fields["ChannelNetworkIdUI"].get_ValueLong(id))
                    {
                        if (!String.IsNullOrEmpty(item.Fields["RepeaterAccessToneSeq"].get_ValueString(id)) ||
                            !String.IsNullOrEmpty(item.Fields["Lead-In-ToneSeq"].get_ValueString(id)))
                        {
                            // Only when we find one do we perform this action
                            item.Fields["RepeaterAccessToneSeq"].set_ValueString(id, string.Empty);
                            item.Fields["Lead-In-ToneSeq"].set_ValueString(id, string.Empty);
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// PTT Signalling has been disabled, so turn off all related fields
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="newSigId"></param>
        /// <param name="newSigType"></param>
        /// <param name="netRec"></param>
        public void ResetPTTSignalling(ITier tier, int newSigId, cpcvnw_networkType_t newSigType, int netRec)
        {
            // Clears the PTT signalling fields of network record netRec according to the new
            // signalling type and system. For SelCall the fields are cleared only when the system
            // has no ANI sequence. For DTMF and MDC1200 they are cleared when a matching ANI
            // sequence is found, and nothing changes when none is found. Other types leave the
            // fields alone.
            int[] fkRecordNrs = null;
            IProvider provider =tier.CurrentProvider;

            switch (newSigType)
            {
                // A SelCall system with at least one free-form ANI record keeps the PTT settings.
                case cpcvnw_networkType_t.SelCall:
                    // We found a valid selcall sequence, so abort and return
                    if (provider.Items[(int)Item.DSDBM_SELCALL_FF_ANI].CountMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", newSigId) != 0) 
                    {
                        return;
                    }

                    ResetPTTFields(tier, netRec);
                    break;
                case cpcvnw_networkType_t.DTMF:
                    // The first ANI..ANI10 typed DTMF record on newSigId triggers the reset and
                    // ends the method.
                    if (provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].GetMatchingRecordsRangeLong("DTMFNetworkPresetSeqType", (int)cpcvnw_callSequenceType_t.ANI, (int)cpcvnw_callSequenceType_t.ANI10, ref fkRecordNrs))
                    {
                        IDbField field = provider.Items[(int)Item.DTMF_NETWORK_SIG_SYSTEM].Fields["DTMFNetworkPresetSeqSigSysID"];
                        foreach (int id in fkRecordNrs)
                        {
                            if (field.get_ValueLong(id) == newSigId)
                            {
                                ResetPTTFields(tier, netRec);
                                return;
                            }
                        }
                    }
                    break;
                case cpcvnw_networkType_t.MDC1200:
                    if (provider.Items[(int)Item.MDC].FindMatchesLong("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID", newSigId, ref fkRecordNrs))
                    {
                        foreach (int id in fkRecordNrs)
                        {
                            if (!string.IsNullOrEmpty(provider.Items[(int)Item.MDC].Fields["DSDBM_MDC1200_ANI_SEQUENCE_HEX"].get_ValueString(id)))
                            {
                                ResetPTTFields(tier, netRec);
                                return;
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Reset fields that are relevant when PTT Signalling is changed/disabled
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="netRec"></param>
        private void ResetPTTFields(ITier tier, int netRec)
        {
            // Sets PTT release and press signalling and the busy suppression to Disabled on
            // network record netRec, then returns the short-ANI, unlimited-reception and
            // suppression-time fields to their defaults.
            IProvider provider = tier.CurrentProvider;
            provider.get_Field("SIGNALLINGONPTTRELEASE_T9K").ValueLong(netRec, (long)pscch_signallingDuringBte_t.Disabled);
            provider.get_Field("SIGNALLINGONPTTPRESS_T9K").ValueLong(netRec, (long)psr_pttPressMode_t.Disabled);
            provider.get_Field("SuppressPTTPressWhenBusy_t9k").ValueLong(netRec, (long)pscch_signallingSupressOnPttPress_t.Disabled);

            // The fields below were defaulted for historical reasons. That is, they controlled the Short ANI (DTMF only) and Unlimited Reception (TONE only) functions of the transmitter.
            // But recently these two functions have been moved to the PA api in XP5. The application still reads and writes to these fields
            // so we do require default values.
            provider.get_Field("IncludePTTSignallingWithPTT_t9k").ResetToDefault(netRec);		    // Short ANI
            provider.get_Field("IncludePTTSignallingWithEPTT1_t9k").ResetToDefault(netRec);		// Unlimited Reception
            provider.get_Field("IncludePTTSignallingWithEPTT2_t9k").ResetToDefault(netRec);		// Unlimited Reception

            // default the delay
            provider.get_Field("ANISuppressionTime_t9k").ResetToDefault(netRec);
        }


        /// <summary>
        /// A validation to see if hte channel is a dedicated and a hi pwr tx
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="chanId"></param>
        /// <returns></returns>
        public bool IsChanDedicatedEmHiPwr(ITier tier, int chanId)
        {
            // Looks for the first 53-channels record whose ChannelIDTracker is chanId and whose
            // ChannelType and TxOnHighPower both equal the integer value of
            // dsdbm_channelType_t.Dedicated; a nonzero record number means such a record exists.
            string[] matchFields = new string[3] { "ChannelIDTracker", "ChannelType", "TxOnHighPower" };
            object[] matchVals = new object[3] { chanId, (int)dsdbm_channelType_t.Dedicated, (int)dsdbm_channelType_t.Dedicated };

            if (tier.CurrentProvider.Items[(int)Item.DSDBM_53_CHANNELS].FindMatch(matchFields, matchVals, MatchTypeEnum.First) != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Creates default settings for new networks.
        ///   For Brazil:
        ///     by default ITX-HPT set to disabled.
        /// </summary>
        /// <param name="provider"></param>
        public virtual void PostAddNetwork(IProvider provider)
        {
            // The newest emergency record is taken to be the last one, at index RecordCount, so
            // this must run right after the network's record is appended; under Brazil compliance
            // its emergency high-power transmit is set to Disabled.
            DSDBM_EMERGENCY em = provider.Torso().DSDBM_EMERGENCY;
            int recordNr = em.DbItem.RecordCount; // Current Record Count
            if (TierSupportHelpers.Support(provider).Compliance.IsBrazilComplianceRequiredForConventionalOrP25Profile(provider, recordNr))
            {
                em[recordNr].DSDBM_EMERG_HIGH_POWER_TX = dsdbm_enable_t.Disabled;
                // no other defaults are required based on the spec
            }
        }


        /// <summary>
        /// Returns the max value used as a preset reference within the profile for a received preset call for a group or indv.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>The maximum value used as a preset reference within the profile</returns>
        public virtual int GetMaximumChannelPresetCallNumber(IProvider provider)
        {
            // For each channel-level preset table, rows are grouped by zone and then by channel,
            // and the result is the largest number of presets any one channel holds. Fixed-format
            // rows count only for sequence types Individual through CTCSSGroup, while every DTMF
            // row counts. For example, zone 1 rows on channels 5, 5 and 7 plus one zone 2 row on
            // channel 2 give 2.
            var list = new List<int>()
            {
                //fetch prestests for dtmf calls
                ProcessZoneChannelGroupings(provider.Torso().DSDBM_DTMF_ALL_CHANNEL_PRESETS, 
                                            r => true,
                                            r => r.DSDBM_PRESET_CALL_ZONE_REF, 
                                            r => r.DSDBM_PRESET_CALL_CHANNEL_REF),
                ProcessZoneChannelGroupings(provider.Torso().DSDBM_FIXED_FORMAT_PRESET_CALLS,
                                            r => r.DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE >= Garteno.DataSchema.cpcvnw_callSequenceType_t.Individual && r.DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE <= Garteno.DataSchema.cpcvnw_callSequenceType_t.CTCSSGroup,
                                            r => r.DSDBM_PRESET_CALL_ZONE_REF, 
                                            r => r.DSDBM_PRESET_CALL_CHANNEL_REF),
            };

            // The address book table is added only when it exists; the list always has at least
            // two entries, so Max never sees an empty list.
            var addressBookPresets = provider.Torso().DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS;
            if (addressBookPresets.Exists())
            {
                list.Add(ProcessZoneChannelGroupings(addressBookPresets,
                                                     r => true,
                                                     r => r.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID,
                                                     r => r.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER));
            }
            return list.Max();
        }

        private int ProcessZoneChannelGroupings<TRow>(DataSchemaItem<TRow> item, Func<TRow,  bool> filter, Func<TRow, int> getZone, Func<TRow, int> getChannel) where TRow : Row, new()
        {
            // The rows that pass the filter are grouped by zone, and the highest per-channel count
            // across the zones is returned, or 0 when no row passes.
            var zoneGroups = item.Where(filter).GroupBy(r => getZone(r));
            if (zoneGroups.Any())
            {
                return zoneGroups.Max(zoneGroup => GetMaximumPresetCallNumber(zoneGroup.Select(r => getChannel(r))));
            }
            return 0;
        }

        /// <summary>
        /// Returns the max value used as a preset for a fixed received preset call (Indv, Grp, CTCSS Ind, CTCSS Grp)
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>The maximum value used as a preset reference within the profile for a received preset call for a group or indv.</returns>
        public virtual int GetMaximumNetworkPresetCallNumber(IProvider provider)
        {
            // Same measure at network level: the most preset calls tied to one signalling system
            // ID, counting only systems assigned to a network of the matching type, with the
            // network address book presets grouped by network ID when that table exists. DTMF,
            // SelCall and address book results are compared, and the largest is returned.
            var list = new List<int>();
            var networks = provider.Torso().DSDBM_NETWORKS;
            var dtmfAllChannelPresets = provider.Torso().DSDBM_DTMF_NETWORK_PRESET_SEQUENCES;

            IEnumerable<int> dtmfSystems = GetAssignedSystems(networks, cpcvnw_networkType_t.DTMF);
            // Only DTMF preset sequences of type Individual through CTCSSGroup count as preset
            // calls.
            IEnumerable<DSDBM_DTMF_NETWORK_PRESET_SEQUENCESRow> dtmfCalls = dtmfAllChannelPresets.Where(r => r.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE >= Garteno.DataSchema.cpcvnw_callSequenceType_t.Individual && r.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE <= Garteno.DataSchema.cpcvnw_callSequenceType_t.CTCSSGroup);
            list.Add(GetMaximumPresetCallNumber(dtmfSystems, dtmfCalls.Select(r => r.DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID)));

            var selcallPresets = provider.Torso().DSDBM_SELCALL_NETWORK_PRESETS;

            IEnumerable<int> selcallSystems = GetAssignedSystems(networks, cpcvnw_networkType_t.SelCall);

            // Every SelCall preset row counts, keyed by its free-form signalling system ID.
            list.Add(GetMaximumPresetCallNumber(selcallSystems, selcallPresets.Select(r => r.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID)));

            var networkPresets = provider.Torso().DSDBM_NETWORK_ADDRESS_BOOK_PRESETS;

            if (networkPresets.Exists())
            {
                // Address book presets are counted per network ID with no system filter.
                list.Add(GetMaximumPresetCallNumber(networkPresets.Select(r => r.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID)));
            }

            return list.Max();
        }

        private static IEnumerable<int> GetAssignedSystems(DSDBM_NETWORKS networks, Garteno.DataSchema.cpcvnw_networkType_t type)
        {
            // ToList builds the ID list once, so the repeated Contains calls made while filtering
            // do not re-run the query; an ID appears more than once when several networks share a
            // system.
            return networks.Where(n => n.DSDBM_NETWORK_TYPE == type).Select(n => n.DSDBM_NETWORK_SIGNALLING_ID).ToList();
        }

        private int GetMaximumPresetCallNumber(IEnumerable<int> assignedSystemIds, IEnumerable<int> values)
        {
            // Keeps only the values whose system ID belongs to a network of the matching type
            // before counting.
            return GetMaximumPresetCallNumber(values.Where(v => assignedSystemIds.Contains(v)));
        }

        private int GetMaximumPresetCallNumber(IEnumerable<int> values)
        {
            // Returns how often the most frequent value occurs: 3, 3 and 8 give 2, and no values
            // give 0.
            if (!values.Any())
            {
                return 0;
            }
            return values.GroupBy(v => v).Max(g => g.Count());
        }
        #endregion
       
    }
}
