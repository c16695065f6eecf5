namespace Garteno.DataSchema
{
    /// <summary>
    /// Zero marks an empty slot, so an all-zero entry reads as empty rather than as text.
    /// </summary>
    public enum syopsy_logEntry_t: int
    {
        DSDBM_LOG_ENTRY_EMPTY = 0,
        DSDBM_LOG_ENTRY_TEXT = 1,
        DSDBM_LOG_ENTRY_ASSERT = 2,
        DSDBM_LOG_ENTRY_FIRMWARE_ERROR = 3,
        /// <summary>
        /// Several programmed variants exist; numbering is not grouped by kind, so compare against
        /// each value needed.
        /// </summary>
        DSDBM_LOG_ENTRY_DATABASE_PROGRAMMED_WITH_TASK = 4,
        DSDBM_LOG_ENTRY_MODEL_CONVERSION = 5,
        DSDBM_LOG_ENTRY_DATABASE_SERIALISED = 6,
        DSDBM_LOG_ENTRY_DATABASE_PROGRAMMED = 7,
        DSDBM_LOG_ENTRY_DATABASE_PROGRAMMED_WITH_SKF = 8,
        DSDBM_LOG_ENTRY_DATABASE_PROGRAMMED_WITHOUT_KEY = 9,
        
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        SKF_TASK_LOG_KEYSOURCE = 10,
        SKF_ZERIZED_KEYSOURCE = 11,
        // An unwritten (all-zero) slot of the log ring reads as SYS_LOG, which the log view skips.
        SYS_LOG = DSDBM_LOG_ENTRY_EMPTY,
        SYS_TASK_LOG = 13,
    }
}
