namespace Garteno.DataSchema
{
    /// <summary>
    /// The count member equals the number of real types, so range checks use value &lt; 2.
    /// </summary>
    public enum auprof_alcType_t
    {
        AUPROF_ALC_TYPE_STANDARD = 0,
        AUPROF_ALC_TYPE_LEGACY = 1,
        AUPROF_NUM_ALC_TYPES = 2,
    }

    /// <summary>
    /// Each step is 1.5 dB, so dB = value * 1.5: for example -8 gives -12 dB and 11 gives 16.5 dB.
    /// Values 8 to 10 are not defined.
    /// </summary>
    public enum auprof_quantizedGainOffsetDb_t
    {
        AUPROF_GAIN_N12_DB = -8,
        AUPROF_GAIN_N10P5_DB = -7,
        AUPROF_GAIN_N9_DB = -6,
        AUPROF_GAIN_N7P5_DB = -5,
        AUPROF_GAIN_N6_DB = -4,
        AUPROF_GAIN_N4P5_DB = -3,
        AUPROF_GAIN_N3_DB = -2,
        AUPROF_GAIN_N1P5_DB = -1,
        AUPROF_GAIN_0_DB = 0,
        AUPROF_GAIN_1P5_DB = 1,
        AUPROF_GAIN_3_DB = 2,
        AUPROF_GAIN_4P5_DB = 3,
        AUPROF_GAIN_6_DB = 4,
        AUPROF_GAIN_7P5_DB = 5,
        AUPROF_GAIN_9_DB = 6,
        AUPROF_GAIN_10P5_DB = 7,
        AUPROF_GAIN_16P5_DB = 11,
    }

    public enum auprof_rxAudioEqualisation_t
    {
        AUPROF_CLASSIC_EQUALISATION = 0,
        AUPROF_ENHANCED_EQUALISATION = 1,
    }

    /// <summary>
    /// Values are stored as numbers, so the order of members must not change.
    /// </summary>
    public enum cpapcv_apcoRxSquelchSetting_t
    {
        DSDBM_SELECTIVE_SQUELCH = 0,
        DSDBM_NORMAL_SQUELCH = 1,
        DSDBM_MONITOR = 2,
    }

    public enum cpapcv_apcoTrunkingRoaming_t
    {
        CPAPCV_APCO_ROAMING_NONE = 0,
        CPAPCV_APCO_ROAMING_CONSTRAINED = 1,
        CPAPCV_APCO_ROAMING_UNCONSTRAINED = 2,
    }

    public enum cpapcv_callContinuation_t
    {
        CPAPCV_CALL_CONTINUATION_NETWORK = 0,
        CPAPCV_CALL_CONTINUATION_CONTROL_CHANNEL = 1,
        CPAPCV_CALL_CONTINUATION_TRAFFIC_CHANNEL = 2,
    }

    public enum cpapcv_lraRegistration_t
    {
        CPAPCV_REGISTRATION_FULL = 0,
        CPAPCV_REGISTRATION_EXTENDED = 1,
        CPAPCV_REGISTRATION_EXTENDED_2_BLOCK = 2,
    }

    /// <summary>
    /// Values 4 and 5 are not defined, so a cast from stored data can yield an unnamed value.
    /// </summary>
    public enum cpapcv_networkModulationType_t
    {
        DSDBM_APCO_P25_CONV_NETWORK = 0,
        DSDBM_ANALOG_NETWORK = 1,
        DSDBM_DUALMODE_NETWORK = 2,
        DSDBM_APCO_P25_TRUNKED_NETWORK = 3,
        DSDBM_APCO_REPEATER_NETWORK = 6,
        DSDBM_MULTIPROTOCOL_DMR_CONV_NETWORK = 7,
    }

    public enum cpapcv_trunkedChannelType_t
    {
        CPAPCV_TRUNKED_CHANNEL_TYPE_FDMA = 0,
        CPAPCV_TRUNKED_CHANNEL_TYPE_TDMA_2SLOT = 1,
    }

    /// <summary>
    /// The count member 4 is one past the last patch index, for bounds checks on indices 0 to 3.
    /// </summary>
    public enum cpcadt_dtmfPatchType_t
    {
        CPCADT_DTMF_PRESET_PATCH_1 = 0,
        CPCADT_DTMF_PRESET_PATCH_2 = 1,
        CPCADT_DTMF_PRESET_PATCH_3 = 2,
        CPCADT_DTMF_PRESET_PATCH_4 = 3,
        CPCADT_DTMF_NUMBER_OF_PRESET_PATCHES = 4,
    }

