namespace Garteno.DataSchema
{
    /// <summary>
    /// Zero selects all modes, so a default value applies everywhere rather than to none.
    /// </summary>
    public enum rdclcm_uiOpMode_t: int
    {
        DSDBM_UIOM_ALL = 0,
        DSDBM_UIOM_CONVENTIONAL = 1,
        DSDBM_UIOM_MPT = 2,
    }
}
