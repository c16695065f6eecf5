/*
 * Declares integer-backed enumerations for user-interface calibration settings: display string
 * identifiers, date order, matrix element kinds, workgroup slots, BCD index kinds, input-triggered
 * actions, output behaviour and output trigger events. Every member has an explicit value, so
 * stored numbers map to names by value rather than by the order of declaration. Several of these
 * enums give two names to one value. Three of them end with a count-style member set one past the
 * highest real value, which can size a table or bound a range check. No logic lives here; the
 * types only fix the numbers.
 */
namespace Garteno.DataSchema.Calibration 
{ 
    /// <summary>
    /// Identifiers 0 to 50 run without gaps, so each can index a table of 51 entries.
    /// MAX_NUMBER_OF_STRING_IDS equals that count, so a new identifier needs the next number and a
    /// matching increase of the maximum.
    /// </summary>
    public enum uifmwm_stringId_t
    {
        UIFMWM_DISPLAY_TEST_OVERRIDE = 0,
        UIFMWM_DISPLAY_TEST_MOMENTARY = 1,
        UIFMWM_DISPLAY_TEST_FAST = 2,
        UIFMWM_DISPLAY_TEST_SLOW = 3,
        UIFMWM_DISPLAY_TEST_CONTINUOUS = 4,
        UIFMWM_DISPLAY_COMPUTER_CONTROL_MODE = 5,
        UIFMWM_DISPLAY_TEST_MODE = 6,
        UIFMWM_DISPLAY_TEMPORARY_CHANNEL = 7,
        UIFMWM_DISPLAY_EMERGENCY_CALLOUT = 8,
        UIFMWM_DISPLAY_EMERGENCY_CYCLING = 9,
        UIFMWM_DISPLAY_EMERGENCY_INTERRUPT = 10,
        UIFMWM_DISPLAY_PIN_ENTRY = 11,
        UIFMWM_DISPLAY_PROGRAMMING_MODE = 12,
        UIFMWM_DISPLAY_STUNNED = 13,
        UIFMWM_DISPLAY_OUT_OF_LOCK = 14,
        UIFMWM_DISPLAY_CAPTURED_CHANNEL = 15,
        UIFMWM_DISPLAY_SCANNING_STRING = 16,
        UIFMWM_UNDISPLAYABLE_CALL_STR = 17,
        UIFMWM_PABX_CALL_STR = 18,
        UIFMWM_PSTN_CALL_STR = 19,
        UIFMWM_OUT_OF_FLEET_STR = 20,
        UIFMWM_MPT_DIVERT_TO_STR = 21,
        UIFMWM_MPT_DIVERT_VOICE_TO_STR = 22,
        UIFMWM_MPT_DIVERT_DATA_TO_STR = 23,
        UIFMWM_DO_NOT_DISTURB_STR = 24,
        UIFMWM_CALL_QUEUED_BY_SYSTEM_STR = 25,
        UIFMWM_CALL_CANCELLED_STR = 26,
        UIFMWM_NUMBER_UNOBTAINABLE_STR = 27,
        UIFMWM_CALLED_PARTY_UNAVAILABLE_STR = 28,
        UIFMWM_REQUEST_DENIED_STR = 29,
        UIFMWM_CALL_DIVERTED_STR = 30,
        UIFMWM_CALL_QUEUED_BY_PARTY_STR = 31,
        UIFMWM_CALLED_PARTY_BUSY_STR = 32,
        UIFMWM_NETWORK_ID_1_STR = 33,
        UIFMWM_NETWORK_ID_2_STR = 34,
        UIFMWM_NETWORK_ID_3_STR = 35,
        UIFMWM_NETWORK_ID_4_STR = 36,
        UIFMWM_MPT_DATA_CALL_STR = 37,
        UIFMWM_MPT_ALL_USERS_CALL_STR = 38,
        UIFMWM_MPT_DATA_CALL_TO_STR = 39,
        UIFMWM_MPT_SITE_SELECT_ACTIVE_STR = 40,
        UIFMWM_MPT_DIAGNOSTICS_OPERATIONAL_STR = 41,
        UIFMWM_MPT_CHECK_ANTENNA_STR = 42,
        UIFMWM_MPT_GPS_STR = 43,
        /// <summary>
        /// This member has a different prefix from its neighbours but still takes 44 in the
        /// unbroken sequence; only its value matters for lookups.
        /// </summary>
        UICMIN_DISPLAY_KEYLOAD_MODE = 44,
        UIFMWM_PRIORITY_OVERRIDE_STR = 45,
        UIFMWM_DECRYPT_FAIL_STR = 46,
        UIFMWM_ENCRYPTION_KEY_FAIL_STR = 47,
        UIFMWM_NO_REPEATER_STR = 48,
        UIFMWM_RETURN_CALL_STR = 49,
        UIFMWM_DISPLAY_UPGRADE_MODE = 50,
        /// <summary>
        /// One past the last identifier (50) and not a string itself, so loops and range checks
        /// must stop before it.
        /// </summary>
        MAX_NUMBER_OF_STRING_IDS = 51,
    }
    /// <summary>
    /// Two date orders, day first as 0 and month first as 1; a stored value outside these has no
    /// name.
    /// </summary>
    public enum uimdts_dateFormat_t
    {
        UIMDTS_DATE_FORMAT_DDMMYYYY = 0,
        UIMDTS_DATE_FORMAT_MMDDYYYY = 1,
    }
    /// <summary>
    /// Members are listed out of numeric order, but each value from 0 to 7 is used exactly once.
    /// Casts and Enum.GetValues go by value, so NO_ACTION (7) comes last even though it is declared
    /// second.
    /// </summary>
    public enum uimpdm_matrixElementType_t
    {
        UIMPDM_MATRIX_ELEMENT_NOT_ASSIGNED = 0,
        UIMPDM_MATRIX_ELEMENT_NO_ACTION = 7,
        UIMPDM_MATRIX_ELEMENT_CONVENTIONAL_CHANNEL = 4,
        UIMPDM_MATRIX_ELEMENT_CONVENTIONAL_GROUP = 6,
        UIMPDM_MATRIX_ELEMENT_DIAL_STRING = 2,
        UIMPDM_MATRIX_ELEMENT_GROUP = 5,
        UIMPDM_MATRIX_ELEMENT_INDIVIDUAL = 1,
        UIMPDM_MATRIX_ELEMENT_NETWORK = 3,
    }
    /// <summary>
    /// Slot numbers: 0 is the current zone and workgroup and 1 the home group. SELECTABLE_n is n +
    /// 1 (SELECTABLE_5 = 6, up to 31) and DYNAMIC_n is n + 31 (DYNAMIC_1 = 32, up to 47). There is
    /// no count member; the names cover 0 to 47 without gaps.
    /// </summary>
    public enum uimpdm_myWorkgroups_t
    {
        UIPDM_CURRENT_ZONE_AND_WORKGROUP = 0,
        UIPDM_HOMEGROUP = 1,
        UIPDM_SELECTABLE_1 = 2,
        UIPDM_SELECTABLE_2 = 3,
        UIPDM_SELECTABLE_3 = 4,
        UIPDM_SELECTABLE_4 = 5,
        UIPDM_SELECTABLE_5 = 6,
        UIPDM_SELECTABLE_6 = 7,
        UIPDM_SELECTABLE_7 = 8,
        UIPDM_SELECTABLE_8 = 9,
        UIPDM_SELECTABLE_9 = 10,
        UIPDM_SELECTABLE_10 = 11,
        UIPDM_SELECTABLE_11 = 12,
        UIPDM_SELECTABLE_12 = 13,
        UIPDM_SELECTABLE_13 = 14,
        UIPDM_SELECTABLE_14 = 15,
        UIPDM_SELECTABLE_15 = 16,
        UIPDM_SELECTABLE_16 = 17,
        UIPDM_SELECTABLE_17 = 18,
        UIPDM_SELECTABLE_18 = 19,
        UIPDM_SELECTABLE_19 = 20,
        UIPDM_SELECTABLE_20 = 21,
        UIPDM_SELECTABLE_21 = 22,
        UIPDM_SELECTABLE_22 = 23,
        UIPDM_SELECTABLE_23 = 24,
        UIPDM_SELECTABLE_24 = 25,
        UIPDM_SELECTABLE_25 = 26,
        UIPDM_SELECTABLE_26 = 27,
        UIPDM_SELECTABLE_27 = 28,
        UIPDM_SELECTABLE_28 = 29,
        UIPDM_SELECTABLE_29 = 30,
        UIPDM_SELECTABLE_30 = 31,
        UIPDM_DYNAMIC_1 = 32,
        UIPDM_DYNAMIC_2 = 33,
        UIPDM_DYNAMIC_3 = 34,
        UIPDM_DYNAMIC_4 = 35,
        UIPDM_DYNAMIC_5 = 36,
        UIPDM_DYNAMIC_6 = 37,
        UIPDM_DYNAMIC_7 = 38,
        UIPDM_DYNAMIC_8 = 39,
        UIPDM_DYNAMIC_9 = 40,
        UIPDM_DYNAMIC_10 = 41,
        UIPDM_DYNAMIC_11 = 42,
        UIPDM_DYNAMIC_12 = 43,
        UIPDM_DYNAMIC_13 = 44,
        UIPDM_DYNAMIC_14 = 45,
        UIPDM_DYNAMIC_15 = 46,
        UIPDM_DYNAMIC_16 = 47,
    }
    /// <summary>
    /// Selects what a BCD input value indexes: nothing (0), a channel within a block entry (1) or a
    /// status entry (2).
    /// </summary>
    public enum uiprio_bcdIndexType_t
    {
        UIPRIO_BCD_NONE = 0,
        UIPRIO_BCD_CHANNEL_IN_BLOCK_ENTRY = 1,
        UIPRIO_BCD_STATUS_ENTRY = 2,
    }
    /// <summary>
    /// Action codes span 0 to 63, and 42 has no name. The number 42 still casts to this type, but
    /// Enum.IsDefined reports false for it.
    /// </summary>
    public enum uiprio_inputTriggeredActions_t
    {
        UIPRIO_NO_ACTION = 0,
        UIPRIO_TOGGLE_SLEEP_MODE = 1,
        UIPRIO_IGNITION_STATE = 2,
        UIPRIO_SEND_INDEXED_TX_CALL = 3,
        UIPRIO_SEND_EMERGENCY_CALL = 4,
        UIPRIO_SEND_FREE_FORMAT_PRESET = 5,
        /// <summary>
        /// Shares 5 with SEND_FREE_FORMAT_PRESET, so both names are the same value. A switch cannot
        /// have a separate case for each, and ToString may return either name.
        /// </summary>
        UIPRIO_MPT_EXTERNAL_CALL_REQUEST = 5,
        UIPRIO_TOGGLE_MUTE_EXTERNAL_AUDIO_INPUT = 6,
        UIPRIO_MUTE_AUDIO_OUTPUT_PATH = 7,
        UIPRIO_UNMUTE_AUDIO_OUTPUT_PATH = 8,
        UIPRIO_SIMULATE_FN1_KEY = 9,
        UIPRIO_SIMULATE_FN2_KEY = 10,
        UIPRIO_SIMULATE_FN3_KEY = 11,
        UIPRIO_SIMULATE_FN4_KEY = 12,
        UIPRIO_TOGGLE_FN1_KEY_LED = 13,
        UIPRIO_TOGGLE_FN2_KEY_LED = 14,
        UIPRIO_TOGGLE_FN3_KEY_LED = 15,
        UIPRIO_TOGGLE_FN4_KEY_LED = 16,
        /// <summary>
        /// Placeholder names such as this one and UNUSED_ACTION_TYPE_0 hold 17 and 35, so the
        /// members after them keep their numbers.
        /// </summary>
        UIPRIO_NOT_USED_INPUT_0 = 17,
        UIPRIO_TOGGLE_EXTERNAL_PTT_1 = 18,
        UIPRIO_TOGGLE_EXTERNAL_PTT_2 = 19,
        UIPRIO_TOGGLE_TX_INHIBIT = 20,
        UIPRIO_DECREMENT_CHANNEL = 21,
        UIPRIO_INCREMENT_CHANNEL = 22,
        UIPRIO_PRESET_CHANNEL = 23,
        UIPRIO_GOTO_HOME_CHANNEL = 24,
        UIPRIO_BCD_INPUT_0 = 25,
        /// <summary>
        /// BCD_INPUT_n equals this offset plus n, for example BCD_INPUT_3 = 25 + 3 = 28. The offset
        /// and BCD_INPUT_0 are the same value, so either can serve as the base of that arithmetic.
        /// </summary>
        UIPRIO_BCD_INPUTS_OFFSET = 25,
        UIPRIO_BCD_INPUT_1 = 26,
        UIPRIO_BCD_INPUT_2 = 27,
        UIPRIO_BCD_INPUT_3 = 28,
        UIPRIO_BCD_INPUT_4 = 29,
        UIPRIO_TOGGLE_PTT_INHIBIT = 30,
        UIPRIO_SWITCH_ON_AUDIO_POWER_AMP = 31,
        UIPRIO_SWITCH_OFF_AUDIO_POWER_AMP = 32,
        UIPRIO_RTS_CONTROL_DCE = 33,
        UIPRIO_TOGGLE_ALARM_MODE = 34,
        UIPRIO_UNUSED_ACTION_TYPE_0 = 35,
        UIPRIO_ACTIVATE_HIGH_SPEED_DATA_MODEM = 36,
        UIPRIO_ROUTE_MIC_AUDIO_TO_SPEAKER = 37,
        UIPRIO_SECURITY_LOCK = 38,
        UIPRIO_HANDSET_OFF_HOOK = 39,
        UIPRIO_REPEATER_TX_INPUT = 40,
        UIPRIO_TDMA_GOTO_CHANNEL_INPUT = 41,
        /// <summary>
        /// The numbering jumps from 41 to 43 here, which leaves 42 without a name.
        /// </summary>
        UIPRIO_TDMA_SEND_PACKETS_INPUT = 43,
        UIPRIO_SIMULATE_FN5_KEY = 44,
        UIPRIO_SIMULATE_FN6_KEY = 45,
        UIPRIO_110W_BOOSTER_ALARM = 46,
        UIPRIO_110W_BOOSTER_ALARM_TEMP = 47,
        UIPRIO_CALL_CLEARDOWN = 48,
        UIPRIO_ACTIVATE_TERMINAL_REPEATER = 49,
        UIPRIO_ACTIVATE_PA_SPEAKER = 50,
        UIPRIO_USER_STATUS_INPUT_0 = 51,
        UIPRIO_USER_STATUS_INPUT_1 = 52,
        UIPRIO_USER_STATUS_INPUT_2 = 53,
        UIPRIO_USER_STATUS_INPUT_3 = 54,
        UIPRIO_DATA_ACQUISITION_0 = 55,
        UIPRIO_DATA_ACQUISITION_1 = 56,
        UIPRIO_DATA_ACQUISITION_2 = 57,
        UIPRIO_DATA_ACQUISITION_3 = 58,
        UIPRIO_DATA_ACQUISITION_4 = 59,
        UIPRIO_DATA_ACQUISITION_5 = 60,
        UIPRIO_DATA_ACQUISITION_6 = 61,
        UIPRIO_DATA_ACQUISITION_7 = 62,
        UIPRIO_AUTO_MANUAL_MODE = 63,
        /// <summary>
        /// One past the highest action (63), not the number of named members. Because of the shared
        /// value 5, the shared value 25 and the unnamed 42, the names and the distinct values do
        /// not pair one to one.
        /// </summary>
        UIPRIO_NUMBER_OF_INPUT_TRIGGERED_ACTION_TYPES = 64,
    }
    /// <summary>
    /// How an output reacts: momentary (0) or toggling (1).
    /// </summary>
    public enum uiprio_outputBehaviour_t
    {
        UIPRIO_OUTPUT_MOMENTARY = 0,
        UIPRIO_OUTPUT_TOGGLES = 1,
    }
    /// <summary>
    /// Four values carry two names each (1, 5, 21 and 22), the second name giving the MPT meaning
    /// of the same code. Every value from 0 to 65 has at least one name.
    /// </summary>
    public enum uiprio_outputTriggerEvents_t
    {
        UIPRIO_UNDEFINED_TRIGGER_EVENT = 0,
        UIPRIO_BUSY_STATUS = 1,
        UIPRIO_MPT_RADIO_HAS_SERVICE = 1,
        /// <summary>
        /// Unused items at 2, 4 and 7 keep the later events at fixed numbers.
        /// </summary>
        UIPRIO_UNUSED_ITEM_0 = 2,
        UIPRIO_RADIO_STUNNED = 3,
        UIPRIO_UNUSED_ITEM_1 = 4,
        UIPRIO_SIGNALLING_AUDIO_MUTE_STATUS = 5,
        UIPRIO_MPT_RADIO_ON_TRAFFIC_CHANNEL = 5,
        UIPRIO_LOCK_DETECT_STATUS = 6,
        UIPRIO_UNUSED_ITEM_2 = 7,
        UIPRIO_INBAND_TONE_RECEIVING = 8,
        UIPRIO_MONITOR_STATUS = 9,
        UIPRIO_FFSK_DATA_RECEIVING = 10,
        UIPRIO_MIC_HOOKSWITCH_STATUS = 11,
        UIPRIO_PTT_STATUS = 12,
        UIPRIO_FN1_KEY_STATUS = 13,
        UIPRIO_FN2_KEY_STATUS = 14,
        UIPRIO_FN3_KEY_STATUS = 15,
        UIPRIO_FN4_KEY_STATUS = 16,
        UIPRIO_FN1_LED_STATUS = 17,
        UIPRIO_FN2_LED_STATUS = 18,
        UIPRIO_FN3_LED_STATUS = 19,
        UIPRIO_FN4_LED_STATUS = 20,
        UIPRIO_CALL_SETUP_STATUS = 21,
        UIPRIO_MPT_RADIO_IS_IDLE = 21,
        UIPRIO_CTS_CONTROL_DCE = 22,
        UIPRIO_MPT_CTS_RADIO_READY_FOR_NPD = 22,
        UIPRIO_PUBLIC_ADDRESS_STATUS = 23,
        UIPRIO_RADIO_TRANSMISSION_STATUS = 24,
        UIPRIO_EXTERNAL_ALERT_1 = 25,
        UIPRIO_OTA_INCOMING_STATUS_CONTROL_1 = 26,
        UIPRIO_OTA_INCOMING_STATUS_CONTROL_2 = 27,
        UIPRIO_OTA_INCOMING_STATUS_CONTROL_3 = 28,
        UIPRIO_EXTERNAL_ALERT_2 = 29,
        UIPRIO_PTT_INHIBIT_STATUS = 30,
        UIPRIO_REFLECT_HIGH_SPEED_DATA_MODEM_ACTIVE_STATE = 31,
        UIPRIO_PUBLIC_ADDRESS_POWER_CONTROL_LINE = 32,
        UIPRIO_RSSI_ABOVE_THRESHOLD = 33,
        UIPRIO_NETWORK_ACTIVE = 34,
        UIPRIO_RADIO_IS_MASTER = 35,
        UIPRIO_ENABLE_EXTERNAL_SCRAMBLER = 36,
        UIPRIO_SCRAMBLER_CODE_OUTPUT_0 = 37,
        UIPRIO_SCRAMBLER_CODE_OUTPUT_1 = 38,
        UIPRIO_SCRAMBLER_CODE_OUTPUT_2 = 39,
        UIPRIO_SCRAMBLER_CODE_OUTPUT_3 = 40,
        UIPRIO_SCRAMBLER_CODE_OUTPUT_4 = 41,
        UIPRIO_MPT_RADIO_ON_DATA_TRAFFIC_CHANNEL = 42,
        UIPRIO_RADIO_IS_READY = 43,
        UIPRIO_TDMA_RX_SYNC_DETECTED = 44,
        UIPRIO_TDMA_TX_ACTIVE = 45,
        UIPRIO_110W_BOOSTER_RX_TX_CTRL = 46,
        UIPRIO_110W_BOOSTER_TX_KEY = 47,
        UIPRIO_FN5_KEY_STATUS = 48,
        UIPRIO_FN6_KEY_STATUS = 49,
        UIPRIO_SPEAKER_UNMUTE_STATUS = 50,
        UIPRIO_AUTO_MANUAL_MODE_STATUS = 51,
        UIPRIO_LOCAL_IP_STATUS = 52,
        UIPRIO_RX_DIGITAL_VOICE = 53,
        /// <summary>
        /// The geo-fencing events run consecutively from 54 to 65, one per line named in each
        /// member.
        /// </summary>
        UIPRIO_GEO_FENCING_AUX_GPIO4 = 54,
        UIPRIO_GEO_FENCING_AUX_GPIO5 = 55,
        UIPRIO_GEO_FENCING_AUX_GPIO6 = 56,
        UIPRIO_GEO_FENCING_AUX_GPIO7 = 57,
        UIPRIO_GEO_FENCING_IOP_GPIO1 = 58,
        UIPRIO_GEO_FENCING_IOP_GPIO2 = 59,
        UIPRIO_GEO_FENCING_IOP_GPIO3 = 60,
        UIPRIO_GEO_FENCING_IOP_GPIO4 = 61,
        UIPRIO_GEO_FENCING_IOP_GPIO5 = 62,
        UIPRIO_GEO_FENCING_IOP_GPIO6 = 63,
        UIPRIO_GEO_FENCING_IOP_GPIO7 = 64,
        UIPRIO_GEO_FENCING_CH_GPIO1 = 65,
        /// <summary>
        /// One past the last event (65). Since every value from 0 to 65 is named, this can size a
        /// table indexed by event.
        /// </summary>
        UIPRIO_NUMBER_OF_OUTPUT_TRIGGER_EVENT_TYPES = 66,
    }
}
