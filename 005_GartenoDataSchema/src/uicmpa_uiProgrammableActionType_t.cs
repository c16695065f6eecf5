using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    /// <summary>
    /// The list of programmable actions to control the user interface.
    /// </summary>
    #region Possible and supported values
    public enum uicmpa_uiProgrammableActionType_t
    {
        /// <summary>
        /// Values are explicit, with gaps at 12 and at 42 to 45. Keep existing numbers stable.
        /// </summary>
        [Description("None")]
        UICMPA_NULL_ACTION = 0,                 // Take no action

        [Description("Toggle Silent Mode")]
        UICMPA_TOGGLE_SILENT_MODE = 1,             // Toggle Silent Mode
        [Description("Toggle Quiet Mode")]
        UICMPA_TOGGLE_QUIET_MODE = 2,              // Toggle Quiet Mode
        [Description("Toggle Audible Indicator Level")]
        UICMPA_TOGGLE_AUDIBLE_INDICATOR_LEVEL = 3, // Toggle Audible Indicator Level
        [Description("Toggle Continuous Backlighting")]
        UICMPA_TOGGLE_CONTINUOUS_BACKLIGHTING = 4, // Toggle Continuous Backlighting
        [Description("Toggle Confidence Tones")]
        UICMPA_TOGGLE_CONFIDENCE_TONES = 5,        // Toggle Confidence Tones
        [Description("Toggle Confidence Tones Level")]
        UICMPA_TOGGLE_CONFIDENCE_TONE_LEVEL = 6,   // Toggle Confidence Tone Level
        [Description("Activate Backlighting")]
        UICMPA_ACTIVATE_BACKLIGHTING = 7,          // Activate Backlighting
        [Description("Toggle UI Lock")]
        UICMPA_LOCK_UI = 8,                        // Lock UI
        [Description("Voice Annunciate Network")]
        UICMPA_VOICE_ANNUNCIATE_CURRENT_NETWORK = 9,// Voice Annunciate Current Network
        [Description("Toggle Active Radio")]
        UICMPA_TOGGLE_ACTIVE_RADIO = 10,           // Toggle Active Radio
        /// <summary>
        /// This label is distinct from the one for the network annunciation at 9.
        /// </summary>
        [Description("Voice Annunciate Zone Workgroup Preset")]
        UICMPA_VOICE_ANNUNCIATE_CURRENT_ZONE_WORKGROUP_PRESET = 11,// Voice Annunciate Current Zone Workgroup Preset

        /// <summary>
        /// Explicit 13, which leaves 12 unused.
        /// </summary>
        [Description("Toggle Dual Body Mode")]
        UICMPA_TOGGLE_DUAL_BODY_MODE = 13,          // Toggle Dual Body Mode
        [Description("Deactivate Dual Body Mode")]
        UICMPA_DEACTIVATE_DUAL_BODY_MODE = 14,     // Deactivate Dual Body Mode
        [Description("Toggle Repeater Mode")]
        UICMPA_TOGGLE_REPEATER = 15,               // Toggle Repeater

        [Description("APCO Keypad Lock Toggle")]
        UICMPA_APCO_KEYPAD_LOCK_TOGGLE = 16,
        [Description("APCO Portable Lone Worker")]
        UICMPA_PORTABLE_LONEWORKER_TOGGLE = 17,
        [Description("APCO Call Queue Menu")]
        UICMPA_APCO_CALL_QUEUE = 18,
        [Description("APCO Individual Call Menu")]
        UICMPA_APCO_INDIVIDUAL_CALL = 19,
        [Description("APCO Message Templates Menu")]
        UICMPA_APCO_MESSAGE_TX = 20,
        [Description("APCO Status Templates Menu")]
        UICMPA_APCO_STATUS_UPDATE_TX = 21,
        [Description("Dial Patch Call")]
        UICMPA_DIAL_PATCH_CALL = 22,
        [Description("Dial Radio Call")]
        UICMPA_DIAL_RADIO_CALL = 23,
        [Description("Dial Phone Call")]
        UICMPA_PHONE_CALL = 24,

        [Description("Brightness")]
        UICMPA_ADJUST_BACKLIGHTING_LEVEL = 25,  // Adjust Backlighting Level
        [Description("Channel Hunt Force")]
        UICMPA_CROSSBAND_HUNT_FORCE = 26,       // Crossband Hunt Force Hunting Alt Band
        /// <summary>
        /// Its label is the same as the one on UICMPA_FORCE_HUNT.
        /// </summary>
        [Description("Channel Hunt Toggle")]
        UICMPA_CROSSBAND_HUNT_TOGGLE = 27,      // Crossband Hunt Toggle Hunting Alt Band
        [Description("Voice Annunciation")]
        UICMPA_TOGGLE_VOICE_ANNUNCIATION = 28, // Toggle radio voice annunciation
        [Description("Voice Annunciate Channel")]
        UICMPA_VOICE_ANNUNCIATE_CURRENT_CHANNEL = 29, // Voice Annunciate Current Channel
        [Description("Voice Annunciate Battery")]
        UICMPA_VOICE_ANNUNCIATE_BATTERY_LEVEL = 30, // Voice Annunciate current battery level

        [Description("Toggle Last Over Repeat")]
        UICMPA_LAST_OVER_REPEAT_TOGGLE = 31,
        [Description("Start Stop Play Last Over Repeat")]
        UICMPA_LAST_OVER_REPEAT_PLAY_STOP = 32,

        [Description("View Time and Date")]
        UICMPA_VIEW_TIME_AND_DATE = 33,

        [Description("Toggle Network Mode")]
        UICMPA_NETWORK_REPEATER_MODE_TOGGLE = 34,

        [Description("DMR MPT Logical Group Decrement")]
        UICMPA_MPT_DMR_ZONES_DECREMENT = 35,
        [Description("DMR MPT Logical Group Increment")]
        UICMPA_MPT_DMR_ZONES_INCREMENT = 36,

        [Description("Toggle MPT Own Home Group")]
        UICMPA_MPT_HOMEGROUP_TOGGLE = 37,
        [Description("Set MPT Own Home Group")]
        UICMPA_MPT_SET_HOMEGROUP = 38,
        [Description("Toggle MPT Group Scanning")]
        UICMPA_MPT_SCANNING_TOGGLE = 39,

        [Description("Send Location Logs")]
        UICMPA_SEND_LOCATION_LOGS = 40,

        [Description("Toggle Site Display")]
        UICMPA_SITE_DISPLAY = 41,

        /* Address Book Menu */
        [Description("Address Book")]
        UICMPA_ADDRESS_BOOK = 46,

        /* Call Queue Menu */
        [Description("Call Queue")]
        UICMPA_CALL_QUEUE = 47,

        /// <summary>
        /// Values resume at 48, following the address book at 46 and the call queue at 47.
        /// </summary>
        [Description("Go To Homegroup")]
        UICMPA_MPT_GO_TO_HOMEGROUP = 48,
        [Description("Location Logs Menu")]
        UICMPA_VIEW_LOCATION_LOGS = 49,
        /// <summary>
        /// This label is the same as the one on UICMPA_CROSSBAND_HUNT_FORCE at 26.
        /// </summary>
        [Description("Channel Hunt Force")]
        UICMPA_FORCE_HUNT = 50,
        [Description("MPT/DMR Preset Calls")]
        UICMPA_MPT_DMR_PRESET_CALLS_MENU = 51,
        [Description("Radio Id Voice Annunciation")]
        UICMPA_VOICE_ANNUNCIATE_RADIO_ID = 52,
        [Description("Rotate LCD")]
        UICMPA_ROTATE_DISPLAY = 53,
        [Description("Adaptive Brightness Toggle")]
        UICMPA_ADAPTIVE_BRIGHTNESS = 54,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        QUIET_OPERATION = UICMPA_TOGGLE_QUIET_MODE,
        SILENT_OPERATION = UICMPA_TOGGLE_SILENT_MODE,
        UICMPA_NO_ACTION = UICMPA_NULL_ACTION,
        uicmpa_APCO_CALL_QUEUE = UICMPA_APCO_CALL_QUEUE,
        uicmpa_APCO_INDIVIDUAL_CALL = UICMPA_APCO_INDIVIDUAL_CALL,
        uicmpa_APCO_KEYPAD_LOCK_TOGGLE = UICMPA_APCO_KEYPAD_LOCK_TOGGLE,
        uicmpa_APCO_LONEWORKER_TOGGLE = UICMPA_PORTABLE_LONEWORKER_TOGGLE,
        uicmpa_APCO_MESSAGE_TX = UICMPA_APCO_MESSAGE_TX,
        uicmpa_CONFIDENCE_TONES = UICMPA_TOGGLE_CONFIDENCE_TONES,
        uicmpa_CONFIDENCE_TONE_LEVEL = UICMPA_TOGGLE_CONFIDENCE_TONE_LEVEL,
        uicmpa_LOCK_UI = UICMPA_LOCK_UI,
        uicmpa_SILENT = UICMPA_TOGGLE_SILENT_MODE,
        uicmpa_STATUS_UPDATE_TX = UICMPA_APCO_STATUS_UPDATE_TX,
        uicmpa_UI_PROGRAMMABLE_ACTION_NONE = UICMPA_NULL_ACTION,
        ADJUST_AUDIBLE_INDICATORS_VOLUME = 55,
        ADJUST_KEYPRESS_TONE_VOLUME = 56,
        BACKLIGHT_ENABLE = 57,
        FrequencySelect1 = 58,
        FrequencySelect2 = 59,
        KEYPRESS_TONE = 60,
        PIN_ENTRY = 61,
        TOGGLE_BACKLIGHT_TIMER = 62,
        uicmpa_AUDIBLE = 63,
        uicmpa_BACKLIGHT_TIMER_MODE = 64,
        uicmpa_CONTINUOUS_BACKLIGHT_MODE = 65,
        uicmpa_QUERY_CONTINUOUS_BACKLIGHTING = 66,
        uicmpa_pa_DimmerBrightness = 67,
        uicmpa_pa_RepeaterMode = 68,
        uicmpa_pa_VoiceSwitch = 69,
    }
    #endregion
}
