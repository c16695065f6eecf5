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
    }
}
