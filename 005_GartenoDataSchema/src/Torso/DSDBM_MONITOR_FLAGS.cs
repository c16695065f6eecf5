/*
 * Binds the monitor-settings schema item to three named columns, looked up once in the constructor
 * after the base call receives the partition. DSDBM_MONITOR_FLAGSRow reads and writes records
 * through these fields, passing the two enum settings as int.
 */
#pragma warning disable 612, 618


namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///  Indicates Monitor Behavior.
    /// </summary>
    public class DSDBM_MONITOR_FLAGS : DataSchemaItem<DSDBM_MONITOR_FLAGSRow>
    {
        public readonly Types.IDbField DSDBM_MONITOR_FLAGS_POWERUP_MONITOR; //dsdbm_powerUpMonitor_t
        public readonly Types.IDbField DSDBM_MONITOR_FLAGS_NETWORK_CHANGE_RESET; //dsdbm_enable_t
        public readonly Types.IDbField DSDBM_BUSY_TAIL_TIME;

        public DSDBM_MONITOR_FLAGS(Types.IDbPartition partition)
            : base(20, partition)
        {
            this.DSDBM_MONITOR_FLAGS_POWERUP_MONITOR = GetField(@"PowerupMonitor");
            this.DSDBM_MONITOR_FLAGS_NETWORK_CHANGE_RESET = GetField(@"MonitorResetOnChanChange");
            this.DSDBM_BUSY_TAIL_TIME = GetField(@"BusyTailTime");
        }
    }
}
