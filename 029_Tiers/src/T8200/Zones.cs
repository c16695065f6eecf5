/*
 * Adds T8200 channel and zone helpers on top of the common Zones class. UpdateChannelID and
 * GetChannelID turn a zone ID plus channel number into the ChannelIDTracker value of item 1123 and
 * store it in the field that belongs to the given UI id. CommitChannelsForCurrentZone copies the
 * channels in item 5 back into item 1123 for the zone they belong to.
 */
using System;
using Garteno.DataSchema;
using Tiers.Common;
using Types;

namespace Tiers.T8200
{
    public class Zones : Common.Zones
    {
        public Zones(CommonBackwardsCompatibility backwardsCompatibility)
            : base(backwardsCompatibility)
        {
        }

        public bool UpdateChannelID(ITier tier, String uiid, int channelNumber, int recordNumber)
        {
            string fieldId = string.Empty;
            int zoneId = 0;
            IProvider provider = tier.CurrentProvider;
            // Each UI id names both the field that receives the channel ID and the zone ID field
            // read from the same record.
            switch (uiid)
            {
                case "DSDBM_PRESET_CHANNEL_NR":
                    fieldId = "ActionParamPresetChannel";
                    zoneId = provider.get_Field("DSDBM_PRESET_ZONE_ID").get_ValueLong(recordNumber);
                    break;
                case "DSDBM_HOME_CHANNEL_NR":
                    fieldId = "ActionParamHomeChannel";
                    zoneId = provider.get_Field("DSDBM_HOME_ZONE_ID").get_ValueLong(recordNumber);
                    break;

                case "DSDBM_53_CHANNEL_NUMBER":
                    fieldId = "EmChannel";
                    zoneId = provider.get_Field("DSDBM_53_ZONE_ID").get_ValueLong(recordNumber);
                    break;

                case "DSDBM_GROUP_CHANNEL_NR":
                    fieldId = "GroupChannelUI_t9k";
                    zoneId = provider.get_Field("DSDBM_GROUP_CHANNEL_ZONE_ID").get_ValueLong(recordNumber);
                    break;

                case "DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR":
                    fieldId = "GPSPollResponseChannel";
                    zoneId = provider.get_Field("DSDBM_GPSPOLL_RESPONSE_ZONE_ID").get_ValueLong(recordNumber);
                    break;
                default:
                    break;
            }

            int channelID = this.GetChannelID(provider, zoneId, channelNumber);

            tier.CurrentProvider.get_Field(fieldId).set_ValueLong(recordNumber, channelID);

            // Returns true in every case that reaches this line.
            return true;
        }

        internal int GetChannelID(IProvider provider, int zoneId, int channelNumber)
        {
            IDbItem channelItem = provider.Items[1123];
            // Finds the record of item 1123 whose ZoneID and DSDBM_CHANNEL_CHANNEL_NUMBER both
            // equal the given values, compared by value.
            int recordNumberFromTracker = channelItem.FindMatch(new[] { "ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER" }, new object[] { zoneId, channelNumber }, MatchType.ByValue);

            return channelItem.Fields["ChannelIDTracker"].get_ValueLong(recordNumberFromTracker);
        }

        public string GetZoneLabelForMessage(ITier tier, int zoneId)
        {
            return GetZoneLabelForMessage(tier.CurrentProvider, zoneId);
        }

        /// <summary>
        /// Gets a string to use to inform the user which zone is selected in 
        /// the Alerts and Channel Groups tabs.
        /// </summary>
        /// <param name="provider">The provider, whether it's tier or virtual.</param>
        /// <param name="zoneId">The zone number to get a string for. 0 is valid.</param>
        public virtual string GetZoneLabelForMessage(IProvider provider, int zoneId)
        {
            return provider.Torso().DSDBM_ZONES.FindZoneLabel(zoneId);
        }

        public bool CommitChannelsForCurrentZone(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem zoneTable = provider.Items[8];
            IDbItem zoneItem = provider.Items[5];
            IDbItem channelItem = provider.Items[1123];

            // UI updates on field changes are switched off while records are emptied and copied.
            // The previous setting is restored in the finally block even if a step throws.
            bool updateStatus = provider.UpdateUIOnFieldChange;

            try
            {
                provider.UpdateUIOnFieldChange = false;

                // The zone is read from record 1 of item 5 only.
                int zoneId = zoneItem.Fields["ZoneID"].get_ValueLong(1);

                // With more than one record in item 8, only the item 1123 records of this zone are
                // emptied, keeping other zones' channels. With one or none, the whole item is
                // emptied before the copy.
                if (zoneTable.RecordCount > 1)
                {
                    channelItem.EmptyItemByFilterLong("ZoneID", zoneId, true);
                }
                else
                {
                    channelItem.EmptyItem(true);
                }

                //Copy in all channels
                zoneItem.CopyToItem(channelItem);
            }
            finally
            {
                provider.UpdateUIOnFieldChange = updateStatus;
            }

            return true;
        }
    }
}
