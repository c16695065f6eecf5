/*
 * Gives typed access to one record of the external alert cadence table. Each property reads or
 * writes a column through the parent's field handles, using this row's RecordNumber. The id and
 * priority values are enums stored in integer columns. The on, off and pause times and the repeat
 * count are plain integers.
 */
using Types;

namespace Garteno.DataSchema.Torso {
    public class DSDBM_EXTERNAL_ALERT_CADENCE_TABLERow : Row<DSDBM_EXTERNAL_ALERT_CADENCE_TABLE> {
        #region Public Properties
        /// <summary>
        /// The enum is cast to int on write and cast back on read. The cast is not checked, so an
        /// undefined stored number comes back unchanged.
        /// </summary>
        public uiexdb_externalAlertId_t DSDBM_EXTERNAL_ALERT_ID {
            get { return (uiexdb_externalAlertId_t) Parent.DSDBM_EXTERNAL_ALERT_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_EXTERNAL_ALERT_ID.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        public uiexdb_externalAlertPriority_t DSDBM_EXTERNAL_ALERT_PRIORITY {
            get { return (uiexdb_externalAlertPriority_t) Parent.DSDBM_EXTERNAL_ALERT_PRIORITY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_EXTERNAL_ALERT_PRIORITY.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// The value is stored as given. The name gives milliseconds, but no conversion happens
        /// here.
        /// </summary>
        public int DSDBM_EXTERNAL_ALERT_ON_TIME_MS {
            get { return Parent.DSDBM_EXTERNAL_ALERT_ON_TIME_MS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_EXTERNAL_ALERT_ON_TIME_MS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_EXTERNAL_ALERT_OFF_TIME_MS {
            get { return Parent.DSDBM_EXTERNAL_ALERT_OFF_TIME_MS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_EXTERNAL_ALERT_OFF_TIME_MS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_EXTERNAL_ALERT_REPEAT_COUNT {
            get { return Parent.DSDBM_EXTERNAL_ALERT_REPEAT_COUNT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_EXTERNAL_ALERT_REPEAT_COUNT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_EXTERNAL_ALERT_PAUSE_TIME_MS {
            get { return Parent.DSDBM_EXTERNAL_ALERT_PAUSE_TIME_MS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_EXTERNAL_ALERT_PAUSE_TIME_MS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        #endregion Public Properties
    }
}
