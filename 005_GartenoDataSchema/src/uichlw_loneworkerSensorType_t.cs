namespace Garteno.DataSchema
{
    /// <summary>
    /// Values 3 to 5 name pairs of monitors rather than bit flags, so combining values with OR
    /// gives a different member, not a union.
    /// </summary>
    public enum uichlw_loneworkerSensorType_t: int
    {
        UICHLW_LONEWORKER_TILT_MONITOR = 0,
        UICHLW_LONEWORKER_MOTION_MONITOR = 1,
        UICHLW_LONEWORKER_KEYPRESS_MONITOR = 2,
        UICHLW_LONEWORKER_KEYPRESS_TILT_MONITOR = 3,
        UICHLW_LONEWORKER_KEYPRESS_MOTION_MONITOR = 4,
        UICHLW_LONEWORKER_TILT_MOTION_MONITOR = 5,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        AUTO = 6,
        AUTO_OR_KEY_PRESS = 7,
        AUTO_OR_MAN_DOWN = 8,
        KEY_PRESS = 9,
        MAN_DOWN = 10,
        MAN_DOWN_OR_KEY_PRESS = 11,
    }
}
