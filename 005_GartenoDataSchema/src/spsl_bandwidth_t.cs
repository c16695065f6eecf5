namespace Garteno.DataSchema
{
    /// <summary>
    /// Narrow is zero, so an unset bandwidth reads as narrow.
    /// </summary>
    public enum spsl_bandwidth_t: int
    {
        SPSL_BANDWIDTH_NARROW = 0,
        SPSL_BANDWIDTH_WIDE = 1,
    }
}
