/*
 * Resolves four named field handles for the multiple remote devices group on the given partition
 * and keeps them in readonly fields.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Head
{
    public class DSDBM_MULTIPLE_REMOTE_DEVICES : DataSchemaItem<DSDBM_MULTIPLE_REMOTE_DEVICESRow>
    {
        public readonly IDbField DSDBM_MASTER_CONTROL_HEAD;
        public readonly IDbField DSDBM_NUMBER_OF_TORSOS_IN_SYSTEM;
        public readonly IDbField DSDBM_ROUTE_TX_AUDIO_TO_OTHER_HEADS;
        public readonly IDbField DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO;

        /// <summary>
        /// The class only resolves handles; reading or writing values goes through these public
        /// IDbField handles together with a record number.
        /// </summary>
        public DSDBM_MULTIPLE_REMOTE_DEVICES(IDbPartition partition)
            : base(89, partition)
        {
            DSDBM_MASTER_CONTROL_HEAD = GetField("DSDBM_MASTER_CONTROL_HEAD");
            DSDBM_NUMBER_OF_TORSOS_IN_SYSTEM = GetField("DSDBM_NUMBER_OF_TORSOS_IN_SYSTEM");
            DSDBM_ROUTE_TX_AUDIO_TO_OTHER_HEADS = GetField("DSDBM_ROUTE_TX_AUDIO_TO_OTHER_HEADS");
            DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO = GetField("DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO");
        }
    }
}
