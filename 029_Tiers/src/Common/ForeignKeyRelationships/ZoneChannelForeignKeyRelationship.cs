/*
 * Links zones in item 8 to channels in item 1123, with ZoneID as the child field holding the zone.
 * One constructor also passes a selector to the base, and the other omits it.
 */
using System;
using Types;

namespace Tiers.Common.ForeignKeyRelationships
{
    public class ZoneChannelForeignKeyRelationship : ParentChildForeignKeyRelationship
    {
        public ZoneChannelForeignKeyRelationship(Func<IProvider, int, bool> _childSelector) : base(8, "DSDBM_ZONE_ID", "DSDBM_ZONE_LABEL", true,
            1123, "DSDBM_CHANNEL_CHANNEL_NUMBER", "ChannelLabel", "ZoneID", true, _childSelector) { }
        public ZoneChannelForeignKeyRelationship() : base(8, "DSDBM_ZONE_ID", "DSDBM_ZONE_LABEL", true,
             1123, "DSDBM_CHANNEL_CHANNEL_NUMBER", "ChannelLabel", "ZoneID", true) { }
    }
}
