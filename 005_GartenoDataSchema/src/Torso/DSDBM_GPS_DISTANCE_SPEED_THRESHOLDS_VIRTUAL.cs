/*
 * Gives typed access to a table of GPS thresholds keyed by a profile ID. The schema object binds
 * three integer field handles at construction, and each row reads or writes its own record through
 * them using RecordNumber.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL : DataSchemaItem<DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUALRow> 
    {
        public readonly IDbField DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID;
		public readonly IDbField DSDBM_GPS_SPEED_THRESHOLD;
		public readonly IDbField DSDBM_GPS_DISTANCE_THRESHOLD;
    
        /// <summary>
        /// Passes a fixed table number and the partition to the base. Each schema class in this
        /// namespace passes a different number, so a copy of this class needs its own.
        /// </summary>
        public DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL(IDbPartition partition)
            : base(1174, partition)
        {
            DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID = GetField("DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID");
			DSDBM_GPS_SPEED_THRESHOLD = GetField("DSDBM_GPS_SPEED_THRESHOLD");
			DSDBM_GPS_DISTANCE_THRESHOLD = GetField("DSDBM_GPS_DISTANCE_THRESHOLD");
        }
    }

    public class DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUALRow : Row<DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL> 
    {
        /// <summary> Profile ID </summary>
		public int DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID 
		{ 
            get { return Parent.DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
		/// <summary> GPS Report Slow Response Speed Threshold </summary>
		public int DSDBM_GPS_SPEED_THRESHOLD 
		{ 
            // Both thresholds are plain integers with no unit or range check in these accessors;
            // the value goes straight to the field handle.
            get { return Parent.DSDBM_GPS_SPEED_THRESHOLD.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_GPS_SPEED_THRESHOLD.set_ValueLongUnsafe(RecordNumber, value); }
        }
		/// <summary> GPS Report distance travelled Threshold </summary>
		public int DSDBM_GPS_DISTANCE_THRESHOLD 
		{ 
            get { return Parent.DSDBM_GPS_DISTANCE_THRESHOLD.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_GPS_DISTANCE_THRESHOLD.set_ValueLongUnsafe(RecordNumber, value); }
        }

    }
}
