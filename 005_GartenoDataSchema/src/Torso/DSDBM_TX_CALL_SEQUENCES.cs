/*
 * Binds schema item 1103 to typed rows, in the same shape as the other burst items. The
 * constructor resolves two fields by name, and DSDBM_TX_CALL_SEQUENCESRow reads and writes them at
 * its RecordNumber through Parent.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_TX_CALL_SEQUENCES : DataSchemaItem<DSDBM_TX_CALL_SEQUENCESRow>
    {
        public readonly IDbField DSDBM_1103_BURST_ID;
        public readonly IDbField DSDBM_1103_BURST_SEQUENCE;

        /// <summary>
        /// GetField runs once per field here, so row accesses reuse these resolved fields instead
        /// of looking the names up again.
        /// </summary>
        public DSDBM_TX_CALL_SEQUENCES(IDbPartition partition) : base(1103, partition)
        {
            DSDBM_1103_BURST_ID = GetField("BurstID");
            DSDBM_1103_BURST_SEQUENCE = GetField("BurstSequence");
        }
    }

    public class DSDBM_TX_CALL_SEQUENCESRow : Row<DSDBM_TX_CALL_SEQUENCES>
    {
        /// <summary>
        /// Holds no state of its own; the value lives in the parent field, indexed by RecordNumber.
        /// </summary>
        public int DSDBM_1103_BURST_ID
        {
            get
            {
                return Parent.DSDBM_1103_BURST_ID.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_1103_BURST_ID.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        public string DSDBM_1103_BURST_SEQUENCE
        {
            get
            {
                return Parent.DSDBM_1103_BURST_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_1103_BURST_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
            }
        }
    }
}
