/*
 * Binds schema item 1101 to typed rows. The constructor resolves the two burst fields by name, and
 * each DSDBM_REPEATER_BURSTSRow passes its RecordNumber to those shared fields on every get or
 * set.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_REPEATER_BURSTS : DataSchemaItem<DSDBM_REPEATER_BURSTSRow>
    {
        public readonly IDbField DSDBM_BURST_ID;
        public readonly IDbField DSDBM_BURST_SEQUENCE;

        public DSDBM_REPEATER_BURSTS(IDbPartition partition) : base(1101, partition)
        {
            DSDBM_BURST_ID = GetField("BurstID");
            DSDBM_BURST_SEQUENCE = GetField("BurstSequence");
        }
    }

    public class DSDBM_REPEATER_BURSTSRow : Row<DSDBM_REPEATER_BURSTS>
    {
        /// <summary>
        /// The id is read and written as an int through the field's integer accessors.
        /// </summary>
        public int DSDBM_BURST_ID
        {
            get
            {
                return Parent.DSDBM_BURST_ID.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_BURST_ID.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// Unlike the id, this column goes through the string accessors, so no numeric conversion
        /// takes place.
        /// </summary>
        public string DSDBM_BURST_SEQUENCE
        {
            get
            {
                return Parent.DSDBM_BURST_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_BURST_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
            }
        }
    }
}
