/*
 * Declares a schema item whose constructor looks up sixteen named fields from the partition and
 * keeps each as a readonly IDbField handle. The row type DSDBM_MPT_HUNTING_PARAMETERSRow is given
 * as the generic argument to DataSchemaItem.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_MPT_HUNTING_PARAMETERS : DataSchemaItem<DSDBM_MPT_HUNTING_PARAMETERSRow>
    {
        public readonly IDbField DSDBM_MPT_BACKGROUND_HUNT;
        public readonly IDbField DSDBM_MPT_COMPREHENSIVE_HUNT_SUPPRESSED;
        public readonly IDbField DSDBM_MPT_NOKIA_TIMESHARED_SUPPORT;
        public readonly IDbField DSDBM_MPT_VOTE_NOW;
        public readonly IDbField DSDBM_MPT_VOTE_NOW_MARGIN;
        public readonly IDbField DSDBM_MPT_SITE_SELECT;
        public readonly IDbField DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES;
        public readonly IDbField DSDBM_MPT_REREGISTER_ON_POWERON;
        public readonly IDbField DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR;
        public readonly IDbField DSDBM_MPT_HUNTING_PARAMETERS_NETWORK_ID;
        public readonly IDbField DSDBM_MPT_DEREGISTER_ON_POWEROFF;
        public readonly IDbField DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES;
        public readonly IDbField DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT;
        public readonly IDbField DSDBM_DMR_STORE_ADJACENT_SITES;
        public readonly IDbField DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY;
        public readonly IDbField DSDBM_DMR_NON_DEDICATED_TSCC;

        /// <summary>
        /// The value 108 goes unchanged to the base constructor together with the partition. The
        /// base constructor completes before any GetField call in this body.
        /// </summary>
        public DSDBM_MPT_HUNTING_PARAMETERS(IDbPartition partition)
            : base(108, partition)
        {
            // These fields are readonly, so this constructor is the only place they can be
            // assigned. A field left out here would stay null for the object's whole lifetime.
            DSDBM_MPT_BACKGROUND_HUNT = GetField("DSDBM_MPT_BACKGROUND_HUNT");
            DSDBM_MPT_COMPREHENSIVE_HUNT_SUPPRESSED = GetField("DSDBM_MPT_COMPREHENSIVE_HUNT_SUPPRESSED");
            DSDBM_MPT_NOKIA_TIMESHARED_SUPPORT = GetField("DSDBM_MPT_NOKIA_TIMESHARED_SUPPORT");
            DSDBM_MPT_VOTE_NOW = GetField("DSDBM_MPT_VOTE_NOW");
            DSDBM_MPT_VOTE_NOW_MARGIN = GetField("DSDBM_MPT_VOTE_NOW_MARGIN");
            DSDBM_MPT_SITE_SELECT = GetField("DSDBM_MPT_SITE_SELECT");
            DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES = GetField("DSDBM_MPT_VOTE_NOW_NUMBER_OF_SAMPLES");
            DSDBM_MPT_REREGISTER_ON_POWERON = GetField("DSDBM_MPT_REREGISTER_ON_POWERON");
            DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR = GetField("DSDBM_MPT_HUNT_ON_EXPIRY_NE_NR");
            DSDBM_MPT_HUNTING_PARAMETERS_NETWORK_ID = GetField("DSDBM_MPT_HUNTING_PARAMETERS_NETWORK_ID");
            DSDBM_MPT_DEREGISTER_ON_POWEROFF = GetField("DSDBM_MPT_DEREGISTER_ON_POWEROFF");
            DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES = GetField("DSDBM_MPT_ACCEPT_BROADCAST_VOTE_LEVEL_MESSAGES");
            // The DMR-prefixed keys go through the same GetField path as the MPT ones; only the
            // lookup string differs.
            DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT = GetField("DSDBM_DMR_LOGICAL_CHANNEL_TO_HUNT");
            DSDBM_DMR_STORE_ADJACENT_SITES = GetField("DSDBM_DMR_STORE_ADJACENT_SITES");
            DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY = GetField("DSDBM_DMR_ADJACENT_SITE_BROADCAST_PRIORITY");
            DSDBM_DMR_NON_DEDICATED_TSCC = GetField("DSDBM_DMR_NON_DEDICATED_TSCC");
        }
    }
}
