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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        AUPROF_QUANTIZED_GAIN_OFFSET_DB_0dB = AUPROF_GAIN_0_DB,
        AUPROF_QUANTIZED_GAIN_OFFSET_DB_PLUS_6dB = AUPROF_GAIN_6_DB,
        AUPROF_QUANTIZED_GAIN_OFFSET_DB_PLUS_11dB = 12,
        AUPROF_QUANTIZED_GAIN_OFFSET_DB_PLUS_12dB = 13,
        AUPROF_QUANTIZED_GAIN_OFFSET_DB_PLUS_5dB = 14,
        AUPROF_QUANTIZED_GAIN_OFFSET_DB_PLUS_7dB = 15,
    }

    public enum auprof_rxAudioEqualisation_t
    {
        AUPROF_CLASSIC_EQUALISATION = 0,
        AUPROF_ENHANCED_EQUALISATION = 1,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DSDBM_RX_AUDIO_EQUALISATION_FLAT = 2,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        BASIC_UNCONSTRAINED = 3,
        Disabled = CPAPCV_APCO_ROAMING_NONE,
        Minimal = 5,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        Analog = DSDBM_ANALOG_NETWORK,
        DualMode = DSDBM_DUALMODE_NETWORK,
        MultiProtocolDMRConv = DSDBM_MULTIPROTOCOL_DMR_CONV_NETWORK,
        Repeater = DSDBM_APCO_REPEATER_NETWORK,
        cpapcvNETWORK_PARAMETERS_APCO_CONVENTIONAL = DSDBM_APCO_P25_CONV_NETWORK,
        cpapcvNETWORK_PARAMETERS_APCO_REPEATER = DSDBM_APCO_REPEATER_NETWORK,
        cpapcvNETWORK_PARAMETERS_CONVENTIONAL_ANALOG = DSDBM_ANALOG_NETWORK,
        cpapcvNETWORK_PARAMETERS_MULTIPROTOCOL_DMR = DSDBM_MULTIPROTOCOL_DMR_CONV_NETWORK,
        cpapcv_networkModulationType_analog = DSDBM_ANALOG_NETWORK,
        dsdbm_NETWORK_MODULATION_TYPE_REPEATER = DSDBM_APCO_REPEATER_NETWORK,
        femrte_NETWORK_MODULATION_TYPE_REPEATER = DSDBM_APCO_REPEATER_NETWORK,
        APCO = 8,
        APCO25Trunked = DSDBM_APCO_P25_TRUNKED_NETWORK,
        BPSK = 10,
        CPCVC_P25_MOD_C4FM = 11,
        CPCVC_P25_MOD_FDMA_2 = 12,
        CPCVC_P25_MOD_HCPM = 13,
        CPCVC_P25_MOD_LSM = 14,
        CPCVC_P25_MOD_TDMA5 = 15,
        CycloPayload = 16,
        DMR = 17,
        DSDBM_NETWORK_MODULATION_ANALOG_MULTIMODE = 18,
        DSDBM_NETWORK_MODULATION_DMR_CONVENTIONAL = 19,
        DSDBM_NETWORK_MODULATION_DUAL_INTERFACE = 20,
        Digital = 21,
        Direct = 22,
        IDP = 23,
        MixedMode = 24,
        MultimodeDmrConv = 25,
        NetworkModulationType_DigitalDMR = 26,
        NetworkModulationType_FM = 27,
        NetworkModulationType_FM_Narrow = 28,
        NetworkModulationType_FM_Narrow_12p5KHz = 29,
        NetworkModulationType_P25_C4FM = 30,
        NetworkModulationType_P25_QPSK = 31,
        NetworkModulationType_ScrambledP25C4FM = 32,
        NetworkModulationType_ScrambledP25QPSK = 33,
        OptimisedTdma = 34,
        P25 = 35,
        P25Direct = 36,
        P25PhaseII = 37,
        P25Trunked = DSDBM_APCO_P25_TRUNKED_NETWORK,
        Phase2 = 39,
        PhaseI = 40,
        Trunked = DSDBM_APCO_P25_TRUNKED_NETWORK,
        VOCODER_ONLY = 42,
        cpapcvNETWORK_PARAMETERS_APCO_MODULATION = DSDBM_APCO_P25_TRUNKED_NETWORK,
        cpapcvNETWORK_PARAMETERS_NONE = 44,
        cpapcv_apco = 45,
        cpapcv_apco_t9k = 46,
        cpapcv_cai = 47,
        cpapcv_channelModulationType_Trunking = 48,
        cpapcv_dmr = 49,
        cpapcv_networkModulationType_12_5KHz_FDMA = 50,
        cpapcv_networkModulationType_18kHz_Dual_Path = 51,
        cpapcv_networkModulationType_6_25KHz_12_5KHz_Dual_Path = 52,
        cpapcv_networkModulationType_APCO25Phase2 = 53,
        cpapcv_networkModulationType_anaFm = 54,
        cpapcv_networkModulationType_apcoP25Dual = 55,
        cpapcv_networkModulationType_digital = 56,
        cpapcv_networkModulationType_dmrConventional = 57,
        cpapcv_networkModulationType_dmrTrunked = 58,
        cpapcv_networkModulationType_dualAnaFmP25 = 59,
        cpapcv_networkModulationType_edacsTrunked = 60,
        cpapcv_networkModulationType_full_p25timeDivisionDuplex = 61,
        cpapcv_networkModulationType_m25 = 62,
        cpapcv_networkModulationType_mixed_p25Phase1TimeDivisionDuplex_DMRTier2Analog = 63,
        cpapcv_networkModulationType_mototrboTier2 = 64,
        cpapcv_networkModulationType_obsolete_p25FrequencyDivisionDuplex = 65,
        cpapcv_networkModulationType_p25phase1 = 66,
        cpapcv_networkModulationType_p25phase2 = DSDBM_APCO_P25_TRUNKED_NETWORK,
        cpapcv_networkModulationType_provoice = 68,
        cpapcv_networkModulationType_t_FDMA_TRUNKING = 69,
        cpapcv_p25 = 70,
        cpapcv_phase2 = 71,
        dmr = 72,
        dsdbm_NETWORK_MODULATION_TYPE_FDMA = 73,
        dsdbm_NETWORK_MODULATION_TYPE_PHASE_II = 74,
        dsdbm_NETWORK_MODULATION_TYPE_TRUNKING = 75,
        p25DiDl = 76,
    }

    public enum cpapcv_trunkedChannelType_t
    {
        CPAPCV_TRUNKED_CHANNEL_TYPE_FDMA = 0,
        CPAPCV_TRUNKED_CHANNEL_TYPE_TDMA_2SLOT = 1,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        Phase2 = 2,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        CPCMAC_AUDIO_TAP_A_BYPASS_IN = CPCMAC_AUDIO_TAP_TYPE_A,
        CPCMAC_AUDIO_TAP_B_COMBINE = CPCMAC_AUDIO_TAP_TYPE_B,
        CPCMAC_AUDIO_TAP_C_BYPASS_OUT = CPCMAC_AUDIO_TAP_TYPE_C,
        CPCMAC_AUDIO_TAP_D_SPLIT = CPCMAC_AUDIO_TAP_TYPE_D,
        CPCMAC_AUDIO_TAP_E_SPLICE = CPCMAC_AUDIO_TAP_TYPE_E,
        CPCMAC_AUDIO_TAP_H_COMBINE_0_DB = CPCMAC_AUDIO_TAP_TYPE_H,
        RemoteAudioIn = 8,
        cpcmac_audioTapType_confEncrypt_dsdbm_inst = 9,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        AUTOMATIC = CPCMAC_AUTOMATIC_MIC,
        Bluetooth = CPCMAC_BT_MIC,
        CPCMAC_MIC_IDENTITY_INTERNAL = CPCMAC_INTERNAL_OPTIONS_MIC,
        Internal = CPCMAC_INTERNAL_OPTIONS_MIC,
        BLUETOOTH_PTT_1 = 10,
        FFMIC = 11,
        MIC1 = 12,
        OPTION_POST_PTT_INTERNAL_PTT_1 = 13,
        cpcmac_basicTerminalOption_micIdentity = 14,
        cpcmac_micIdentity_eptt2 = 15,
        cpcmac_micIdentity_ptt4 = 16,
        e_radio_main_static_mic = 17,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        AnalogSquelchOrDmrColourCodeMask = 4,
        AnalogSquelchOrP25Busy = 5,
        NONE = 6,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        Narrow = CPCMCH_NARROWBAND,
        bandwidth_10k = 4,
        bandwidth_5k = 5,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        High = CPCMCH_POWER_HIGH,
        Low = CPCMCH_POWER_LOW,
        VeryHigh = CPCMCH_POWER_VERY_HIGH,
        cpcmch_PowerLevel_Low = CPCMCH_POWER_LOW,
        high = CPCMCH_POWER_HIGH,
        CPCMCH_OPTION_OFF = 8,
        cpcmch_420mW = 9,
        VeryLow = CPCMCH_POWER_VERY_LOW,
        Minimum = CPCMCH_POWER_ZERO,
        Reduced = CPCMCH_POWER_LOW,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        cpcmsa_subAudibleType_ctcss = CPCMSA_CTCSS,
        cpcmsa_subAudibleType_dcs = CPCMSA_DCS,
        cpcmsa_subAudibleType_none = CPCMSA_NONE,
        NO_SUBAUDIBLE_ENCODE = 4,
        cpcmsa_subAudibleType_prog = 5,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        FIXED = CPCVGR_FIXED_CHANNEL,
        CPCVGR_VM_NO_PRIORITY = 4,
        INTERRUPT_AND_FIXED = 5,
        cpcvgr_priomode_none = 6,
        cpcvgr_priomode_p2 = 7,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        CPCVNW_CALL_SEQUENCE_REVIVE = CPCVNW_REVIVE_SEQUENCE,
        CPCVNW_CALL_SEQUENCE_STUN = CPCVNW_STUN_SEQUENCE,
        ANI = 1326,
        ANI10 = 1327,
        ANIEM = 1328,
        CPCVNW_CALL_SEQUENCE_ANI = CPCVNW_MIN_ANI_SEQUENCE,
        CPCVNW_CALL_SEQUENCE_EMERGENCY = CPCVNW_MIN_EMERGENCY_SEQUENCE,
        CPCVNW_CALL_SEQUENCE_NA = 1331,
        CPCVNW_CALL_SEQUENCE_REVIVE_RX_ACK = CPCVNW_REVIVE_ACK_SEQUENCE,
        CPCVNW_CALL_SEQUENCE_STUN_RX_ACK = CPCVNW_STUN_ACK_SEQUENCE,
        CTCSSGroup = 1334,
        DtmfKeyingTheRadio = 1335,
        EMANI10 = 1336,
        Individual = 1337,
        Itinerant = 1338,
        // ANI and emergency invite sequences sent to others or to self: the first and the last
        // type of the ANI and emergency ranges.
        cpcvnw_callSequenceTypeAniFwdSendOthers = CPCVNW_MIN_ANI_SEQUENCE,
        cpcvnw_callSequenceTypeAniFwdSendSelf = CPCVNW_MAX_ANI_SEQUENCE,
        cpcvnw_callSequenceTypeInviteSendOthers = CPCVNW_MIN_EMERGENCY_SEQUENCE,
        cpcvnw_callSequenceTypeInviteSendSelf = CPCVNW_MAX_EMERGENCY_SEQUENCE,
        cpcvnw_callSequenceType_OtherMax = 1343,
        cpcvnw_callSequenceType_StandardCallEnd = 1344,
        cpcvnw_callSequenceType_Start = 1345,
        cpcvnw_callSequenceType_StartOfOther = 1346,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DMR = CPCVNW_DMR_NETWORK,
        DTMF = CPCVNW_DTMF_NETWORK,
        Dtmf = CPCVNW_DTMF_NETWORK,
        MDC1200 = CPCVNW_MDC1200_NETWORK,
        Mdc1200 = CPCVNW_MDC1200_NETWORK,
        SELCALL = CPCVNW_SELCALL_NETWORK,
        Selcall = CPCVNW_SELCALL_NETWORK,
        T99 = CPCVNW_T99_NETWORK,
        cpcvnw_NetworkType_Dtmf = CPCVNW_DTMF_NETWORK,
        cpcvnw_networkTypeDmr = CPCVNW_DMR_NETWORK,
        cpcvnw_networkType_DMR = CPCVNW_DMR_NETWORK,
        cpcvnw_networkType_dmr = CPCVNW_DMR_NETWORK,
        cpcvnw_networkType_mdc1200 = CPCVNW_MDC1200_NETWORK,
        cpcvnw_network_dtmf = CPCVNW_DTMF_NETWORK,
        cpcvnw_network_mdc1200 = CPCVNW_MDC1200_NETWORK,
        cpcvnw_network_selcall = CPCVNW_SELCALL_NETWORK,
        dtmf = CPCVNW_DTMF_NETWORK,
        AnalogTrunked = 8,
        AudioTriggered = 9,
        CPCVC_NET_TYPE_APCO_CFG = 10,
        CPCVC_NET_TYPE_COMMERCIAL = 11,
        CPCVC_NET_TYPE_TYPE_IMBE_400 = 12,
        CPCVC_NET_TYPE_TYPE_TIA102_L4_S2_0 = 13,
        CPCVNW_NETWORKTYPECTCSS = 14,
        CPCVNW_NETWORKTYPESELCALL = 15,
        CTCSSEncodeDecode = 16,
        ConventionalDMR = 17,
        ConventionalP25 = 18,
        DMR_T2 = CPCVNW_DMR_NETWORK,
        DSD_SIGNALLING_CTCSS_CCIR = 20,
        DSD_SIGNALLING_DTMF = 21,
        DTMFSignalling = 22,
        DX_PACKETISED_NUMERIC = 23,
        DtmfUtility = 24,
        ETS5 = CPCVNW_SELCALL_NETWORK,
        Itinerant = 26,
        MDC = CPCVNW_MDC1200_NETWORK,
        MDC1200Signalling = 28,
        MPT1327 = 29,
        MicronUtility = 30,
        NONE = 31,
        NativeMiniTalkTrunking = 32,
        None = CPCVNW_NO_SIGNALLING_SCHEME_SPECIFIED,
        P25Phase2 = 34,
        P25Trunked = 35,
        Prohibit = 36,
        SelCall = CPCVNW_SELCALL_NETWORK,
        T99Paging = 38,
        TransparentMode = 39,
        TriUHF_VHF = 40,
        TwoTone = CPCVNW_T99_NETWORK,
        analogOf2ToneAndType99 = 42,
        cpcvne_dtmf = CPCVNW_DTMF_NETWORK,
        cpcvne_mdc1200 = CPCVNW_MDC1200_NETWORK,
        cpcvne_selcall = CPCVNW_SELCALL_NETWORK,
        cpcvne_t99 = CPCVNW_T99_NETWORK,
        cpcvne_tier2NetworkSignal = CPCVNW_DMR_NETWORK,
        cpcvnwVal_dmrT2 = 48,
        cpcvnw_NetworkType_T99NTS = 49,
        cpcvnw_networkType_Disabled = 50,
        cpcvnw_networkType_conventional = 51,
        cpcvnw_networkType_dmrTier3 = 52,
        cpcvnw_networkType_fleetSync2 = 53,
        cpcvnw_networkType_mpt1327 = 54,
        cpcvnw_networkType_p25 = 55,
        cpcvnw_networkType_selectCall = 56,
        ctcnwTYPE_DMR = 57,
        ctcnwTYPE_DTMF = 58,
        ctcnwTYPE_GARTENO9KPROTOCOL = 59,
        ctcnwTYPE_NET = CPCVNW_APCO_NETWORK,
        ctcnwTYPE_TONE = 61,
        noSignalling = 62,
        p25 = 63,
        phase2Tone = 64,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        Disabled = 3,
        Enabled = 4,
        Repeating = 5,
        _7100 = 6,
    }

    public enum cpcvsl_fixedFormatBurstType_t
    {
        CPCVSL_FIXED_FORMAT_REPEATER_BURST = 0,
        CPCVSL_FIXED_FORMAT_CALLERID_BURST = 1,
        CPCVSL_FIXED_FORMAT_TXCALLID_BURST = 2,
        CPCVSL_FIXED_FORMAT_STATUS_BURST = 3,
        CPCVSL_FIXED_FORMAT_REPEATER_ACCESS_TONE_BURST = 4,
        CPCVSL_FIXED_FORMAT_LEAD_IN_TONE_BURST = 5,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        cpcvsl_fixedFormatBurstType_Repeater = CPCVSL_FIXED_FORMAT_REPEATER_BURST,
        cpcvsl_fixedFormatBurstType_Status = CPCVSL_FIXED_FORMAT_STATUS_BURST,
        CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_CALLER_ID = CPCVSL_FIXED_FORMAT_CALLERID_BURST,
        CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_LEAD_IN = CPCVSL_FIXED_FORMAT_LEAD_IN_TONE_BURST,
        CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_REPEATER = CPCVSL_FIXED_FORMAT_REPEATER_BURST,
        CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_RX_ACCESS = CPCVSL_FIXED_FORMAT_REPEATER_ACCESS_TONE_BURST,
        CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_STATUS = CPCVSL_FIXED_FORMAT_STATUS_BURST,
        CYPCONFIGUREANALOGSIGNALLING_FIXEDFORMATCONTROLTYPE_CS_TX_CALL = CPCVSL_FIXED_FORMAT_TXCALLID_BURST,
        cpcvsl_fixedFormatBurstType_CallerId = CPCVSL_FIXED_FORMAT_CALLERID_BURST,
        cpcvsl_fixedFormatBurstType_TxCall = CPCVSL_FIXED_FORMAT_TXCALLID_BURST,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        cpcvsl_toneset_custom = CPCVSL_TONE_SET_CUSTOM,
        cpcvsl_toneset_inewset1 = 11,
        cpcvsl_toneset_inewset2 = 12,
        cpcvsl_toneset_inewset3 = 13,
        cpcvsl_toneset_inewset4 = 14,
        cpcvsl_toneset_inewset5 = 15,
        cpcvsl_toneset_international = 16,
        cpcvsl_toneset_msf = 17,
        cpcvsl_toneset_msf_slim = 18,
        cpcvsl_toneset_vwg = 19,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        cpdmcrVal_usable = 3,
        e_cryptoKeyEmpty = 4,
        useMatching = CPDMCR_KEY_STATE_VALID,
        useNone = CPDMCR_KEY_STATE_INVALID,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        Motorola_ARC4 = CPDMCR_KEY_TYPE_ARC4,
        PCAPP_CRYPTO_KEY_TYPE_AES_128 = CPDMCR_KEY_TYPE_AES128,
        PCAPP_CRYPTO_KEY_TYPE_AES_256 = CPDMCR_KEY_TYPE_AES256,
        PCAPP_CRYPTO_KEY_TYPE_DES = CPDMCR_KEY_TYPE_DES,
        PCAPP_CRYPTO_KEY_TYPE_RC4 = CPDMCR_KEY_TYPE_ARC4,
        aes128 = CPDMCR_KEY_TYPE_AES128,
        aes256 = CPDMCR_KEY_TYPE_AES256,
        arc4 = CPDMCR_KEY_TYPE_ARC4,
        cpdmcrVal_aes_256 = CPDMCR_KEY_TYPE_AES256,
        cpdmcrVal_arc4_40 = CPDMCR_KEY_TYPE_ARC4,
        cpdmcrVal_des = CPDMCR_KEY_TYPE_DES,
        des = CPDMCR_KEY_TYPE_DES,
        AES_CIPHER = 6,
        Motorola_SINGLE_PRIVACY_KEY = 7,
        cpdmcrVal_aes = CPDMCR_KEY_TYPE_AES128,
        e_cryptoKeyTypeDmrOtaAuthentication = 9,
    }

    public enum cpspda_ffskBaudRate_t
    {
        CPSPDA_FFSK_1200_BAUD = 0,
        CPSPDA_FFSK_1200_BAUD_A75 = 1,
        CPSPDA_FFSK_2400_BAUD = 2,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        FFSKBaudRate_2400 = CPSPDA_FFSK_2400_BAUD,
    }

    public enum dsdbm_acquisitionAuthorisationType_t
    {
        DSDBM_ACQUISITION_AUTHORISATION_FULL = 0,
        DSDBM_ACQUISITION_AUTHORISATION_AREA = 1,
        DSDBM_ACQUISITION_AUTHORISATION_ZONE = 2,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DSDBM_ACQUISITION_AUTHORISATION_LA = 3,
        DSDBM_ACQUISITION_AUTHORISATION_LZ = 4,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DSDBM_ALPHA_LABEL_TYPE_MPT_NETWORK_LABEL = DSDBM_ALT_MPT_NETWORK_LABEL,
        DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LABEL_TYPE = DSDBM_ALT_APCO_TRUNKED_CONTROL_CHANNEL,
        DSDBM_LABEL_TYPE_ENCRYPT_KEY = DSDBM_ALT_APCO_KEYID,
        DSDBM_LABEL_TYPE_ENCRYPT_KEY_LIST = DSDBM_ALT_APCO_KEY_LIST,
        DSDBM_MPT_DMR_ZONES_ALPHA_LABEL_TYPE = DSDBM_ALT_MPT_DMR_ZONES,
        DsdbmStatusId = DSDBM_ALT_STATUSID,
        dsdbm_alphaLabelType_addressBookEntry = DSDBM_ALT_ADDRESS_BOOK_ENTRY,
        dsdbm_alphaLabel_AUDIO_PROFILES = DSDBM_ALT_AUDIO_PROFILES,
        dsdbm_alpha_label_reportTriggerProfile = DSDBM_ALT_REPORT_TRIGGER_PROFILES,
        eDSDBM_ALPHA_TYPE_MPT_STATUS_LABEL = DSDBM_ALT_MPT_STATUS,
        ALPHA_LABEL_LAN_MODE = 60,
        DSDBM_16_WYT3_MPT_CNV_NETWORK_NAMES = 61,
        DSDBM_ALPHALABEL_ZONE = 62,
        DSDBM_ALPHA_LABEL_CHANNELID_LISTS = 63,
        DSDBM_ALPHA_LABEL_TYPE_DATA_ACQUISITION = 64,
        DSDBM_ALPHA_LABEL_TYPE_DMR_DIMENSION_MEMBER = 65,
        DSDBM_ALPHA_LABEL_TYPE_DMR_MATRIX_ASSIGNMENT = 66,
        DSDBM_ALPHA_LABEL_TYPE_DMR_ZONE = 67,
        DSDBM_ALPHA_LABEL_TYPE_ITEM_RECORD_FIELD = 68,
        DSDBM_ALPHA_RADIO_ID = 69,
        DSDBM_ALPHA_RADIO_ID_LONG = 70,
        DSDBM_APCO_CONTROL_CHANNEL_LIST_LABEL_TYPE = 71,
        DSDBM_CONFIGURED_PHONE_CALLS = 72,
        DSDBM_HOME_STATUS_LABELS = 73,
        DSDBM_NUM_DISPLAY_LIST_LABELS = 74,
        DSR_ALPHA_LABEL_TYPE_TALKGROUP_LABEL = 75,
        DSR_ALPHA_LABEL_TYPE_TALKGROUP_SET_LABEL = 76,
        DmrChannelListIndex = 77,
        DmrMessageIdIndex = 78,
        DmrMessageListIndex = 79,
        DmrVirtualCallIdIndex = 80,
        DsdbmStatusList = 81,
        DsdbmTgList = 82,
        DsdbmVirtualTgId = 83,
        Label_Code_AudiopromptSet = 84,
        Label_Code_ChecklistSet = 85,
        Label_Code_PlugListSet = 86,
        NAME = 87,
        TIME_ZONE = 88,
        _16___Z__AND__0___9_ = 89,
        dsdbm_MessageLabel = 90,
        dsdbm_TrunkedMessageListLabel = 91,
        dsdbm_TxTaggingProfile = 92,
        dsdbm_alphaLabelType_t_Status = 93,
        dsdbm_alphaLabelType_t_StatusList = 94,
        dsdbm_alpha_label_type_preset_call_list = 95,
        dsdbm_alpha_label_type_raw_address_sequence_list = 96,
        dsdbm_lt_channel = 97,
        dsdbm_lt_group = 98,
        dsdbm_lt_ixhead_set_vfield = 99,
        dsdbm_lt_ixhead_vfield = 100,
        dsdbm_lt_messageid_set_vfield = 101,
        dsdbm_lt_messageid_vfield = 102,
        dsdbm_lt_phone_call_set_vfield = 103,
        dsdbm_lt_phone_call_string = 104,
        dsdbm_lt_statusid_set_vfield = 105,
        dsdbm_lt_statusid_vfield = 106,
        dsdbm_lt_trunk_group_id = 107,
        dsdbm_lt_trunk_set_vfield = 108,
        dsdbm_lt_zone = 109,
        uicmau_alpha_ID_matrix_Workgroups = 110,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DSDBM_NMSE_DISABLED = 4,
        DSDBM_NMSE_SINGLE = 5,
        DSDBM_NMSE_UP_TO_255 = 6,
        DSDBM_NMSE_UP_TO_99 = 7,
        None = 8,
    }

    public enum dsdbm_apcoModulationType_t
    {
        DSDBM_C4FM = 0,
        DSDBM_CQPSK = 1,
        DSDBM_WIDE = 2,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        dsdbm_apco = 3,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        Analog = DSDBM_ANALOG_TALKBACK,
        Disabled = 2,
        dsdbm_apcoTalkback_immediateP25 = 3,
        dsdbm_apcoTalkback_interoperable = 4,
    }

    public enum dsdbm_autoModeWorkgroup_t
    {
        DSDBM_CURRENT_WORKGROUP = 0,
        DSDBM_HOME_WORKGROUP = 1,
        DSDBM_SPECIFIC_WORKGROUP = 2,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        HIGH = 3,
        LOW = 4,
        Workgroup = 5,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        dsdbm_backToIdle_disabled = 61,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DsdbmBatteryLevelFlat = DSDBM_BATTERY_LEVEL_FLAT,
        DsdbmBatteryLevelFull = DSDBM_BATTERY_LEVEL_FULL,
        DsdbmBatteryLevelGood = DSDBM_BATTERY_LEVEL_GOOD,
        DsdbmBatteryLevelLow = DSDBM_BATTERY_LEVEL_LOW,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        Eddystone = DSDBM_EDDYSTONE,
        iBeacon = 2,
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
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        NoAction = DSDBM_NO_ACTION,
        RestorePreviousPairedDevice = DSDBM_RECONNECT_LAST_DEVICES,
        ToWirelessHeadsetDevices = DSDBM_CONNECT_TO_MY_DEVICES,
    }
}