    public enum cpcasi_singleInBandToneSignallingType_t
    {
        CPCASI_SIBT_DISABLED = 0,
        CPCASI_SIBT_PRE_SIGNALLING = 1,
        CPCASI_SIBT_POST_SIGNALLING = 2,
    }

    /// <summary>
    /// Types A to E are 0 to 4, but H is 5 with no F or G. The count is 6 and the invalid marker is
    /// 7, above the count.
    /// </summary>
    public enum cpcmac_audioTapType_t
    {
        CPCMAC_AUDIO_TAP_TYPE_A = 0,
        CPCMAC_AUDIO_TAP_TYPE_B = 1,
        CPCMAC_AUDIO_TAP_TYPE_C = 2,
        CPCMAC_AUDIO_TAP_TYPE_D = 3,
        CPCMAC_AUDIO_TAP_TYPE_E = 4,
        CPCMAC_AUDIO_TAP_TYPE_H = 5,
        CPCMAC_MAX_NUMBER_OF_TAP_TYPES = 6,
        CPCMAC_INVALID_TAP_TYPE = 7,
    }

    public enum cpcmac_audioTapUnmuteCondition_t
    {
        CPCMAC_PTT_XMT_GRANTED = 0,
        CPCMAC_BUSY_DETECTED = 1,
        CPCMAC_BUSY_DETECTED_AND_SUBAUD_DECODED = 2,
        CPCMAC_RADIO_AUDIO_UNMUTED = 3,
        CPCMAC_EXCEPT_ON_PTT = 4,
        CPCMAC_EXT_TAP_MUTE_INACTIVE = 5,
        CPCMAC_DATA_UNMUTED = 6,
        CPCMAC_USE_SPKR_AUDIO_MUTE = 7,
    }

    /// <summary>
    /// Receive taps R1 to R13 are 1 to 13. Value 14 counts the receive nodes including NONE, and 15
    /// and 16 sit between the two blocks. Transmit taps start at 17, so Tn = 16 + n, and the total
    /// is 30.
    /// </summary>
    public enum cpcmac_audioTap_t
    {
        CPCMAC_AUDIO_TAP_NONE = 0,
        CPCMAC_AUDIO_TAP_R1 = 1,
        CPCMAC_AUDIO_TAP_R2 = 2,
        CPCMAC_AUDIO_TAP_R3 = 3,
        CPCMAC_AUDIO_TAP_R4 = 4,
        CPCMAC_AUDIO_TAP_R5 = 5,
        CPCMAC_AUDIO_TAP_R6 = 6,
        CPCMAC_AUDIO_TAP_R7 = 7,
        CPCMAC_AUDIO_TAP_R8 = 8,
        CPCMAC_AUDIO_TAP_R9 = 9,
        CPCMAC_AUDIO_TAP_R10 = 10,
        CPCMAC_AUDIO_TAP_R11 = 11,
        CPCMAC_AUDIO_TAP_R12 = 12,
        CPCMAC_AUDIO_TAP_R13 = 13,
        CPCMAC_NUMBER_RX_AUDIO_NODES = 14,
        CPCMAC_NOT_APPLICABLE_2 = 15,
        CPCMAC_TX_NODE_NULL = 16,
        CPCMAC_AUDIO_TAP_T1 = 17,
        CPCMAC_AUDIO_TAP_T2 = 18,
        CPCMAC_AUDIO_TAP_T3 = 19,
        CPCMAC_AUDIO_TAP_T4 = 20,
        CPCMAC_AUDIO_TAP_T5 = 21,
        CPCMAC_AUDIO_TAP_T6 = 22,
        CPCMAC_AUDIO_TAP_T7 = 23,
        CPCMAC_AUDIO_TAP_T8 = 24,
        CPCMAC_AUDIO_TAP_T9 = 25,
        CPCMAC_AUDIO_TAP_T10 = 26,
        CPCMAC_AUDIO_TAP_T11 = 27,
        CPCMAC_AUDIO_TAP_T12 = 28,
        CPCMAC_AUDIO_TAP_T13 = 29,
        CPCMAC_MAX_AUDIO_TAPS = 30,
    }

