namespace Garteno.DataSchema
{
    /// <summary>
    /// Narrow is zero, so an unset bandwidth reads as narrow.
    /// </summary>
    public enum spsl_bandwidth_t: int
    {
        SPSL_BANDWIDTH_NARROW = 0,
        SPSL_BANDWIDTH_WIDE = 1,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        spsl_bandwidth_default = 2,
        spsl_bandwidth_slim = 3,
    }
}
