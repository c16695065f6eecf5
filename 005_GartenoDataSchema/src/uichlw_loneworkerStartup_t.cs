namespace Garteno.DataSchema
{
    /// <summary>
    /// Zero is off, so an unset startup setting leaves monitoring off.
    /// </summary>
    public enum uichlw_loneworkerStartup_t: int
    {
        UICHLW_LONEWORKER_OFF = 0,
        UICHLW_LONEWORKER_ON = 1,
        UICHLW_LONEWORKER_SELECTABLE = 2,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DISABLED = UICHLW_LONEWORKER_OFF,
        SELECTABLE = UICHLW_LONEWORKER_SELECTABLE,
    }
}
