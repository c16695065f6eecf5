/*
 * Keeps the MPT conventional-mode preset records in two items in step: item 135 holds the presets
 * of every MPT network in stored form, and item 1135 is a working copy holding one network's
 * records in editable form. OnPostRead converts 135 after loading and fills 1135 from it. In that
 * conversion the network id gains one and a stored record index becomes a zone and a channel or
 * group number. OnPreWrite converts back and sorts before saving. OnFormValidate and
 * OnChangeMPTNetwork move records between the copies, the delete and renumber handlers keep both
 * in step with zone, channel and group edits, and the relationship getters feed the zone and
 * channel or group choices.
 */
namespace Tiers.T8200
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TerminalSupportSoftwareResources.Properties;
    using Tiers.Common;
    using Types;

    using PresetType = Garteno.DataSchema.pscmgp_globalPresetsChannelType_t;
    using Vector = Types.Vector;

    /// <summary>
    /// Holds no state of its own: every method reads and writes the items of the provider or tier
    /// it is given. The call order of OnPostRead, the edits, OnFormValidate and OnPreWrite is
    /// therefore what keeps the two copies consistent.
    /// </summary>
    internal class MptConvChannels
    {
        /// <summary>
        /// Fills the access number choices for a preset with every id that the access number field
        /// of item 1135 reports as unused, as decimal strings. When none is unused, the record's
        /// own current value is the only entry, so the list is never left empty.
        /// </summary>
        public void GetAccessNums(IProvider provider, int record, ComboItems comboItems)
        {
            int mptNetworkId = provider.Items[1107].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);
            IDbField accessNumberUiField = provider.Items[1135].Fields["DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI"];

            Vector.VLong unusedIDs = accessNumberUiField.UnusedIds;
            int unusedIDsCount = unusedIDs.Count;

            if (unusedIDsCount != 0)
            {
                comboItems.Clear();
                for (int i = 0; i < unusedIDsCount; i++)
                {
                    int accessNum = unusedIDs[i];
                    comboItems.Add(Convert.ToString(accessNum));
                }
            }
            else
            {
                comboItems.Clear();
                comboItems.Add(Convert.ToString(accessNumberUiField.get_ValueLong(record)));
            }
        }

        /// <summary>
        /// Runs after loading and converts every record of item 135 from its stored form to the
        /// form the grid edits. It then refills the working copy 1135 with the records of one
        /// network.
        /// </summary>
        public void OnPostRead(ITier tier)
        {
            // Check if any Trunked Networks exist
            if (false == TierSupportHelpers.Support(tier).Mpt.TrunkedNetworkExists(tier.CurrentProvider))
            {
                // With no trunked network the records are left unconverted. OnPreWrite makes the
                // same check and leaves them unconverted too.
                return;
            }

            IProvider provider = tier.CurrentProvider;
            // Network id from record 1 of item 106; only records of item 135 whose converted
            // network id equals it are copied to the working copy below.
            int mptNetworkIdTracker = provider.Items[106]
                .Fields["DSDBM_MPT_NETWORK_IDTRACKER"]
                .get_ValueLong(1);

            // Without item 135 nothing is converted, and the working copy is left as it was.
            if (provider.Items.Exists(135))
            {
                IDbItem convChannelsEPRO = provider.Items[135];
                IDbItem convChannelsWorking = provider.Items[1135];

                // Item 7 is the channel table and item 16 the group table; a stored preset keeps a
                // record index into one of them, and these fields turn that index into a zone and
                // a number.
                IDbField cibChannelNumberField = provider.Items[7].Fields["DSDBM_CIB_CHANNEL_NUMBER"];
                IDbField cibZoneIdField = provider.Items[7].Fields["DSDBM_CIB_ZONE_ID"];

                IDbField groupNumberField = provider.Items[16].Fields["DSDBM_GROUP_GROUP_NUMBER"];
                IDbField groupZoneIdField = provider.Items[16].Fields["ZoneID"];
                int recordCount = convChannelsEPRO.RecordCount;

                IDbField cChansNetworkId = convChannelsEPRO.Fields["DSDBM_MPT_CONV_CHANNELS_NETWORK_ID"];
                for (int i = 1; i <= recordCount; i++)
                {
                    // Stored network ids are one lower than in the working form, and OnPreWrite
                    // subtracts the one again, so a stored 0 reads as 1 and writes back as 0. A
                    // second run without a write in between would shift every id once more.
                    cChansNetworkId.set_ValueLong(i, cChansNetworkId.get_ValueLong(i) + 1);
                    // The stored value is a zero-based index, so adding one gives the record
                    // number in item 7 or 16; a stored 4 reads its zone and number from record 5.
                    int myChoice = convChannelsEPRO.Fields["DSDBM_MPT_CONVENTIONAL_CHANNEL_OR_GROUP"].get_ValueLong(i) + 1;

                    // A type that is neither Channel nor Group leaves the zone and channel or
                    // group fields as they were.
                    switch ((PresetType)convChannelsEPRO.Fields["DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE"].get_ValueLong(i))
                    {
                        case PresetType.Channel:
                            SetZoneAndChannelOrGroup(convChannelsEPRO, i, cibZoneIdField.get_ValueLong(myChoice), cibChannelNumberField.get_ValueLong(myChoice));
                            break;
                        case PresetType.Group:
                            SetZoneAndChannelOrGroup(convChannelsEPRO, i, groupZoneIdField.get_ValueLong(myChoice), groupNumberField.get_ValueLong(myChoice));
                            break;
                    }

                    // The access number is copied into the UI field, which is the one
                    // GetAccessNums and new records work with; OnPreWrite copies it back.
                    convChannelsEPRO.Fields["DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI"].set_ValueLong(i,
                        convChannelsEPRO.Fields["DSDBM_MPT_CONVENTIONAL_CHANNEL_ACCESS_NUM"].get_ValueLong(i));
                }

                // Copy data to working copy
                convChannelsWorking.EmptyItem();
                // The working copy was emptied first so it holds no records from before. The
                // filter compares against network ids already incremented in the loop above.
                convChannelsEPRO.CopyToItemByFilterLong(convChannelsWorking, "DSDBM_MPT_CONV_CHANNELS_NETWORK_ID", mptNetworkIdTracker);
            }
        }

        /// <summary>
        /// Runs before saving and undoes OnPostRead on item 135: network ids lose one, zone plus
        /// channel or group number become a record index again, and the UI access number goes back
        /// to the stored field. It works under the same trunked-network condition as OnPostRead and
        /// always returns true, so it never blocks the write.
        /// </summary>
        public bool OnPreWrite(ITier tier)
        {
            int convChanId = 0;
            IProvider provider = tier.CurrentProvider;
            if (provider.Items.Exists(135) &&
                provider.Items.Exists(1135) &&
                TierSupportHelpers.Support(tier).Mpt.TrunkedNetworkExists(provider))
            {
                IDbItem convChannelsEpro = provider.Items[135];
                IDbField mptConvNetworkId = convChannelsEpro.Fields["DSDBM_MPT_CONV_CHANNELS_NETWORK_ID"];

                // Convert Network ID to epro value
                for (int i = 1; i <= convChannelsEpro.RecordCount; i++)
                {
                    // Reverses the increment made in OnPostRead.
                    mptConvNetworkId.set_ValueLong(i, mptConvNetworkId.get_ValueLong(i) - 1);

                    int convert = convChannelsEpro.Fields["DSDBM_MPT_CONV_CHAN_ZONE_ID"].get_ValueLong(i);
                    int channelConvert = convChannelsEpro.Fields["DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID"].get_ValueLong(i);

                    switch ((PresetType)convChannelsEpro.Fields["DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE"].get_ValueLong(i))
                    {
                        case PresetType.Channel:
                            // Looks up the channel table entry matching this zone and channel
                            // number and stores the result as FindCibRec returns it.
                            convChanId = TierSupportHelpers.Support(tier).CibTable.FindCibRec(tier, convert, channelConvert);
                            break;
                        case PresetType.Group:
                            // FindMatch gives the record number of the group whose zone and UI
                            // group number both match exactly.
                            convChanId = provider.Items[16]
                                .FindMatch(new[] {"ZoneID", "DSDBM_GROUP_GROUP_NUMBER_UI"}, new object[] {convert, channelConvert}, MatchType.Exact);
                            // Turns the record number into the zero-based index that OnPostRead
                            // adds one back to; a group at record 3 is stored as 2, and a result
                            // of 0 or less is stored unchanged.
                            if (convChanId > 0)
                                convChanId--;
                            break;
                    }

                    convChannelsEpro.Fields["DSDBM_MPT_CONVENTIONAL_CHANNEL_OR_GROUP"].set_ValueLong(i, convChanId);
                    convChannelsEpro.Fields["DSDBM_MPT_CONVENTIONAL_CHANNEL_ACCESS_NUM"].set_ValueLong(i,
                        convChannelsEpro.Fields["DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI"].get_ValueLong(i));
                }

                // Sort this item by network ID and access number.
                convChannelsEpro.SortValuesByField(new[] {"DSDBM_MPT_CONV_CHANNELS_NETWORK_ID", "DSDBM_MPT_CONVENTIONAL_CHANNEL_ACCESS_NUM"});
            }

            return true;
        }

        /// <summary>
        /// Checks that the preset at record of item 1135 can take the given type and picks a
        /// default zone and channel or group for it. It returns false when no zone has any channel
        /// or group of that type, after a message unless silent. Otherwise it writes the first
        /// listed zone and that zone's first entry.
        /// </summary>
        public bool OnChangeChannelType(ITier tier, PresetType value, int record, bool onAddRecord = false, bool silent = false)
        {
            IDbItem mptConvChannels = tier.CurrentProvider.Items[1135];
            // Only zones for which GetZoneRelationship's filter finds at least one channel or
            // group of this type are listed, so an empty array means no zone at all qualifies.
            KeyValuePair<int, string>[] zones = GetZoneRelationship(value).GetItems(tier.CurrentProvider).ToArray();

            if (!zones.Any())
            {
                // Stays empty for a type other than Channel or Group.
                string message = string.Empty;

                switch (value)
                {
                    case PresetType.Channel:
                        message = Resources.TheChannelTypeCannotBeSetToDedicatedChannelForZone_AsAllChannelSAreHiddenInThisZonePleaseCreateAVisi;
                        break;

                    case PresetType.Group:
                        message = Resources.TheChannelTypeCannotBeSetToDedicatedGroupForZone_AsThereIsNoGroupDefinedInThisZonePleaseCreateAGroup;
                        break;
                }

                // The message names the zone the record holds now, even though the check above
                // covered every zone.
                int zoneIdentifier = mptConvChannels.Fields["DSDBM_MPT_CONV_CHAN_ZONE_ID"].get_ValueLong(record);

                if (!silent)
                {
                    tier.Messenger.Notify(
                        message,
                        NotifyStyle.Default,
                        zoneIdentifier.ToString(),
                        TierSupportHelpers.Support(tier).ZoneUtilities.GetZoneLabelForMessage(tier, zoneIdentifier));
                }

                return false;
            }

            // The zone list is not empty here. Its filter uses the same relationship as the next
            // statement, so the first zone has at least one entry for First to return.
            int zone = zones.First().Key;

            int channelOrGroup = GetChannelOrGroupRelationship(tier.CurrentProvider, zone, value)
                .GetItems(tier.CurrentProvider).First().Key;

            // A freshly added record is written directly; for an existing record the write is
            // handed to the validator as a side effect instead. The lambda captures record, zone
            // and channelOrGroup.
            if (onAddRecord)
            {
                SetZoneAndChannelOrGroup(mptConvChannels, record, zone, channelOrGroup);
            }
            else
            {
                tier.Validator.AddSideEffect(
                    () =>
                    {
                        SetZoneAndChannelOrGroup(mptConvChannels, record, zone, channelOrGroup);
                    });
            }

            return true;
        }

        /// <summary>
        /// Writes zone and channel or group id into one record. OnPostRead uses it on item 135 and
        /// OnChangeChannelType on item 1135.
        /// </summary>
        private static void SetZoneAndChannelOrGroup(IDbItem mptConvChannels, int record, int zone, int channelOrGroup)
        {
            mptConvChannels["DSDBM_MPT_CONV_CHAN_ZONE_ID"].set_ValueLong(record, zone);
            mptConvChannels["DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID"].set_ValueLong(record, channelOrGroup);
        }

        /// <summary>
        /// After a record's zone changes, this sets its channel or group to the first entry the new
        /// zone offers for the record's type and refreshes that grid column. Enumerable.First
        /// throws if the zone offers none; zones listed by GetZoneRelationship offer at least one.
        /// </summary>
        public void OnZoneIdChanged(IProvider provider, int record)
        {
            int channelOrGroup =
                GetChannelOrGroupRelationship(provider, record).GetItems(provider).First().Key;
            provider.Items[1135].Fields["DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID"].set_ValueLong(record, channelOrGroup);
            provider.Messenger.RefreshGridByUIID("DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID");
        }

        /// <summary>
        /// Removes every preset of the current network: the working copy is emptied, and
        /// OnFormValidate then clears that network's records from item 135 and copies the now empty
        /// working copy in.
        /// </summary>
        public void ClearAllChannels(IProvider provider)
        {
            IDbItem convChannels = provider.Items[1135];
            convChannels.EmptyItem();
            OnFormValidate(provider);
        }

        /// <summary>
        /// Pushes the working copy back into item 135: records of the current network are removed
        /// from 135, then the records of 1135 are copied in. The removal must come first, or 135
        /// would hold the network's old records beside the edited ones. It always returns true.
        /// </summary>
        public bool OnFormValidate(IProvider provider)
        {
            IDbItem convChannelsEpro = provider.Items[135];
            IDbItem convChannelsWorking = provider.Items[1135];

            // Get the MPT Network ID: Bizarelly, there are two pieces of cruft we need to alter in
            // order to determine the current MPT Network ID: We need a) the current MPT network in
            // the list of available MPT networks, and b) the calculated identifier. The index of (a)
            // from partition 1107 becomes a key which we need to correlate to a record in Partition 106.
            int currentMptIndex = provider.Items[1107].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);
            // If record 1 of item 1107 holds 2, the network id used is the tracker value in record
            // 2 of item 106.
            int mptNetworkId = provider.Items[106].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(currentMptIndex);

            convChannelsEpro.EmptyItemByFilterLong("DSDBM_MPT_CONV_CHANNELS_NETWORK_ID", mptNetworkId);
            convChannelsWorking.CopyToItem(convChannelsEpro);

            return true;
        }

        /// <summary>
        /// Removes every preset in either copy whose zone is the deleted zone, whatever its type.
        /// </summary>
        public void OnDeleteZone(ITier tier, int zoneId)
        {
            IProvider provider = tier.CurrentProvider;
            if (provider.Items.Exists(135) &&
                provider.Items.Exists(1135))
            {
                provider.Items[135].EmptyItemByFilterLong("DSDBM_MPT_CONV_CHAN_ZONE_ID", zoneId);
                provider.Items[1135].EmptyItemByFilterLong("DSDBM_MPT_CONV_CHAN_ZONE_ID", zoneId);
            }
        }

        /// <summary>
        /// Removes Channel-type presets pointing at zoneId and channelNumber, first in item 135 and
        /// then in item 1135, after a single Yes/No question; Group-type matches are kept. Since
        /// the question is asked only before the first deletion, a false return means nothing was
        /// deleted. True means there was nothing to remove or every Channel-type match went.
        /// </summary>
        public bool OnDeleteChannel(ITier tier, int zoneId, int channelNumber)
        {
            int[] recordsFound = null;
            bool removeConventionalModePreset = false;

            IProvider provider = tier.CurrentProvider;
            if (provider.Items.Exists(135) &&
                provider.Items.Exists(1135))
            {
                IDbItem convChannelsEpro = provider.Items[135];
                // recordsFound receives the matching record numbers and is reused for the search
                // in item 1135 below.
                if (convChannelsEpro.FindMatches(
                    new[] { "DSDBM_MPT_CONV_CHAN_ZONE_ID", "DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID" },
                    new object[] { zoneId, channelNumber },
                    ref recordsFound))
                {
                    object[] conventionalChannelTypeArray = convChannelsEpro.GetValuesAtRecNums(recordsFound, "DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE");
                    removeConventionalModePreset = false;
                    // Walks the matches from last to first; with record numbers in ascending
                    // order, deleting one leaves the numbers of those still to visit unchanged.
                    for (int i = recordsFound.Length - 1; i >= 0; i += -1)
                    {
                        if ((PresetType)conventionalChannelTypeArray[i] == PresetType.Channel)
                        {
                            // Only the first Channel-type match asks. A Yes sets the flag, so
                            // every later match, here and in item 1135, is deleted without another
                            // question.
                            if (removeConventionalModePreset == false &&
                                tier.Messenger.Notify(
                                    Resources.Channel_InZone_IsUsedInTheMptConventionalModePresets_DoYouWantToRemoveTheMptConventional,
                                    NotifyStyle.YesNo,
                                    channelNumber.ToString(),
                                    TierSupportHelpers.Support(tier).ChannelUtils.GetChannelLabelForMessage(tier.CurrentProvider, zoneId,
                                        channelNumber),
                                    zoneId.ToString(),
                                    TierSupportHelpers.Support(tier).ZoneUtilities.GetZoneLabelForMessage(tier, zoneId),
                                    Environment.NewLine) != NotifyResult.Yes)
                            {
                                return false;
                            }

                            removeConventionalModePreset = true;

                            if (removeConventionalModePreset)
                            {
                                convChannelsEpro.DeleteRecord(recordsFound[i]);
                            }
                        }
                    }
                }

                IDbItem convChannelsWorking = provider.Items[1135];
                // The flag carries over from item 135, so after a Yes there the matches in the
                // working copy are removed without asking again.
                if (convChannelsWorking.FindMatches(
                    new[] { "DSDBM_MPT_CONV_CHAN_ZONE_ID", "DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID" },
                    new object[] { zoneId, channelNumber },
                    ref recordsFound))
                {
                    object[] conventionalChannelTypeArray = convChannelsWorking.GetValuesAtRecNums(recordsFound, "DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE");
                    for (int i = recordsFound.Length - 1; i >= 0; i += -1)
                    {
                        if ((PresetType)conventionalChannelTypeArray[i] == PresetType.Channel)
                        {
                            if (removeConventionalModePreset == false &&
                                tier.Messenger.Notify(
                                    Resources.Channel_InZone_IsUsedInTheMptConventionalModePresets_DoYouWantToRemoveTheMptConventional,
                                    NotifyStyle.YesNo,
                                    channelNumber.ToString(),
                                    TierSupportHelpers.Support(tier).ChannelUtils.GetChannelLabelForMessage(tier.CurrentProvider, zoneId,
                                        channelNumber),
                                    zoneId.ToString(),
                                    TierSupportHelpers.Support(tier).ZoneUtilities.GetZoneLabelForMessage(tier, zoneId),
                                    Environment.NewLine) != NotifyResult.Yes)
                            {
                                return false;
                            }

                            removeConventionalModePreset = true;

                            if (removeConventionalModePreset)
                            {
                                convChannelsWorking.DeleteRecord(recordsFound[i]);
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Same flow as OnDeleteChannel, but for Group-type presets pointing at zoneId and
        /// groupNumber. groupRecord is used only to read the group's label from item 16 for the
        /// question.
        /// </summary>
        public bool OnDeleteScanGroup(ITier tier, int groupRecord, int zoneId, int groupNumber)
        {
            int[] recordsFound = null;
            bool removeConventionalModePreset = false;

            IProvider provider = tier.CurrentProvider;
            if (provider.Items.Exists(135) &&
                provider.Items.Exists(1135))
            {
                IDbItem convChannelsEpro = provider.Items[135];
                if (convChannelsEpro.FindMatches(
                    new[] { "DSDBM_MPT_CONV_CHAN_ZONE_ID", "DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID" },
                    new object[] { zoneId, groupNumber },
                    ref recordsFound))
                {
                    object[] conventionalChannelTypeArray = convChannelsEpro.GetValuesAtRecNums(recordsFound, "DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE");
                    removeConventionalModePreset = false;
                    for (int i = recordsFound.Length - 1; i >= 0; i += -1)
                    {
                        if ((PresetType)conventionalChannelTypeArray[i] == PresetType.Group)
                        {
                            if (removeConventionalModePreset == false &&
                                tier.Messenger.Notify(
                                    Resources.Group_IsUsedInTheMptConventionalModePresets_DoYouWantToRemoveTheMptConventionalModePresetEnt,
                                    NotifyStyle.YesNo,
                                    groupNumber.ToString(),
                                    tier.CurrentProvider.Items[16].Fields["GroupLabel"].get_ValueString(groupRecord),
                                    Environment.NewLine) != NotifyResult.Yes)
                            {
                                return false;
                            }

                            removeConventionalModePreset = true;

                            if (removeConventionalModePreset)
                            {
                                convChannelsEpro.DeleteRecord(recordsFound[i]);
                            }
                        }
                    }
                }

                IDbItem convChannelsWorking = provider.Items[1135];
                if (convChannelsWorking.FindMatches(
                    new[] { "DSDBM_MPT_CONV_CHAN_ZONE_ID", "DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID" },
                    new object[] { zoneId, groupNumber },
                    ref recordsFound))
                {
                    object[] conventionalChannelTypeArray = convChannelsWorking.GetValuesAtRecNums(recordsFound, "DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE");
                    for (int i = recordsFound.Length - 1; i >= 0; i += -1)
                    {
                        if ((PresetType)conventionalChannelTypeArray[i] == PresetType.Group)
                        {
                            if (removeConventionalModePreset == false &&
                                tier.Messenger.Notify(
                                    Resources.Group_IsUsedInTheMptConventionalModePresets_DoYouWantToRemoveTheMptConventionalModePresetEnt,
                                    NotifyStyle.YesNo,
                                    groupNumber.ToString(),
                                    tier.CurrentProvider.Items[16].Fields["GroupLabel"].get_ValueString(groupRecord),
                                    Environment.NewLine) != NotifyResult.Yes)
                            {
                                return false;
                            }

                            removeConventionalModePreset = true;

                            if (removeConventionalModePreset)
                            {
                                convChannelsWorking.DeleteRecord(recordsFound[i]);
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Renumbers the channel id of Channel-type presets in the zone from the old to the new
        /// number in both copies; Group-type presets carrying the same number keep it.
        /// </summary>
        public void OnChangeChannelNumber(ITier tier, int zoneId, int oldChannelNum, int newChannelNum)
        {
            int[] recordsFound = null;
            IProvider provider = tier.CurrentProvider;
            if (provider.Items.Exists(135) &&
                provider.Items.Exists(1135))
            {
                IDbItem convChannelsEpro = provider.Items[135];
                if (convChannelsEpro.FindMatches(
                    new[] { "DSDBM_MPT_CONV_CHAN_ZONE_ID", "DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID", "DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE" },
                    new object[] { zoneId, oldChannelNum, PresetType.Channel },
                    ref recordsFound))
                {
                    convChannelsEpro.UpdateRecordsLong("DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID", recordsFound, newChannelNum);
                }

                IDbItem convChannelsWorking = provider.Items[1135];
                if (convChannelsWorking.FindMatches(
                    new[] { "DSDBM_MPT_CONV_CHAN_ZONE_ID", "DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID", "DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE" },
                    new object[] { zoneId, oldChannelNum, PresetType.Channel },
                    ref recordsFound))
                {
                    convChannelsWorking.UpdateRecordsLong("DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID", recordsFound, newChannelNum);
                }
            }
        }

        /// <summary>
        /// Group counterpart of OnChangeChannelNumber: only Group-type presets in the zone with the
        /// old number are renumbered, in both copies.
        /// </summary>
        public void OnChangeGroupNumber(ITier tier, int zoneId, int oldGroupNum, int newGroupNum)
        {
            int[] recordsFound = null;
            IProvider provider = tier.CurrentProvider;
            if (provider.Items.Exists(135) &&
                provider.Items.Exists(1135))
            {
                IDbItem convChannelsEpro = provider.Items[135];
                if (convChannelsEpro.FindMatches(
                    new[] { "DSDBM_MPT_CONV_CHAN_ZONE_ID", "DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID", "DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE" },
                    new object[] { zoneId, oldGroupNum, PresetType.Group },
                    ref recordsFound))
                {
                    convChannelsEpro.UpdateRecordsLong("DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID", recordsFound, newGroupNum);
                }

                IDbItem convChannelsWorking = provider.Items[1135];
                if (convChannelsWorking.FindMatches(
                    new[] { "DSDBM_MPT_CONV_CHAN_ZONE_ID", "DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID", "DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE" },
                    new object[] { zoneId, oldGroupNum, PresetType.Group },
                    ref recordsFound))
                {
                    convChannelsWorking.UpdateRecordsLong("DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID", recordsFound, newGroupNum);
                }
            }
        }

        /// <summary>
        /// Replaces the working copy with the records of item 135 for the newly selected network.
        /// Edits held only in 1135 are not written to 135 here, so they stay only if OnFormValidate
        /// ran before.
        /// </summary>
        public void OnChangeMPTNetwork(ITier tier, int newMptNetworkId)
        {
            IDbItem convChannelsEpro = tier.CurrentProvider.Items[135];
            IDbItem convChannelsWorking = tier.CurrentProvider.Items[1135];

            // Empty the current working copy
            convChannelsWorking.EmptyItem();

            // Copy the data to the working copy
            convChannelsEpro.CopyToItemByFilterLong(convChannelsWorking, "DSDBM_MPT_CONV_CHANNELS_NETWORK_ID", newMptNetworkId);

            // Refresh the grid
            tier.Messenger.RefreshGridByUIID("DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI");
        }

        /// <summary>
        /// Fills in the preset just appended to item 1135, taken to be its last record, with the
        /// current network id, the next free access number, and a zone and channel or group valid
        /// for its type. If the type has no candidates, it tries the other type and stores that
        /// type on success; it returns false when neither works.
        /// </summary>
        public bool OnPostAddConvModePreset(ITier tier)
        {
            bool success = true;

            // On a new record, set the MPT id to the  current MPT network (prevents scrambling)
            IProvider provider = tier.CurrentProvider;
            int mptNetworkId = provider.Items[1107].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);
            // Same two-step lookup as in OnFormValidate: the index from item 1107 selects the
            // record of item 106 that holds the network id.
            int mptNetworkIdTracker = provider.Items[106].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(mptNetworkId);

            IDbItem convChannelsWorking = tier.CurrentProvider.Items[1135];

            IDbField connChannelNetworkId = convChannelsWorking.Fields["DSDBM_MPT_CONV_CHANNELS_NETWORK_ID"];
            // Record number RecordCount is the last record, the one just added.
            connChannelNetworkId.set_ValueLong(connChannelNetworkId.RecordCount, mptNetworkIdTracker);

            // Get next available access number, and store it in the hidden field
            IDbField mptPresetAccessNumberUi = convChannelsWorking.Fields["DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI"];
            mptPresetAccessNumberUi.set_ValueLong(mptPresetAccessNumberUi.RecordCount,
                tier.CurrentProvider.get_Field("DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI").GetNextAvailableId());

            // For a new record set the channel type and channel numbers as we can't rely on the OnChange functions
            IDbField mptChannelType = convChannelsWorking.Fields["DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE"];

            PresetType channelType = (PresetType)mptChannelType.get_ValueLong(mptChannelType.RecordCount);
            // The first try is silent, so a failing current type shows no message. The retry on
            // the other type below is not silent, so the user only hears when the fallback fails
            // as well.
            success = OnChangeChannelType(tier, channelType, mptChannelType.RecordCount, true, true);

            // Type was invalid, attempt to change to the other type
            if (success == false)
            {
                // A type other than Channel or Group gets no retry, and false is returned.
                if (channelType == PresetType.Channel)
                {
                    channelType = PresetType.Group;
                    success = OnChangeChannelType(tier, channelType, mptChannelType.RecordCount, true);
                }
                else if (channelType == PresetType.Group)
                {
                    channelType = PresetType.Channel;
                    success = OnChangeChannelType(tier, channelType, mptChannelType.RecordCount, true);
                }

                if (success)
                {
                    // The stored type changes only when the fallback worked, so a preset for which
                    // both fail keeps its original type.
                    mptChannelType.set_ValueLong(mptChannelType.RecordCount, (int)channelType);
                }
            }

            return success;
        }

        /// <summary>
        /// Zone choices for a record, chosen by the channel type stored in that record of item
        /// 1135.
        /// </summary>
        public IForeignKeyRelationship GetZoneRelationship(IProvider provider, int recordNumber)
        {
            int channelType = provider.Items[1135].Fields["DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE"].get_ValueLong(recordNumber);
            return GetZoneRelationship((PresetType)channelType);
        }

        /// <summary>
        /// Builds the zone lookup over item 8, with the zone id as key and the label as text. A
        /// zone appears only when GetChannelOrGroupRelationship lists at least one entry of
        /// channelType in it; the filter captures channelType and reads each candidate record's
        /// zone id.
        /// </summary>
        public IForeignKeyRelationship GetZoneRelationship(PresetType channelType)
        {
            Func<IProvider, int, bool> filter = ((IProvider providerParam, int recordNumber) =>
            {
                int zoneId = providerParam.Items[8].Fields["DSDBM_ZONE_ID"].get_ValueLong(recordNumber);
                return GetChannelOrGroupRelationship(providerParam, zoneId, channelType).GetItems(providerParam).Any();
            });

            return new ForeignKeyRelationship(
                8,
                "DSDBM_ZONE_ID",
                "DSDBM_ZONE_LABEL",
                true,
                filter);
        }

        /// <summary>
        /// Group selects the scan groups in the zone; any other type, Channel included, selects the
        /// zone's channels.
        /// </summary>
        public IForeignKeyRelationship GetChannelOrGroupRelationship(IProvider provider, int zoneId, PresetType channelType)
        {
            if (channelType == PresetType.Group)
            {
                return TierSupportHelpers.Support(provider).ScanGroups.GetScanGroupsInZoneRelationship(provider, zoneId);
            }
            return TierSupportHelpers.Support(provider).ChannelUtils.GetChannelInZoneRelationship(provider, zoneId, false);
        }

        /// <summary>
        /// Same choice for a record of item 1135, using the zone and type stored in that record.
        /// </summary>
        public IForeignKeyRelationship GetChannelOrGroupRelationship(IProvider provider, int recordNumber)
        {
            IDbItem mptConvChannels = provider.Items[1135];
            int zoneId = mptConvChannels.Fields["DSDBM_MPT_CONV_CHAN_ZONE_ID"].get_ValueLong(recordNumber);
            int channelType = mptConvChannels.Fields["DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE"].get_ValueLong(recordNumber);
            return GetChannelOrGroupRelationship(provider, zoneId, (PresetType)channelType);
        }
    }
}