    /// <summary>
    /// Stored as a number, so new microphones go at the end to keep existing values meaning the
    /// same.
    /// </summary>
    public enum cpcmac_micIdentity_t
    {
        CPCMAC_AUDIO_TAP_IN = 0,
        CPCMAC_CH_MIC = 1,
        CPCMAC_AUX_MIC = 2,
        CPCMAC_ALL_MICS = 3,
        CPCMAC_ALL_IN = 4,
        CPCMAC_BT_MIC = 5,
        CPCMAC_INTERNAL_OPTIONS_MIC = 6,
        CPCMAC_REAR_MIC = 7,
        CPCMAC_REMOTE_MIC = 8,
        CPCMAC_AUTOMATIC_MIC = 9,
    }

    /// <summary>
    /// The final member is a count, not a level; valid levels are 0 to 2.
    /// </summary>
    public enum cpcmbd_busyDetectLevel_t
    {
        CPCMBD_COUNTRY_LEVEL = 0,
        CPCMBD_CITY_LEVEL = 1,
        CPCMBD_HARD_LEVEL = 2,
        CPCMBD_NUMBER_OF_BUSY_DETECT_LEVELS = 3,
    }

    public enum cpcmbd_busyDetectType_t
    {
        CPCMBD_SQUELCH_BUSY_DETECT = 0,
        CPCMBD_RSSI_BUSY_DETECT = 1,
        CPCMBD_SYNC_BUSY_DETECT = 2,
        CPCMBD_NUMBER_OF_BUSY_DETECT_TYPES = 3,
    }

    /// <summary>
    /// The final member is a count; valid bandwidths are 0 to 2.
    /// </summary>
    public enum cpcmch_channelBandwidth_t
    {
        CPCMCH_NARROWBAND = 0,
        CPCMCH_MEDIUMBAND = 1,
        CPCMCH_WIDEBAND = 2,
        CPCMCH_NUMBER_OF_CHANNEL_BANDWIDTHS = 3,
    }

    /// <summary>
    /// Aliases share values: the first calibrated level is 1, the same as very low, and the last is
    /// 5, the same as very high. Zero and max (6) lie outside the calibrated range 1 to 5, which
    /// holds 5 levels, and 7 levels exist in total.
    /// </summary>
    public enum cpcmch_powerLevel_t
    {
        CPCMCH_POWER_ZERO = 0,
        CPCMCH_POWER_VERY_LOW = 1,
        CPCMCH_FIRST_CALIBRATED_POWER_LEVEL = 1,
        CPCMCH_POWER_LOW = 2,
        CPCMCH_POWER_MEDIUM = 3,
        CPCMCH_POWER_HIGH = 4,
        CPCMCH_POWER_VERY_HIGH = 5,
        CPCMCH_LAST_CALIBRATED_POWER_LEVEL = 5,
        CPCMCH_POWER_MAX = 6,
        CPCMCH_NUMBER_OF_POWER_LEVELS = 7,
    }

    public enum cpcmch_txInhibit_t
    {
        CPCMCH_NO_INHIBIT = 0,
        CPCMCH_INHIBIT_ON_BUSY = 1,
        CPCMCH_INHIBIT_ON_BUSY_AND_MUTE = 2,
        CPCMCH_INHIBIT_ON_BUSY_AND_OWN_NAC = 3,
        CPCMCH_INHIBIT_ON_CONTROL_CHANNEL_SLOT = 4,
        CPCMCH_INHIBIT_ON_DMR_COLOUR_CODE = 5,
    }

    /// <summary>
    /// Value 3 marks an invalid entry, not a third tone type.
    /// </summary>
    public enum cpcmsa_subAudibleType_t
    {
        CPCMSA_NONE = 0,
        CPCMSA_CTCSS = 1,
        CPCMSA_DCS = 2,
        CPCMSA_INVALID = 3,
    }

    public enum cpcmtd_tdmaModulationScheme_t
    {
        CPCMTD_FFSK_1200 = 0,
        CPCMTD_FFSK_2400 = 1,
        CPCMTD_THSD_12K = 2,
        CPCMTD_THSD_19K2 = 3,
    }

    /// <summary>
    /// The final member is a count; valid protocols are 0 and 1.
    /// </summary>
    public enum cpcmtd_tdmaOverAirProtocol_t
    {
        CPCMTD_GPIO_MAC = 0,
        CPCMTD_ROADRUNNER = 1,
        CPCMTD_NUM_OVER_AIR_PROTOCOLS = 2,
    }

