/*
 * Links zones in item 8 to scan groups in item 1016, with ZoneID as the child field holding the
 * zone and GroupLabel as the label. One constructor also passes a group selector to the base, and
 * the other omits it.
 */
using System;
using Types;

namespace Tiers.Common.ForeignKeyRelationships
{
    public class ZoneScangroupForeignKeyRelationship : ParentChildForeignKeyRelationship
    {
        public ZoneScangroupForeignKeyRelationship(Func<IProvider, int, bool> _groupSelector) : base(8, "DSDBM_ZONE_ID", "DSDBM_ZONE_LABEL", true,
            1016, "DSDBM_GROUP_GROUP_NUMBER_UI", "GroupLabel", "ZoneID", true, _groupSelector) { }
        public ZoneScangroupForeignKeyRelationship() : base(8, "DSDBM_ZONE_ID", "DSDBM_ZONE_LABEL", true,
             1016, "DSDBM_GROUP_GROUP_NUMBER_UI", "GroupLabel", "ZoneID", true) { }
    }
}
