/*
 * Declares schema item 1105 and resolves its "BurstID" and "BurstSequence" fields by name, once,
 * in the constructor, for its row type to use.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_REPEATER_ACCESS_TONES : DataSchemaItem<DSDBM_REPEATER_ACCESS_TONESRow>
    {
        public readonly IDbField DSDBM_1105_BURST_ID;
        public readonly IDbField DSDBM_1105_BURST_SEQUENCE;

        public DSDBM_REPEATER_ACCESS_TONES(IDbPartition partition) : base(1105, partition)
        {
            DSDBM_1105_BURST_ID = GetField("BurstID");
            DSDBM_1105_BURST_SEQUENCE = GetField("BurstSequence");
        }
    }
}
