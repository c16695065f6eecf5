namespace Garteno.DataSchema.Calibration
{
    // Defines the difference external alert types.
    public enum uiexdb_externalAlertId_t
    {
        /// <summary>
        /// The first alert is 0.
        /// </summary>
        UIEXAL_EXTERNAL_ALERT_ID_1,
        UIEXAL_EXTERNAL_ALERT_ID_2
    }

    // This should match the DYEN level for what are now known as audible indicators.
    // Also available in the external alert database.
    public enum uiexdb_externalAlertPriority_t
    {
        /// <summary>
        /// 0 means no alert and 1 is the highest priority, so a larger number means a lower
        /// priority.
        /// </summary>
        UIEXDB_EXT_ALERT_NONE = 0,
        UIEXDB_EXT_ALERT_PRIORITY_1,    // Highest priority
        UIEXDB_EXT_ALERT_PRIORITY_2,
        UIEXDB_EXT_ALERT_PRIORITY_3,
        UIEXDB_EXT_ALERT_PRIORITY_4,
        UIEXDB_EXT_ALERT_PRIORITY_5     // Lowest priority
        , UIEXDB_NUM_EXT_ALERT_PRIORITYS = 5
    }
}
