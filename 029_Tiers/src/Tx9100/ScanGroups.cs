namespace Tiers.Tx9100
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using Garteno.Utilities;
	using Garteno.Utilities.Standard;

	using Garteno.DataSchema;
	using Garteno.DataSchema.Torso;

	using Types;
	using Types.Vector;

	using TerminalSupportSoftwareResources.Properties;


	/// <summary>
	/// Scan group rules for this terminal tier, layered over the base tier's scan group behaviour:
	/// scan type changes, member channel choices, vote group members, conventional member limits in
	/// talkgroup scanning, and priority and preset channel references.
	/// </summary>
	public class ScanGroups : Tiers.T8200.ScanGroups
	{
		#region Delegate Methods

		/// <summary>
		/// Blocks deleting a scan group while another group lists it as a member. The blocking
		/// group's number, label, zone id and zone label go into the error so the user can find it.
		/// </summary>
		public bool OnValidateDeleteScanGroupPreDelegate(ITier tier, int recordNumber)
		{
			IDbItem scanGroupItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_LOCAL];
			IDbItem allScanGroupItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_ALL];

			int deletedScanGroupZone = scanGroupItem.Fields["ZoneID"].ValueLong(recordNumber);
			int deletedScanNumber = scanGroupItem.Fields["DSDBM_GROUP_GROUP_NUMBER_UI"].ValueLong(recordNumber);

			// The lookup is keyed by zone and group number together, because group numbers repeat
			// across zones.
			var scanMemberOfOtherScanGroup = IsGroupMemberOfOtherGroup(tier.CurrentProvider, deletedScanNumber, deletedScanGroupZone);

			if (scanMemberOfOtherScanGroup.Successful)
			{
				DSDBM_ZONES zones = tier.CurrentProvider.Torso().DSDBM_ZONES;

				int scanMemberRecord = scanMemberOfOtherScanGroup.Result;
				// The found record indexes the all-zones scan group item, not the local one, so
				// its details are read from that item.
				string groupLabel = allScanGroupItem.Fields["GroupLabel"].ValueString(scanMemberRecord);
				int groupNumberUi = allScanGroupItem.Fields["DSDBM_GROUP_GROUP_NUMBER_UI"].ValueLong(scanMemberRecord);
	            int zoneId = allScanGroupItem.Fields["ZoneID"].ValueLong(scanMemberRecord);
				string zoneLabel = zones.FindZoneLabel(zoneId);

				tier.Messenger.Notify(Resources.ThisGroupIsAMemberOfGroup_InZone_CannotDelete, NotifyStyle.Error, groupNumberUi.ToString(), groupLabel, zoneId.ToString(), zoneLabel);
				return false;
			}
			else
			{
				return true;
			}
		}

		#region OnChangeScanType
		/// <summary>
		/// Talkgroup scanning needs at least one trunking channel. In-zone scanning needs no
		/// particular channel kind. Every other scan type needs at least one conventional channel.
		/// </summary>
		public bool CanChangeScanType(ITier tier, pscvcs_scanType_t newScanType)
		{
			if (newScanType == pscvcs_scanType_t.pscvcs_scanType_t_TALKGROUP_SCANNING)
			{
				if (!TrunkingChannelExists(tier.CurrentProvider))
				{
					tier.Messenger.Notify(Resources.YouMustHaveAtLeastOneTrunkingChannelToSelectTalkgroupForTheScanType);
					return false;
				}
			}
			else if (newScanType != pscvcs_scanType_t.pscvcs_scanType_t_IN_ZONE_SCANNING && !ConventionalChannelExists(tier.CurrentProvider)) 
			{
				tier.Messenger.Notify(Resources.YouMustHaveAtLeastOneNontrunkingChannelToChangeToThisScanType);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Returns true without asking whenever the change leaves members alone. Only a Yes answer
		/// lets a change that rewrites members go ahead.
		/// </summary>
		public bool OnChangeScanTypeConfirmChange(ITier tier, pscvcs_scanType_t newScanType, int recordNumber)
		{
			pscvcs_scanType_t currentScanType =
				(pscvcs_scanType_t)tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_LOCAL].Fields["ScanType"].ValueLong(recordNumber);

			// Only confirm when changing to talkgroup, or from talkgroup to anything other than in-zone scanning.
			if (newScanType == pscvcs_scanType_t.pscvcs_scanType_t_TALKGROUP_SCANNING ||
				(currentScanType == pscvcs_scanType_t.pscvcs_scanType_t_TALKGROUP_SCANNING && newScanType != pscvcs_scanType_t.pscvcs_scanType_t_IN_ZONE_SCANNING))
			{
				// A group that is currently in-zone scanning is never asked to confirm, even when
				// it moves to talkgroup scanning.
				if (currentScanType != pscvcs_scanType_t.pscvcs_scanType_t_IN_ZONE_SCANNING)
				{
					string message = Resources.ChangingTheScanTypeWillUpdateTheExistingScanMembersInThisScanGroupDoYouWishToContinue;
					return tier.Messenger.Notify(message, NotifyStyle.Warn | NotifyStyle.YesNo) == NotifyResult.Yes;
				}
			}
			return true;
		}
		#endregion OnChangeScanType
		
		/// <summary>
		/// Clears the vote group interference monitoring flag on every local scan group before the
		/// write. Records are numbered from 1 up to RecordCount inclusive.
		/// </summary>
		public void OnPrewriteProcessing(ITier tier)
		{
			IDbItem scanGroupItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_LOCAL];

			for (var recordNumber = 1; recordNumber <= scanGroupItem.RecordCount; recordNumber++)
			{
				scanGroupItem.Fields["DSDBM_GROUP_VOTE_GROUP_INTERFERENCE_MONITORING"].ValueLong(recordNumber, 0);
			}
		}

		/// <summary>
		/// Gets the relationship object to use for the channel number column when editing a scan group.
		/// </summary>
		/// <param name="provider">The DSDB provider to retrieve data from.</param>
		/// <param name="filterZoneId">The zone id the group is operating within</param>
		/// <param name="groupId">The group id to retrieve relationship data for.</param>
		/// <returns>A foreign key relationship to be used with the DSDBM_CHANNEL_NUMBER UIID.</returns>
		public override IForeignKeyRelationship GetMemberChannelRelationship(IProvider provider, int filterZoneId, int groupId)
		{

			// Both id sets are taken once here, so the predicate does not ask for them again for
			// each channel record it checks.
			var trunkedNetworkIds = TierSupportHelpers.Support(provider).TrunkedNetwork.GetTrunkedProfileIds(provider).ToArray();
			var repeaterNetworkdIs = TierSupportHelpers.Support(provider).RepeaterNetwork.GetRepeaterNetworkProfileIds(provider).ToArray();
			var scanType = this.GetScanTypeById(provider, groupId);

			// A channel is offered only if it is in the group's zone and is not on a repeater
			// network. Full and conventional scanning also leave out trunked channels, while
			// talkgroup and in-zone scanning keep them.
			Func<IProvider, int, bool> predicate = (providerParam, recordNumber) =>
			{
				IDbItem channelItem = providerParam.Items[(int)dsdbm_items_main.DSDBM_CHANNEL_DHPMT];

				int channelZoneId = channelItem.Fields["ZoneID"].ValueLong(recordNumber);
				int channelNetworkIdUi = channelItem.Fields["ChannelNetworkIdUI"].ValueLong(recordNumber);
				

				// Make sure the Zone matches the filterZone
				if (filterZoneId != channelZoneId)
				{
					return false;
				}

				// Make sure it is not repeater (as you cannot scan on it).
				if (repeaterNetworkdIs.Contains(channelNetworkIdUi))
				{
					return false;
				}

				if ((scanType == pscvcs_scanType_t.pscvcs_scanType_t_FULL_SCANNING
					|| scanType == pscvcs_scanType_t.pscvcs_scanType_t_CONVENTIONAL_SCANNING)
					&& trunkedNetworkIds.Contains(channelNetworkIdUi))
				{
					return false;
				}


				return true;
			};

			return new ForeignKeyRelationship((int)dsdbm_items_main.DSDBM_CHANNEL_DHPMT, "DSDBM_CHANNEL_CHANNEL_NUMBER", "ChannelLabel", true, predicate);
		}

		/// <summary>
		/// Builds the choices for a member that refers to another scan group, i.e. a vote group
		/// member. Such choices are offered only when the current group is not conventional and is
		/// doing full or conventional scanning.
		/// </summary>
		public virtual ForeignKeyRelationship GetMemberVoteGroupRelationship(IProvider provider, dsdbm_items_main scanGroupItem, int uiRecordNumber)
		{

			int groupRecord = this.GetGroupRecordFromMember(provider, uiRecordNumber);
			// The zone comes from the member row, not from the group. Candidate groups must be in
			// that same zone.
			int zoneId = provider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUP_MEMBERS].Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].ValueLong(uiRecordNumber);

			Func<IProvider, int, bool> predicate = (providerParam, recordNumber) =>
			{

				int currentGroupType = providerParam.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_LOCAL].Fields["GroupType"].ValueLong(groupRecord);
				int currentScanType = providerParam.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_LOCAL].Fields["ScanType"].ValueLong(groupRecord);
				if (currentGroupType == (int)dsdbm_channelType_t.dsdbm_channelType_t_CONVENTIONAL_CHANNEL || (currentScanType != (int)pscvcs_scanType_t.pscvcs_scanType_t_FULL_SCANNING && currentScanType != (int)pscvcs_scanType_t.pscvcs_scanType_t_CONVENTIONAL_SCANNING))
				{
					return false;
				}

				IDbItem providerScanGroupItem = providerParam.Items[(int)scanGroupItem];
				int memberZoneId = providerScanGroupItem.Fields["ZoneID"].ValueLong(recordNumber);
				int currentZoneId = providerParam.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_LOCAL].Fields["ZoneID"].ValueLong(groupRecord);

				// When choosing from all zones, a group in the current group's own zone is
				// rejected, which stops the group from picking itself.
				if (scanGroupItem == dsdbm_items_main.DSDBM_SCAN_GROUPS_ALL && currentZoneId == memberZoneId)
				{
					// Cannot assign current scan group
					return false;
				}

				return
					   (memberZoneId == zoneId) &&
					   providerScanGroupItem.Fields["GroupType"].ValueLong(recordNumber) == (int)dsdbm_channelType_t.dsdbm_channelType_t_CONVENTIONAL_CHANNEL;
			};

			return new ForeignKeyRelationship((int)scanGroupItem, "DSDBM_GROUP_GROUP_NUMBER_UI", "GroupLabel", true, predicate);
		}

		/// <summary>
		/// A new group made when no conventional channel exists is set up as talkgroup scanning,
		/// since it could not scan anything else. The new group is the last record, at RecordCount.
		/// </summary>
		public void OnPostAddProcessingScanGroup(ITier delegateTier, IProvider provider, string gridId)
		{

			IDbItem scanGroupItem = provider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_LOCAL];
			int tempZoneId = 0;
			int tempChannelNumber = 0;

			if (!ConventionalChannelExists(provider, ref tempZoneId, ref tempChannelNumber))
			{
				// Called only to fill the zone and channel ref arguments. Its result is not
				// checked, so the defaults are set even if no trunking channel exists either.
				TrunkingChannelExists(provider, ref tempZoneId, ref tempChannelNumber);

				scanGroupItem.Fields["ScanType"].ValueLong(scanGroupItem.RecordCount, (int)pscvcs_scanType_t.pscvcs_scanType_t_TALKGROUP_SCANNING);
				// The value 4 is written directly rather than through a named display indicator
				// value.
				scanGroupItem.Fields["ScanGroupDisplayIndicator"].ValueLong(scanGroupItem.RecordCount, 4);
				scanGroupItem.Fields["ScanInclCurrentChan"].ValueLong(scanGroupItem.RecordCount, 1);
			}

			// Call the default PostAddProcessing for Zones
			delegateTier.ProviderOwner.PostAddProcessing(provider, gridId);
		}

		/// <summary>
		/// Fills comboItems with the channel numbers as strings. With talkgroup scanning, trunked
		/// channels come first and conventional channels follow. With any other scan type, only
		/// conventional channels are listed.
		/// </summary>
		private void GetChannelsInZoneForCurrentScanGroup(IProvider provider, int zoneId, List<string> comboItems)
		{

			pscvcs_scanType_t currentScanType = this.GetCurrentScanType(provider);
			comboItems.Clear();

			// load trunking channels first if talkgroup scanning.
			if (currentScanType == pscvcs_scanType_t.pscvcs_scanType_t_TALKGROUP_SCANNING)
			{
				this.GetTrunkingChannelsListForZone(provider, comboItems, zoneId);
			}

			List<string> conventionalChannelItems = new List<string>();

			this.GetConventionalChannelsListForZone(provider, conventionalChannelItems, zoneId);

			// When TG scanning, only load conventional channnels if there are no trunked channels
			if (currentScanType == pscvcs_scanType_t.pscvcs_scanType_t_TALKGROUP_SCANNING && conventionalChannelItems.Count == 1 && string.IsNullOrEmpty(conventionalChannelItems[0]))
			{
				conventionalChannelItems.Clear();
			}

			// Add conventional on to list after trunking, or alone if not talkgroup scanning.
			comboItems.AddRange(conventionalChannelItems);
		}

		/// <summary>
		/// Determines what group the current member is associated with based on the zone and channel ID
		/// </summary>
		/// <param name="provider">The provider to compare the memberNumber and zoneNumber to determine what group it is in.</param>
		/// <param name="recordNumber">the member record that is close tot be written or being edited.</param>
		/// <returns>The record number of the group the member is associated with.</returns>
		public virtual int GetGroupRecordFromMember(IProvider provider, int recordNumber)
		{
			// There can be no scan groups
			if (provider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUP_MEMBERS].RecordCount == 0)
			{
				return 0;
			}

			int groupId = provider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUP_MEMBERS].Fields["GroupIdTracker"].ValueLong(recordNumber);

			IDbItem groups = provider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_LOCAL];

			// The member's field is "GroupIdTracker" and the group's is "GroupIDTracker". These
			// are two different field keys, each used as written.
			return groups.RecordNumbers.Where(groupRecord => groups.Fields["GroupIDTracker"].ValueLong(groupRecord) == groupId).First();
		}
		
		/// <summary>
		/// A member whose zone and number match an existing scan group in any zone becomes member
		/// type 1, a group member. Any other match gives 0, a channel.
		/// </summary>
		internal void UpdateMemberType(IProvider provider, int recordNumber)
		{
			var allGroups = provider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_ALL];

			var members = provider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUP_MEMBERS];

			int zoneId = members.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].ValueLong(recordNumber);
			int groupOrChannelNumber = members.Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(recordNumber);

			bool groupExistsWithZoneAndGroupNumber = allGroups.RecordNumbers.Where(
				groupRecord => allGroups.Fields["ZoneID"].ValueLong(groupRecord) == zoneId
							&& allGroups.Fields["DSDBM_GROUP_GROUP_NUMBER_UI"].ValueLong(groupRecord) == groupOrChannelNumber).Any();

			if (groupExistsWithZoneAndGroupNumber)
			{
				members.Fields["DSDBM_GROUP_MEMBER_TYPE"].ValueLong(recordNumber, 1);

				IDbField voteInScanField = provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL].Fields["DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN"];

				// A group member needs vote-in-scan turned on. The setting is switched on silently
				// and the user is told afterwards, rather than the change being refused. Global
				// settings live in record 1.
				if (voteInScanField.ValueLong(1) == 0)
				{
					voteInScanField.ValueLong(1, 1);
					string fieldLabel = voteInScanField.GetFieldLabel();
					provider.Messenger.Notify(Resources.Tk0_HasBeenEnabledAsItIsRequiredForScanGroupsWithVoteGroupMembers, NotifyStyle.Information, fieldLabel);
				}
			}
			else
			{
				members.Fields["DSDBM_GROUP_MEMBER_TYPE"].ValueLong(recordNumber, 0);
			}
		}

		/// <summary>
		/// Updates a group member after a zone id change. Will search the new zone ID for unused channels, and replace any.
		/// </summary>
		/// <param name="tier">The tier object.</param>
		/// <param name="newZoneId">The new Zone ID.</param>
		/// <param name="recordNumber">The member record number.</param>
		/// <returns>Returns true if the operation was successful.</returns>
		public bool UpdateGroupMemberOnZoneChange(ITier tier, int newZoneId, int recordNumber)
		{

			// Find first free channel number in new zone
			int newChannelNumber = FindFirstUnusedChannelNrinZone(tier, newZoneId, recordNumber);

			if (newChannelNumber == -1)
	        {
	            return false;
	        }

	        // Update group member related references
	        if (!UpdateGroupMemberRefs(tier, newZoneId, newChannelNumber, recordNumber))
	        {
	            return false;
	        }

			IDbItem scanGroupMembers = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUP_MEMBERS];

			// Zone and number are written first, because the channel id and the profile id below
			// are both looked up from the new pair.
			scanGroupMembers.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].ValueLong(recordNumber, newZoneId);
			scanGroupMembers.Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(recordNumber, newChannelNumber);

			var support = TierSupportHelpers.Support(tier);
			int channelId = support.Channels.GetChannelId(tier, newZoneId, newChannelNumber);

			scanGroupMembers.Fields["GroupChannelUI"].ValueLong(recordNumber, channelId);
			scanGroupMembers.Fields["DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID"].ValueLong(recordNumber, this.FindMemberChannelProfileID(tier.CurrentProvider, newZoneId, newChannelNumber));

			tier.Messenger.RefreshGridByUIID("DSDBM_GROUP_CHANNEL_NR");

			return true;
		}

		/// <summary>
		/// Updates a group member reference after a zone has changed for the zone and channel number. 
		/// </summary>
		/// <param name="tier">The tier object.</param>
		/// <param name="uiid">The UIID that has triggered the change to the channel record.</param>
		/// <param name="groupRecordNumber">The member record number.</param>
		public void UpdateGroupMemberRefsOnZoneChange(ITier tier, string uiid, int groupRecordNumber)
		{
			// The member is looked up in the local scan group item. The record number refers to a
			// group record, and the priority and preset fields are its columns.
			IDbItem scanGroupMembers = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_LOCAL];

			// Variables to determine the appropriate fields to update
			string refRelationship = null;
			string indexField = null;
			string labelField = null;
			bool presetTxChannel = false;

			// Any other uiid leaves the field names null, and the field lookups further down would
			// then fail. Only these three zone columns are expected here.
			switch (uiid.ToUpperInvariant())
			{
				case "DSDBM_PRIORITY_1CHANNEL_ZONE_ID":
					refRelationship = "Priority1Channel_T9K";
					indexField = "Priority1ChannelUI";
					labelField = "Priority1Channel";
					// Marks whether the group's preset transmit channel follows this priority
					// slot. If it does, the preset must move together with the priority channel.
					presetTxChannel = scanGroupMembers.Fields["ScanDefaultTxChannel"].ValueLong(groupRecordNumber) == (long)dsdbm_softKeyAssignment_t.dsdbm_softKeyAssignment_t_PRIORITY_1_CHANNEL;
					break;
				case "DSDBM_PRIORITY_2CHANNEL_ZONE_ID":
					refRelationship = "Priority2Channel_T9K";
					indexField = "Priority2ChannelUI";
					labelField = "Priority2Channel";
					presetTxChannel = scanGroupMembers.Fields["ScanDefaultTxChannel"].ValueLong(groupRecordNumber) == (long)dsdbm_softKeyAssignment_t.dsdbm_softKeyAssignment_t_PRIORITY_2_CHANNEL;
					break;
				case "DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID":
					refRelationship = "ScanPresetTxChannel_T9K";
					indexField = "ScanPresetTxChannelUI";
					labelField = "ScanPresetTxChannel";
					break;
			}

			// When zone is changed, auto-populate channel number to 1
			int firstChannelNumber = tier.ProviderOwner.GetRelationshipsByUiid(tier.CurrentProvider, refRelationship, groupRecordNumber).GetItems(tier.CurrentProvider).First().Key;

			scanGroupMembers.Fields[indexField].ValueLong(groupRecordNumber, firstChannelNumber);
			// The index field and the label field get the same channel number. Both have to stay
			// in step with the zone.
			scanGroupMembers.Fields[labelField].ValueLong(groupRecordNumber, firstChannelNumber);

			// Update ScanPresetTxChannel in case Scan Preset TX Channel mode is P1 or P2 
			if (presetTxChannel)
			{
				// The preset zone is copied from the priority zone column that just changed, which
				// keeps the preset on the same zone and channel as the priority.
				scanGroupMembers.Fields["DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID"].ValueLong(groupRecordNumber, scanGroupMembers.Fields[uiid].ValueLong(groupRecordNumber));
				scanGroupMembers.Fields["ScanPresetTxChannelUI"].ValueLong(groupRecordNumber, firstChannelNumber);
			}
		}

		/// <summary>
		/// Finds the first unused channel number in the specified zone.
		/// </summary>
		/// <param name="tier">The tier.</param>
		/// <param name="zoneId">The zone identifier.</param>
		/// <param name="memberRecordNumber">The member being updated record number.</param>
		/// <returns>The first unused channel number, or -1 if no channel number was available.</returns>
		private int FindFirstUnusedChannelNrinZone(ITier tier, int zoneId, int memberRecordNumber)
		{
			IDbItem scanGroupMembers = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUP_MEMBERS];

			int newChannelNumber = -1;

			IEnumerable<string> zoneChannelsToAdd = new List<string>();

			// Holds a sorted list of channel numbers already used in the target zone, duplicates
			// allowed, so that a lookup by value can be made.
			VLong zoneChannelIdExisting = new VLong();
			zoneChannelIdExisting.Capacity = scanGroupMembers.RecordCount;
			zoneChannelIdExisting.Sorted = true;
			zoneChannelIdExisting.Unique = false;

			zoneChannelIdExisting.AddRange(
				scanGroupMembers.RecordNumbers.Where(recordNumber => scanGroupMembers.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].ValueLong(recordNumber) == zoneId)
				.Select(recordNumber => scanGroupMembers.Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(recordNumber)));

			// The cast works because zoneChannelsToAdd was created as a List. The call fills that
			// same instance.
			this.GetChannelsInZoneForCurrentScanGroup(tier.CurrentProvider, zoneId, (List<string>)zoneChannelsToAdd);

			// Confirm that none of the member choices in this new zone are already being used in this group.
			foreach (string channelNumber in zoneChannelsToAdd)
			{
				// The value stays -1 unless a channel not used by another member is found.
				int candidateChannelNumber = Convert.ToInt32(channelNumber);
				// Try and find a channel that none of the other members are used.
				int position = zoneChannelIdExisting.Find(candidateChannelNumber, SearchDirection.Rightwards);

				if (position == -1)
				{
					newChannelNumber = candidateChannelNumber;
					break;
				}
			}

			pscvcs_scanType_t currentScanType = this.GetCurrentScanType(tier.CurrentProvider);

			// Talkgroup scan has all channels available in this zone
			if (currentScanType == pscvcs_scanType_t.pscvcs_scanType_t_TALKGROUP_SCANNING)
			{
				int currentZoneId = scanGroupMembers.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].ValueLong(memberRecordNumber);
				int currentChannel = scanGroupMembers.Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(memberRecordNumber);
				int conventionalCount = this.ConventionalChannelCountInCurrentScanGroup(tier.CurrentProvider);
				int maxConventionalMembers = GetMaximumTalkgroupScanConventionalMembers(tier.CurrentProvider);

				// It is possible that there is no other talkgroup in a zone to cause a trunked channel to then be available, therefore use the first we came up with
				// Exit if the current member is conventional, and the group is not at the conventional limit
				if (!TierSupportHelpers.Support(tier).Channels.IsTrunkingChannel(tier.CurrentProvider, currentZoneId, currentChannel) && (conventionalCount < maxConventionalMembers))
				{
					return newChannelNumber;
				}
				else
				{
					// Select the first trunked channel to use
					IEnumerable<string> trunked = zoneChannelsToAdd.Where(channelNumber =>
						TierSupportHelpers.Support(tier).Channels.IsTrunkingChannel(tier.CurrentProvider, zoneId, Convert.ToInt32(channelNumber)));

					if (trunked.Any())
					{
						newChannelNumber = Convert.ToInt32(trunked.First());
					}
					else
					{
						if (conventionalCount < maxConventionalMembers)
						{
							return newChannelNumber;
						}
						else
						{
							tier.Messenger.Notify(Resources.SelectedZoneHasNoTrunkedChannelsOnly_Tk0_ConventionalChannelsAreAllowedInATalkgroupScanGroup, NotifyStyle.Error, maxConventionalMembers.ToString());
							return -1;
						}
					}
				}
			}
			// If we don't have a free channel in this zone, and this is conventional or full scanning, send a notification.
			else
			{
				if ((currentScanType == pscvcs_scanType_t.pscvcs_scanType_t_CONVENTIONAL_SCANNING || currentScanType == pscvcs_scanType_t.pscvcs_scanType_t_FULL_SCANNING) && newChannelNumber == -1)
				{
					tier.Messenger.Notify(Resources.ZoneDoesNotHaveAConventionalChannel, NotifyStyle.Error,
						zoneId.ToString() ?? string.Empty, TierSupportHelpers.Support(tier).Zones.GetZoneLabelForMessage(tier, zoneId));
				}
			}

			return newChannelNumber;
		}

		#region OnDefaultTxChanged
		/// <summary>
		/// Last-free as the default transmit choice is refused for talkgroup scanning. Full
		/// scanning accepts it but forces the display indicator to the scan number. Other scan
		/// types accept it unchanged.
		/// </summary>
		public bool ValidateScanDefault(ITier tier, int newValue, int recordNumber)
		{
			int scanType = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_LOCAL].Fields["ScanType"].ValueLong(recordNumber);
			
			if (newValue == (int)dsdbm_softKeyAssignment_t.dsdbm_softKeyAssignment_t_LAST_FREE)
			{
				// With full scanning, the display indicator is forced to the scan number
				if (scanType == (int)pscvcs_scanType_t.pscvcs_scanType_t_FULL_SCANNING)
				{
					tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_LOCAL].Fields["ScanGroupDisplayIndicator"].ValueLong(recordNumber, (int)ScanGroupDisplayIndicator.ScanNumber);
				}
				else if (scanType == (int)pscvcs_scanType_t.pscvcs_scanType_t_TALKGROUP_SCANNING)
				{
					tier.Messenger.Notify(Resources.LastFreeNotSupportedAsInitiateCallChannelForTalkgroupScanning, NotifyStyle.Error);
					return false;
				}
			}
			
			return true;
		}
		#endregion OnDefaultTxChanged

		#region Member Scanning
		#region CheckScanMemberTrunkedChannelsConventionalChannelLimit
		/// <summary>
		/// Checks the scan member trunked channels conventional channel limit.
		/// </summary>
		/// <param name="tier">The tier.</param>
		/// <param name="zoneId">The zone identifier.</param>
		/// <param name="channelNumber">The channel number.</param>
		/// <param name="memberRecordNumber">The member record number.</param>
		/// <returns>A validation result.</returns>
		public bool ValidateTalkgroupScanMembers(ITier tier, int zoneId, int channelNumber, int memberRecordNumber)
		{
			// This method is only required for TG scanning.
			if (this.GetCurrentScanType(tier.CurrentProvider) != pscvcs_scanType_t.pscvcs_scanType_t_TALKGROUP_SCANNING)
			{
				return true;
			}

			// Holds the member's current channel number, checked in the same zone as the new
			// channel.
			int sameTrunkingChannel = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUP_MEMBERS].Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(memberRecordNumber);

			// Only check the limit when a trunked member is changed to a conventional channel.
			if (TierSupportHelpers.Support(tier).Channels.IsTrunkingChannel(tier.CurrentProvider, zoneId, sameTrunkingChannel)
				&& !TierSupportHelpers.Support(tier).Channels.IsTrunkingChannel(tier.CurrentProvider, zoneId, channelNumber))
			{
				int conventionalMembers = ConventionalChannelCountInCurrentScanGroup(tier.CurrentProvider);
				int maxConventionalMembers = GetMaximumTalkgroupScanConventionalMembers(tier.CurrentProvider);
				// The count taken before the change is compared with >=, so the change is refused
				// when the group is already at the limit. Example: with a limit of 8 and 8
				// conventional members, one more would make 9.
				if (conventionalMembers >= maxConventionalMembers)
				{
					tier.Messenger.Notify(Resources.Only_Tk0_ConventionalChannelsAreAllowedInATalkgroupScanGroup, NotifyStyle.Error, maxConventionalMembers.ToString());
					return false;
				}
			}

			return true;
		}
		#endregion CheckScanMemberTrunkedChannelsConventionalChannelLimit
		#endregion Member Scanning

		#region MixedMode
		/// <summary>
		/// Returns true only if every talkgroup scan group has at least one trunked member. If
		/// there are no talkgroup groups, All gives true. The backwards compatibility mode checks
		/// only the local groups and reports a failure.
		/// </summary>
		public virtual bool ValidateAtLeastOneTrunkedMember(ITier tier, bool backwardsCompatibility)
		{
			IDbItem scanGroups = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_ALL];
			if (backwardsCompatibility)
			{
				scanGroups = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_LOCAL];
			}

			bool containsTrunked = scanGroups.RecordNumbers.Where(recordNumber => (int)pscvcs_scanType_t.pscvcs_scanType_t_TALKGROUP_SCANNING == scanGroups.Fields["ScanType"].ValueLong(recordNumber))
								   .Select(recordNumber => scanGroups.Fields["GroupIDTracker"].ValueLong(recordNumber))
								   .All(id => this.DoesGroupHaveTrunkedMembers(tier.CurrentProvider, id));

			if (backwardsCompatibility && containsTrunked == false)
			{
				tier.Messenger.Notify(Resources.DatabaseNotCapableOfMixedModeWithNoTrunkedChannels, NotifyStyle.Error);
			}

			return containsTrunked;
		}

		public virtual bool ConventionalMembersInTalkgroupScanGroups(IProvider provider)
		{
			IDbItem scanGroups = provider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_ALL];

			IDbItem scanGroupMembers = provider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUP_MEMBERS_ALL];

			//Get the number of TG scan groups only
			int[] talkgroupScanGroupIds = scanGroups.RecordNumbers.Where(
				recordNumber => scanGroups.Fields["ScanType"].ValueLong(recordNumber)
								== (long)pscvcs_scanType_t.pscvcs_scanType_t_TALKGROUP_SCANNING)
			   .Select(recordNumber => scanGroups.Fields["GroupIdTracker"].ValueLong(recordNumber)).ToArray();

			int[] trunkedProfileIds = TierSupportHelpers.Support(provider).TrunkedNetwork.GetTrunkedProfileIds(provider).ToArray();
			
			// Finds any member of a talkgroup scan group whose channel profile is not trunked,
			// i.e. a conventional member in a talkgroup group.
			return scanGroupMembers.RecordNumbers.Where(recordNumbers => talkgroupScanGroupIds.Contains(scanGroupMembers.Fields["GroupIDTracker"].ValueLong(recordNumbers)))
					   .Where(recordNumbers => !trunkedProfileIds.Contains(scanGroupMembers.Fields["DSDBM_GROUP_MEMBER_CHANNELPROFILE_ID"].ValueLong(recordNumbers))).Any();
		}
		#endregion MixedMode

		#region ChannelProfileIdChanged
		/// <summary>
		/// Checks whether changing a channel's profile between trunked and conventional would break
		/// any scan group that lists it, looking at each group at most once.
		/// </summary>
		public bool ValidateTrunkedProfileChange(ITier tier, int zoneId, int channelNumber, bool changingToTrunked)
		{
			IDbItem scanGroups = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_ALL];
			IDbItem scanGroupMembers = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUP_MEMBERS_ALL];

			Dictionary<int, int> groupIdRecords = new Dictionary<int, int>();

			foreach (int record in scanGroups.RecordNumbers)
			{
				// Add throws if two groups share a GroupIDTracker. The ids are expected to be
				// unique across all zones.
				groupIdRecords.Add(scanGroups.Fields["GroupIDTracker"].ValueLong(record), record);
			}

			var groupIdsForMemberInZone = scanGroupMembers.RecordNumbers.Where(recordNumber => scanGroupMembers.Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].ValueLong(recordNumber) == zoneId)
											   .Where(recordNumber => scanGroupMembers.Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(recordNumber) == channelNumber)
											   .Select(recordNumber => scanGroupMembers.Fields["GroupIdTracker"].ValueLong(recordNumber)).Distinct();

			// If we do not contain the member anywhere then do not need to perform the checks as we don't do for the field validation, just allow it.
			foreach (int groupId in groupIdsForMemberInZone)
			{
				// The record in DSDBM_SCAN_GROUPS_ALL relating to groupIdsForMemberInZone
				int scanGroupRecord = groupIdRecords[groupId];

				int scanType = scanGroups.Fields["ScanType"].ValueLong(scanGroupRecord);

				Tiers.T8200.ScanGroupMemberSummary scanMemberSummary = this.GetScanGroupMemberSummary(tier.CurrentProvider, groupId);

				// An in-zone scan group with a single member of the other kind needs no further checks.
				if (scanType == (int)pscvcs_scanType_t.pscvcs_scanType_t_IN_ZONE_SCANNING
					&& ((changingToTrunked == false && scanMemberSummary.TrunkedChannelCount == 1)
					|| (changingToTrunked && scanMemberSummary.ConventionalChannelCount == 1)))
				{
					continue;
				}

				// We may still be able to arrange it as we may be set to priority.
				bool isPriority1 = this.IsChannelPriority1(scanGroups, scanGroupRecord, zoneId, channelNumber);
				bool isPriority2 = this.IsChannelPriority2(scanGroups, scanGroupRecord, zoneId, channelNumber);

				// if changing to a trunk and the preset or priority channel not are trunk, notify
				if (changingToTrunked)
				{
					// When a member turns trunked, each priority slot must already be trunked
					// unless the slot is this very channel.
					if ((!isPriority1 && !this.IsPriority1Trunked(tier.CurrentProvider, scanGroups, scanGroupRecord))
						|| (!isPriority2 && !this.IsPriority2Trunked(tier.CurrentProvider, scanGroups, scanGroupRecord)))
					{
						// Priority checks not passed. Notify and exit.
						tier.Messenger.Notify(
							Resources.CannotChangeProfileTypeOfChannelAsMustBePriority, NotifyStyle.Error);
						return false;
					}

					// Zone 10 Talkgroup 1 has 8 conventional and 8 mixed mode. Changing a member TM3 to trunking will place us on the limit of conventional channels (8) O.K
					// Zone 10 Talkgroup 1 has 7 conventional and 9 mixed mode. Changing a member TM3 to trunking will place us 1 over the limit of conventional channels (7, we can afford to lose 1) NOT O.K
					// We only need to verify when making it a trunked.
					if (scanMemberSummary.ConventionalChannelCount - 1 <= scanMemberSummary.MaximumConventionalChannels)
					{
						continue;
					}

					// Priority checks passed to make it talkgroup. Notify and exit.
					tier.Messenger.Notify(Resources.CannotChangeProfileTypeAsChannelIsScanMemberAndLimitWillBeExceeded, NotifyStyle.Information, scanMemberSummary.MaximumConventionalChannels.ToString());
					return false;
				}
				else
				{
					if (isPriority1 || isPriority2)
					{
						// Flunked checks as we are set to priority. Notify and exit.
						tier.Messenger.Notify(
						Resources.CannotChangeProfileTypeOfChannelAsAssignedToGroupAsPriority, NotifyStyle.Error);
						return false;
					}

					// Zone 10 Talkgroup 1 has 8 conventional and 8 mixed mode. Changing a member TM3 to trunking will place us on the limit of conventional channels (8) O.K
					// Zone 10 Talkgroup 1 has 8 conventional and 9 mixed mode. Changing a member TM3 to trunking will place us 1 over the limit of conventional channels (8, we cannot afford to lose any) NOT O.K
					// We only need to check when changing to conventional as there is no limt when changing to trunked.
					// Further checks required.
					if (scanMemberSummary.ConventionalChannelCount >= scanMemberSummary.MaximumConventionalChannels)
					{
						tier.Messenger.Notify(Resources.CannotChangeProfileTypeAsChannelIsScanMemberAndLimitReached, NotifyStyle.Information, scanMemberSummary.MaximumConventionalChannels.ToString());
						return false;
					}
				}
			}

			return true;
		}

		public void OnChannelProfileIdChanged(IProvider provider, int recordNumber)
		{
			IDbItem channelItem = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL];

			// Use the channel profile actually applied, as Auto Channel may still have a profile id of 1
			// while the channel profile being applied has been changed.
			int channelProfileId = TierSupportHelpers.Support(provider).Channels.GetChannelProfileRecord(provider, recordNumber, dsdbm_items_main.DSDBM_CHANNEL);

			// A repeater channel cannot be scanned, so it is taken out of in-zone scanning.
			if (TierSupportHelpers.Support(provider).ChannelProfile.IsProfileRepeater(provider, channelProfileId))
			{
				channelItem.Fields["DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER"].ValueLong(recordNumber, 0);
			}
		}
		#endregion ChannelProfileIdChanged

		#region TrunkedInZoneScanChange
		public bool DoesTrunkedInZoneScanningExist(IProvider provider)
		{
			IDbItem scangroups = provider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_LOCAL];
			IDbItem scangroupMembers = provider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUP_MEMBERS];

			// Pairs each in-zone scan group with its members. GroupRecordNumber is zero-based,
			// hence scangroup - 1, and the channel record is the stored value + 1. Only members
			// with a next-member link count.
			return scangroups.RecordNumbers.SelectMany(scangroup => scangroupMembers.RecordNumbers, (scangroup, member) => new { scangroup, member })
							  .Where(a => scangroups.Fields["ScanType"].ValueLong(a.scangroup) == (long)pscvcs_scanType_t.pscvcs_scanType_t_IN_ZONE_SCANNING
									   && scangroupMembers.Fields["GroupRecordNumber"].ValueLong(a.member) == a.scangroup - 1
									   && scangroupMembers.Fields["GroupNextMemberRecordNum"].ValueLong(a.member) > 0
									   && (cpapcv_networkModulationType_t)TierSupportHelpers.Support(provider).Channels.GetChannelProfileModulationType(provider, scangroupMembers.Fields["GroupChannelRecordNum"].ValueLong(a.member) + 1)
									   == cpapcv_networkModulationType_t.cpapcv_networkModulationType_t_FDMA_TRUNKING).Select(a => a.member).Any();
		}

		public bool NotifyTrunkedInZoneScanning(IProvider provider)
		{
			if (this.DoesTrunkedInZoneScanningExist(provider))
			{
				provider.Messenger.Notify(Resources.TrunkedInZoneScanGroupMembersNotSupportedInOlderDatabaseVersions, NotifyStyle.Error, string.Empty);
				return false;
			}

			return true;
		}
		#endregion TrunkedInZoneScanChange

		#region VoteGroupsInScanGroups

		/// <summary>
		/// Counts members of the given type in the current group. The Select does not change the
		/// count.
		/// </summary>
		internal virtual int NumberOfMemberTypeInCurrentScanGroup(IProvider provider, dsdbm_scanGroupMember_t memberType)
		{
			IDbItem scanGroupMembers = provider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUP_MEMBERS];

			return scanGroupMembers.RecordNumbers.Where(recordNumber => scanGroupMembers.Fields["DSDBM_GROUP_MEMBER_TYPE"].ValueLong(recordNumber) == (int)memberType).Select(recordNumber => scanGroupMembers.Fields["DSDBM_GROUP_MEMBER_TYPE"].ValueLong(recordNumber)).Count();
		}

		internal bool ValidateVoteGroupsInCurrentScanGroup(ITier tier, int zoneId, int newValue, int recordNumber)
		{
			// At most two vote group members are allowed per scan group. A member that is already
			// a vote group can be changed without counting against this.
			int maxNumberOfVoteGroupForTrunked = 2;
			int currentChannelNumber = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUP_MEMBERS].Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(recordNumber);

			if (this.GetMemberType(tier.CurrentProvider, zoneId, newValue) == dsdbm_scanGroupMember_t.dsdbm_scanGroupMember_t_VOTING_PARTICIPANT
				&& this.GetMemberType(tier.CurrentProvider, zoneId, currentChannelNumber) != dsdbm_scanGroupMember_t.dsdbm_scanGroupMember_t_VOTING_PARTICIPANT
				&& this.NumberOfMemberTypeInCurrentScanGroup(tier.CurrentProvider, dsdbm_scanGroupMember_t.dsdbm_scanGroupMember_t_VOTING_PARTICIPANT) >= maxNumberOfVoteGroupForTrunked)
			{
				tier.Messenger.Notify(Resources.CannotChangeToVoteGroupInScanGroupAsMaximumHasBeenReached, NotifyStyle.Error, maxNumberOfVoteGroupForTrunked.ToString());
				return false;
			}

			return true;
		}

		/// <summary>
		/// Returns true if any full or conventional scan group has a vote group member. With
		/// checkCurrentGroup, the current group's stored rows are skipped and its live member list
		/// is counted in their place.
		/// </summary>
		public bool VoteGroupsInScanGroups(IProvider provider, bool checkCurrentGroup)
		{
			DSDBM_SCAN_GROUPS_ALL scanGroupTable = provider.Torso().DSDBM_SCAN_GROUPS_ALL;
			DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE scanGroupMembersInZone = provider.Torso().DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE;

			if (!scanGroupTable.Any())
			{
				return false;
			}

			// Find all full and conventional scan groups
			IEnumerable<int> conventionalScanGroupIds = scanGroupTable.Where(scanGroup => scanGroup.DSDBM_SCAN_TYPE == pscvcs_scanType_t.pscvcs_scanType_t_FULL_SCANNING || scanGroup.DSDBM_SCAN_TYPE == pscvcs_scanType_t.pscvcs_scanType_t_CONVENTIONAL_SCANNING).Select(scanGroup => scanGroup.DSDBM_GROUP_IDTRACKER).ToArray();

			// -1 never matches a group id, so no group is left out when the current group is not
			// being checked.
			int currentGroupId = checkCurrentGroup ? this.GetCurrentGroupId(provider) : -1;

			return scanGroupMembersInZone.Select(scanGroupMember => new { scanGroupMember, groupId = scanGroupMember.DSDBM_GROUP_ID_TRACKER })
					   .Where(a => a.groupId != currentGroupId && conventionalScanGroupIds.Contains(a.groupId))
					   .Where(a => a.scanGroupMember.DSDBM_GROUP_MEMBER_TYPE == dsdbm_scanGroupMember_t.dsdbm_scanGroupMember_t_VOTING_PARTICIPANT)
					   .Select(a => a.scanGroupMember.RecordNumber).Any() || (checkCurrentGroup && this.NumberOfMemberTypeInCurrentScanGroup(provider, dsdbm_scanGroupMember_t.dsdbm_scanGroupMember_t_VOTING_PARTICIPANT) > 0); // If check current group is true, we need to add any members in the current group
		}

		/// <summary>
		/// Vote-in-scan cannot be turned off while any scan group still holds a vote group member.
		/// </summary>
		public bool ValidateChangeVoteInScan(ITier tier, dsdbm_enable_t newValue)
		{
			if (newValue == dsdbm_enable_t.dsdbm_enable_t_DISABLE && TierSupportHelpers.Support(tier).ScanGroups.VoteGroupsInScanGroups(tier.CurrentProvider, true))
			{
				string allowVoteInScanLabel = tier.Messenger.GetFieldLabel("DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN");

				tier.Messenger.Notify(Resources.VoteGroupsInScanGroupsRequires_Tk0_ToBeChecked, NotifyStyle.Error, allowVoteInScanLabel);
				return false;
			}

			return true;
		}

		#endregion
		#endregion Delegate Methods

		#region Scan Group Member Utility Methods

		/// <summary>
		/// Updates the scan group members.
		/// </summary>
		/// <param name="tier">The tier.</param>
		/// <param name="oldGroupNumber">The old group number.</param>
		/// <param name="groupRecordNumber">The group record number.</param>
		public void UpdateScanGroupMembers(ITier tier, int oldGroupNumber, int groupRecordNumber)
		{
			IDbItem scanGroupItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_LOCAL];

			int newGroupChannelNumber = scanGroupItem["DSDBM_GROUP_GROUP_NUMBER_UI"].ValueLong(groupRecordNumber);
			int zoneId = scanGroupItem["ZoneID"].ValueLong(groupRecordNumber);

			TierSupportHelpers.Support(tier).ScanGroups.UpdateAllScanGroupMemberNumbers(tier, newGroupChannelNumber, oldGroupNumber, zoneId);
		}

		/// <summary>
		/// Updates all scan group member numbers.
		/// </summary>
		/// <param name="tier">The tier.</param>
		/// <param name="newChannelGroupNumber">The new channel group number.</param>
		/// <param name="currentChannelGroupNumber">The current channel group number.</param>
		/// <param name="zoneId">The zone Id of the channel, tx interference or group that is being updated.</param>
		public virtual void UpdateAllScanGroupMemberNumbers(ITier tier, int newChannelGroupNumber, int currentChannelGroupNumber, int zoneId)
		{
			IProvider provider = tier.CurrentProvider;

			int[] itemsToCompare = { (int)dsdbm_items_main.DSDBM_SCAN_GROUP_MEMBERS
									 , (int)dsdbm_items_main.DSDBM_SCAN_GROUP_MEMBERS_ALL
									 , (int)dsdbm_items_main.DSDBM_TX_INT_GROUP_MEMBERS };

			for (int nextItem = 0; nextItem < itemsToCompare.Length; nextItem++)
			{
				for (int recordNumber = 1; recordNumber <= provider.Items[itemsToCompare[nextItem]].RecordCount; recordNumber++)
				{
					if (provider.Items[itemsToCompare[nextItem]].Fields["DSDBM_GROUP_CHANNEL_ZONE_ID"].ValueLong(recordNumber) == zoneId &&
						provider.Items[itemsToCompare[nextItem]].Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(recordNumber) == currentChannelGroupNumber)
					{
						provider.Items[itemsToCompare[nextItem]].Fields["DSDBM_GROUP_CHANNEL_NR"].ValueLong(recordNumber, newChannelGroupNumber);
					}
				}
			}

			this.UpdateAllGroupMemberRefsNumbers(tier, zoneId, currentChannelGroupNumber, newChannelGroupNumber);
		}

		/// <summary>
		/// Updates all group member reference numbers.
		/// </summary>
		/// <param name="tier">The tier.</param>
		/// <param name="zoneId">The zone Id of the channel, tx interference or group that is being updated.</param>
		/// <param name="oldChannelNumber">The old channel number.</param>
		/// <param name="newChannelNumber">The new channel number.</param>
		public void UpdateAllGroupMemberRefsNumbers(ITier tier, int zoneId, int oldChannelNumber, int newChannelNumber)
		{
			IDbItem[] items = new IDbItem[] {
											tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_LOCAL],
											tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_ALL] };

			foreach (IDbItem thisItem in items)
			{
				for (int recordNumber = 1; recordNumber <= thisItem.RecordCount; recordNumber++)
				{
					bool isPriority1 = thisItem.Fields["Priority1ChannelUI"].ValueLong(recordNumber) == oldChannelNumber &&
						thisItem.Fields["DSDBM_PRIORITY_1CHANNEL_ZONE_ID"].ValueLong(recordNumber) == zoneId;

					bool isPriority2 = thisItem.Fields["Priority2ChannelUI"].ValueLong(recordNumber) == oldChannelNumber &&
						thisItem.Fields["DSDBM_PRIORITY_2CHANNEL_ZONE_ID"].ValueLong(recordNumber) == zoneId;

					bool isScanPreset = thisItem.Fields["ScanPresetTxChannelUI"].ValueLong(recordNumber) == oldChannelNumber &&
						thisItem.Fields["DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID"].ValueLong(recordNumber) == zoneId;

					if (isPriority1)
					{
						thisItem.Fields["Priority1ChannelUI"].ValueLong(recordNumber, newChannelNumber);
						thisItem.Fields["Priority1Channel"].ValueLong(recordNumber, newChannelNumber);
						thisItem.Fields["DSDBM_PRIORITY_1CHANNEL_ZONE_ID"].ValueLong(recordNumber, zoneId);
					}

					if (isPriority2)
					{
						thisItem.Fields["Priority2ChannelUI"].ValueLong(recordNumber, newChannelNumber);
						thisItem.Fields["Priority2Channel"].ValueLong(recordNumber, newChannelNumber);
						thisItem.Fields["DSDBM_PRIORITY_2CHANNEL_ZONE_ID"].ValueLong(recordNumber, zoneId);
					}

					if (isScanPreset)
					{
						thisItem.Fields["ScanPresetTxChannelUI"].ValueLong(recordNumber, newChannelNumber);
						thisItem.Fields["ScanPresetTxChannel"].ValueLong(recordNumber, newChannelNumber);
						thisItem.Fields["DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID"].ValueLong(recordNumber, zoneId);
					}
				}
			}
		}
		#endregion Scan Group Member Utility Methods

		#region Backwards Compatibility

		/// <summary>
		/// Sets the include current channel in scan regime on all talkgroup scan groups.
		/// </summary>
		/// <param name="destProvider">The dest provider.</param>
		public virtual void BackwardsCompatibilitySetIncludeCurrentChannelInScanRegimeOnAllTalkgroupScanGroups(IProvider destProvider)
		{
			IDbItem scanGroups = destProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_LOCAL];

			var conventionalGroupsToFix = scanGroups.RecordNumbers.Where(recordNumber => scanGroups.Fields["ScanType"].ValueLong(recordNumber) == (int)pscvcs_scanType_t.pscvcs_scanType_t_TALKGROUP_SCANNING)
										  .Where(recordNumber => scanGroups.Fields["ScanInclCurrentChan"].ValueLong(recordNumber) == 0);

			foreach (int recordNumber in conventionalGroupsToFix)
			{
				scanGroups.Fields["ScanInclCurrentChan"].ValueLong(recordNumber, (int)dsdbm_enable_t.dsdbm_enable_t_ENABLE);
			}
		}
		#endregion
	}
}
