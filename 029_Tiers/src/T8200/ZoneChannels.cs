using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;
using Tiers.Common;

namespace Tiers.T8200
{
    public class ZoneChannels : IFeatureModule
    {
        // Item 5 holds the channels of the current zone as the channel grid shows them; item 1123
        // the channels of every zone (Zones.GetChannelID, Zones.CommitChannelsForCurrentZone and
        // ChannelProfile.CheckForAndFixTalkgroupCorruptions read them so). A read and a write take
        // every zone's channels in item 5. Zones are item 8.
        private const int ChannelItem = (int)dsdbm_items_main.DSDBM_CHANNEL;
        private const int AllChannelsItem = (int)dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE;
        private const int ZoneItem = (int)dsdbm_items_main.DSDBM_ZONES;
        private const int CibItem = (int)dsdbm_items_main.DSDBM_CHANNEL_IN_ZONE;
        private const int GroupItem = (int)dsdbm_items_main.DSDBM_GROUPS;

        // Zone id whose channels item 5 holds; -1 when none is shown.
        private int _shownZoneId = -1;

        public virtual void Initialize(ITierHooks tierHooks)
        {
        }

        #region Read and write

        /// <summary>
        /// After a read, channels that do not yet know their zone and number take them from the
        /// CIB: its zone (the block record in the older layout), and the position within it as
        /// the channel number.
        /// </summary>
        public void DeconstructZoneAndChannelIfRequired(IProvider provider)
        {
            IDbItem channels = provider.Items[ChannelItem];
            IDbItem cib = provider.Items[CibItem];
            var countPerZone = new Dictionary<int, int>();

            foreach (int r in cib.RecordNumbers)
            {
                int zoneId = cib.Fields["DSDBM_CIB_ZONE_ID"].get_ValueLong(r);
                if (zoneId == 0)
                {
                    zoneId = cib.Fields["CibChannelBlockRec"].get_ValueLong(r);
                }
                int number;
                countPerZone.TryGetValue(zoneId, out number);
                countPerZone[zoneId] = ++number;

                int channelRecord = cib.Fields["CibChannelRec"].get_ValueLong(r) + 1;
                if (channelRecord < 1 || channelRecord > channels.RecordCount || channels.Fields["ZoneID"].get_ValueLong(channelRecord) != 0)
                {
                    continue;
                }
                channels.Fields["ZoneID"].set_ValueLong(channelRecord, zoneId);
                channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].set_ValueLong(channelRecord, number);
            }
        }

