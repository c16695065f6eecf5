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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DIALSTRING = UICHLW_EMERGENCY_DIAL_STRING,
        APCO_EMERGENCY = 4,
        NotApplicable = 5,
    }
}
