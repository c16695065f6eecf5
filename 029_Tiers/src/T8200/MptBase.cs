/*
 * Keeps the per-network child records of trunked MPT1327 and DMR networks in step with the list of
 * networks, and converts between dialled fleet numbers and raw idents. The delete, add, repeat and
 * renumber handlers each walk a fixed set of items whose network id field holds a network's id
 * tracker value, and empty, create, copy or rewrite those records. The DMR items are touched only
 * when the tier is DMR, and the non-applicable channel items only when it is not. After a delete
 * or a repeat, OnChangeMPTNetwork passes the selected network's id tracker to the support helpers.
 * The numbering methods either add fixed offsets to an ident's distance from a base ident or use
 * the Dmr decompositions, and ConvertMpt1343OrDmrToRaw combines them to fill raw prefix and ident
 * fields in a destination record.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.Common.MptDmrTrunking;
using Types;
using XpaCore;

namespace Tiers.T8200
{
    /// <summary>
    /// Holds no fields; every method works on the items of the provider it is given or of the
    /// tier's current provider. GroupBaseIdent, IndividualBaseIdent, IdentFromGNAndGbi,
    /// IdentFromUNAndIbi, Prefix1327 and the methods ending in Dmr are reached through this but are
    /// not defined in this class.
    /// </summary>
    public class MptBase : MptDmrTrunkedNetworks
    {
        /// <summary>
        /// Clears the acquisition-authorisation and site-preference NIC lists, base and display
        /// items alike, that point at one DMR NIC record. itemNumber and recordNumber locate that
        /// NIC record; its identity-codes uid is the key for all four filters. The NIC record
        /// itself is left in place for the caller to remove.
        /// </summary>
        public bool OnDeleteDmrNic(ITier tier, int itemNumber, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            // The uid must be read before anything else is emptied, since it is the only link
            // between the NIC record and its dependent lists.
            int nicDmrUid = provider.Items[itemNumber].Fields["DSDBM_DMR_NETWORK_IDENTITY_CODES_UID"].ValueLong(recordNumber);

            provider.Items[(int) dsdbm_items_main.DSDBM_DMR_ACQ_AUTH_NIC].EmptyItemByFilterLong(
                "DSDBM_DMR_ACQ_AUTH_NIC_UID", nicDmrUid);
            provider.Items[(int) dsdbm_items_main.DSDBM_DMR_ACQ_AUTH_NIC_DISPLAY].EmptyItemByFilterLong(
                "DSDBM_DMR_ACQ_AUTH_NIC_UID", nicDmrUid);
            provider.Items[(int) dsdbm_items_main.DSDBM_DMR_SITE_PREFERENCE_NIC].EmptyItemByFilterLong(
                "DSDBM_DMR_SITE_PREFERENCE_NIC_UID", nicDmrUid);
            provider.Items[(int) dsdbm_items_main.DSDBM_DMR_SITE_PREFERENCE_NIC_DISPLAY].EmptyItemByFilterLong(
                "DSDBM_DMR_SITE_PREFERENCE_NIC_UID", nicDmrUid);

            // Always returns true; the result carries no failure information.
            return true;
        }

        /// <summary>
        /// Removes every child record that belongs to the network at recordNumber in
        /// DSDBM_MPT_NETWORKS, then moves the selection to a neighbouring network. The network
        /// record itself is not removed here, and its id tracker is still read from it, so this
        /// must run while that record still exists.
        /// </summary>
        public virtual void OnDeleteTrunkedNetwork(ITier tier, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;

            // Every filter below matches on this id tracker value, not on the record number, so
            // records of other networks in the same items stay untouched.
            int mptNetworkIdTracker =
                provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"]
                    .ValueLong(recordNumber);

            // Each call clears all records of one item whose named network id field equals the
            // tracker; base items and their display counterparts are cleared in pairs where both
            // exist, and some pairs share one field name.
            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_CHANNELS].EmptyItemByFilterLong(
                "DSDBM_MPT_CHANNELS_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITY].EmptyItemByFilterLong(
                "DSDBM_MPT_NETWORK_IDENTITY_NETWORK_ID", mptNetworkIdTracker);
            
            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NETWORK_PARAMS].EmptyItemByFilterLong(
                "DSDBM_MPT_NETWORK_PARAMS_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_HUNTING_PARAMETERS].EmptyItemByFilterLong(
                "DSDBM_MPT_HUNTING_PARAMETERS_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_DTMF_DIALLING].EmptyItemByFilterLong(
                "DSDBM_MPT_DTMF_DIALLING_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY].EmptyItemByFilterLong(
                "DSDBM_MPT_FLEET_ID_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_UNIT_IDENTITY].EmptyItemByFilterLong(
                "DSDBM_MPT_UNIT_ID_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_DATA_PARAMS].EmptyItemByFilterLong(
                "DSDBM_MPT_DATA_PARAMS_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_EXTERNAL_CALLS].EmptyItemByFilterLong(
                "DSDBM_MPT_EXTERNAL_CALLS_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_CALL_OPTIONS].EmptyItemByFilterLong(
                "DSDBM_MPT_CALL_OPTIONS_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_TRK_TIERS].EmptyItemByFilterLong(
                "DSDBM_MPT_TRK_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_TRK_DISPLAY].EmptyItemByFilterLong(
                "DSDBM_MPT_TRK_NETWORK_ID", mptNetworkIdTracker);
            
            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NIC_TIERS].EmptyItemByFilterLong(
                "DSDBM_MPT_NIC_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NIC_DISPLAY].EmptyItemByFilterLong(
                "DSDBM_MPT_NIC_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NORMAL_HUNT_CHANNELS].EmptyItemByFilterLong(
                "DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NHC_DISPLAY].EmptyItemByFilterLong(
                "DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_SDM].EmptyItemByFilterLong(
                "DSDBM_MPT_SDM_STRINGS_NETWORK_ID", mptNetworkIdTracker);
            
            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_SDM_DISPLAY].EmptyItemByFilterLong(
                "DSDBM_MPT_SDM_STRINGS_NETWORK_ID", mptNetworkIdTracker);
            
            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_ANNOUNCEMENT_GROUP].EmptyItemByFilterLong(
                "DSDBM_MPT_ANN_FLEET_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_ANNOUNCEMENT_GROUP_DISPLAY].EmptyItemByFilterLong(
                "DSDBM_MPT_ANN_FLEET_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_GROUPS].EmptyItemByFilterLong(
                "DSDBM_MPT_GROUPS_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_GROUPS_DISPLAY].EmptyItemByFilterLong(
                "DSDBM_MPT_GROUPS_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_ACQUISITION_AUTHORISATION].EmptyItemByFilterLong(
                "DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_ACQUISITION_AUTHORISATION_DISPLAY].EmptyItemByFilterLong(
                "DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_PREF_NDD_TIERS].EmptyItemByFilterLong(
                "DSDBM_MPT_PREF_NDD_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_PREF_NDD_DISPLAY].EmptyItemByFilterLong(
                "DSDBM_MPT_PREF_NDD_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_STATUS_MSGS].EmptyItemByFilterLong(
                "DSDBM_MPT_STATUS_MSGS_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_STATUS_DISPLAY].EmptyItemByFilterLong(
                "DSDBM_MPT_STATUS_MSGS_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_PRESET_CALL].EmptyItemByFilterLong(
                "DSDBM_MPT_PRESET_CALL_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_PRESET_DISPLAY].EmptyItemByFilterLong(
                "DSDBM_MPT_PRESET_CALL_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_5_DIGIT_LOOKUP].EmptyItemByFilterLong(
                "DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_5_DIGIT_LOOKUP_DISPLAY].EmptyItemByFilterLong(
                "DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_CONVENTIONAL_INTERFACE_OPTIONS].EmptyItemByFilterLong(
                "DSDBM_MPT_CONV_CHANNELS_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_CONV_CHANNELS_DISPLAY].EmptyItemByFilterLong(
                "DSDBM_MPT_CONV_CHANNELS_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_SCAN_LABELS].EmptyItemByFilterLong(
                "DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID", mptNetworkIdTracker);

            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_SCAN_LABELS_DISPLAY].EmptyItemByFilterLong(
                "DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID", mptNetworkIdTracker);

            // DMR tiers have extra NIC, channel, parameter and fleet items keyed by the same
            // network id; non-DMR tiers instead hold the non-applicable channel pair.
            if (TierTypeProperties.IsDmr(tier))
            {
                // Record numbers run from 1 to RecordCount inclusive. The loop clears each
                // matching NIC's dependent lists before the NIC records themselves are emptied,
                // because OnDeleteDmrNic reads the uid from the NIC record; emptying first would
                // lose the key. OnDeleteDmrNic empties other items only, so the NIC record count
                // does not change during the loop.
                for (int index = 1; index <= provider.Items[(int)dsdbm_items_main.DSDBM_DMR_NIC].RecordCount; index++)
                {
                    if (provider.Items[(int)dsdbm_items_main.DSDBM_DMR_NIC].Fields["DSDBM_DMR_NIC_NETWORK_ID"].
                            ValueLong(index) == mptNetworkIdTracker)
                    {
                        OnDeleteDmrNic(tier, (int)dsdbm_items_main.DSDBM_DMR_NIC, index);                        
                    }
                }

                // Only now, after the dependent lists of every matching NIC are gone, are the NIC
                // records and their display rows removed.
                provider.Items[(int) dsdbm_items_main.DSDBM_DMR_NIC].EmptyItemByFilterLong(
                    "DSDBM_DMR_NIC_NETWORK_ID", mptNetworkIdTracker);

                provider.Items[(int)dsdbm_items_main.DSDBM_DMR_NIC_DISPLAY].EmptyItemByFilterLong(
                    "DSDBM_DMR_NIC_NETWORK_ID", mptNetworkIdTracker);

                provider.Items[(int) dsdbm_items_main.DSDBM_DMR_CHANNELS].EmptyItemByFilterLong(
                    "DSDBM_DMR_CHANNELS_NETWORK_ID", mptNetworkIdTracker);

                provider.Items[(int) dsdbm_items_main.DSDBM_DMR_NETWORK_PARAMS].EmptyItemByFilterLong(
                    "DSDBM_DMR_NETWORK_PARAMS_NETWORK_ID", mptNetworkIdTracker);

                provider.Items[(int) dsdbm_items_main.DSDBM_DMR_DATA_PARAMS].EmptyItemByFilterLong(
                    "DSDBM_DMR_DATA_PARAMS_NETWORK_ID", mptNetworkIdTracker);
                                
                provider.Items[(int) dsdbm_items_main.DSDBM_MPT1327_FLEET_IDENTITY].EmptyItemByFilterLong(
                    "DSDBM_MPT1327_FLEET_NETWORK_ID", mptNetworkIdTracker);
            }
            else
            {
                // Non-DMR branch: these items are cleared only here, mirroring the split used when
                // repeating and renumbering networks.
                provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NON_APPLICABLE_CHANS].EmptyItemByFilterLong(
                    "DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID", mptNetworkIdTracker);

                provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NON_APPLICABLE_CHANS_DISPLAY].EmptyItemByFilterLong(
                    "DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID", mptNetworkIdTracker);
            }
            
            // Emergency key settings are checked only after every child record is gone, so keys
            // that pointed at the removed network's data can be found invalid.
            TierSupportHelpers.Support(tier).KeySettings.RemoveInvalidMptEmergencyKeys(tier);

            // Chooses the neighbour to select: a record at or past RecordCount moves back one, any
            // other moves forward one. With three networks, deleting record 3 selects 2 and
            // deleting record 1 selects 2; with a single network, deleting record 1 gives 0, which
            // OnChangeMPTNetwork treats as nothing selected and returns at once.
            if (recordNumber >= provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].RecordCount)
            {
                recordNumber--;
            }
            else
            {
                recordNumber++;
            }

            // Pushes the newly selected network's id to the support helpers so their views follow
            // the selection.
            OnChangeMPTNetwork(tier, recordNumber);            
        }

        /// <summary>
        /// Notifies each support helper that the selected network changed, passing the id tracker
        /// read from DSDBM_MPT_NETWORKS at newMptNetworkRecord. Always returns true.
        /// </summary>
        public bool OnChangeMPTNetwork(ITier tier, int newMptNetworkRecord)
        {
            // Record 0 means there is no network to select, for example after the only network was
            // deleted; no helper is called and the item is not read.
            if (newMptNetworkRecord == 0)
            {
                return true;
            }

            // The DMR check is made once and passed to the three helpers whose overloads take it.
            bool isDmr = TierTypeProperties.IsDmr(tier);
            int mptNetworkIdTracker = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields[
                "DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(newMptNetworkRecord);
            
            // Eleven helpers are called in a fixed order, each with the same id tracker; only
            // MptNetworks, MptHuntingParams and FleetIdentity receive the DMR flag.
            TierSupportHelpers.Support(tier).MptConventionalChannels.OnChangeMPTNetwork(tier, mptNetworkIdTracker);
            TierSupportHelpers.Support(tier).Acquisition.OnChangeMPTNetwork(tier, mptNetworkIdTracker);
            TierSupportHelpers.Support(tier).TrunkedChannelBlocks.OnChangeMPTNetwork(tier, mptNetworkIdTracker);
            TierSupportHelpers.Support(tier).MptNetworks.OnChangeMPTNetwork(tier, mptNetworkIdTracker, isDmr);
            TierSupportHelpers.Support(tier).MptHuntingParams.OnChangeMPTNetwork(tier, mptNetworkIdTracker, isDmr);
            TierSupportHelpers.Support(tier).DataParams.OnChangeMPTNetwork(tier, mptNetworkIdTracker);
            TierSupportHelpers.Support(tier).FleetIdentity.OnChangeMPTNetwork(tier, mptNetworkIdTracker, isDmr);
            TierSupportHelpers.Support(tier).MptStatusMsg.OnChangeMPTNetwork(tier, mptNetworkIdTracker);
            TierSupportHelpers.Support(tier).FiveDigitLookup.OnChangeMPTNetwork(tier, mptNetworkIdTracker);
            TierSupportHelpers.Support(tier).MptPresetCalls.OnChangeMPTNetwork(tier, mptNetworkIdTracker);
            TierSupportHelpers.Support(tier).MptGroups.OnChangeMPTNetwork(tier, mptNetworkIdTracker);

            return true;
        }

        /// <summary>
        /// Runs after a network record has been repeated: copies every child record of the network
        /// just before recordNumber and points the copies at the network at recordNumber. The new
        /// network is taken to sit directly after its source in DSDBM_MPT_NETWORKS.
        /// </summary>
        public virtual void OnPostRepeatTrunkedNetwork(ITier tier, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;

            // The first network is selected through the helpers before any copying starts; the
            // final call at the end then selects the new network.
            this.OnChangeMPTNetwork(tier, 1);

            DSDBM_MPT_NETWORKS mptNetworksTable = provider.Torso().DSDBM_MPT_NETWORKS;
            // The source id comes from the record before the new one and the target id from the
            // new record itself; both are id tracker values, not record numbers.
            int sourceNetworkId = mptNetworksTable[recordNumber - 1].DSDBM_MPT_NETWORK_IDTRACKER;
            int newNetworkId = mptNetworksTable[recordNumber].DSDBM_MPT_NETWORK_IDTRACKER;

            // Only base items are repeated here; the display items cleared and renumbered
            // elsewhere are not copied by this method.
            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_CHANNELS],
                "DSDBM_MPT_CHANNELS_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_TRK_TIERS],
                "DSDBM_MPT_TRK_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITY],
                "DSDBM_MPT_NETWORK_IDENTITY_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_PARAMS],
                "DSDBM_MPT_NETWORK_PARAMS_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_HUNTING_PARAMETERS],
                "DSDBM_MPT_HUNTING_PARAMETERS_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DTMF_DIALLING],
                "DSDBM_MPT_DTMF_DIALLING_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY],
                "DSDBM_MPT_FLEET_ID_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_UNIT_IDENTITY],
                "DSDBM_MPT_UNIT_ID_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DATA_PARAMS],
                "DSDBM_MPT_DATA_PARAMS_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_EXTERNAL_CALLS],
                "DSDBM_MPT_EXTERNAL_CALLS_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_CALL_OPTIONS],
                "DSDBM_MPT_CALL_OPTIONS_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NORMAL_HUNT_CHANNELS],
                "DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NIC_TIERS],
                "DSDBM_MPT_NIC_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_GROUPS],
                "DSDBM_MPT_GROUPS_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_SCAN_LABELS],
                "DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_SDM],
                "DSDBM_MPT_SDM_STRINGS_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_PRESET_CALL],
                "DSDBM_MPT_PRESET_CALL_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_5_DIGIT_LOOKUP],
                "DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_ANNOUNCEMENT_GROUP],
                "DSDBM_MPT_ANN_FLEET_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_ACQUISITION_AUTHORISATION],
                "DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID", sourceNetworkId, newNetworkId);

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_PREF_NDD_TIERS],
                "DSDBM_MPT_PREF_NDD_NETWORK_ID", sourceNetworkId, newNetworkId);

            // Status messages pass an extra field name, so each copy's status id tracker is
            // written explicitly from its source record after the insert.
            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_STATUS_MSGS],
                "DSDBM_MPT_STATUS_MSGS_NETWORK_ID", sourceNetworkId, newNetworkId, "DSDBM_MPT_STATUS_IDTRACKER");

            this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_CONVENTIONAL_INTERFACE_OPTIONS],
                "DSDBM_MPT_CONV_CHANNELS_NETWORK_ID", sourceNetworkId, newNetworkId);
            
            // The DMR branch copies the NIC, channel, parameter and MPT1327 fleet items, matching
            // the items the delete handler clears for DMR tiers.
            if (XpaCore.TierTypeProperties.IsDmr(tier))
            {
                this.RepeatRecordsByNetworkID(tier, provider.Items[(int)dsdbm_items_main.DSDBM_DMR_NIC],
                    "DSDBM_DMR_NIC_NETWORK_ID", sourceNetworkId, newNetworkId);

                this.RepeatRecordsByNetworkID(tier, provider.Items[(int) dsdbm_items_main.DSDBM_DMR_CHANNELS],
                    "DSDBM_DMR_CHANNELS_NETWORK_ID", sourceNetworkId, newNetworkId);

                this.RepeatRecordsByNetworkID(tier, provider.Items[(int) dsdbm_items_main.DSDBM_DMR_NETWORK_PARAMS],
                    "DSDBM_DMR_NETWORK_PARAMS_NETWORK_ID", sourceNetworkId, newNetworkId);

                this.RepeatRecordsByNetworkID(tier, provider.Items[(int) dsdbm_items_main.DSDBM_DMR_DATA_PARAMS],
                    "DSDBM_DMR_DATA_PARAMS_NETWORK_ID", sourceNetworkId, newNetworkId);
                
                this.RepeatRecordsByNetworkID(tier, provider.Items[(int) dsdbm_items_main.DSDBM_MPT1327_FLEET_IDENTITY],
                    "DSDBM_MPT1327_FLEET_NETWORK_ID", sourceNetworkId, newNetworkId);

                // Must follow the NIC copy above: the copied NIC records still carry their source
                // records' uids, and this step gives each of them a uid of its own.
                ValidateRepeatedNicRecords(tier, newNetworkId);
            }
            else
            {  
                // Non-DMR tiers copy only the non-applicable channel list in place of the DMR
                // items.
                this.RepeatRecordsByNetworkID(tier, provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NON_APPLICABLE_CHANS],
                    "DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID", sourceNetworkId, newNetworkId);
            }

            // Selects the new network so the helpers show its freshly copied data.
            this.OnChangeMPTNetwork(tier, recordNumber);
        }

        /// <summary>
        /// Gives every DMR NIC record of the new network a fresh identity-codes uid and copies the
        /// acquisition-authorisation and site-preference NIC records from the old uid to the new
        /// one. Without this, the repeated network's NICs would share uids and dependent lists with
        /// the source network's NICs.
        /// </summary>
        private void ValidateRepeatedNicRecords(ITier tier, int newMptNetworkId)
        {
            int[] recordsNumbers = null;
            IProvider provider = tier.CurrentProvider;
            // When no NIC record has the new network id, nothing is changed.
            if (provider.Items[(int) dsdbm_items_main.DSDBM_DMR_NIC].GetMatchingValuesListLong(
                "DSDBM_DMR_NIC_NETWORK_ID", new[] { newMptNetworkId }, ref recordsNumbers))
            {
                foreach (int recordNumber in recordsNumbers)
                {
                    int oldNicUid = provider.Items[(int) dsdbm_items_main.DSDBM_DMR_NIC].Fields[
                        "DSDBM_DMR_NETWORK_IDENTITY_CODES_UID"].ValueLong(recordNumber);
                    // The new uid is written back before the next record is processed, so the next
                    // search sees it as taken and each NIC record receives a distinct uid.
                    int newNicUid = this.FindNextAvailableDmrNicUid(tier.CurrentProvider);

                    provider.Items[(int)dsdbm_items_main.DSDBM_DMR_NIC].Fields["DSDBM_DMR_NETWORK_IDENTITY_CODES_UID"].
                            ValueLong(recordNumber, newNicUid);

                    // The dependent lists are copied rather than moved, so the source network's
                    // NICs keep their own lists under the old uid.
                    RepeatRecordsByNetworkID(tier, provider.Items[(int) dsdbm_items_main.DSDBM_DMR_ACQ_AUTH_NIC],
                    "DSDBM_DMR_ACQ_AUTH_NIC_UID", oldNicUid, newNicUid);
                    RepeatRecordsByNetworkID(tier, provider.Items[(int) dsdbm_items_main.DSDBM_DMR_SITE_PREFERENCE_NIC],
                    "DSDBM_DMR_SITE_PREFERENCE_NIC_UID", oldNicUid, newNicUid);
                }
            }
        }

        /// <summary>
        /// Creates the default child records for the network most recently added to
        /// DSDBM_MPT_NETWORKS: one record per per-network item, set to that network's id tracker,
        /// plus DMR NIC and DMR list records on DMR tiers.
        /// </summary>
        public virtual void OnPostAddTrunkedNetwork(ITier tier)
        {
            // Shared by every add below; each AddSingleListRecord overwrites it with the number of
            // the record it just created, so any use of it refers to the latest add.
            int newRecordNumber = 0;

            DSDBM_MPT_NETWORKS mptNetworksTable = tier.CurrentProvider.Torso().DSDBM_MPT_NETWORKS;
            // The table is indexed by its own count, taking the id tracker of the record at that
            // index as the new network's id.
            int newNetworkId = mptNetworksTable[mptNetworksTable.Count()].DSDBM_MPT_NETWORK_IDTRACKER;

            IProvider provider = tier.CurrentProvider;

            if (XpaCore.TierTypeProperties.IsDmr(tier))
            {
                IDbItem nicItem = provider.Items[(int) dsdbm_items_main.DSDBM_DMR_NIC];
                // The uid search runs over the NIC records already present, before the new NIC
                // record is added.
                int newNicUid = this.FindNextAvailableDmrNicUid(tier.CurrentProvider);

                newRecordNumber = nicItem.AddRecord();
                
                nicItem.Fields["DSDBM_DMR_NIC_NETWORK_ID"].ValueLong(newRecordNumber, newNetworkId);
                nicItem.Fields["DSDBM_DMR_NETWORK_IDENTITY_CODES_UID"].ValueLong(newRecordNumber, newNicUid);

                // Each of these adds one record to a DMR list item and stamps it with the new
                // network id.
                provider.Items[(int)dsdbm_items_main.DSDBM_DMR_CHANNELS].AddSingleListRecord("DSDBM_DMR_CHANNELS_NETWORK_ID", ref newRecordNumber, newNetworkId);
                provider.Items[(int)dsdbm_items_main.DSDBM_DMR_NETWORK_PARAMS].AddSingleListRecord("DSDBM_DMR_NETWORK_PARAMS_NETWORK_ID", ref newRecordNumber, newNetworkId);
                provider.Items[(int)dsdbm_items_main.DSDBM_DMR_DATA_PARAMS].AddSingleListRecord("DSDBM_DMR_DATA_PARAMS_NETWORK_ID", ref newRecordNumber, newNetworkId);
            }

            // Added for every tier type, after the DMR-only records when the tier is DMR.
            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_CHANNELS].AddSingleListRecord("DSDBM_MPT_CHANNELS_NETWORK_ID", ref newRecordNumber, newNetworkId);

            IDbItem trkItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_TRK_TIERS];
            trkItem.AddSingleListRecord("DSDBM_MPT_TRK_NETWORK_ID", ref newRecordNumber, newNetworkId);

            // Reads the just-added trunking record, since newRecordNumber still holds its number
            // from the line above; this must stay directly after that add, before the next add
            // overwrites it. The stored text is parsed with Convert.ToInt32, which throws
            // FormatException for non-numeric text, then rewritten through ConvertHzTokHz; the
            // transmit field gets the same treatment.
            int newChanSpace = Convert.ToInt32(trkItem.Fields["DSDBM_MPT_TRK_RX_CHAN_SPACE_UI"].ValueString(newRecordNumber));
            trkItem.Fields["DSDBM_MPT_TRK_RX_CHAN_SPACE_UI"].ValueString(newRecordNumber, CommonGlobals.ConvertHzTokHz(newChanSpace));
            newChanSpace = Convert.ToInt32(trkItem.Fields["DSDBM_MPT_TRK_TX_CHAN_SPACE_UI"].ValueString(newRecordNumber));
            trkItem.Fields["DSDBM_MPT_TRK_TX_CHAN_SPACE_UI"].ValueString(newRecordNumber, CommonGlobals.ConvertHzTokHz(newChanSpace));


            // Each remaining item gets one record for the new network in the same way.
            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITY].AddSingleListRecord("DSDBM_MPT_NETWORK_IDENTITY_NETWORK_ID", ref newRecordNumber, newNetworkId);
            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_PARAMS].AddSingleListRecord("DSDBM_MPT_NETWORK_PARAMS_NETWORK_ID", ref newRecordNumber, newNetworkId);
            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_HUNTING_PARAMETERS].AddSingleListRecord("DSDBM_MPT_HUNTING_PARAMETERS_NETWORK_ID", ref newRecordNumber, newNetworkId);
            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DTMF_DIALLING].AddSingleListRecord("DSDBM_MPT_DTMF_DIALLING_NETWORK_ID", ref newRecordNumber, newNetworkId);
            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY].AddSingleListRecord("DSDBM_MPT_FLEET_ID_NETWORK_ID", ref newRecordNumber, newNetworkId);
            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_UNIT_IDENTITY].AddSingleListRecord("DSDBM_MPT_UNIT_ID_NETWORK_ID", ref newRecordNumber, newNetworkId);
            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DATA_PARAMS].AddSingleListRecord("DSDBM_MPT_DATA_PARAMS_NETWORK_ID", ref newRecordNumber, newNetworkId);
            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_EXTERNAL_CALLS].AddSingleListRecord("DSDBM_MPT_EXTERNAL_CALLS_NETWORK_ID", ref newRecordNumber, newNetworkId);
            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_CALL_OPTIONS].AddSingleListRecord("DSDBM_MPT_CALL_OPTIONS_NETWORK_ID", ref newRecordNumber, newNetworkId);
            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NORMAL_HUNT_CHANNELS].AddSingleListRecord("DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID", ref newRecordNumber, newNetworkId);
            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NIC_TIERS].AddSingleListRecord("DSDBM_MPT_NIC_NETWORK_ID", ref newRecordNumber, newNetworkId);

            bool useWorkgroup = false;

            // The spec field may not exist for every tier; when it is absent, useWorkgroup stays
            // false.
            if(provider.Items[(int)dsdbm_items_main.DSDBM_SPECS].Fields.Exists("DSDBM_MPT_USE_ZONE_WORKGROUP_UI"))
            {
                // Only the value 1 in spec record 1 turns the workgroup option on; any other value
                // leaves it off.
                useWorkgroup = provider.Items[(int)dsdbm_items_main.DSDBM_SPECS].Fields["DSDBM_MPT_USE_ZONE_WORKGROUP_UI"].ValueLong(1) == 1;
            }

            // A default group record is added only when the workgroup option is off.
            if (!useWorkgroup) 
            {
                provider.Items[(int)dsdbm_items_main.DSDBM_MPT_GROUPS].AddSingleListRecord("DSDBM_MPT_GROUPS_NETWORK_ID", ref newRecordNumber, newNetworkId);
            }

            // Scan group labels are set up after all other records exist, using the new network's
            // id.
            TierSupportHelpers.Support(tier).MptGroups.InitialiseScanGroupLabels(tier, newNetworkId);
        }

        /// <summary>
        /// Returns the smallest non-negative identity-codes uid not held by any DMR NIC record, by
        /// testing 0, 1, 2 and so on in turn. With uids 0, 1 and 3 in use it returns 2; with no NIC
        /// records it returns 0. The loop ends at the first value for which FindLong returns -1.
        /// </summary>
        protected int FindNextAvailableDmrNicUid(IProvider provider)
        {
            int foundIndex = 0;

            IDbField oldNicUid = provider.Items[(int)dsdbm_items_main.DSDBM_DMR_NIC].Fields["DSDBM_DMR_NETWORK_IDENTITY_CODES_UID"];

            while (oldNicUid.FindLong(foundIndex) != -1)
            {
                foundIndex++;
            }

            return foundIndex;
        }

        /// <summary>
        /// Renumbers a network: every child record whose network id field holds the old id tracker
        /// of the network at record is rewritten to newMptNetworkId. The old id is read from the
        /// network record itself, so this must run before that record's id tracker changes; the
        /// network record is not updated here. Always returns true.
        /// </summary>
        public bool OnChangeMPTNetworkID(ITier tier, int newMptNetworkId, int record)
        {
            int oldMptNetworkId =
                tier.CurrentProvider.Items[(int) dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields[
                    "DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(record);

            IProvider provider = tier.CurrentProvider;

            // ReplaceLong rewrites matching values in one field across the whole item, so records
            // of other networks are left as they are.
            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_TRK_TIERS].Fields["DSDBM_MPT_TRK_NETWORK_ID"].ReplaceLong(
                oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_TRK_DISPLAY].Fields["DSDBM_MPT_TRK_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_CHANNELS].Fields["DSDBM_MPT_CHANNELS_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITY].Fields[
                "DSDBM_MPT_NETWORK_IDENTITY_NETWORK_ID"].ReplaceLong(oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NIC_TIERS].Fields["DSDBM_MPT_NIC_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NIC_DISPLAY].Fields["DSDBM_MPT_NIC_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NETWORK_PARAMS].Fields[
                "DSDBM_MPT_NETWORK_PARAMS_NETWORK_ID"].ReplaceLong(oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_HUNTING_PARAMETERS].Fields[
                "DSDBM_MPT_HUNTING_PARAMETERS_NETWORK_ID"].ReplaceLong(oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NORMAL_HUNT_CHANNELS].Fields[
                "DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID"].ReplaceLong(oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NHC_DISPLAY].Fields[
                "DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID"].ReplaceLong(oldMptNetworkId, newMptNetworkId);


            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_DTMF_DIALLING].Fields["DSDBM_MPT_DTMF_DIALLING_NETWORK_ID"]
                .ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_SDM].Fields["DSDBM_MPT_SDM_STRINGS_NETWORK_ID"].ReplaceLong(
                oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_SDM_DISPLAY].Fields["DSDBM_MPT_SDM_STRINGS_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY].Fields["DSDBM_MPT_FLEET_ID_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_ANNOUNCEMENT_GROUP].Fields["DSDBM_MPT_ANN_FLEET_NETWORK_ID"]
                .
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_ANNOUNCEMENT_GROUP_DISPLAY].Fields[
                "DSDBM_MPT_ANN_FLEET_NETWORK_ID"].ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_UNIT_IDENTITY].Fields["DSDBM_MPT_UNIT_ID_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_GROUPS].Fields["DSDBM_MPT_GROUPS_NETWORK_ID"].ReplaceLong(
                oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_GROUPS_DISPLAY].Fields["DSDBM_MPT_GROUPS_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_ACQUISITION_AUTHORISATION].Fields[
                "DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID"].ReplaceLong(oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_ACQUISITION_AUTHORISATION_DISPLAY].Fields[
                "DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID"].ReplaceLong(oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_PREF_NDD_TIERS].Fields["DSDBM_MPT_PREF_NDD_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_PREF_NDD_DISPLAY].Fields["DSDBM_MPT_PREF_NDD_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_DATA_PARAMS].Fields["DSDBM_MPT_DATA_PARAMS_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_STATUS_MSGS].Fields["DSDBM_MPT_STATUS_MSGS_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_STATUS_DISPLAY].Fields["DSDBM_MPT_STATUS_MSGS_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_PRESET_CALL].Fields["DSDBM_MPT_PRESET_CALL_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_PRESET_DISPLAY].Fields["DSDBM_MPT_PRESET_CALL_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_5_DIGIT_LOOKUP].Fields["DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID"
                    ]
                .ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_5_DIGIT_LOOKUP_DISPLAY].Fields["DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID"
                    ]
                .ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_EXTERNAL_CALLS].Fields[
                "DSDBM_MPT_EXTERNAL_CALLS_NETWORK_ID"].ReplaceLong(oldMptNetworkId, newMptNetworkId);

            provider.Items[(int) dsdbm_items_main.DSDBM_MPT_CALL_OPTIONS].Fields["DSDBM_MPT_CALL_OPTIONS_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_CONVENTIONAL_INTERFACE_OPTIONS].Fields["DSDBM_MPT_CONV_CHANNELS_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_CONV_CHANNELS_DISPLAY].Fields["DSDBM_MPT_CONV_CHANNELS_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_SCAN_LABELS_DISPLAY].Fields["DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_SCAN_LABELS].Fields["DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID"].
                ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

            // DMR tiers also renumber the NIC, DMR list and MPT1327 fleet items, including the
            // fleet display item; other tiers renumber the non-applicable channel pair instead.
            if (XpaCore.TierTypeProperties.IsDmr(tier))
            {
                provider.Items[(int) dsdbm_items_main.DSDBM_DMR_NIC].Fields["DSDBM_DMR_NIC_NETWORK_ID"].ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);

                provider.Items[(int) dsdbm_items_main.DSDBM_DMR_NIC_DISPLAY].Fields["DSDBM_DMR_NIC_NETWORK_ID"].ReplaceLong(
                    oldMptNetworkId, newMptNetworkId);
                
                provider.Items[(int) dsdbm_items_main.DSDBM_DMR_CHANNELS].Fields["DSDBM_DMR_CHANNELS_NETWORK_ID"]
                    .ReplaceLong(oldMptNetworkId, newMptNetworkId);

                provider.Items[(int) dsdbm_items_main.DSDBM_DMR_NETWORK_PARAMS].Fields[
                    "DSDBM_DMR_NETWORK_PARAMS_NETWORK_ID"].ReplaceLong(oldMptNetworkId, newMptNetworkId);

                provider.Items[(int) dsdbm_items_main.DSDBM_DMR_DATA_PARAMS].Fields["DSDBM_DMR_DATA_PARAMS_NETWORK_ID"]
                    .ReplaceLong(
                        oldMptNetworkId, newMptNetworkId);

                provider.Items[(int) dsdbm_items_main.DSDBM_MPT1327_FLEET_IDENTITY].Fields[
                    "DSDBM_MPT1327_FLEET_NETWORK_ID"].ReplaceLong(oldMptNetworkId, newMptNetworkId);

                provider.Items[(int) dsdbm_items_main.DSDBM_MPT1327_FLEET_IDENTITY_DISPLAY].Fields[
                    "DSDBM_MPT1327_FLEET_NETWORK_ID"].ReplaceLong(oldMptNetworkId, newMptNetworkId);
            }
            else
            {
                provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NON_APPLICABLE_CHANS].Fields[
                    "DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID"].ReplaceLong(oldMptNetworkId, newMptNetworkId);

                provider.Items[(int) dsdbm_items_main.DSDBM_MPT_NON_APPLICABLE_CHANS_DISPLAY].Fields[
                    "DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID"].ReplaceLong(oldMptNetworkId, newMptNetworkId);
            }
            return true;
        }

        /// <summary>
        /// Gathers every setting that would bring the radio into trunked mode or let the user
        /// switch modes, and returns whether any was found together with one line of text for each.
        /// The result is true as soon as any one of the three checks matches, and the text lists
        /// all matches in check order.
        /// </summary>
        public virtual ValidationResult IsTrunkedModeAccessible(ITier tier)
        {
            System.Text.StringBuilder menuList = new System.Text.StringBuilder();
            bool menuItemFound = false;
            // The startup mode is read from spec record 1; either the trunked or the previous-mode
            // setting counts as a match.
            dsdbm_startupMode_t startupModeSetting = (dsdbm_startupMode_t)tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SPECS].Fields["DSDBM_SPECS_STARTUP_MODE"].ValueLong(1);
            if (startupModeSetting == dsdbm_startupMode_t.DSDBM_STARTUPMODE_TRUNKED ||
                startupModeSetting == dsdbm_startupMode_t.DSDBM_STARTUPMODE_PREVIOUS)
            {
                menuList.AppendLine(TerminalSupportSoftwareResources.Properties.Resources.StartupModeSetToTrunkedOrPrevious);
                menuItemFound = true;
            }

            // Any one of the three menu entries being enabled, across the receive and transmit
            // option menus, adds a single line.
            if (TierSupportHelpers.Support(tier).Menu.IsMenuItemEnabled(tier.CurrentProvider, dsdbm_items_head.DSDBM_ITEMS_RX_OPTIONS_MENU, uichwm_menuActionId_t.UICHWM_SWITCH_TO_P25_MODE) ||
                 TierSupportHelpers.Support(tier).Menu.IsMenuItemEnabled(tier.CurrentProvider, dsdbm_items_head.DSDBM_ITEMS_RX_OPTIONS_MENU, uichwm_menuActionId_t.UICHWM_SWITCH_TO_MOBILE_RADIO_MODE) ||
                 TierSupportHelpers.Support(tier).Menu.IsMenuItemEnabled(tier.CurrentProvider, dsdbm_items_head.DSDBM_ITEMS_TX_OPTIONS_MENU, uichwm_menuActionId_t.UICHWM_SWITCH_TO_P25_MODE))
            {
                menuList.AppendLine(TerminalSupportSoftwareResources.Properties.Resources.ChangeModeMenuItemChecked);
                menuItemFound = true;
            }

            // A match here means the mobile radio function is assigned to a conventional or P25
            // key.
            if (TierSupportHelpers.Support(tier).KeySettings.IsFunctionAssignedToConventionalOrP25Key(tier.CurrentProvider, pcapps_functionKey_t.PCAPPS_MOBILE_RADIO_KEY))
            {
                menuList.AppendLine(TerminalSupportSoftwareResources.Properties.Resources.ChangeModeAssignedToAFunctionKey);
                menuItemFound = true;
            }

            // When nothing matches, the result is false with empty text.
            return new ValidationResult(menuItemFound, menuList.ToString());
        }

        /// <summary>
        /// Copies every record of item whose networkIdField equals sourceNetworkId and sets the
        /// copies' field to newNetworkId. When no record matches, nothing happens.
        /// manualCopyThisLongField, if not empty, names a long field that is copied by hand from
        /// each source record to its copy.
        /// </summary>
        protected void RepeatRecordsByNetworkID(ITier tier, IDbItem item, string networkIdField, int sourceNetworkId, int newNetworkId, string manualCopyThisLongField = "")
        {
            bool RecordFound;
            int[] recordsNumbers = null;
            // recordsNumbers is filled only when a match is found; it is read only inside the
            // branch below.
            RecordFound = item.FindMatchesLong(networkIdField, sourceNetworkId, ref recordsNumbers);

            if (RecordFound)
            {
                int maxIndex = recordsNumbers.Length - 1;

                // Walks the matches from last to first and inserts every copy at the same
                // position, just past the last match. With matches 4, 5 and 6, the copy of 6 goes
                // to 7, then the copy of 5 goes to 7 and the copy of 6 moves to 8, then the copy
                // of 4 goes to 7, leaving copies of 4, 5 and 6 at 7, 8 and 9. Every insert lands
                // after all source records, so their numbers stay valid.
                for (int index = maxIndex; index >= 0; index--)
                {
                    // Stops at the item's record limit and warns with the item description and
                    // limit. Because the walk runs backwards, the copies already made are those of
                    // the later matches; the earlier matches are left uncopied.
                    if (item.RecordCount >= item.MaxRecords)
                    {
                        string message = TerminalSupportSoftwareResources.Properties.Resources.UnableToRepeatAnyMore_Tk0_DueToReachingTheMaximumNumber_Tk1_AcrossAllNetworks;
                        tier.Messenger.Notify(message, NotifyStyle.Warning, item.Description, item.MaxRecords.ToString());
                        break;
                    }

                    int sourceRecordNumber = recordsNumbers[index];
                    // Always one past the last match found, never moving as copies are added.
                    int newRecordNumber = recordsNumbers[maxIndex] + 1;

                    item.InsertFrom(sourceRecordNumber, newRecordNumber, false);

                    // The copy still holds the source id until this write points it at the new
                    // network.
                    item.Fields[networkIdField].ValueLong(newRecordNumber, newNetworkId);

                    if (!string.IsNullOrEmpty(manualCopyThisLongField))
                    {
                        item.Fields[manualCopyThisLongField].ValueLong(newRecordNumber, item.Fields[manualCopyThisLongField].ValueLong(sourceRecordNumber));
                    }
                }
            }
        }
        
        /// <summary>
        /// Short form that passes a base ident of 0 and two digits; for non-DMR schemes the zero
        /// base ident sends the call to the lookup of the network's own fleet identity record, so
        /// the two-digit argument is not used.
        /// </summary>
        public int GroupNumber(IProvider provider,
                               int networkRecordNumber,
                               dsdbm_diallingScheme_t diallingScheme,
                               int ident)
        {
            return GroupNumber(provider, networkRecordNumber, diallingScheme, ident, 0, dsdbm_fleetNumberDigits_t.DSDBM_FLEETNUMBERDIGITS_2);
        }
        
        /// <summary>
        /// Turns a group ident into the dialled group number. DMR or native schemes use the DMR
        /// group decomposition; the others use the MPT offset formulas, with the base ident and
        /// digit count taken from the network record when baseIdent is 0 and from the arguments
        /// otherwise.
        /// </summary>
        public int GroupNumber(IProvider provider,
                               int networkRecordNumber,
                               dsdbm_diallingScheme_t diallingScheme,
                               int ident,
                               int baseIdent,
                               dsdbm_fleetNumberDigits_t numDigits)
        {
            if (diallingScheme.IsDmrOrNative())
            {
                return GroupNumberDmr(ident).Number;
            }
            else
            {
                // A base ident of 0 means none was supplied, so the network's fleet identity
                // record supplies both the base ident and the digit count.
                if (baseIdent == 0)
                {
                    return GetGroupNumFromGroupIdentBasedOnNumberOfDigits(provider, ident, networkRecordNumber);
                }

                return GetGroupNumFromGroupIdentBasedOnNumberOfDigits(ident, baseIdent, numDigits);
            }
        }

        /// <summary>
        /// Returns the group number, based on the number of digits configured
        /// when given the group idnet number of the fleet and network record number.
        /// </summary>
        private int GetGroupNumFromGroupIdentBasedOnNumberOfDigits(IProvider provider,
                                                                   int groupIdent,
                                                                   int networkRecordNumber)
        {
            // Gives 0 when the network's fleet group number is 0, in which case the two-digit
            // formula returns the ident plus 90.
            int groupBaseIdent = this.GetGroupBaseIdent(provider, networkRecordNumber);

            // The digit count is read from the fleet identity record numbered by
            // networkRecordNumber.
            dsdbm_fleetNumberDigits_t numDigits = (dsdbm_fleetNumberDigits_t)provider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY].Fields["DSDBM_MPT_GROUP_NUMBER_DIGITS"].ValueLong(networkRecordNumber);

            return GetGroupNumFromGroupIdentBasedOnNumberOfDigits(groupIdent, groupBaseIdent, numDigits);
        }

        /// <summary>
        /// Returns the group number, based on the number of digits configured
        /// when given the fleet group number and mpt network record number.
        /// </summary>
        private int GetGroupNumFromGroupIdentBasedOnNumberOfDigits(int    groupIdent,
                                                                   int    groupBaseIdentNumber,
                                                                   dsdbm_fleetNumberDigits_t numDigits)
        {
            // Only the two-digit setting uses the 90 offset; every other value of numDigits falls
            // through to the three-digit formula.
            if (numDigits == dsdbm_fleetNumberDigits_t.DSDBM_FLEETNUMBERDIGITS_2)
            {
                return this.GroupNumberTwoDigit(groupIdent, groupBaseIdentNumber);
            }
            else
            {
                return this.GroupNumberThreeDigit(groupIdent, groupBaseIdentNumber);
            }
        }

        /// <summary>
        /// Short form of IndividualNumber with a base ident of 0 and two digits, which for non-DMR
        /// schemes again defers to the network's fleet identity record.
        /// </summary>
        public int IndividualNumber(IProvider provider,
                                    int networkRecordNumber,
                                    dsdbm_diallingScheme_t diallingScheme,
                                    int ident,
                                    bool dispatcher)
        {
            return IndividualNumber(provider, networkRecordNumber, diallingScheme, ident, dispatcher, 0, dsdbm_fleetNumberDigits_t.DSDBM_FLEETNUMBERDIGITS_2);
        }
        
        /// <summary>
        /// Turns an individual ident into the dialled unit number. DMR or native schemes use the
        /// DMR individual decomposition with the dispatcher flag; for other schemes the dispatcher
        /// flag is not used.
        /// </summary>
        public int IndividualNumber(IProvider provider,
                                    int networkRecordNumber,
                                    dsdbm_diallingScheme_t diallingScheme,
                                    int ident,
                                    bool dispatcher,
                                    int baseIdent,
                                    dsdbm_fleetNumberDigits_t numDigits)
        { 
            if (diallingScheme.IsDmrOrNative())
            {
                return IndividualNumberDmr(ident, dispatcher).Number;
            }
            else
            {
                if (baseIdent == 0)
                {
                    return this.GetIndividualNumFromMPT1327IdentBasedOnNumberOfDigits(provider, ident, networkRecordNumber);
                }

                return GetIndividualNumFromMPT1327IdentBasedOnNumberOfDigits(ident, baseIdent, numDigits);
            }
        }

        /// <summary>
        /// Returns the id individual id number, based on the number of digits configured
        /// when given the individual idnet number of the fleet and network record number.
        /// </summary>
        private int GetIndividualNumFromMPT1327IdentBasedOnNumberOfDigits(IProvider provider,
                                                                          int ident,
                                                                          int networkRecordNumber)
        {
            // An ident of 0 gives unit number 0 without reading the fleet identity record.
            if (ident == 0)
            {
                return 0;
            }

            IDbItem fleetIdentity = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY];

            // Base ident and digit count both come from the fleet identity record numbered by
            // networkRecordNumber.
            int individualBaseIdent = fleetIdentity.Fields["DSDBM_MPT_FLEET_INDIVIDUAL_BASE_IDENT"].ValueLong(networkRecordNumber);

            dsdbm_fleetNumberDigits_t numDigits = (dsdbm_fleetNumberDigits_t)fleetIdentity.Fields["DSDBM_MPT_INDIVIDUAL_NUMBER_DIGITS"].ValueLong(networkRecordNumber);

            return GetIndividualNumFromMPT1327IdentBasedOnNumberOfDigits(ident, individualBaseIdent, numDigits);
        }

        /// <summary>
        /// Returns the unit number, based on the number of digits configured
        /// when given the fleet group number and mpt network record number.
        /// </summary>
        private int GetIndividualNumFromMPT1327IdentBasedOnNumberOfDigits(int ident,
                                                                          int baseIdent,
                                                                          dsdbm_fleetNumberDigits_t numDigits)
        {
            // Only the two-digit setting uses the 20 offset; any other value uses the three-digit
            // formula.
            if (numDigits == dsdbm_fleetNumberDigits_t.DSDBM_FLEETNUMBERDIGITS_2)
            {
                return this.UnitNumberTwoDigit(ident, baseIdent);                
            }

            return this.UnitNumberThreeDigit(ident, baseIdent);
        }

        /// <summary>
        /// Unit number is the ident's distance from the base ident plus 20. With ident 1010 and
        /// base 1000 the result is 30. No range check is made, so an ident below the base gives a
        /// number under 20.
        /// </summary>
        public int UnitNumberTwoDigit(int individualIDENT1327,
                                      int individualBaseIdent)
        {
            return individualIDENT1327 - individualBaseIdent + 20;
        }

        /// <summary>
        /// Same distance plus 200: ident 1010 with base 1000 gives 210.
        /// </summary>
        public int UnitNumberThreeDigit(int individualIDENT1327,
                                        int individualBaseIdent)
        {
            return individualIDENT1327 - individualBaseIdent + 200;
        }

        /// <summary>
        /// Reads the fleet group number from the network's fleet identity record; 0 is returned as
        /// is, any other value goes through GroupBaseIdent.
        /// </summary>
        public int GetGroupBaseIdent(IProvider provider, int networkRecordNumber)
        {
            int groupNum = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY].Fields["DSDBM_MPT_FLEET_GROUP_NUMBER"].ValueLong(networkRecordNumber);
            return groupNum == 0 ? groupNum : this.GroupBaseIdent(groupNum);
        }

        /// <summary>
        /// Group number is the distance from the group base ident plus 90. With ident 1005 and base
        /// 1000 the result is 95; a base of 0 gives ident plus 90.
        /// </summary>
        public int GroupNumberTwoDigit(int groupIdent1327, int gbi)
        {
            return groupIdent1327 - gbi + 90;
        }

        /// <summary>
        /// Same distance plus 900: ident 1005 with base 1000 gives 905.
        /// </summary>
        public int GroupNumberThreeDigit(int groupIdent1327, int gbi)
        {
            return groupIdent1327 - gbi + 900;
        }

        /// <summary>
        /// Returns the raw prefix from the MPT fleet identity and Radio Identities.
        /// </summary>
        public virtual int GetRawFleetPrefix(IProvider provider, int recordNumber, int value)
        {
            // The dialling scheme is looked up from the network record at recordNumber and then
            // decides how value is turned into a raw prefix.
            dsdbm_diallingScheme_t diallingScheme = TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNumber);
            return GetRawFleetPrefix(diallingScheme, value);
        }

        /// <summary>
        /// Fleet map 1 schemes, with or without a second channel, go through Prefix1327; fleet map
        /// 2 schemes go through NetworkAreaIdentityDmr; every other scheme returns value unchanged.
        /// </summary>
        public virtual int GetRawFleetPrefix(dsdbm_diallingScheme_t diallingScheme, int value)
        {
            switch (diallingScheme)
            {
                case dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_FLEET_MAP_1:
                case dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_FLEET_MAP_1_WITH_SECOND_CHANNEL:
                    return this.Prefix1327(value);
                case dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_FLEET_MAP_2:
                case dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_FLEET_MAP_2_WITH_SECOND_CHANNEL:
                    return this.NetworkAreaIdentityDmr(value);
                default:
                    return value;
            }
        }

        /// <summary>
        /// Maps a raw prefix back to a fleet prefix by the same scheme split: fleet map 1 adds 200
        /// through NumberPrefix1343, fleet map 2 uses NetworkPrefixDmr, and every other scheme
        /// returns rawPrefix unchanged.
        /// </summary>
        public virtual int GetFleetPrefix(dsdbm_diallingScheme_t diallingScheme, int rawPrefix)
        {
            switch (diallingScheme)
            {
                case dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_FLEET_MAP_1:
                case dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_FLEET_MAP_1_WITH_SECOND_CHANNEL:
                    return this.NumberPrefix1343(rawPrefix);
                case dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_FLEET_MAP_2:
                case dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_FLEET_MAP_2_WITH_SECOND_CHANNEL:
                    return this.NetworkPrefixDmr(rawPrefix);
                default:
                    return rawPrefix;
            }
        }

        /// <summary>
        /// Reads the fleet group number and dialling scheme from the fleet identity row for
        /// mptRecordNumber and turns groupNumber into an ident with them.
        /// </summary>
        public int GetIdentFromGroupNumber(IProvider provider, int groupNumber, int mptRecordNumber)
        {
            DSDBM_MPT_FLEET_IDENTITYRow mptFleetIdentityRecord = provider.Torso().DSDBM_MPT_FLEET_IDENTITY[mptRecordNumber];
            int fleetGroupAndIndividual = mptFleetIdentityRecord.DSDBM_MPT_FLEET_GROUP_NUMBER;
            return this.GetIdentFromGroupNumber(mptFleetIdentityRecord.DSDBM_MPT_DIALLING_SCHEME, fleetGroupAndIndividual, groupNumber);
        }
        
        /// <summary>
        /// Inverse direction of GroupNumber: builds an ident from a fleet group number and a group
        /// number.
        /// </summary>
        public int GetIdentFromGroupNumber(dsdbm_diallingScheme_t diallingScheme, int fleetGroupNumber, int groupNumber)
        {
            // A fleet group number of 0 gives ident 0 whatever the scheme or group number.
            if (fleetGroupNumber == 0)
            {
                return 0;
            }

            // Non-DMR schemes build the ident from the fleet's group base ident; DMR or native
            // schemes combine fleet and group number through ShortGroupIdentityDmr.
            if (!diallingScheme.IsDmrOrNative())
            {
                int groupBaseIdent = this.GroupBaseIdent(fleetGroupNumber);
                return this.IdentFromGNAndGbi(groupNumber, groupBaseIdent);
            }

            return this.ShortGroupIdentityDmr(fleetGroupNumber, groupNumber);
        }
        
        /// <summary>
        /// Reads the fleet individual number and dialling scheme from the fleet identity row for
        /// networkRecordNumber and turns individualNumber into an ident with them.
        /// </summary>
        public int GetIdentFromIndividualNumber(IProvider provider, int individualNumber, int networkRecordNumber, bool dispatcher)
        {
            DSDBM_MPT_FLEET_IDENTITYRow mptFleetIdentityRecord = provider.Torso().DSDBM_MPT_FLEET_IDENTITY[networkRecordNumber];
            int fleetGroupAndIndividual = mptFleetIdentityRecord.DSDBM_MPT_FLEET_INDIVIDUAL_NUM;
            return this.GetIdentFromIndividualNumber(mptFleetIdentityRecord.DSDBM_MPT_DIALLING_SCHEME, fleetGroupAndIndividual, individualNumber, dispatcher);
        }

        /// <summary>
        /// Unlike the group form, a fleet number of 0 is not special-cased here; it is passed on to
        /// the ident methods as is.
        /// </summary>
        public int GetIdentFromIndividualNumber(dsdbm_diallingScheme_t diallingScheme, int fleetIndividualNumber, int individualNumber, bool dispatcher)
        {

            if (!diallingScheme.IsDmrOrNative())
            {
                int individualBaseIdent = this.IndividualBaseIdent(fleetIndividualNumber);
                return this.IdentFromUNAndIbi(individualNumber, individualBaseIdent);
            }
            else if (dispatcher)
            {
                // On DMR or native schemes a dispatcher ident is built from the individual number
                // alone, without the fleet number.
                return this.DispatcherIdentityDmr(individualNumber);
            }                
            return this.ShortSubscriberIdentityDmr(fleetIndividualNumber, individualNumber);
        }

        /// <summary>
        /// Returns the raw prefix from the prefix1327.
        /// </summary>
        private int NumberPrefix1343(int prefix1327)
        {
            // Adds 200: a prefix1327 of 5 gives 205.
            return prefix1327 + 200;
        }

        /// <summary>
        /// MPT1327 Fleet Numbers -> Short Fleet Number (& Base Ident)
        /// </summary>
        private int FleetNumber(int baseIdent)
        {
            // Integer division drops the remainder: base idents 1000 and 1001 both give fleet
            // number 2500.
            return baseIdent / 2 + 2000;
        }

        /// <summary>
        /// Splits a value into its fleet number: the Fleet part of the DMR individual
        /// decomposition, as a non-dispatcher, on DMR or native schemes, otherwise the MPT fleet
        /// formula.
        /// </summary>
        public int FleetIndividualNumber(dsdbm_diallingScheme_t diallingScheme, int value)
        {
            if (diallingScheme.IsDmrOrNative())
            {
                return IndividualNumberDmr(value, false).Fleet;
            }
            else
            {
                return this.FleetNumber(value);
            }
        }
        
        /// <summary>
        /// Same split for groups, using the Fleet part of the DMR group decomposition on DMR or
        /// native schemes.
        /// </summary>
        public int FleetGroupNumber(dsdbm_diallingScheme_t diallingScheme, int value)
        {
            if (diallingScheme.IsDmrOrNative())
            {
                return GroupNumberDmr(value).Fleet;
            }
            else
            {
                return this.FleetNumber(value);
            }
        }

        /// <summary>
        /// Return the Mpt1327/Dmr prefix and convert it to a raw prefix
        /// NOTE: This method relies on the prefix being a selected global setting, and will not
        /// work if the prefix is a magic value or indexer.
        /// </summary>
        public int GetMpt1327OrDmrPrefixForNetwork(IProvider provider, int networkRecordNumber)
        {
            // Get the MPT fleet number prefix for the network.
            int value = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY].Fields["DSDBM_MPT_FLEET_NUMBER_PREFIX"].ValueLong(networkRecordNumber);
            // The stored fleet number prefix goes through GetRawFleetPrefix, which looks up the
            // network's dialling scheme again to choose the conversion.
            return GetRawFleetPrefix(provider, networkRecordNumber, value);
        }

        /// <summary>
        /// Convert record data containing prefix, short fleet, and short num into raw prefix and raw ident using the networkRecordNumber.
        /// </summary>
        /// <param name="prefixSpecifiedUiid">Prefix magic/custom indicator</param>
        /// <param name="baseIdentUiid">Optional</param>
        /// <param name="numDigitsUiid">Optional</param>
        public virtual void ConvertMpt1343OrDmrToRaw(IProvider provider, int networkRecordNumber, IDbItem item, int recordNumber,
            string prefixUiid, string fleetUiid, string numUiid, IDbItem destinationItem, string rawPrefixUiid, string rawIdentUiid,
            string prefixSpecifiedUiid, string baseIdentUiid, string numDigitsUiid, int destinationRecord, bool isGroup)
        {
            // Reads prefix, fleet number and number from the source record, converts them to a raw
            // prefix and raw ident with the network's dialling scheme, and writes them to
            // destinationRecord of destinationItem. The prefix-specified, base-ident and digits
            // fields are written only when their names are not empty.
            dsdbm_diallingScheme_t diallingScheme = TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, networkRecordNumber);

            int prefix = item.Fields[prefixUiid].ValueLong(recordNumber);
            int fleetNum = item.Fields[fleetUiid].ValueLong(recordNumber);
            int num = item.Fields[numUiid].ValueLong(recordNumber);

            int rawPrefix = 0;

            // Non zero implies a valid custom value
            if (prefix != 0)
            {
                // The prefix-specified flag records which branch was taken: 1 for a prefix stored
                // on the record, 0 for the network's prefix.
                this.SetIfProvided(destinationItem, prefixSpecifiedUiid, destinationRecord, 1);

                // Convert custom prefix value to raw value
                rawPrefix = this.GetRawFleetPrefix(diallingScheme, prefix);
            }
            else
            {
                this.SetIfProvided(destinationItem, prefixSpecifiedUiid, destinationRecord, 0);

                // Convert the short prefix value from the short prefix set in the mpt network.
                rawPrefix = this.GetMpt1327OrDmrPrefixForNetwork(provider, networkRecordNumber);
            }
            
            // Stays 0 when the record's fleet number is 0.
            int baseIdent = 0; 

            // Fleet number is non-zero for short number. Zero indicates a raw number. No magic values are supported for short ident.
            if (fleetNum != 0)
            {
                // The base ident is the ident of number 900 for groups and 200 for individuals,
                // the three-digit numbers that the forward formulas above give when the ident
                // equals its base ident. Individual base idents are always built as
                // non-dispatcher.
                baseIdent = isGroup
                    ? this.GetIdentFromGroupNumber(diallingScheme, fleetNum, 900)
                    : this.GetIdentFromIndividualNumber(diallingScheme, fleetNum, 200, false);
            }
                        
            // The number is turned into a raw ident with the record's fleet number, or with the
            // network's own fleet numbers when that is 0.
            int rawIdent = this.GetRawIdentFromMpt1343OrDmr(
                provider, diallingScheme, num, networkRecordNumber, isGroup, fleetNum);

            // Raw prefix and raw ident are always written; the destination field names for them
            // must be valid.
            destinationItem.Fields[rawPrefixUiid].ValueLong(destinationRecord, rawPrefix);            
            destinationItem.Fields[rawIdentUiid].ValueLong(destinationRecord, rawIdent);
            this.SetIfProvided(destinationItem, baseIdentUiid, destinationRecord, baseIdent);

            // Numbers below 100 write 0 to the digits field and all others write 1: 95 gives 0,
            // 905 gives 1.
            if (num < 100)
            {
                this.SetIfProvided(destinationItem, numDigitsUiid, destinationRecord, 0);
            }
            else
            {
                this.SetIfProvided(destinationItem, numDigitsUiid, destinationRecord, 1);
            }

        }

        /// <summary>
        /// Writes value only when a field name is given; a null or empty name skips the write,
        /// which lets callers omit any of the three optional fields.
        /// </summary>
        private void SetIfProvided(IDbItem item, string uiid, int recordNumber, int value)
        {
            if (!string.IsNullOrEmpty(uiid))
            {
                item[uiid].ValueLong(recordNumber, value);
            }
        }

        /// <summary>
        /// Picks the source of the fleet numbers by fleet: 0 means use the network's fleet identity
        /// row, any other value is used directly with the given dialling scheme. Individual idents
        /// are always built as non-dispatcher.
        /// </summary>
        private int GetRawIdentFromMpt1343OrDmr(
            IProvider provider,
            dsdbm_diallingScheme_t diallingScheme,
            int number,
            int networkRecordNumber,
            bool isGroup,
            int fleet)
        {
            if (isGroup)
            {
                // For a group with fleet 0, the network's fleet group number is read and, if that
                // is also 0, the ident is 0.
                return fleet == 0
                    ? this.GetIdentFromGroupNumber(provider, number, networkRecordNumber)
                    : this.GetIdentFromGroupNumber(diallingScheme, fleet, number);
            }
            else
            {
                return fleet == 0
                    ? this.GetIdentFromIndividualNumber(provider, number, networkRecordNumber, false)
                    : this.GetIdentFromIndividualNumber(diallingScheme, fleet, number, false);
            }
        }

        /// <summary>
        /// Sorts the network list and its per-network items by network id, then refreshes the
        /// network grid and navigator. Always returns true.
        /// </summary>
        public bool SortMpt(ITier tier)
        {
            dsdbm_items_main[] items = new[]
            {
                dsdbm_items_main.DSDBM_MPT_NETWORKS, dsdbm_items_main.DSDBM_MPT_CHANNELS,
                dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITY, dsdbm_items_main.DSDBM_MPT_NETWORK_PARAMS,
                dsdbm_items_main.DSDBM_MPT_HUNTING_PARAMETERS, dsdbm_items_main.DSDBM_MPT_DTMF_DIALLING,
                dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY, dsdbm_items_main.DSDBM_MPT_UNIT_IDENTITY,
                dsdbm_items_main.DSDBM_MPT_DATA_PARAMS, dsdbm_items_main.DSDBM_MPT_EXTERNAL_CALLS,
                dsdbm_items_main.DSDBM_MPT_CALL_OPTIONS
            };

            // Parallel to items by position: the field at each index is the sort key of the item
            // at the same index, so both arrays must keep the same length and order.
            string[] sortByFields =
            {
                "DSDBM_MPT_NETWORK_IDTRACKER", "DSDBM_MPT_CHANNELS_NETWORK_ID", "DSDBM_MPT_NETWORK_IDENTITY_NETWORK_ID",
                "DSDBM_MPT_NETWORK_PARAMS_NETWORK_ID", "DSDBM_MPT_HUNTING_PARAMETERS_NETWORK_ID",
                "DSDBM_MPT_DTMF_DIALLING_NETWORK_ID", "DSDBM_MPT_FLEET_ID_NETWORK_ID", "DSDBM_MPT_UNIT_ID_NETWORK_ID",
                "DSDBM_MPT_DATA_PARAMS_NETWORK_ID", "DSDBM_MPT_EXTERNAL_CALLS_NETWORK_ID",
                "DSDBM_MPT_CALL_OPTIONS_NETWORK_ID"
            };

            IProvider provider = tier.CurrentProvider;

            // Each item is sorted on its own, by a single field.
            for (int index = 0; index < items.Length; index++)
            {
                provider.Items[(int) items[index]].SortValuesByField(new string[] {sortByFields[index]});
            }

            // DMR tiers also sort four DMR items with their own parallel arrays, reusing the two
            // variables.
            if (XpaCore.TierTypeProperties.IsDmr(tier))
            {
                items = new[]
                {
                    dsdbm_items_main.DSDBM_DMR_NETWORK_PARAMS, dsdbm_items_main.DSDBM_DMR_CHANNELS,
                    dsdbm_items_main.DSDBM_DMR_DATA_PARAMS, dsdbm_items_main.DSDBM_MPT1327_FLEET_IDENTITY
                };

                sortByFields = new[]
                {
                    "DSDBM_DMR_NETWORK_PARAMS_NETWORK_ID", "DSDBM_DMR_CHANNELS_NETWORK_ID",
                    "DSDBM_DMR_DATA_PARAMS_NETWORK_ID", "DSDBM_MPT1327_FLEET_NETWORK_ID"
                };

                for (int index = 0; index < items.Length; index++)
                {
                    provider.Items[(int) items[index]].SortValuesByField(new string[] {sortByFields[index]});
                }
            }

            // The grid and navigator are refreshed only after all sorting is done, so they show
            // the final order.
            tier.Messenger.RefreshGridByUIID("DSDBM_MPT_NETWORK_LABEL");

            tier.Messenger.UpdateNavigatorByGridId("Trunked Networks");
            return true;
        }
    }

    /// <summary>
    /// Holds the one-record add used by the add handler for each per-network list item.
    /// </summary>
    internal static class MptBaseItemExtensions
    {
        /// <summary>
        /// Adds one record to a per-network list item and sets its network id field; the new
        /// record's number is passed back through recordNumber.
        /// </summary>
        internal static void AddSingleListRecord(this IDbItem item, string networkIdField, ref int recordNumber, int networkId)
        {
            // The caller's variable is overwritten with the new record's number, so the caller
            // always sees the latest record added.
            recordNumber = item.AddRecord();
            item.Fields[networkIdField].ValueLong(recordNumber, networkId);
        }
    }
}