        /// <summary>
        /// After a read, zone labels and channel labels (through the CIB label references) are
        /// taken from the alpha label store.
        /// </summary>
        public void DeconstructAlphaLabels(ITier tier, IProvider provider)
        {
            IDbItem zones = provider.Items[ZoneItem];
            TierSupportHelpers.Support(tier).AlphaLabelUtil.CopyLabelsFromAlphaLabelItem(provider, zones, zones.Fields["DSDBM_ZONE_LABEL"], zones.Fields["DSDBM_ZONE_LABEL_REF"]);

            IDbItem channels = provider.Items[ChannelItem];
            IDbItem cib = provider.Items[CibItem];
            IDbField alphaLabel = provider.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABELS].Fields["DSDBM_ALPHA_LABEL_LABEL"];
            foreach (int r in cib.RecordNumbers)
            {
                int reference = cib.Fields["DSDBM_CIB_LABEL_REF"].get_ValueLong(r);
                int channelRecord = cib.Fields["CibChannelRec"].get_ValueLong(r) + 1;
                if (reference > 0 && channelRecord >= 1 && channelRecord <= channels.RecordCount)
                {
                    channels.Fields["ChannelLabel"].set_ValueString(channelRecord, alphaLabel.get_ValueString(reference + 1));
                }
            }
        }

        /// <summary>
        /// Before a write, zone labels and the channel labels of the CIB go to the alpha label
        /// store.
        /// </summary>
        public void ConstructAlphaLabels(ITier tier, IProvider provider)
        {
            // The write takes every zone's channels in item 5 (the save rolls the item back after).
            SetFilteredChannels(provider);
            provider.Items[ChannelItem].EmptyItem(true);
            provider.Items[AllChannelsItem].CopyToItem(provider.Items[ChannelItem]);

            // The zone labels are the first written after the list pointers are reset, so the
            // label store is started afresh here; the read left the previous write's labels in it.
            provider.Items[(int)dsdbm_items_main.DSDBM_ALPHA_LABELS].EmptyItem(true);

            var labelUtil = TierSupportHelpers.Support(tier).AlphaLabelUtil;
            IDbItem zones = provider.Items[ZoneItem];
            labelUtil.CopyLabelsToAlphaLabelItem(provider, zones, zones.Fields["DSDBM_ZONE_LABEL"], zones.Fields["DSDBM_ZONE_LABEL_REF"], dsdbm_alphaLabelType_t.DSDBM_ALT_ZONE);

            IDbItem channels = provider.Items[ChannelItem];
            IDbItem cib = provider.Items[CibItem];
            var cibRecords = cib.RecordNumbers.ToList();
            string[] labels = cibRecords.Select(r =>
            {
                int channelRecord = channels.FindMatch(new[] { "ZoneID", "ChannelIDTracker" },
                    new object[] { cib.Fields["DSDBM_CIB_ZONE_ID"].get_ValueLong(r), cib.Fields["CibChannelID"].get_ValueLong(r) }, MatchType.Exact);
                if (channelRecord > 0)
                {
                    // The channel's record as item 5 now holds it.
                    cib.Fields["CibChannelRec"].set_ValueLong(r, channelRecord - 1);
                }
                return channelRecord > 0 ? channels.Fields["ChannelLabel"].get_ValueString(channelRecord) : string.Empty;
            }).ToArray();

            int[] references = labelUtil.CreateNewAlphaLabelListWithoutVirtualUnchecked(provider, dsdbm_alphaLabelType_t.DSDBM_ALT_CHANNEL, labels);
            for (int i = 0; i < cibRecords.Count && i < references.Length; i++)
            {
                cib.Fields["DSDBM_CIB_LABEL_REF"].set_ValueLong(cibRecords[i], references[i]);
            }
            if (references.Length > 0)
            {
                // As CopyLabelsToAlphaLabelItem does, the list pointer of the label type names the
                // first label of the list.
                provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_LIST_POINTER].Fields["DSDBM_GLOBAL_LIST_POINTER"]
                    .set_ValueLong((int)dsdbm_alphaLabelType_t.DSDBM_ALT_CHANNEL + 1, references[0]);
            }
        }

        #endregion Read and write

        #region Current zone

        /// <summary>
        /// After a read item 5 holds every zone's channels: item 1123 takes them, and item 5 shows
        /// those of the current zone.
        /// </summary>
        public void GenerateFilteredChannels(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            provider.Items[AllChannelsItem].EmptyItem(true);
            provider.Items[ChannelItem].CopyToItem(provider.Items[AllChannelsItem]);
            _shownZoneId = -1;
            ShowZone(provider, CurrentZoneRecord(provider));
        }

        /// <summary>
        /// Stores the shown channels and shows those of the zone at zoneRecord.
        /// </summary>
        public bool UpdateFilteredChannels(ITier tier, int zoneRecord, bool saveCurrent)
        {
            IProvider provider = tier.CurrentProvider;
            if (saveCurrent)
            {
                SetFilteredChannels(provider);
            }
            ShowZone(provider, zoneRecord);
            tier.Messenger.RefreshGridByUIID("ChannelLabel");
            return true;
        }

        /// <summary>
        /// Stores the shown channels (item 5) in item 1123 in place of those it held for the zone.
        /// </summary>
        public bool SetFilteredChannels(IProvider provider)
        {
            if (_shownZoneId < 0)
            {
                return true;
            }

            IDbItem channels = provider.Items[ChannelItem];
            IDbItem allChannels = provider.Items[AllChannelsItem];
            FollowShownZoneId(provider);
            foreach (int r in channels.RecordNumbers.Where(r => channels.Fields["ZoneID"].get_ValueLong(r) == 0))
            {
                channels.Fields["ZoneID"].set_ValueLong(r, _shownZoneId);
            }
            allChannels.EmptyItemByFilterLong("ZoneID", _shownZoneId, false);
            channels.CopyToItem(allChannels);
            return true;
        }

        /// <summary>
        /// The item holding the channels of the zone: item 5 while the zone is shown, else item
        /// 1123.
        /// </summary>
        public IDbItem ChannelsOfZone(IProvider provider, int zoneId)
        {
            FollowShownZoneId(provider);
            return provider.Items[zoneId == _shownZoneId ? ChannelItem : AllChannelsItem];
        }

        /// <summary>
        /// Every zone's channels (item 1123), the shown ones stored first, in the order a write
        /// gives item 5.
        /// </summary>
        public IDbItem AllChannels(IProvider provider)
        {
            SetFilteredChannels(provider);
            return provider.Items[AllChannelsItem];
        }

        /// <summary>
        /// Orders the zones by id, keeping the current zone selected.
        /// </summary>
        public void SortZones(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem zones = provider.Items[ZoneItem];
            int currentZoneRecord = CurrentZoneRecord(provider);
            int currentZoneId = currentZoneRecord >= 1 && currentZoneRecord <= zones.RecordCount
                ? zones.Fields["DSDBM_ZONE_ID"].get_ValueLong(currentZoneRecord)
                : -1;

            zones.SortValuesByField("DSDBM_ZONE_ID");

            int newRecord = zones.FindMatch("DSDBM_ZONE_ID", currentZoneId, MatchType.Exact);
            if (newRecord > 0)
            {
                provider.Field("DSDBM_CURRENT_ZONE_NR").set_ValueLong(1, newRecord);
            }
            tier.Messenger.RefreshGridByUIID("DSDBM_ZONE_LABEL");
        }

        /// <summary>
        /// Deleting a zone deletes its channels and their CIB records. The zones after it move up
        /// a record and, once the delete renumbers them (ZoneIdInvariant), take the id one lower:
        /// the current zone and the shown zone follow, and a deleted current zone gives way to
        /// the zone before it (the first zone to the one after it).
        /// </summary>
        public bool DeleteZoneChannels(ITier primaryTier, ITier delegateTier, int recordNumber, int zone)
        {
            IProvider provider = primaryTier.CurrentProvider;
            provider.Items[AllChannelsItem].EmptyItemByFilterLong("ZoneID", zone, false);
            provider.Items[ChannelItem].EmptyItemByFilterLong("ZoneID", zone, false);
            provider.Items[CibItem].EmptyItemByFilterLong("DSDBM_CIB_ZONE_ID", zone, false);
            int currentZoneRecord = CurrentZoneRecord(provider);
            if (recordNumber <= currentZoneRecord && currentZoneRecord > 1)
            {
                provider.Field("DSDBM_CURRENT_ZONE_NR").set_ValueLong(1, currentZoneRecord - 1);
            }
            if (zone == _shownZoneId)
            {
                // The zone taking its place is shown: the one before it, else the one after it.
                ShowZone(provider, recordNumber > 1 ? recordNumber - 1 : recordNumber + 1);
            }
            if (zone < _shownZoneId)
            {
                _shownZoneId--;
            }
            return true;
        }

        #endregion Current zone

        #region Hidden channels

        public bool AllChannelsHidden(IProvider provider)
        {
            IDbItem channels = AllChannels(provider);
            return channels.RecordNumbers.All(r => channels.Fields["HiddenChannel"].get_ValueLong(r) == (int)dsdbm_enable_t.dsdbm_enable_true);
        }

        /// <summary>
        /// Finds the first channel not hidden, in zone and channel order.
        /// </summary>
        public bool FirstVisibleChannel(IProvider provider, ref int channelNumber, ref int zoneId)
        {
            IDbItem channels = AllChannels(provider);
            foreach (int r in channels.RecordNumbers
                         .OrderBy(r => channels.Fields["ZoneID"].get_ValueLong(r))
                         .ThenBy(r => channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(r)))
            {
                if (channels.Fields["HiddenChannel"].get_ValueLong(r) != (int)dsdbm_enable_t.dsdbm_enable_true)
                {
                    channelNumber = channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(r);
                    zoneId = channels.Fields["ZoneID"].get_ValueLong(r);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The last visible channel of a zone can only be hidden when the zone has a scan group.
        /// </summary>
        public bool ValidateHiddenChannel(ITier tier, dsdbm_enable_t value, int recordNumber)
        {
            if (value != dsdbm_enable_t.dsdbm_enable_true)
            {
                return true;
            }

            IProvider provider = tier.CurrentProvider;
            IDbItem zoneChannels = provider.Items[ChannelItem];
            bool otherVisible = zoneChannels.RecordNumbers.Any(r => r != recordNumber
                && zoneChannels.Fields["HiddenChannel"].get_ValueLong(r) != (int)dsdbm_enable_t.dsdbm_enable_true);
            if (!otherVisible && provider.Items[GroupItem].CountMatchesLong("ZoneID", _shownZoneId) == 0)
            {
                tier.Messenger.Notify(Resources.WithinAZoneAtLeastOneVisibleScanGroupMustBeDefinedWhenAllChannelsAreHiddenThisChannelCannotBeHiddenU);
                return false;
            }
            return true;
        }

        /// <summary>
        /// On closing the channels form every zone whose channels are all hidden needs a scan
        /// group.
        /// </summary>
        public bool OnFormValidateHiddenChannels(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem channels = AllChannels(provider);
            IDbItem zones = provider.Items[ZoneItem];
            foreach (int z in zones.RecordNumbers)
            {
                int zoneId = zones.Fields["DSDBM_ZONE_ID"].get_ValueLong(z);
                var zoneRecords = channels.RecordNumbers.Where(r => channels.Fields["ZoneID"].get_ValueLong(r) == zoneId).ToList();
                if (zoneRecords.Count > 0
                    && zoneRecords.All(r => channels.Fields["HiddenChannel"].get_ValueLong(r) == (int)dsdbm_enable_t.dsdbm_enable_true)
                    && provider.Items[GroupItem].CountMatchesLong("ZoneID", zoneId) == 0)
                {
                    tier.Messenger.Notify(Resources.AllChannelsInZone_AreHiddenYouCannotSelectThisZoneUnlessItContainsAtLeastOneChannelWithTheHideCh,
                        NotifyStyle.OK, zones.Fields["DSDBM_ZONE_LABEL"].get_ValueString(z));
                    return false;
                }
            }
            return true;
        }

        #endregion Hidden channels

        #region Channel fields

        /// <summary>
        /// A channel number is unique in its zone; once confirmed the CIB follows the change.
        /// </summary>
        public bool ChangeChannelNumber(ITier tier, int value, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem zoneChannels = provider.Items[ChannelItem];
            IDbField numberField = zoneChannels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"];
            int oldNumber = numberField.get_ValueLong(recordNumber);
            if (oldNumber == value)
            {
                return true;
            }

            if (zoneChannels.RecordNumbers.Any(r => r != recordNumber && numberField.get_ValueLong(r) == value))
            {
                tier.Messenger.Notify(Resources.ValueNotValidForField);
                return false;
            }

            if (tier.Messenger.Notify(Resources.ChangingThisChannelNumberWillCauseAllReferencesToItToBeUpdated_Tk0_DoYouWishToProceed,
                    NotifyStyle.YesNo, Environment.NewLine) != NotifyResult.Yes)
            {
                return false;
            }

            return TierSupportHelpers.Support(tier).CibTable.UpdateCibRecord(tier, _shownZoneId, oldNumber, value);
        }

        /// <summary>
        /// Shows the channel's id tracker in the UI field.
        /// </summary>
        public void GetChannelID(IProvider provider, string fieldId, int recordNumber)
        {
            IDbField field = provider.get_Field(fieldId);
            field.set_ValueLong(recordNumber, provider.Items[ChannelItem].Fields["ChannelIDTracker"].get_ValueLong(recordNumber));
        }

        /// <summary>
        /// Shows the channel's number within its zone, taken from the CIB.
        /// </summary>
        public void GetChannelNumber(ITier tier, string fieldId, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbField field = provider.get_Field(fieldId);
            IDbItem cib = provider.Items[CibItem];
            int channelId = provider.Items[ChannelItem].Fields["ChannelIDTracker"].get_ValueLong(recordNumber);
            int cibRecord = cib.FindMatch("CibChannelID", channelId, MatchType.Exact);
            if (cibRecord > 0)
            {
                field.set_ValueLong(recordNumber, cib.Fields["DSDBM_CIB_CHANNEL_NUMBER"].get_ValueLong(cibRecord));
            }
        }

        /// <summary>
        /// A new channel keeps its copied label when no other channel of the zone uses it;
        /// otherwise it is labelled with its channel number.
        /// </summary>
        public string GetNewChannelLabel(IProvider provider, IDbField labelField, int recordNumber, int channelNumber, bool newZone)
        {
            string label = labelField.get_ValueString(recordNumber);
            if (newZone || string.IsNullOrEmpty(label))
            {
                return channelNumber.ToString();
            }

            bool used = Enumerable.Range(1, labelField.RecordCount).Any(r => r != recordNumber && labelField.get_ValueString(r) == label);
            return used ? channelNumber.ToString() : label;
        }

        public bool ValidateChannelOrGroupLabel(ITier tier, string value)
        {
            IDbItem zoneChannels = tier.CurrentProvider.Items[ChannelItem];
            if (!string.IsNullOrEmpty(value) && zoneChannels.CountMatchesString("ChannelLabel", value) > 0)
            {
                tier.Messenger.Notify(Resources.PleaseEnterAUniqueLabel);
                return false;
            }
            return true;
        }

        public bool ValidateZoneLabel(ITier tier, string value, int recordNumber)
        {
            return TierSupportHelpers.Support(tier).AlphaLabelUtil.ValidateLabelUnique(tier, (dsdbm_items_main)ZoneItem, "DSDBM_ZONE_LABEL", value, recordNumber);
        }

        /// <summary>
        /// A channel's ANI or emergency sequence must be one its network offers.
        /// </summary>
        public bool ValidateChannelSequence(ITier tier, string uiid, object value, int recordNumber)
        {
            string sequence = Convert.ToString(value);
            if (string.IsNullOrEmpty(sequence))
            {
                return true;
            }

            var comboItems = new ComboItems();
            TierSupportHelpers.Support(tier).Networks.GetSequencesComboItems(tier, tier.CurrentProvider, uiid, recordNumber, comboItems);
            if (!comboItems.Keys.Contains(sequence))
            {
                tier.Messenger.Notify(Resources.ValueNotValidForField_ChangeToValidValue);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The repeater access and lead-in tone bursts must not hold the repeat tone.
        /// </summary>
        public bool ValidateRatOrLit(ITier tier, string uiid, object value, int recordNumber)
        {
            string sequence = Convert.ToString(value);
            if (string.IsNullOrEmpty(sequence))
            {
                return true;
            }
            return TierSupportHelpers.Support(tier).SelcallUtils.ValidateRepeatTone(tier, sequence, recordNumber);
        }

        /// <summary>
        /// Changing a network's signalling while its channels use SIBT switches SIBT off on those
        /// channels once the user agrees.
        /// </summary>
        public bool ValidateSibtSignalling(ITier tier, string uiid, object value, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            if (provider.get_Field(uiid).get_ValueLong(recordNumber) == Convert.ToInt32(value))
            {
                return true;
            }

            // The shown zone's channels (item 5) and every zone's (item 1123) are switched alike.
            ChannelUtils channelUtils = TierSupportHelpers.Support(tier).ChannelUtils;
            var sibtChannels = new[] { ChannelItem, AllChannelsItem }.SelectMany(item =>
            {
                IDbItem channels = provider.Items[item];
                return channels.RecordNumbers.Where(r =>
                    channels.Fields["ChannelSIBTEnabled"].get_ValueLong(r) == (int)dsdbm_enable_t.dsdbm_enable_true
                    && channelUtils.GetChannelProfileRecord(tier, r, item) == recordNumber).Select(r => new { channels, r });
            }).ToList();
            if (sibtChannels.Count == 0)
            {
                return true;
            }

            if (tier.Messenger.Notify(Resources.SibtIsCurrentlyBeingUsedOnAnAssociatedChannelContinuingWillDisableSibtOnAllChannelsAssociatedWithThi,
                    NotifyStyle.YesNo) != NotifyResult.Yes)
            {
                return false;
            }

            foreach (var c in sibtChannels)
            {
                c.channels.Fields["ChannelSIBTEnabled"].set_ValueLong(c.r, (int)dsdbm_enable_t.dsdbm_enable_false);
            }
            return true;
        }

        /// <summary>
        /// Bands other than T866a, T866b and T876 have no noise blanker, so it is switched off on
        /// every conventional channel.
        /// </summary>
        public void ResetConventionalChannelNoiseBlankerOnBandChanged(ITier tier, pcapps_radiobands_t band)
        {
            switch (band)
            {
                case pcapps_radiobands_t.T866a:
                case pcapps_radiobands_t.T866b:
                case pcapps_radiobands_t.T876:
                    return;
            }

            foreach (int item in new[] { ChannelItem, AllChannelsItem })
            {
                if (!tier.CurrentProvider.Items.Exists(item))
                {
                    continue;
                }
                IDbItem channels = tier.CurrentProvider.Items[item];
                foreach (int r in channels.RecordNumbers)
                {
                    channels.Fields["NoiseBlanker"].set_ValueLong(r, 0);
                }
            }
        }

        #endregion Channel fields

        #region Helpers

        private static int CurrentZoneRecord(IProvider provider)
        {
            return provider.Field("DSDBM_CURRENT_ZONE_NR").ValueLong(1);
        }

        /// <summary>
        /// As Zones.CommitChannelsForCurrentZone, the shown zone is that of the first channel
        /// shown: a zone moved up or down (ZoneIdInvariant.SwapZoneIds) takes another id.
        /// </summary>
        private void FollowShownZoneId(IProvider provider)
        {
            IDbItem channels = provider.Items[ChannelItem];
            if (_shownZoneId >= 0 && channels.RecordCount > 0 && channels.Fields["ZoneID"].get_ValueLong(1) != 0)
            {
                _shownZoneId = channels.Fields["ZoneID"].get_ValueLong(1);
            }
        }

        private void ShowZone(IProvider provider, int zoneRecord)
        {
            IDbItem zones = provider.Items[ZoneItem];
            IDbItem channels = provider.Items[ChannelItem];
            channels.EmptyItem(true);
            if (zoneRecord < 1 || zoneRecord > zones.RecordCount)
            {
                _shownZoneId = -1;
                return;
            }
            _shownZoneId = zones.Fields["DSDBM_ZONE_ID"].get_ValueLong(zoneRecord);
            provider.Items[AllChannelsItem].CopyToItemByFilterLong(channels, "ZoneID", _shownZoneId);
            // The current channel is one of the shown channels: past them, it is the first.
            if (provider.Field("CurrentChannelNr").get_ValueLong(1) > channels.RecordCount)
            {
                provider.Field("CurrentChannelNr").set_ValueLong(1, 1);
            }
        }

        #endregion Helpers
    }
}
