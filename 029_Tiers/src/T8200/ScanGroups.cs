using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;
using Types.Vector;

namespace Tiers.T8200
{
    /// <summary>
    /// The scan groups of the conventional tiers.
    /// </summary>
    public class ScanGroups : Common.ScanGroups
    {
        /// <summary>All scan groups (item 16), all group members (item 18) and the members of the current group (item 1019).</summary>
        protected const int GroupItem = 16;
        protected const int GroupMemberItem = 18;
        protected const int CurrentGroupMemberItem = 1019;

        /// <summary>
        /// The record of the scan group (item 16) with the given id tracker, or 0 when none has it.
        /// </summary>
        protected int FindGroupRecordById(IProvider provider, int groupId)
        {
            IDbItem groups = provider.Items[GroupItem];
            return groups.RecordNumbers.FirstOrDefault(rec => groups.Fields["GroupIDTracker"].ValueLong(rec) == groupId);
        }

        /// <summary>
        /// The scan type of the scan group with the given id tracker; standard when the group is not found.
        /// </summary>
        public pscvcs_scanType_t GetScanTypeById(IProvider provider, int groupId)
        {
            int groupRecord = FindGroupRecordById(provider, groupId);
            return groupRecord == 0 ? pscvcs_scanType_t.PSCVCS_STANDARD_SCANNING
                                    : (pscvcs_scanType_t)provider.Items[GroupItem].Fields["ScanType"].ValueLong(groupRecord);
        }

        /// <summary>
        /// The scan type of the scan group currently selected (CURRENTSCANGROUP).
        /// </summary>
        public pscvcs_scanType_t GetCurrentScanType(IProvider provider)
        {
            int groupRecord = provider.get_Field("CURRENTSCANGROUP").get_ValueLong(1);
            IDbItem groups = provider.Items[GroupItem];
            if (groupRecord < 1 || groupRecord > groups.RecordCount)
            {
                return pscvcs_scanType_t.PSCVCS_STANDARD_SCANNING;
            }

            return (pscvcs_scanType_t)groups.Fields["ScanType"].ValueLong(groupRecord);
        }

        /// <summary>
        /// True when the group's first priority channel is the given zone and channel.
        /// </summary>
        public bool IsChannelPriority1(IDbItem scanGroups, int groupRecord, int zoneId, int channelNumber)
        {
            return scanGroups.Fields["DSDBM_PRIORITY_1CHANNEL_ZONE_ID"].ValueLong(groupRecord) == zoneId &&
                   scanGroups.Fields["Priority1Channel"].ValueLong(groupRecord) == channelNumber;
        }

        /// <summary>
        /// True when the group's second priority channel is the given zone and channel.
        /// </summary>
        public bool IsChannelPriority2(IDbItem scanGroups, int groupRecord, int zoneId, int channelNumber)
        {
            return scanGroups.Fields["DSDBM_PRIORITY_2CHANNEL_ZONE_ID"].ValueLong(groupRecord) == zoneId &&
                   scanGroups.Fields["Priority2Channel"].ValueLong(groupRecord) == channelNumber;
        }

        /// <summary>
        /// True when the group's first priority channel is on a trunked profile.
        /// </summary>
        public bool IsPriority1Trunked(IProvider provider, IDbItem scanGroups, int groupRecord)
        {
            return TierSupportHelpers.Support(provider).ChannelUtils.IsTrunkingChannel(provider,
                scanGroups.Fields["DSDBM_PRIORITY_1CHANNEL_ZONE_ID"].ValueLong(groupRecord),
                scanGroups.Fields["Priority1Channel"].ValueLong(groupRecord));
        }

        /// <summary>
        /// True when the group's second priority channel is on a trunked profile.
        /// </summary>
        public bool IsPriority2Trunked(IProvider provider, IDbItem scanGroups, int groupRecord)
        {
            return TierSupportHelpers.Support(provider).ChannelUtils.IsTrunkingChannel(provider,
                scanGroups.Fields["DSDBM_PRIORITY_2CHANNEL_ZONE_ID"].ValueLong(groupRecord),
                scanGroups.Fields["Priority2Channel"].ValueLong(groupRecord));
        }

        /// <summary>
        /// The member type of the given zone and channel in the current group; a plain channel
        /// member when the channel is not a member.
        /// </summary>
        public dsdbm_scanGroupMember_t GetMemberType(IProvider provider, int zoneId, int channelNumber)
        {
            IDbItem members = provider.Items[CurrentGroupMemberItem];
            int memberRecord = members.RecordNumbers.FirstOrDefault(rec =>
                members.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].ValueLong(rec) == zoneId &&
                members.Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(rec) == channelNumber);

            return memberRecord == 0 ? dsdbm_scanGroupMember_t.DSDBM_GROUP_MEMBER_CHANNEL
                                     : (dsdbm_scanGroupMember_t)members.Fields["DSDBM_GROUP_MEMBER_TYPE"].ValueLong(memberRecord);
        }

        /// <summary>
        /// The channel profile id of the channel with the given zone and channel number; 0 when
        /// there is no such channel.
        /// </summary>
        public int FindMemberChannelProfileID(IProvider provider, int zoneId, int channelNumber)
        {
            IDbItem channels = TierSupportHelpers.Support(provider).ZoneChannels.ChannelsOfZone(provider, zoneId);
            int channelRecord = channels.RecordNumbers.FirstOrDefault(rec =>
                channels.Fields["ZoneID"].ValueLong(rec) == zoneId &&
                channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(rec) == channelNumber);

            return channelRecord == 0 ? 0 : channels.Fields["ChannelNetworkIdUI"].ValueLong(channelRecord);
        }

        /// <summary>
        /// The channel profile ids of the members of the scan group with the given id tracker.
        /// </summary>
        public IEnumerable<int> GetMemberProfileIds(IProvider provider, int scanGroupId)
        {
            IDbItem members = provider.Items[GroupMemberItem];
            return members.RecordNumbers
                          .Where(rec => members.Fields["GroupIdTracker"].ValueLong(rec) == scanGroupId)
                          .Select(rec => members.Fields["DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID"].ValueLong(rec))
                          .ToList();
        }

