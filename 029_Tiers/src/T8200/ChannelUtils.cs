/*
 * Resolves channels by zone and channel number, or by record, to their channel profile (network)
 * record, and from there to network ID, signalling type, signalling system ID and trunking. The
 * resolution falls back from the conventional channel item to the trunked channel item, and -1
 * marks a record that could not be resolved. On top of these lookups sit checks and updates for
 * channel deletion, in-zone scan membership of new channels, default free-form presets, FCC
 * itinerant power rules and Brazil power limits. Several methods report to the user through
 * tier.Messenger and return false to stop the calling operation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Tiers.Common;
using Types;
using Garteno.Utilities;
using XpaCore;
using Torso = Garteno.DataSchema.Torso;

namespace Tiers.T8200
{
    /// <summary>
    /// Channel utilities class.
    /// </summary>
    public class ChannelUtils : ChannelsBase
    {
        /// <summary>
        /// Looks up the channel in both channel items by zone and number, then asks Networks
        /// whether the resulting profile record is trunked.
        /// </summary>
        public virtual bool IsTrunkingChannel(IProvider provider, int zoneId, int channelNumber)
        {
            int channelProfileRecord = GetChannelProfileRecordForChannel(provider, zoneId, channelNumber);
            return TierSupportHelpers.Support(provider).Networks.IsProfileTrunked(provider, channelProfileRecord);
        }

        /// <summary>
        /// Returns false when the channel record cannot be resolved to a profile record, so
        /// IsProfileTrunked is never called with -1.
        /// </summary>
        public bool IsTrunkingChannelRecord(ITier tier, int channelRecordNumber, int itemNumber = (int)dsdbm_items_main.dsdbm_5_channels)
        {
            int channelProfileRecord = GetChannelProfileRecord(tier, channelRecordNumber, itemNumber);

            if (channelProfileRecord != -1 && TierSupportHelpers.Support(tier).Networks.IsProfileTrunked(tier.CurrentProvider, channelProfileRecord))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Verifies the channel record number and returns the record that corresponds to it in DSDBM_21_NETWORKS
        /// using the NetworkPointer to NetworkID
        /// ByRecord
        /// </summary>
        public int GetChannelProfileRecord(ITier tier, int channelRecordNumber, int itemNumber = (int)dsdbm_items_main.dsdbm_5_channels)
        {
            // Converts the int item number back to dsdbm_items_main and defers to the provider
            // overload, which does the range check.
            return GetChannelProfileRecord(tier.CurrentProvider, channelRecordNumber, (dsdbm_items_main)itemNumber);
        }

        /// <summary>
        /// Verifies the channel record number and returns the record that corresponds to it in DSQDBM_21_NETWORKS
        /// using the NetworkPointer to NetworkID
        /// </summary>        
        public virtual int GetChannelProfileRecord(IProvider provider, int channelRecordNumber, dsdbm_items_main itemNumber = dsdbm_items_main.dsdbm_5_channels)
        {
            // -1 is returned for any channel record outside 1..RecordCount of the given item, for
            // example 0 from a failed GetChannelRecord.
            int channelProfileRecord = -1;

            if ((channelRecordNumber >= 1) && (channelRecordNumber <= provider.Items[(int)itemNumber].RecordCount))
            {
                // The final lookup goes to the ChannelsBase overload, which takes the item,
                // record, Networks helper and a false flag.
                channelProfileRecord = GetChannelProfileRecord(provider, provider.Items[(int)itemNumber], channelRecordNumber, TierSupportHelpers.Support(provider).Networks, false);
            }

            return channelProfileRecord;
        }
        
        /// <summary>
        /// Gets the network pointer including Channel Type, Zone and Period key lookup.
        /// </summary>
        public virtual int GetChannelProfileRecordForChannel(IProvider provider, int zoneId, int channelNumber)
        {
            // First try Conventional
            dsdbm_items_main sourceRecordItemNumber = dsdbm_items_main.dsdbm_5_channels;
            // GetChannelRecord gives 0 when nothing matches, so a channel found in neither item
            // ends as record 0 of the trunked item, and the profile lookup returns -1.
            int channelRecord = GetChannelRecord(provider, zoneId, channelNumber, sourceRecordItemNumber);
            
            // If not, try Trunking
            if (channelRecord <= 0)
            {
                sourceRecordItemNumber = dsdbm_items_main.dsdbm_1123_trunkchannels;
                channelRecord = GetChannelRecord(provider, zoneId, channelNumber, sourceRecordItemNumber);
            }

            return GetChannelProfileRecord(provider, channelRecord, sourceRecordItemNumber);
        }
        
        /// <summary>
        /// Passes the profile record, which may be -1, to Networks.GetId unchanged.
        /// </summary>
        public virtual int GetNetworkIdForChannel(IProvider provider, int zoneId, int channelNumber)
        {
            int channelProfileRecord = GetChannelProfileRecordForChannel(provider, zoneId, channelNumber);
            return TierSupportHelpers.Support(provider).Networks.GetId(provider, channelProfileRecord);
        }

        /// <summary>
        /// Returns the Channel Record that matches a particular Zone and ChannelNumber
        /// </summary>
        public virtual int GetChannelRecord(IProvider provider, int zoneId, int channelNumber, dsdbm_items_main itemNumber)
        {
            var item = provider.Items[(int)itemNumber];

            // FirstOrDefault over int record numbers yields 0, not -1, when no record has both
            // this zone and this channel number. Where several records match, the first in
            // RecordNumbers order wins.
            return item.RecordNumbers.FirstOrDefault(r => item["ZoneID"].get_ValueLong(r) == zoneId && item["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(r) == channelNumber);
        }

        /// <summary>
        /// Gets the signalling type of the channel given a channel record number.
        /// </summary>
        public cpcvnw_networkType_t GetChannelSignallingType(ITier tier, int channelRecord, int itemNumber = (int)dsdbm_items_main.dsdbm_5_channels)
        {
            // The profile record may be -1, and it is handed to GetSignallingType as it is.
            int networkPointer = GetChannelProfileRecord(tier, channelRecord, itemNumber);
            return TierSupportHelpers.Support(tier).Networks.GetSignallingType(tier.CurrentProvider, networkPointer);
        }

        /// <summary>
        /// Gets the Signalling System ID of the network of the current channel.
        /// </summary>
        public int GetChannelSigSysId(ITier tier, int chanRecord, int itemNumber = (int)dsdbm_items_main.dsdbm_5_channels)
        {
            // Overload for callers that need only the ID. The signalling type is filled into a
            // local and dropped.
            int sigType = 0;
            return GetChannelSigSysId(tier, chanRecord, itemNumber, ref sigType);
        }

        /// <summary>
        /// Gets the Channel Signalling System ID and Type of the network of the current channel.
        /// </summary>        
        public int GetChannelSigSysId(ITier tier, int channelRecord, int itemNumber, ref int sigType)
        {
            // SelcallPtr holds a network record number whatever the signalling type. It is checked
            // against the network item's record count before either field is read.
            int SelcallPtr = GetChannelProfileRecord(tier, channelRecord, itemNumber);

            IDbField SignallingType = tier.CurrentProvider.Items[(int)dsdbm_items_main.dsdbm_21_networks].Fields["SignallingType"];
            IDbField NetworkSignallingId = tier.CurrentProvider.Items[(int)dsdbm_items_main.dsdbm_21_networks].Fields["NetworkSignallingID"];

            if (SelcallPtr >= 1 && SelcallPtr <= SignallingType.RecordCount)
            {
                sigType = SignallingType.get_ValueLong(SelcallPtr);
                // A signalling type of 0 gives -1 even though the record exists. sigType is still
                // set to 0 in that case, and it is left unchanged only when the profile record is
                // out of range.
                if (sigType != 0)
                {
                    return NetworkSignallingId.get_ValueLong(SelcallPtr);
                }
            }

            return -1;
        }

        /// <summary>
        /// Allows deleting a channel only if it is not the last in-zone scan member and belongs to
        /// no other scan group. Each refusal is shown to the user and returns false.
        /// </summary>
        public bool ValidateDeleteChannelForScanGroup(ITier tier, int recordNumber, int channelNumber)
        {
            if (IsLastInZoneScanningChannelInZone(tier.CurrentProvider, recordNumber))
            {
                string programming = TerminalSupportSoftwareResources.Properties.Resources.AtLeastOneChannelMustBeAMemberOfTheInzoneScanGroup;
                tier.Messenger.Notify(programming, NotifyStyle.OK);
                return false;
            }

            // Membership in the in-zone group is cleared here, before the check for other groups.
            // A channel refused at the next step therefore stays in the state where its in-zone
            // flag has been set to no.
            if (TierSupportHelpers.Support(tier).ScanGroups.IsChannelGroupMember(tier.CurrentProvider, channelNumber, true, false))
            {
                tier.Messenger.ValidateAndSetValue("DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER", pcapps_controlStatus_t.pcapps_controlStatus_no, recordNumber);
            }

            if (TierSupportHelpers.Support(tier).ScanGroups.IsChannelGroupMember(tier.CurrentProvider, channelNumber, false, false))
            {
                string programming = TerminalSupportSoftwareResources.Properties.Resources.ThisChannelIsAMemberOfAtLeastOneScanGroupYouMustRemoveItFromAllScanGroupsBeforeItCanBeDeleted;
                tier.Messenger.Notify(programming, NotifyStyle.OK);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Returns true only when recordNumber is the only channel record flagged as an in-zone
        /// scan member. It returns false when the channel item allows zero records or no in-zone
        /// scan group exists.
        /// </summary>
        public bool IsLastInZoneScanningChannelInZone(IProvider provider, int recordNumber)
        {
            var channels = provider.Items[(int)dsdbm_items_main.dsdbm_5_channels];

            if (channels.MinRecords == 0 || !TierSupportHelpers.Support(provider).ScanGroups.InZoneScanGroupExists(provider))
            {
                return false;
            }

            // The query is lazy and is run twice below, once by Contains and once by Count. It
            // covers all records of the channel item, with no filter on zone.
            IEnumerable<int> inZoneScanRecords = channels.RecordNumbers.Where(record =>
            channels.Fields["DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER"].get_ValueLong(record) == 1);

            // For example, flags on records 3 and 7 give false for record 3, because the count is
            // 2. A flag on record 3 alone gives true for record 3 and false for record 5.
            return inZoneScanRecords.Contains(recordNumber) && inZoneScanRecords.Count() == 1;
        }

        //Adds presets to a channel.
        public void AddDefaultFreeFormPresets(ITier tier, int channelRecord, int itemNumber = (int)dsdbm_items_main.dsdbm_5_channels)
        {
            cpcvnw_networkType_t channelSignallingType = GetChannelSignallingType(tier, channelRecord, itemNumber);
            int channelSignallingId = GetChannelSigSysId(tier, channelRecord, itemNumber);
            int[] thisRecord = null;
            string[] channelFields = null;
            int[] presetItemNumber = null;
            if (channelSignallingId <= 0)
            {
                return;
            }

            IProvider provider = tier.CurrentProvider;            

            switch (channelSignallingType)
            {
                case cpcvnw_networkType_t.cpcvnw_network_selcall:
                    // presetItemNumber and channelFields are paired by index: the sequence from
                    // preset item i is copied into channel field i.
                    presetItemNumber = new int[] { 1077, 1079, 1081 };
                    channelFields = new string[] { "DSDBM_CHANNEL_ANI_SEQUENCE", "DSDBM_CHANNEL_AUTO_ACK_SEQUENCE", "DSDBM_CHANNEL_EMERGENCY_SEQUENCE" };
                    for (int i = 0; i < presetItemNumber.Length; i++)
                    {
                        // Only the first record whose system ID matches this channel's is used. A
                        // preset item with no match leaves its channel field untouched.
                        if (provider.Items[presetItemNumber[i]].FindMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", channelSignallingId, ref thisRecord))
                        {
                            provider.Items[itemNumber].Fields[channelFields[i]].set_ValueString(channelRecord, provider.Items[presetItemNumber[i]].Fields["DSDBM_SELCALL_FREE_SEQUENCE"].get_ValueString(thisRecord[0]));
                        }
                    }
                    break;

                case cpcvnw_networkType_t.cpcvnw_network_dtmf: //Assign first global preset by default                    
                    channelFields = new string[] { "DSDBM_CHANNEL_ANI_SEQUENCE", "DSDBM_CHANNEL_EMERGENCY_SEQUENCE" };
                    for (int i = 0; i < channelFields.Length; i++)
                    {
                        ComboItems availablePresetses = new ComboItems();
                        TierSupportHelpers.Support(tier).Dtmf.GetSequencesComboItems(tier, channelFields[i], channelRecord, availablePresetses);
                        //If Us default sequences exist, then set channel field string value to first group (first local record)
                        if ((availablePresetses.Count - 1) > 0)
                        {
                            provider.Items[itemNumber].Fields[channelFields[i]].set_ValueString(channelRecord, availablePresetses[1].Key);
                        }
                    }
                    break;
                case cpcvnw_networkType_t.cpcvnw_network_mdc1200: //Assign first global preset by default
                    channelFields = new string[] { "DSDBM_CHANNEL_ANI_SEQUENCE", "DSDBM_CHANNEL_EMERGENCY_SEQUENCE" };
                    for (int i = 0; i < channelFields.Length; i++)
                    {
                        ComboItems availablePresets = new ComboItems();
                        TierSupportHelpers.Support(tier).Mdc1200.GetSequencesComboItems(tier, channelFields[i], channelRecord, availablePresets);
                        //If MDC1200 default sequences exist, then set channel field string value to first group (first local record)
                        if ((availablePresets.Count - 1) > 0)
                        {
                            provider.Items[itemNumber].Fields[channelFields[i]].set_ValueString(channelRecord, availablePresets[1].Key);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Decides whether a newly added conventional channel keeps its in-zone scan member flag,
        /// clearing it when a limit would be exceeded, and registers it with the in-zone scan group
        /// when the flag survives. Returns early when the channel item has no such field.
        /// </summary>
        internal void PostProcessNewChannelForInZoneScan(ITier tier, int newChannelRecord)
        {
            var channels = tier.CurrentProvider.Items[(int)dsdbm_items_main.dsdbm_5_channels];
            var scanProfiles = tier.CurrentProvider.Items[(int)dsdbm_items_main.dsdbm_16_scan];
            var trunkedChannels = tier.CurrentProvider.Items[(int)dsdbm_items_main.dsdbm_1016_trunkchannels];

            if (!channels.Fields.Exists("DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER"))
            {
                return;
            }
           

            int newChannelZoneId = channels.Fields["ZoneID"].get_ValueLong(newChannelRecord);
            int newChannelId = channels.Fields["ChannelIDTracker"].get_ValueLong(newChannelRecord);
            int newChannelNumber = channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(newChannelRecord);

            int channelProfileRecord = GetChannelProfileRecord(tier, newChannelRecord);
            // Channels whose profile is a repeater are always taken out of in-zone scan, whatever
            // their flag was.
            if (TierSupportHelpers.Support(tier).Networks.IsProfileRepeater(tier.CurrentProvider, channelProfileRecord))
            {
                channels.Fields["DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER"].set_ValueLong(newChannelRecord, 0);
                return;
            }

            int[] thisRecord = null;
            int groupType = 0;
            int maxChannels = 0;

            // The limits are looked up only if some channel is already flagged. If none is,
            // maxChannels stays 0 and groupType stays 0, and the zone count below is 0, so the new
            // channel passes this check.
            if (channels.Fields["DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER"].FindMatchesLong(1, ref thisRecord))
            {
                // FindLong returns -1 when no scan profile has ScanType 2. In that case the limit
                // stays at 50 instead of coming from MaxGroupMembers.
                groupType = scanProfiles.Fields["ScanType"].FindLong(2);
                maxChannels = 50;
                if (groupType != -1)
                {
                    maxChannels = scanProfiles.Fields["MaxGroupMembers"].get_ValueLong(groupType);
                }
            }

            // The count includes the new channel if it is flagged. With maxChannels 50, a zone
            // already holding 50 flagged channels plus the new one gives 51, and the flag is
            // cleared.
            if (channels.FindMatches(new[] { "ZoneID", "DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER" }, new object[] { newChannelZoneId, 1 }).Count() > maxChannels)
            {
                channels.Fields["DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER"].set_ValueLong(newChannelRecord, 0);
                return;
            }

            // groupType may be -1 or 0 here, so the group limits are checked only when it is a
            // valid record number.
            if (groupType >= 1)
            {
                int inZoneScanKey = tier.CurrentProvider.Items[(int)dsdbm_items_main.dsdbm_16_scan].Fields["GroupIDTracker"].get_ValueLong(groupType);
                ScanGroupMemberSummary groupSummary = TierSupportHelpers.Support(tier).ScanGroups.GetScanGroupMemberSummary(tier.CurrentProvider, inZoneScanKey);

                // A trunked channel is refused when the group has no trunked members and its
                // conventional count is already above the conventional maximum. A conventional
                // channel is refused when trunked members exist and the conventional count has
                // reached that maximum.
                if (IsTrunkingChannelRecord(tier, newChannelRecord))
                {
                    if (groupSummary.TrunkedChannelCount == 0 && groupSummary.ConventionalChannelCount > groupSummary.MaximumConventionalChannels)
                    {
                        channels.Fields["DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER"].set_ValueLong(newChannelRecord, 0);
                        return;
                    }
                }
                else
                {
                    if (groupSummary.TrunkedChannelCount > 0 && groupSummary.ConventionalChannelCount >= groupSummary.MaximumConventionalChannels)
                    {
                        channels.Fields["DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER"].set_ValueLong(newChannelRecord, 0);
                        return;
                    }
                }
            }

            // The member is added only when a scan type 2 record exists in the scan profiles or in
            // the trunked channels item, and the flag on the new channel is still 1 after the
            // checks above.
            if (scanProfiles.Fields["Scantype"].FindLong(2) != -1 || trunkedChannels.Fields["Scantype"].FindLong(2) != -1)
            {
                if (channels.Fields["DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER"].get_ValueLong(newChannelRecord) == 1)
                {
                    TierSupportHelpers.Support(tier).ScanGroups.AddInZoneScangroupMember(tier.CurrentProvider, newChannelZoneId, newChannelNumber, newChannelRecord, newChannelId);
                }
            }
        }

        /// <summary>
        /// Looks in the trunked channel item for the record with this zone and channel number.
        /// Returns true only if such a record exists and its ANI sequence is neither null nor
        /// empty.
        /// </summary>
        public bool CheckChannelHasANI(ITier tier, int zoneId, int channelNumber)
        {
            IDbItem trunkedChannels = tier.CurrentProvider.Items[(int)dsdbm_items_main.dsdbm_1123_trunkchannels];
            int record = trunkedChannels.FindMatchBinary(new[] { "ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER" }, new object[] { zoneId, channelNumber });
            return record != -1 && !string.IsNullOrEmpty(trunkedChannels.Fields["DSDBM_CHANNEL_ANI_SEQUENCE"].get_ValueString(record));
        }

        //Given the zoneId, find the lowest DSDBM_CHANNEL_CHANNEL_NUMBER in  DIB_5_CHANNEL.
        public int GetMinChanNrForZone(ITier tier, int zoneId)
        {
            int i = 0;
            // setting intLowestChannelNumber with a value higher than any channel number to guarantee it containing the lowest number at the end of For loop.
            int intLowestChannelNumber = 1501;
            int tempintChannelNumber = 0;

            IDbItem dibChannel = tier.CurrentProvider.Items[(int)dsdbm_items_main.dsdbm_5_channels];
            IDbField fldChannelNumber = dibChannel.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"];
            IDbField fldZoneId = dibChannel.Fields["ZoneID"];

            // A zone with no channel records leaves the starting value, so callers receive 1501
            // rather than a real channel number.
            for (i = 1; i <= dibChannel.RecordCount; ++i) //every record in DIB_5_CHANNEL
            {
                if (fldZoneId.get_ValueLong(i) == zoneId)
                {
                    tempintChannelNumber = fldChannelNumber.get_ValueLong(i);
                    if (tempintChannelNumber < intLowestChannelNumber)
                    {
                        intLowestChannelNumber = tempintChannelNumber;
                    }
                }
            }

            return intLowestChannelNumber;
        }

        /// <summary>
        /// Same lookup as CheckChannelHasANI, but in the conventional channel item. Any one of the
        /// ANI, auto-acknowledge or emergency sequences being set is enough to return true.
        /// </summary>
        public bool CheckChannelHasSignallingPreset(ITier tier, int zone, int channel)
        {
            IDbItem channelsItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.dsdbm_5_channels];
            var recordNumber = channelsItem.FindMatchBinary(new[] { "ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER" }, new object[] { zone, channel });
            return recordNumber != -1 && (
                    !string.IsNullOrEmpty(channelsItem.Fields["DSDBM_CHANNEL_ANI_SEQUENCE"].get_ValueString(recordNumber)) ||
                    !string.IsNullOrEmpty(channelsItem.Fields["DSDBM_CHANNEL_AUTO_ACK_SEQUENCE"].get_ValueString(recordNumber)) ||
                    !string.IsNullOrEmpty(channelsItem.Fields["DSDBM_CHANNEL_EMERGENCY_SEQUENCE"].get_ValueString(recordNumber))
                    );
        }

        /// <summary>
        /// Returns true when FCC compliance is disabled. Otherwise it checks the power allowed on
        /// the frequency, then, for non-TDMA channels on a restricted frequency, the use of the
        /// channel as a dedicated emergency high-power channel.
        /// </summary>
        public bool CheckFccCompliancy(ITier tier, bool freqChange, double txFreq, cpcmch_powerLevel_t txPower, int channelRecord, bool isTdma)
        {
            // Only check the FCC restrictions if FCC Compliance is enabled, otherwise don't.
            if (TierSupportHelpers.Support(tier).Compliance.IsFccComplianceEnabled(tier.CurrentProvider))
            {
                if (!TierSupportHelpers.Support(tier).Compliance.IsPowerAllowedOnFrequency(TierTypeProperties.IsMobile(tier.CurrentProvider), txFreq, txPower))
                {
                    // The message depends on mobile versus portable, and on whether the check
                    // comes from a frequency change.
                    string fccError = TierTypeProperties.IsMobile(tier.CurrentProvider) ?
                        TerminalSupportSoftwareResources.Properties.Resources.ThisFrequencyIsItinerantItinerantChannelPowerMustBeSetToVLowOrOffWillBeSet :
                        TerminalSupportSoftwareResources.Properties.Resources.ThisFrequencyIsItinerantItinerantChannelPowerMustBeSetToLowVLowOrOffWillBeSet;

                    if (!freqChange)
                    {
                        fccError = TierTypeProperties.IsMobile(tier.CurrentProvider) ?
                            TerminalSupportSoftwareResources.Properties.Resources.ThisFrequencyIsItinerantItinerantChannelPowerMustBeSetToVLowOrOff :
                            TerminalSupportSoftwareResources.Properties.Resources.ThisFrequencyIsItinerantItinerantChannelPowerMustBeSetToLowVLowOrOff;
                    }

                    tier.Messenger.Notify(fccError, NotifyStyle.OK);

                    //If the freqChange flag is set then we are checking on frequency change and if we are in here
                    //then we know txFreq isn't set to a non-itinerant frequency, therefore tell user settings has
                    //been set to full-power V-Low or Off depending on the mobile/portable radio type
                    if (freqChange)
                    {                        
                        // On a frequency change the power is forced to 1 for mobiles and 2 for
                        // portables, and checking goes on. In the other case nothing is written
                        // and the method returns false.
                        tier.CurrentProvider.get_Field("TXPOWER_T9K").set_ValueLong(channelRecord, TierTypeProperties.IsMobile(tier.CurrentProvider) ? 1 : 2);
                    }
                    else
                    {
                        return false;
                    }
                }

                //If is conventional
                if (!isTdma && TierSupportHelpers.Support(tier).Compliance.IsChannelFccRestricted(txFreq))
                {
                    // Check whether channel is used for Dedicated Emergency
                    int channelId = tier.CurrentProvider.Items[(int)dsdbm_items_main.dsdbm_1123_trunkchannels].Fields["ChannelIdTracker"].get_ValueLong(channelRecord);
                    // channelRecord is also used as a record of the trunked channel item to get
                    // the channel ID that IsChanDedicatedEmHiPwr checks.
                    if (TierSupportHelpers.Support(tier).Networks.IsChanDedicatedEmHiPwr(tier, channelId))
                    {
                        string programming = TerminalSupportSoftwareResources.Properties.Resources.ThisChannelIsBeingUsedAsADedicatedEmergencyChannelDisableEmergencyTxOnHighPowerBeforeSettingToItiner;
                        tier.Messenger.Notify(programming, NotifyStyle.Exclamation);
                        return false;
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Refreshes the zone and channel number stored alongside a channel ID, using the three
        /// field names given. It falls back to the CIB channel, including its channel ID, when the
        /// stored ID is below 1 or no trunked channel record has that ID. Always returns true.
        /// </summary>
        internal bool UpdateZoneIdAndChannelNumber(IProvider provider, string channelIdUiid, string zoneIdUiid,
            string channelNumberUiid, int recordNumber)
        {
            int zoneId = 0;
            int channelNumber = 0;
            int channelRecord = 0;
            int channelId = provider.get_Field(channelIdUiid).get_ValueLong(recordNumber);

            if (channelId > 0)
            {
                IDbItem channels = provider.Items[(int)dsdbm_items_main.dsdbm_1123_trunkchannels];

                // FindLong gives -1 when no trunked channel has this ID, which leads to the CIB
                // fallback below.
                channelRecord = channels.Fields["ChannelIDTracker"].FindLong(channelId);

                zoneId = channels.Fields["ZoneID"].get_ValueLong(channelRecord);
                channelNumber = channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(channelRecord);
            }

            if (channelId < 1 || channelRecord < 0) // No Channel is configured, use the CIB channel
            {
                IDbItem cib = provider.Items[(int)dsdbm_items_main.dsdbm_7_cib];
                zoneId = cib.Fields["DSDBM_CIB_ZONE_ID"].get_ValueLong(1);
                channelNumber = cib.Fields["DSDBM_CIB_CHANNEL_NUMBER"].get_ValueLong(1);
                channelId = cib.Fields["CibChannelID"].get_ValueLong(1);
            }

            // Update Actual Channel reference
            provider.get_Field(zoneIdUiid).set_ValueLong(recordNumber, zoneId);
            provider.get_Field(channelNumberUiid).set_ValueLong(recordNumber, channelNumber);
            // The channel ID is written back as well because the CIB fallback may have replaced
            // it.
            provider.get_Field(channelIdUiid).set_ValueLong(recordNumber, channelId);

            return true;
        }

        /// <summary>
        /// Caps the conventional channel's transmit power at 420 mW when its power enum value is
        /// above 3 and Brazil compliance applies to this record. Any other level is left as set.
        /// </summary>
        public virtual void OnChannelProfileChanged(IProvider provider, int recordNumber)
        {
            Torso.DSDBM_CHANNELRow radioCaiTrunkedChannel = provider.Torso().DSDBM_CHANNEL[recordNumber];
            if ((int)radioCaiTrunkedChannel.DSDBM_CHANNEL_TX_POWER_LEVEL > 3 && TierSupportHelpers.Support(provider).Compliance.IsBrazilComplianceRequiredForConventionalOrP25Channel(provider, recordNumber))
            {
                radioCaiTrunkedChannel.DSDBM_CHANNEL_TX_POWER_LEVEL = cpcmch_powerLevel_t.cpcmch_420mW;
            }
        }

        /// <summary>
        /// Returns true only when the current channel's signalling type equals
        /// channelSignallingType and SelcallUtils still allows another local preset. Either failure
        /// is shown to the user.
        /// </summary>
        public bool CanAddLocalPresetForChannelSignallingType(ITier tier, cpcvnw_networkType_t channelSignallingType)
        {
            // Record 1 of CurrentChannelNr is passed on as a conventional channel record, not as a
            // channel number within a zone.
            int channelNumber = tier.CurrentProvider.get_Field("CurrentChannelNr").get_ValueLong(1);
            cpcvnw_networkType_t signallingType = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelSignallingType(tier, channelNumber);

            if (signallingType == channelSignallingType)
            {
                // The preset limit is checked through SelcallUtils for every signalling type that
                // matches, not only for selcall.
                if (!TierSupportHelpers.Support(tier).SelcallUtils.CanAddLocalPreset(tier))
                {
                    string message = TerminalSupportSoftwareResources.Properties.Resources.TheMaximumNumberOfLocalPresetsIs100NoMoreChannelPresetCallsCanBeAddedDueToTheNumberOfChannelPresetsN;
                    tier.Messenger.Notify(message, NotifyStyle.OK);
                    return false;
                }
            }
            else
            {
                string message = TerminalSupportSoftwareResources.Properties.Resources.No_SignallingTypeSelectedYouCanSelectOneFromtheBasicNetworkSettingsForm;
                string signallingTypeString = tier.CurrentProvider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_TYPE.GetEnumString((int)channelSignallingType);
                // The name of the requested signalling type, not the channel's actual type, is
                // passed into the message.
                tier.Messenger.Notify(message, NotifyStyle.OK, signallingTypeString);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns an empty set when FCC compliance is off. Otherwise it returns at most two
        /// results: one if any trunked-item channel breaks the itinerant power rule and one if any
        /// TDMA channel does.
        /// </summary>
        public IEnumerable<ValidationResult> IsChannelFccCompliant(ITier tier)
        {
            var results = new ValidationResultSet();
            if (!TierSupportHelpers.Support(tier).Compliance.IsFccComplianceEnabled(tier.CurrentProvider))
            {
                return results;
            }

            IDbItem dsdbm1123PgmChannel;
            dsdbm1123PgmChannel = tier.CurrentProvider.Items[(int)dsdbm_items_main.dsdbm_1123_trunkchannels];
            for (int trunkedChannelRecord = 1; trunkedChannelRecord <= dsdbm1123PgmChannel.RecordCount; trunkedChannelRecord++)
            {
                // Get Tx frequency to validate we are using an ITINERANT frequency
                double txFreq = Convert.ToDouble(dsdbm1123PgmChannel.Fields["ChannelTxFreqUI"].get_ValueString(trunkedChannelRecord));
                cpcmch_powerLevel_t txPower = (cpcmch_powerLevel_t)dsdbm1123PgmChannel.Fields["TxPower"].get_ValueLong(trunkedChannelRecord);

                if (!TierSupportHelpers.Support(tier).Compliance.IsPowerAllowedOnFrequency(TierTypeProperties.IsMobile(tier.CurrentProvider), txFreq, txPower))
                {
                    results.Add(TerminalSupportSoftwareResources.Properties.Resources.OneOrMore_Tk0_ChannelsHasTxPowerSettingsThatViolateFccItinerantChannelRestrictions,
                        TerminalSupportSoftwareResources.Properties.Resources.Conventional);
                    // The loop stops at the first violation, so one result covers all offending
                    // channels of this kind.
                    break;
                }
            }

            // The same variable is reused for the TDMA channel item, and its loop repeats the
            // check using the TDMA frequency and power fields.
            dsdbm1123PgmChannel = tier.CurrentProvider.Items[(int)dsdbm_items_main.dsdbm_81_tdma_channels_extended1];
            for (int dmrChannelRecord = 1; dmrChannelRecord <= dsdbm1123PgmChannel.RecordCount; dmrChannelRecord++)
            {
                var txFreq = Convert.ToDouble(dsdbm1123PgmChannel.Fields["DSDBM_TDMA_CHANNEL_TX_FREQ_UI"].get_ValueString(dmrChannelRecord));
                var txPower = (cpcmch_powerLevel_t)dsdbm1123PgmChannel.Fields["DSDBM_TDMA_CHANNEL_TX_POWER_LEVEL"].get_ValueLong(dmrChannelRecord);
                if (!TierSupportHelpers.Support(tier).Compliance.IsPowerAllowedOnFrequency(TierTypeProperties.IsMobile(tier.CurrentProvider), txFreq, txPower))
                {
                    results.Add(TerminalSupportSoftwareResources.Properties.Resources.OneOrMore_Tk0_ChannelsHasTxPowerSettingsThatViolateFccItinerantChannelRestrictions,
                        TerminalSupportSoftwareResources.Properties.Resources.Tdma);
                    break;
                }
            }

            return results;
        }
    }
}
