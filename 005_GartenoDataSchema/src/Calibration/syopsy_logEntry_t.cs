/*
 * Ten log entry kinds numbered 0 to 9, with empty as 0.
 */
namespace Garteno.DataSchema.Calibration
{
    public enum syopsy_logEntry_t
    {
        /// <summary>
        /// Zero value, so it is also the default of any unset field of this type.
        /// </summary>
        DSDBM_LOG_ENTRY_EMPTY,
        DSDBM_LOG_ENTRY_TEXT,
        DSDBM_LOG_ENTRY_ASSERT,
        DSDBM_LOG_ENTRY_FIRMWARE_ERROR,
        DSDBM_LOG_ENTRY_DATABASE_PROGRAMMED_WITH_TASK,
        DSDBM_LOG_ENTRY_MODEL_CONVERSION,
        DSDBM_LOG_ENTRY_DATABASE_SERIALISED,
        DSDBM_LOG_ENTRY_DATABASE_PROGRAMMED,
        DSDBM_LOG_ENTRY_DATABASE_PROGRAMMED_WITH_SKF,
        DSDBM_LOG_ENTRY_DATABASE_PROGRAMMED_WITHOUT_KEY
    }
}
