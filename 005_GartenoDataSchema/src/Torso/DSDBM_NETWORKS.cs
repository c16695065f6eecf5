using Garteno.DataSchema;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Used to perform CodePlug operations on specific table in the database
    /// </summary>
    public class DSDBM_NETWORKS : DataSchemaItem<DSDBM_NETWORKSRow>
    {
        /// <summary>
        /// Field names registered by uiid against the network profile.
        /// </summary>
        public static class Columns
        {
            public const string DSDBM_NETWORK_MODULATION_TYPE = "DSDBM_NETWORK_MODULATION_TYPE";
        }

        /// <summary>
        /// IDBField to CallMute
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_CALL_MUTE;
        /// <summary>
        /// IDBField to InhibitPTTTxWhenCallInactive
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_INHIBIT_PTTTX_WHEN_CALL_INACTIVE;
        /// <summary>
        /// IDBField to InhibitEPTT1WhenCallInactive
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_INHIBIT_EPTT1_TX_WHEN_CALL_INACTIVE;
        /// <summary>
        /// IDBField to InhibitEPTT2WhenCallInactive
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_INHIBIT_EPTT2_TX_WHEN_CALL_INACTIVE;
        /// <summary>
        /// IDBField to RxBusyDetectType
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_BUSY_DETECT_TYPE;
        /// <summary>
        /// IDBField to NetworkPreEmphasiseSignalling
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_PRE_DE_EMPHASISE_SIGNALLING;
        /// <summary>
        /// IDBField to TxDurationTimingEnabled
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TX_DURATION_TIMING_ENABLED;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_AUDIBLE_SIDETONES
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_AUDIBLE_SIDETONES;
        /// <summary>
        /// IDBField to ToneBlankingTimer
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TONE_BLANKING_ENABLED;
        /// <summary>
        /// IDBField to EmergencyEnabled
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_EMERGENCY_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_SEND_LOCATION_BEFORE_EMERGENCY
        /// </summary>
        public readonly Types.IDbField DSDBM_SEND_LOCATION_BEFORE_EMERGENCY;
        /// <summary>
        /// IDBField to HookswitchMonitor
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_HOOKSWITCH_MONITOR;
        /// <summary>
        /// IDBField to HookswitchMoniterOverrides
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_HOOKSWITCH_MON_OVERRIDES_ALL_MUTES;
        /// <summary>
        /// IDBField to MonitorOnCallAck
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_MON_ON_CALL_ACK;
        /// <summary>
        /// IDBField to MonitorCallReceived
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_MON_ON_CALL_RECEIVED;
        /// <summary>
        /// IDBField to MonitorOverrides
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_MON_OVERRIDES_ALL_MUTES;
        /// <summary>
        /// IDBField to AutoQuietCountdown
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_AUTO_QUIET_COUNTDOWN;
        /// <summary>
        /// IDBField to RxSeqOneMonitorOn
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_RX_SEQ_ONE_MONITOR_ON;
        /// <summary>
        /// IDBField to RxSeqTwoMonitorOn
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_RX_SEQ_TWO_MONITOR_ON;
        /// <summary>
        /// IDBField to ExpectAck
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_EXPECT_ACK;
        /// <summary>
        /// IDBField to SelcallIndAutoAckOne
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_IND_ONE_AUTO_ACK;
        /// <summary>
        /// IDBField to SelcallIndAutoAckTwo
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_IND_TWO_AUTO_ACK;
        /// <summary>
        /// IDBField to PriorityAutoAck
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_PRIORITY_AUTO_ACK;
        /// <summary>
        /// IDBField to SelcallRMRAcknowledge
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_RMRACKNOWLEDGE;
        /// <summary>
        /// IDBField to SelcallRMRAlert
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_RMRALERT;
        /// <summary>
        /// IDBField to SelcallRMRCallClear
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_RMRCALL_CLEAR;
        /// <summary>
        /// IDBField to PTTPressRepeaterAccessTone
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_REPEATER_ACCESS_TONE_ON_PTT_PRESS;
        /// <summary>
        /// IDBField to AutoOverBeep
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_AUTO_OVER_BEEP_ON_PTT_RELEASE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_TRAILING_ANI
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TRAILING_ANI;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_INCLUDE_PTTSIGNALLING_WITH_PTT
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_INCLUDE_PTTSIGNALLING_WITH_PTT;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_INCLUDE_PTTSIGNALLING_WITH_EPTT1
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_INCLUDE_PTTSIGNALLING_WITH_EPTT1;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_INCLUDE_PTTSIGNALLING_WITH_EPTT2
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_INCLUDE_PTTSIGNALLING_WITH_EPTT2;
        /// <summary>
        /// IDBField to SuppressPTTPressWhenBusy
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_SUPPRESS_PTTPRESS_SIGNALLING_WHEN_CHANNEL_BUSY;
        /// <summary>
        /// IDBField to DeferredCalling
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_DEFERRED_CALLING_ENABLED;
        /// <summary>
        /// IDBField to AutoAckType
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_AUTO_ACK_TYPE;
        /// <summary>
        /// IDBField to SignallingPointer
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_SIG_SYSTEM_POINTER;
        /// <summary>
        /// IDBField to EmergencyPointer
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_EMERGENCY_POINTER;
        /// <summary>
        /// IDBField to LeadingANI
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_LEADING_ANI;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_ID
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_ID;
        /// <summary>
        /// IDBField to SignallingType
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TYPE;
        /// <summary>
        /// IDBField to ToneBlanking
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TONES_TO_ACTIVATE_TONE_BLANKING;
        /// <summary>
        /// IDBField to TxDurationTimer
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TX_DURATION_TIMER;
        /// <summary>
        /// IDBField to TxLockoutTimer
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TX_LOCKOUT_TIMER;
        /// <summary>
        /// IDBField to ANISuppressionTime
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_ANISUPPRESSION_TIME;
        /// <summary>
        /// IDBField to Ind1CallAlertPtr
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_INDV_ONE_CALL_ALERT_POINTER;
        /// <summary>
        /// IDBField to Ind2CallAlertPtr
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_INDV_TWO_CALL_ALERT_POINTER;
        /// <summary>
        /// IDBField to GroupCallAlertPtr
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_GROUP_CALL_ALERT_POINTER;
        /// <summary>
        /// IDBField to AllCallAlertPtr
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_SUPER_GROUP_CALL_ALERT_POINTER;
        /// <summary>
        /// IDBField to PriorityCallAlertPtr
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_PRIORITY_CALL_ALERT_POINTER;
        /// <summary>
        /// IDBField to EmergencyCallAlertPtr
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_EMERGENCY_CALL_ALERT_POINTER;
        /// <summary>
        /// IDBField to AutoQuietTime
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_AUTO_QUIET_TIMER;
        /// <summary>
        /// IDBField to AutoAckDelay
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_AUTO_ACK_DELAY;
        /// <summary>
        /// IDBField to WaitForAckTime
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_WAIT_FOR_ACK_TIME;
        /// <summary>
        /// IDBField to NoAckRetryNumber
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_NO_ACK_RETRY_NUMBER;
        /// <summary>
        /// IDBField to ToneBlankingDeactivationTimer
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TONE_BLANKING_DEACTIVATION_TIME;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_NAME_FOR_SERVICE_KIT
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_NAME_FOR_SERVICE_KIT;
        /// <summary>
        /// IDBField to SIBTPointer
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_SIBTPOINTER;
        /// <summary>
        /// IDBField to AutoOverBeepFrequency
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_AUTO_OVER_BEEP_FREQUENCY;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_PATCH_PRESET_POINTER
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_PATCH_PRESET_POINTER;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_DISPLAY_INCOMING_ANI
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_DISPLAY_INCOMING_ANI;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_DISPLAY_CALLER_ID
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_DISPLAY_CALLER_ID;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_PROG_SIGNALLING_TEMPORARY_ENABLED
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_PROG_SIGNALLING_TEMPORARY_ENABLED;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_GUI_PROFILE_TYPE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_GUI_PROFILE_TYPE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_MDC_ANI_LIST_ID
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_MDC_ANI_LIST_ID;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_MDC_ANI_LIST_POINTER
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_MDC_ANI_LIST_POINTER;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_MDC_DECODE_ENABLED
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_MDC_DECODE_ENABLED;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_SUSPEND_SCANNING
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_SUSPEND_SCANNING;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED;
        /// <summary>
        /// IDBField to DSDBM_MDC_TONE_BLANKING_ENABLED
        /// </summary>
        public readonly Types.IDbField DSDBM_MDC_TONE_BLANKING_ENABLED;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_TALKGROUP_SELECTABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TALKGROUP_SELECTABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_STATUSID_SET_ID
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_STATUSID_SET_ID;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_STATUSID_SET_POINTER
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_STATUSID_SET_POINTER;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_TALKGROUP_SET_ID
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TALKGROUP_SET_ID;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_TALKGROUP_SET_POINTER
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TALKGROUP_SET_POINTER;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_CALLID_SET_ID
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_CALLID_SET_ID;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_CALLID_SET_POINTER
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_CALLID_SET_POINTER;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_MESSAGE_UPDATE_CONFIRMED
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_MESSAGE_UPDATE_CONFIRMED;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_GPS_REPORTING_FORMAT
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_GPS_REPORTING_FORMAT;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_RECORD
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_RECORD;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_CALL_ALERT_RX_ENABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_CALL_ALERT_RX_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_CALL_ALERT_TX_ENABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_CALL_ALERT_TX_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_INHIBIT_RX_ENABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_INHIBIT_RX_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_UNINHIBIT_RX_ENABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_UNINHIBIT_RX_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_TRU_PROFILE_ID
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TRU_PROFILE_ID;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_TRU_PROFILE_RECORD
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TRU_PROFILE_RECORD;
        /// <summary>
        /// IDBField to DSDBM_EXTERNAL_ALERT_1_INDIVIDUAL_CALL
        /// </summary>
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_1_INDIVIDUAL_CALL;
        /// <summary>
        /// IDBField to DSDBM_EXTERNAL_ALERT_2_INDIVIDUAL_CALL
        /// </summary>
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_2_INDIVIDUAL_CALL;
        /// <summary>
        /// IDBField to DSDBM_EXTERNAL_ALERT_1_CALL_ALERT
        /// </summary>
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_1_CALL_ALERT;
        /// <summary>
        /// IDBField to DSDBM_EXTERNAL_ALERT_2_CALL_ALERT
        /// </summary>
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_2_CALL_ALERT;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_MESSAGEID_SET_ID
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_MESSAGEID_SET_ID;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_MESSAGEID_SET_POINTER
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_MESSAGEID_SET_POINTER;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_TEXT_MESSAGEID_SET_POINTER
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TEXT_MESSAGEID_SET_POINTER;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_PHONE_CALLID_SET_ID
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_PHONE_CALLID_SET_ID;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_PHONE_CALLID_SET_POINTER
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_PHONE_CALLID_SET_POINTER;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_PHONE_CALL
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_PHONE_CALL;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_EMBED_LOCATION_IN_VOICE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_EMBED_LOCATION_IN_VOICE;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_CALL_MUTE_RESET_TIME
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_CALL_MUTE_RESET_TIME;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER;
        /// <summary>
        /// IDBField to NetworkSignallingID
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_SIGNALLING_ID;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_MULTIPROTOCOL_DMR_CONV_ID
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_MULTIPROTOCOL_DMR_CONV_ID;
        /// <summary>
        /// IDBField to NetworkItem
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_ITEM;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_MAX_CYCLING_TIME
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_MAX_CYCLING_TIME;
        /// <summary>
        /// IDBField to SignallingOnPTTPress
        /// </summary>
        public readonly Types.IDbField DSDBM_SIGNALLING_ON_PTTPRESS;
        /// <summary>
        /// IDBField to SignallingOnPTTRelease
        /// </summary>
        public readonly Types.IDbField DSDBM_SIGNALLING_ON_PTTRELEASE;
        /// <summary>
        /// IDBField to SelcallIndivCallAlertDuration1
        /// </summary>
        public readonly Types.IDbField DSDBM_SELCALL_INDIV_CALL_ALERT_DURATION_1;
        /// <summary>
        /// IDBField to Sequence1AlertType
        /// </summary>
        public readonly Types.IDbField DSDBM_SEQUENCE_1ALERT_TYPE;
        /// <summary>
        /// IDBField to DSDBM_EXTERNAL_ALERT_1_PRIORITY_DECODE_1
        /// </summary>
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_1_PRIORITY_DECODE_1;
        /// <summary>
        /// IDBField to DSDBM_EXTERNAL_ALERT_2_PRIORITY_DECODE_1
        /// </summary>
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_2_PRIORITY_DECODE_1;
        /// <summary>
        /// IDBField to DSDBM_INDICATE_MISSED_CALL_DECODE_1
        /// </summary>
        public readonly Types.IDbField DSDBM_INDICATE_MISSED_CALL_DECODE_1;
        /// <summary>
        /// IDBField to SelcallIndivCallAlertDuration2
        /// </summary>
        public readonly Types.IDbField DSDBM_SELCALL_INDIV_CALL_ALERT_DURATION_2;
        /// <summary>
        /// IDBField to Sequence2AlertType
        /// </summary>
        public readonly Types.IDbField DSDBM_SEQUENCE_2ALERT_TYPE;
        /// <summary>
        /// IDBField to DSDBM_EXTERNAL_ALERT_1_PRIORITY_DECODE_2
        /// </summary>
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_1_PRIORITY_DECODE_2;
        /// <summary>
        /// IDBField to DSDBM_EXTERNAL_ALERT_2_PRIORITY_DECODE_2
        /// </summary>
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_2_PRIORITY_DECODE_2;
        /// <summary>
        /// IDBField to DSDBM_INDICATE_MISSED_CALL_DECODE_2
        /// </summary>
        public readonly Types.IDbField DSDBM_INDICATE_MISSED_CALL_DECODE_2;
        /// <summary>
        /// IDBField to SelcallGroupCallAlertDuration
        /// </summary>
        public readonly Types.IDbField DSDBM_SELCALL_GROUP_CALL_ALERT_DURATION;
        /// <summary>
        /// IDBField to SelcallSuperGroupCallAlertDuration
        /// </summary>
        public readonly Types.IDbField DSDBM_SELCALL_SUPER_GROUP_CALL_ALERT_DURATION;
        /// <summary>
        /// IDBField to GroupCallAlertType
        /// </summary>
        public readonly Types.IDbField DSDBM_GROUP_CALL_ALERT_TYPE;
        /// <summary>
        /// IDBField to DSDBM_EXTERNAL_ALERT_1_PRIORITY_GROUP
        /// </summary>
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_1_PRIORITY_GROUP;
        /// <summary>
        /// IDBField to DSDBM_EXTERNAL_ALERT_2_PRIORITY_GROUP
        /// </summary>
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_2_PRIORITY_GROUP;
        /// <summary>
        /// IDBField to DSDBM_INDICATE_MISSED_CALL_GROUP
        /// </summary>
        public readonly Types.IDbField DSDBM_INDICATE_MISSED_CALL_GROUP;
        /// <summary>
        /// IDBField to T99AllCallAlertDuration
        /// </summary>
        public readonly Types.IDbField DSDBM_T99ALL_CALL_ALERT_DURATION;
        /// <summary>
        /// IDBField to AllCallAlertType
        /// </summary>
        public readonly Types.IDbField DSDBM_ALL_CALL_ALERT_TYPE;
        /// <summary>
        /// IDBField to DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL
        /// </summary>
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL;
        /// <summary>
        /// IDBField to DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL
        /// </summary>
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL;
        /// <summary>
        /// IDBField to DSDBM_INDICATE_MISSED_CALL_ALL
        /// </summary>
        public readonly Types.IDbField DSDBM_INDICATE_MISSED_CALL_ALL;
        /// <summary>
        /// IDBField to SelcallPriorityCallAlertDuration
        /// </summary>
        public readonly Types.IDbField DSDBM_SELCALL_PRIORITY_CALL_ALERT_DURATION;
        /// <summary>
        /// IDBField to PriorityCallAlertType
        /// </summary>
        public readonly Types.IDbField DSDBM_PRIORITY_CALL_ALERT_TYPE;
        /// <summary>
        /// IDBField to DSDBM_EXTERNAL_ALERT_1_PRIORITY_PRIORITY
        /// </summary>
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_1_PRIORITY_PRIORITY;
        /// <summary>
        /// IDBField to DSDBM_EXTERNAL_ALERT_2_PRIORITY_PRIORITY
        /// </summary>
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_2_PRIORITY_PRIORITY;
        /// <summary>
        /// IDBField to DSDBM_INDICATE_MISSED_CALL_PRIORITY
        /// </summary>
        public readonly Types.IDbField DSDBM_INDICATE_MISSED_CALL_PRIORITY;
        /// <summary>
        /// IDBField to SelcallEmergencyCallAlertDuration
        /// </summary>
        public readonly Types.IDbField DSDBM_SELCALL_EMERGENCY_CALL_ALERT_DURATION;
        /// <summary>
        /// IDBField to EmergencyCallAlertType
        /// </summary>
        public readonly Types.IDbField DSDBM_EMERGENCY_CALL_ALERT_TYPE;
        /// <summary>
        /// IDBField to DSDBM_EXTERNAL_ALERT_1_PRIORITY_EMERGENCY
        /// </summary>
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_1_PRIORITY_EMERGENCY;
        /// <summary>
        /// IDBField to DSDBM_EXTERNAL_ALERT_2_PRIORITY_EMERGENCY
        /// </summary>
        public readonly Types.IDbField DSDBM_EXTERNAL_ALERT_2_PRIORITY_EMERGENCY;
        /// <summary>
        /// IDBField to DSDBM_INDICATE_MISSED_CALL_EMERGENCY
        /// </summary>
        public readonly Types.IDbField DSDBM_INDICATE_MISSED_CALL_EMERGENCY;
        /// <summary>
        /// IDBField to cboGPSNetworkSendPosOnPTT
        /// </summary>
        public readonly Types.IDbField DSDBM_CBO_GPSNETWORK_SEND_POS_ON_PTT;
        /// <summary>
        /// IDBField to cboGPSNetworkSendPosOnEPTT1
        /// </summary>
        public readonly Types.IDbField DSDBM_CBO_GPSNETWORK_SEND_POS_ON_EPTT1;
        /// <summary>
        /// IDBField to cboGPSNetworkSendPosOnEPTT2
        /// </summary>
        public readonly Types.IDbField DSDBM_CBO_GPSNETWORK_SEND_POS_ON_EPTT2;
        /// <summary>
        /// IDBField to PttGPSSuppressionTime
        /// </summary>
        public readonly Types.IDbField DSDBM_PTT_GPS_SUPPRESSION_TIME;
        /// <summary>
        /// IDBField to AutoOverBeepFrequencyUI
        /// </summary>
        public readonly Types.IDbField DSDBM_AUTO_OVER_BEEP_FREQUENCY_UI;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_ANILIST_LABEL
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_ANILIST_LABEL;
        /// <summary>
        /// IDBField to DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="partition">The partition where the table is defined</param>
        public DSDBM_NETWORKS(Types.IDbPartition partition) : base(21, partition)
        {
// Each readonly field below is bound once, here, to the column whose name is passed to GetField.
// The string must match the column name stored in the table exactly, so renaming a member does not
// need a change here, but renaming a column does. Some columns share the member's name and others
// use a shorter name, so check the string rather than the member name when searching the schema.
DSDBM_NETWORK_CALL_MUTE = GetField("CallMute");
DSDBM_NETWORK_INHIBIT_PTTTX_WHEN_CALL_INACTIVE = GetField("InhibitPTTTxWhenCallInactive");
DSDBM_NETWORK_INHIBIT_EPTT1_TX_WHEN_CALL_INACTIVE = GetField("InhibitEPTT1WhenCallInactive");
DSDBM_NETWORK_INHIBIT_EPTT2_TX_WHEN_CALL_INACTIVE = GetField("InhibitEPTT2WhenCallInactive");
DSDBM_NETWORK_BUSY_DETECT_TYPE = GetField("RxBusyDetectType");
// This column name uses the spelling "Preemphasise", with a lower-case "e". That differs from the
// member's summary, and GetField needs the stored spelling.
DSDBM_NETWORK_PRE_DE_EMPHASISE_SIGNALLING = GetField("NetworkPreemphasiseSignalling");
DSDBM_NETWORK_TX_DURATION_TIMING_ENABLED = GetField("TxDurationTimingEnabled");
// The column for sidetones is named after the member itself. This pattern repeats for many later
// fields, so those bindings only stay valid while the column keeps the member's name.
DSDBM_NETWORK_AUDIBLE_SIDETONES = GetField("DSDBM_NETWORK_AUDIBLE_SIDETONES");
// The member name says "enabled" but it reads the "ToneBlankingTimer" column. Code that reads this
// member gets whatever that column holds.
DSDBM_NETWORK_TONE_BLANKING_ENABLED = GetField("ToneBlankingTimer");
DSDBM_NETWORK_EMERGENCY_ENABLE = GetField("EmergencyEnabled");
DSDBM_SEND_LOCATION_BEFORE_EMERGENCY = GetField("DSDBM_SEND_LOCATION_BEFORE_EMERGENCY");
DSDBM_NETWORK_HOOKSWITCH_MONITOR = GetField("HookswitchMonitor");
// The column name is spelled "HookswitchMoniterOverrides", and the string must keep that spelling
// for the lookup to match. The member is named for overriding all mutes.
DSDBM_NETWORK_HOOKSWITCH_MON_OVERRIDES_ALL_MUTES = GetField("HookswitchMoniterOverrides");
DSDBM_NETWORK_MON_ON_CALL_ACK = GetField("MonitorOnCallAck");
DSDBM_NETWORK_MON_ON_CALL_RECEIVED = GetField("MonitorCallReceived");
// This reads "MonitorOverrides", the non-hookswitch partner of the field above. Keep the two
// distinct, because swapping them would exchange the settings without any visible error.
DSDBM_NETWORK_MON_OVERRIDES_ALL_MUTES = GetField("MonitorOverrides");
DSDBM_NETWORK_AUTO_QUIET_COUNTDOWN = GetField("AutoQuietCountdown");
DSDBM_NETWORK_RX_SEQ_ONE_MONITOR_ON = GetField("RxSeqOneMonitorOn");
DSDBM_NETWORK_RX_SEQ_TWO_MONITOR_ON = GetField("RxSeqTwoMonitorOn");
DSDBM_NETWORK_EXPECT_ACK = GetField("ExpectAck");
// The two individual-sequence auto-acknowledge columns end in "One" and "Two", while the members
// use IND_ONE and IND_TWO. The same first/second pairing runs through the alert pointers and the
// decode settings further down.
DSDBM_NETWORK_IND_ONE_AUTO_ACK = GetField("SelcallIndAutoAckOne");
DSDBM_NETWORK_IND_TWO_AUTO_ACK = GetField("SelcallIndAutoAckTwo");
DSDBM_NETWORK_PRIORITY_AUTO_ACK = GetField("PriorityAutoAck");
// The three RMR columns (acknowledge, alert, call clear) carry a "Selcall" prefix in the table
// that the members drop.
DSDBM_NETWORK_RMRACKNOWLEDGE = GetField("SelcallRMRAcknowledge");
DSDBM_NETWORK_RMRALERT = GetField("SelcallRMRAlert");
DSDBM_NETWORK_RMRCALL_CLEAR = GetField("SelcallRMRCallClear");
DSDBM_NETWORK_REPEATER_ACCESS_TONE_ON_PTT_PRESS = GetField("PTTPressRepeaterAccessTone");
// The member says the beep is on PTT release, but the column is just "AutoOverBeep". The frequency
// for the same beep is bound separately in two places further down.
DSDBM_NETWORK_AUTO_OVER_BEEP_ON_PTT_RELEASE = GetField("AutoOverBeep");
DSDBM_NETWORK_TRAILING_ANI = GetField("TrailingANI");
DSDBM_NETWORK_INCLUDE_PTTSIGNALLING_WITH_PTT = GetField("IncludePTTSignallingWithPTT");
DSDBM_NETWORK_INCLUDE_PTTSIGNALLING_WITH_EPTT1 = GetField("IncludePTTSignallingWithEPTT1");
DSDBM_NETWORK_INCLUDE_PTTSIGNALLING_WITH_EPTT2 = GetField("IncludePTTSignallingWithEPTT2");
// The column name is spelled "SupressPTTPressWhenBusy", with a single "p". The string must stay as
// stored for the binding to resolve.
DSDBM_NETWORK_SUPPRESS_PTTPRESS_SIGNALLING_WHEN_CHANNEL_BUSY = GetField("SupressPTTPressWhenBusy");
DSDBM_NETWORK_DEFERRED_CALLING_ENABLED = GetField("DeferredCalling");
DSDBM_NETWORK_AUTO_ACK_TYPE = GetField("AutoAckType");
// The pointer columns bound here and below ("SignallingPointer", "EmergencyPointer", and the alert
// pointers) link this row to rows in other tables. Their values are references, not settings in
// their own right.
DSDBM_NETWORK_SIG_SYSTEM_POINTER = GetField("SignallingPointer");
DSDBM_NETWORK_EMERGENCY_POINTER = GetField("EmergencyPointer");
DSDBM_NETWORK_LEADING_ANI = GetField("LeadingANI");
DSDBM_NETWORK_ID = GetField("DSDBM_NETWORK_ID");
// The member is called NETWORK_TYPE but it reads the "SignallingType" column.
DSDBM_NETWORK_TYPE = GetField("SignallingType");
// The member describes the tones that activate tone blanking, and the column is "ToneBlanking". Do
// not confuse it with the "ToneBlankingTimer" binding above or the deactivation timer below.
DSDBM_NETWORK_TONES_TO_ACTIVATE_TONE_BLANKING = GetField("ToneBlanking");
DSDBM_NETWORK_TX_DURATION_TIMER = GetField("TxDurationTimer");
DSDBM_NETWORK_TX_LOCKOUT_TIMER = GetField("TxLockoutTimer");
DSDBM_NETWORK_ANISUPPRESSION_TIME = GetField("ANISuppressionTime");
// The alert pointers take one column per call class: individual one, individual two, group, all,
// priority and emergency. Each class later has its own duration, type, external-alert and
// missed-call fields.
DSDBM_NETWORK_INDV_ONE_CALL_ALERT_POINTER = GetField("Ind1CallAlertPtr");
DSDBM_NETWORK_INDV_TWO_CALL_ALERT_POINTER = GetField("Ind2CallAlertPtr");
DSDBM_NETWORK_GROUP_CALL_ALERT_POINTER = GetField("GroupCallAlertPtr");
// The member says "super group" but the column is "AllCallAlertPtr". Elsewhere in this table, "all
// call" and "super group" name the same call class.
DSDBM_NETWORK_SUPER_GROUP_CALL_ALERT_POINTER = GetField("AllCallAlertPtr");
DSDBM_NETWORK_PRIORITY_CALL_ALERT_POINTER = GetField("PriorityCallAlertPtr");
DSDBM_NETWORK_EMERGENCY_CALL_ALERT_POINTER = GetField("EmergencyCallAlertPtr");
DSDBM_NETWORK_AUTO_QUIET_TIMER = GetField("AutoQuietTime");
DSDBM_NETWORK_AUTO_ACK_DELAY = GetField("AutoAckDelay");
DSDBM_NETWORK_WAIT_FOR_ACK_TIME = GetField("WaitForAckTime");
DSDBM_NETWORK_NO_ACK_RETRY_NUMBER = GetField("NoAckRetryNumber");
// This timer is bound to "ToneBlankingDeactivationTimer", while the enable member above is bound
// to "ToneBlankingTimer". The two column names differ only by "Deactivation".
DSDBM_NETWORK_TONE_BLANKING_DEACTIVATION_TIME = GetField("ToneBlankingDeactivationTimer");
DSDBM_NETWORK_NAME_FOR_SERVICE_KIT = GetField("DSDBM_NETWORK_NAME_FOR_SERVICE_KIT");
DSDBM_NETWORK_SIBTPOINTER = GetField("SIBTPointer");
// The over-beep frequency has a second binding, AutoOverBeepFrequencyUI, further down. The two
// columns are separate, and this class does not keep them in step.
DSDBM_NETWORK_AUTO_OVER_BEEP_FREQUENCY = GetField("AutoOverBeepFrequency");
DSDBM_NETWORK_PATCH_PRESET_POINTER = GetField("DSDBM_NETWORK_PATCH_PRESET_POINTER");
DSDBM_NETWORK_DISPLAY_INCOMING_ANI = GetField("DSDBM_NETWORK_DISPLAY_INCOMING_ANI");
DSDBM_NETWORK_DISPLAY_CALLER_ID = GetField("DSDBM_NETWORK_DISPLAY_CALLER_ID");
DSDBM_NETWORK_PROG_SIGNALLING_TEMPORARY_ENABLED = GetField("DSDBM_NETWORK_PROG_SIGNALLING_TEMPORARY_ENABLED");
DSDBM_NETWORK_GUI_PROFILE_TYPE = GetField("DSDBM_NETWORK_GUI_PROFILE_TYPE");
// Several features here store a set id together with a set pointer, such as the MDC ANI list,
// status, talkgroup, call, message, text message and phone call sets. Each id/pointer pair is two
// independent columns, and this class does not keep them consistent with each other.
DSDBM_NETWORK_MDC_ANI_LIST_ID = GetField("DSDBM_NETWORK_MDC_ANI_LIST_ID");
DSDBM_NETWORK_MDC_ANI_LIST_POINTER = GetField("DSDBM_NETWORK_MDC_ANI_LIST_POINTER");
DSDBM_NETWORK_MDC_DECODE_ENABLED = GetField("DSDBM_NETWORK_MDC_DECODE_ENABLED");
DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT = GetField("DSDBM_NETWORK_DEFERRED_CALLING_TIMEOUT");
DSDBM_NETWORK_SUSPEND_SCANNING = GetField("DSDBM_NETWORK_SUSPEND_SCANNING");
DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED = GetField("DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED");
DSDBM_MDC_TONE_BLANKING_ENABLED = GetField("DSDBM_MDC_TONE_BLANKING_ENABLED");
DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL = GetField("DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL");
DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE = GetField("DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE");
DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE = GetField("DSDBM_NETWORK_STATUS_UPDATE_RX_ENABLE");
DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION = GetField("DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION");
// The "strapped individual destination" columns are kept per feature: status update, message
// update, text message, plus an analog variant for text messages. Each one is its own column.
DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST = GetField("DSDBM_NETWORK_STATUS_UPDATE_STRAPPED_INDIVIDUAL_DEST");
DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE = GetField("DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE");
DSDBM_NETWORK_TALKGROUP_SELECTABLE = GetField("DSDBM_NETWORK_TALKGROUP_SELECTABLE");
DSDBM_NETWORK_STATUSID_SET_ID = GetField("DSDBM_NETWORK_STATUSID_SET_ID");
DSDBM_NETWORK_STATUSID_SET_POINTER = GetField("DSDBM_NETWORK_STATUSID_SET_POINTER");
DSDBM_NETWORK_TALKGROUP_SET_ID = GetField("DSDBM_NETWORK_TALKGROUP_SET_ID");
DSDBM_NETWORK_TALKGROUP_SET_POINTER = GetField("DSDBM_NETWORK_TALKGROUP_SET_POINTER");
DSDBM_NETWORK_CALLID_SET_ID = GetField("DSDBM_NETWORK_CALLID_SET_ID");
DSDBM_NETWORK_CALLID_SET_POINTER = GetField("DSDBM_NETWORK_CALLID_SET_POINTER");
DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED = GetField("DSDBM_NETWORK_INDIVIDUAL_CALL_CONFIRMED");
DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED = GetField("DSDBM_NETWORK_STATUS_UPDATE_CONFIRMED");
DSDBM_NETWORK_MESSAGE_UPDATE_CONFIRMED = GetField("DSDBM_NETWORK_MESSAGE_UPDATE_CONFIRMED");
DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID = GetField("DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID");
DSDBM_NETWORK_GPS_REPORTING_FORMAT = GetField("DSDBM_NETWORK_GPS_REPORTING_FORMAT");
// The report trigger profile and the TRU profile each have an id column and a record column, bound
// as separate fields.
DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_RECORD = GetField("DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_RECORD");
DSDBM_NETWORK_CALL_ALERT_RX_ENABLE = GetField("DSDBM_NETWORK_CALL_ALERT_RX_ENABLE");
DSDBM_NETWORK_CALL_ALERT_TX_ENABLE = GetField("DSDBM_NETWORK_CALL_ALERT_TX_ENABLE");
DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE = GetField("DSDBM_NETWORK_RADIO_CHECK_RX_ENABLE");
DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE = GetField("DSDBM_NETWORK_RADIO_CHECK_TX_ENABLE");
DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE = GetField("DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE");
DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME = GetField("DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME");
DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE = GetField("DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_ENABLE");
DSDBM_NETWORK_INHIBIT_RX_ENABLE = GetField("DSDBM_NETWORK_INHIBIT_RX_ENABLE");
DSDBM_NETWORK_UNINHIBIT_RX_ENABLE = GetField("DSDBM_NETWORK_UNINHIBIT_RX_ENABLE");
DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE = GetField("DSDBM_NETWORK_INHIBIT_UNINHIBIT_TX_ENABLE");
DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE = GetField("DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE");
DSDBM_NETWORK_TRU_PROFILE_ID = GetField("DSDBM_NETWORK_TRU_PROFILE_ID");
DSDBM_NETWORK_TRU_PROFILE_RECORD = GetField("DSDBM_NETWORK_TRU_PROFILE_RECORD");
DSDBM_EXTERNAL_ALERT_1_INDIVIDUAL_CALL = GetField("DSDBM_EXTERNAL_ALERT_1_INDIVIDUAL_CALL");
DSDBM_EXTERNAL_ALERT_2_INDIVIDUAL_CALL = GetField("DSDBM_EXTERNAL_ALERT_2_INDIVIDUAL_CALL");
DSDBM_EXTERNAL_ALERT_1_CALL_ALERT = GetField("DSDBM_EXTERNAL_ALERT_1_CALL_ALERT");
DSDBM_EXTERNAL_ALERT_2_CALL_ALERT = GetField("DSDBM_EXTERNAL_ALERT_2_CALL_ALERT");
DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT = GetField("DSDBM_NETWORK_USE_DEFAULT_EMERGENCY_ALERT");
DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE = GetField("DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE");
DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE = GetField("DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE");
DSDBM_NETWORK_MESSAGEID_SET_ID = GetField("DSDBM_NETWORK_MESSAGEID_SET_ID");
DSDBM_NETWORK_MESSAGEID_SET_POINTER = GetField("DSDBM_NETWORK_MESSAGEID_SET_POINTER");
DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION = GetField("DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION");
DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST = GetField("DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST");
DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE = GetField("DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE");
DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE = GetField("DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE");
DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID = GetField("DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID");
DSDBM_NETWORK_TEXT_MESSAGEID_SET_POINTER = GetField("DSDBM_NETWORK_TEXT_MESSAGEID_SET_POINTER");
DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION = GetField("DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION");
DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST = GetField("DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST");
DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE = GetField("DSDBM_NETWORK_INDIVIDUAL_CALLS_SILENCED_IN_FULL_QUEUE_MODE");
DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG = GetField("DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG");
DSDBM_NETWORK_PHONE_CALLID_SET_ID = GetField("DSDBM_NETWORK_PHONE_CALLID_SET_ID");
DSDBM_NETWORK_PHONE_CALLID_SET_POINTER = GetField("DSDBM_NETWORK_PHONE_CALLID_SET_POINTER");
DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE = GetField("DSDBM_NETWORK_PHONE_CALL_OVERDIAL_ENABLE");
DSDBM_NETWORK_PHONE_CALL = GetField("DSDBM_NETWORK_PHONE_CALL");
DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS = GetField("DSDBM_NETWORK_PHONE_CALL_ALLOW_DIALLED_NUMBERS");
DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS = GetField("DSDBM_NETWORK_PHONE_CALL_GATEWAY_ADDRESS");
DSDBM_NETWORK_EMBED_LOCATION_IN_VOICE = GetField("DSDBM_NETWORK_EMBED_LOCATION_IN_VOICE");
DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER = GetField("DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER");
DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS = GetField("DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS");
DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY = GetField("DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY");
DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK = GetField("DSDBM_NETWORK_PHONE_CALLS_USE_ADDRESS_BOOK");
DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK = GetField("DSDBM_NETWORK_INDIVIDUAL_CALLS_USE_ADDRESS_BOOK");
DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED = GetField("DSDBM_NETWORK_PROCEED_TO_TALK_TONE_ENABLED");
DSDBM_NETWORK_CALL_MUTE_RESET_TIME = GetField("DSDBM_NETWORK_CALL_MUTE_RESET_TIME");
DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST = GetField("DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST");
DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER = GetField("DSDBM_NETWORK_ALERT_ON_END_OF_VOICE_OVER");
// This member is bound to "NetworkSignallingID", not to a column named after the member.
DSDBM_NETWORK_SIGNALLING_ID = GetField("NetworkSignallingID");
DSDBM_NETWORK_MULTIPROTOCOL_DMR_CONV_ID = GetField("DSDBM_NETWORK_MULTIPROTOCOL_DMR_CONV_ID");
// "NetworkItem" is bound like every other column. Nothing in this class gives it a special role.
DSDBM_NETWORK_ITEM = GetField("NetworkItem");
DSDBM_NETWORK_MAX_CYCLING_TIME = GetField("DSDBM_NETWORK_MAX_CYCLING_TIME");
// The PTT press and release signalling columns use plain names, unlike the include-with-PTT/EPTT
// columns bound above.
DSDBM_SIGNALLING_ON_PTTPRESS = GetField("SignallingOnPTTPress");
DSDBM_SIGNALLING_ON_PTTRELEASE = GetField("SignallingOnPTTRelease");
// From here, each call class (decode 1, decode 2, group, all, priority, emergency) gets an alert
// duration, an alert type, a priority for external alert 1 and 2, and a missed-call indication.
// Group calls also get a super-group duration.
DSDBM_SELCALL_INDIV_CALL_ALERT_DURATION_1 = GetField("SelcallIndivCallAlertDuration1");
DSDBM_SEQUENCE_1ALERT_TYPE = GetField("Sequence1AlertType");
DSDBM_EXTERNAL_ALERT_1_PRIORITY_DECODE_1 = GetField("DSDBM_EXTERNAL_ALERT_1_PRIORITY_DECODE_1");
DSDBM_EXTERNAL_ALERT_2_PRIORITY_DECODE_1 = GetField("DSDBM_EXTERNAL_ALERT_2_PRIORITY_DECODE_1");
DSDBM_INDICATE_MISSED_CALL_DECODE_1 = GetField("DSDBM_INDICATE_MISSED_CALL_DECODE_1");
DSDBM_SELCALL_INDIV_CALL_ALERT_DURATION_2 = GetField("SelcallIndivCallAlertDuration2");
DSDBM_SEQUENCE_2ALERT_TYPE = GetField("Sequence2AlertType");
DSDBM_EXTERNAL_ALERT_1_PRIORITY_DECODE_2 = GetField("DSDBM_EXTERNAL_ALERT_1_PRIORITY_DECODE_2");
DSDBM_EXTERNAL_ALERT_2_PRIORITY_DECODE_2 = GetField("DSDBM_EXTERNAL_ALERT_2_PRIORITY_DECODE_2");
DSDBM_INDICATE_MISSED_CALL_DECODE_2 = GetField("DSDBM_INDICATE_MISSED_CALL_DECODE_2");
DSDBM_SELCALL_GROUP_CALL_ALERT_DURATION = GetField("SelcallGroupCallAlertDuration");
// The super-group duration sits in the group block, even though "all call" has its own duration
// column two lines later.
DSDBM_SELCALL_SUPER_GROUP_CALL_ALERT_DURATION = GetField("SelcallSuperGroupCallAlertDuration");
DSDBM_GROUP_CALL_ALERT_TYPE = GetField("GroupCallAlertType");
DSDBM_EXTERNAL_ALERT_1_PRIORITY_GROUP = GetField("DSDBM_EXTERNAL_ALERT_1_PRIORITY_GROUP");
DSDBM_EXTERNAL_ALERT_2_PRIORITY_GROUP = GetField("DSDBM_EXTERNAL_ALERT_2_PRIORITY_GROUP");
DSDBM_INDICATE_MISSED_CALL_GROUP = GetField("DSDBM_INDICATE_MISSED_CALL_GROUP");
// The all-call duration column carries a "T99" prefix, and the member keeps it as it stands.
DSDBM_T99ALL_CALL_ALERT_DURATION = GetField("T99AllCallAlertDuration");
DSDBM_ALL_CALL_ALERT_TYPE = GetField("AllCallAlertType");
DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL = GetField("DSDBM_EXTERNAL_ALERT_1_PRIORITY_ALL");
DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL = GetField("DSDBM_EXTERNAL_ALERT_2_PRIORITY_ALL");
DSDBM_INDICATE_MISSED_CALL_ALL = GetField("DSDBM_INDICATE_MISSED_CALL_ALL");
DSDBM_SELCALL_PRIORITY_CALL_ALERT_DURATION = GetField("SelcallPriorityCallAlertDuration");
DSDBM_PRIORITY_CALL_ALERT_TYPE = GetField("PriorityCallAlertType");
DSDBM_EXTERNAL_ALERT_1_PRIORITY_PRIORITY = GetField("DSDBM_EXTERNAL_ALERT_1_PRIORITY_PRIORITY");
DSDBM_EXTERNAL_ALERT_2_PRIORITY_PRIORITY = GetField("DSDBM_EXTERNAL_ALERT_2_PRIORITY_PRIORITY");
DSDBM_INDICATE_MISSED_CALL_PRIORITY = GetField("DSDBM_INDICATE_MISSED_CALL_PRIORITY");
DSDBM_SELCALL_EMERGENCY_CALL_ALERT_DURATION = GetField("SelcallEmergencyCallAlertDuration");
DSDBM_EMERGENCY_CALL_ALERT_TYPE = GetField("EmergencyCallAlertType");
DSDBM_EXTERNAL_ALERT_1_PRIORITY_EMERGENCY = GetField("DSDBM_EXTERNAL_ALERT_1_PRIORITY_EMERGENCY");
DSDBM_EXTERNAL_ALERT_2_PRIORITY_EMERGENCY = GetField("DSDBM_EXTERNAL_ALERT_2_PRIORITY_EMERGENCY");
DSDBM_INDICATE_MISSED_CALL_EMERGENCY = GetField("DSDBM_INDICATE_MISSED_CALL_EMERGENCY");
// These three columns keep a "cbo" prefix in the table, and the members keep it in their names.
DSDBM_CBO_GPSNETWORK_SEND_POS_ON_PTT = GetField("cboGPSNetworkSendPosOnPTT");
DSDBM_CBO_GPSNETWORK_SEND_POS_ON_EPTT1 = GetField("cboGPSNetworkSendPosOnEPTT1");
DSDBM_CBO_GPSNETWORK_SEND_POS_ON_EPTT2 = GetField("cboGPSNetworkSendPosOnEPTT2");
// This suppression time applies to sending position on PTT and is separate from the ANI
// suppression time bound above.
DSDBM_PTT_GPS_SUPPRESSION_TIME = GetField("PttGPSSuppressionTime");
DSDBM_AUTO_OVER_BEEP_FREQUENCY_UI = GetField("AutoOverBeepFrequencyUI");
DSDBM_NETWORK_ANILIST_LABEL = GetField("DSDBM_NETWORK_ANILIST_LABEL");
// This is a second column for the service-kit name, separate from
// DSDBM_NETWORK_NAME_FOR_SERVICE_KIT. The two are read and written independently.
DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE = GetField("DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE");
        }
    }
}
