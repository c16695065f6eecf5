namespace Garteno.DataSchema.Calibration
{
    /// <summary>
    /// UICMIN_NO_LED and UICMIN_NUMBER_OF_ANNUNCIATORS are both 7, which counts the seven LEDs
    /// numbered 0 to 6.
    /// </summary>
    public enum uicmin_annunciatorId_t
    {
        // These are local values for each of the annunciators.
        UICMIN_RED_LED = 0,
        UICMIN_GREEN_LED,
        UICMIN_YELLOW_LED,
        UICMIN_F1_LED,
        UICMIN_F2_LED,
        UICMIN_F3_LED,
        UICMIN_F4_LED,
        UICMIN_NO_LED,
        /// <summary>
        /// This duplicates UICMIN_NO_LED, so a value of 7 converts back to whichever name comes
        /// first.
        /// </summary>
        UICMIN_NUMBER_OF_ANNUNCIATORS = 7,
    }

    // Enumerated type listing all the annunciator modes
    public enum uicmin_annunciatorModeId_t
    {
        // These are the values that are used in the structure on disk.
        // DO NOT Change!!!!!!!!!!!
        UICMIN_ANNUNCIATE_CONTINUOUS,
        /// <summary>
        /// Values are stored on disk, so the flash rates keep these positions.
        /// </summary>
        UICMIN_ANNUNCIATE_SLOW_FLASH,
        UICMIN_ANNUNCIATE_MEDIUM_FLASH,
        UICMIN_ANNUNCIATE_FAST_FLASH,
        UICMIN_ANNUNCIATE_NONE,
        /// <summary>
        /// 4 also equals UICMIN_ANNUNCIATE_NONE; the count covers only the four active modes
        /// numbered 0 to 3.
        /// </summary>
        UICMIN_NUMBER_OF_ANNUNCIATOR_MODES = 4
    }

    // This type lists the levels for audible indicators
    public enum uicmin_audibleIndicatorLevel_t
    {
        UICMIN_AUDIBLE_INDICATORS_LOW = 0,
        UICMIN_AUDIBLE_INDICATORS_HIGH      // High level for audible indicators
    }

    // This type lists the levels for confidence tones
    public enum uicmin_confidenceToneLevel_t
    {
        UICMIN_CONFIDENCE_TONES_LOW = 0,
        UICMIN_CONFIDENCE_TONES_HIGH,               // High level for confidence tones
        /// <summary>
        /// Value 2 means the confidence tone level follows the audible indicator level.
        /// </summary>
        UICMIN_CONFIDENCE_TONES_SAME_AS_INDICATOR_LEVEL
    }

    // Enumerated type listing all the display modes
    public enum uicmin_displayModeId_t
    {
        // These are the values that are used in the LDP.
        // DO NOT Change!!!!!!!!!!!
        UICMIN_DISPLAY_CONTINUOUS = 0,
        UICMIN_DISPLAY_SLOW_FLASH,
        UICMIN_DISPLAY_FAST_FLASH,
        /// <summary>
        /// Counts the three modes above it; any new mode must go in before it.
        /// </summary>
        UICMIN_NUMBER_OF_DISPLAY_MODES
    }

    // Enumerated type for the select key pressed combination for activating/deactiving
    // portable power down
    public enum uicmin_portableProtectivePowerDown_t
    {
        // These are the values that are used in the ICI.
        // DO NOT Change!!!!!!!!!!!
        DSDBM_SELECT_KEY_NONE = 0,
        /// <summary>
        /// The side key values follow 0 for none and must not change.
        /// </summary>
        DSDBM_SELECT_KEY_SIDE_KEY1,
        DSDBM_SELECT_KEY_SIDE_KEY2,
    }

    //! Some commonly-used IDs within the annunciator database.
    //! Some of these have related enumerated types (e.g. uicmin_annunciatorModeId_t)
    //! which actually should be used instead of these for semantic clarity reasons.
    //! The architects now generally rule in favour of an IDs list for things like this.
    public enum uicmin_annunciatorDBRecId_t
    {
        UICMIN_ANNUN_TEST_OVERRIDE = 0,         // Override regardless of type or priority
        UICMIN_ANNUN_TEST_MOMENTARY,            // unused
        UICMIN_ANNUN_TEST_FAST,                 // fast blink
        UICMIN_ANNUN_TEST_MEDIUM,               // medium blink (yellow LED)
        UICMIN_ANNUN_TEST_SLOW,                 // slow blink
        UICMIN_ANNUN_TEST_CONTINUOUS,            // test continuous on
        /// <summary>
        /// Entries are ordered by priority, so moving one across these marker entries changes its
        /// priority.
        /// </summary>
        UICMIN_ANNUN_CALL_RECEIVED,              // Above this entry all entries are of VERY_HIGH priority
        UICMIN_ANNUN_HIGH_TEMPERATURE_WARNING,
        UICMIN_ANNUN_VERY_HIGH_TEMPERATURE_WARNING,
        UICMIN_ANNUN_IMPENDING_TRANSMIT_TIMEOUT,
        UICMIN_ANNUN_MONITOR,
        UICMIN_ANNUN_POWER_UP_1,                //< Has the lowest priority of the continuous
        UICMIN_ANNUN_POWER_UP_2,                //< unacknowledged flavour power up displays.
        /// <summary>
        /// Entries after this one run at medium priority.
        /// </summary>
        UICMIN_ANNUN_POWER_UP_3,                //< Below this entry all entries are of MEDIUM priority.
        UICMIN_ANNUN_RECEIVE,
        UICMIN_ANNUN_SCANNING,
        UICMIN_ANNUN_SCANNING_CHANNEL_CAPTURED,
        UICMIN_ANNUN_TRANSMIT,                  // normal priority blinking display (yellow LED)
        UICMIN_ANNUN_TX_LOW_POWER,
        UICMIN_ANNUN_TX_TIMING_OUT,
        UICMIN_ANNUN_AUX_1,
        UICMIN_ANNUN_AUX_2,
        UICMIN_ANNUN_AUX_3,
        UICMIN_ANNUN_AUX_4,
        UICMIN_ANNUN_PRESET_1,                 // UICMPS_PROGRAMMABLE_FUNCTION_KEY_?
        UICMIN_ANNUN_PRESET_2,
        UICMIN_ANNUN_PRESET_3,
        UICMIN_ANNUN_PRESET_4,
        /// <summary>
        /// Set explicitly to 30: with the entry before it at 27, the values 28 and 29 are left
        /// unused.
        /// </summary>
        UICMIN_ANNUN_SILENT_MODE_ON = 30,       // these next four match UIAD_?_INDICATOR_MODE's for now...
        UICMIN_ANNUN_QUIET_MODE_ON,
        UICMIN_ANNUN_AUDIBLE_INDICATORS_HIGH,
        UICMIN_ANNUN_AUDIBLE_INDICATORS_LOW,
        UICMIN_ANNUN_CONTINUOUS_BACKLIGHT_ON,
        UICMIN_ANNUN_BACKLIGHT_ACTIVATED,
        UICMIN_ANNUN_ENCRYPTION_ON,
        UICMIN_ANNUN_CONFIDENCE_TONES_ON,
        UICMIN_ANNUN_CONFIDENCE_TONE_LEVEL,
        UICMIN_ANNUN_LOW_POWER_TRANSMIT,
        UICMIN_ANNUN_MONITOR_KEY,
        UICMIN_ANNUN_PUBLIC_ADDRESS_ON,
        UICMIN_ANNUN_REPEATER_TALK_AROUND_ON,
        UICMIN_ANNUN_SQUELCH_OVERRIDE_ON,
        UICMIN_ANNUN_NUISANCE_DELETE_CONFIRMATION,
        UICMIN_ANNUN_SELCALL_INITIATED_CONFIRMATION,
        UICMIN_ANNUN_REPEATER_ACCESS_TX_CONFIRMATION,
        /// <summary>
        /// 0x15a is the number of this entry as the comment counts it; the markers at 60 and 78
        /// count the same way.
        /// </summary>
        UICMIN_ANNUN_EMERGENCY_FUNCTION_CONFIRMATION,  // 015a=47
        UICMIN_ANNUN_STUNNED,
        UICMIN_ANNUN_REVIVED,
        UICMIN_ANNUN_INDV1_NON_RINGING_CALL_RX_ALERT,
        UICMIN_ANNUN_INDV2_NON_RINGING_CALL_RX_ALERT,
        UICMIN_ANNUN_FUNCTION_KEY_1,
        UICMIN_ANNUN_FUNCTION_KEY_2,
        UICMIN_ANNUN_FUNCTION_KEY_3,
        UICMIN_ANNUN_FUNCTION_KEY_4,
        UICMIN_ANNUN_GPIO_FN_KEY_1,         // continuously on according to the interface doc. at the moment
        UICMIN_ANNUN_GPIO_FN_KEY_2,         // ''
        UICMIN_ANNUN_GPIO_FN_KEY_3,         // ''
        UICMIN_ANNUN_GPIO_FN_KEY_4,         // ''
        UICMIN_ANNUN_SCANNING_FUNC_KEY,     // 015a=60
        UICMIN_ANNUN_T99_TOGGLE_DECODE_ON,
        UICMIN_ANNUN_VOX_KEY,
        UICMIN_ANNUN_EXTERNAL_ALERT_KEY,
        UICMIN_ANNUN_PERSISTENT_FUNCTION_KEY_1,
        UICMIN_ANNUN_PERSISTENT_FUNCTION_KEY_2,
        UICMIN_ANNUN_PERSISTENT_FUNCTION_KEY_3,
        UICMIN_ANNUN_PERSISTENT_FUNCTION_KEY_4,
        UICMIN_ANNUN_MPT_CALL_RECEIVED,  //  New annuncicators for MPT merge
        UICMIN_ANNUN_MPT_UNANSWERED_CALL,
        UICMIN_ANNUN_TRUNKED_PORTABLE_IN_SERVICE,
        UICMIN_ANNUN_MPT_ON_CHANNEL,
        UICMIN_ANNUN_TRUNKED_PORTABLE_NO_SERVICE,
        UICMIN_ANNUN_MPT_TRANSMIT,
        UICMIN_ANNUN_MPT_TRANSMIT_TIMEOUT,
        UICMIN_ANNUN_BATTERY_LOW,
        UICMIN_ANNUN_TRUNKED_MOBILE_IN_SERVICE,
        UICMIN_ANNUN_TRUNKED_MOBILE_NO_SERVICE,
        UICMIN_ANNUN_SCANNING_SLOW_FLASH,   // 015a=78
        //  <------------------< New entries above here and update UICMIN_HIGHEST_ANNUNCIATOR_INDICATOR_NUMBER >------------------<
        UICMIN_HIGHEST_ANNUNCIATOR_INDICATOR_NUMBER = UICMIN_ANNUN_SCANNING_SLOW_FLASH
        // --------------------------------------<<|    DO NOT ADD ANY ENTRIES BELOW HERE   |>>--------------------------------------
        // If the file need to be added here it must be added with a zero length.
    }
}
