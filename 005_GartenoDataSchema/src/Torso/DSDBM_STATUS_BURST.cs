/*
 * Binds schema item 1104 to typed rows. Its constructor resolves "BurstID" and "BurstSequence"
 * once into readonly fields, and DSDBM_STATUS_BURSTRow forwards each get and set to those fields
 * at its RecordNumber.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_STATUS_BURST : DataSchemaItem<DSDBM_STATUS_BURSTRow>
    {
        public readonly IDbField DSDBM_1104_BURST_ID;
        public readonly IDbField DSDBM_1104_BURST_SEQUENCE;

        /// <summary>
        /// Runs before any row can be used, since the row properties reach these fields through
        /// Parent.
        /// </summary>
        public DSDBM_STATUS_BURST(IDbPartition partition) : base(1104, partition)
        {
            DSDBM_1104_BURST_ID = GetField("BurstID");
            DSDBM_1104_BURST_SEQUENCE = GetField("BurstSequence");
        }
    }

    public class DSDBM_STATUS_BURSTRow : Row<DSDBM_STATUS_BURST>
    {
        public int DSDBM_1104_BURST_ID
        {
            get
            {
                return Parent.DSDBM_1104_BURST_ID.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_1104_BURST_ID.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// The sequence is handled as text through the string accessors, while the id above uses
        /// the integer ones.
        /// </summary>
        public string DSDBM_1104_BURST_SEQUENCE
        {
            get
            {
                return Parent.DSDBM_1104_BURST_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_1104_BURST_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
            }
        }
    }
}
