/*
 * Gives typed int access to one record of the DSDBM_MPT_ANN_FLEET_STRUCTURE table. Each property
 * takes its field handle from Parent and reads or writes it at this row's RecordNumber. The row
 * object therefore holds none of the values itself.
 */
namespace Garteno.DataSchema.Torso
{
    using Garteno.DataSchema;

    public class DSDBM_MPT_ANN_FLEET_STRUCTURERow : Row<DSDBM_MPT_ANN_FLEET_STRUCTURE>
    {
        /// <summary>
        /// Start and stop are separate fields. No setter here checks that start is at or below
        /// stop, so an inverted range is stored as given.
        /// </summary>
        public int DSDBM_MPT_ANN_PREFIX_START
        {
            get { return Parent.DSDBM_MPT_ANN_PREFIX_START.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ANN_PREFIX_START.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_ANN_PREFIX_STOP
        {
            get { return Parent.DSDBM_MPT_ANN_PREFIX_STOP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ANN_PREFIX_STOP.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_ANN_FPP
        {
            get { return Parent.DSDBM_MPT_ANN_FPP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ANN_FPP.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_ANN_MEP
        {
            get { return Parent.DSDBM_MPT_ANN_MEP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ANN_MEP.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Separate from DSDBM_MPT_FLEET_ID_NETWORK_ID in the fleet identity row. Nothing in either
        /// row class keeps the two equal.
        /// </summary>
        public int DSDBM_MPT_ANN_FLEET_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_ANN_FLEET_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ANN_FLEET_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
