/*
 * Numbers the annunciator records. Test records take 0 to 5 and a second block takes 6 to 27. A
 * third block starts at 30 and covers modes, confirmations, function keys, GPIO keys and
 * persistent keys, with MPT records ending at 78. Each member counts on from the one before,
 * except the explicit jump to 30, which leaves 28 and 29 unnamed.
 * UICMIN_HIGHEST_ANNUNCIATOR_INDICATOR_NUMBER is an alias of the last record, 78, so it is an
 * inclusive upper bound rather than a count.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    public enum uicmin_annunciatorDBRecId_t
    {
        /// <summary>
        /// Zero is also the value of an unset field of this type.
        /// </summary>
        [Description("Test Override")]
        UICMIN_ANNUN_TEST_OVERRIDE = 0,
        [Description("Test Momentary")]
        UICMIN_ANNUN_TEST_MOMENTARY,
        [Description("Test Fast")]
        UICMIN_ANNUN_TEST_FAST,
        [Description("Test Medium")]
        UICMIN_ANNUN_TEST_MEDIUM,
        [Description("Test Slow")]
        UICMIN_ANNUN_TEST_SLOW,
        [Description("Test Continuous")]
        UICMIN_ANNUN_TEST_CONTINUOUS,

        /// <summary>
        /// Call received starts the block after the six test records, at 6.
        /// </summary>
        [Description("Call Received")]
        UICMIN_ANNUN_CALL_RECEIVED,
        [Description("High Temperature Warning")]
        UICMIN_ANNUN_HIGH_TEMPERATURE_WARNING,
        [Description("Very High Temperature Warning")]
        UICMIN_ANNUN_VERY_HIGH_TEMPERATURE_WARNING,
        [Description("Impending Transmit Timeout")]
        UICMIN_ANNUN_IMPENDING_TRANSMIT_TIMEOUT,
        [Description("Monitor")]
        UICMIN_ANNUN_MONITOR,
        /// <summary>
        /// The three power up records take 11, 12 and 13.
        /// </summary>
        [Description("Power Up 1")]
        UICMIN_ANNUN_POWER_UP_1,
        [Description("Power Up 2")]
        UICMIN_ANNUN_POWER_UP_2,
        [Description("Power Up 3")]
        UICMIN_ANNUN_POWER_UP_3,
        [Description("Receive")]
        UICMIN_ANNUN_RECEIVE,
        [Description("Scanning")]
        UICMIN_ANNUN_SCANNING,
        [Description("Scanning Channel Captured")]
        UICMIN_ANNUN_SCANNING_CHANNEL_CAPTURED,
        [Description("Transmit")]
        UICMIN_ANNUN_TRANSMIT,
        [Description("Transmit Low Power")]
        UICMIN_ANNUN_TX_LOW_POWER,
        [Description("Transmit Timing Out")]
        UICMIN_ANNUN_TX_TIMING_OUT,
        /// <summary>
        /// The aux records take 20 to 23 and the preset records 24 to 27.
        /// </summary>
        [Description("Aux 1")]
        UICMIN_ANNUN_AUX_1,
        [Description("Aux 2")]
        UICMIN_ANNUN_AUX_2,
        [Description("Aux 3")]
        UICMIN_ANNUN_AUX_3,
        [Description("Aux 4")]
        UICMIN_ANNUN_AUX_4,
        [Description("Preset 1")]
        UICMIN_ANNUN_PRESET_1,
        [Description("Preset 2")]
        UICMIN_ANNUN_PRESET_2,
        [Description("Preset 3")]
        UICMIN_ANNUN_PRESET_3,
        [Description("Preset 4")]
        UICMIN_ANNUN_PRESET_4,

        /// <summary>
        /// The explicit 30 skips 28 and 29, so no member holds those ids. Every value from here on
        /// is two higher than declaration order alone would give.
        /// </summary>
        [Description("Silent Mode")]
        UICMIN_ANNUN_SILENT_MODE_ON = 30,
        [Description("Quiet Mode")]
        UICMIN_ANNUN_QUIET_MODE_ON,
        [Description("Audible Level High")]
        UICMIN_ANNUN_AUDIBLE_INDICATORS_HIGH,
        [Description("Audible Level Low")]
        UICMIN_ANNUN_AUDIBLE_INDICATORS_LOW,
        [Description("Backlight Continuous")]
        UICMIN_ANNUN_CONTINUOUS_BACKLIGHT_ON,
        [Description("Backlight Active")]
        UICMIN_ANNUN_BACKLIGHT_ACTIVATED,
        [Description("Encryption On")]
        UICMIN_ANNUN_ENCRYPTION_ON,
        [Description("Confidence Tones On")]
        UICMIN_ANNUN_CONFIDENCE_TONES_ON,
        [Description("Confidence Tones Level")]
        UICMIN_ANNUN_CONFIDENCE_TONE_LEVEL,
        [Description("Low Power Transmit")]
        UICMIN_ANNUN_LOW_POWER_TRANSMIT,
        [Description("Monitor Key")]
        UICMIN_ANNUN_MONITOR_KEY,
        [Description("Public Address On")]
        UICMIN_ANNUN_PUBLIC_ADDRESS_ON,
        [Description("Repeater Talk Around On")]
        UICMIN_ANNUN_REPEATER_TALK_AROUND_ON,
        [Description("Squelch Override On")]
        UICMIN_ANNUN_SQUELCH_OVERRIDE_ON,

        /// <summary>
        /// Confirmation and alert records take 44 to 51.
        /// </summary>
        [Description("Nuisance Delete")]
        UICMIN_ANNUN_NUISANCE_DELETE_CONFIRMATION,
        [Description("SelCall Initiated")]
        UICMIN_ANNUN_SELCALL_INITIATED_CONFIRMATION,
        [Description("Repeater Access")]
        UICMIN_ANNUN_REPEATER_ACCESS_TX_CONFIRMATION,
        [Description("Emergency")]
        UICMIN_ANNUN_EMERGENCY_FUNCTION_CONFIRMATION,
        [Description("Stunned")]
        UICMIN_ANNUN_STUNNED,
        [Description("Revived")]
        UICMIN_ANNUN_REVIVED,
        [Description("Indv 1 Alert")]
        UICMIN_ANNUN_INDV1_NON_RINGING_CALL_RX_ALERT,
        [Description("Indv 2 Alert")]
        UICMIN_ANNUN_INDV2_NON_RINGING_CALL_RX_ALERT,

        /// <summary>
        /// Function keys 1 to 4 take 52 to 55, and GPIO keys 1 to 4 take 56 to 59.
        /// </summary>
        [Description("Function 1")]
        UICMIN_ANNUN_FUNCTION_KEY_1,
        [Description("Function 2")]
        UICMIN_ANNUN_FUNCTION_KEY_2,
        [Description("Function 3")]
        UICMIN_ANNUN_FUNCTION_KEY_3,
        [Description("Function 4")]
        UICMIN_ANNUN_FUNCTION_KEY_4,

        [Description("GPIO Function 1")]
        UICMIN_ANNUN_GPIO_FN_KEY_1,
        [Description("GPIO Function 2")]
        UICMIN_ANNUN_GPIO_FN_KEY_2,
        [Description("GPIO Function 3")]
        UICMIN_ANNUN_GPIO_FN_KEY_3,
        [Description("GPIO Function 4")]
        UICMIN_ANNUN_GPIO_FN_KEY_4,

        [Description("Scan")]
        UICMIN_ANNUN_SCANNING_FUNC_KEY,
        [Description("T99 Toggle")]
        UICMIN_ANNUN_T99_TOGGLE_DECODE_ON,
        [Description("VOX")]
        UICMIN_ANNUN_VOX_KEY,
        [Description("External Alert")]
        UICMIN_ANNUN_EXTERNAL_ALERT_KEY,
        /// <summary>
        /// Persistent function keys 1 to 4 take 64 to 67.
        /// </summary>
        [Description("Persistent Function 1")]
        UICMIN_ANNUN_PERSISTENT_FUNCTION_KEY_1,
        [Description("Persistent Function 2")]
        UICMIN_ANNUN_PERSISTENT_FUNCTION_KEY_2,
        [Description("Persistent Function 3")]
        UICMIN_ANNUN_PERSISTENT_FUNCTION_KEY_3,
        [Description("Persistent Function 4")]
        UICMIN_ANNUN_PERSISTENT_FUNCTION_KEY_4,

        /// <summary>
        /// The MPT records take 68 to 77.
        /// </summary>
        [Description("MPT Call")]
        UICMIN_ANNUN_MPT_CALL_RECEIVED,
        [Description("MPT Unanswered Call")]
        UICMIN_ANNUN_MPT_UNANSWERED_CALL,
        [Description("MPT In Service")]
        UICMIN_ANNUN_TRUNKED_PORTABLE_IN_SERVICE,
        [Description("MPT Channel")]
        UICMIN_ANNUN_MPT_ON_CHANNEL,
        [Description("MPT No Service")]
        UICMIN_ANNUN_TRUNKED_PORTABLE_NO_SERVICE,
        [Description("MPT Transmit")]
        UICMIN_ANNUN_MPT_TRANSMIT,
        [Description("MPT Transmit Timeout")]
        UICMIN_ANNUN_MPT_TRANSMIT_TIMEOUT,
        [Description("MPT Battery Low")]
        UICMIN_ANNUN_BATTERY_LOW,
        /// <summary>
        /// Id 76 shares the label MPT In Service with id 70, and 77 shares MPT No Service with 72,
        /// so the labels do not separate portable from mobile.
        /// </summary>
        [Description("MPT In Service")]
        UICMIN_ANNUN_TRUNKED_MOBILE_IN_SERVICE,
        [Description("MPT No Service")]
        UICMIN_ANNUN_TRUNKED_MOBILE_NO_SERVICE,
        /// <summary>
        /// Id 78, the last record.
        /// </summary>
        [Description("Scanning Slow Flash")]
        UICMIN_ANNUN_SCANNING_SLOW_FLASH,
        /// <summary>
        /// Equals 78 by alias rather than one past it, so a loop must include it to reach the last
        /// record. The enum has 77 named records, since 28 and 29 are unused.
        /// </summary>
        [Description("Highest Annunciator Indicator Number")]
        UICMIN_HIGHEST_ANNUNCIATOR_INDICATOR_NUMBER = UICMIN_ANNUN_SCANNING_SLOW_FLASH
    }
    #endregion
}
