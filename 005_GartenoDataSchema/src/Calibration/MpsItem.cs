/*
 * Defines two sets of numeric codes: how a push-to-talk press acts on a call queue, and which
 * user-interface actions can be assigned as programmable actions. The action enum mixes implicit
 * and explicit values, so some numbers in its range have no name.
 */
namespace Garteno.DataSchema.Calibration
{
    public enum uicmqu_callQueuePttAction_t
    {
        /// <summary>
        /// Values run 0 to 2 in declaration order, so the default action is 0 and is also what a
        /// zero-initialised field holds.
        /// </summary>
        UICMQU_DEFAULT_PTT_ACTION,
        UICMQU_RETURN_VOICE_CALLS,
        UICMQU_RETURN_ALL_CALLS
    }

    public enum uicmpa_uiProgrammableActionType_t
    {
        /* Do not change any ID's as these are stored on disk */
        UICMPA_NULL_ACTION,
        UICMPA_TOGGLE_SILENT_MODE,
        UICMPA_TOGGLE_QUIET_MODE,
        UICMPA_TOGGLE_AUDIBLE_INDICATOR_LEVEL,
        UICMPA_TOGGLE_CONTINUOUS_BACKLIGHTING,
        UICMPA_TOGGLE_CONFIDENCE_TONES,
        UICMPA_TOGGLE_CONFIDENCE_TONE_LEVEL,
        UICMPA_ACTIVATE_BACKLIGHTING,
        UICMPA_LOCK_UI,
        UICMPA_VOICE_ANNUNCIATE_CURRENT_NETWORK,
        UICMPA_TOGGLE_ACTIVE_RADIO,
        UICMPA_VOICE_ANNUNCIATE_CURRENT_ZONE_WORKGROUP_PRESET,
        /// <summary>
        /// The explicit 13 restarts numbering after
        /// UICMPA_VOICE_ANNUNCIATE_CURRENT_ZONE_WORKGROUP_PRESET at 11, so 12 names no action. The
        /// members after it run 14, 15 and so on, up to UICMPA_SITE_DISPLAY at 41.
        /// </summary>
        UICMPA_TOGGLE_DUAL_BODY_MODE = 13,
        UICMPA_DEACTIVATE_DUAL_BODY_MODE,
        UICMPA_TOGGLE_REPEATER,
        UICMPA_APCO_KEYPAD_LOCK_TOGGLE,
        UICMPA_PORTABLE_LONEWORKER_TOGGLE,
        UICMPA_APCO_CALL_QUEUE,
        UICMPA_APCO_INDIVIDUAL_CALL,
        UICMPA_APCO_MESSAGE_TX,
        UICMPA_APCO_STATUS_UPDATE_TX,
        UICMPA_DIAL_PATCH_CALL,
        UICMPA_DIAL_RADIO_CALL,
        UICMPA_PHONE_CALL,
        UICMPA_ADJUST_BACKLIGHTING_LEVEL,
        UICMPA_CROSSBAND_HUNT_FORCE,
        UICMPA_CROSSBAND_HUNT_TOGGLE,
        UICMPA_TOGGLE_VOICE_ANNUNCIATION,
        UICMPA_VOICE_ANNUNCIATE_CURRENT_CHANNEL,
        UICMPA_VOICE_ANNUNCIATE_BATTERY_LEVEL,
        UICMPA_LAST_OVER_REPEAT_TOGGLE,
        UICMPA_LAST_OVER_REPEAT_PLAY_STOP,
        UICMPA_VIEW_TIME_AND_DATE,
        UICMPA_NETWORK_REPEATER_MODE_TOGGLE,
        UICMPA_MPT_DMR_ZONES_DECREMENT,
        UICMPA_MPT_DMR_ZONES_INCREMENT,
        UICMPA_MPT_HOMEGROUP_TOGGLE,
        UICMPA_MPT_SET_HOMEGROUP,  //  renamed from UICMPA_MPT_ACTION_HOMEGROUP_CALL
        UICMPA_MPT_SCANNING_TOGGLE,
        UICMPA_SEND_LOCATION_LOGS,
        UICMPA_SITE_DISPLAY,
        UICMPA_ADDRESS_BOOK = 46,  // the gap is for 'reserved' actions
        UICMPA_CALL_QUEUE,
        UICMPA_MPT_GO_TO_HOMEGROUP,  //  renamed from UICMPA_MPT_ACTION_GLOBAL_PRESET_ACTIVATION
        UICMPA_VIEW_LOCATION_LOGS,
        UICMPA_FORCE_HUNT,
        UICMPA_MPT_DMR_PRESET_CALLS_MENU,
        UICMPA_VOICE_ANNUNCIATE_RADIO_ID,
        UICMPA_ROTATE_DISPLAY,
        /// <summary>
        /// Numbering continues from UICMPA_ADDRESS_BOOK at 46, which makes this member 54. An
        /// action added after it would take 55, and the trailing comma has no effect on any value.
        /// </summary>
        UICMPA_ADAPTIVE_BRIGHTNESS,
    }
}
