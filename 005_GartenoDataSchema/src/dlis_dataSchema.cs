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
    }
    public enum dsdbm_radioLoggingDestination_t {
        DSDBM_FLASH_LOGGING = 0,
        DSDBM_PORT_LOGGING
    }

    public enum dsdbm_radioModel_t {
        DSDBM_STANDARD_RADIO = 0,
        DSDBM_ENTRY_LEVEL_RADIO,
        DSDBM_UNIFIED_VEHICLE_RADIO,
        DSDBM_HEADLESS_UNIFIED_VEHICLE_RADIO,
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
    }

    public enum dsdbm_serviceTx_t {
        DSDBM_TX_DISABLED = 0,
        DSDBM_TX_SEND_TO_SERVICE_TARGET,
        DSDBM_TX_SEND_TO_CURRENT_GROUP,
        DSDBM_TX_SEND_TO_SELECTED_INDIVIDUAL,
        DSDBM_TX_SEND_TO_SELECTED_INDIVIDUAL_OR_CURRENT_GROUP,
        DSDBM_TX_SEND_TO_STRAPPED_INDIVIDUAL,
        DSDBM_TX_SEND_TO_SELECTED_GROUP
    }

    public enum dsdbm_service_t {
        DSDBM_SERVICE_LMR = 0,
        DSDBM_SERVICE_CELLULAR,
        DSDBM_SERVICE_WLAN,
        DSDBM_SERVICE_SATELLITE,
        DSDBM_SERVICE_NO_PREFERENCE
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
    }

    public enum dsdbm_standardsCompliance_t {
        DSDBM_FCC_COMPLIANCE = 0,
        DSDBM_EST_COMPLIANCE,
        DSDBM_AUST_COMPLIANCE,
        DSDBM_NO_COMPLIANCE,
        DSDBM_BRAZIL_COMPLIANCE,
    }

    public enum dsdbm_startupMode_t {
        DSDBM_STARTUP_MODE_CONVENTIONAL = 0,
        DSDBM_STARTUP_MODE_MPT,
        DSDBM_STARTUP_MODE_APCO_P25_CONVENTIONAL,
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
    }

    public enum dsdbm_updateDestination_t {
        DSDBM_UPDATE_DESTINATION_CURRENT_TALKGROUP = 0,
        DSDBM_UPDATE_DESTINATION_SPECIFIC_TALKGROUP,
        DSDBM_UPDATE_DESTINATION_SPECIFIC_UNIT_ID,
    }

    public enum dsdbm_voteNowType_t {
        DSDBM_VOTE_NOW_DISABLED = 0,
        DSDBM_VOTE_NOW_ENABLED_DOES_NOT_USE_NDD,
        DSDBM_VOTE_NOW_ENABLED_USES_NDD,
    }

    public enum dsdbm_waitForInterPrefixGroupGTC_t {
        DSDBM_WAIT_FOR_IP_GROUP_GTC_DISABLED = 0,
        DSDBM_WAIT_FOR_IP_GROUP_GTC_1_SLOT,
        DSDBM_WAIT_FOR_IP_GROUP_GTC_2_SLOTS,
    }

    public enum dsdbm_wifiConnectionMode_t {
        DSDBM_WIFI_ACCESS_POINT = 0,
        DSDBM_WIFI_STATION,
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
    }

    /// <summary>
    /// Unassigned is 2 rather than 0, so a zeroed field reads as active low, not unassigned.
    /// </summary>
    public enum iogpio_polarity_t {
        IOGPIO_ACTIVE_LOW = 0,
        IOGPIO_ACTIVE_HIGH,
        IOGPIO_POLARITY_UNASSIGNED,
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
    }

    public enum iohp_portable16WayAssignment_t {
        DSDBM_16WAY_ASSIGN_DISABLED = 0,
        DSDBM_16WAY_ASSIGN_CHANNELS,
        DSDBM_16WAY_ASSIGN_PRESETS,
        DSDBM_16WAY_ASSIGN_ZONES_AND_WORKGROUPS,
        DSDBM_16WAY_ASSIGN_WORKGROUPS,
        DSDBM_16WAY_ASSIGN_ZONES,
        DSDBM_16WAY_ASSIGN_MY_WORKGROUPS,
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
    }

    public enum iohp_portable3WayZoneAssignment_t {
        DSDBM_3WAY_ASSIGN_LINEAR = 0,
        DSDBM_3WAY_ASSIGN_FIRST_3_ZONES,
        DSDBM_3WAY_ASSIGN_MANUAL_ASSIGNMENT,
    }

    public enum iohp_portableSelectorMode_t {
        DSDBM_SELECTOR_MODE_NO_PREFERENCE = 0,
        DSDBM_SELECTOR_MODE_CONVENTIONAL,
        DSDBM_SELECTOR_MODE_TRUNKED,
    }

    public enum iohp_portableSelectorOperation_t {
        DSDBM_SELECTOR_OPERATION_UNLIMITED = 0,
        DSDBM_SELECTOR_OPERATION_LIMITED,
        DSDBM_SELECTOR_OPERATION_DYNAMIC,
        DSDBM_SELECTOR_OPERATION_DISABLED,
        DSDBM_SELECTOR_OPERATION_CONTINUOUS
    }

    public enum iohp_portableSelectorSettings_t {
        DSDBM_SELECTOR_SETTINGS_APCO_OR_CONVENTIONAL = 0,
        DSDBM_SELECTOR_SETTINGS_MPT_OR_DMR_TRUNKED,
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
        IOTYPN_DIGITAL_TONE_3093_75
    }

    public enum iotypn_t99EncodeToneType_t {
        IOTYPN_ENCODE_SINGLE = 0,
        IOTYPN_ENCODE_TWO_TONE
    }

    public enum locrep_embeddedLocation_t {
        LOCREP_EMBED_DISABLED = 0,
        LOCREP_EMBED_ALWAYS,
        LOCREP_EMBED_EMERGENCY_ONLY,
    }

    public enum locrep_gpsReportingFormat_t {
        LOCREP_FORMAT_NONE = 0,
        LOCREP_FORMAT_GARTENO_SDM,
        LOCREP_FORMAT_P25_NMEA,
        LOCREP_FORMAT_DEPI,
        LOCREP_FORMAT_GARTENO_DMR,
        LOCREP_FORMAT_P25_TIER2,
        LOCREP_FORMAT_LIP,
    }

    #endregion
}
