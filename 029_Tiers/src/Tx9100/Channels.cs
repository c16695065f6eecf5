/*
 * Channel handlers for the Tx9100 tier: methods that take the tier (and often a delegate tier) and
 * act when a channel record is added, deleted, renumbered or edited, plus a pass over all channels
 * that recomputes DTMF call pointers. Each handler reads and writes tables in the tier's current
 * provider. These are mostly the channel, network (channel profile), CIB mapping, scan group and
 * talkgroup alias tables, and many handlers ask the user through tier.Messenger before changing
 * anything. Validation handlers return false to reject a change; accepted edits either write
 * dependent fields at once or queue a side effect on tier.Validator. The enabled-state helpers
 * decide whether a field is editable from the modulation type of the channel's profile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Tiers.Common.Frequencies;
using Tiers.T8200;
using Types;
using XpaCore;
using TierType = Types.TierType;

namespace Tiers.Tx9100
{
    /// <summary>
    /// Record lookups such as GetChannelRecord and GetChannelProfileRecord come from ChannelUtils.
    /// The only instance state is the three frequency validators and the reserved NAC list, and
    /// none of it changes after construction, so one instance can serve every channel record.
    /// </summary>
    public class Channels : ChannelUtils, IFeatureModule
    {
        #region Implementation of IFeatureModule

        /// <summary>
        /// Registers nothing with the tier hooks; all behaviour comes from the public handler
        /// methods below.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
        }

        #endregion

        /// <summary>
        /// Checks whether one channel record may be deleted, deletes it if the user agrees, then
        /// clears every dynamic-regroup and talkgroup-failsoft reference that pointed at the
        /// channel's zone and number. Returns false when the scan group check fails, the user
        /// cancels a prompt, or the delegate validator refuses the delete; in each of those cases
        /// no reference is cleared.
        /// </summary>
        public bool OnValidateDeleteChannel(IDbItem item, int recordNumber, ITier tier, ITier delegateTier)
        {
            // FindMatches fills these by ref with matching record numbers; the loops further down
            // only run under the matching boolean, so they never enumerate a result that was not
            // filled.
            int[] zoneMatches = null;
            int[] channelMatches = null;

            // Zone and channel number together identify the channel in the other tables, so both
            // are read before the delete removes the record.
            int channelNumber = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_CHANNEL].Fields[DsdbmFieldsChannel.DSDBM_CHANNEL_CHANNEL_NUMBER].ValueLong(recordNumber);
            int zoneId = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_CHANNEL].Fields[DsdbmFieldsChannel.ZoneID].ValueLong(recordNumber);

            // The scan group check runs first, so a channel blocked there never reaches the
            // prompts below.
            if (!ValidateDeleteChannelForScanGroup(tier, recordNumber, channelNumber))
            {
                return false;
            }

            // Looks for virtual talkgroups whose dynamic-regroup zone and channel columns equal
            // this zone and channel; matching record numbers land in zoneMatches.
            bool isUsedAsDynRegroupChannel = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_APCO_VIRTUAL_TALKGROUP].FindMatches(new[] { "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE", "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL" }, new object[] { zoneId, channelNumber }, ref zoneMatches);

            if (isUsedAsDynRegroupChannel)
            {
                string msg = Resources.ThisChannelIsInUseForDynamicRegroupingDeletingThisChannelWillResultInTheDynamicRegroupingZoneAndChan;

                // Cancel keeps the channel; any other answer moves on to the failsoft check.
                if (tier.Messenger.Notify(msg, NotifyStyle.OkayCancel) == NotifyResult.Cancel)
                {
                    return false;
                }
            }

            bool isUsedAsTgFailSoftChannel = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_TRUNKING_SITE_ALIASES]
                                                .FindMatches(new[]
                                                                 {"DSDBM_VIRTUAL_TG_FAILSOFT_ZONE", "DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL"},
                                                             new object[] {zoneId, channelNumber}, ref channelMatches);

            // The failsoft prompt appears only when the infrastructure failsoft flag in global
            // parameters record 1 is 0. With the flag set there is no prompt, yet the matching
            // references are still cleared after a successful delete.
            if (isUsedAsTgFailSoftChannel && tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_APCO_GLOBAL_SYSTEM_PARAMETERS].Fields[
                                                 DsdbmFieldsApcoGlobalSystemParameters.DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT].ValueLong(1) == 0)
            {
                string message = Resources.ThisChannelIsUsedAsTalkgroupFailsoftChannelDeletingThisChannelWillResultInTalkgroupFailsoftChannelBe;

                if (tier.Messenger.Notify(message, NotifyStyle.OkayCancel) == NotifyResult.Cancel)
                {
                    return false;
                }
            }

            // The removal itself is delegated; references are touched only after it succeeds, so a
            // refused delete leaves them intact.
            bool isDeleteOKAY = delegateTier.Validator.DeleteRecords(item, new[] { recordNumber });

            if (isDeleteOKAY)
            {
                if (isUsedAsDynRegroupChannel)
                {
                    foreach (int match in zoneMatches)
                    {
                        // Both zone and channel columns are set to empty strings, leaving the
                        // talkgroup with no regroup channel instead of one pointing at a deleted
                        // record.
                        tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_APCO_VIRTUAL_TALKGROUP].Fields[DsdbmFieldsApcoVirtualTalkgroup.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE].ValueString(match, string.Empty);
                        tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_APCO_VIRTUAL_TALKGROUP].Fields[DsdbmFieldsApcoVirtualTalkgroup.DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL].ValueString(match, string.Empty);
                    }
                }

                if (isUsedAsTgFailSoftChannel)
                {
                    foreach (int match in channelMatches)
                    {
                        tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_TRUNKING_SITE_ALIASES].Fields[DsdbmFieldsTrunkingSiteAliases.DSDBM_VIRTUAL_TG_FAILSOFT_ZONE].ValueString(match, string.Empty);
                        tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_TRUNKING_SITE_ALIASES].Fields[DsdbmFieldsTrunkingSiteAliases.DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL].ValueString(match, string.Empty);
                    }

                    // The control channel alias table is searched with the same zone and channel,
                    // and channelMatches is reused as the ref output. This search runs only when
                    // the trunking site aliases also matched.
                    if (tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_IMBE_CONTROL_CHANNEL_ALIASES].FindMatches(
                        new[] { "DSDBM_VIRTUAL_TG_FAILSOFT_ZONE", "DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL" }, new object[] { zoneId, channelNumber }, ref channelMatches))
                    {
                        foreach (int match in channelMatches)
                        {
                            tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_IMBE_CONTROL_CHANNEL_ALIASES].Fields[DsdbmFieldsImbeControlChannelAliases.DSDBM_VIRTUAL_TG_FAILSOFT_ZONE].ValueString(match, string.Empty);
                            tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_IMBE_CONTROL_CHANNEL_ALIASES].Fields[DsdbmFieldsImbeControlChannelAliases.DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL].ValueString(match, string.Empty);
                        }
                    }
                }
            }
            return isDeleteOKAY;
        }

        /// <summary>
        /// Lets the delegate's provider owner do its standard post-add work first and stops with
        /// false if that fails. When the 110 W booster flag in record 1 is 1, the channel record at
        /// index RecordCount (the last one) is set to low power, matching the rule that
        /// OnChangePowerLevel enforces.
        /// </summary>
        public bool OnPostAddProcessing(ITier delegateTier, IProvider provider, string gridId)
        {
            if (!delegateTier.ProviderOwner.PostAddProcessing(provider, gridId))
            {
                return false;
            }

            var channels = provider.Items[DsdbmItemsMain.DSDBM_CHANNEL];

            if (provider.Field("DSDBM_ENABLE_110W_BOOSTER").ValueLong(1) == 1)
            {
                provider.Items[DsdbmItemsMain.DSDBM_CHANNEL].Fields["TxPower"].ValueLong(channels.RecordCount, (int)cpcmch_powerLevel_t.cpcmch_PowerLevel_Low);
            }
            return true;
        }

        /// <summary>
        /// Recomputes the DTMF call sequence pointers of every channel record, one-based from 1 to
        /// RecordCount, and always returns true.
        /// </summary>
        public bool OnPrewriteProcessing(ITier tier)
        {
            for (int recordNumber = 1;
                 recordNumber <= tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_CHANNEL].RecordCount;
                 recordNumber++)
            {
                UpdateCallSequencePointers(tier, recordNumber);
            }
            return true;
        }

        /// <summary>
        /// Handles the conventional RXFREQ_T9K and TXFREQ_T9K fields in OnChangeFrequency.
        /// </summary>
        private readonly IFrequencyChangedValidator _conventionalValidator = new P25ConvFrequencyChangeValidator();
        /// <summary>
        /// Both trunked validators share one class and differ only in the rx/tx UI field ids they
        /// are built with: control channel frequencies here, talkgroup failsoft frequencies on the
        /// next line.
        /// </summary>
        private readonly IFrequencyChangedValidator _controlChannelValidator = new TrunkedBaseFrequencyChangeValidator("DSDBM_APCO_CC_RX_FREQ_UI", "DSDBM_APCO_CC_TX_FREQ_UI");
        private readonly IFrequencyChangedValidator _talkgroupFailsoftValidator = new TrunkedBaseFrequencyChangeValidator("DSDBM_VIRTUAL_TG_RX_FREQ_UI", "DSDBM_VIRTUAL_TG_TX_FREQ_UI");

        /// <summary>
        /// Filters item 1123 records to the given zone and returns the smallest channel number.
        /// Enumerable.Min throws InvalidOperationException on an empty sequence, so the zone must
        /// have at least one channel record.
        /// </summary>
        public int GetMinChannelNumberForZone(ITier tier, int zoneId)
        {
            IDbItem channels = tier.CurrentProvider.Items[1123];

            return channels.RecordNumbers
                .Where(recordNumber => channels.Fields[DsdbmFieldsChannel.ZoneID].ValueLong(recordNumber) == zoneId)
                .Select(recordNumber => channels.Fields[DsdbmFieldsChannel.DSDBM_CHANNEL_CHANNEL_NUMBER].ValueLong(recordNumber))
                .Min();
        }

        /// <summary>
        /// Finds the record through GetChannelRecord from the zone and number, then returns its
        /// ChannelIDTracker value.
        /// </summary>
        public int GetChannelId(ITier tier, int zoneId, int channelNumber)
        {
            int recordNumber = GetChannelRecord(tier.CurrentProvider, zoneId, channelNumber, (dsdbm_items_main)DsdbmItemsMain.DSDBM_CHANNEL);
            return tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_CHANNEL].Fields[DsdbmFieldsChannel.ChannelIDTracker].ValueLong(recordNumber);
        }

        /// <summary>
        /// TX NAC strings that OnChangeTxNAC rejects; they are compared as exact strings before any
        /// padding.
        /// </summary>
        private static readonly string[] _reservedTxNac = { "F7E", "F7F" };

        /// <summary>
        ///     Fired when the user successfully changes the TxNac of a channel, validate the new value and if
        ///     sucessful then set the hex value
        /// </summary>
        public bool OnChangeTxNAC(ITier tier, int recordNumber, string value)
        {
            // Looks up the channel's profile, rejects FM profiles and reserved values with a
            // message, then pads the value and queues the hex write. Every rejection returns false
            // before any side effect is queued.
            var warningMessage = string.Empty;
            var provider = tier.CurrentProvider;

            // The channel stores a network id, not a record number, so the loop scans the network
            // table for the record holding that id and breaks with networkProfileRecordIndex on
            // the first match.
            var networkProfailIndex = provider.Field("5.ChannelNetworkIdUI").ValueLong(recordNumber);
            var network = provider.Items[DsdbmItemsMain.DSDBM_NETWORKS].Fields[DsdbmFieldsNetworks.DSDBM_NETWORK_ID];
            int networkProfileRecordIndex = 1;
            for (; networkProfileRecordIndex <= network.RecordCount; networkProfileRecordIndex++)
            {
                if (networkProfailIndex == network.ValueLong(networkProfileRecordIndex))
                    break;
            }

            // Analogue FM profiles carry no NAC, so the edit is refused with a message and nothing
            // is written.
            if (provider.Field("DSDBM_NETWORK_MODULATION_TYPE").ValueLong(networkProfileRecordIndex) == (int)cpapcv_networkModulationType_t.NetworkModulationType_FM)
            {
                warningMessage = Resources.YouCantChangeTheTxNacForThisChannelRxAndTxNacCannotBeModifiedForAnalogueChannels;
                tier.Messenger.Notify(warningMessage, NotifyStyle.Okay);
                return false;
            }

            foreach (string setting in _reservedTxNac)
            {
                // the user has entered one of the reserved nac values
                if (value == setting)
                {
                    warningMessage = Resources.TheNacValue_Tk0_IsReservedPleaseSelectAnother;
                    // The reserved value is passed as the message argument so the user sees which
                    // one was hit.
                    tier.Messenger.Notify(warningMessage, NotifyStyle.Okay, setting);
                    return false;
                }
            }

            value = value.PadLeft(3, '0');    //put a zero on the front of a three digit value or the
                                              //nac value wont get stored in the DB correctly

            var nacField = provider.Torso().DSDBM_CHANNEL.DSDBM_CHANNEL_APCO_TX_NAC_HEX;
            // The hex field is written later as a validator side effect, not here. The closure
            // captures the padded value and the record number: input "7" becomes "007", and that
            // string is what the side effect stores.
            tier.Validator.AddSideEffect(() => nacField.ValueString(recordNumber, value));

            return true;
        }

        /// <summary>
        ///     Fired when the user successfully changes the RxNac of a channel, validate the new value and if
        ///     sucessful then set the hex value
        /// </summary>
        public bool OnChangeRxNAC(ITier tier, int recordNumber, string value)
        {
            // Same flow as OnChangeTxNAC for the receive NAC: find the profile record, refuse FM
            // profiles, pad to three characters, queue the write. There is no reserved-value check
            // on this side.
            var provider = tier.CurrentProvider;

            var networkProfailIndex = provider.Field("5.ChannelNetworkIdUI").ValueLong(recordNumber);
            var network = provider.Items[DsdbmItemsMain.DSDBM_NETWORKS].Fields[DsdbmFieldsNetworks.DSDBM_NETWORK_ID];
            int networkProfileRecordIndex = 1;
            for (; networkProfileRecordIndex <= network.RecordCount; networkProfileRecordIndex++)
            {
                if (networkProfailIndex == network.ValueLong(networkProfileRecordIndex))
                    break;
            }

            if (provider.Field("DSDBM_NETWORK_MODULATION_TYPE").ValueLong(networkProfileRecordIndex) == (int)cpapcv_networkModulationType_t.NetworkModulationType_FM)
            {
                var message = Resources.YouCantChangeTheRxNacForThisChannelRxAndTxNacCannotBeModifiedForAnalogueChannels;
                tier.Messenger.Notify(message, NotifyStyle.Okay);
                return false;
            }

            value = value.PadLeft(3, '0');
            var nacField = provider.Torso().DSDBM_CHANNEL.DSDBM_CHANNEL_APCO_RX_NAC_HEX;
            tier.Validator.AddSideEffect(() => nacField.ValueString(recordNumber, value));

            return true;
        }

        #region Custom Field processing

        /// <summary>
        ///     Covert hex derived fields to decimal format
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="derivedFieldId"></param>
        /// <param name="recordNumber"></param>
        public void GetRxTxNAC(IProvider provider, string derivedFieldId, int recordNumber)
        {
            // Maps each derived hex id to its stored numeric NAC column and renders that value
            // with ValueAsHexString. Any other id leaves stringResult empty, and that empty string
            // is still written to the derived field.
            string stringResult = string.Empty;

            switch (derivedFieldId)
            {
                case "5.DSDBM_CHANNEL_APCO_RX_NAC_HEX":
                    stringResult = provider.Items[DsdbmItemsMain.DSDBM_CHANNEL].Fields["DSDBM_CHANNEL_APCO_RX_NAC"].ValueAsHexString(recordNumber);
                    break;
                case "5.DSDBM_CHANNEL_APCO_TX_NAC_HEX":
                    stringResult = provider.Items[DsdbmItemsMain.DSDBM_CHANNEL].Fields["DSDBM_CHANNEL_APCO_TX_NAC"].ValueAsHexString(recordNumber);
                    break;
            }

            provider.Field(derivedFieldId).ValueString(recordNumber, stringResult);
        }

        /// <summary>
        ///     Convert a hex string value to an std long for storage in the database
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="derivedFieldId"></param>
        /// <param name="recordNumber"></param>
        public void SetRxTxNAC(IProvider provider, string derivedFieldId, int recordNumber)
        {
            // Parses the derived field's hex text with CommonGlobals.HexToInteger before the
            // switch, then stores the number in the NAC column that matches the id. An
            // unrecognised id results in no write.
            var hexValue = CommonGlobals.HexToInteger(provider.Field(derivedFieldId).ValueString(recordNumber));

            switch (derivedFieldId)
            {
                case "5.DSDBM_CHANNEL_APCO_RX_NAC_HEX":
                    provider.Items[DsdbmItemsMain.DSDBM_CHANNEL].Fields["DSDBM_CHANNEL_APCO_RX_NAC"].ValueLong(recordNumber, hexValue);
                    break;
                case "5.DSDBM_CHANNEL_APCO_TX_NAC_HEX":
                    provider.Items[DsdbmItemsMain.DSDBM_CHANNEL].Fields["DSDBM_CHANNEL_APCO_TX_NAC"].ValueLong(recordNumber, hexValue);
                    break;
            }
        }

        /// <summary>
        ///     Update the scan group members that use the channel with the new channel profile
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="value"></param>
        /// <param name="channelRecordNumber"></param>
        public void OnChangeChannelProfile(ITier tier, int value, int channelRecordNumber)
        {
            // The new profile reaches scan members through the CIB mapping. The channel's
            // ChannelIDTracker locates its CIB record, and that record's channel number together
            // with the channel's zone identify the scan member rows. When FindLong yields a
            // negative value there is no mapping, and nothing changes, including the filtered
            // group refresh.
            IDbItem channelTable = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_CHANNEL];
            IDbItem cibTable = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_CIB_CHANNEL_MAPPINGS];
            IDbItem scanMemberTable = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_SCAN_MEMBERS];
            IDbItem scanGroupTable = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_PRESET_SCAN_GROUPS];
            IDbItem channelProfileTable = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_NETWORKS];

            int zoneId = channelTable.Fields["ZoneID"].ValueLong(channelRecordNumber);
            int channelId = channelTable.Fields["ChannelIDTracker"].ValueLong(channelRecordNumber);
            int cibMatch = cibTable.Fields["CibChannelID"].FindLong(channelId);

            if (cibMatch > -1)
            {
                int channelNumber = cibTable.Fields["DSDBM_CIB_CHANNEL_NUMBER"].ValueLong(cibMatch);

                foreach (int scanMemberRecordNumber in scanMemberTable.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].FindMatchesLong(zoneId))
                {
                    // Members are narrowed by zone first and then by channel number, so only
                    // members referencing this exact zone and channel get the new profile id.
                    if (scanMemberTable.Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(scanMemberRecordNumber) == channelNumber)
                    {
                        scanMemberTable.Fields["DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID"].ValueLong(scanMemberRecordNumber, value);
                        int scanGroupId = scanMemberTable.Fields["GroupIdTracker"].ValueLong(scanMemberRecordNumber);
                        int scanGroupRecordNumber = scanGroupTable.Fields["GroupIdTracker"].FindLong(scanGroupId);

                        // Only Priority1 groups with digital preamble voting on need the extra
                        // check. The member profile ids are read after the new id was written
                        // above, so the changed member is counted.
                        if ((scanGroupTable.Fields["GroupType"].ValueLong(scanGroupRecordNumber) == (int)ScanGroupType.Priority1 &&
                             scanGroupTable.Fields["DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM"].ValueLong(scanGroupRecordNumber) == 1))
                        {
                            var profileIds = TierSupportHelpers.Support(tier).ScanGroups.GetMemberProfileIds(tier.CurrentProvider, scanGroupId).Distinct();

                            foreach (int profileId in profileIds)
                            {
                                int recordNr = TierSupportHelpers.Support(tier).ChannelProfile.GetProfileRecordNrByID(tier.CurrentProvider, profileId);
                                // At the first distinct member profile whose modulation type is
                                // not NetworkModulationType_FM, voting is switched off and its
                                // length reset to the field default. This is done in both the
                                // preset scan group table and the scan preset scan group table,
                                // each located by the same GroupIdTracker. The break then stops
                                // checking further profiles of this group.
                                if (channelProfileTable.Fields[DsdbmFieldsNetworks.DSDBM_NETWORK_MODULATION_TYPE].ValueLong(recordNr) != (int)cpapcv_networkModulationType_t.NetworkModulationType_FM)
                                {
                                    int defaultValue = scanGroupTable.Fields["DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH"].DefaultValueLong;
                                    scanGroupTable.Fields[DsdbmFieldsPresetScanGrp.DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM].ValueLong(scanGroupRecordNumber, 0);
                                    scanGroupTable.Fields["DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH"].ValueLong(scanGroupRecordNumber, defaultValue);

                                    //update other tables also
                                    int recordMatch = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_SCAN_PRESET_SCAN_GROUPS].Fields["GroupIdTracker"].FindLong(scanGroupId);
                                    tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_SCAN_PRESET_SCAN_GROUPS].Fields["DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM"].ValueLong(recordMatch, 0);
                                    tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_SCAN_PRESET_SCAN_GROUPS].Fields["DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM_LENGTH"].ValueLong(recordMatch, defaultValue);
                                    break;
                                }
                            }
                        }
                    }
                }

                // After all members are updated, the filtered scan group lists are rebuilt for the
                // current zone, read from the first current scan list record.
                var currentZone = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_CURRENT_SCAN_LIST].Fields["DSDBM_CURRENT_ZONE_NR"].ValueLong(1);

                TierSupportHelpers.Support(tier).ScanGroups.UpdateFilteredGroups(tier, currentZone, false);
            }

        }

        /// <summary>
        /// Update current network
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="channelRecordNr"></param>
        public void OnChangeChannel(ITier tier, int channelRecordNr)
        {
            // Finds the profile record of the chosen channel and pushes it through the messenger
            // as CurrentNetworkNr of record 1, so the normal validation for that field still
            // applies.
            var recordNumber = GetChannelProfileRecord(tier.CurrentProvider, channelRecordNr, (dsdbm_items_main)DsdbmItemsMain.DSDBM_CHANNEL);
            tier.Messenger.ValidateAndSetValue("CurrentNetworkNr", recordNumber, 1);
        }

        /// <summary>
        /// On Change a channel power level check if it gets  changed to non-high power
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="delegateTier"></param>
        /// <param name="uiid"></param>
        /// <param name="value"></param>
        /// <param name="recordNumber"></param>
        public bool OnChangePowerLevel(ITier tier, ITier delegateTier, string uiid, cpcmch_powerLevel_t value, int recordNumber)
        {
            // With the 110 W booster flag in record 1 off, any level goes to the delegate's normal
            // UIID validation. With it on, only cpcmch_PowerLevel_Low is passed through, and every
            // other level is refused with a message.
            if (tier.CurrentProvider.Field("DSDBM_ENABLE_110W_BOOSTER").ValueLong(1) == 0 || value == cpcmch_powerLevel_t.cpcmch_PowerLevel_Low)
            {
                return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
            }
            tier.Messenger.Notify(Resources.PowerCanOnlyBeVLowIn110WMobileOperation, NotifyStyle.Okay);
            return false;
        }

        /// <summary>
        /// When the 110W Booster mode is enabled then set power LOW for all channels.
        /// </summary>
        /// <param name="tier"></param>
        public void On110WBoosterEnabled(ITier tier)
        {
            // Forces low transmit power in every CIB mapping record and every channel record.
            // Trunked voice channel records are also set, but only when that item exists in the
            // provider.
            int recordNumber = 0;
            var ch = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_CIB_CHANNEL_MAPPINGS];

            for (recordNumber = 1; recordNumber <= ch.RecordCount; recordNumber++)
            {
                ch.Fields["TxPower"].ValueLong(recordNumber, (int)cpcmch_powerLevel_t.cpcmch_PowerLevel_Low);
            }

            IDbItem CHANNEL_TABLE = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_CHANNEL];

            for (recordNumber = 1; recordNumber <= CHANNEL_TABLE.RecordCount; recordNumber++)
            {
                CHANNEL_TABLE.Fields["TxPower"].ValueLong(recordNumber, (int)cpcmch_powerLevel_t.cpcmch_PowerLevel_Low);
            }
            IProvider provider = tier.CurrentProvider;
            if (provider.Items.Exists(DsdbmItemsMain.DSDBM_VOICE_CHANNELS))
            {
                for (recordNumber = 1; recordNumber <= provider.Items[DsdbmItemsMain.DSDBM_VOICE_CHANNELS].RecordCount; recordNumber++)
                {
                    provider.Items[DsdbmItemsMain.DSDBM_VOICE_CHANNELS].Fields[DsdbmFieldsVoiceChannels.DSDBM_APCO_TRUNKED_POWER_LEVEL].ValueLong(recordNumber, (int)cpcmch_powerLevel_t.cpcmch_PowerLevel_Low);
                }
            }
        }

        public bool OnValidateForm(ITier delegateTier, FormValidationType validateType)
        {
            // Validation of the whole channel form is delegated by the form name usrctlChannels.
            return delegateTier.Validator.FormValidationByFormName("usrctlChannels", validateType);
        }

        /// <summary>
        /// Returns the number of P25Digital Channels
        /// </summary>
        /// <param name="tier"></param>
        public int P25DigitalChannelCount(ITier tier)
        {
            // Counts item 1123 records whose profile uses one of the four P25 modulation types:
            // C4FM or QPSK, plain or scrambled. The ChannelNetworkIdUI value is used directly as
            // the record number in the network table. For example, channels with P25 C4FM, FM and
            // scrambled P25 QPSK profiles give a count of 2.
            int p25DigitalChannelCount = 0;
            IProvider channelProvider = tier.CurrentProvider;
            for (int channelCount = 1; channelCount <= channelProvider.Items[1123].RecordCount; channelCount++)
            {
                // check the network type to determine if this is a P25Digital network
                int channelProfile = channelProvider.Items[1123].Fields["ChannelNetworkIdUI"].ValueLong(channelCount);
                switch ((cpapcv_networkModulationType_t)channelProvider.Items[DsdbmItemsMain.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(channelProfile))
                {
                    case cpapcv_networkModulationType_t.NetworkModulationType_P25_C4FM:
                    case cpapcv_networkModulationType_t.NetworkModulationType_P25_QPSK:
                    case cpapcv_networkModulationType_t.NetworkModulationType_ScrambledP25C4FM:
                    case cpapcv_networkModulationType_t.NetworkModulationType_ScrambledP25QPSK:
                        p25DigitalChannelCount += 1;
                        break;
                }
            }
            return p25DigitalChannelCount;
        }

        #endregion Custom Field processing

        /// <summary>
        /// Acts only on channels whose profile's active signalling type is DTMF; for every other
        /// type the pointers are left as they are. The network record is found by an exact match on
        /// the channel's ChannelNetworkIdUI.
        /// </summary>
        private void UpdateCallSequencePointers(ITier tier, int channelRecordNumber)
        {
            IDbItem channelsTable = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_CHANNEL];
            IDbItem networkTable = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_NETWORKS];

            int networkId = channelsTable.Fields[DsdbmFieldsChannel.ChannelNetworkIdUI].ValueLong(channelRecordNumber);
            int networkRecordNumber = networkTable.FindMatch(DsdbmFieldsNetworks.DSDBM_NETWORK_ID, networkId, MatchType.Exact);

            if (TierSupportHelpers.Support(tier).ChannelProfile
                    .ActiveSignallingType(tier, "Undefined", "Undefined", networkRecordNumber) !=
                cpcvnw_networkType_t.cpcvnw_NetworkType_Dtmf)
            {
                return;
            }

            // The +1 here and the -1 on the results shift between the stored pointer values and
            // the numbering the DTMF lookups use. For example, SignallingPointer 0 gives
            // signallingType 1; if GetANISequenceRecord(1) returns 3, the ANI pointer stored is 2.
            int signallingType = networkTable.Fields[DsdbmFieldsNetworks.SignallingPointer].ValueLong(networkRecordNumber) + 1;

            // set the call sequence records appropriately, the call sequences in the res and xpr61 eeproms are not in the same order
            channelsTable.Fields["DSDBM_CHANNEL_ANI_CALL_POINTER"].ValueLong(channelRecordNumber, TierSupportHelpers.Support(tier).Dtmf
                    .GetANISequenceRecord(signallingType) - 1);
            channelsTable.Fields["DSDBM_CHANNEL_EMERGENCY_CALL_POINTER"].ValueLong(channelRecordNumber, TierSupportHelpers.Support(tier).Dtmf
                    .GetEmergencySequenceRecord(signallingType) - 1);
        }

        /// <summary>
        /// Reads the channel's current number and passes the old number, the new number and the
        /// zone to the scan group helper. It must run while the record still holds the old number.
        /// </summary>
        public void UpdateAllScanGroupChannelNrs(ITier tier, int newChannelNumber, int channelRecordNumber)
        {
            IDbItem channelTable = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_CHANNEL];
            int currentChannelNumber = channelTable["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(channelRecordNumber);
            int zoneId = channelTable["ZoneID"].ValueLong(channelRecordNumber);

            TierSupportHelpers.Support(tier).ScanGroups.UpdateAllScanGroupMemberNumbers(tier, newChannelNumber, currentChannelNumber, zoneId);
        }

        /// <summary>
        /// Renumbers a channel by rewriting every reference to its zone and old number. The user
        /// confirmation and the CIB update can each abort with false before anything else is
        /// touched. The old number is read before any reference is rewritten, because every update
        /// below searches for it.
        /// </summary>
        public bool OnChangeChannelNumber(ITier tier, int newChannelNumber, int recordNumber)
        {
            if (!ValidateChannelNrDependencies(tier, newChannelNumber, recordNumber))
            {
                return false;
            }

            IDbItem channelTable = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_CHANNEL];
            // channelNumber is the old number still stored in the record; this method never writes
            // the channel record's own number field.
            int channelNumber = channelTable.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(recordNumber);
            int zoneId = channelTable.Fields["ZoneID"].ValueLong(recordNumber);

            if (!TierSupportHelpers.Support(tier).CibTable.UpdateCibRecord(tier, zoneId, channelNumber, newChannelNumber))
            {
                return false;
            }

            IProvider provider = tier.CurrentProvider;

            UpdatePresetReferences(tier, newChannelNumber, channelNumber, zoneId);
            // Preset and emergency references are rewritten with the same old number, new number
            // and zone before the scan groups, start-up channel and function keys.
            UpdateEmergencyChannelReference(provider, channelNumber, newChannelNumber, zoneId);

            // update the scan group entries
            UpdateAllScanGroupChannelNrs(tier, newChannelNumber, recordNumber);

            // update start up channel if it was changed
            UpdateStartUpChannel(newChannelNumber, channelNumber, zoneId, provider);

            // update function key references
            UpdateFunctionKeyReferences(newChannelNumber, channelNumber, zoneId, provider);

            TierSupportHelpers.Support(tier).ProgrammableIO.OnChangeChannelNumber(tier, zoneId, channelNumber, newChannelNumber);

            // The failsoft, control channel alias and voice channel tables hold zone and channel
            // as strings, so the ints are converted before comparing; the & operator evaluates
            // both comparisons. Only the channel column is rewritten because the zone stays the
            // same. recordNumber is reused as the loop counter only after
            // UpdateAllScanGroupChannelNrs has read the channel record with it.
            IDbItem tgTable = provider.Items[DsdbmItemsMain.DSDBM_TRUNKING_SITE_ALIASES];
            for (recordNumber = 1; recordNumber <= tgTable.RecordCount; recordNumber++)
            {
                if (tgTable.Fields["DSDBM_VIRTUAL_TG_FAILSOFT_ZONE"].ValueString(recordNumber) == Convert.ToString(zoneId) &
                    tgTable.Fields["DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL"].ValueString(recordNumber) == Convert.ToString(channelNumber))
                {
                    tgTable.Fields["DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL"].ValueString(recordNumber, newChannelNumber.ToString());
                }
            }

            IDbItem cntlChTable = provider.Items[DsdbmItemsMain.DSDBM_IMBE_CONTROL_CHANNEL_ALIASES];
            for (recordNumber = 1; recordNumber <= cntlChTable.RecordCount; recordNumber++)
            {
                if (cntlChTable.Fields["DSDBM_VIRTUAL_TG_FAILSOFT_ZONE"].ValueString(recordNumber) == Convert.ToString(zoneId) &
                    cntlChTable.Fields["DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL"].ValueString(recordNumber) == Convert.ToString(channelNumber))
                {
                    cntlChTable.Fields["DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL"].ValueString(recordNumber, newChannelNumber.ToString());
                }
            }

            IDbItem voiceChTable = provider.Items[DsdbmItemsMain.DSDBM_VOICE_CHANNELS];
            for (recordNumber = 1; recordNumber <= voiceChTable.RecordCount; recordNumber++)
            {
                if (voiceChTable.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE"].ValueString(recordNumber) == Convert.ToString(zoneId) &
                    voiceChTable.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL"].ValueString(recordNumber) == Convert.ToString(channelNumber))
                {
                    voiceChTable.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL"].ValueString(recordNumber, newChannelNumber.ToString());
                }
            }

            return true;
        }

        /// <summary>
        /// Asks once for confirmation if anything still refers to the channel's current number in
        /// the current zone. keyFields and zoneFields are paired by position through index, so both
        /// arrays must keep the same length and order. Returns true at once when the number is
        /// unchanged or nothing refers to it.
        /// </summary>
        private bool ValidateChannelNrDependencies(ITier tier, int newChannelNumber, int recordNumber)
        {
            var message =
                Resources.ChangingThisChannelNumberWillCauseAllReferencesToItToBeUpdated_Tk0_DoYouWishToProceed;
            var keyFields = new[]
                       {
                          "1016.Priority1ChannelUI",
                          "1016.Priority2ChannelUI",
                          "1016.ScanPresetTxChannelUI",
                          "1018.DSDBM_GROUP_CHANNEL_NR",
                          "53.DSDBM_53_CHANNEL_NUMBER",
                          "DSDBM_HOME_CHANNEL_NR",
                          "DSDBM_PRESET_CHANNEL_NR"
                       };
            var zoneFields = new[]
                       {
                          "1016.DSDBM_PRIORITY_1CHANNEL_ZONE_ID",
                          "1016.DSDBM_PRIORITY_2CHANNEL_ZONE_ID",
                          "1016.DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID",
                          "1018.DSDBM_GROUP_CHANNEL_ZONE_ID",
                          "53.DSDBM_53_ZONE_ID",
                          "DSDBM_HOME_ZONE_ID",
                          "DSDBM_PRESET_ZONE_ID"
                       };

            var notifyResult = NotifyResult.Cancel;

            var index = 0;
            // The zone matched against is the current zone from the first current scan list
            // record, not the zone of the channel being edited.
            var currentZoneNr = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_CURRENT_SCAN_LIST].Fields["DSDBM_CURRENT_ZONE_NR"].ValueLong(1);

            var provider = tier.CurrentProvider;
            var currentChannelNumber = provider.Field("5.DSDBM_CHANNEL_CHANNEL_NUMBER").ValueLong(recordNumber);

            // quickly return if the channel nr hasn't changed
            if (currentChannelNumber == newChannelNumber)
            {
                return true;
            }

            foreach (var key in keyFields)
            {
                var numOfRecords = provider.Field(key).RecordCount;

                for (var recordNr = 1; recordNr <= numOfRecords; recordNr++)
                {
                    var value = provider.Field(key).ValueLong(recordNr);
                    var zoneId = provider.Field(zoneFields[index]).ValueLong(recordNr);

                    // notifyResult starts as Cancel. Once the user accepts, it is no longer Cancel
                    // and later matches skip the prompt; a Cancel answer returns false at once.
                    if (((Convert.ToInt32(value) == currentChannelNumber) && (currentZoneNr == zoneId)) &&
                        (notifyResult == NotifyResult.Cancel))
                    {
                        notifyResult = tier.Messenger.Notify(message, NotifyStyle.OkayCancel, Environment.NewLine);

                        if (notifyResult == NotifyResult.Cancel)
                        {
                            return false;
                        }
                    }
                }
                index++;
            }

            // now do the function keys
            foreach (FunctionKeyAction funcAction in provider.Torso().DSDBM_FUNCTION_KEYS_UI.AllActions)
            {
                // Preset-channel function key actions are matched on Parameter1 against the
                // current zone and Parameter2 against the current number, under the same
                // prompt-once rule.
                if (funcAction.Action == pcapps_functionKey_t.pcapps_FunctionKey_PresetChannel && Convert.ToInt32(funcAction.Parameter1) == currentZoneNr &&
                    funcAction.Parameter2 == currentChannelNumber && notifyResult == NotifyResult.Cancel)
                {
                    notifyResult = tier.Messenger.Notify(message, NotifyStyle.OkayCancel, Environment.NewLine);
                    if (notifyResult == NotifyResult.Cancel)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Converts the UI receive frequency text to integer Hz and asks the T8200 frequency
        /// validator whether that frequency is a birdie for the provider's tier type. The result is
        /// stored in IsBirdieChannel after the toggle field flips it by XOR. Toggle 0 keeps the
        /// computed status and toggle 1 inverts it, so a computed birdie with toggle 1 is stored as
        /// 0.
        /// </summary>
        public void SetIsBirdieChannel(IProvider provider, int recordNumber)
        {
            var test = FrequencyValidator.UiMHzFrequencyToIntegerHz(provider.Field("5.ChannelRxFreqUI").ValueString(recordNumber));
            var birdieChannel = Tiers.TierSupportHelpers.SupportBase(provider).T8200.FrequencyValidator.GetBirdieStatus(provider, provider.TierType, test);

            var isBirdieChannel = (provider.Field("DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL").ValueLong(recordNumber) == 1) ^ birdieChannel ? 1 : 0;

            provider.Field("5.IsBirdieChannel").ValueLong(recordNumber, isBirdieChannel);
        }

        /// <summary>
        /// Unless the tier is a TM9100 and the band is cpcvbk_freqBand_DW, the booster flag is
        /// cleared and the programmable IO is told the booster is off, with -1 as its second
        /// argument. The band itself is never refused; the method always returns true.
        /// </summary>
        public bool ValidateFrequencyBand(ITier tier, pcapps_radiobands_t value, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;

            if (!(tier.CurrentTierInfo.TierType == TierType.TM9100 && value == pcapps_radiobands_t.cpcvbk_freqBand_DW))
            {
                provider.Field("DSDBM_ENABLE_110W_BOOSTER").ValueLong(recordNumber, 0);
                TierSupportHelpers.Support(tier).ProgrammableIO.On110WBoosterDisabled(tier, -1);
            }

            return true;
        }

        /// <summary>
        /// Converts the MHz text to Hz and tests for a multiple of 1250. For example, "451.0125"
        /// gives 451012500 Hz, and 451012500 % 1250 is 0, so the result is true. double.Parse
        /// follows the current culture, and Convert.ToInt32 throws OverflowException above about
        /// 2147.48 MHz.
        /// </summary>
        public bool IsFrequencyDivisibleBy1250Hz(string frequency)
        {
            return Convert.ToInt32(double.Parse(frequency) * 1000000) % 1250 == 0;
        }

        /// <summary>
        /// Routes the edit by UI field id, matched case-insensitively through ToUpperInvariant, to
        /// the conventional, control channel or talkgroup failsoft validator. Any other id is
        /// refused with false. The method is virtual, so a derived class can change the routing.
        /// </summary>
        public virtual bool OnChangeFrequency(ITier tier, ITier delegateTier, string uiid, string newValue, int recordNumber)
        {
            switch (uiid.ToUpperInvariant())
            {
                case "RXFREQ_T9K":
                case "TXFREQ_T9K":
                    return _conventionalValidator.Validate(tier, newValue, uiid, recordNumber);

                case "DSDBM_APCO_CC_TX_FREQ_UI":
                case "DSDBM_APCO_CC_RX_FREQ_UI":
                    return _controlChannelValidator.Validate(tier, newValue, uiid, recordNumber);

                case "DSDBM_VIRTUAL_TG_RX_FREQ_UI":
                case "DSDBM_VIRTUAL_TG_TX_FREQ_UI":
                    return _talkgroupFailsoftValidator.Validate(tier, newValue, uiid, recordNumber);

                default:
                    return false;
            }
        }

        /// <summary>
        /// Multiplies each voice group TX offset by 1,000,000 in place, so 5 becomes 5000000.
        /// Calling it twice scales twice. The results must fit the int values ValueLong reads and
        /// writes, so offsets above 2147 cannot be converted.
        /// </summary>
        public void ChangeOffsetToHz(IProvider destProvider)
        {
            var recordCount = destProvider.Items[DsdbmItemsMain.DSDBM_VOICE_GROUPS].RecordCount;
            var tx_offset = destProvider.Items[DsdbmItemsMain.DSDBM_VOICE_GROUPS].Fields["DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET"];
            for (var recordNumber = 1; recordNumber <= recordCount; recordNumber++)
            {
                tx_offset.ValueLong(recordNumber, tx_offset.ValueLong(recordNumber) * 1000000); //converting MHz into Hz
            }
        }

        /// <summary>
        /// Divides each offset by 1,000,000 in place with integer division, which drops any
        /// remainder: 5500000 becomes 5. As with ChangeOffsetToHz, calling it twice scales twice.
        /// </summary>
        public void ChangeOffsetToMhz(IProvider destProvider)
        {
            var recordCount = destProvider.Items[DsdbmItemsMain.DSDBM_VOICE_GROUPS].RecordCount;
            var tx_offset = destProvider.Items[DsdbmItemsMain.DSDBM_VOICE_GROUPS].Fields["DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET"];
            for (var recordNumber = 1; recordNumber <= recordCount; recordNumber++)
            {
                tx_offset.ValueLong(recordNumber, tx_offset.ValueLong(recordNumber) / 1000000); //converting HZ into Mhz
            }
        }

        /// <summary>
        /// Decides whether a channel field is editable from the modulation and signalling types of
        /// the channel's profile record. Field ids are matched case-insensitively, and any field
        /// not listed stays enabled. For example, with a plain P25 QPSK profile RXFREQ_T9K is
        /// disabled, while RXSIGNALLING_T9K stays enabled because its list excludes scrambled QPSK
        /// but not plain QPSK.
        /// </summary>
        public bool GetEnabledStateForProfileTypeDependendField(string uiid, ITier tier, int recordNumber)
        {
            var channelProfileRecord = GetChannelProfileRecord(tier, recordNumber, DsdbmItemsMain.DSDBM_CHANNEL);
            var networkModulationType = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(channelProfileRecord);
            var signalingType = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_NETWORKS].Fields["SignallingType"].ValueLong(channelProfileRecord);

            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_CHANNEL_TALKGROUP_ROW_ID":
                    return networkModulationType != (int)cpapcv_networkModulationType_t.NetworkModulationType_FM;

                case "RXFREQ_T9K":
                case "TXFREQ_T9K":
                case "RXBUSYDETECT_T9K":
                case "CHANNELRTAPERMIT":
                case "HIDDENCHANNEL":
                case "DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL":
                    return ((networkModulationType != (int)cpapcv_networkModulationType_t.NetworkModulationType_P25_C4FM)
                            && (networkModulationType != (int)cpapcv_networkModulationType_t.NetworkModulationType_P25_QPSK));

                // Bandwidth additionally stays fixed for 12.5 kHz narrow FM, on top of the two
                // plain P25 types.
                case "CHANNELBANDWIDTH_T9K":
                    return ((networkModulationType != (int)cpapcv_networkModulationType_t.NetworkModulationType_P25_C4FM)
                            && (networkModulationType != (int)cpapcv_networkModulationType_t.NetworkModulationType_P25_QPSK)
                            && (networkModulationType != (int)cpapcv_networkModulationType_t.NetworkModulationType_FM_Narrow_12p5KHz));

                case "DCSTXPOLARITY":
                case "DCSRXPOLARITY":
                case "RXSIGNALLING_T9K":
                case "TXSIGNALLING_T9K":
                    return ((networkModulationType != (int)cpapcv_networkModulationType_t.NetworkModulationType_P25_C4FM)
                            && (networkModulationType != (int)cpapcv_networkModulationType_t.NetworkModulationType_ScrambledP25C4FM)
                            && (networkModulationType != (int)cpapcv_networkModulationType_t.NetworkModulationType_ScrambledP25QPSK));

                // DCS polarity is enabled only for the three FM variants: FM, narrow FM and 12.5
                // kHz narrow FM.
                case "DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY":
                case "DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY":
                    return ((networkModulationType == (int)cpapcv_networkModulationType_t.NetworkModulationType_FM)
                            || (networkModulationType == (int)cpapcv_networkModulationType_t.NetworkModulationType_FM_Narrow)
                            || (networkModulationType == (int)cpapcv_networkModulationType_t.NetworkModulationType_FM_Narrow_12p5KHz));

                // The T99 receive options depend on the signalling type rather than modulation,
                // and are enabled only for cpcvnw_NetworkType_T99NTS.
                case "T99ALLCALLRECEIVE_T9K":
                case "T99INDIVIDUALCALLRECEIVE_T9K":
                case "T99GROUPCALLRECEIVE_T9K":
                    return (signalingType == (int)cpcvnw_networkType_t.cpcvnw_NetworkType_T99NTS);

                // The NAC fields and the modulator type are disabled for FM, 12.5 kHz narrow FM
                // and DMR, but remain enabled for plain narrow FM.
                case "DSDBM_CHANNEL_APCO_TX_NAC_HEX":
                case "DSDBM_CHANNEL_APCO_RX_NAC_HEX":
                case "DSDBM_CHANNEL_APCO_MODULATOR_TYPE":
                    return ((networkModulationType != (int)cpapcv_networkModulationType_t.NetworkModulationType_FM)
                            && (networkModulationType != (int)cpapcv_networkModulationType_t.NetworkModulationType_FM_Narrow_12p5KHz)
                            && (networkModulationType != (int)cpapcv_networkModulationType_t.NetworkModulationType_DigitalDMR));
                default:
                    return true;
            }
        }

        /// <summary>
        /// Companding and ANR exclude each other. Companding is editable only on FM or narrow FM
        /// profiles while ChannelANR is set to no, and GetANREnabledState mirrors this by checking
        /// ChannelCompanding. The 12.5 kHz narrow FM type enables neither.
        /// </summary>
        public bool GetCompandingEnabledState(ITier tier, int recordNumber)
        {
            var provider = tier.CurrentProvider;
            int channelProfileRecord = GetChannelProfileRecord(tier, recordNumber, (DsdbmItemsMain.DSDBM_CHANNEL));

            int networkModulationType = provider.Items[DsdbmItemsMain.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(channelProfileRecord);

            int useANR = provider.Items[DsdbmItemsMain.DSDBM_CHANNEL].Fields["ChannelANR"].ValueLong(recordNumber);

            return ((networkModulationType == (int)cpapcv_networkModulationType_t.NetworkModulationType_FM)
                      || (networkModulationType == (int)cpapcv_networkModulationType_t.NetworkModulationType_FM_Narrow)) &&
                     (useANR == (int)cpcmch_useANR_t.cpcmch_UseANRCompanding_No);
        }

        /// <summary>
        /// Mirror of GetCompandingEnabledState. The local useANR is read from ChannelCompanding and
        /// compared with cpcmch_UseCompandorANR_No.
        /// </summary>
        public bool GetANREnabledState(ITier tier, int recordNumber)
        {
            var provider = tier.CurrentProvider;
            int channelProfileRecord = GetChannelProfileRecord(tier, recordNumber, (DsdbmItemsMain.DSDBM_CHANNEL));

            int networkModulationType = provider.Items[DsdbmItemsMain.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(channelProfileRecord);

            int useANR = provider.Items[DsdbmItemsMain.DSDBM_CHANNEL].Fields["ChannelCompanding"].ValueLong(recordNumber);

            return ((networkModulationType == (int)cpapcv_networkModulationType_t.NetworkModulationType_FM)
                            || (networkModulationType == (int)cpapcv_networkModulationType_t.NetworkModulationType_FM_Narrow)) &&
                           (useANR == (int)cpcmch_useCompandor_t.cpcmch_UseCompandorANR_No);
        }

        /// <summary>
        /// TX power is editable unless the profile is DMR or the TX frequency text equals
        /// CommonGlobals.ZeroFrequency; that comparison is an exact string match against the UI
        /// text.
        /// </summary>
        public bool GetTxPowerEnabledState(ITier tier, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            int channelProfileRecord = GetChannelProfileRecord(tier, recordNumber, (DsdbmItemsMain.DSDBM_CHANNEL));

            int networkModulationType = provider.Items[DsdbmItemsMain.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(channelProfileRecord);

            string txFrequencyUi = provider.Items[DsdbmItemsMain.DSDBM_CHANNEL].Fields["ChannelTxFreqUI"].ValueString(recordNumber);

            return networkModulationType != (int)cpapcv_networkModulationType_t.NetworkModulationType_DigitalDMR
                   && txFrequencyUi != CommonGlobals.ZeroFrequency;
        }

        /// <summary>
        /// Same rule as GetTxPowerEnabledState, but both the receive and transmit frequency texts
        /// must differ from the zero frequency text.
        /// </summary>
        public bool GetTxInhibitEnabledState(ITier tier, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            int channelProfileRecord = GetChannelProfileRecord(tier, recordNumber, DsdbmItemsMain.DSDBM_CHANNEL);

            int networkModulationType = provider.Items[DsdbmItemsMain.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(channelProfileRecord);

            string rxFrequencyUi = provider.Items[DsdbmItemsMain.DSDBM_CHANNEL].Fields["ChannelRxFreqUI"].ValueString(recordNumber);
            string txFrequencyUi = provider.Items[DsdbmItemsMain.DSDBM_CHANNEL].Fields["ChannelTxFreqUI"].ValueString(recordNumber);

            return ((networkModulationType != (int)cpapcv_networkModulationType_t.NetworkModulationType_DigitalDMR) &&
                     (rxFrequencyUi != CommonGlobals.ZeroFrequency && txFrequencyUi != CommonGlobals.ZeroFrequency));
        }

        /// <summary>
        /// DMR profiles always grey out the noise blanker; for every other type the answer comes
        /// from the noise blanker support for the provider.
        /// </summary>
        public bool GetNoiseBlankerEnabledState(IProvider provider, int recordNumber)
        {
            int channelProfileRecord = GetChannelProfileRecord(provider, recordNumber, (dsdbm_items_main)DsdbmItemsMain.DSDBM_CHANNEL);

            if (provider.Items[DsdbmItemsMain.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(channelProfileRecord) ==
                (int)cpapcv_networkModulationType_t.NetworkModulationType_DigitalDMR)
            {
                return false;
            }

            // could be something other then a Digital channel, check whether the NoiseBlanker 
            // (option) is present and enabled, if it is not then greyout field
            return TierSupportHelpers.Support(provider).NoiseBlanker.IsNoiseBlankerEnabled(provider);
        }

        /// <summary>
        /// Enabling the channel freed indicator needs all three PTT inhibit indications in boot
        /// params record 1. If any of them is 0, the user is asked first unless finalValidation is
        /// true, in which case the three are enabled without a prompt. Cancel returns false and
        /// leaves them unchanged. Disabling, or enabling while none is 0, changes nothing and
        /// returns true.
        /// </summary>
        public bool ValidateChannelFreedIndicator(ITier tier, object value, bool finalValidation)
        {
            if (Convert.ToInt32(value) == (int)pcapps_enDisable.pcapps_OptionEnable)
            {
                IDbItem bootParamsTable = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_BOOT_PARAMS];
                if (bootParamsTable.Fields["PTTInhibitIsIndicatedToUser1"].ValueLong(1) == 0 || bootParamsTable.Fields["PTTInhibitIsIndicatedToUser2"].ValueLong(1) == 0 ||
                    bootParamsTable.Fields["PTTInhibitIsIndicatedToUser3"].ValueLong(1) == 0)
                {
                    if (!finalValidation)
                    {
                        var message =
                            Resources.
                                IfYouEnableChannelFreedIndicatorIndicatePttInhibitToUserForAllPttsWillAlsoBeEnabledDoYouWishToContin;
                        var notifyResult = tier.Messenger.Notify(message, NotifyStyle.OkayCancel);

                        if (notifyResult == NotifyResult.Cancel)
                        {
                            return false;
                        }
                    }
                    //set Indicate PTT Inhibit to "Enable" for each PTT
                    bootParamsTable.Fields["PTTInhibitIsIndicatedToUser1"].ValueLong(1, (int)pcapps_enableDisable.pcapps_OptionEnable);
                    bootParamsTable.Fields["PTTInhibitIsIndicatedToUser2"].ValueLong(1, (int)pcapps_enableDisable.pcapps_OptionEnable);
                    bootParamsTable.Fields["PTTInhibitIsIndicatedToUser3"].ValueLong(1, (int)pcapps_enableDisable.pcapps_OptionEnable);
                }
            }
            return true;
        }

        /// <summary>
        ///     When Indicate PTT Inhibit To User is disabled while the channel freed indicator is enabled,
        ///     ask the user to confirm and then disable the channel freed indicator too
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="value"></param>
        public bool ValidateIndicatePttInhibitToUser(ITier tier, object value)
        {
            // Reverse of ValidateChannelFreedIndicator. Disabling a PTT inhibit indication while
            // the freed indicator is on prompts the user, and on acceptance turns the freed
            // indicator off in boot params record 1. Which of the three PTTs the value belongs to
            // plays no role.
            if (Convert.ToInt32(value) == (int)pcapps_enableDisable.pcapps_OptionDisable &&
                tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_BOOT_PARAMS].Fields["DSDBM_CHANNEL_FREED_INDIC"].ValueLong(1) ==
                (int)pcapps_enDisable.pcapps_OptionEnable)
            {
                var message =
                    Resources.
                        IfYouDisableIndicatePttInhibitToUserChannelFreedIndicatorWillAlsoBeDisabledDoYouWishToContinue;

                var notifyResult = tier.Messenger.Notify(message, NotifyStyle.OkayCancel);

                if (notifyResult == NotifyResult.Cancel)
                {
                    return false;
                }
                tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_BOOT_PARAMS].Fields["DSDBM_CHANNEL_FREED_INDIC"].ValueLong(1, (int)pcapps_enDisable.pcapps_OptionDisable);
            }
            return true;
        }

        /// <summary>
        /// Returns success when no number repeats. Otherwise it returns a failure that carries the
        /// duplicate number and a newline as message arguments.
        /// </summary>
        public ValidationResult EnsureChannelAndGroupNumbersUniqueAcrossZones(ITier tier)
        {
            var number = FindDuplicateChannelNumber(tier);

            return number == -1
                ? Result.Success()
                : Result.Failure(Resources.ChannelDiallingAcrossZonesRequiresUniqueChannelgroupNumbersAcrossAllZonesADuplicateChannelgroupNumbe, number.ToString(), Environment.NewLine);
        }

        /// <summary>
        /// CIB channel numbers and group numbers share one set, so a group number equal to any
        /// channel number counts as a duplicate, as do repeats within either table. The first
        /// repeat found is returned, with channels scanned first. For example, channels 1, 2, 5 and
        /// groups 3, 2 return 2 at the second group. A result of -1 means no duplicate.
        /// </summary>
        private int FindDuplicateChannelNumber(ITier tier)
        {
            var recordNumber = 0;
            var channelNumbers = new HashSet<int>();

            var channelField = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_CIB_CHANNEL_MAPPINGS].Fields["DSDBM_CIB_CHANNEL_NUMBER"];
            for (recordNumber = 1; recordNumber <= channelField.RecordCount; recordNumber++)
            {
                if (channelNumbers.Contains(channelField.ValueLong(recordNumber)))
                    return channelField.ValueLong(recordNumber);

                channelNumbers.Add(channelField.ValueLong(recordNumber));
            }

            var groupField = tier.CurrentProvider.Items[DsdbmItemsMain.DSDBM_GROUPMAPS].Fields["DSDBM_GROUP_GROUP_NUMBER_UI"];
            for (recordNumber = 1; recordNumber <= groupField.RecordCount; recordNumber++)
            {
                if (channelNumbers.Contains(groupField.ValueLong(recordNumber)))
                    return groupField.ValueLong(recordNumber);

                channelNumbers.Add(groupField.ValueLong(recordNumber));
            }

            return -1;
        }

        public cpapcv_networkModulationType_t GetChannelProfileModulationType(IProvider provider, int cibChannelRecordNumber)
        {

            // Follows a CIB mapping to its channel record and then to that channel's profile, and
            // returns the profile's modulation type. CibChannelRec and ChannelNetworkId are each
            // increased by one before use as record numbers. For example, CibChannelRec 4 selects
            // channel record 5, and a ChannelNetworkId of 0 there selects network record 1.
            int completeCibRecordNumber = provider.Items[DsdbmItemsMain.DSDBM_CIB_CHANNEL_MAPPINGS].Fields["CibChannelRec"].ValueLong(cibChannelRecordNumber);
            int channelRecord = provider.Items[DsdbmItemsMain.DSDBM_CHANNEL].Fields["ChannelNetworkId"].ValueLong(completeCibRecordNumber + 1) + 1;
            return (cpapcv_networkModulationType_t)provider.Items[DsdbmItemsMain.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(channelRecord);
        }
    }
}
