#pragma warning disable 612, 618

using System;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Typed view of one monitor flags record, with writes going straight to the shared table.
    /// </summary>
    public class DSDBM_MONITOR_FLAGSRow : Row<DSDBM_MONITOR_FLAGS>
    {
        /// <summary>
        /// The monitor state to use on power up.
        /// </summary>
        public dsdbm_powerUpMonitor_t DSDBM_MONITOR_FLAGS_POWERUP_MONITOR
        {
            get
            {
                // A stored number with no named dsdbm_powerUpMonitor_t member still casts without
                // error.
                return (dsdbm_powerUpMonitor_t)Parent.DSDBM_MONITOR_FLAGS_POWERUP_MONITOR.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_MONITOR_FLAGS_POWERUP_MONITOR.SetValue(RecordNumber, (int)value);
            }
        }
        /// <summary>
        ///  Whether the monitor function should be reset when there is a channel change.
        /// </summary>
        public dsdbm_enable_t DSDBM_MONITOR_FLAGS_NETWORK_CHANGE_RESET
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_MONITOR_FLAGS_NETWORK_CHANGE_RESET.GetValue(RecordNumber);
            }
            set
            {
                // The enum's underlying int is stored, so its member values must stay stable.
                Parent.DSDBM_MONITOR_FLAGS_NETWORK_CHANGE_RESET.SetValue(RecordNumber, (int)value);
            }
        }
        /// <summary>
        /// The length of time that monitoring continues after a busy.
        /// </summary>
        public Int32 DSDBM_BUSY_TAIL_TIME
        {
            get
            {
                // The stored number is returned as is, and the setter accepts negative values
                // unchecked.
                return (Int32)Parent.DSDBM_BUSY_TAIL_TIME.GetValue(RecordNumber);
            }
            set
            {
                Parent.DSDBM_BUSY_TAIL_TIME.SetValue(RecordNumber, value);
            }
        }
    }
}
