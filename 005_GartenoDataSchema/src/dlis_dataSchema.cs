namespace Garteno.DataSchema {
    #region Enumerations

#pragma warning disable CS1591

    /// <summary>
    /// Most of these sets start at 0 and count up by position. Reordering or inserting members
    /// changes the stored values, so new members belong at the end unless a value is given.
    /// </summary>
    public enum dsdbm_pttType_t {
        DSDBM_PTT_MIC = 0,
        DSDBM_PTT_EPTT1,
        DSDBM_PTT_EPTT2,
        DSDBM_PTT_WIRELESS,
    }

    public enum dsdbm_radioBandRange_t {
        DSDBM_BAND_RANGE_FULL = 0,
        DSDBM_BAND_RANGE_HB_400_440,
        DSDBM_BAND_RANGE_K5_806_870,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DSDBM_RADIOBANDRANGE_24_28_35_38 = 3,
        DSDBM_RADIOBANDRANGE_ANY = 4,
        DSDBM_RADIOBANDRANGE_NONE = 5,
    }
    public enum dsdbm_radioLoggingDestination_t {
        DSDBM_FLASH_LOGGING = 0,
        DSDBM_PORT_LOGGING,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DSDBM_RADIOLOGGING_PCTESTTOOLVIACCDI = 2,
        DSDBM_RADIO_LOGGING_OFF = 3,
        DSDBM_RADIO_LOGGING_SERIAL_PORT = 4,
    }

    public enum dsdbm_radioModel_t {
        DSDBM_STANDARD_RADIO = 0,
        DSDBM_ENTRY_LEVEL_RADIO,
        DSDBM_UNIFIED_VEHICLE_RADIO,
        DSDBM_HEADLESS_UNIFIED_VEHICLE_RADIO,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DSDBM_RADIOMODEL_HUVE = 4,
        DUAL = 5,
        TS5400_Tm = 6,
        _25 = 7,
        _26 = 8,
    }

    public enum dsdbm_relativePosition_t {
        DSDBM_POSITION_DISABLED = 0,
        DSDBM_POSITION_COMPASS_BEARING,
        DSDBM_POSITION_CARDINAL_POINT,
    }

    public enum dsdbm_rxAudioOverrideOption_t {
        DSDBM_OVERRIDE_NONE = 0,
        DSDBM_OVERRIDE_VOICE,
        DSDBM_OVERRIDE_ALL,
    }

    public enum dsdbm_scanGroupMember_t {
        DSDBM_GROUP_MEMBER_CHANNEL = 0,
        DSDBM_GROUP_MEMBER_GROUP,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        dsdbm_scanGroupMember_t_VOTING_PARTICIPANT = 2,
        scanMemberTrackedGroup = 3,
    }

    /// <summary>
    /// Each value is the period number itself, for example 20 for the 20 period, rather than an
    /// index. Values between the listed ones are not members.
    /// </summary>
    public enum dsdbm_selcallTonePeriod_t {
        DSDBM_SELCALL_TONE_PERIOD_20 = 20,
        DSDBM_SELCALL_TONE_PERIOD_33 = 33,
        DSDBM_SELCALL_TONE_PERIOD_40 = 40,
        DSDBM_SELCALL_TONE_PERIOD_50 = 50,
        DSDBM_SELCALL_TONE_PERIOD_60 = 60,
        DSDBM_SELCALL_TONE_PERIOD_70 = 70,
        DSDBM_SELCALL_TONE_PERIOD_100 = 100,
    }

    public enum dsdbm_sendCancelEmergency_t {
        DSDBM_SEND_CANCEL_DISABLED = 0,
        DSDBM_SEND_CANCEL_ALARM_ALWAYS,
        DSDBM_SEND_CANCEL_GROUP,
        DSDBM_SEND_CANCEL_GROUP_ALWAYS,
        DSDBM_SEND_BOTH_CANCEL_ALARM_AND_GROUP,
    }

    public enum dsdbm_serviceRx_t {
        DSDBM_RX_DISABLED = 0,
        DSDBM_RX_DISPLAY_ONLY,
        DSDBM_RX_ACTION_ONLY,
        DSDBM_RX_DISPLAY_AND_ACTION,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DISABLED = DSDBM_RX_DISABLED,
        DISPLAY_ONLY = DSDBM_RX_DISPLAY_ONLY,
        dsdbm_serviceRx_t_Off = DSDBM_RX_DISABLED,
        dsdbm_serviceRx_t_Action = 4,
        dsdbm_serviceRx_t_Display = 5,
        dsdbm_serviceRx_t_DisplayAndSoundAlert = 6,
        eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX_DISABLED = 7,
        eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX_DISPLAY = 8,
        eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX_EXEC_AND_RESPOND = 9,
    }

    public enum dsdbm_serviceTx_t {
        DSDBM_TX_DISABLED = 0,
        DSDBM_TX_SEND_TO_SERVICE_TARGET,
        DSDBM_TX_SEND_TO_CURRENT_GROUP,
        DSDBM_TX_SEND_TO_SELECTED_INDIVIDUAL,
        DSDBM_TX_SEND_TO_SELECTED_INDIVIDUAL_OR_CURRENT_GROUP,
        DSDBM_TX_SEND_TO_STRAPPED_INDIVIDUAL,
        DSDBM_TX_SEND_TO_SELECTED_GROUP,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        dsdbm_Tx = 7,
        dsdbm_TxRx = 8,
        dsdbm_serviceTx_t_TransmitStatus = 9,
    }

    public enum dsdbm_service_t {
        DSDBM_SERVICE_LMR = 0,
        DSDBM_SERVICE_CELLULAR,
        DSDBM_SERVICE_WLAN,
        DSDBM_SERVICE_SATELLITE,
        DSDBM_SERVICE_NO_PREFERENCE,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        Unsubscribe = 5,
    }

    public enum dsdbm_shortDial_t {
        DSDBM_SHORT_DIAL_PRESET_CALL = 0,
        DSDBM_SHORT_DIAL_WORKGROUP_CALL,
    }

    /// <summary>
    /// The only named value is 0, so any other number stored in a field of this type is a record
    /// number with no name.
    /// </summary>
    public enum dsdbm_signallingSequenceDBRecNum_t {
        NO_SEQUENCE_DB_REC_NUM = 0,
    }

    public enum dsdbm_sitePreferences_t {
        DSDBM_ALWAYS = 0,
        DSDBM_PREFERRED,
        DSDBM_DEFAULT,
        DSDBM_LEAST,
        DSDBM_NEVER,
    }

    public enum dsdbm_slotTiming_t {
        DSDBM_SLOT_TIMING_MPT = 0,
        DSDBM_SLOT_TIMING_GARTENO,
    }

    public enum dsdbm_speakerType_t {
        DSDBM_SPEAKER_NONE = 0,
        DSDBM_SPEAKER_FOSTER_1W,
        DSDBM_SPEAKER_FST_2W,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DSDBM_SPEAKERTYPE_NONE = DSDBM_SPEAKER_NONE,
        DSDBM_SPEAKERTYPE_FOSTER_4_OHM = DSDBM_SPEAKER_FOSTER_1W, // the Foster speaker the TPD step (...MustBeFoster1W) requires
        DSDBM_SPEAKERTYPE_INTERNAL = 4,
    }

    public enum dsdbm_standardsCompliance_t {
        DSDBM_FCC_COMPLIANCE = 0,
        DSDBM_EST_COMPLIANCE,
        DSDBM_AUST_COMPLIANCE,
        DSDBM_NO_COMPLIANCE,
        DSDBM_BRAZIL_COMPLIANCE,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        Brazil = DSDBM_BRAZIL_COMPLIANCE,
        FCC = DSDBM_FCC_COMPLIANCE,
        fcc = DSDBM_FCC_COMPLIANCE,
        Kx = DSDBM_NO_COMPLIANCE,
        prcc = DSDBM_AUST_COMPLIANCE,
    }

    public enum dsdbm_startupMode_t {
        DSDBM_STARTUP_MODE_CONVENTIONAL = 0,
        DSDBM_STARTUP_MODE_MPT,
        DSDBM_STARTUP_MODE_APCO_P25_CONVENTIONAL,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DSDBM_STARTUPMODE_PREVIOUS = 3,
        DSDBM_STARTUPMODE_TRUNKED = DSDBM_STARTUP_MODE_MPT,
        MPT_1329 = 5,
        dsdm_SpecsStartupMode_last = 6,
        dsdm_SpecsStartupMode_site = 7,
        dsdm_SpecsStartupMode_user = 8,
    }

    public enum dsdbm_startupOption_t {
        DSDBM_STARTUP_OPTION_DEFAULT = 0,
        DSDBM_STARTUP_OPTION_PREVIOUS,
    }

    public enum dsdbm_talkerDisplayType_t {
        DSDBM_TALKER_DISPLAY_NONE = 0,
        DSDBM_TALKER_DISPLAY_IDS_ONLY,
        DSDBM_TALKER_DISPLAY_USE_LABELS,
    }

    public enum dsdbm_threeWaySelectorHardwareType_t {
        DSDBM_NO_THREE_WAY = 0,
        DSDBM_THREE_WAY,
    }

    public enum dsdbm_timeFormat_t {
        DSDBM_TIME_FORMAT_12HR = 0,
        DSDBM_TIME_FORMAT_24HR,
    }

    public enum dsdbm_trunkingKey_t {
        /// <summary>
        /// A zeroed field reads as Unknown.
        /// </summary>
        DSDBM_TRUNKING_KEY_UNKNOWN = 0,
        DSDBM_TRUNKING_KEY_SKF,
        DSDBM_TRUNKING_KEY_TASK,
        DSDBM_TRUNKING_KEY_DEMO,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DSDBM_APCO_TRUNKING_KEY_CUSTOM_1 = 4,
        DSDBM_APCO_TRUNKING_KEY_CUSTOM_2 = 5,
        DSDBM_APCO_TRUNKING_KEY_NONE = 6,
        DSDBM_APCO_TRUNKING_KEY_SYSTEM = DSDBM_TRUNKING_KEY_SKF,
        PROFILE_KEY = 8,
        ProtocolKey = 9,
        dsdbm_DISABLED_KEY = 10,
        dsdbm_RESTRICTED_KEY = 11,
        dsdbm_UNRESTRICTED_KEY = 12,
        dsdbm_trunkingKey_traffic = 13,
    }

    public enum dsdbm_updateDestination_t {
        DSDBM_UPDATE_DESTINATION_CURRENT_TALKGROUP = 0,
        DSDBM_UPDATE_DESTINATION_SPECIFIC_TALKGROUP,
        DSDBM_UPDATE_DESTINATION_SPECIFIC_UNIT_ID,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DSDBM_UPDATE_DESTINATION_IND_UNIT = DSDBM_UPDATE_DESTINATION_SPECIFIC_UNIT_ID,
        DSDBM_UPDATE_DESTINATION_TALKGROUP = DSDBM_UPDATE_DESTINATION_SPECIFIC_TALKGROUP,
        DSDBM_UPDATE_DEST_PATCH = 5,
        DSDBM_UPDATE_DEST_TALKGROUP = 6,
        DSDBM_UPDATE_DEST_UNIT_ID = 7,
        TalkgroupId = DSDBM_UPDATE_DESTINATION_SPECIFIC_TALKGROUP,
        UnitId = DSDBM_UPDATE_DESTINATION_SPECIFIC_UNIT_ID,
    }

    public enum dsdbm_voteNowType_t {
        DSDBM_VOTE_NOW_DISABLED = 0,
        DSDBM_VOTE_NOW_ENABLED_DOES_NOT_USE_NDD,
        DSDBM_VOTE_NOW_ENABLED_USES_NDD,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        Disabled = DSDBM_VOTE_NOW_DISABLED,
        Enabled = 3,
    }

    public enum dsdbm_waitForInterPrefixGroupGTC_t {
        DSDBM_WAIT_FOR_IP_GROUP_GTC_DISABLED = 0,
        DSDBM_WAIT_FOR_IP_GROUP_GTC_1_SLOT,
        DSDBM_WAIT_FOR_IP_GROUP_GTC_2_SLOTS,
    }

    public enum dsdbm_wifiConnectionMode_t {
        DSDBM_WIFI_ACCESS_POINT = 0,
        DSDBM_WIFI_STATION,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        AccessPoint = DSDBM_WIFI_ACCESS_POINT,
        Station = DSDBM_WIFI_STATION,
        dsdbm_wifiConnectionMode_wifiAccessPoint = DSDBM_WIFI_ACCESS_POINT,
        dsdbm_wifiConnectionMode_wifiStation = DSDBM_WIFI_STATION,
    }

    public enum dsdbm_wifiRegion_t {
        /// <summary>
        /// The default value 0 is Other.
        /// </summary>
        DSDBM_REGION_OTHER = 0,
        DSDBM_REGION_NORTH_AMERICA,
        DSDBM_REGION_JAPAN,
    }

    public enum dsdbm_wifiSecurityMode_t {
        DSDBM_OPEN_NETWORK = 0,
        DSDBM_WEP,
        DSDBM_WPA2_PSK,
        DSDBM_EAP,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        Eap = DSDBM_EAP,
        WpaPsk = 4,
        dsdbm_wifiSecurityMode_none = 5,
    }

    public enum dsdbm_wifiStandard_t {
        DSDBM_80211B = 0,
        DSDBM_80211G,
        DSDBM_80211N,
    }

    /// <summary>
    /// No explicit values, so No is 0 and Yes is 1. A zeroed field therefore reads as No.
    /// </summary>
    public enum dsdbm_yesNo_t {
        DSDBM_NO,
        DSDBM_YES,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        No = DSDBM_NO,
        Yes = DSDBM_YES,
        yesNoType_no = DSDBM_NO,
    }

    public enum dsdbm_zeroizeKeyOptions_t {
        DSDBM_KEYS_DONT_ZEROIZE = 0,
        DSDBM_KEYS_ZEROIZE_TEKS_ONLY,
        DSDBM_KEYS_ZEROIZE_ALL,
    }

    /// <summary>
    /// Codes are set explicitly and have gaps, for example 3, 4, 40, 55 and 102 are unused. A new
    /// feature must take an unused number, because reusing one would change which feature an
    /// existing code refers to.
    /// </summary>
    public enum feature_code {
        GartenoHighSpeedData = 0,
        MPT1327Trunking = 1,
        MDC1200Encode = 2,
        GPSSupport = 5,
        MultiBodySupport = 6,
        MultiHeadSupport = 7,
        TDMASupport = 8,
        ConvCallQueuingSupport = 9,
        LoneWorkerSupport = 10,
        P25CommonAirInterface = 20,
        P25AdministratorServices = 21,
        P25GraphicalControlHeadOperation = 22,
        SingleDESEncryptionKeyLoading = 23,
        P25BaseOTARReKeying = 24,
        P25TrunkingServices = 25,
        UserIPData = 26,
        DESEncryptionKeyLoading = 27,
        AESEncryption = 28,
        MDC1200 = 29,
        GartenoRadioAPI = 30,
        ProtocolAPI = 31,
        TerminalRepeater = 32,
        P25DLITrunkedOTAR = 33,
        P25TrunkedPSTN = 34,
        _2ToneDecode = 35,
        ReservedP25DiagnosticMenu = 36,
        LocationTransmission = 37,
        MultiTorsoSupportP25 = 38,
        MultiHeadSupportP25 = 39,
        LocationLogging = 41,
        AlphanumericID = 42,
        EmergencyAcknowledgement = 43,
        TerminalRepeaterDetectionCollisionAvoidance = 44,
        OTAP = 45,
        DMRTrunkingDigital = 50,
        DMRLocationServices = 51,
        Bluetooth = 52,
        _2025kHzUnrestrictedWideband = 53,
        WiFi = 54,
        EnhancedChannelCapacity = 56,
        VoiceAnnunciations = 57,
        EnhancedLocationReporting = 59,
        DataServices = 60,
        P25Phase2Trunking = 61,
        _5ToneSelcall = 62,
        Keyloading = 63,
        UnrestrictedDistDESEncryption93359337 = 64,
        DESEncryption93559357 = 65,
        DMRConventional = 67,
        TrunkedLocationTransmission = 68,
        LinkLayerAuthentication = 70,
        ARC4Encryption = 72,
        RadioLogging = 73,
        ExtendedHuntListCapacity = 74,
        GeofencingServices = 75,
        FileTransferServices = 76,
        EmbeddedLocationDecoding = 77,
        TAITAXIOMCapability = 78,
        SinglePrivacyKey = 79,
        CustomFeatureA = 82,
        CustomFeatureB = 83,
        CustomFeatureC = 84,
        CustomFeatureD = 85,
        CustomFeatureE = 86,
        BluetoothBeaconServices = 87,
        GartenoInternal4 = 100,
        /// <summary>
        /// Has no explicit value, so it is 101, one after the member above. Inserting a member
        /// between these two would shift it.
        /// </summary>
        GartenoInternalD,
        DualBand = 103,
        MultiBand = 104,
        DualModeSwitching = 106,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        CAD19472V35 = 107,
        FEATURE_ONE_BITMAP_ID_EXCEPTION_REPEATER_CHANNELS = 108,
        FEATURE_ONE_BITMAP_ID_MPT_GROUPS = 109,
        SFE_ALPHABETIC_CALLING_ALIAS_FOR_DMR_MPT = 110,
        SFE_CENTRAL_POSITION_MANAGEMENT = 111,
        SFE_CONVENTIONAL_RADIO = 112,
        SFE_DMR_AES_KEY = 113,
        SFE_DMR_ARC4_KEY = 114,
        SFE_DMR_DIAGNOSTICS = 115,
        SFE_DMR_ENCRYPTION = 116,
        SFE_DMR_USER_IP_DATA = 117,
        SFE_ENABLE_NEW_LOCAL_ZONE_MANAGEMENT = 118,
        SFE_GPS_ON = 119,
        SFE_INDOOR_LOCATION = 120,
        SFE_LOCATION_CONFIGURATION = 121,
        SFE_LOCATION_REPORTING = 122,
        SFE_NONE = 123,
        SFE_OR_FLE_PHASE_1_7x0_8x0 = 124,
        SFE_PROGRAM_DMR_TRUNKED_NETWORK = 125,
        SFE_Queue = 126,
        SFE_RADIO_LOGGING = 127,
        SFE_REM_MONT_AND_OR_SCH = 128,
        SFE_Site_Monitor = 129,
        SFE_USER = 130,
        SFE_UserCfgFreqs = 131,
        SFE_VOICE_ANNUNCIATOR = 132,
        SFE_WIDE_AND_MID_BAND_PROGRAMMING_LICENCE = 133,
        SFE_ZONE_AUTOMATION = 134,
        SFE_cloneFixedMode = 135,
        SFE_cloneMPT = 136,
        SFE_cloneSvcFunctions = 137,
        SFE_cloneTrunkedMode = 138,
        analog_aliasing_01 = 139,
        analog_aliasing_02 = 140,
        analog_aliasing_03 = 141,
        analog_aliasing_04 = 142,
        analog_aliasing_09 = 143,
        coexistence_level_3 = 144,
        encryption_extender = 145,
        enhanced_v32_tier_1 = 146,
        enhanced_v32_tier_2 = 147,
        enhanced_v33_tier_2 = 148,
        features_code_encryption_single_key_ARC4 = 149,
        features_code_encryption_single_key_Graviton = 150,
        headset_control = 151,
        mobile_110_garteno_watt_booster = 152,
        wide_area_operation_feature = 153,
    }

    public enum gps_sendOnPttMenuOption_t {
        GPS_SEND_ON_PTT_MENU_OPTION_IGNORE = 0,
        GPS_SEND_ON_PTT_MENU_OPTION_DEFAULT_ON,
        GPS_SEND_ON_PTT_MENU_OPTION_DEFAULT_OFF,
    }

    public enum gps_sendOnPttType_t {
        GPS_SEND_ON_PTT_PRESS = 0,
        GPS_SEND_ON_PTT_RELEASE,
        GPS_DONT_SEND_ON_PTT,
    }

    /// <summary>
    /// The first seven rates, 1200 to 28800 baud, take the implicit values 0 to 6.
    /// </summary>
    public enum hwscom_baudRate_t {
        HWSCOM_UART_1200_BAUD = 0,
        HWSCOM_UART_2400_BAUD,
        HWSCOM_UART_4800_BAUD,
        HWSCOM_UART_9600_BAUD,
        HWSCOM_UART_14400_BAUD,
        HWSCOM_UART_19200_BAUD,
        HWSCOM_UART_28800_BAUD,
        /// <summary>
        /// Members after this point are numbered by hand and are not in rate order: 115200 is 7,
        /// 38400 is 8, 56600 is 9, and 230400, 460800 and 920600 follow as 10, 11 and 12. These
        /// numbers are the stored values, so reordering or renumbering a member changes what an
        /// existing configuration means.
        /// </summary>
        HWSCOM_UART_38400_BAUD = 8,
        HWSCOM_UART_115200_BAUD = 7,
        HWSCOM_UART_56600_BAUD = 9,
        HWSCOM_UART_230400_BAUD,
        HWSCOM_UART_460800_BAUD,
        HWSCOM_UART_920600_BAUD,
        /// <summary>
        /// Takes the next value after the last rate, which is 13. It counts the stored values 0 to
        /// 12, so a new rate has to go above 920600 or this count and the invalid marker move with
        /// it.
        /// </summary>
        HWSCOM_NUMBER_OF_BAUD_RATES,
        /// <summary>
        /// Shares the value 13 with the count, so any number from 13 upward is outside the valid
        /// rates.
        /// </summary>
        HWSCOM_INVALID_BAUD_RATE = HWSCOM_NUMBER_OF_BAUD_RATES,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        BAUD_RATE_38400 = HWSCOM_UART_38400_BAUD,
        DS_HWSC_115200_BAUD = HWSCOM_UART_115200_BAUD,
        DS_HWSC_9600_BAUD = HWSCOM_UART_9600_BAUD,
        HWSCOM_BAUD_RATE_921600 = HWSCOM_UART_920600_BAUD,
        e_115200 = HWSCOM_UART_115200_BAUD,
        hwscom_115200 = HWSCOM_UART_115200_BAUD,
    }

    public enum hwscom_flowControl_t {
        HWSCOM_FLOW_CONTROL_NONE = 0,
        HWSCOM_FLOW_CONTROL_XON_XOFF,
        HWSCOM_FLOW_CONTROL_HARDWARE,
        /// <summary>
        /// Takes 3, the number of real settings, and the invalid marker below shares that value.
        /// </summary>
        HWSCOM_NUMBER_OF_FLOW_CONTROL_VALUES,
        HWSCOM_INVALID_FLOW_CONTROL = HWSCOM_NUMBER_OF_FLOW_CONTROL_VALUES,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DS_HWSC_FLOW_HARDWARE = HWSCOM_FLOW_CONTROL_HARDWARE,
        DS_HWSC_FLOW_NONE = HWSCOM_FLOW_CONTROL_NONE,
        FLOW_CONTROL_NONE = HWSCOM_FLOW_CONTROL_NONE,
        HWSCOM_FLOW_CONTROL__NONE = HWSCOM_FLOW_CONTROL_NONE,
        e_none = HWSCOM_FLOW_CONTROL_NONE,
        hwscom_flowControl_hardware_handShaking = HWSCOM_FLOW_CONTROL_HARDWARE,
        hwscom_flowControl_software_handShaking = HWSCOM_FLOW_CONTROL_XON_XOFF,
        hwscom_flowNone = HWSCOM_FLOW_CONTROL_NONE,
    }

    public enum iodtmf_dtmfTone_t {
        IODTMF_DTMF_TONE_0 = 0,
        IODTMF_DTMF_TONE_1,
        IODTMF_DTMF_TONE_2,
        IODTMF_DTMF_TONE_3,
        IODTMF_DTMF_TONE_4,
        IODTMF_DTMF_TONE_5,
        IODTMF_DTMF_TONE_6,
        IODTMF_DTMF_TONE_7,
        IODTMF_DTMF_TONE_8,
        IODTMF_DTMF_TONE_9,
        IODTMF_DTMF_TONE_A,
        IODTMF_DTMF_TONE_B,
        IODTMF_DTMF_TONE_C,
        IODTMF_DTMF_TONE_D,
        IODTMF_DTMF_TONE_HASH,
        IODTMF_DTMF_TONE_STAR,
        /// <summary>
        /// An alias of the star tone, value 15, so the tones 0 to 9 and A to D, hash and star
        /// occupy 0 to 15. The digit tones 0 to 9 have values equal to their digit.
        /// </summary>
        IODTMF_DTMF_MAX_TONE_NUMBER  = IODTMF_DTMF_TONE_STAR,
        /// <summary>
        /// Counts on from the alias, so the gap is 16, one past the highest tone.
        /// </summary>
        IODTMF_DTMF_GAP,
    }

    public enum iogpio_assignation_t {
        IOGPIO_LINE_UNASSIGNED = 0,
        IOGPIO_LINE_INPUT,
        IOGPIO_LINE_OUTPUT,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DPIO_INPUT = IOGPIO_LINE_INPUT,
        DPIO_NONE = IOGPIO_LINE_UNASSIGNED,
        DPIO_OUTPUT = IOGPIO_LINE_OUTPUT,
        INPUT = IOGPIO_LINE_INPUT,
        NOT_ASSIGNED = IOGPIO_LINE_UNASSIGNED,
        OUTPUT = IOGPIO_LINE_OUTPUT,
        IOGPIO_ASSIGNATION_ALARM_PGIO_FUNCTION = 3,
    }

    /// <summary>
    /// Unassigned is 2 rather than 0, so a zeroed field reads as active low, not unassigned.
    /// </summary>
    public enum iogpio_polarity_t {
        IOGPIO_ACTIVE_LOW = 0,
        IOGPIO_ACTIVE_HIGH,
        IOGPIO_POLARITY_UNASSIGNED,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        HIGH = IOGPIO_ACTIVE_HIGH,
        LOW = IOGPIO_ACTIVE_LOW,
        NONE = 3,
    }

    public enum iogpio_sysLineId_t {
        IOGPIO_SYS_NONE = 0,

        // The 15 data signal lines, numbered 1 to 15 below the torso lines so that line n is record
        // n of the data signal items (EnumExtensions.ToRecordNumber relies on them being consecutive).
        DataSignal_1 = 1,
        DataSignal_2 = 2,
        DataSignal_3 = 3,
        DataSignal_4 = 4,
        DataSignal_5 = 5,
        DataSignal_6 = 6,
        DataSignal_7 = 7,
        DataSignal_8 = 8,
        DataSignal_9 = 9,
        DataSignal_10 = 10,
        DataSignal_11 = 11,
        DataSignal_12 = 12,
        DataSignal_13 = 13,
        DataSignal_14 = 14,
        DataSignal_15 = 15,

        #region Line interface must always be first and last
        // Torso interface lines
        IOGPIO_SYS_TORSO_FMCH_ON_OFF_KEY = 18,
        /// <summary>
        /// An alias rather than a new line. Because it repeats value 18, the next member still
        /// takes 19, and the torso lines run from 18 to 35.
        /// </summary>
        IOGPIO_SYS_ALL_DEVICES_FIRST_ENTRY = IOGPIO_SYS_TORSO_FMCH_ON_OFF_KEY,
        IOGPIO_SYS_TORSO_FMCH_PTT,
        IOGPIO_SYS_TORSO_FMCH_HOOK_SWITCH,
        IOGPIO_SYS_TORSO_FMCH_GPIO1,
        IOGPIO_SYS_TORSO_AUX_GPI1,
        IOGPIO_SYS_TORSO_AUX_GPI2,
        IOGPIO_SYS_TORSO_AUX_GPI3,
        IOGPIO_SYS_TORSO_AUX_GPIO4,
        IOGPIO_SYS_TORSO_AUX_GPIO5,
        IOGPIO_SYS_TORSO_AUX_GPIO6,
        IOGPIO_SYS_TORSO_AUX_GPIO7,
        IOGPIO_SYS_TORSO_IOP_GPIO1,
        IOGPIO_SYS_TORSO_IOP_GPIO2,
        IOGPIO_SYS_TORSO_IOP_GPIO3,
        IOGPIO_SYS_TORSO_IOP_GPIO4,
        IOGPIO_SYS_TORSO_IOP_GPIO5,
        IOGPIO_SYS_TORSO_IOP_GPIO6,
        IOGPIO_SYS_TORSO_IOP_GPIO7,
        /// <summary>
        /// Must be updated if a torso line is added, because it marks the end of the range. The
        /// vehicular lines start at 36 directly after it, so a new torso line would clash with the
        /// vehicular ones unless they are renumbered.
        /// </summary>
        IOGPIO_SYS_TORSO_LAST_ENTRY = IOGPIO_SYS_TORSO_IOP_GPIO7,

        // Vehicular interface lines
        IOGPIO_SYS_CH_GPIO1 = 36,
        /// <summary>
        /// The vehicular lines run from 36 to 39, and the alias below closes the range at 39.
        /// </summary>
        IOGPIO_SYS_CH_FIRST_ENTRY = IOGPIO_SYS_CH_GPIO1,
        IOGPIO_SYS_CH_CH_PTT,
        IOGPIO_SYS_CH_HOOK_SWITCH,
        IOGPIO_SYS_CH_ON_OFF_KEY,
        IOGPIO_SYS_CH_LAST_ENTRY = IOGPIO_SYS_CH_ON_OFF_KEY,
        #endregion
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DPIO_SYS_AUX_GPIO4 = IOGPIO_SYS_TORSO_AUX_GPIO4,
        DPIO_SYS_OPT_GPIO1 = 40,
        DPIO_SYS_OPT_GPIO3 = 41,
        DPIO_SYS_OPT_GPIO4 = 42,
        DPIO_SYS_OPT_GPIO5 = 43,
        DPIO_SYS_OPT_GPIO7 = 44,
        IOGPIO_GPIO1 = 45,
        IOGPIO_GPIO5 = 46,
        IOGPIO_GPIO6 = 47,
        IOGPIO_GPIO7 = 48,
        IOGPIO_SYSLINEID_UNUSED = IOGPIO_SYS_NONE,
        IOGPIO_SYSLINE_INTERNAL_SPEAKER = 50,
        IOGPIO_SYSLINE_MIC_10_VOLT_BIAS = 51,
        IOGPIO_SYSLINE_MIC_5_VOLT_BIAS = 52,
        IOGPIO_SYSLINE_MIC_7_VOLT_BIAS = 53,
        IOGPIO_SYSLINE_PA_SPEAKER = 54,
        config_iogpioLineId_ioOutput2IsochronousAudio1 = 55,
        config_iogpiolId_unassigned = 56,
    }

    public enum iohp_portable16WayAssignment_t {
        DSDBM_16WAY_ASSIGN_DISABLED = 0,
        DSDBM_16WAY_ASSIGN_CHANNELS,
        DSDBM_16WAY_ASSIGN_PRESETS,
        DSDBM_16WAY_ASSIGN_ZONES_AND_WORKGROUPS,
        DSDBM_16WAY_ASSIGN_WORKGROUPS,
        DSDBM_16WAY_ASSIGN_ZONES,
        DSDBM_16WAY_ASSIGN_MY_WORKGROUPS,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        Disabled = DSDBM_16WAY_ASSIGN_DISABLED,
        Workgroups = DSDBM_16WAY_ASSIGN_WORKGROUPS,
        Zones = DSDBM_16WAY_ASSIGN_ZONES,
        ZonesAndWorkgroups = DSDBM_16WAY_ASSIGN_ZONES_AND_WORKGROUPS,
        Custom = 7,
        DataSchema_disable = 8,
        DataSchema_zoneDiscrete = 9,
        Dynamic = DSDBM_16WAY_ASSIGN_MY_WORKGROUPS,
        IOHP_16WAY_ASSIGNMENTS_CHANNEL1_THROUGH_CHANNEL4_GROUP13_THROUGH_GROUP16 = 11,
        IOHP_16WAY_ASSIGNMENTS_CHANNEL1_THROUGH_CHANNEL4_GROUP7_THROUGH_GROUP16 = 12,
        IOHP_16WAY_ASSIGNMENTS_CHANNEL1_THROUGH_GROUP4_GROUP13_THROUGH_GROUP16 = 13,
        IOHP_16WAY_ASSIGNMENTS_CHANNEL1_THROUGH_GROUP4_GROUP7_THROUGH_GROUP16 = 14,
        IOHP_16WAY_ASSIGNMENTS_GROUP1_THROUGH_GROUP16 = 15,
        IOHP_16WAY_ASSIGN_GROUP = 16,
        // The TxDmr names of the assignments whose selector positions (or filter) hold zone names.
        IOHP_PORTABLE16WAYASSIGNMENT_FILTERS = ZonesAndWorkgroups,
        IOHP_PORTABLE16WAYASSIGNMENT_ZONES = Zones,
        IOHP_TERM_16WAY_NETWORK_ASSIGNMENT_DMR_DB_GROUP = 19,
        IOHP_TERM_16WAY_NETWORK_ASSIGNMENT_DMR_DB_STANDARD_SCAN = 20,
        IOHP_TERM_16WAY_NETWORK_ASSIGNMENT_DMR_DB_ZONE = 21,
        PresetCall = 22,
        PresetCalls = 23,
        SOURCE_SELECT_ELEMENT = 24,
        Trunked16WaySelector = 25,
        TrunkedAssignment = 26,
        TrunkedGroupCall = 27,
        TrunkedWorkgroup = 28,
        TrunkedZone = 29,
        USER_DEFINED_SETTING = 30,
        iohp_portable16WayAssignmentTrunked = 31,
        iohp_portable16WayAssignment_TRUNKED_WORKGROUPS = 32,
        iohp_portable16WayAssignment_WORKGROUP_AND_ASSIGNMENT_NAMES = 33,
        iohp_portable16WayAssignment_groupScanning = 34,
        iohp_portable16WayAssignment_zoneScroll = 35,
        // The TxDmr names of the assignments whose selector positions hold workgroup names.
        uioph_16_wayASSIGNMENT_TRUNKED_MOTOTRBO_NETWORKING_WORKGROUP = ZonesAndWorkgroups,
        uioph_16_wayASSIGNMENT_TRUNKED_NETWORKING_MOTOTRBO_DMR_WORKGROUP = Workgroups,
    }

    public enum iohp_portable3WayAssignment_t {
        DSDBM_3WAY_ASSIGN_DISABLED = 0,
        DSDBM_3WAY_ASSIGN_ENCRYPTION,
        DSDBM_3WAY_ASSIGN_KEYPAD_LOCK,
        /// <summary>
        /// The values here are set by hand and listed out of order. They are Disabled 0, Encryption
        /// 1, Keypad lock 2, RTA and keypad lock 3, Zones 4, Scanning 5, Network repeater mode lock
        /// 6, Networks 7 and Workgroups 8. Each value in 0 to 8 is used once, so a new member needs
        /// 9 or higher.
        /// </summary>
        DSDBM_3WAY_ASSIGN_NETWORK_REPEATER_MODE_LOCK = 6,
        /// <summary>
        /// Has no explicit value, so it takes the value after the member above it, which is 7.
        /// </summary>
        DSDBM_3WAY_ASSIGN_NETWORKS,
        DSDBM_3WAY_ASSIGN_SCANNING = 5,
        DSDBM_3WAY_ASSIGN_RTA_AND_KEYPAD_LOCK = 3,
        DSDBM_3WAY_ASSIGN_WORKGROUPS = 8,
        DSDBM_3WAY_ASSIGN_ZONES = 4,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        Disabled = DSDBM_3WAY_ASSIGN_DISABLED,
        IOHP_3WAY_ASSIGN_KEYPAD_LOCK = DSDBM_3WAY_ASSIGN_KEYPAD_LOCK,
        IOHP_3WAY_ASSIGN_NETWORK_REPEATER_MODE_LOCK = DSDBM_3WAY_ASSIGN_NETWORK_REPEATER_MODE_LOCK,
        Keypadlock = DSDBM_3WAY_ASSIGN_KEYPAD_LOCK,
        SCANNING = DSDBM_3WAY_ASSIGN_SCANNING,
        Workgroup = DSDBM_3WAY_ASSIGN_WORKGROUPS,
        Workgroups = DSDBM_3WAY_ASSIGN_WORKGROUPS,
        Zone = DSDBM_3WAY_ASSIGN_ZONES,
        Zones = DSDBM_3WAY_ASSIGN_ZONES,
        iohp_3WAY_ENCRYPTION = DSDBM_3WAY_ASSIGN_ENCRYPTION,
        IOHP_3WAY_ASSIGNMENTS_CHANNEL1_CHANNEL2_CHANNEL3 = 9,
        IOHP_3WAY_ASSIGNMENTS_CHANNEL4_GROUP1_GROUP2_GROUP3 = 10,
        IOHP_3WAY_ASSIGNMENTS_GROUP1_GROUP2_GROUP3 = 11,
        IOHP_3WAY_ASSIGN_ENCRYPT = 12,
        IOHP_3WAY_ASSIGN_GROUP = 13,
        IOHP_3WAY_ASSIGN_NONE = 14,
        IOHP_3WAY_ASSIGN_SCAN = 15,
        IOHP_3WAY_ASSIGN_TALKAROUND = 16,
        IOHP_3WAY_ASSIGN_TRUNKING_DMR = 17,
        IOHP_3WAY_ASSIGN_TRUNKING_P25 = 18,
        IOHP_PORTABLE3WAYASSIGNMENT_ZONES = 19,
        IOHP_PORTABLE_3WAY_ASSIGNMENT_REPEATER_TALKAROUND = 20,
        IOHP_TERM_3WAY_NETWORK_ASSIGNMENT_DMR_DB_GROUP = 21,
        IOHP_TERM_3WAY_NETWORK_ASSIGNMENT_DMR_DB_ZONE = 22,
        Lock = 23,
        Mode = 24,
        NetworkId = 25,
        Preset = 26,
        Unlock = 27,
        Virtual_KEYPAD_LOCK = 28,
        Virtual_NO_ACTION = 29,
        enable_secure = 30,
        iohp_3WAY_EMERGENCY = 31,
        iohp_3WAY_PRIORITY_CALL = 32,
        iohp_3WAY_PTT = 33,
        iohp_3wayAssignment_volumeAndContinuous = 34,
        iohp_portable3WayAssignmentTrunked = 35,
        iohp_portable3WayAssignment_LockedRepeater = 36,
        iohp_portable3WayAssignment_ScanEnable = 37,
        iohp_portable3WayAssignment_groupScanning = 38,
        iohp_portable3WayAssignment_none = 39,
        iohp_portable3WayAssignment_press_to_talk = 40,
        iohp_portable3WayAssignment_selectableScanGroup = 41,
        iohp_scan = 42,
        repeater_select = 43,
        scan_select = 44,
        talkaround_select = 45,
        uiohp_3_wayASSIGNMENT_NO_ASSIGNMENT_DMR_WORKGROUP = 46,
        volume_lock = 47,
        SOURCE_SELECT_ELEMENT = DSDBM_3WAY_ASSIGN_ZONES,
        USER_DEFINED_SETTING = DSDBM_3WAY_ASSIGN_WORKGROUPS,
        NETWORK_SELECT = DSDBM_3WAY_ASSIGN_NETWORKS,
    }

    public enum iohp_portable3WayZoneAssignment_t {
        DSDBM_3WAY_ASSIGN_LINEAR = 0,
        DSDBM_3WAY_ASSIGN_FIRST_3_ZONES,
        DSDBM_3WAY_ASSIGN_MANUAL_ASSIGNMENT,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        IOHP_3WAY_ASSIGN_ALLZONES = DSDBM_3WAY_ASSIGN_MANUAL_ASSIGNMENT,
        IOHP_3WAY_ASSIGN_LARGEST = DSDBM_3WAY_ASSIGN_FIRST_3_ZONES,
        IOHP_3WAY_ASSIGN_SMALLEST = DSDBM_3WAY_ASSIGN_LINEAR,
    }

    public enum iohp_portableSelectorMode_t {
        DSDBM_SELECTOR_MODE_NO_PREFERENCE = 0,
        DSDBM_SELECTOR_MODE_CONVENTIONAL,
        DSDBM_SELECTOR_MODE_TRUNKED,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        PORTABLE_SELECTOR_MODE_CONVENTIONAL = DSDBM_SELECTOR_MODE_CONVENTIONAL,
        PORTABLE_SELECTOR_MODE_TRUNKED = DSDBM_SELECTOR_MODE_TRUNKED,
        PORTABLE_SELECTOR_MODE_NONE = DSDBM_SELECTOR_MODE_NO_PREFERENCE,
    }

    public enum iohp_portableSelectorOperation_t {
        DSDBM_SELECTOR_OPERATION_UNLIMITED = 0,
        DSDBM_SELECTOR_OPERATION_LIMITED,
        DSDBM_SELECTOR_OPERATION_DYNAMIC,
        DSDBM_SELECTOR_OPERATION_DISABLED,
        DSDBM_SELECTOR_OPERATION_CONTINUOUS,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        Continuous = DSDBM_SELECTOR_OPERATION_CONTINUOUS,
        IOHP_SELECTOR_OPERATION_LIMITED = DSDBM_SELECTOR_OPERATION_LIMITED,
        Limited = DSDBM_SELECTOR_OPERATION_LIMITED,
        iohp_portableSelectorOperation_continuous = DSDBM_SELECTOR_OPERATION_CONTINUOUS,
        iohp_portableSelectorOperation_off = DSDBM_SELECTOR_OPERATION_DISABLED,
        IOHP_SELECTOR_3WAY_CHANNELS_16WAY_GROUPS = 5,
        IOHP_SELECTOR_3WAY_GROUPS_16WAY_CHANNELS = 6,
        IOHP_SELECTOR_OPERATION_SELECTORDISABLED = 7,
        Latching = 8,
        PIPSTOUCH_MENU = 9,
        iohp_portableSelectorOperation_nextPrev = 10,
    }

    public enum iohp_portableSelectorSettings_t {
        DSDBM_SELECTOR_SETTINGS_APCO_OR_CONVENTIONAL = 0,
        DSDBM_SELECTOR_SETTINGS_MPT_OR_DMR_TRUNKED,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        CONVENTIONAL = DSDBM_SELECTOR_SETTINGS_APCO_OR_CONVENTIONAL,
        TRUNKED = DSDBM_SELECTOR_SETTINGS_MPT_OR_DMR_TRUNKED,
        Trunked = DSDBM_SELECTOR_SETTINGS_MPT_OR_DMR_TRUNKED,
        iohp_portableSelectorSettings_TRUNKED = DSDBM_SELECTOR_SETTINGS_MPT_OR_DMR_TRUNKED,
        ChannelSetting_16WaySelectorPortable = DSDBM_SELECTOR_SETTINGS_APCO_OR_CONVENTIONAL,
        Disabled = 3,
        PORTABLE_3WAY_MPT = 4,
        iohp_portableSelectorSettings_4wayMode = 5,
    }

    public enum ioslcl_selcallTone_t {
        IOSLCL_SELCALL_TONE_0 = 0,
        IOSLCL_SELCALL_TONE_1,
        IOSLCL_SELCALL_TONE_2,
        IOSLCL_SELCALL_TONE_3,
        IOSLCL_SELCALL_TONE_4,
        IOSLCL_SELCALL_TONE_5,
        IOSLCL_SELCALL_TONE_6,
        IOSLCL_SELCALL_TONE_7,
        IOSLCL_SELCALL_TONE_8,
        IOSLCL_SELCALL_TONE_9,
        IOSLCL_SELCALL_TONE_A,
        IOSLCL_SELCALL_TONE_B,
        IOSLCL_SELCALL_TONE_C,
        IOSLCL_SELCALL_TONE_D,
        IOSLCL_SELCALL_TONE_E,
        IOSLCL_SELCALL_TONE_F,

        /// <summary>
        /// The tones 0 to 9 and A to F take 0 to 15, so the gap is 16. The placeholders take 17 to
        /// 20, the terminator 21 and the undefined marker 22, all by position, so inserting a
        /// member shifts every value after it.
        /// </summary>
        IOSLCL_SELCALL_GAP,

        IOSLCL_SELCALL_PLACEHOLDER_G,
        IOSLCL_SELCALL_PLACEHOLDER_V,
        IOSLCL_SELCALL_PLACEHOLDER_Q,
        IOSLCL_SELCALL_PLACEHOLDER_X,
        IOSLCL_SELCALL_STR_TERMINATOR,

        IOSLCL_SELCALL_TONE_UNDEFINED
    }

    public enum iosppa_hiLoSideInjection_t {
        IOSPPA_HIGH_SIDE_INJ = 0,
        IOSPPA_LO_SIDE_INJ,
    }

    public enum iotypn_t99DecodeCallType_t {
        IOTYPN_DECODE_INDIVIDUAL = 0,
        IOTYPN_DECODE_GROUP,
        IOTYPN_DECODE_SUPER_GROUP
    }

    /// <summary>
    /// Value 0 means no decode. After it come four runs of four for the first letters A, B, C and
    /// D: the letter on its own, then each pairing in alphabetical order. For example, the A run is
    /// values 1 to 4 and D_C is 16.
    /// </summary>
    public enum iotypn_t99DecodeDefinition_t {
        IOTYPN_DECODE_NONE = 0,
        IOTYPN_DECODE_A,
        IOTYPN_DECODE_A_B,
        IOTYPN_DECODE_A_C,
        IOTYPN_DECODE_A_D,
        IOTYPN_DECODE_B,
        IOTYPN_DECODE_B_A,
        IOTYPN_DECODE_B_C,
        IOTYPN_DECODE_B_D,
        IOTYPN_DECODE_C,
        IOTYPN_DECODE_C_A,
        IOTYPN_DECODE_C_B,
        IOTYPN_DECODE_C_D,
        IOTYPN_DECODE_D,
        IOTYPN_DECODE_D_A,
        IOTYPN_DECODE_D_B,
        IOTYPN_DECODE_D_C
    }

    public enum iotypn_t99DigitalToneIds_t {
        IOTYPN_DIGITAL_TONE_NONE = 0,
        /// <summary>
        /// The value times 31.25 gives the tone frequency in hertz. For example, 9 × 31.25 =
        /// 281.25, and the last member, 99 × 31.25, is 3093.75. Values 1 to 8 are unused, so the
        /// tones must stay contiguous from 9 to keep this rule.
        /// </summary>
        IOTYPN_DIGITAL_TONE_281_25 = 9,
        IOTYPN_DIGITAL_TONE_312_5,
        IOTYPN_DIGITAL_TONE_343_75,
        IOTYPN_DIGITAL_TONE_375,
        IOTYPN_DIGITAL_TONE_406_25,
        IOTYPN_DIGITAL_TONE_437_5,
        IOTYPN_DIGITAL_TONE_468_75,
        IOTYPN_DIGITAL_TONE_500,
        IOTYPN_DIGITAL_TONE_531_25,
        IOTYPN_DIGITAL_TONE_562_5,
        IOTYPN_DIGITAL_TONE_593_75,
        IOTYPN_DIGITAL_TONE_625,
        IOTYPN_DIGITAL_TONE_656_25,
        IOTYPN_DIGITAL_TONE_687_5,
        IOTYPN_DIGITAL_TONE_718_75,
        IOTYPN_DIGITAL_TONE_750,
        IOTYPN_DIGITAL_TONE_781_25,
        IOTYPN_DIGITAL_TONE_812_5,
        IOTYPN_DIGITAL_TONE_843_75,
        IOTYPN_DIGITAL_TONE_875,
        IOTYPN_DIGITAL_TONE_906_25,
        IOTYPN_DIGITAL_TONE_937_5,
        IOTYPN_DIGITAL_TONE_968_75,
        IOTYPN_DIGITAL_TONE_1000,
        IOTYPN_DIGITAL_TONE_1031_25,
        IOTYPN_DIGITAL_TONE_1062_5,
        IOTYPN_DIGITAL_TONE_1093_75,
        IOTYPN_DIGITAL_TONE_1125,
        IOTYPN_DIGITAL_TONE_1156_25,
        IOTYPN_DIGITAL_TONE_1187_5,
        IOTYPN_DIGITAL_TONE_1218_75,
        IOTYPN_DIGITAL_TONE_1250,
        IOTYPN_DIGITAL_TONE_1281_25,
        IOTYPN_DIGITAL_TONE_1312_5,
        IOTYPN_DIGITAL_TONE_1343_75,
        IOTYPN_DIGITAL_TONE_1375,
        IOTYPN_DIGITAL_TONE_1406_25,
        IOTYPN_DIGITAL_TONE_1437_5,
        IOTYPN_DIGITAL_TONE_1468_75,
        IOTYPN_DIGITAL_TONE_1500,
        IOTYPN_DIGITAL_TONE_1531_25,
        IOTYPN_DIGITAL_TONE_1562_5,
        IOTYPN_DIGITAL_TONE_1593_75,
        IOTYPN_DIGITAL_TONE_1625,
        IOTYPN_DIGITAL_TONE_1656_25,
        IOTYPN_DIGITAL_TONE_1687_5,
        IOTYPN_DIGITAL_TONE_1718_75,
        IOTYPN_DIGITAL_TONE_1750,
        IOTYPN_DIGITAL_TONE_1781_25,
        IOTYPN_DIGITAL_TONE_1812_5,
        IOTYPN_DIGITAL_TONE_1843_75,
        IOTYPN_DIGITAL_TONE_1875,
        IOTYPN_DIGITAL_TONE_1906_25,
        IOTYPN_DIGITAL_TONE_1937_5,
        IOTYPN_DIGITAL_TONE_1968_75,
        IOTYPN_DIGITAL_TONE_2000,
        IOTYPN_DIGITAL_TONE_2031_25,
        IOTYPN_DIGITAL_TONE_2062_5,
        IOTYPN_DIGITAL_TONE_2093_75,
        IOTYPN_DIGITAL_TONE_2125,
        IOTYPN_DIGITAL_TONE_2156_25,
        IOTYPN_DIGITAL_TONE_2187_5,
        IOTYPN_DIGITAL_TONE_2218_75,
        IOTYPN_DIGITAL_TONE_2250,
        IOTYPN_DIGITAL_TONE_2281_25,
        IOTYPN_DIGITAL_TONE_2312_5,
        IOTYPN_DIGITAL_TONE_2343_75,
        IOTYPN_DIGITAL_TONE_2375,
        IOTYPN_DIGITAL_TONE_2406_25,
        IOTYPN_DIGITAL_TONE_2437_5,
        IOTYPN_DIGITAL_TONE_2468_75,
        IOTYPN_DIGITAL_TONE_2500,
        IOTYPN_DIGITAL_TONE_2531_25,
        IOTYPN_DIGITAL_TONE_2562_5,
        IOTYPN_DIGITAL_TONE_2593_75,
        IOTYPN_DIGITAL_TONE_2625,
        IOTYPN_DIGITAL_TONE_2656_25,
        IOTYPN_DIGITAL_TONE_2687_5,
        IOTYPN_DIGITAL_TONE_2718_75,
        IOTYPN_DIGITAL_TONE_2750,
        IOTYPN_DIGITAL_TONE_2781_25,
        IOTYPN_DIGITAL_TONE_2812_5,
        IOTYPN_DIGITAL_TONE_2843_75,
        IOTYPN_DIGITAL_TONE_2875,
        IOTYPN_DIGITAL_TONE_2906_25,
        IOTYPN_DIGITAL_TONE_2937_5,
        IOTYPN_DIGITAL_TONE_2968_75,
        IOTYPN_DIGITAL_TONE_3000,
        IOTYPN_DIGITAL_TONE_3031_25,
        IOTYPN_DIGITAL_TONE_3062_5,
        IOTYPN_DIGITAL_TONE_3093_75,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        NONE = IOTYPN_DIGITAL_TONE_NONE,
    }

    public enum iotypn_t99EncodeToneType_t {
        IOTYPN_ENCODE_SINGLE = 0,
        IOTYPN_ENCODE_TWO_TONE,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        NONE = IOTYPN_ENCODE_SINGLE,
        _1TONE_T99STYLE = IOTYPN_ENCODE_TWO_TONE,
    }

    public enum locrep_embeddedLocation_t {
        LOCREP_EMBED_DISABLED = 0,
        LOCREP_EMBED_ALWAYS,
        LOCREP_EMBED_EMERGENCY_ONLY,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        locrep_embeddedLocation_none = 3,
    }

    public enum locrep_gpsReportingFormat_t {
        LOCREP_FORMAT_NONE = 0,
        LOCREP_FORMAT_GARTENO_SDM,
        LOCREP_FORMAT_P25_NMEA,
        LOCREP_FORMAT_DEPI,
        LOCREP_FORMAT_GARTENO_DMR,
        LOCREP_FORMAT_P25_TIER2,
        LOCREP_FORMAT_LIP,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        GartenoDmr = LOCREP_FORMAT_GARTENO_DMR,
        None = LOCREP_FORMAT_NONE,
        P25Nmea = LOCREP_FORMAT_P25_NMEA,
        locrep_gpsReportingFormat_none = LOCREP_FORMAT_NONE,
        locrep_gpsReportingFormat_p25Nmea = LOCREP_FORMAT_P25_NMEA,
        GPS_PROPRIETARY_EVENT = 7,
        GartenoDmrIp = 8,
        GartenoSdmAvl = 9,
        LOCREP_FORMAT_DISABLED = 10,
        LOCREP_FORMAT_FLEETSYNC = 11,
        LOCREP_FORMAT_GEODETIC_DMS = 12,
        LOCREP_FORMAT_GPSV = 13,
        P25NmeaControlChannel = 14,
        locrep_gpsReportingFormat_dmrGps = 15,
        locrep_gpsReportingFormat_nmea = 16,
        locrep_gpsReportingFormat_p25location = 17,
        locrep_gpsReportingFormat_p25packedPositionReport = 18,
        locrep_gpsReportingFormat_proprietary = 19,
    }

    #endregion
}
