namespace Garteno.DataSchema
{
    /// <summary>
    /// Zero is none, so an unset field means no default dialling.
    /// </summary>
    public enum uichwm_convDefaultDialling_t: int
    {
        UICHWM_CONV_DEFAULT_DIALLING_NONE = 0,
        UICHWM_CONV_DEFAULT_DIALLING_CALL_STRING = 1,
        UICHWM_CONV_DEFAULT_DIALLING_PRESET = 2,
        UICHWM_CONV_DEFAULT_DIALLING_CHANNEL = 3,
        UICHWM_APCO_DEFAULT_DIALLING_INDIVIDUAL = 4,
        UICHWM_APCO_DEFAULT_DIALLING_PHONE = 5,
        UICHWM_APCO_DEFAULT_DIALLING_CHANNEL_AND_CALL = 6,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        kDefaultDiallingNone = UICHWM_CONV_DEFAULT_DIALLING_NONE,
        UICHWM_DIALING_GROUP = 7,
        UICHWM_DIALING_ID = 8,
        UICHWM_DIALING_KAZU = 9,
        UICHWM_DIALING_LIST = 10,
        UICHWM_DIALING_STOREDNUM = 11,
        uichwm_defaultConvContactPointDialling = 12,
    }
}
