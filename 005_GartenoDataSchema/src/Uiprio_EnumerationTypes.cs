namespace Garteno.DataSchema
{
    using System;
    /// <summary>
    /// Input pin actions. The trailing numbers in comments must match the implicit values, so keep
    /// them in step when editing.
    /// </summary>
    [Serializable]
    public enum uiprio_inputTriggeredActions_t
    {
        UIPRIO_NO_ACTION, // 0  No action 
        UIPRIO_TOGGLE_SLEEP_MODE, // 1  Toggle sleep mode
        UIPRIO_IGNITION_STATE, //2
        UIPRIO_SEND_INDEXED_TX_CALL, //3 "send_indexed_tx_call",
        UIPRIO_SEND_EMERGENCY_CALL, //4 "send_emergency_call", //Toggle Emergency
        UIPRIO_SEND_FREE_FORMAT_PRESET, //5 "send_free_format_preset",
        /// <summary>
        /// Alias sharing value 5; a stored 5 reads back as whichever name the runtime picks, so
        /// compare by value, not by name.
        /// </summary>
        UIPRIO_MPT_EXTERNAL_CALL_REQUEST = UIPRIO_SEND_FREE_FORMAT_PRESET, // 5  SMA+ legacy support only. CallGroupConfig input trigger for external call request behaviour
        UIPRIO_TOGGLE_MUTE_EXTERNAL_AUDIO_INPUT, //6 "toggle_mute_ext_audio_input",
        UIPRIO_MUTE_AUDIO_OUTPUT_PATH, //7 "mute_audio_output_path",
        UIPRIO_UNMUTE_AUDIO_OUTPUT_PATH, //8 "unmute_audio_output_path",
        UIPRIO_SIMULATE_FN1_KEY, //9 "simulate_Fn1_key",
        UIPRIO_SIMULATE_FN2_KEY, //10 "simulate_Fn2_key",
        UIPRIO_SIMULATE_FN3_KEY, //11 "simulate_Fn3_key",
        UIPRIO_SIMULATE_FN4_KEY, //12 "simulate_Fn4_key",
        UIPRIO_TOGGLE_FN1_KEY_LED, //13 "toggle_Fn1_key_led",
        UIPRIO_TOGGLE_FN2_KEY_LED, //14 "toggle_Fn2_key_led",
        UIPRIO_TOGGLE_FN3_KEY_LED, //15 "toggle_Fn3_key_led",
        UIPRIO_TOGGLE_FN4_KEY_LED, //16 "toggle_Fn4_key_led",
        UIPRIO_NOT_USED_INPUT_0, //17 "", // Not used
        UIPRIO_TOGGLE_EXTERNAL_PTT_1, //18 "ext_ptt_1_toggle",
        UIPRIO_TOGGLE_EXTERNAL_PTT_2, //19 "ext_ptt_2_toggle",
        UIPRIO_TOGGLE_TX_INHIBIT, //20 "toggle_tx_inhibit",
        UIPRIO_DECREMENT_CHANNEL, //21 "decrement_chan",
        UIPRIO_INCREMENT_CHANNEL, //22 "increment_chan",
        UIPRIO_PRESET_CHANNEL, //23 "preset_chan",
        UIPRIO_GOTO_HOME_CHANNEL, //24 "goto_home_chan",
        UIPRIO_BCD_INPUT_0, //25 "BCD Chan 0",
        /// <summary>
        /// Alias of BCD input 0 (25); BCD input n is this offset plus n, so input 4 is 29.
        /// </summary>
        UIPRIO_BCD_INPUTS_OFFSET = UIPRIO_BCD_INPUT_0, //25 UIPRIO_BCD_INPUT_0
        UIPRIO_BCD_INPUT_1, //26  "BCD Chan 1",
        UIPRIO_BCD_INPUT_2, //27  "BCD Chan 2",
        UIPRIO_BCD_INPUT_3, //28  "BCD Chan 3",
        UIPRIO_BCD_INPUT_4, //29  "BCD Chan 4",
        UIPRIO_TOGGLE_PTT_INHIBIT, //30  UIPRIO_TOGGLE_PTT_INHIBIT,
        UIPRIO_SWITCH_ON_AUDIO_POWER_AMP, //31  UIPRIO_SWITCH_ON_AUDIO_POWER_AMP (legacy)
        UIPRIO_SWITCH_OFF_AUDIO_POWER_AMP, //32  UIPRIO_SWITCH_OFF_AUDIO_POWER_AMP (legacy)
        UIPRIO_RTS_CONTROL_DCE, //33  UIPRIO_RTS_CONTROL_DCE
        UIPRIO_TOGGLE_ALARM_MODE, //34 UIPRIO_TOGGLE_ALARM_MODE
        UIPRIO_UNUSED_ACTION_TYPE_0, //35  "", // Not used
        UIPRIO_ACTIVATE_HIGH_SPEED_DATA_MODEM, //36  "activate_high_speed_data_modem",
        UIPRIO_ROUTE_MIC_AUDIO_TO_SPEAKER, //37  "route_mic_audio_to_speaker",
        UIPRIO_SECURITY_LOCK, //38  "lock_terminal",
        UIPRIO_HANDSET_OFF_HOOK, //39  "handset_off_hook",
        UIPRIO_REPEATER_TX_INPUT, //40  "repeater_tx_input",
        UIPRIO_TDMA_GOTO_CHANNEL_INPUT, //41  "tdma_goto_channel_input",
        /// <summary>
        /// Value 42 is skipped on purpose by this explicit assignment; the members after it
        /// continue from 44.
        /// </summary>
        UIPRIO_TDMA_SEND_PACKETS_INPUT = 43, //43  "tdma_send_packets_input",
        UIPRIO_SIMULATE_FN5_KEY, //44  "simulate_Fn5_key",
        UIPRIO_SIMULATE_FN6_KEY, //45  "simulate_Fn6_key",
        UIPRIO_110W_BOOSTER_ALARM, //46  "ext_alarm_110W"
        UIPRIO_110W_BOOSTER_ALARM_TEMP, //47  "ext_temp_110W"
        UIPRIO_CALL_CLEARDOWN, //48  "call_cleardown",
        UIPRIO_ACTIVATE_TERMINAL_REPEATER, //49  "activate_terminal_repeater",
        UIPRIO_ACTIVATE_PA_SPEAKER, //50  "activate_pa_speaker",
        UIPRIO_USER_STATUS_INPUT_0, //51  "user_status_input_0",
        UIPRIO_USER_STATUS_INPUT_1, //52  "user_status_input_1",
        UIPRIO_USER_STATUS_INPUT_2, //53  "user_status_input_2",
        UIPRIO_USER_STATUS_INPUT_3, //54  "user_status_input_3",
        UIPRIO_DATA_ACQUISITION_0, //55  "data_acquisition_in_0",
        UIPRIO_DATA_ACQUISITION_1, //56  "data_acquisition_in_1",
        UIPRIO_DATA_ACQUISITION_2, //57  "data_acquisition_in_2",
        UIPRIO_DATA_ACQUISITION_3, //58  "data_acquisition_in_3",
        UIPRIO_DATA_ACQUISITION_4, //59  "data_acquisition_in_4",
        UIPRIO_DATA_ACQUISITION_5, //60  "data_acquisition_in_5",
        UIPRIO_DATA_ACQUISITION_6, //61  "data_acquisition_in_6",
        UIPRIO_DATA_ACQUISITION_7, //62  "data_acquisition_in_7",
        UIPRIO_AUTO_MANUAL_MODE, //63  "auto_manual_mode",
        /// <summary>
        /// Equals 64, one past the last action, so it only works as a count while it stays the
        /// final member.
        /// </summary>
        UIPRIO_NUMBER_OF_INPUT_TRIGGERED_ACTION_TYPES, // to be last anywhere in list
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        AutoManualMode = UIPRIO_AUTO_MANUAL_MODE,
        IPIO_HOME_CHANNEL = UIPRIO_GOTO_HOME_CHANNEL,
        IPIO_MUTE_AUDIO_OUTPUT = UIPRIO_MUTE_AUDIO_OUTPUT_PATH,
        IPIO_NO_ACTION = UIPRIO_NO_ACTION,
        IPIO_PRESET_CHANNEL = UIPRIO_PRESET_CHANNEL,
        IPIO_UNMUTE_AUDIO_OUTPUT = UIPRIO_UNMUTE_AUDIO_OUTPUT_PATH,
        UIPRIO_INP_TRIG_ACTION_110W_BOOSTER_ALARM = UIPRIO_110W_BOOSTER_ALARM,
        UIPRIO_INP_TRIG_ACTION_110W_BOOSTER_TEMP_ALARM = UIPRIO_110W_BOOSTER_ALARM_TEMP,
        UIPRIO_INP_TRIG_ACTION_ACTIVATE_REPEATER = UIPRIO_ACTIVATE_TERMINAL_REPEATER,
        UIPRIO_INP_TRIG_ACTION_AUDIO_PA_POWER_OFF = UIPRIO_SWITCH_OFF_AUDIO_POWER_AMP,
        UIPRIO_INP_TRIG_ACTION_AUDIO_PA_POWER_ON = UIPRIO_SWITCH_ON_AUDIO_POWER_AMP,
        UIPRIO_INP_TRIG_ACTION_AUTO_MANUAL_MODE = UIPRIO_AUTO_MANUAL_MODE,
        UIPRIO_INP_TRIG_ACTION_BCD_PIN0 = UIPRIO_BCD_INPUT_0,
        UIPRIO_INP_TRIG_ACTION_BCD_PIN1 = UIPRIO_BCD_INPUT_1,
        UIPRIO_INP_TRIG_ACTION_BCD_PIN2 = UIPRIO_BCD_INPUT_2,
        UIPRIO_INP_TRIG_ACTION_BCD_PIN3 = UIPRIO_BCD_INPUT_3,
        UIPRIO_INP_TRIG_ACTION_BCD_PIN4 = UIPRIO_BCD_INPUT_4,
        UIPRIO_INP_TRIG_ACTION_DECREMENT_CHANNEL = UIPRIO_DECREMENT_CHANNEL,
        UIPRIO_INP_TRIG_ACTION_EXTERNAL_PTT_1 = UIPRIO_TOGGLE_EXTERNAL_PTT_1,
        UIPRIO_INP_TRIG_ACTION_EXTERNAL_PTT_2 = UIPRIO_TOGGLE_EXTERNAL_PTT_2,
        UIPRIO_INP_TRIG_ACTION_FN1_KEY = UIPRIO_SIMULATE_FN1_KEY,
        UIPRIO_INP_TRIG_ACTION_FN2_KEY = UIPRIO_SIMULATE_FN2_KEY,
        UIPRIO_INP_TRIG_ACTION_FN3_KEY = UIPRIO_SIMULATE_FN3_KEY,
        UIPRIO_INP_TRIG_ACTION_FN4_KEY = UIPRIO_SIMULATE_FN4_KEY,
        UIPRIO_INP_TRIG_ACTION_FN5_KEY = UIPRIO_SIMULATE_FN5_KEY,
        UIPRIO_INP_TRIG_ACTION_FN6_KEY = UIPRIO_SIMULATE_FN6_KEY,
        UIPRIO_INP_TRIG_ACTION_HOME_CHANNEL = UIPRIO_GOTO_HOME_CHANNEL,
        UIPRIO_INP_TRIG_ACTION_IGNITION_STATE = UIPRIO_IGNITION_STATE,
        UIPRIO_INP_TRIG_ACTION_INCREMENT_CHANNEL = UIPRIO_INCREMENT_CHANNEL,
        UIPRIO_INP_TRIG_ACTION_MUTE_AUDIO_OUTPUT_PATH = UIPRIO_MUTE_AUDIO_OUTPUT_PATH,
        UIPRIO_INP_TRIG_ACTION_MUTE_EXT_AUDIO_INPUT = UIPRIO_TOGGLE_MUTE_EXTERNAL_AUDIO_INPUT,
        UIPRIO_INP_TRIG_ACTION_NO_ACTION = UIPRIO_NO_ACTION,
        UIPRIO_INP_TRIG_ACTION_PRESET_CHANNEL = UIPRIO_PRESET_CHANNEL,
        UIPRIO_INP_TRIG_ACTION_ROUTE_MIC_AUDIO_TO_SPKR = UIPRIO_ROUTE_MIC_AUDIO_TO_SPEAKER,
        UIPRIO_INP_TRIG_ACTION_RTS_CONTROL = UIPRIO_RTS_CONTROL_DCE,
        UIPRIO_INP_TRIG_ACTION_SEND_EMERGENCY_CALL = UIPRIO_SEND_EMERGENCY_CALL,
        UIPRIO_INP_TRIG_ACTION_TOGGLE_FN1_KEY_LED = UIPRIO_TOGGLE_FN1_KEY_LED,
        UIPRIO_INP_TRIG_ACTION_TOGGLE_FN2_KEY_LED = UIPRIO_TOGGLE_FN2_KEY_LED,
        UIPRIO_INP_TRIG_ACTION_TOGGLE_FN3_KEY_LED = UIPRIO_TOGGLE_FN3_KEY_LED,
        UIPRIO_INP_TRIG_ACTION_TOGGLE_FN4_KEY_LED = UIPRIO_TOGGLE_FN4_KEY_LED,
        UIPRIO_INP_TRIG_ACTION_TOGGLE_PTT_INHIBIT = UIPRIO_TOGGLE_PTT_INHIBIT,
        UIPRIO_INP_TRIG_ACTION_TOGGLE_SLEEP_MODE = UIPRIO_TOGGLE_SLEEP_MODE,
        UIPRIO_INP_TRIG_ACTION_TOGGLE_TX_INHIBIT = UIPRIO_TOGGLE_TX_INHIBIT,
        UIPRIO_INP_TRIG_ACTION_UNMUTE_AUDIO_OUTPUT_PATH = UIPRIO_UNMUTE_AUDIO_OUTPUT_PATH,
        uiprio_INPUT_TRIGGERED_ACTION_ACTIVATE_REPEATER = UIPRIO_ACTIVATE_TERMINAL_REPEATER,
        uiprio_inputTriggeredActions_ignition = UIPRIO_IGNITION_STATE,
        uiprio_inputTriggeredActions_muteAudioOutput = UIPRIO_MUTE_AUDIO_OUTPUT_PATH,
        uiprio_inputTriggeredActions_muteInputAudio = UIPRIO_TOGGLE_MUTE_EXTERNAL_AUDIO_INPUT,
        uiprio_inputTriggeredActions_muteOutputAudio = UIPRIO_MUTE_AUDIO_OUTPUT_PATH,
        uiprio_inputTriggeredActions_selectHomeChannel = UIPRIO_GOTO_HOME_CHANNEL,
        uiprio_inputTriggeredActions_selectPresetChannel = UIPRIO_PRESET_CHANNEL,
        uiprio_inputTriggeredActions_toggleMuteExternalAudio = UIPRIO_TOGGLE_MUTE_EXTERNAL_AUDIO_INPUT,
        uiprio_inputTriggeredActions_unMuteOutputAudio = UIPRIO_UNMUTE_AUDIO_OUTPUT_PATH,
        uiprio_inputTriggeredActions_unmuteAudioOutput = UIPRIO_UNMUTE_AUDIO_OUTPUT_PATH,
        ENABLE_AUTO_MANUAL_MODE = 65,
        IPIO_CHANNEL_PRESET_CALL = 66,
        IPIO_EMERGENCY_MODE = 67,
        IPIO_EXTERN_PTT_1_TX_ON = 68,
        IPIO_EXTERN_PTT_2_TX_ON = 69,
        IPIO_MANUAL_MODE_CHANNEL = 70,
        IPIO_NETWORK_PRESET_CALL = 71,
        IPIO_REQUEST_ACTIVATE_MUTE_VAD = 72,
        UIPRIO_INP_TRIG_ACTION_CROSSBAND_REPEATER = 73,
        UIPRIO_INP_TRIG_ACTION_SEND_CHANNEL_PRESET_CALL = 74,
        UIPRIO_INP_TRIG_ACTION_SEND_NETWORK_PRESET_CALL = 75,
        _DISABLE_CHANGE_ZONE = 76,
        _DISABLE_MONITOR = 77,
        _DISABLE_SCAN = 78,
        _DISABLE_TALKPERMIT = 79,
        _ENABLE_CHANGE_ZONE = 80,
        _ENABLE_MONITOR = 81,
        _ENABLE_SCAN = 82,
        _ENABLE_TALKPERMIT = 83,
        _TOGGLE_CHANGE_ZONE = 84,
        _TOGGLE_MONITOR = 85,
        _TOGGLE_SCAN = 86,
        _TOGGLE_TALKPERMIT = 87,
        inputTriggeredAction_backlightIlluminationControl = 88,
        uiprio_inputTriggeredActions_USER_STATUS_CHANGE_A = 89,
        uiprio_inputTriggeredActions_USER_STATUS_CHANGE_B = 90,
        uiprio_inputTriggeredActions_USER_STATUS_CHANGE_C = 91,
        uiprio_inputTriggeredActions_USER_STATUS_CHANGE_RESTRICTED = 92,
        uiprio_inputTriggeredActions_callPresetChannel = 93,
        uiprio_inputTriggeredActions_callPresetNetwork = 94,
        uiprio_inputTriggeredActions_chPreset = 95,
        uiprio_inputTriggeredActions_emergencyMode = 96,
        uiprio_inputTriggeredActions_takeEmergency = 97,
    }

    /// <summary>
    /// None is zero, so a default value means no BCD indexing.
    /// </summary>
    [Serializable]
    public enum uiprio_bcdIndexType_t
    {
        UIPRIO_BCD_NONE,
        UIPRIO_BCD_CHANNEL_IN_BLOCK_ENTRY,
        UIPRIO_BCD_STATUS_ENTRY,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        BCD_CIB_RECORD = 3,
        BCD_STATUS = 4,
    }

    [Serializable]
    public enum uiprio_outputBehaviour_t
    {
        /// <summary>
        /// Momentary is zero, so an unset behaviour reads as momentary.
        /// </summary>
        UIPRIO_OUTPUT_MOMENTARY = 0,
        UIPRIO_OUTPUT_TOGGLES,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        LATCHING = 2,
        WINK = 3,
    }

    [Serializable]
    public enum uiprio_outputTriggerEvents_t
    {
        /// <summary>
        /// First and undefined both equal zero, and the next member counts on from zero to 1.
        /// </summary>
        UIPRIO_UNDEFINED_TRIGGER_EVENT = 0,
        UIPRIO_FIRST_TRIGGER_EVENT = 0,
        UIPRIO_BUSY_STATUS, // 1 busy_status
        /// <summary>
        /// Alias of busy status at 1; the two names cannot be told apart from a stored value.
        /// </summary>
        UIPRIO_MPT_RADIO_HAS_SERVICE = UIPRIO_BUSY_STATUS, // 1 MPT radio has service flag (alias)
        UIPRIO_UNUSED_ITEM_0, // 2 unused_item_0
        UIPRIO_RADIO_STUNNED, // 3 radio_stunned
        UIPRIO_UNUSED_ITEM_1, // 4 unused_item_1

        UIPRIO_SIGNALLING_AUDIO_MUTE_STATUS, // 5 mute_status
        /// <summary>
        /// Alias of value 5, shared with signalling audio mute status.
        /// </summary>
        UIPRIO_MPT_RADIO_ON_TRAFFIC_CHANNEL = UIPRIO_SIGNALLING_AUDIO_MUTE_STATUS, // 5 MPT radio on traffic channel flag(alias)
        UIPRIO_LOCK_DETECT_STATUS, // 6 lock_detect_status
        UIPRIO_UNUSED_ITEM_2, // 7 unused item 2
        UIPRIO_INBAND_TONE_RECEIVING, // 8 inband_tone_receiving
        UIPRIO_MONITOR_STATUS, // 9 monitor_status
        UIPRIO_FFSK_DATA_RECEIVING, // 10 data_receiving
        /// <summary>
        /// Active level is inverted: the output is active while the hookswitch is off.
        /// </summary>
        UIPRIO_MIC_HOOKSWITCH_STATUS, // 11 - If the mic hookswitch is OFF the output is active :-(
        UIPRIO_PTT_STATUS, // 12 ptt_status
        UIPRIO_FN1_KEY_STATUS, // 13 Fn1_status
        UIPRIO_FN2_KEY_STATUS, // 14 Fn2_status
        UIPRIO_FN3_KEY_STATUS, // 15 Fn3_status
        UIPRIO_FN4_KEY_STATUS, // 16 Fn4_status
        UIPRIO_FN1_LED_STATUS, // 17 Fn1_led
        UIPRIO_FN2_LED_STATUS, // 18 Fn2_led
        UIPRIO_FN3_LED_STATUS, // 19 Fn3_led
        UIPRIO_FN4_LED_STATUS, // 20 Fn4_led
        UIPRIO_CALL_SETUP_STATUS, // 21 call_setup_status 
        /// <summary>
        /// Alias of value 21, shared with call setup status.
        /// </summary>
        UIPRIO_MPT_RADIO_IS_IDLE = UIPRIO_CALL_SETUP_STATUS, // 21 MPT radio idle val details  flag (alias)
        UIPRIO_CTS_CONTROL_DCE, // 22 UIPRIO_CTS_CONTROL_DCE
        /// <summary>
        /// Alias of value 22, shared with CTS control.
        /// </summary>
        UIPRIO_MPT_CTS_RADIO_READY_FOR_NPD = UIPRIO_CTS_CONTROL_DCE, // 22 MPT radio ready for NPD flag (alias)
        UIPRIO_PUBLIC_ADDRESS_STATUS, // 23 UIPRIO_PUBLIC_ADDRESS_STATUS
        UIPRIO_RADIO_TRANSMISSION_STATUS, // 24 UIPRIO_RADIO_TRANSMISSION_STATUS
        UIPRIO_EXTERNAL_ALERT_1, // 25 UIPRIO_EXTERNAL_ALERT_1
        UIPRIO_OTA_INCOMING_STATUS_CONTROL_1, // 26 UIPRIO_OTA_INCOMING_STATUS_CONTROL_1
        UIPRIO_OTA_INCOMING_STATUS_CONTROL_2, // 27 UIPRIO_OTA_INCOMING_STATUS_CONTROL_2
        UIPRIO_OTA_INCOMING_STATUS_CONTROL_3, // 28 UIPRIO_OTA_INCOMING_STATUS_CONTROL_3
        UIPRIO_EXTERNAL_ALERT_2, // 29 UIPRIO_EXTERNAL_ALERT_2
        UIPRIO_PTT_INHIBIT_STATUS, // 30 UIPRIO_PTT_INHIBIT
        UIPRIO_REFLECT_HIGH_SPEED_DATA_MODEM_ACTIVE_STATE, // 31
        UIPRIO_PUBLIC_ADDRESS_POWER_CONTROL_LINE, // 32 external_pa_std_output
        UIPRIO_RSSI_ABOVE_THRESHOLD, // 33 rssi_status
        UIPRIO_NETWORK_ACTIVE, // 34 network_status
        UIPRIO_RADIO_IS_MASTER, // 35 radio_is_master
        UIPRIO_ENABLE_EXTERNAL_SCRAMBLER, // 36 enable_ext_scrambler
        UIPRIO_SCRAMBLER_CODE_OUTPUT_0, // 37 scrambler_code_pin_0
        UIPRIO_SCRAMBLER_CODE_OUTPUT_1, // 38 scrambler_code_pin_1
        UIPRIO_SCRAMBLER_CODE_OUTPUT_2, // 39 scrambler_code_pin_2
        UIPRIO_SCRAMBLER_CODE_OUTPUT_3, // 40 scrambler_code_pin_3
        UIPRIO_SCRAMBLER_CODE_OUTPUT_4, // 41 scrambler_code_pin_4 
        /// <summary>
        /// Not an alias despite its comment; it takes its own value 42.
        /// </summary>
        UIPRIO_MPT_RADIO_ON_DATA_TRAFFIC_CHANNEL, // 42 MPT radio on DATA traffic channel flag (alias)
        UIPRIO_RADIO_IS_READY, // 43 radio_is_ready
        UIPRIO_TDMA_RX_SYNC_DETECTED, // 44 tdma_rx_sync_detect
        UIPRIO_TDMA_TX_ACTIVE, // 45 tdma_tx_active
        UIPRIO_110W_BOOSTER_RX_TX_CTRL, // 46 output_110W_rx_tx_ctrl
        UIPRIO_110W_BOOSTER_TX_KEY, // 47 output_110W_tx_key
        UIPRIO_FN5_KEY_STATUS, // 48 Fn5_status
        UIPRIO_FN6_KEY_STATUS, // 49 Fn6_status
        UIPRIO_SPEAKER_UNMUTE_STATUS, // 50 speaker_unmuted
        UIPRIO_AUTO_MANUAL_MODE_STATUS, // 51 auto_manual_mode
        UIPRIO_LOCAL_IP_STATUS, // 52 local_ip
        UIPRIO_RX_DIGITAL_VOICE, // 53 rx_digital_voice
        UIPRIO_GEO_FENCING_AUX_GPIO4, // 54        GPIO4 On AUX PORT       As UIPRIO_GEO_FENCING_AUX_GPIO4
        UIPRIO_GEO_FENCING_AUX_GPIO5, // 55        GPIO5 On AUX PORT       As UIPRIO_GEO_FENCING_AUX_GPIO5
        UIPRIO_GEO_FENCING_AUX_GPIO6, // 56        GPIO6 On AUX PORT       As UIPRIO_GEO_FENCING_AUX_GPIO6
        UIPRIO_GEO_FENCING_AUX_GPIO7, // 57        GPIO7 On AUX PORT       As UIPRIO_GEO_FENCING_AUX_GPIO7
        UIPRIO_GEO_FENCING_IOP_GPIO1, // 58        GPIO1 On IO Port        As UIPRIO_GEO_FENCING_IOP_GPIO1
        UIPRIO_GEO_FENCING_IOP_GPIO2, // 59        GPIO2 On IO Port        As UIPRIO_GEO_FENCING_IOP_GPIO2
        UIPRIO_GEO_FENCING_IOP_GPIO3, // 60        GPIO3 On IO Port        As UIPRIO_GEO_FENCING_IOP_GPIO3
        UIPRIO_GEO_FENCING_IOP_GPIO4, // 61        GPIO4 On IO Port        As UIPRIO_GEO_FENCING_IOP_GPIO4
        UIPRIO_GEO_FENCING_IOP_GPIO5, // 62        GPIO5 On IO Port        As UIPRIO_GEO_FENCING_IOP_GPIO5
        UIPRIO_GEO_FENCING_IOP_GPIO6, // 63        GPIO6 On IO Port        As UIPRIO_GEO_FENCING_IOP_GPIO6
        UIPRIO_GEO_FENCING_IOP_GPIO7, // 64        GPIO7 On IO Port        As UIPRIO_GEO_FENCING_IOP_GPIO7
        UIPRIO_GEO_FENCING_CH_GPIO1, // 65        GPIO1 On CH             As UIPRIO_GEO_FENCING_CH_GPIO1
        /// <summary>
        /// Count of output events, 66; new events go above it.
        /// </summary>
        UIPRIO_NUMBER_OF_OUTPUT_TRIGGER_EVENT_TYPES, // 66

        // The twelve geo-fencing action outputs, 54 to 65, by output number.
        UIPRIO_ACTION_OUTPUT0 = UIPRIO_GEO_FENCING_AUX_GPIO4, // 54
        UIPRIO_ACTION_OUTPUT_11 = UIPRIO_GEO_FENCING_CH_GPIO1, // 65
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        OPIO_MASTER = UIPRIO_RADIO_IS_MASTER,
        OPIO_RADIO_READY = UIPRIO_RADIO_IS_READY,
        OPIO_RX_DIGITAL_VOICE = UIPRIO_RX_DIGITAL_VOICE,
        UIPRIO_OUT_TRIG_EVT_110W_BOOSTER_RX_TX_ACTION = UIPRIO_110W_BOOSTER_RX_TX_CTRL,
        UIPRIO_OUT_TRIG_EVT_110W_BOOSTER_TX_KEY_ACTION = UIPRIO_110W_BOOSTER_TX_KEY,
        UIPRIO_OUT_TRIG_EVT_AUTO_MANUAL_MODE_STATUS = UIPRIO_AUTO_MANUAL_MODE_STATUS,
        UIPRIO_OUT_TRIG_EVT_BUSY_STATUS = UIPRIO_BUSY_STATUS,
        UIPRIO_OUT_TRIG_EVT_CTS_CONTROL = UIPRIO_CTS_CONTROL_DCE,
        UIPRIO_OUT_TRIG_EVT_EXTERNAL_ALERT_1 = UIPRIO_EXTERNAL_ALERT_1,
        UIPRIO_OUT_TRIG_EVT_EXTERNAL_ALERT_2 = UIPRIO_EXTERNAL_ALERT_2,
        UIPRIO_OUT_TRIG_EVT_FN1_KEY_STATUS = UIPRIO_FN1_KEY_STATUS,
        UIPRIO_OUT_TRIG_EVT_FN2_KEY_STATUS = UIPRIO_FN2_KEY_STATUS,
        UIPRIO_OUT_TRIG_EVT_FN3_KEY_STATUS = UIPRIO_FN3_KEY_STATUS,
        UIPRIO_OUT_TRIG_EVT_FN4_KEY_STATUS = UIPRIO_FN4_KEY_STATUS,
        UIPRIO_OUT_TRIG_EVT_FN5_KEY_STATUS = UIPRIO_FN5_KEY_STATUS,
        UIPRIO_OUT_TRIG_EVT_FN6_KEY_STATUS = UIPRIO_FN6_KEY_STATUS,
        UIPRIO_OUT_TRIG_EVT_HOOKSWITCH_STATUS = UIPRIO_MIC_HOOKSWITCH_STATUS,
        UIPRIO_OUT_TRIG_EVT_LOCK_DETECT_STATUS = UIPRIO_LOCK_DETECT_STATUS,
        UIPRIO_OUT_TRIG_EVT_MONITOR_STATUS = UIPRIO_MONITOR_STATUS,
        UIPRIO_OUT_TRIG_EVT_NO_ACTION = UIPRIO_UNDEFINED_TRIGGER_EVENT,
        UIPRIO_OUT_TRIG_EVT_OTA_INCMNG_STATUS_CONTROL_1 = UIPRIO_OTA_INCOMING_STATUS_CONTROL_1,
        UIPRIO_OUT_TRIG_EVT_OTA_INCMNG_STATUS_CONTROL_2 = UIPRIO_OTA_INCOMING_STATUS_CONTROL_2,
        UIPRIO_OUT_TRIG_EVT_OTA_INCMNG_STATUS_CONTROL_3 = UIPRIO_OTA_INCOMING_STATUS_CONTROL_3,
        UIPRIO_OUT_TRIG_EVT_PTT_INHIBIT_STATUS = UIPRIO_PTT_INHIBIT_STATUS,
        UIPRIO_OUT_TRIG_EVT_PTT_STATUS = UIPRIO_PTT_STATUS,
        UIPRIO_OUT_TRIG_EVT_RADIO_READY = UIPRIO_RADIO_IS_READY,
        UIPRIO_OUT_TRIG_EVT_RADIO_STUNNED = UIPRIO_RADIO_STUNNED,
        UIPRIO_OUT_TRIG_EVT_RADIO_TX_STATUS = UIPRIO_RADIO_TRANSMISSION_STATUS,
        UIPRIO_OUT_TRIG_EVT_SPEAKER_UNMUTE_STATUS = UIPRIO_SPEAKER_UNMUTE_STATUS,
        ui_io_out_evt_undefined = UIPRIO_UNDEFINED_TRIGGER_EVENT,
        AUTO_MANUAL_MODE_ENABLED = 67,
        AutoModeActive = 68,
        Event_DriverLock_Activated = 69,
        OPIO_GEO_FENCING = 70,
        UIPRIO_OUTEVENT_T3M_NETWORK_UP_LOCAL_IP_STATUS = 71,
        UIPRIO_OUT_PROGRAMMABLE_PORT_A_CONN = 72,
        UIPRIO_OUT_TRIG_EVT_AUDIO_MUTE_STATUS = 73,
        UIPRIO_OUT_TRIG_EVT_GEO_FENCING = 74,
        _EMERGENCY_END = 75,
        _EMERGENCY_RX = 76,
        _EMERGENCY_START = 77,
        outputTriggerEvents_oneStepZoneChange = 78,
        ui_io_out_evt_enter_geo_fence = 79,
    }

}
