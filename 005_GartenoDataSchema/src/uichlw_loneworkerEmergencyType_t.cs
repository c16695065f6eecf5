namespace Garteno.DataSchema
{
    /// <summary>
    /// Zero is the non-stealth form, matching the zero of the emergency request type.
    /// </summary>
    public enum uichlw_loneworkerEmergencyType_t: int
    {
        UICHLW_EMERGENCY_NON_STEALTH = 0,
        UICHLW_EMERGENCY_STEALTH = 1,
        UICHLW_EMERGENCY_STATUS = 2,
        UICHLW_EMERGENCY_DIAL_STRING = 3,
    }
}
