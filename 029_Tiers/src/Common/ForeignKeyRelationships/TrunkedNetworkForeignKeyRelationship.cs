/*
 * Refers to records of item 106 through the network id tracker field with a label field;
 * includeKey defaults to true.
 */
using Types;

namespace Tiers.Common.ForeignKeyRelationships
{
    public class TrunkedNetworkForeignKeyRelationship : ForeignKeyRelationship
    {
        public TrunkedNetworkForeignKeyRelationship(bool includeKey = true) : base(106,
            "DSDBM_MPT_NETWORK_IDTRACKER", "DSDBM_MPT_NETWORK_LABEL", includeKey)
        { }
    }
}
