/*
 * Maps a two-field calibration table onto typed objects. The table class looks up both field
 * handles once from its partition. The row class then reads and writes the values for its own
 * record number through those handles, and keeps no copy of them.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_CAL_BANDWIDTH : DataSchemaItem<DSDBM_CAL_BANDWIDTHRow>
    {
        public readonly IDbField DSDBM_BW_PEAK_SYS_DEVIATION_SCALER;
        public readonly IDbField DSDBM_BW_PEAK_SYS_DEVIATION_NORMALISER;

        public DSDBM_CAL_BANDWIDTH(IDbPartition partition)
            : base(46, partition)
        {
            // The lookup strings begin with DB_ while the members begin with DSDBM_. Code that
            // searches by stored field name must use the DB_ form, not the member name.
            DSDBM_BW_PEAK_SYS_DEVIATION_SCALER = GetField("DB_BW_PEAK_SYS_DEVIATION_SCALER");
            DSDBM_BW_PEAK_SYS_DEVIATION_NORMALISER = GetField("DB_BW_PEAK_SYS_DEVIATION_NORMALISER");
        }

    }

    public class DSDBM_CAL_BANDWIDTHRow : Row<DSDBM_CAL_BANDWIDTH>
    {
        public int DSDBM_BW_PEAK_SYS_DEVIATION_SCALER { get { return Parent.DSDBM_BW_PEAK_SYS_DEVIATION_SCALER.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_BW_PEAK_SYS_DEVIATION_SCALER.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_BW_PEAK_SYS_DEVIATION_NORMALISER { get { return Parent.DSDBM_BW_PEAK_SYS_DEVIATION_NORMALISER.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_BW_PEAK_SYS_DEVIATION_NORMALISER.set_ValueLongUnsafe(RecordNumber, value); } }

    }

}
