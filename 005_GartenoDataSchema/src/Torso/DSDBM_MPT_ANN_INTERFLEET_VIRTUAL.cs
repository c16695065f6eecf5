/*
 * Resolves the seven interfleet columns by name against a partition, passing 1217 to the
 * DataSchemaItem base, and holds them as readonly IDbField handles for its row type to use.
 */
using Garteno.DataSchema;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_MPT_ANN_INTERFLEET_VIRTUAL
        : DataSchemaItem<DSDBM_MPT_ANN_INTERFLEET_VIRTUALRow>
    {
        public readonly IDbField DSDBM_MPT_ANN_LEAD;
        public readonly IDbField DSDBM_MPT_ANN_PREFIX;
        public readonly IDbField DSDBM_MPT_ANN_PREFIX_UI;
        public readonly IDbField DSDBM_MPT_ANN_FLEET_UI;
        public readonly IDbField DSDBM_MPT_ANN_FLEET;
        public readonly IDbField DSDBM_MPT_ANN_UNIT_ID;
        public readonly IDbField DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID;

        /// <summary>
        /// Uses the same column name strings as DSDBM_MPT_ANN_INTERFLEET, which passes 117; only
        /// the number given to the base differs, while the lookup order here puts the two _UI
        /// columns before the fleet.
        /// </summary>
        public DSDBM_MPT_ANN_INTERFLEET_VIRTUAL(IDbPartition partition)
            : base(1217, partition)
        {
            DSDBM_MPT_ANN_LEAD = GetField("DSDBM_MPT_ANN_LEAD");
            DSDBM_MPT_ANN_PREFIX = GetField("DSDBM_MPT_ANN_PREFIX");
            DSDBM_MPT_ANN_PREFIX_UI = GetField("DSDBM_MPT_ANN_PREFIX_UI");
            DSDBM_MPT_ANN_FLEET_UI = GetField("DSDBM_MPT_ANN_FLEET_UI");
            DSDBM_MPT_ANN_FLEET = GetField("DSDBM_MPT_ANN_FLEET");
            DSDBM_MPT_ANN_UNIT_ID = GetField("DSDBM_MPT_ANN_UNIT_ID");
            DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID = GetField("DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID");
        }
    }
}