    public enum cpcvgr_priorityChannelOption_t
    {
        CPCVGR_NO_PRIORITY_CHANNEL = 0,
        CPCVGR_FIXED_CHANNEL = 1,
        CPCVGR_PRIMARY_CHANNEL = 2,
        CPCVGR_OPERATOR_SELECTABLE_CHANNEL = 3,
    }

    public enum cpcvgr_txChannelSelectOption_t
    {
        CPCVGR_CAPTURED_CHANNEL = 0,
        CPCVGR_DEFAULT_TX_CHANNEL = 1,
    }

    /// <summary>
    /// The numbers form ranges, with MIN and MAX pairs as inclusive bounds: presets 1 to 100 (100
    /// entries), ANI 101 to 105, emergency 106 to 110, acknowledge 111 to 120. The address book is
    /// split in two, 121 to 220 and 226 to 1325 (100 plus 1100 entries), around the fixed sequences
    /// 221 to 225.
    /// </summary>
    public enum cpcvnw_callSequenceType_t
    {
        CPCVNW_UNSPECIFIED_SEQUENCE = 0,
        CPCVNW_MIN_PRESET_CALL = 1,
        CPCVNW_MAX_PRESET_CALL = 100,
        CPCVNW_MIN_ANI_SEQUENCE = 101,
        CPCVNW_MAX_ANI_SEQUENCE = 105,
        CPCVNW_MIN_EMERGENCY_SEQUENCE = 106,
        CPCVNW_MAX_EMERGENCY_SEQUENCE = 110,
        CPCVNW_MIN_ACK_SEQUENCE = 111,
        CPCVNW_MAX_ACK_SEQUENCE = 120,
        CPCVNW_MIN_ADDRESS_BOOK_SEQUENCE_PART_1 = 121,
        CPCVNW_MAX_ADDRESS_BOOK_SEQUENCE_PART_1 = 220,
        CPCVNW_DIALLING_SEQUENCE = 221,
        CPCVNW_STUN_SEQUENCE = 222,
        CPCVNW_REVIVE_SEQUENCE = 223,
        CPCVNW_STUN_ACK_SEQUENCE = 224,
        CPCVNW_REVIVE_ACK_SEQUENCE = 225,
        CPCVNW_MIN_ADDRESS_BOOK_SEQUENCE_PART_2 = 226,
        CPCVNW_MAX_ADDRESS_BOOK_SEQUENCE_PART_2 = 1325,
    }

    /// <summary>
    /// Value 7 marks a network not yet set, unlike 0, which means no signalling scheme.
    /// </summary>
    public enum cpcvnw_networkType_t
    {
        CPCVNW_NO_SIGNALLING_SCHEME_SPECIFIED = 0,
        CPCVNW_SELCALL_NETWORK = 1,
        CPCVNW_DTMF_NETWORK = 2,
        CPCVNW_T99_NETWORK = 3,
        CPCVNW_MDC1200_NETWORK = 4,
        CPCVNW_APCO_NETWORK = 5,
        CPCVNW_DMR_NETWORK = 6,
        CPCVNW_NO_NETWORK_DEFINED_YET = 7,
    }

    public enum cpcvsa_subAudibleFilterEnable_t
    {
        CPCVSA_SUBAUD_FILTER_ENABLED_CTCSS_DCS = 0,
        CPCVSA_SUBAUD_FILTER_ENABLED_ALL = 1,
    }

    public enum cpcvsa_subAudiblePolarity_t
    {
        CPCVSA_NORMAL_POLARITY = 0,
        CPCVSA_INVERTED_POLARITY = 1,
    }

    public enum cpcvsa_subAudibleRTBPhase_t
    {
        CPCVSA_PHASESHIFT_180 = 0,
        CPCVSA_PHASESHIFT_120 = 1,
    }

    public enum cpcvsl_autoAckType_t
    {
        CPCVSL_AUTO_ACK_NONE = 0,
        CPCVSL_AUTO_ACK_BEEP = 1,
        CPCVSL_AUTO_ACK_SEQUENCE = 2,
    }

