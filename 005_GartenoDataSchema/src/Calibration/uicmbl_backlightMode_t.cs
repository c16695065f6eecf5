namespace Garteno.DataSchema.Calibration
{
    //  Enumerated type listing all the possible backlight modes
    public enum uicmbl_backlightMode_t
    {
        // These values should be left as is as they are written to the EEPROM image
        UICMBL_BACKLIGHT_OFF,               // The backlight is always off
        /// <summary>
        /// Values 0, 1 and 2 are written out in this order, so the order must not change.
        /// </summary>
        UICMBL_BACKLIGHT_WITH_ACTIVITY,     // The backlight will activate if there is user activity.
        UICMBL_BACKLIGHT_ON,                // The backlight is always on

    }
}