        /// <summary>
        /// True when at least one member of the scan group with the given id tracker is a trunked channel.
        /// </summary>
        public bool DoesGroupHaveTrunkedMembers(IProvider provider, int groupId)
        {
            IDbItem members = provider.Items[GroupMemberItem];
            var channelUtils = TierSupportHelpers.Support(provider).ChannelUtils;
            return members.RecordNumbers.Any(rec =>
                members.Fields["GroupIdTracker"].ValueLong(rec) == groupId &&
                channelUtils.IsTrunkingChannel(provider, members.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].ValueLong(rec),
                                                         members.Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(rec)));
        }

        /// <summary>
        /// The number of conventional (not trunked) channel members of the current group.
        /// </summary>
        public int ConventionalChannelCountInCurrentScanGroup(IProvider provider)
        {
            IDbItem members = provider.Items[CurrentGroupMemberItem];
            var channelUtils = TierSupportHelpers.Support(provider).ChannelUtils;
            return members.RecordNumbers.Count(rec =>
                !channelUtils.IsTrunkingChannel(provider, members.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].ValueLong(rec),
                                                          members.Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(rec)));
        }

        /// <summary>
        /// Counts the trunked and conventional channel members of the scan group with the given id tracker.
        /// </summary>
        public ScanGroupMemberSummary GetScanGroupMemberSummary(IProvider provider, int groupId)
        {
            IDbItem members = provider.Items[GroupMemberItem];
            var channelUtils = TierSupportHelpers.Support(provider).ChannelUtils;
            var summary = new ScanGroupMemberSummary { MaximumConventionalChannels = GetMaximumTalkgroupScanConventionalMembers(provider) };

            foreach (int rec in members.RecordNumbers.Where(rec => members.Fields["GroupIdTracker"].ValueLong(rec) == groupId))
            {
                if (channelUtils.IsTrunkingChannel(provider, members.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].ValueLong(rec),
                                                   members.Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(rec)))
                {
                    summary.TrunkedChannelCount++;
                }
                else
                {
                    summary.ConventionalChannelCount++;
                }
            }

            return summary;
        }

        /// <summary>
        /// The number of members of all scan groups, leaving out the members of the group with the
        /// id tracker excludeGroupId (-1 leaves out none).
        /// </summary>
        public int GroupMemberCountAllGroups(IProvider provider, int excludeGroupId)
        {
            IDbItem members = provider.Items[GroupMemberItem];
            return members.RecordNumbers.Count(rec => members.Fields["GroupIdTracker"].ValueLong(rec) != excludeGroupId);
        }

        /// <summary>
        /// True when any scan group uses in-zone scanning.
        /// </summary>
        public bool InZoneScanGroupExists(IProvider provider)
        {
            IDbItem groups = provider.Items[GroupItem];
            return groups.RecordNumbers.Any(rec => groups.Fields["ScanType"].ValueLong(rec) == (int)pscvcs_scanType_t.PSCVCS_INZONE_SCANNING);
        }

        /// <summary>
        /// The label of the scan group with the given number in the zone, for messages; empty when
        /// there is no such group.
        /// </summary>
        public string GetScanGroupLabelForMessage(IProvider provider, int zoneId, int groupNumber)
        {
            int groupRecord = GetScanGroupRecord(provider, (dsdbm_items_main)GroupItem, zoneId, groupNumber);
            return groupRecord == 0 ? string.Empty : provider.Items[GroupItem].Fields["GroupLabel"].ValueString(groupRecord);
        }
        /// <summary>
        /// Adds to comboItems the numbers of the trunked channels of the zone.
        /// </summary>
        public void GetTrunkingChannelsListForZone(IProvider provider, List<string> comboItems, int zoneId)
        {
            IDbItem channels = TierSupportHelpers.Support(provider).ZoneChannels.ChannelsOfZone(provider, zoneId);
            var channelUtils = TierSupportHelpers.Support(provider).ChannelUtils;

            foreach (int rec in channels.RecordNumbers.Where(rec => channels.Fields["ZoneID"].ValueLong(rec) == zoneId))
            {
                int channelNumber = channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(rec);
                if (channelUtils.IsTrunkingChannel(provider, zoneId, channelNumber))
                {
                    comboItems.Add(channelNumber.ToString());
                }
            }
        }

        /// <summary>
        /// Fills comboItems with an empty entry (no channel) followed by the numbers of the
        /// conventional channels of the zone; a list of the empty entry alone means the zone has
        /// no conventional channel.
        /// </summary>
        public void GetConventionalChannelsListForZone(IProvider provider, List<string> comboItems, int zoneId)
        {
            IDbItem channels = TierSupportHelpers.Support(provider).ZoneChannels.ChannelsOfZone(provider, zoneId);
            var channelUtils = TierSupportHelpers.Support(provider).ChannelUtils;

            comboItems.Add(string.Empty);
            foreach (int rec in channels.RecordNumbers.Where(rec => channels.Fields["ZoneID"].ValueLong(rec) == zoneId))
            {
                int channelNumber = channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(rec);
                if (!channelUtils.IsTrunkingChannel(provider, zoneId, channelNumber))
                {
                    comboItems.Add(channelNumber.ToString());
                }
            }
        }

        /// <summary>
        /// Sets one setting to the same value on every in-zone scan group, as in-zone scanning is
        /// configured once for all zones.
        /// </summary>
        public void UpdateInZoneScanParameters(ITier tier, string fieldName, int value)
        {
            IDbItem groups = tier.CurrentProvider.Items[GroupItem];
            foreach (int rec in groups.RecordNumbers.Where(rec => groups.Fields["ScanType"].ValueLong(rec) == (int)pscvcs_scanType_t.PSCVCS_INZONE_SCANNING).ToList())
            {
                groups.Fields[fieldName].set_ValueLong(rec, value);
            }
        }

        /// <summary>
        /// The number of the first scan group of the zone that is not an in-zone scan group; 0 when
        /// the zone has none.
        /// </summary>
        public int GetFirstNonInZoneGroupInZone(IProvider provider, int zoneId)
        {
            IDbItem groups = provider.Items[GroupItem];
            int groupRecord = groups.RecordNumbers.FirstOrDefault(rec =>
                groups.Fields["ZoneID"].ValueLong(rec) == zoneId &&
                groups.Fields["ScanType"].ValueLong(rec) != (int)pscvcs_scanType_t.PSCVCS_INZONE_SCANNING);

            return groupRecord == 0 ? 0 : groups.Fields["DSDBM_GROUP_GROUP_NUMBER"].ValueLong(groupRecord);
        }

        /// <summary>
        /// The zones a scan group member may come from.
        /// </summary>
        public IForeignKeyRelationship GetMemberZoneRelationship(IProvider provider, int foreignKeyRecordNumber)
        {
            return new ForeignKeyRelationship((int)dsdbm_items_main.DSDBM_ZONES, "DSDBM_ZONE_ID", "DSDBM_ZONE_LABEL", true);
        }

        /// <summary>
        /// The zones a priority or preset transmit channel may come from. Without allowing other
        /// zones only the group's own zone is offered.
        /// </summary>
        public IForeignKeyRelationship GetPresetPriorityZoneRelationship(IProvider provider, bool allowOtherZones, int foreignKeyRecordNumber)
        {
            int groupZoneId = provider.Items[GroupItem].Fields["ZoneID"].ValueLong(foreignKeyRecordNumber);
            return new ForeignKeyRelationship((int)dsdbm_items_main.DSDBM_ZONES, "DSDBM_ZONE_ID", "DSDBM_ZONE_LABEL", true,
                (p, recordNumber) => allowOtherZones ||
                    p.Items[(int)dsdbm_items_main.DSDBM_ZONES].Fields["DSDBM_ZONE_ID"].ValueLong(recordNumber) == groupZoneId);
        }

        /// <summary>
        /// The channels a priority or preset transmit channel may be: those of the zone held in the
        /// group's zone field (zoneFieldUiid).
        /// </summary>
        public IForeignKeyRelationship GetPresetPriorityChannelRelationship(IProvider provider, string zoneFieldUiid, int foreignKeyRecordNumber, bool includeKey)
        {
            int zoneId = provider.Items[GroupItem].Fields[zoneFieldUiid].ValueLong(foreignKeyRecordNumber);
            int channelItem = TierSupportHelpers.Support(provider).ZoneChannels.ChannelsOfZone(provider, zoneId).ItemId;
            return new ForeignKeyRelationship(channelItem, "DSDBM_CHANNEL_CHANNEL_NUMBER", "ChannelLabel", includeKey,
                (p, recordNumber) => p.Items[channelItem].Fields["ZoneID"].ValueLong(recordNumber) == zoneId);
        }

        /// <summary>
        /// A member can be added while neither the current group nor all groups together are at
        /// their most members.
        /// </summary>
        public bool ValidateAddGroupMember(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;

            int maxAllGroups = GetMaxScanGroupMembersAllGroups(provider);
            if (GroupMemberCountAllGroups(provider, -1) >= maxAllGroups)
            {
                tier.Messenger.Notify(Resources.TheMaximumNumberOfScanGroupMembersAllowedAcrossAllScanGroupsIs_Tk0_, NotifyStyle.Information, maxAllGroups);
                return false;
            }

            int groupRecord = provider.get_Field("CURRENTSCANGROUP").get_ValueLong(1);
            int maxInGroup = GetMaxScanGroupMembers(provider, groupRecord);
            if (provider.Items[CurrentGroupMemberItem].RecordCount >= maxInGroup)
            {
                tier.Messenger.Notify(Resources.TheMaximumNumberOfScanGroupMembersAllowedInAScanGroupIs_Tk0_, NotifyStyle.Information, maxInGroup);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The label of the current scan group must differ from the labels of the other groups and
        /// of the channels of its zone.
        /// </summary>
        public bool ValidateGroupLabel(ITier tier, string label)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem groups = provider.Items[GroupItem];
            int groupRecord = provider.get_Field("CURRENTSCANGROUP").get_ValueLong(1);

            if (string.IsNullOrEmpty(label) || groupRecord < 1 || groupRecord > groups.RecordCount)
            {
                return true;
            }

            int zoneId = groups.Fields["ZoneID"].ValueLong(groupRecord);
            IDbItem channels = TierSupportHelpers.Support(provider).ZoneChannels.ChannelsOfZone(provider, zoneId);
            bool duplicate =
                groups.RecordNumbers.Any(rec => rec != groupRecord && groups.Fields["ZoneID"].ValueLong(rec) == zoneId &&
                                                groups.Fields["GroupLabel"].ValueString(rec) == label) ||
                channels.RecordNumbers.Any(rec => channels.Fields["ZoneID"].ValueLong(rec) == zoneId &&
                                                  channels.Fields["ChannelLabel"].ValueString(rec) == label);
            if (duplicate)
            {
                tier.Messenger.Notify(Resources.LabelsMustBeUniqueForGroupsAndChannelsWithinAZonePleaseEnterAUniqueLabel, NotifyStyle.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Deletes the members (item 18) of the scan group being deleted.
        /// </summary>
        public void DeleteScanGroupMembers(ITier tier, int groupRecord)
        {
            IProvider provider = tier.CurrentProvider;
            int groupId = provider.Items[GroupItem].Fields["GroupIDTracker"].ValueLong(groupRecord);
            IDbItem members = provider.Items[GroupMemberItem];

            for (int rec = members.RecordCount; rec >= 1; rec--)
            {
                if (members.Fields["GroupIdTracker"].ValueLong(rec) == groupId)
                {
                    members.DeleteRecord(rec);
                }
            }
        }

        /// <summary>
        /// Deletes the scan groups of a zone being deleted, with their members.
        /// </summary>
        public void DeleteScanGroups(ITier tier, int zoneId)
        {
            IDbItem groups = tier.CurrentProvider.Items[GroupItem];
            for (int rec = groups.RecordCount; rec >= 1; rec--)
            {
                if (groups.Fields["ZoneID"].ValueLong(rec) == zoneId)
                {
                    DeleteScanGroupMembers(tier, rec);
                    groups.DeleteRecord(rec);
                }
            }
        }

        /// <summary>
        /// Voting settings apply only to voting groups; any other group type has them reset so
        /// stale values do not persist.
        /// </summary>
        public virtual void ValidateVoting(ITier tier, pscvcs_groupType_t value, int groupRecordNumber)
        {
            if (value == pscvcs_groupType_t.PSCVCS_VOTING_GROUP)
            {
                return;
            }

            IDbItem groups = tier.CurrentProvider.Items[GroupItem];
            foreach (string field in new[] { "RevoteOnPTTRelease", "DSDBM_VOTE_WITH_SIGNALLING", "GroupVotingLeadinDelay", "ReVoteInterval" })
            {
                if (groups.Fields.Exists(field))
                {
                    groups.Fields[field].ResetToDefault(groupRecordNumber);
                }
            }
        }

        /// <summary>
        /// Deletes the in-zone scan groups of every zone, with their members.
        /// </summary>
        public void RemoveInZoneScangroups(ITier tier)
        {
            IDbItem groups = tier.CurrentProvider.Items[GroupItem];
            for (int rec = groups.RecordCount; rec >= 1; rec--)
            {
                if (groups.Fields["ScanType"].ValueLong(rec) == (int)pscvcs_scanType_t.PSCVCS_INZONE_SCANNING)
                {
                    DeleteScanGroupMembers(tier, rec);
                    groups.DeleteRecord(rec);
                }
            }
        }

        /// <summary>
        /// A channel may leave the in-zone scan group only while another channel of its zone stays
        /// a member.
        /// </summary>
        public bool ValidateInZoneScanMemberChange(ITier tier, pcapps_controlStatus_t value, int channelRecordNumber)
        {
            if (value == pcapps_controlStatus_t.PCAPPS_CONTROL_STATUS_NO &&
                InZoneScanGroupExists(tier.CurrentProvider) &&
                TierSupportHelpers.Support(tier).ChannelUtils.IsLastInZoneScanningChannelInZone(tier.CurrentProvider, channelRecordNumber))
            {
                tier.Messenger.Notify(Resources.AtLeastOneChannelMustBeAMemberOfTheInzoneScanGroup, NotifyStyle.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// A scan group chosen as the 3-way selector's scanning group cannot be deleted.
        /// </summary>
        public bool ValidateDeleteGroup(ITier tier, int groupRecord, int zoneId, int groupNumber)
        {
            IProvider provider = tier.CurrentProvider;
            if (provider.DoesFieldExist("DSDBM_3WAY_SCANNING_ZONEID") && provider.DoesFieldExist("DSDBM_3WAY_SCANNING_GROUP_NUMBER") &&
                provider.get_Field("DSDBM_3WAY_SCANNING_ZONEID").get_ValueLong(1) == zoneId &&
                provider.get_Field("DSDBM_3WAY_SCANNING_GROUP_NUMBER").get_ValueLong(1) == groupNumber)
            {
                tier.Messenger.Notify(Resources.CannotDeleteScanGroupUsedByThreeWaySelector, NotifyStyle.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// What the display shows while the group scans (the ScanGroupDisplayIndicator values).
        /// </summary>
        public enum ScanGroupDisplayIndicator
        {
            ScanNumber = 0,
            GroupAlias = 1,
            TxChannel = 2,
            FixedGroupLabel = 3,
            SelectedTxCapturedChannel = 4,
        }

        /// <summary>
        /// Finds the first channel, trunked or conventional as asked, and gives its zone and number.
        /// </summary>
        private bool FindFirstChannel(IProvider provider, bool trunked, ref int zoneId, ref int channelNumber)
        {
            IDbItem channels = TierSupportHelpers.Support(provider).ZoneChannels.AllChannels(provider);
            var channelUtils = TierSupportHelpers.Support(provider).ChannelUtils;

            foreach (int rec in channels.RecordNumbers)
            {
                int zone = channels.Fields["ZoneID"].ValueLong(rec);
                int number = channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(rec);
                if (channelUtils.IsTrunkingChannel(provider, zone, number) == trunked)
                {
                    zoneId = zone;
                    channelNumber = number;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True when a conventional channel exists; zoneId and channelNumber get the first one.
        /// </summary>
        public bool ConventionalChannelExists(IProvider provider, ref int zoneId, ref int channelNumber)
        {
            return FindFirstChannel(provider, false, ref zoneId, ref channelNumber);
        }

        /// <summary>
        /// True when a trunked channel exists; zoneId and channelNumber get the first one.
        /// </summary>
        public bool TrunkingChannelExists(IProvider provider, ref int zoneId, ref int channelNumber)
        {
            return FindFirstChannel(provider, true, ref zoneId, ref channelNumber);
        }

        /// <summary>
        /// Succeeds, with the record (item 16) of the owning group, when the scan group with the
        /// given number in the zone is a member of another group; fails otherwise.
        /// </summary>
        public ValidationResult<int> IsGroupMemberOfOtherGroup(IProvider provider, int groupNumber, int zoneId)
        {
            IDbItem members = provider.Items[GroupMemberItem];
            int memberRecord = members.RecordNumbers.FirstOrDefault(rec =>
                members.Fields["DSDBM_GROUP_MEMBER_TYPE"].ValueLong(rec) == (int)dsdbm_scanGroupMember_t.DSDBM_GROUP_MEMBER_GROUP &&
                members.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].ValueLong(rec) == zoneId &&
                members.Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(rec) == groupNumber);

            if (memberRecord == 0)
            {
                return ValidationResult<int>.Failure(string.Empty);
            }

            return ValidationResult<int>.Success(FindGroupRecordById(provider, members.Fields["GroupIdTracker"].ValueLong(memberRecord)));
        }

        /// <summary>
        /// When a member of the current group (item 1019) changes channel, the group's priority
        /// and preset transmit channels that named the old channel follow it to the new one.
        /// </summary>
        public bool UpdateGroupMemberRefs(ITier tier, int zoneId, int newChannelNumber, int memberRecordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem members = provider.Items[CurrentGroupMemberItem];
            IDbItem groups = provider.Items[GroupItem];

            int oldZoneId = members.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].ValueLong(memberRecordNumber);
            int oldChannelNumber = members.Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(memberRecordNumber);
            int groupRecord = FindGroupRecordById(provider, members.Fields["GroupIdTracker"].ValueLong(memberRecordNumber));
            if (groupRecord == 0)
            {
                return true;
            }

            var references = new[]
            {
                new { Zone = "DSDBM_PRIORITY_1CHANNEL_ZONE_ID", Channel = "Priority1Channel" },
                new { Zone = "DSDBM_PRIORITY_2CHANNEL_ZONE_ID", Channel = "Priority2Channel" },
                new { Zone = "DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID", Channel = "ScanPresetTxChannel" },
            };

            foreach (var reference in references)
            {
                if (groups.Fields[reference.Zone].ValueLong(groupRecord) == oldZoneId &&
                    groups.Fields[reference.Channel].ValueLong(groupRecord) == oldChannelNumber)
                {
                    groups.Fields[reference.Zone].set_ValueLong(groupRecord, zoneId);
                    groups.Fields[reference.Channel].set_ValueLong(groupRecord, newChannelNumber);
                }
            }

            return true;
        }

        /// <summary>
        /// Final check that no scan group has more members than it may hold.
        /// </summary>
        public IEnumerable<ValidationResult> FinalValidateScanGroupMembers(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem groups = provider.Items[GroupItem];
            IDbItem members = provider.Items[GroupMemberItem];
            var results = new List<ValidationResult>();

            foreach (int groupRecord in groups.RecordNumbers)
            {
                int groupId = groups.Fields["GroupIDTracker"].ValueLong(groupRecord);
                int memberCount = members.RecordNumbers.Count(rec => members.Fields["GroupIdTracker"].ValueLong(rec) == groupId);
                int maxMembers = GetMaxScanGroupMembers(provider, groupRecord);

                if (memberCount > maxMembers)
                {
                    results.Add(ValidationResult.Failure(string.Format(Resources.MaxGroupMembersIs_Zone_Has_MembersPleaseFix,
                        maxMembers, groups.Fields["GroupLabel"].ValueString(groupRecord), memberCount)));
                }
            }

            return results;
        }

        /// <summary>
        /// The startup zone and channel or group matter only when the radio starts up on a fixed
        /// channel or a fixed group.
        /// </summary>
        public bool GetEnabledStartupGroup(ITier tier, int recordNumber)
        {
            var startupOn = (pscvcs_startupOnChannelOrGroup_t)tier.CurrentProvider.get_Field("DSDBM_STARTUP_ON_CHANNEL_OR_GROUP").get_ValueLong(recordNumber);
            return startupOn == pscvcs_startupOnChannelOrGroup_t.PSCVCS_STARTUP_ON_FIXED_CHANNEL ||
                   startupOn == pscvcs_startupOnChannelOrGroup_t.PSCVCS_STARTUP_ON_FIXED_GROUP;
        }

        /// <summary>
        /// Members of a group the user may not program are not editable either: switching the
        /// group's user programming off clears the editable flag of its members (item 18).
        /// </summary>
        public bool OnChangeGroupUserProgrammable(ITier tier, dsdbm_enable_t value, int groupRecord)
        {
            if (value == dsdbm_enable_t.DSDBM_DISABLED)
            {
                IProvider provider = tier.CurrentProvider;
                int groupId = provider.Items[GroupItem].Fields["GroupIDTracker"].ValueLong(groupRecord);
                IDbItem members = provider.Items[GroupMemberItem];

                foreach (int rec in members.RecordNumbers.Where(rec => members.Fields["GroupIdTracker"].ValueLong(rec) == groupId).ToList())
                {
                    members.Fields["DSDBM_GROUP_MEMBER_IS_EDITABLE"].set_ValueLong(rec, (int)dsdbm_enable_t.DSDBM_DISABLED);
                }
            }

            return true;
        }

        /// <summary>
        /// The record (item 16) of the zone's in-zone scan group, or 0 when the zone has none.
        /// </summary>
        protected int FindInZoneGroupRecord(IProvider provider, int zoneId)
        {
            IDbItem groups = provider.Items[GroupItem];
            return groups.RecordNumbers.FirstOrDefault(rec =>
                groups.Fields["ZoneID"].ValueLong(rec) == zoneId &&
                groups.Fields["ScanType"].ValueLong(rec) == (int)pscvcs_scanType_t.PSCVCS_INZONE_SCANNING);
        }

        /// <summary>
        /// Adds a channel as a member (item 18) of its zone's in-zone scan group.
        /// </summary>
        public void AddInZoneScangroupMember(IProvider provider, int zoneId, int channelNumber, int channelRecord, int channelId)
        {
            int groupRecord = FindInZoneGroupRecord(provider, zoneId);
            if (groupRecord == 0)
            {
                return;
            }

            IDbItem members = provider.Items[GroupMemberItem];
            int member = members.AddRecord();
            members.Fields["GroupRecordNumber"].set_ValueLong(member, groupRecord);
            members.Fields["GroupIdTracker"].set_ValueLong(member, provider.Items[GroupItem].Fields["GroupIDTracker"].ValueLong(groupRecord));
            members.Fields["GroupChannelRecordNum"].set_ValueLong(member, channelRecord);
            members.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].set_ValueLong(member, zoneId);
            members.Fields["DSDBM_GROUP_CHANNEL_NR"].set_ValueLong(member, channelNumber);
            members.Fields["GroupChannelUI"].set_ValueLong(member, channelId);
            members.Fields["DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID"].set_ValueLong(member, FindMemberChannelProfileID(provider, zoneId, channelNumber));
            members.Fields["DSDBM_GROUP_MEMBER_TYPE"].set_ValueLong(member, (int)dsdbm_scanGroupMember_t.DSDBM_GROUP_MEMBER_CHANNEL);
        }

        /// <summary>
        /// After a channel's in-zone scan member setting changed, adds the channel to or removes it
        /// from its zone's in-zone scan group.
        /// </summary>
        public void InZoneScanMemberChanged(ITier tier, pcapps_controlStatus_t oldValue, int channelRecord)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem channels = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL];
            var newValue = (pcapps_controlStatus_t)channels.Fields["DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER"].get_ValueLong(channelRecord);
            if (newValue == oldValue)
            {
                return;
            }

            int zoneId = channels.Fields["ZoneID"].ValueLong(channelRecord);
            int channelNumber = channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(channelRecord);

            if (newValue == pcapps_controlStatus_t.PCAPPS_CONTROL_STATUS_YES)
            {
                AddInZoneScangroupMember(provider, zoneId, channelNumber, channelRecord, channels.Fields["ChannelIDTracker"].ValueLong(channelRecord));
                return;
            }

            int groupRecord = FindInZoneGroupRecord(provider, zoneId);
            if (groupRecord == 0)
            {
                return;
            }

            int groupId = provider.Items[GroupItem].Fields["GroupIDTracker"].ValueLong(groupRecord);
            IDbItem members = provider.Items[GroupMemberItem];
            for (int rec = members.RecordCount; rec >= 1; rec--)
            {
                if (members.Fields["GroupIdTracker"].ValueLong(rec) == groupId &&
                    members.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].ValueLong(rec) == zoneId &&
                    members.Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(rec) == channelNumber)
                {
                    members.DeleteRecord(rec);
                }
            }
        }

        /// <summary>
        /// The last member of an in-zone scan group (item 18) cannot be deleted.
        /// </summary>
        public bool ValidateDeleteGroupMember(int memberRecord, ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem members = provider.Items[GroupMemberItem];
            int groupId = members.Fields["GroupIdTracker"].ValueLong(memberRecord);

            if (GetScanTypeById(provider, groupId) == pscvcs_scanType_t.PSCVCS_INZONE_SCANNING &&
                members.RecordNumbers.Count(rec => members.Fields["GroupIdTracker"].ValueLong(rec) == groupId) == 1)
            {
                tier.Messenger.Notify(Resources.AtLeastOneChannelMustBeAMemberOfTheInzoneScanGroup, NotifyStyle.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The channels the member at the record may be: its zone is read from the given zone field
        /// and its group from the GroupIdTracker of the same item.
        /// </summary>
        public IForeignKeyRelationship GetMemberChannelRelationship(IProvider provider, string zoneUiid, int foreignKeyRecordNumber)
        {
            IDbField zoneField = provider.Field(zoneUiid);
            int groupId = provider.Items[zoneField.ItemId].Fields["GroupIdTracker"].ValueLong(foreignKeyRecordNumber);
            return GetMemberChannelRelationship(provider, zoneField.ValueLong(foreignKeyRecordNumber), groupId);
        }

        /// <summary>
        /// The channels a member of the group may be: those of the zone the group works in.
        /// </summary>
        public virtual IForeignKeyRelationship GetMemberChannelRelationship(IProvider provider, int filterZoneId, int groupId)
        {
            Func<IProvider, int, bool> predicate = (p, recordNumber) =>
                p.Items[(int)dsdbm_items_main.DSDBM_CHANNEL_DHPMT].Fields["ZoneID"].ValueLong(recordNumber) == filterZoneId;

            return new ForeignKeyRelationship((int)dsdbm_items_main.DSDBM_CHANNEL_DHPMT, "DSDBM_CHANNEL_CHANNEL_NUMBER", "ChannelLabel", true, predicate);
        }
            /// <summary>The zones (item 8) and the scan groups of every zone (item 1016).</summary>
        protected const int ZoneItem = 8;
        protected const int AllGroupItem = 1016;

        /// <summary>
        /// The item number of a field key in the form "item.field".
        /// </summary>
        private static int ItemOfField(string field)
        {
            return Convert.ToInt32(field.Substring(0, field.IndexOf('.')));
        }

        /// <summary>
        /// The name of a field key in the form "item.field".
        /// </summary>
        private static string NameOfField(string field)
        {
            return field.Substring(field.IndexOf('.') + 1);
        }

        /// <summary>
        /// The stored field behind a channel field shown on the screens: a member's channel is
        /// stored as the channel's record index, a group's priority and preset channels as the
        /// channel number without the "UI" suffix.
        /// </summary>
        private static string StoredChannelField(string uiField)
        {
            if (uiField == "GroupChannelUI")
            {
                return "GroupChannelRecordNum";
            }

            return uiField.EndsWith("UI") ? uiField.Substring(0, uiField.Length - 2) : uiField;
        }

        /// <summary>
        /// The zone field that goes with a channel field of a group or member.
        /// </summary>
        private static string ZoneFieldOfChannel(string uiField)
        {
            switch (uiField)
            {
                case "Priority1ChannelUI":
                    return "DSDBM_PRIORITY_1CHANNEL_ZONE_ID";
                case "Priority2ChannelUI":
                    return "DSDBM_PRIORITY_2CHANNEL_ZONE_ID";
                case "ScanPresetTxChannelUI":
                    return "DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID";
                default:
                    return "DSDBM_GROUP_CHANNEL_ZONE_ID";
            }
        }

        /// <summary>
        /// The record of the channel with the given zone and number among every zone's channels as
        /// a write gives them to item 5, or 0 when there is none.
        /// </summary>
        protected int FindChannelRecord(IDbItem channels, int zoneId, int channelNumber)
        {
            return channels.RecordNumbers.FirstOrDefault(rec =>
                channels.Fields["ZoneID"].ValueLong(rec) == zoneId &&
                channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(rec) == channelNumber);
        }

        /// <summary>
        /// Shows a stored channel reference on the screens: a member's stored channel record index
        /// becomes the channel's number, a priority or preset channel is shown as stored.
        /// </summary>
        public void GetChannelIndex(IProvider provider, string field, int recordNumber)
        {
            IDbItem item = provider.Items[ItemOfField(field)];
            string uiField = NameOfField(field);
            string storedField = StoredChannelField(uiField);
            if (!item.Fields.Exists(storedField) || storedField == uiField)
            {
                return;
            }

            int stored = item.Fields[storedField].ValueLong(recordNumber);
            if (storedField == "GroupChannelRecordNum")
            {
                IDbItem channels = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL];
                if (stored >= 0 && stored < channels.RecordCount)
                {
                    item.Fields[uiField].set_ValueLong(recordNumber, channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(stored + 1));
                }
            }
            else
            {
                item.Fields[uiField].set_ValueLong(recordNumber, stored);
            }
        }

        /// <summary>
        /// Stores a channel chosen on the screens: a member's channel as the record index of the
        /// channel with that zone and number, a priority or preset channel as its number.
        /// </summary>
        public void SetChannelIndex(ITier tier, IProvider provider, string field, int recordNumber)
        {
            IDbItem item = provider.Items[ItemOfField(field)];
            string uiField = NameOfField(field);
            string storedField = StoredChannelField(uiField);
            if (!item.Fields.Exists(storedField) || storedField == uiField)
            {
                return;
            }

            int channelNumber = item.Fields[uiField].ValueLong(recordNumber);
            if (storedField == "GroupChannelRecordNum")
            {
                int zoneId = item.Fields[ZoneFieldOfChannel(uiField)].ValueLong(recordNumber);
                int channelRecord = FindChannelRecord(TierSupportHelpers.Support(provider).ZoneChannels.AllChannels(provider), zoneId, channelNumber);
                item.Fields[storedField].set_ValueLong(recordNumber, channelRecord - 1);
                if (item.Fields.Exists("DSDBM_GROUP_CHANNEL_NR"))
                {
                    item.Fields["DSDBM_GROUP_CHANNEL_NR"].set_ValueLong(recordNumber, channelNumber);
                }
            }
            else
            {
                item.Fields[storedField].set_ValueLong(recordNumber, channelNumber);
            }
        }

        /// <summary>
        /// A new group shows no id yet (0): it is given the first id tracker still unused.
        /// </summary>
        public void GetGroupID(IProvider provider, string field, int recordNumber)
        {
            IDbField groupId = provider.get_Field(field);
            if (groupId.get_ValueLong(recordNumber) != 0)
            {
                return;
            }

            VLong unused = groupId.UnusedIds;
            if (unused.Count != 0)
            {
                groupId.set_ValueLong(recordNumber, unused[0]);
            }
        }

        /// <summary>
        /// A group given another id on the screens takes its members (item 18) with it.
        /// </summary>
        public void SetGroupID(IProvider provider, string field, int recordNumber)
        {
            int newId = provider.get_Field(field).get_ValueLong(recordNumber);
            IDbItem members = provider.Items[GroupMemberItem];

            foreach (int rec in members.RecordNumbers.Where(rec => members.Fields["GroupRecordNumber"].ValueLong(rec) == recordNumber - 1).ToList())
            {
                members.Fields["GroupIdTracker"].set_ValueLong(rec, newId);
            }
        }

        /// <summary>
        /// Shows the stored group number (DSDBM_GROUP_GROUP_NUMBER) in the group number field of the screens.
        /// </summary>
        public void GetGroupNumber(ITier tier, string field, int recordNumber)
        {
            IDbItem groups = tier.CurrentProvider.Items[ItemOfField(field)];
            if (groups.Fields.Exists("DSDBM_GROUP_GROUP_NUMBER") && NameOfField(field) != "DSDBM_GROUP_GROUP_NUMBER")
            {
                groups.Fields[NameOfField(field)].set_ValueLong(recordNumber, groups.Fields["DSDBM_GROUP_GROUP_NUMBER"].ValueLong(recordNumber));
            }
        }

        /// <summary>
        /// Stores the group number chosen on the screens in DSDBM_GROUP_GROUP_NUMBER.
        /// </summary>
        public void SetGroupNumber(ITier tier, string field, int recordNumber)
        {
            IDbItem groups = tier.CurrentProvider.Items[ItemOfField(field)];
            if (groups.Fields.Exists("DSDBM_GROUP_GROUP_NUMBER") && NameOfField(field) != "DSDBM_GROUP_GROUP_NUMBER")
            {
                groups.Fields["DSDBM_GROUP_GROUP_NUMBER"].set_ValueLong(recordNumber, groups.Fields[NameOfField(field)].ValueLong(recordNumber));
            }
        }

        /// <summary>
        /// The record (item 16) of the group whose members are shown (CURRENTSCANGROUP), or 0.
        /// </summary>
        private int CurrentGroupRecord(IProvider provider)
        {
            int groupRecord = provider.get_Field("CURRENTSCANGROUP").get_ValueLong(1);
            return groupRecord >= 1 && groupRecord <= provider.Items[GroupItem].RecordCount ? groupRecord : 0;
        }

        /// <summary>The id tracker of the group whose members are shown (item 1019), or -1 when none are.</summary>
        private int _shownGroupId = -1;

        /// <summary>
        /// Writes the members shown (item 1019) back to all group members (item 18): the shown
        /// group's old members there are replaced by the shown ones.
        /// </summary>
        public bool SetFilteredGroups(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            int groupRecord = FindGroupRecordById(provider, _shownGroupId);
            if (_shownGroupId < 0 || groupRecord == 0)
            {
                return true;
            }

            IDbItem members = provider.Items[GroupMemberItem];
            IDbItem shown = provider.Items[CurrentGroupMemberItem];

            for (int rec = members.RecordCount; rec >= 1; rec--)
            {
                if (members.Fields["GroupIdTracker"].ValueLong(rec) == _shownGroupId)
                {
                    members.DeleteRecord(rec);
                }
            }

            foreach (int rec in shown.RecordNumbers.ToList())
            {
                shown.Fields["GroupIdTracker"].set_ValueLong(rec, _shownGroupId);
                shown.Fields["GroupRecordNumber"].set_ValueLong(rec, groupRecord - 1);
                shown.CopyRecordToItem(rec, members, members.AddRecord());
            }

            return true;
        }

        /// <summary>
        /// Shows the members of another zone's groups: with saveShown the members on show are
        /// first written back, then the current group becomes the zone's first group, unless the
        /// current group is in that zone already.
        /// </summary>
        public void UpdateFilteredGroups(ITier tier, int zoneId, bool saveShown)
        {
            IProvider provider = tier.CurrentProvider;
            if (saveShown)
            {
                SetFilteredGroups(tier);
            }

            IDbItem groups = provider.Items[GroupItem];
            int groupRecord = CurrentGroupRecord(provider);
            if (groupRecord == 0 || groups.Fields["ZoneID"].ValueLong(groupRecord) != zoneId)
            {
                groupRecord = groups.RecordNumbers.FirstOrDefault(rec => groups.Fields["ZoneID"].ValueLong(rec) == zoneId);
            }

            ShowGroupMembers(provider, groupRecord);
            provider.get_Field("CURRENTSCANGROUP").set_ValueLong(1, groupRecord);
        }

        /// <summary>
        /// Fills the members shown (item 1019) with the members (item 18) of the group at
        /// groupRecord (item 16); none when groupRecord is 0.
        /// </summary>
        private void ShowGroupMembers(IProvider provider, int groupRecord)
        {
            IDbItem members = provider.Items[GroupMemberItem];
            IDbItem shown = provider.Items[CurrentGroupMemberItem];
            shown.EmptyItem(false);
            _shownGroupId = -1;
            if (groupRecord < 1 || groupRecord > provider.Items[GroupItem].RecordCount)
            {
                return;
            }

            int groupId = provider.Items[GroupItem].Fields["GroupIDTracker"].ValueLong(groupRecord);
            _shownGroupId = groupId;
            foreach (int rec in members.RecordNumbers.Where(rec => members.Fields["GroupIdTracker"].ValueLong(rec) == groupId).ToList())
            {
                members.CopyRecordToItem(rec, shown, shown.AddRecord());
            }
        }

        /// <summary>
        /// On leaving the scan groups form the members shown are written back; every group must
        /// then hold no more members than it may.
        /// </summary>
        public bool SetGroupsFormVal(ITier tier)
        {
            SetFilteredGroups(tier);

            ValidationResult failure = FinalValidateScanGroupMembers(tier).FirstOrDefault(result => !result.Successful);
            if (failure != null)
            {
                tier.Messenger.Notify(failure.ErrorMessage, NotifyStyle.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Before writing, every group records the index of its zone (item 8) and every member
        /// (item 18) the index of its group (item 16) and of its channel.
        /// </summary>
        public void ConstructZoneReferences(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem zones = provider.Items[ZoneItem];
            IDbItem groups = provider.Items[GroupItem];
            IDbItem members = provider.Items[GroupMemberItem];
            // The write has given item 5 every zone's channels (ZoneChannels.ConstructAlphaLabels).
            IDbItem channels = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL];

            foreach (int groupRecord in groups.RecordNumbers)
            {
                int zoneId = groups.Fields["ZoneID"].ValueLong(groupRecord);
                int zoneRecord = zones.RecordNumbers.FirstOrDefault(rec => zones.Fields["DSDBM_ZONE_ID"].ValueLong(rec) == zoneId);
                groups.Fields["DSDBM_GROUP_ZONE_LABEL_REF"].set_ValueLong(groupRecord, zoneRecord - 1);
            }

            foreach (int memberRecord in members.RecordNumbers)
            {
                int groupRecord = FindGroupRecordById(provider, members.Fields["GroupIdTracker"].ValueLong(memberRecord));
                members.Fields["GroupRecordNumber"].set_ValueLong(memberRecord, groupRecord - 1);

                if (members.Fields["DSDBM_GROUP_MEMBER_TYPE"].ValueLong(memberRecord) != (int)dsdbm_scanGroupMember_t.DSDBM_GROUP_MEMBER_GROUP)
                {
                    int channelRecord = FindChannelRecord(channels, members.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].ValueLong(memberRecord),
                                                          members.Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(memberRecord));
                    members.Fields["GroupChannelRecordNum"].set_ValueLong(memberRecord, channelRecord - 1);
                }
            }
        }

        /// <summary>
        /// After reading, the members (item 18) take the id tracker of the group they point at and
        /// the first group's members are shown.
        /// </summary>
        public void PostReadProcessing(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem groups = provider.Items[GroupItem];
            IDbItem members = provider.Items[GroupMemberItem];

            foreach (int memberRecord in members.RecordNumbers)
            {
                int groupRecord = members.Fields["GroupRecordNumber"].ValueLong(memberRecord) + 1;
                if (groupRecord >= 1 && groupRecord <= groups.RecordCount)
                {
                    members.Fields["GroupIdTracker"].set_ValueLong(memberRecord, groups.Fields["GroupIDTracker"].ValueLong(groupRecord));
                }
            }

            int current = groups.RecordCount > 0 ? 1 : 0;
            // CURRENTSCANGROUP is in a virtual item the radio does not hold, which a radio read
            // leaves empty; it gets its record back here.
            IDbItem navigator = provider.Items[provider.get_Field("CURRENTSCANGROUP").ItemId];
            if (navigator.RecordCount == 0)
            {
                navigator.AddRecord();
            }
            provider.get_Field("CURRENTSCANGROUP").set_ValueLong(1, current);
            ShowGroupMembers(provider, current);
        }

        /// <summary>
        /// Before writing, the members on show are written back to all group members.
        /// </summary>
        public void PreWriteProcessing(ITier tier)
        {
            SetFilteredGroups(tier);
        }

        /// <summary>
        /// Another group is chosen as the current group: the members shown so far are written
        /// back and the new group's members are shown.
        /// </summary>
        public bool UpdateActiveGroupMembers(ITier tier, int groupRecord)
        {
            IProvider provider = tier.CurrentProvider;
            SetFilteredGroups(tier);
            provider.get_Field("CURRENTSCANGROUP").set_ValueLong(1, groupRecord);
            ShowGroupMembers(provider, groupRecord);
            tier.Messenger.RefreshGridByUIID("DSDBM_GROUP_CHANNEL_NR");
            return true;
        }

        /// <summary>
        /// The group at deletedRecord is being deleted (its members are gone): the neighbouring
        /// group at groupRecord is shown instead, and is current at its number after the deletion.
        /// </summary>
        public void UpdateActiveGroupMembers(ITier tier, int groupRecord, int deletedRecord)
        {
            IProvider provider = tier.CurrentProvider;
            ShowGroupMembers(provider, groupRecord);
            int current = groupRecord < 1 ? 0 : (groupRecord > deletedRecord ? groupRecord - 1 : groupRecord);
            provider.get_Field("CURRENTSCANGROUP").set_ValueLong(1, current);
        }

        /// <summary>
        /// The scan group at recordNumber (item 16) is being deleted: its copy among the scan
        /// groups of all zones (item 1016) goes too, so its id tracker is free again.
        /// </summary>
        public void UpdateMasterScanGroupIdTracker(ITier tier, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            int groupId = provider.Items[GroupItem].Fields["GroupIDTracker"].ValueLong(recordNumber);
            IDbItem allGroups = provider.Items[AllGroupItem];

            for (int rec = allGroups.RecordCount; rec >= 1; rec--)
            {
                if (allGroups.Fields["GroupIDTracker"].ValueLong(rec) == groupId)
                {
                    allGroups.DeleteRecord(rec);
                }
            }
        }

        /// <summary>
        /// A new scan group (the last record of item 16) gets a free id tracker, the current zone
        /// and the next free group number of that zone, and becomes the current group. Fails when
        /// no id tracker is free.
        /// </summary>
        public bool PostAddGroup(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem groups = provider.Items[GroupItem];
            int groupRecord = groups.RecordCount;

            IDbField groupIds = groups.Fields["GroupIDTracker"];
            VLong unused = groupIds.UnusedIds;
            if (unused.Count == 0)
            {
                return false;
            }

            int zoneId = provider.get_Field("DSDBM_CURRENT_ZONE_NR").get_ValueLong(1);
            var usedNumbers = new HashSet<int>(groups.RecordNumbers
                .Where(rec => rec != groupRecord && groups.Fields["ZoneID"].ValueLong(rec) == zoneId)
                .Select(rec => groups.Fields["DSDBM_GROUP_GROUP_NUMBER_UI"].ValueLong(rec)));
            int groupNumber = 1;
            while (usedNumbers.Contains(groupNumber))
            {
                groupNumber++;
            }

            groupIds.set_ValueLong(groupRecord, unused[0]);
            groups.Fields["ZoneID"].set_ValueLong(groupRecord, zoneId);
            groups.Fields["DSDBM_GROUP_GROUP_NUMBER_UI"].set_ValueLong(groupRecord, groupNumber);
            groups.Fields["DSDBM_GROUP_GROUP_NUMBER"].set_ValueLong(groupRecord, groupNumber);

            return UpdateActiveGroupMembers(tier, groupRecord);
        }

        /// <summary>
        /// A new member of the group on show (the last record of item 1019) belongs to that group
        /// and is a channel member.
        /// </summary>
        public void PostAddGroupMember(IProvider provider)
        {
            IDbItem shown = provider.Items[CurrentGroupMemberItem];
            int memberRecord = shown.RecordCount;
            int groupRecord = FindGroupRecordById(provider, _shownGroupId);
            if (memberRecord < 1 || _shownGroupId < 0 || groupRecord == 0)
            {
                return;
            }

            shown.Fields["GroupIdTracker"].set_ValueLong(memberRecord, _shownGroupId);
            shown.Fields["GroupRecordNumber"].set_ValueLong(memberRecord, groupRecord - 1);
            shown.Fields["DSDBM_GROUP_MEMBER_TYPE"].set_ValueLong(memberRecord, (int)dsdbm_scanGroupMember_t.DSDBM_GROUP_MEMBER_CHANNEL);
            shown.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].set_ValueLong(memberRecord, provider.Items[GroupItem].Fields["ZoneID"].ValueLong(groupRecord));
        }

        /// <summary>
        /// A zone added while in-zone scanning is used gets its own in-zone scan group, set up as
        /// the in-zone group of scanZoneId, with its in-zone scan channels as members; channels on
        /// the trunked profiles given are left out.
        /// </summary>
        public void AddInZoneScangroupAndMembers(ITier tier, int insertZoneId, int scanZoneId, int[] trunkedProfileIds)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem groups = provider.Items[GroupItem];
            int sourceGroup = FindInZoneGroupRecord(provider, scanZoneId);
            if (sourceGroup == 0 || FindInZoneGroupRecord(provider, insertZoneId) != 0)
            {
                return;
            }

            VLong unused = groups.Fields["GroupIDTracker"].UnusedIds;
            if (unused.Count == 0)
            {
                return;
            }

            int groupRecord = groups.AddRecord();
            groups.CopyRecordToItem(sourceGroup, groups, groupRecord);
            groups.Fields["GroupIDTracker"].set_ValueLong(groupRecord, unused[0]);
            groups.Fields["ZoneID"].set_ValueLong(groupRecord, insertZoneId);

            IDbItem channels = TierSupportHelpers.Support(tier).ZoneChannels.ChannelsOfZone(provider, insertZoneId);
            foreach (int rec in channels.RecordNumbers.Where(rec => channels.Fields["ZoneID"].ValueLong(rec) == insertZoneId).ToList())
            {
                if (channels.Fields["DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER"].ValueLong(rec) == (int)pcapps_controlStatus_t.PCAPPS_CONTROL_STATUS_YES &&
                    !trunkedProfileIds.Contains(channels.Fields["ChannelNetworkIdUI"].ValueLong(rec)))
                {
                    AddInZoneScangroupMember(provider, insertZoneId, channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(rec), rec,
                                             channels.Fields["ChannelIDTracker"].ValueLong(rec));
                }
            }
        }

        /// <summary>
        /// The in-zone scan groups cannot be deleted (nor their scan type changed) while a function
        /// key scans the in-zone group.
        /// </summary>
        public bool CanDeleteInZoneScanGroup(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            var keySettings = TierSupportHelpers.Support(provider).KeySettings;
            if (provider.Torso().DSDBM_FUNCTION_KEYS_UI.AllActions.Any(action =>
                    action.Action == pcapps_functionKey_t.Group_scanning_activity && keySettings.IsParameter1InZone(action)))
            {
                tier.Messenger.Notify(Resources.YouCannotDeleteOrChangeThisGroupsScanTypeBecauseYouHaveInzoneAssignedToAFunctionKey, NotifyStyle.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Group members naming the group by its old number follow it to the new one (the number
        /// list offers free numbers only).
        /// </summary>
        public bool ChangeGroupNumber(ITier tier, int newGroupNumber, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem groups = provider.Items[GroupItem];
            int zoneId = groups.Fields["ZoneID"].ValueLong(recordNumber);
            int oldGroupNumber = groups.Fields["DSDBM_GROUP_GROUP_NUMBER_UI"].ValueLong(recordNumber);

            foreach (IDbItem members in new[] { provider.Items[GroupMemberItem], provider.Items[CurrentGroupMemberItem] })
            {
                foreach (int rec in members.RecordNumbers.ToList())
                {
                    if (members.Fields["DSDBM_GROUP_MEMBER_TYPE"].ValueLong(rec) == (int)dsdbm_scanGroupMember_t.DSDBM_GROUP_MEMBER_GROUP &&
                        members.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].ValueLong(rec) == zoneId &&
                        members.Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(rec) == oldGroupNumber)
                    {
                        members.Fields["DSDBM_GROUP_CHANNEL_NR"].set_ValueLong(rec, newGroupNumber);
                    }
                }
            }

            groups.Fields["DSDBM_GROUP_GROUP_NUMBER"].set_ValueLong(recordNumber, newGroupNumber);
            return true;
        }

        /// <summary>
        /// A group can be added while the scan groups (item 16) are below their most records.
        /// </summary>
        public bool ValidateAddGroup(ITier tier)
        {
            IDbItem groups = tier.CurrentProvider.Items[GroupItem];
            if (groups.RecordCount >= groups.MaxRecords)
            {
                tier.Messenger.Notify(Resources.TheNumberOfScanGroupsExceeds, NotifyStyle.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Changing the group type of an in-zone scan group removes the in-zone scan groups of all
        /// zones, so the user is asked first.
        /// </summary>
        public bool ValidateGroupType(ITier tier, ITier delegateTier, pscvcs_groupType_t newGroupType, int recordNumber)
        {
            IDbItem groups = tier.CurrentProvider.Items[GroupItem];
            if (groups.Fields["GroupType"].ValueLong(recordNumber) != (int)newGroupType &&
                groups.Fields["ScanType"].ValueLong(recordNumber) == (int)pscvcs_scanType_t.PSCVCS_INZONE_SCANNING)
            {
                return tier.Messenger.Notify(Resources.ChangingTheGroupTypeForThisScanGroupShallRemoveTheInzoneScanGroupsAcrossAllTheZonesdoYouWishToContinu,
                                             NotifyStyle.Warn | NotifyStyle.YesNo) == NotifyResult.Yes;
            }

            return true;
        }

        /// <summary>
        /// A zone has one in-zone scan group at most.
        /// </summary>
        public bool ValidateScanType(ITier tier, pscvcs_scanType_t value, int recordNumber)
        {
            if (value != pscvcs_scanType_t.PSCVCS_INZONE_SCANNING)
            {
                return true;
            }

            IProvider provider = tier.CurrentProvider;
            int zoneId = provider.Items[GroupItem].Fields["ZoneID"].ValueLong(recordNumber);
            int inZoneGroup = FindInZoneGroupRecord(provider, zoneId);
            if (inZoneGroup != 0 && inZoneGroup != recordNumber)
            {
                tier.Messenger.Notify(Resources.InZoneGroupAlreadyExists, NotifyStyle.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// After the scan type changed: a group that became in-zone takes its zone's in-zone scan
        /// channels as members and every other zone gets a like group; a group that stopped being
        /// in-zone loses its members, and the other zones' in-zone groups go. The members shown
        /// are refreshed.
        /// </summary>
        public void ScanTypeValidated(ITier tier, pscvcs_scanType_t oldValue, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem groups = provider.Items[GroupItem];
            var newValue = (pscvcs_scanType_t)groups.Fields["ScanType"].ValueLong(recordNumber);
            if (newValue == oldValue)
            {
                return;
            }

            if (oldValue == pscvcs_scanType_t.PSCVCS_INZONE_SCANNING)
            {
                DeleteScanGroupMembers(tier, recordNumber);
                int groupId = groups.Fields["GroupIDTracker"].ValueLong(recordNumber);
                for (int rec = groups.RecordCount; rec >= 1; rec--)
                {
                    if (rec != recordNumber && groups.Fields["ScanType"].ValueLong(rec) == (int)pscvcs_scanType_t.PSCVCS_INZONE_SCANNING)
                    {
                        DeleteScanGroupMembers(tier, rec);
                        groups.DeleteRecord(rec);
                    }
                }

                recordNumber = FindGroupRecordById(provider, groupId);
            }
            else if (newValue == pscvcs_scanType_t.PSCVCS_INZONE_SCANNING)
            {
                DeleteScanGroupMembers(tier, recordNumber);
                int zoneId = groups.Fields["ZoneID"].ValueLong(recordNumber);
                IDbItem channels = TierSupportHelpers.Support(tier).ZoneChannels.ChannelsOfZone(provider, zoneId);
                foreach (int rec in channels.RecordNumbers.Where(rec => channels.Fields["ZoneID"].ValueLong(rec) == zoneId).ToList())
                {
                    if (channels.Fields["DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER"].ValueLong(rec) == (int)pcapps_controlStatus_t.PCAPPS_CONTROL_STATUS_YES)
                    {
                        AddInZoneScangroupMember(provider, zoneId, channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(rec), rec,
                                                 channels.Fields["ChannelIDTracker"].ValueLong(rec));
                    }
                }

                // In-zone scanning is set up once for all zones: the other zones get their own copy.
                IDbItem zones = provider.Items[ZoneItem];
                foreach (int otherZoneId in zones.RecordNumbers.Select(rec => zones.Fields["DSDBM_ZONE_ID"].ValueLong(rec)).Where(id => id != zoneId).ToList())
                {
                    AddInZoneScangroupAndMembers(tier, otherZoneId, zoneId, new int[0]);
                }
            }

            if (recordNumber != 0 && groups.Fields["GroupIDTracker"].ValueLong(recordNumber) == _shownGroupId)
            {
                ShowGroupMembers(provider, recordNumber);
            }
        }

        /// <summary>
        /// A vote group showing its transmit channel (the channel or the captured channel) shows
        /// the conventional member the vote picks, so the current group needs at least one
        /// conventional (non-trunked) member for those displays.
        /// </summary>
        public bool ValidateVoteGroupDisplayIndicator(ITier tier, int value)
        {
            if (value != (int)ScanGroupDisplayIndicator.TxChannel && value != (int)ScanGroupDisplayIndicator.SelectedTxCapturedChannel)
            {
                return true;
            }

            if (ConventionalChannelCountInCurrentScanGroup(tier.CurrentProvider) == 0)
            {
                tier.Messenger.Notify(Resources.VoteGroupRuiresNonTrunkingChannel, NotifyStyle.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// True when the channel with the given number is a channel member of a scan group: with
        /// isCallback of an in-zone scan group, else of any other group. With isMute only members
        /// the user may edit count.
        /// </summary>
        public bool IsChannelGroupMember(IProvider provider, int channelNumber, bool isCallback, bool isMute)
        {
            IDbItem members = provider.Items[GroupMemberItem];
            return members.RecordNumbers.Any(rec =>
                members.Fields["DSDBM_GROUP_MEMBER_TYPE"].ValueLong(rec) == (int)dsdbm_scanGroupMember_t.DSDBM_GROUP_MEMBER_CHANNEL &&
                members.Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(rec) == channelNumber &&
                (GetScanTypeById(provider, members.Fields["GroupIdTracker"].ValueLong(rec)) == pscvcs_scanType_t.PSCVCS_INZONE_SCANNING) == isCallback &&
                (!isMute || members.Fields["DSDBM_GROUP_MEMBER_IS_EDITABLE"].ValueLong(rec) == (int)dsdbm_enable_t.DSDBM_ENABLED));
        }

        /// <summary>
        /// True when every channel member of the current group is on a digital channel profile.
        /// </summary>
        public bool IsCurrentScanGroupMembersDigital(IProvider provider)
        {
            IDbItem shown = provider.Items[CurrentGroupMemberItem];
            var channels = Tx9100.TierSupportHelpers.Support(provider).Channels;
            return shown.RecordNumbers
                        .Where(rec => shown.Fields["DSDBM_GROUP_MEMBER_TYPE"].ValueLong(rec) == (int)dsdbm_scanGroupMember_t.DSDBM_GROUP_MEMBER_CHANNEL)
                        .All(rec => channels.GetChannelProfileModulationType(provider, shown.Fields["GroupChannelRecordNum"].ValueLong(rec) + 1)
                                    != cpapcv_networkModulationType_t.DSDBM_ANALOG_NETWORK);
        }

        /// <summary>
        /// The most conventional channels a talkgroup scan group may hold (group globals, item 17).
        /// </summary>
        public int GetMaximumTalkgroupScanConventionalMembers(IProvider provider)
        {
            return provider.Torso().DSDBM_GROUP_GLOBALS[1].DSDBM_TALKGROUP_SCAN_MAX_CONV_MEMBERS;
        }

        /// <summary>
        /// Talkgroup scanning needs a trunked channel.
        /// </summary>
        public bool TrunkingChannelExists(IProvider provider)
        {
            int zoneId = 0, channelNumber = 0;
            return TrunkingChannelExists(provider, ref zoneId, ref channelNumber);
        }

        /// <summary>
        /// The other scan types need a conventional channel.
        /// </summary>
        public bool ConventionalChannelExists(IProvider provider)
        {
            int zoneId = 0, channelNumber = 0;
            return ConventionalChannelExists(provider, ref zoneId, ref channelNumber);
        }
    }
}
