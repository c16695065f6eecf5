/*
 * Defines the numeric codes for audio indication settings: which tone an indicator plays, whether
 * keypress tones are on, an indicator's priority and type, speaker level and volume steps, receive
 * equalisation, and which voice announcement to play. Each enum holds plain integers numbered from
 * its first member. Any value stored or compared elsewhere therefore depends on the order of the
 * members here. Several enums end with a member whose value equals the number of entries before
 * it, which gives a size or an upper bound for tables indexed by that enum.
 */
namespace Garteno.DataSchema.Calibration
{
    // Type for listing audible indicator identifiers.
    public enum uicmau_audibleIndicatorIdList_t
    {
        /// <summary>
        /// Values count up from 0 in declaration order, so inserting, removing or reordering a tone
        /// shifts the number of every later tone. UICMAU_NO_TONE is 0, which is also the value of a
        /// zero-initialised field of this type.
        /// </summary>
        UICMAU_NO_TONE,
        UICMAU_ACKNOWLEDGEMENT_TONE,
        UICMAU_COMPUTER_CONTROL_TONE,
        UICMAU_CALL_FAILED_TONE,
        /// <summary>
        /// The placeholder tones here and at UICMAU_UNUSED_1_TONE and UICMAU_UNUSED_2_TONE hold
        /// values 4, 30 and 31. Dropping any of them would renumber every tone after it.
        /// </summary>
        UICMAU_UNUSED_0_TONE,
        UICMAU_EMERGENCY_ACTIVATED_TONE,
        UICMAU_EMERGENCY_CLEARED_DOWN_TONE,
        UICMAU_EMERGENCY_FAILURE_TONE,
        UICMAU_END_OF_LIST_TONE,
        UICMAU_FUNCTION_ACTIVATED_TONE,
        UICMAU_FUNCTION_DEACTIVATED_TONE,
        UICMAU_HIGH_TEMPERATURE_WARNING_TONE,
        UICMAU_VERY_HIGH_TEMPERATURE_WARNING_TONE,
        UICMAU_IMPENDING_TRANSMIT_TIMEOUT_TONE,
        UICMAU_INVALID_KEYPRESS_TONE,
        UICMAU_OUT_OF_LOCK_TONE,
        UICMAU_POWER_DOWN_TONE,
        UICMAU_POWER_UP_TONE,
        UICMAU_PROGRAMMING_MODE_TONE,
        UICMAU_RADIO_REVIVED_TONE,
        UICMAU_RADIO_STUNNED_TONE,
        UICMAU_SDM_RECEIVED_TONE,
        UICMAU_INDV1_CALL_RECEIVED_RINGING_TONE,
        UICMAU_INDV2_CALL_RECEIVED_RINGING_TONE,
        UICMAU_EMERGENCY_CALL_RECEIVED_RINGING_TONE,
        UICMAU_GROUP_CALL_RECEIVED_RINGING_TONE,
        UICMAU_PRIORITY_CALL_RECEIVED_RINGING_TONE,
        UICMAU_SELCALL_RMR_RECEIVED_TONE,
        UICMAU_SLEEP_MODE_ACTIVATED_TONE,
        UICMAU_SYSTEM_ERROR_TONE,
        UICMAU_UNUSED_1_TONE,
        UICMAU_UNUSED_2_TONE,
        UICMAU_SUPERGROUP_CALL_RECEIVED_RINGING_TONE,
        UICMAU_TEST_MODE_TONE,
        UICMAU_TRANSMIT_INHIBIT_TONE,
        UICMAU_CHANNEL_FREED_TONE,
        UICMAU_VALID_KEYPRESS_TONE,
        UICMAU_RADIO_LOCKED_TONE,
        UICMAU_RADIO_UNLOCKED_TONE,
        UICMAU_DIGITAL_OUTPUT_ACTIVATED_TONE,
        UICMAU_INDV1_CALL_RECEIVED_BEEP_TONE,
        UICMAU_INDV2_CALL_RECEIVED_BEEP_TONE,
        UICMAU_EMERGENCY_CALL_RECEIVED_BEEP_TONE,
        UICMAU_GROUP_CALL_RECEIVED_BEEP_TONE,
        UICMAU_PRIORITY_CALL_RECEIVED_BEEP_TONE,
        UICMAU_SUPERGROUP_CALL_RECEIVED_BEEP_TONE,
        UICMAU_MPT_GTC_TONE,
        UICMAU_MPT_TCA_AFTER_READY_TONE,
        UICMAU_QUEUE_IS_FULL_WARNING_TONE,
        UICMAU_QUEUE_NOT_EMPTY_WARNING_TONE,
        UICMAU_CALL_QUEUED_TONE,
        UICMAU_CALL_UNQUEUED_TONE,
        UICMAU_END_OF_QUEUE_TONE,
        UICMAU_MPT_CALL_QUEUED_BY_TSC_TONE,
        UICMAU_MPT_ALERT_REPEATING_TONE,
        UICMAU_MPT_CSUIP_CALLING_TONE,
        UICMAU_MPT_CSUIP_CALLED_TONE,
        UICMAU_MPT_CALL_UNAVAILABLE_TONE,
        UICMAU_MPT_SYSTEM_BUSY_TONE,
        UICMAU_MPT_NUMBER_UNOBTAINABLE_TONE,
        UICMAU_MPT_FUNCTION_NOT_AVAILABLE_TONE,
        UICMAU_MPT_CALL_DIVERSION_TONE,
        UICMAU_MPT_CALLED_PARTY_BUSY_TONE,
        UICMAU_MPT_CALL_CLEAR_TONE,
        UICMAU_MPT_CALLED_PARTY_RINGING_TONE,
        UICMAU_MPT_ITEM_TIMEOUT_WARNING_TONE,
        UICMAU_MPT_CALL_TIMEOUT_WARNING_TONE,
        UICMAU_MPT_TRANSACTION_CONFIRMED_TONE,
        UICMAU_MPT_ACKNOWLEDGEMENT_TONE,
        UICMAU_MPT_TEST_FAILED_TONE,
        UICMAU_MPT_REGROUPED_TONE,
        UICMAU_MPT_LOSS_OF_SERVICE_TONE,
        UICMAU_MPT_REGAIN_SERVICE_TONE,
        UICMAU_MPT_OUT_OF_SERVICE_TONE,
        UICMAU_LONEWORKER_AWAITING_TONE,
        UICMAU_LONEWORKER_SITUATION_TONE,
        UICMAU_POWER_DOWN_TIMER_EXPIRED_WARNING_TONE,
        UICMAU_BATTERY_IS_LOW_TONE,
        UICMAU_BATTERY_IS_FLAT_TONE,
        UICMAU_REKEY_SUCCESS_TONE,
        UICMAU_REKEY_FAILURE_TONE,
        UICMAU_PROCEED_TO_TALK_TONE,
        UICMAU_APCO_TRUNKING_CANNOT_TX_TONE,
        UICMAU_APCO_TRUNKING_LOSS_OF_SERVICE_TONE,
        UICMAU_APCO_TRUNKING_OUT_OF_SERVICE_TONE,
        UICMAU_PRIORITY_CHANNEL_CAPTURED_TONE,
        UICMAU_MANUAL_RESPONSE_RECIEVED_TONE,
        UICMAU_MANUAL_RESPONSE_SENT_TONE,
        UICMAU_MANUAL_RESPONSE_CLEARED_TONE,
        UICMAU_MANUAL_RESPONSE_FAILURE_TONE,
        UICMAU_MPT_END_OF_VOICE_OVER_TONE,
        UICMAU_REVERSE_POWER_TOO_HIGH_TONE,
        UICMAU_GPS_CONNECTION_LOST_TONE,
        UICMAU_GPS_FIX_LOST_TONE,
        UICMAU_PPP_CONNECTION_LOST_TONE,
        UICMAU_CONNECTION_OR_FIX_LOST_TONE,
        UICMAU_DEFAULT_EMERGENCY_RECEIVED_TONE,
        UICMAU_DEFAULT_EMERGENCY_RECEIVED_REPEATING_TONE,
        UICMAU_SEARCH_ALERT_TONE,
        UICMAU_INVALID_TONE,
        UICMAU_TX_CYCLE_SEARCH_ALERT_TONE,
        UICMAU_MPT_ALERT_TONE,
        UICMAU_MPT_GROUP_ALERT_TONE,
        UICMAU_MPT_PRIORITY_ALERT_TONE,
        UICMAU_MPT_PRIORITY_ALERT_REPEATING_TONE,
        UICMAU_MPT_PRIORITY_GROUP_ALERT_TONE,
        UICMAU_CUSTOM_EMERGENCY_RECEIVED_TONE,
        UICMAU_CUSTOM_EMERGENCY_RECEIVED_REPEATING_TONE,
        UICMAU_TRANSMIT_INHIBIT_CHANNEL_BUSY_TONE,