    public enum cpcvsl_fixedFormatBurstType_t
    {
        CPCVSL_FIXED_FORMAT_REPEATER_BURST = 0,
        CPCVSL_FIXED_FORMAT_CALLERID_BURST = 1,
        CPCVSL_FIXED_FORMAT_TXCALLID_BURST = 2,
        CPCVSL_FIXED_FORMAT_STATUS_BURST = 3,
        CPCVSL_FIXED_FORMAT_REPEATER_ACCESS_TONE_BURST = 4,
        CPCVSL_FIXED_FORMAT_LEAD_IN_TONE_BURST = 5,
    }

    public enum cpcvsl_groupFormat_t
    {
        CPCVSL_SIGTEC_GROUP_FORMAT = 0,
        CPCVSL_INTERNATIONAL_GROUP_FORMAT = 1,
    }

    public enum cpcvsl_sequenceFormatType_t
    {
        CPCVSL_FORMAT_RXID = 0,
        CPCVSL_FORMAT_CALLERID = 1,
        CPCVSL_FORMAT_STATUS = 2,
        CPCVSL_FORMAT_GAP = 3,
        CPCVSL_FORMAT_RPTR = 4,
        CPCVSL_FORMAT_CTONE = 5,
        CPCVSL_FORMAT_UNDEFINED = 6,
    }

    /// <summary>
    /// CUSTOM and the standard-set count share value 9, so the standard sets are 0 to 8 and custom
    /// is the one extra, making 10 in total.
    /// </summary>
    public enum cpcvsl_toneset_t
    {
        CPCVSL_TONE_SET_CCIR = 0,
        CPCVSL_TONE_SET_EIA = 1,
        CPCVSL_TONE_SET_EEA = 2,
        CPCVSL_TONE_SET_ZVEI_I = 3,
        CPCVSL_TONE_SET_ZVEI_II = 4,
        CPCVSL_TONE_SET_ZVEI_III = 5,
        CPCVSL_TONE_SET_PZVEI = 6,
        CPCVSL_TONE_SET_NATEL = 7,
        CPCVSL_TONE_SET_DZVEI = 8,
        CPCVSL_TONE_SET_CUSTOM = 9,
        CPCVSL_NUMBER_OF_STD_TONE_SETS = 9,
        CPCVSL_NUMBER_OF_TONE_SETS = 10,
    }

    /// <summary>
    /// Unlike the enable setting below, there is no DEFAULT member, because this value is itself
    /// the default.
    /// </summary>
    public enum cpdmcr_cryptoDefaultEnable_t
    {
        CPDMCR_DEFAULT_DISABLED = 0,
        CPDMCR_DEFAULT_ENABLED = 1,
        CPDMCR_DEFAULT_SELECTABLE = 2,
    }

    /// <summary>
    /// Value 3 defers to the default setting above.
    /// </summary>
    public enum cpdmcr_cryptoEnable_t
    {
        CPDMCR_DISABLED = 0,
        CPDMCR_ENABLED = 1,
        CPDMCR_SELECTABLE = 2,
        CPDMCR_DEFAULT = 3,
    }

    public enum cpdmcr_cryptoKeyState_t
    {
        CPDMCR_KEY_STATE_INVALID = 0,
        CPDMCR_KEY_STATE_VALID = 1,
        CPDMCR_KEY_STATE_UNKNOWN = 2,
    }

    /// <summary>
    /// The values are stored key type codes with gaps, so a cast from stored data may not match any
    /// member.
    /// </summary>
    public enum cpdmcr_cryptoKeyType_t
    {
        CPDMCR_KEY_TYPE_ARC4 = 1,
        CPDMCR_KEY_TYPE_DES = 2,
        CPDMCR_KEY_TYPE_AES128 = 4,
        CPDMCR_KEY_TYPE_AES256 = 5,
    }

    public enum cpspda_ffskBaudRate_t
    {
        CPSPDA_FFSK_1200_BAUD = 0,
        CPSPDA_FFSK_1200_BAUD_A75 = 1,
        CPSPDA_FFSK_2400_BAUD = 2,
    }

    public enum dsdbm_acquisitionAuthorisationType_t
    {
        DSDBM_ACQUISITION_AUTHORISATION_FULL = 0,
        DSDBM_ACQUISITION_AUTHORISATION_AREA = 1,
        DSDBM_ACQUISITION_AUTHORISATION_ZONE = 2,
    }

