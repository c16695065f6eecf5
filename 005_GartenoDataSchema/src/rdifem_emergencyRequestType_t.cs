namespace Garteno.DataSchema
{
    /// <summary>
    /// Values 0 and 1 raise an emergency; only 2 ends one.
    /// </summary>
    public enum rdifem_emergencyRequestType_t: int
    {
        RDIFEM_NON_STEALTH_EMERGENCY_REQUEST = 0,
        RDIFEM_STEALTH_EMERGENCY_REQUEST = 1,
        RDIFEM_DEACTIVATE_EMERGENCY_REQUEST = 2,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        rdifem_emergency_stealth = RDIFEM_STEALTH_EMERGENCY_REQUEST,
    }
}