        /// <summary>
        /// This is not a tone. UICMAU_NO_TONE is 0 and UICMAU_TRANSMIT_INHIBIT_CHANNEL_BUSY_TONE is
        /// 108, so this member is 109, the number of tones above it. That makes it usable as an
        /// array length or as an exclusive bound when checking a tone ID, and it grows whenever a
        /// tone is added before it.
        /// </summary>
        MAX_NUMBER_OF_AUDIBLE_INDICATORS
    }

    // Lists the possible settings for each keypad tone.
    public enum uicmau_indicatorEnabledFlag_t
    {
        UICMAU_NONE_ENABLED,
        UICMAU_VALID_KEYPRESS_ENABLED,
        UICMAU_INVALID_KEYPRESS_ENABLED,
        /// <summary>
        /// Equals 3, the count of flag settings above it, rather than a setting itself.
        /// </summary>
        UICMAU_MAX_FLAG_TOTAL
    }

    // Lists the possible priority levels of an indicator.
    public enum uicmau_indicatorPriority_t
    {
        /// <summary>
        /// Numbering starts at 1, so LOW is 1 and VERY_HIGH is 4. A zero-initialised field of this
        /// type holds 0, which names no member.
        /// </summary>
        UICMAU_LOW_PRIORITY = 1,
        UICMAU_MEDIUM_PRIORITY,
        UICMAU_HIGH_PRIORITY,
        UICMAU_VERY_HIGH_PRIORITY
    }