    public enum dsdbm_actionOnResetCall_t
    {
        DSDBM_ACTION_EXIT_MODE = 0,
        DSDBM_ACTION_TOGGLE_MODE = 1,
    }

    /// <summary>
    /// Stored label types; 25 is not defined, so values are not contiguous.
    /// </summary>
    public enum dsdbm_alphaLabelType_t
    {
        DSDBM_ALT_INVALID = 0,
        DSDBM_ALT_ZONE = 1,
        DSDBM_ALT_CHANNEL = 2,
        DSDBM_ALT_SELCALL_CHANNEL_PRESET = 3,
        DSDBM_ALT_SELCALL_NETWORK_PRESET = 4,
        DSDBM_ALT_DTMF_CHANNEL_PRESET = 5,
        DSDBM_ALT_DTMF_NETWORK_PRESET = 6,
        DSDBM_ALT_GLOBAL_PRESET = 7,
        DSDBM_ALT_USER_DEFINED_PRESET = 8,
        DSDBM_ALT_SCAN_GROUP = 9,
        DSDBM_ALT_STATUS_VALUE = 10,
        DSDBM_ALT_MPT_GROUP = 11,
        DSDBM_ALT_MPT_IDENT = 12,
        DSDBM_ALT_CONST_STATUS = 13,
        DSDBM_ALT_DTMF_PATCH_PRESET = 14,
        DSDBM_ALT_MPT_CALLGROUPS = 15,
        DSDBM_ALT_MPT_SELECTGROUPS = 16,
        DSDBM_ALT_FLEXI_SCAN_GROUP = 17,
        DSDBM_ALT_MPT_PRESET = 18,
        DSDBM_ALT_MPT_STATUS = 19,
        DSDBM_ALT_MPT_SDM = 20,
        DSDBM_ALT_MPT_NETWORK_LABEL = 21,
        DSDBM_ALT_ANI_DECODE_LABEL = 22,
        DSDBM_ALT_PROG_SUBAUD_LABEL = 23,
        DSDBM_ALT_MPT_GROUP_SCAN = 24,
        DSDBM_ALT_T99_ENCODE = 26,
        DSDBM_ALT_NAT_LIST = 27,
        DSDBM_ALT_APCO_TRUNKED_CONTROL_CHANNEL_LIST = 28,
        DSDBM_ALT_APCO_TRUNKED_CONTROL_CHANNEL = 29,
        DSDBM_ALT_TALKGROUP_SET = 30,
        DSDBM_ALT_TALKGROUP = 31,
        DSDBM_ALT_CALLLIST_SET = 32,
        DSDBM_ALT_CALLID = 33,
        DSDBM_ALT_MESSAGELIST_SET = 34,
        DSDBM_ALT_MESSAGEID = 35,
        DSDBM_ALT_STATUSLIST_SET = 36,
        DSDBM_ALT_STATUSID = 37,
        DSDBM_ALT_APCO_KEY_LIST = 38,
        DSDBM_ALT_APCO_KEYID = 39,
        DSDBM_ALT_APCO_SITELIST_SET = 40,
        DSDBM_ALT_APCO_SITEID = 41,
        DSDBM_ALT_APCO_TRUNKED_ANNOUNCEMENT = 42,
        DSDBM_ALT_INZONE_SCAN_GROUP = 43,
        DSDBM_ALT_MDC_ANI_LIST_SET = 44,
        DSDBM_ALT_MDC_ANI_LABEL = 45,
        DSDBM_ALT_TALKGROUP_SCAN_GROUP = 46,
        DSDBM_ALT_PHONE_CALLLIST_SET = 47,
        DSDBM_ALT_PHONE_CALL = 48,
        DSDBM_ALT_APCO_TRUNKED_CHANNELID_LIST = 49,
        DSDBM_ALT_MPT_DMR_ZONES = 50,
        DSDBM_ALT_WORKGROUPS = 51,
        DSDBM_ALT_MATRIX_ELEMENT = 52,
        DSDBM_ALT_SUID = 53,
        DSDBM_ALT_ADDRESS_BOOK_ENTRY = 54,
        DSDBM_ALT_ADDRESS_BOOK_ROLE = 55,
        DSDBM_ALT_REPORT_TRIGGER_PROFILES = 56,
        DSDBM_ALT_LOCAL_TIME_DISPLAY = 57,
        DSDBM_ALT_TALKGROUP_DECODE_LISTS = 58,
        DSDBM_ALT_AUDIO_PROFILES = 59,
    }

