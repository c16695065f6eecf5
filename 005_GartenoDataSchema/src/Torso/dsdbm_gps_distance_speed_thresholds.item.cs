/*
 * Exposes schema item 74, which holds three integer columns: a profile id, a speed threshold and a
 * distance threshold. The constructor resolves each column by the same name as its member and
 * keeps the handles in readonly fields. A row object reads and writes them for its own
 * RecordNumber.
 */
using Types;

namespace Garteno.DataSchema.Torso {
    public class DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS : DataSchemaItem<DSDBM_GPS_DISTANCE_SPEED_THRESHOLDSRow> {
        #region Public Fields
        public readonly IDbField DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID;
        public readonly IDbField DSDBM_GPS_SPEED_THRESHOLD;
        public readonly IDbField DSDBM_GPS_DISTANCE_THRESHOLD;

        #endregion Public Fields

        #region Constructors
        /// <summary>
        /// Each lookup string equals its member name, and all three run once when the table is
        /// built for a partition.
        /// </summary>
        public DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS(IDbPartition partition)
            : base(74, partition) {
            DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID = GetField("DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID");
            DSDBM_GPS_SPEED_THRESHOLD = GetField("DSDBM_GPS_SPEED_THRESHOLD");
            DSDBM_GPS_DISTANCE_THRESHOLD = GetField("DSDBM_GPS_DISTANCE_THRESHOLD");
        }

        #endregion Constructors
    }

    /// <summary>
    /// These are plain pass-throughs. The thresholds are stored and returned with no unit
    /// conversion or range check in this code.
    /// </summary>
    public class DSDBM_GPS_DISTANCE_SPEED_THRESHOLDSRow : Row<DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS> {
        #region Public Properties
        public int DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID {
            get { return Parent.DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_GPS_SPEED_THRESHOLD {
            get { return Parent.DSDBM_GPS_SPEED_THRESHOLD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GPS_SPEED_THRESHOLD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_GPS_DISTANCE_THRESHOLD {
            get { return Parent.DSDBM_GPS_DISTANCE_THRESHOLD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GPS_DISTANCE_THRESHOLD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        #endregion Public Properties
    }
}