    // Lists the possible types that an indicator can be.
    public enum uicmau_indicatorType_t
    {
        /// <summary>
        /// This member is 0, so a zero-initialised field of this type reads as having no indicator.
        /// </summary>
        UICMAU_NO_INDICATOR,
        UICMAU_INCOMING,
        UICMAU_WARNING,
        UICMAU_CONFIRMATION,
        UICMAU_CONFIDENCE
    }

    // IP65/66 - Lists the possible speaker level percentage values.
    public enum uicmau_levelPercent_t
    {
        /// <summary>
        /// Each member's value is its percentage divided by 5: UICMAU_LEVELPERCENT_50 is 10 and
        /// UICMAU_LEVELPERCENT_100 is 20.
        /// </summary>
        UICMAU_LEVELPERCENT_0 = 0,
        UICMAU_LEVELPERCENT_5,
        UICMAU_LEVELPERCENT_10,
        UICMAU_LEVELPERCENT_15,
        UICMAU_LEVELPERCENT_20,
        UICMAU_LEVELPERCENT_25,
        UICMAU_LEVELPERCENT_30,
        UICMAU_LEVELPERCENT_35,
        UICMAU_LEVELPERCENT_40,
        UICMAU_LEVELPERCENT_45,
        UICMAU_LEVELPERCENT_50,
        UICMAU_LEVELPERCENT_55,
        UICMAU_LEVELPERCENT_60,
        UICMAU_LEVELPERCENT_65,
        UICMAU_LEVELPERCENT_70,
        UICMAU_LEVELPERCENT_75,
        UICMAU_LEVELPERCENT_80,
        UICMAU_LEVELPERCENT_85,
        UICMAU_LEVELPERCENT_90,
        UICMAU_LEVELPERCENT_95,
        UICMAU_LEVELPERCENT_100,
        /// <summary>
        /// 21 is one past UICMAU_LEVELPERCENT_100, so the default marker differs from every real
        /// percentage instead of sharing a value with one.
        /// </summary>
        UICMAU_LEVELPERCENT_DEFAULT = 21
    }

    // IP65/66 - Lists the possible settings for volume level.
    public enum uicmau_level_t
    {
        /// <summary>
        /// Each level's value is one less than its number: UICMAU_LEVEL1 is 0 and UICMAU_LEVEL6 is
        /// 5.
        /// </summary>
        UICMAU_LEVEL1 = 0,
        UICMAU_LEVEL2,
        UICMAU_LEVEL3,
        UICMAU_LEVEL4,
        UICMAU_LEVEL5,
        UICMAU_LEVEL6,
        /// <summary>
        /// 6 lies just past UICMAU_LEVEL6, so the default differs from every level instead of
        /// sharing a value with one.
        /// </summary>
        UICMAU_LEVEL_DEFAULT = 6
    }

    // Lists the possible setting for receive audio equalization.
    public enum uicmau_rxAudioEqualisation_t
    {
        /// <summary>
        /// CLASSIC is 0, so a zero-initialised field of this type selects it.
        /// </summary>
        UICMAU_CLASSIC_EQUALISATION,
        UICMAU_ENHANCED_EQUALISATION
    }

    // Lists the voice anncuniation indicator IDs.
    public enum uicmau_voiceAnnunciationIndicatorId_t
    {
        UICMAU_VA_NO_TONE,
        UICMAU_VA_CHANNEL,
        UICMAU_VA_BATTERY_LEVEL,
        UICMAU_VA_LAST_OVER_REPEAT,
        UICMAU_VA_ZONE,
        UICMAU_VA_SCAN_GROUP,
        UICMAU_VA_FUNCTION_ACTIVATION,
        UICMAU_VA_FUNCTION_DEACTIVATION,
        UICMAU_VA_RADIO_ID,
        UICMAU_VA_RADIO_OFF_ID,
        UICMAU_VA_AUDIBLE_NOTIFICATION_ID,
        UICMAU_VA_3WAY_SELECTOR_ID,
        UICMAU_VA_MPT_DMR_NETWORK,
        UICMAU_VA_MPT_DMR_PRESET,
        UICMAU_VA_MPT_DMR_ZONE,
        UICMAU_VA_MPT_DMR_WORKGROUP,
        UICMAU_VA_FUNCTION_ACCESSORY_VOLUME_HI,
        UICMAU_VA_FUNCTION_ACCESSORY_VOLUME_LO,

        /// <summary>
        /// Equals 18, the number of announcement IDs above it (UICMAU_VA_NO_TONE at 0 through
        /// UICMAU_VA_FUNCTION_ACCESSORY_VOLUME_LO at 17). It can serve as a table size or an
        /// exclusive bound.
        /// </summary>
        MAX_NUMBER_OF_VOICE_ANNUNCIATION_INDICATORS
    }

}
