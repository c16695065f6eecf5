/*
 * Gives each audible tone the radio can play a numeric id, and the main names also get a display
 * label. The tones proper take ids 0 to 108 in declaration order, with no gaps.
 * MAX_NUMBER_OF_AUDIBLE_INDICATORS follows at 109 and is their count. After it come further names.
 * Some reuse the id of an earlier tone, so two names mean one tone. The rest take new ids from 110
 * to 165. Only the first block carries Description labels, and several labels repeat, so a label
 * alone does not identify an id.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Garteno.DataSchema
{
    #region Possible and supported values
    /// <summary>
    /// The members have no explicit numbers before the count, so inserting or reordering one in
    /// that block shifts every later tone id and the count itself.
    /// </summary>
    public enum uicmau_audibleIndicatorIdList_t
    {
        /// <summary>
        /// Zero is what an unset field of this type holds, so such a field reads as UICMAU_NO_TONE.
        /// </summary>
        [Description("No Tone")]
        UICMAU_NO_TONE = 0,
        [Description("Acknowledgement")]
        UICMAU_ACKNOWLEDGEMENT_TONE,
        [Description("Computer Control")]
        UICMAU_COMPUTER_CONTROL_TONE,
        [Description("Call Failed")]
        UICMAU_CALL_FAILED_TONE,

        /// <summary>
        /// UICMAU_UNUSED_0_TONE keeps id 4 taken, so the emergency tones after it stay at 5, 6 and
        /// 7. It shares the label Not Defined with ids 30 and 31.
        /// </summary>
        [Description("Not Defined")]
        UICMAU_UNUSED_0_TONE,
        /// <summary>
        /// Id 5; the alias _EMERGENCY_ACTIVATED_TONE near the end resolves to this same number.
        /// </summary>
        [Description("Emergency Activated")]
        UICMAU_EMERGENCY_ACTIVATED_TONE,
        [Description("Emergency Cleared Down")]
        UICMAU_EMERGENCY_CLEARED_DOWN_TONE,
        [Description("Emergency Failure")]
        UICMAU_EMERGENCY_FAILURE_TONE,
        [Description("End Of List")]
        UICMAU_END_OF_LIST_TONE,
        [Description("Function Activated")]
        UICMAU_FUNCTION_ACTIVATED_TONE,
        [Description("Function Deactivated")]
        UICMAU_FUNCTION_DEACTIVATED_TONE,
        [Description("High Temperature Warning")]
        UICMAU_HIGH_TEMPERATURE_WARNING_TONE,
        [Description("Very High Temperature Warning")]
        UICMAU_VERY_HIGH_TEMPERATURE_WARNING_TONE,
        [Description("Impending Transmit Timeout")]
        UICMAU_IMPENDING_TRANSMIT_TIMEOUT_TONE,
        /// <summary>
        /// Id 14, which _INDICATE_KEYPRESS also names.
        /// </summary>
        [Description("Invalid Keypress")]
        UICMAU_INVALID_KEYPRESS_TONE,
        [Description("Out Of Lock")]
        UICMAU_OUT_OF_LOCK_TONE,
        [Description("Power Down")]
        UICMAU_POWER_DOWN_TONE,
        [Description("Power Up")]
        UICMAU_POWER_UP_TONE,
        [Description("Programming Mode")]
        UICMAU_PROGRAMMING_MODE_TONE,
        [Description("Radio Revived")]
        UICMAU_RADIO_REVIVED_TONE,
        [Description("Radio Stunned")]
        UICMAU_RADIO_STUNNED_TONE,

        [Description("SDM Received")]
        UICMAU_SDM_RECEIVED_TONE,
        /// <summary>
        /// The ringing call tones at 22 to 26 share their labels with the beep tones at 40 to 44,
        /// and the supergroup pair at 32 and 45 does the same. Only the member name tells ringing
        /// from beep.
        /// </summary>
        [Description("Individual 1 Call Received")]
        UICMAU_INDV1_CALL_RECEIVED_RINGING_TONE,
        [Description("Individual 2 Call Received")]
        UICMAU_INDV2_CALL_RECEIVED_RINGING_TONE,
        [Description("Emergency Call Received")]
        UICMAU_EMERGENCY_CALL_RECEIVED_RINGING_TONE,
        [Description("Group Call Received")]
        UICMAU_GROUP_CALL_RECEIVED_RINGING_TONE,
        [Description("Priority Call Received")]
        UICMAU_PRIORITY_CALL_RECEIVED_RINGING_TONE,

        [Description("SelCall RMR Received")]
        UICMAU_SELCALL_RMR_RECEIVED_TONE,
        [Description("Sleep Mode Activated")]
        UICMAU_SLEEP_MODE_ACTIVATED_TONE,
        [Description("System Error")]
        UICMAU_SYSTEM_ERROR_TONE,

        /// <summary>
        /// Ids 30 and 31 stay taken here, so the supergroup ringing tone lands on 32.
        /// </summary>
        [Description("Not Defined")]
        UICMAU_UNUSED_1_TONE,

        [Description("Not Defined")]
        UICMAU_UNUSED_2_TONE,

        [Description("Supergroup Call Received")]
        UICMAU_SUPERGROUP_CALL_RECEIVED_RINGING_TONE,
        [Description("Test Mode Active")]
        UICMAU_TEST_MODE_TONE,
        [Description("Transmit Inhibit")]
        UICMAU_TRANSMIT_INHIBIT_TONE,
        [Description("Channel Freed")]
        UICMAU_CHANNEL_FREED_TONE,
        /// <summary>
        /// Id 36, which _KEY_PRESS_INDICATOR_TONE also names.
        /// </summary>
        [Description("Valid Keypress")]
        UICMAU_VALID_KEYPRESS_TONE,
        [Description("Radio Locked")]
        UICMAU_RADIO_LOCKED_TONE,
        [Description("Radio Unlocked")]
        UICMAU_RADIO_UNLOCKED_TONE,
        [Description("Digital Output Activated")]
        UICMAU_DIGITAL_OUTPUT_ACTIVATED_TONE,
        /// <summary>
        /// The beep variants repeat the ringing order at 40 to 45: individual 1, individual 2,
        /// emergency, group, priority, then supergroup.
        /// </summary>
        [Description("Individual 1 Call Received")]
        UICMAU_INDV1_CALL_RECEIVED_BEEP_TONE,
        [Description("Individual 2 Call Received")]
        UICMAU_INDV2_CALL_RECEIVED_BEEP_TONE,
        [Description("Emergency Call Received")]
        UICMAU_EMERGENCY_CALL_RECEIVED_BEEP_TONE,
        [Description("Group Call Received")]
        UICMAU_GROUP_CALL_RECEIVED_BEEP_TONE,
        [Description("Priority Call Received")]
        UICMAU_PRIORITY_CALL_RECEIVED_BEEP_TONE,
        [Description("Supergroup Call Received")]
        UICMAU_SUPERGROUP_CALL_RECEIVED_BEEP_TONE,

        [Description("MPT Go To Conventional")]
        UICMAU_MPT_GTC_TONE,
        [Description("MPT Step-Back")]
        UICMAU_MPT_TCA_AFTER_READY_TONE,

        /// <summary>
        /// The queue tones occupy 48 to 52.
        /// </summary>
        [Description("Queue Full")]
        UICMAU_QUEUE_IS_FULL_WARNING_TONE,
        [Description("Queue Not Empty")]
        UICMAU_QUEUE_NOT_EMPTY_WARNING_TONE,
        [Description("Call Queued")]
        UICMAU_CALL_QUEUED_TONE,
        [Description("Call Unqueued")]
        UICMAU_CALL_UNQUEUED_TONE,
        [Description("End of Call Queue")]
        UICMAU_END_OF_QUEUE_TONE,

        /// <summary>
        /// The MPT call progress tones run from 53 to 73 without gaps. Ids 67 and 68 are labelled
        /// without the MPT prefix.
        /// </summary>
        [Description("MPT Call TSC Queued")]
        UICMAU_MPT_CALL_QUEUED_BY_TSC_TONE,
        [Description("MPT Alert Repeating")]
        UICMAU_MPT_ALERT_REPEATING_TONE,
        [Description("MPT CSUIP Calling")]
        UICMAU_MPT_CSUIP_CALLING_TONE,
        [Description("MPT CSUIP Called")]
        UICMAU_MPT_CSUIP_CALLED_TONE,
        [Description("MPT Call Unavailable")]
        UICMAU_MPT_CALL_UNAVAILABLE_TONE,
        [Description("MPT System Busy")]
        UICMAU_MPT_SYSTEM_BUSY_TONE,
        [Description("MPT Number Unobtainable")]
        UICMAU_MPT_NUMBER_UNOBTAINABLE_TONE,
        [Description("MPT Function Not Available")]
        UICMAU_MPT_FUNCTION_NOT_AVAILABLE_TONE,
        [Description("MPT Call Diverted")]
        UICMAU_MPT_CALL_DIVERSION_TONE,
        [Description("MPT Called Party Busy")]
        UICMAU_MPT_CALLED_PARTY_BUSY_TONE,
        [Description("MPT Call Cleared")]
        UICMAU_MPT_CALL_CLEAR_TONE,
        [Description("MPT Called Party Ringing")]
        UICMAU_MPT_CALLED_PARTY_RINGING_TONE,
        [Description("MPT Item Timeout")]
        UICMAU_MPT_ITEM_TIMEOUT_WARNING_TONE,
        [Description("MPT Call Timeout")]
        UICMAU_MPT_CALL_TIMEOUT_WARNING_TONE,
        [Description("Transaction Confirmed")]
        UICMAU_MPT_TRANSACTION_CONFIRMED_TONE,
        /// <summary>
        /// Id 68; its label matches UICMAU_ACKNOWLEDGEMENT_TONE at 1.
        /// </summary>
        [Description("Acknowledgement")]
        UICMAU_MPT_ACKNOWLEDGEMENT_TONE,
        [Description("Test Failed")]
        UICMAU_MPT_TEST_FAILED_TONE,
        [Description("MPT Regroup")]
        UICMAU_MPT_REGROUPED_TONE,
        [Description("Lost Service")]
        UICMAU_MPT_LOSS_OF_SERVICE_TONE,
        [Description("Regained Service")]
        UICMAU_MPT_REGAIN_SERVICE_TONE,
        [Description("Out Of Service")]
        UICMAU_MPT_OUT_OF_SERVICE_TONE,

        [Description("Loneworker Awaiting Situation")]
        UICMAU_LONEWORKER_AWAITING_TONE,

        [Description("Loneworker Situation")]
        UICMAU_LONEWORKER_SITUATION_TONE,
        [Description("Power Down Warning")]
        UICMAU_POWER_DOWN_TIMER_EXPIRED_WARNING_TONE,
        [Description("Battery Low")]
        UICMAU_BATTERY_IS_LOW_TONE,
        [Description("Battery Flat")]
        UICMAU_BATTERY_IS_FLAT_TONE,
        [Description("Rekey Success")]
        UICMAU_REKEY_SUCCESS_TONE,
        [Description("Rekey Failure")]
        UICMAU_REKEY_FAILURE_TONE,
        [Description("Proceed To Talk Tone")]
        UICMAU_PROCEED_TO_TALK_TONE,
        [Description("APCO - Cannot Transmit")]
        UICMAU_APCO_TRUNKING_CANNOT_TX_TONE,
        [Description("APCO - Lost Service")]
        UICMAU_APCO_TRUNKING_LOSS_OF_SERVICE_TONE,
        [Description("APCO - Out Of Service")]
        UICMAU_APCO_TRUNKING_OUT_OF_SERVICE_TONE,
        [Description("Priority Channel Captured")]
        UICMAU_PRIORITY_CHANNEL_CAPTURED_TONE,

        /// <summary>
        /// Manual response tones take 86 to 89, and only the first two labels say DMR.
        /// </summary>
        [Description("DMR Manual Response Received")]
        UICMAU_MANUAL_RESPONSE_RECIEVED_TONE,
        [Description("DMR Manual Response Sent")]
        UICMAU_MANUAL_RESPONSE_SENT_TONE,
        [Description("Manual Response Cleared")]
        UICMAU_MANUAL_RESPONSE_CLEARED_TONE,
        [Description("Manual Response Failure")]
        UICMAU_MANUAL_RESPONSE_FAILURE_TONE,

        [Description("MPT End Of Voice Over")]
        UICMAU_MPT_END_OF_VOICE_OVER_TONE,

        [Description("Reduce Proximity To Transmitter")]
        UICMAU_REVERSE_POWER_TOO_HIGH_TONE,
        [Description("GPS Connection Lost")]
        UICMAU_GPS_CONNECTION_LOST_TONE,
        [Description("GPS Fix Lost")]
        UICMAU_GPS_FIX_LOST_TONE,
        [Description("Internet Unavailable")]
        UICMAU_PPP_CONNECTION_LOST_TONE,
        [Description("Resume Normal Reporting")]
        UICMAU_CONNECTION_OR_FIX_LOST_TONE,

        /// <summary>
        /// Ids 96, 97, 106 and 107 all carry the label Emergency Alert, so the default and custom
        /// pairs differ only by name.
        /// </summary>
        [Description("Emergency Alert")]
        UICMAU_DEFAULT_EMERGENCY_RECEIVED_TONE,
        [Description("Emergency Alert")]
        UICMAU_DEFAULT_EMERGENCY_RECEIVED_REPEATING_TONE,

        [Description("Search Alert")]
        UICMAU_SEARCH_ALERT_TONE,
        /// <summary>
        /// Id 99, shown with the label Activation Failed.
        /// </summary>
        [Description("Activation Failed")]
        UICMAU_INVALID_TONE,
        [Description("Search Alert TX Cycle")]
        UICMAU_TX_CYCLE_SEARCH_ALERT_TONE,
        /// <summary>
        /// MPT alert variants take 101 to 105.
        /// </summary>
        [Description("MPT Standard")]
        UICMAU_MPT_ALERT_TONE,
        [Description("MPT Group Standard")]
        UICMAU_MPT_GROUP_ALERT_TONE,
        [Description("MPT Priority")]
        UICMAU_MPT_PRIORITY_ALERT_TONE,
        [Description("MPT Priority Repeating")]
        UICMAU_MPT_PRIORITY_ALERT_REPEATING_TONE,
        [Description("MPT Group Priority")]
        UICMAU_MPT_PRIORITY_GROUP_ALERT_TONE,

        [Description("Emergency Alert")]
        UICMAU_CUSTOM_EMERGENCY_RECEIVED_TONE,
        [Description("Emergency Alert")]
        UICMAU_CUSTOM_EMERGENCY_RECEIVED_REPEATING_TONE,
        /// <summary>
        /// Id 108, the last tone counted by the member below.
        /// </summary>
        [Description("Transmit Inhibited - Busy")]
        UICMAU_TRANSMIT_INHIBIT_CHANNEL_BUSY_TONE,

        /// <summary>
        /// Holds 109, one more than the highest tone id, so it serves as the tone count and as an
        /// exclusive bound. Each name after it is either an alias at 109 or less or a new id of 110
        /// and up, outside any range sized by this count.
        /// </summary>
        [Description("MaxNumberOfAudibleIndicators")]
        MAX_NUMBER_OF_AUDIBLE_INDICATORS,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        _EMERGENCY_ACTIVATED_TONE = UICMAU_EMERGENCY_ACTIVATED_TONE,
        /// <summary>
        /// New ids start at 110, one past the count.
        /// </summary>
        ObTones_03 = 110,
        ObTones_13 = 111,
        ObTones_34 = 112,
        ObTones_74 = 113,
        _CALL_PROCEED_TONE = 114,
        _EMERGENCY_CALL_TONES_SET_QUIET_MODE = 115,
        _EMERGENCY_DEACTIVATED_TONE = 116,
        // The two keypress tones the keypress-indicator function and menu switch together.
        _INDICATE_KEYPRESS = UICMAU_INVALID_KEYPRESS_TONE,
        _KEY_PRESS_INDICATOR_TONE = UICMAU_VALID_KEYPRESS_TONE,
        /// <summary>
        /// Ids 117 and 118 have no member, because the two keypress aliases above reuse 14 and 36;
        /// numbering resumes at 119.
        /// </summary>
        _VALID_EMERGENCY_TONE = 119,
        audibleIndicatorIdList_attachFail = 120,
        audibleIndicatorIdList_keypadLock = 121,
        audibleIndicatorIdList_lowSignalBeep = 122,
        audibleIndicatorIdList_p25UnsolicitedAck = 123,
        /// <summary>
        /// From here to the end the names take one id each, 124 to 165, with no gaps.
        /// </summary>
        uicmau_audibleIndicatorIdList_cstDialTone = 124,
        uicmau_audibleIndicatorIdList_nsrChirp = 125,
        uicmau_audibleIndicatorIdList_posChirp = 126,
        uicmau_audibleIndicatorIdList_trafficPriChange = 127,
        uicmaul_INDICATOR_ID_BATTERY_EMPTY = 128,
        uicmaul_INDICATOR_ID_BATTERY_EMPTY_EVENT = 129,
        uicmaul_INDICATOR_ID_CALL_TIMEOUT = 130,
        uicmaul_INDICATOR_ID_CALL_TIMEOUT_EVENT = 131,
        uicmaul_INDICATOR_ID_DISABLED_FOR_MAINTENANCE_EVENT = 132,
        uicmaul_INDICATOR_ID_GRANT_CONFIRM = 133,
        uicmaul_INDICATOR_ID_GRANT_CONFIRM_EVENT = 134,
        /// <summary>
        /// Despite its name it holds 135, partway through the run; members continue up to 165.
        /// </summary>
        uicmaul_INDICATOR_ID_LAST = 135,
        uicmaul_INDICATOR_ID_MAINTENANCE_MODE = 136,
        uicmaul_INDICATOR_ID_MASKING = 137,
        uicmaul_INDICATOR_ID_MASKING_ID = 138,
        uicmaul_INDICATOR_ID_MPT_ALERT = 139,
        uicmaul_INDICATOR_ID_MPT_EMERGENCY_CALL = 140,
        uicmaul_INDICATOR_ID_MPT_EMERGENCY_RECEIVED = 141,
        uicmaul_INDICATOR_ID_MPT_GROUP_ALERT = 142,
        uicmaul_INDICATOR_ID_MPT_INTERNATIONAL = 143,
        uicmaul_INDICATOR_ID_MPT_INTERNATIONAL_P2 = 144,
        uicmaul_INDICATOR_ID_MPT_PRIORITY_ALERT = 145,
        uicmaul_INDICATOR_ID_MPT_PRIORITY_GROUP_ALERT = 146,
        uicmaul_INDICATOR_ID_MPT_UNKNOWN_CALL = 147,
        uicmaul_INDICATOR_ID_MPT_UNKNOWN_SELCALL_TERM = 148,
        uicmaul_INDICATOR_ID_NETWORK_REGISTER_FAILED_EVENT = 149,
        uicmaul_INDICATOR_ID_NETWORK_REGISTER_FALIED = 150,
        uicmaul_INDICATOR_ID_OOR_BACK_TO_CAMPED_EVENT = 151,
        uicmaul_INDICATOR_ID_OOR_EVENT = 152,
        uicmaul_INDICATOR_ID_RADIO_FRAME_LOST = 153,
        uicmaul_INDICATOR_ID_RADIO_OUT_OF_RANGE = 154,
        uicmaul_INDICATOR_ID_RCP = 155,
        uicmaul_INDICATOR_ID_RX_CALL_ON_OTHER_CHAN = 156,
        uicmaul_INDICATOR_ID_SELCALL_EMERGENCY_CALL = 157,
        uicmaul_INDICATOR_ID_SELCALL_GROUP_CALL = 158,
        uicmaul_INDICATOR_ID_SELCALL_INDIVIDUAL_CALL_1 = 159,
        uicmaul_INDICATOR_ID_SELCALL_INDIVIDUAL_CALL_2 = 160,
        uicmaul_INDICATOR_ID_SELCALL_PRIORITY_CALL = 161,
        uicmaul_INDICATOR_ID_SPACING = 162,
        uicmaul_INDICATOR_ID_SPACING_ID = 163,
        uicmaul_INDICATOR_ID_T99_ALL_CALL = 164,
        /// <summary>
        /// Highest id in the enum, 165.
        /// </summary>
        uicmaul_INDICATOR_ID_TW9_RC_COMPLIANT_ID = 165,
    }
    #endregion
}
