using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;
using Types.Vector;
using Tiers.Common;

namespace Tiers.T8200
{
    /// <summary>
    /// The channel-in-zone block (CIB, item 7): one record per channel of a zone, holding its zone
    /// id and channel number, the zero-based channel record (CibChannelRec) and the channel id
    /// (CibChannelID). Records of the older layout name their zone in CibChannelBlockRec.
    /// </summary>
    public class ChannelBlocks
    {
        private const int CibItem = (int)dsdbm_items_main.DSDBM_CHANNEL_IN_ZONE;
        private const int ChannelItem = (int)dsdbm_items_main.DSDBM_CHANNEL;

        /// <summary>
        /// Completes the CIB after a read. A record of the older layout has no zone id yet and
        /// takes it from its block record; a record without a channel number takes the number of
        /// the channel it points at. Every record takes that channel's id.
        /// </summary>
        public void BuildCib(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem cib = provider.Items[CibItem];
            IDbItem channels = provider.Items[ChannelItem];

            foreach (int r in cib.RecordNumbers)
            {
                int blockRecord = cib.Fields["CibChannelBlockRec"].get_ValueLong(r);
                if (cib.Fields["DSDBM_CIB_ZONE_ID"].get_ValueLong(r) == 0 && blockRecord != 0)
                {
                    cib.Fields["DSDBM_CIB_ZONE_ID"].set_ValueLong(r, blockRecord);
                }

                // CibChannelRec is zero-based, the channel item one-based.
                int channelRecord = cib.Fields["CibChannelRec"].get_ValueLong(r) + 1;
                if (channelRecord >= 1 && channelRecord <= channels.RecordCount)
                {
                    if (cib.Fields["DSDBM_CIB_CHANNEL_NUMBER"].get_ValueLong(r) == 0)
                    {
                        cib.Fields["DSDBM_CIB_CHANNEL_NUMBER"].set_ValueLong(r, channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(channelRecord));
                    }
                    cib.Fields["CibChannelID"].set_ValueLong(r, channels.Fields["ChannelIDTracker"].get_ValueLong(channelRecord));
                }
            }
        }

        /// <summary>
        /// Returns the CIB record of the channel number in the zone: one-based by default,
        /// zero-based for VectorBase.Zero, and -1 when there is none.
        /// </summary>
        public int FindCibRec(ITier tier, int zoneId, int channelNumber, VectorBase vectorBase = VectorBase.One)
        {
            return FindCibRecord(tier.CurrentProvider, zoneId, channelNumber, vectorBase);
        }

        public int FindCibRec(ITier tier, int zoneId, int channelNumber, int vectorBase)
        {
            return FindCibRecord(tier.CurrentProvider, zoneId, channelNumber, (VectorBase)vectorBase);
        }

        public int FindCibRecord(IProvider provider, int zoneId, int channelNumber, VectorBase vectorBase = VectorBase.One)
        {
            IDbItem cib = provider.Items[CibItem];
            int record = cib.FindMatch(new[] { "DSDBM_CIB_ZONE_ID", "DSDBM_CIB_CHANNEL_NUMBER" },
                new object[] { zoneId, channelNumber }, MatchType.Exact);
            if (record < 1)
            {
                return -1;
            }
            return vectorBase == VectorBase.Zero ? record - 1 : record;
        }

        /// <summary>
        /// Adds the CIB record of a new channel. A channel of the first zone goes at the end;
        /// otherwise the table is re-sorted so each zone's channels stay together in number order.
        /// </summary>
        public void AddCibRecord(ITier tier, int zoneId, int channelId, int channelNumber, bool firstZone)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem cib = provider.Items[CibItem];
            IDbItem channels = provider.Items[ChannelItem];

            int record = cib.AddRecord();
            cib.Fields["DSDBM_CIB_ZONE_ID"].set_ValueLong(record, zoneId);
            cib.Fields["DSDBM_CIB_CHANNEL_NUMBER"].set_ValueLong(record, channelNumber);
            cib.Fields["CibChannelID"].set_ValueLong(record, channelId);

            int channelRecord = channels.FindMatch("ChannelIDTracker", channelId, MatchType.Exact);
            if (channelRecord > 0)
            {
                cib.Fields["CibChannelRec"].set_ValueLong(record, channelRecord - 1);
            }

            if (!firstZone)
            {
                cib.SortValuesByField("DSDBM_CIB_ZONE_ID", "DSDBM_CIB_CHANNEL_NUMBER");
            }
        }

        /// <summary>
        /// Removes the CIB records of the channel number in the zone.
        /// </summary>
        public void RemoveChannelRecord(ITier tier, int zoneId, int channelNumber)
        {
            IDbItem cib = tier.CurrentProvider.Items[CibItem];
            int[] matches = cib.FindMatches(new[] { "DSDBM_CIB_ZONE_ID", "DSDBM_CIB_CHANNEL_NUMBER" }, new object[] { zoneId, channelNumber });
            if (matches != null && matches.Length > 0)
            {
                cib.DeleteRecords(matches);
            }
        }

        /// <summary>
        /// Renumbers the channel in the CIB. Fails when the channel is not in the zone or the new
        /// number is already used there.
        /// </summary>
        public bool UpdateCibRecord(ITier tier, int zoneId, int channelNumber, int newChannelNumber)
        {
            IProvider provider = tier.CurrentProvider;
            int record = FindCibRecord(provider, zoneId, channelNumber);
            if (record < 1)
            {
                return false;
            }
            if (newChannelNumber != channelNumber && FindCibRecord(provider, zoneId, newChannelNumber) > 0)
            {
                return false;
            }
            provider.Items[CibItem].Fields["DSDBM_CIB_CHANNEL_NUMBER"].set_ValueLong(record, newChannelNumber);
            return true;
        }
    }
}
