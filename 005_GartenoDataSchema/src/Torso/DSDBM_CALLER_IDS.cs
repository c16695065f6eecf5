/*
 * Maps schema item 1102 to typed row access. The constructor resolves the "BurstID" and
 * "BurstSequence" fields once. Each DSDBM_CALLER_IDSRow then reads and writes those two fields at
 * its own RecordNumber through Parent.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_CALLER_IDS : DataSchemaItem<DSDBM_CALLER_IDSRow>
    {
        public readonly IDbField DSDBM_1102_BURST_ID;
        public readonly IDbField DSDBM_1102_BURST_SEQUENCE;

        /// <summary>
        /// Items 1101 and 1103 to 1105 use the same two field names; only this base number differs
        /// between them.
        /// </summary>
        public DSDBM_CALLER_IDS(IDbPartition partition) : base(1102, partition)
        {
            DSDBM_1102_BURST_ID = GetField("BurstID");
            DSDBM_1102_BURST_SEQUENCE = GetField("BurstSequence");
        }
    }

    public class DSDBM_CALLER_IDSRow : Row<DSDBM_CALLER_IDS>
    {
        public int DSDBM_1102_BURST_ID
        {
            get
            {
                return Parent.DSDBM_1102_BURST_ID.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_1102_BURST_ID.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public string DSDBM_1102_BURST_SEQUENCE
        {
            get
            {
                return Parent.DSDBM_1102_BURST_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_1102_BURST_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
            }
        }
    }
}
