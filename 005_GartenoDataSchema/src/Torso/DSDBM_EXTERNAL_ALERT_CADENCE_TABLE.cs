/*
 * Declares the schema table for external alert cadence settings. The constructor passes the
 * constant 71 and the partition to DataSchemaItem, then resolves each of the six columns by name
 * into a readonly IDbField handle that stays fixed for the table's lifetime.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_EXTERNAL_ALERT_CADENCE_TABLE : DataSchemaItem<DSDBM_EXTERNAL_ALERT_CADENCE_TABLERow>
    {
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_ID;
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_PRIORITY;
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_ON_TIME_MS;
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_OFF_TIME_MS;
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_REPEAT_COUNT;
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_PAUSE_TIME_MS;
        /// <summary>
        /// GetField runs only after the base constructor has received the partition. Every name
        /// string must match its column exactly.
        /// </summary>
        public DSDBM_EXTERNAL_ALERT_CADENCE_TABLE(Types.IDbPartition partition)
            : base(71, partition)
        {
            this.DSDBM_EXTERNAL_ALERT_ID = GetField("DSDBM_EXTERNAL_ALERT_ID");
            this.DSDBM_EXTERNAL_ALERT_PRIORITY = GetField("DSDBM_EXTERNAL_ALERT_PRIORITY");
            this.DSDBM_EXTERNAL_ALERT_ON_TIME_MS = GetField("DSDBM_EXTERNAL_ALERT_ON_TIME_MS");
            this.DSDBM_EXTERNAL_ALERT_OFF_TIME_MS = GetField("DSDBM_EXTERNAL_ALERT_OFF_TIME_MS");
            this.DSDBM_EXTERNAL_ALERT_REPEAT_COUNT = GetField("DSDBM_EXTERNAL_ALERT_REPEAT_COUNT");
            this.DSDBM_EXTERNAL_ALERT_PAUSE_TIME_MS = GetField("DSDBM_EXTERNAL_ALERT_PAUSE_TIME_MS");
        }
    }
}