    public enum dsdbm_annFourDigitDialling_t
    {
        DSDBM_ANN_4_DIGIT_DIALLING_PSTN_PABX = 0,
        DSDBM_ANN_4_DIGIT_DIALLING_INTER_FLEET = 1,
        DSDBM_ANN_4_DIGIT_DIALLING_INTER_PREFIX_LOOKUP = 2,
    }

    public enum dsdbm_annNumberingModel_t
    {
        DSDBM_ANN_NUMBERING_MODEL_SMALL = 0,
        DSDBM_ANN_NUMBERING_MODEL_MEDIUM = 1,
        DSDBM_ANN_NUMBERING_MODEL_LARGE = 2,
        DSDBM_ANN_NUMBERING_MODEL_EXT_LARGE = 3,
    }

    public enum dsdbm_apcoModulationType_t
    {
        DSDBM_C4FM = 0,
        DSDBM_CQPSK = 1,
        DSDBM_WIDE = 2,
    }

    public enum dsdbm_apcoPhoneCallEnabler_t
    {
        DSDBM_PHONE_DISABLE = 0,
        DSDBM_PHONE_ANSWER = 1,
        DSDBM_PHONE_LIST = 2,
        DSDBM_PHONE_DIAL = 3,
        DSDBM_PHONE_LIST_AND_DIAL = 4,
    }

    public enum dsdbm_apcoTalkback_t
    {
        DSDBM_ANALOG_TALKBACK = 0,
        DSDBM_APCO_P25_TALKBACK = 1,
    }

    public enum dsdbm_autoModeWorkgroup_t
    {
        DSDBM_CURRENT_WORKGROUP = 0,
        DSDBM_HOME_WORKGROUP = 1,
        DSDBM_SPECIFIC_WORKGROUP = 2,
    }

    /// <summary>
    /// Each member's value equals the number in its name, so a cast yields that number directly.
    /// </summary>
    public enum dsdbm_backToIdleTimeout_t
    {
        DSDBM_BACK_TO_IDLE_TIMEOUT_0 = 0,
        DSDBM_BACK_TO_IDLE_TIMEOUT_10 = 10,
        DSDBM_BACK_TO_IDLE_TIMEOUT_20 = 20,
        DSDBM_BACK_TO_IDLE_TIMEOUT_30 = 30,
        DSDBM_BACK_TO_IDLE_TIMEOUT_40 = 40,
        DSDBM_BACK_TO_IDLE_TIMEOUT_50 = 50,
        DSDBM_BACK_TO_IDLE_TIMEOUT_60 = 60,
    }

    public enum dsdbm_barAccess_t
    {
        DSDBM_BAR_ACCESS_NONE = 0,
        DSDBM_BAR_ACCESS_LOWER = 1,
        DSDBM_BAR_ACCESS_HIGHER = 2,
    }

    public enum dsdbm_batteryLevel_t
    {
        DSDBM_BATTERY_LEVEL_FLAT = 0,
        DSDBM_BATTERY_LEVEL_LOW = 1,
        DSDBM_BATTERY_LEVEL_GOOD = 2,
        DSDBM_BATTERY_LEVEL_FULL = 3,
    }

    public enum dsdbm_bcdOrBin_t
    {
        DSDBM_BINARY = 0,
        DSDBM_BCD = 1,
    }

    public enum dsdbm_beaconType_t
    {
        DSDBM_BEACON = 0,
        DSDBM_EDDYSTONE = 1,
    }

    /// <summary>
    /// Values are ordered from lowest to highest power, so comparisons between them follow power
    /// order.
    /// </summary>
    public enum dsdbm_bleTxPower_t
    {
        DSDBM_BLE_TX_POWER_VERY_LOW = 0,
        DSDBM_BLE_TX_POWER_LOW = 1,
        DSDBM_BLE_TX_POWER_MEDIUM = 2,
        DSDBM_BLE_TX_POWER_HIGH = 3,
    }

    public enum dsdbm_bluetoothPowerOnAction_t
    {
        DSDBM_NO_ACTION = 0,
        DSDBM_CONNECT_TO_MY_DEVICES = 1,
        DSDBM_RECONNECT_LAST_DEVICES = 2,
        DSDBM_CONNECTABLE = 3,
    }
}
