/*
 * Numbers the radio-side actions that can be assigned as programmable actions. Values count up
 * from UICMPA_NULL_TORSO_ACTION at 0. Explicit values at two points leave some numbers in the
 * range unnamed.
 */
namespace Garteno.DataSchema.Calibration
{
    // A list of the radio programmable action types.
    public enum uicmpa_radioProgrammableActionType_t
    {
        /* Do not change any ID's as these are stored on disk */
        UICMPA_NULL_TORSO_ACTION,
        UICMPA_TOGGLE_SCRAMBLER_STATUS,
        UICMPA_TOGGLE_LOW_POWER_TRANSMIT_MODE,
        UICMPA_TOGGLE_MONITOR,
        UICMPA_PRESET_CHANNEL,
        UICMPA_TOGGLE_PUBLIC_ADDRESS,
        UICMPA_TOGGLE_REPEATER_TALK_AROUND,
        UICMPA_TOGGLE_GROUP_ACTIVITY,
        UICMPA_NUISANCE_DELETE,
        UICMPA_NETWORK_FREE_FORM_PRESET_CALL,
        UICMPA_CHANNEL_PRESET_CALL,
        UICMPA_TOGGLE_SQUELCH_OVERRIDE,
        UICMPA_ACTIVATE_EMERGENCY_MODE,
        UICMPA_RESET_MONITOR,
        UICMPA_ACTION_DIGITAL_OUTPUT_LINE,
        UICMPA_TOGGLE_EXTERNAL_ALERT,
        UICMPA_TX_REPEATER_ACCESS_TONE,
        UICMPA_CLEARDOWN_CALL,
        /// <summary>
        /// The explicit 19 follows UICMPA_CLEARDOWN_CALL at 17, so 18 has no name.
        /// </summary>
        UICMPA_TOGGLE_T99_DECODEING = 19,
        UICMPA_INITATE_DTMF_PATCH_CALL_REQUEST,
        UICMPA_INITATE_DTMF_PATCH_CALL_RELEASE,
        UICMPA_SINGLE_INBAND_TONE,
        UICMPA_TOGGLE_VOX_ACTIVATION,
        UICMPA_GLOBAL_PRESET_ACTIVATION,
        UICMPA_TOGGLE_CALL_QUEUING,
        UICMPA_TOGGLE_DO_NOT_DISTURB,
        UICMPA_MPT_PRESET_CALL,
        UICMPA_SEND_UNSOLICITED_GPS_POSITION,
        UICMPA_TOGGLE_CONVENTIONAL_MPT_MODE,
        UICMPA_TOGGLE_OWN_LOCATION_DISPLAY,
        UICMPA_ZONES_DECREMENT,
        UICMPA_ZONES_INCREMENT,
        UICMPA_APCO_PRIORITY_CALL,
        UICMPA_TOGGLE_ENCRYPTION,
        UICMPA_MPT_TALK_GROUP,
        UICMPA_TOGGLE_PA_SPEAKER,
        UICMPA_PA_SPEAKER_STATUS,
        UICMPA_TOGGLE_TERMINAL_REPEATER,
        UICMPA_BLUETOOTH_CONNECT,
        UICMPA_BLUETOOTH_DISCONNECT,
        UICMPA_EXTERNAL_PTT_1_UP,
        UICMPA_EXTERNAL_PTT_1_DOWN,
        /// <summary>
        /// The explicit 45 follows UICMPA_EXTERNAL_PTT_1_DOWN at 42, so 43 and 44 have no name.
        /// </summary>
        UICMPA_PROGRAMMABLE_PTT_UP = 45,
        UICMPA_PROGRAMMABLE_PTT_DOWN,
        UICMPA_SELECT_AUTO_MODE,
        UICMPA_STORE_CURRENT_CHANNEL,
        UICMPA_RECALL_STORED_CHANNEL,
        UICMPA_TOGGLE_SEARCH_ALERT,
        UICMPA_DMR_INITIATE_TX_INTERRUPT,
        UICMPA_VOICE_SERVICES,
        UICMPA_TOGGLE_ACTIVE_NOISE_CANCELLATION,
        UICMPA_ACCESSORY_VOLUME_HI_LO,
        UICMPA_DUAL_BOOT_SWITCH_APPS,
        /// <summary>
        /// Equals 56, one past UICMPA_DUAL_BOOT_SWITCH_APPS at 55, so it bounds the ID range.
        /// Because 18, 43 and 44 are unnamed, it is larger than the 53 actions defined here. Adding
        /// an action before it raises it by one.
        /// </summary>
        UICMPA_NUMBER_OF_TORSO_PROG_ACTION_TYPES
    }
}
