namespace Garteno.DataSchema.Calibration
{
    /// <summary>
    /// Values are stored codes, not frequencies, and rise in uneven steps, so a tone cannot be
    /// found from its index; keep each code with its summary's tone.
    /// </summary>
    public enum dsdbm_leadInTone_t
    {
        /// <summary>None.</summary>
        DSDBM_LEAD_IN_TONE_0 = 0,

        /// <summary>Lead in tone 1: 189 Hz.</summary>
        DSDBM_LEAD_IN_TONE_1 = 8,

        /// <summary>Lead in tone 2: 372 Hz.</summary>
        DSDBM_LEAD_IN_TONE_2 = 15,

        /// <summary>Lead in tone 3: 470 Hz.</summary>
        DSDBM_LEAD_IN_TONE_3 = 23,

        /// <summary>Lead in tone 4: 556 Hz.</summary>
        DSDBM_LEAD_IN_TONE_4 = 30,

        /// <summary>Lead in tone 5: 754 Hz.</summary>
        DSDBM_LEAD_IN_TONE_5 = 38,
    }

    /// <summary>
    /// Codes are sparse, with 1, 4 and 7 unused, so a stored value that isn't a listed member must
    /// not be read as a tone by position.
    /// </summary>
    public enum dsdbm_leadOutTone_t
    {
        /// <summary>None.</summary>
        DSDBM_LEAD_OUT_TONE_0 = 0,

        /// <summary>Lead Out Tone 1: 330.1 Hz <-> 91.5 Hz.</summary>
        DSDBM_LEAD_OUT_TONE_1 = 2,

        /// <summary>Lead Out Tone 2: 330.1 Hz -> 91.5 Hz.</summary>
        DSDBM_LEAD_OUT_TONE_2 = 3,

        /// <summary>Lead Out Tone 3: 1250.0 Hz -> 2245.0 Hz.</summary>
        DSDBM_LEAD_OUT_TONE_3 = 5,

        /// <summary>Lead Out Tone 4: 185.2 Hz <-> 1750.0 Hz.</summary>
        DSDBM_LEAD_OUT_TONE_4 = 6,

        /// <summary>Lead Out Tone 5: 650.2 Hz -> 91.5 Hz.</summary>
        DSDBM_LEAD_OUT_TONE_5 = 8,
    }

    public enum dsdbm_locationLogsMenu_t
    {
        DSDBM_LOCATION_LOGS_NONE = 0,
        DSDBM_LOCATION_LOGS_TEAM = 1,
        DSDBM_LOCATION_LOGS_RECENT = 2,
        DSDBM_LOCATION_LOGS_TEAM_AND_RECENT = 3,
    }

    public enum dsdbm_locationService_t
    {
        DSDBM_LOCATION_SERVICE_GPS = 0,

        DSDBM_LOCATION_SERVICE_GLONASS = 1,
    }

    public enum dsdbm_logicalChannelToHunt_t
    {
        DSDBM_LOGICAL_CHANNEL_HUNT_ANY = 0,
        DSDBM_LOGICAL_CHANNEL_HUNT_SLOT_1 = 1,
        DSDBM_LOGICAL_CHANNEL_HUNT_SLOT_2 = 2,
    }

    /// <summary>
    /// Radio Modes.
    /// Note: current radio mode is stored in FLASH in nvrec_tbl_status() rather than nvrec_tbl_device()
    /// </summary>
    public enum dsdbm_mode_t
    {
        /// <summary>
        /// Zero means no mode, not conventional; conventional is 1.
        /// </summary>
        DSDBM_MODE_NONE = 0,
        DSDBM_MODE_CONVENTIONAL = 1,
        DSDBM_MODE_TRUNKED = 2,
    };

    /// <summary>
    /// Radio Monitor Call Mutes Overrides.
    /// </summary>
    public enum dsdbm_monOverrides_t
    {
        DSDBM_MON_OVERRIDES_CALL_MUTE = 0,
        DSDBM_MON_OVERRIDES_ALL_MUTES = 1,
    };

    public enum dsdbm_monitorOnRx_t
    {
        DSDBM_MON_RX_CALL_ANSWERED = 0,
        DSDBM_MON_RX_CALL_RECEIVED = 1,
    };

    public enum dsdbm_monitorOnTx_t
    {
        DSDBM_MON_TX_CALL_SETUP = 0,
        DSDBM_MON_TX_CALL_ACKNOWLEDGE = 1,
    };

    public enum dsdbm_mptAddressBookEntry_t
    {
        /// <summary>Entry is invalid.</summary>
        DSDBM_ENTRY_NONE = 0,

        /// <summary>Entry is a Dial string.</summary>
        DSDBM_ENTRY_DIAL_STRING = 1,

        /// <summary>Entry is a Group.</summary>
        DSDBM_ENTRY_GROUP = 2,

        /// <summary>Entry is an Individual.</summary>
        DSDBM_ENTRY_INDIVIDUAL = 3,
    }

    public enum dsdbm_mptAvlType_t
    {
        DSDBM_MPT_AVL_BY_SDM = 0,
        DSDBM_MPT_AVL_BY_TDP = 1,
        DSDBM_MPT_AVL_BY_ESO_SDM = 2,
    }

    public enum dsdbm_mptDynamicRegroup_t
    {
        DSDBM_MPT_DYNAMIC_REGROUP_DISABLED = 0,
        DSDBM_MPT_DYNAMIC_REGROUP_STANDARD = 1,
    }

    public enum dsdbm_mptGroupIsSubscribed_t
    {
        /// <summary>Unsubscribed.</summary>
        DSDBM_MPT_GROUP_UNSUBSCRIBED = 0,

        /// <summary>Subscribed.</summary>
        DSDBM_MPT_GROUP_SUBSCRIBED = 1,

        /// <summary>Group Always subscribed, can't unsubscribe.</summary>
        DSDBM_MPT_GROUP_SUBSCRIBED_OVERRIDE = 2,
    }

    public enum dsdbm_mptIdleDisplay_t
    {
        DSDBM_MPT_IDLE_DISPLAY_NETWORK_IDENTITY = 0,
        DSDBM_MPT_IDLE_DISPLAY_OWN_NUMBER = 1,
        DSDBM_MPT_IDLE_DISPLAY_CALLBACK_NUMBER = 2,
        DSDBM_MPT_IDLE_DISPLAY_BLANK = 3,
        DSDBM_MPT_IDLE_DISPLAY_TALKGROUP = 4,
    }

    public enum dsdbm_networkSignalling_t
    {
        DSDBM_NETWORK_TYPE_NATIONAL = 0,
        DSDBM_NETWORK_TYPE_REGIONAL = 1,
    }

    public enum dsdbm_nmeaPayloadFormatId_t
    {
        DSDBM_VERSION_ZERO = 0,
        DSDBM_VERSION_ONE = 1,
        DSDBM_VERSION_TWO = 2,
    }

    public enum dsdbm_otarSecurityLevel_t
    {
        DSDBM_BASIC = 0,
        DSDBM_ENHANCED = 1,
    }

    public enum dsdbm_payloadChannelEncoding_t
    {
        DSDBM_ENCODING_FULL = 0,
        DSDBM_ENCODING_THREE_QUARTER = 1,
        DSDBM_ENCODING_HALF = 2,
    }

    public enum dsdbm_personalAddressBookEntry_t
    {
        /// <summary>
        ///                                                                        Personal address book entry not active.
        /// </summary>
        DSDBM_PERSONAL_ADDRESS_BOOK_ENTRY_NONE = 0,

        /// <summary>
        ///                                                                        Personal address book entry came from the nvrec_tbl_personal_address_book table.
        /// </summary>
        DSDBM_PERSONAL_ADDRESS_BOOK_ENTRY_PERSONAL = 1,

        /// <summary>
        ///                                                                        Personal address book entry came from the nvrec_tbl_standard_address_book table.
        /// </summary>
        DSDBM_PERSONAL_ADDRESS_BOOK_ENTRY_STANDARD = 2,
    }

    /// <summary>
    /// Values are not in declaration order: the ACC port is 4 though declared first, and 0 to 3 go
    /// to the mic, aux and torso ports. Match by value, never by member order.
    /// </summary>
    public enum dsdbm_portId_t
    {
        /// <summary>
        ///                                                                Undefined: Used for specifying the ACC port when there is no accessory attached.
        /// </summary>
        DSDBM_ACC_PORT = 4,

        DSDBM_MIC_PORT = 0,

        DSDBM_AUX_PORT = 1,

        DSDBM_TORSO_OPTIONS_PORT = 2,

        DSDBM_TORSO_INTERNAL_FRONT_PANEL_PORT = 3,

        DSDBM_TCPIP_PORT_1 = 5,

        DSDBM_TCPIP_PORT_2 = 6,

        DSDBM_TCPIP_PORT_3 = 7,

        DSDBM_TCPIP_PORT_4 = 8,

        DSDBM_TCPIP_PORT_5 = 9,

        DSDBM_DSB_PORT = 10,

        DSDBM_BLUETOOTH_PORT = 11,

        /// <summary>
        /// DSDBM_NUMBER_OF_PORTS and DSDBM_INVALID_PORT share 12, so a count of ports doubles as
        /// the out-of-range marker; any new port must sit below 12 and both must move up together.
        /// </summary>
        DSDBM_NUMBER_OF_PORTS = 12,
        DSDBM_INVALID_PORT = 12,
    }

    /// <summary>
    ///                                        Port types for Ethernet Switch Configuration
    /// </summary>
    public enum dsdbm_portType_t
    {
        DSDBM_BOTH = 0,
        DSDBM_UDP = 1,
        DSDBM_TCP = 2,
    }

    public enum dsdbm_portableNumberOfKeys_t
    {
        DSDBM_NOT_A_PORTABLE = 0,
        DSDBM_FOUR_KEYS = 1,
        DSDBM_SIXTEEN_KEYS = 2,
        DSDBM_NO_KEYS = 3,
    }

    public enum dsdbm_portableSelectorHardwareType_t
    {
        /// <summary>No selector.</summary>
        DSDBM_NO_SELECTOR = 0,

        /// <summary>Continuous selector.</summary>
        DSDBM_CONTINUOUS = 1,

        /// <summary>Fixed selector.</summary>
        DSDBM_FIXED = 2,
    }

    /// <summary>
    /// Action to take upon exiting emergency mode
    /// </summary>
    public enum dsdbm_postEmergencyAction_t
    {
        /// <summary>Stay in emergency mode.</summary>
        DSDBM_STAY_IN_EMERGENCY = 0,

        /// <summary>Return to normal mode.</summary>
        DSDBM_RETURN_TO_NORMAL = 1,

        /// <summary>Activate search alert.</summary>
        DSDBM_ACTIVATE_SEARCH_ALERT = 2,
    }

    public enum dsdbm_powerUpMonitor_t
    {
        DSDBM_POWER_UP_MONITOR_CLOSED = 0,
        DSDBM_POWER_UP_MONITOR_OPEN = 1,
    }

    public enum dsdbm_privacyKeyType_t
    {
        DSDBM_KEY_TYPE_ARC4 = 0,
        DSDBM_KEY_TYPE_DES = 1,
        DSDBM_KEY_TYPE_AES256 = 2,
    }

    public enum dsdbm_progSignallingEnabledMode_t
    {
        /// <summary>
        ///                                                                        Programmable signalling type will be permanently enabled.
        /// </summary>
        DSDBM_PSEM_PERMANENT = 0,

        /// <summary>
        ///                                                                        Programmable signalling type will only be enabled when the PSE key is pressed.
        /// </summary>
        DSDBM_PSEM_TEMPORARY = 1,
    }

    public enum dsdbm_pttContact_t
    {
        /// <summary>
        /// Codes start at 1, not 0, so a zeroed field holds no member of this enum.
        /// </summary>
        DSDBM_PTT_CONTACT_NONE = 1,

        DSDBM_PTT_CONTACT_DEFAULT_TALKGROUP = 2,

        DSDBM_PTT_CONTACT_ADDRESS_BOOK = 3,
    }

    public enum dsdbm_pttType_t
    {
        DSDBM_PTT_MIC = 0,

        DSDBM_PTT_EPTT1 = 1,

        DSDBM_PTT_EPTT2 = 2,

        DSDBM_PTT_WIRELESS = 3,
    }

    public enum dsdbm_radioBandRange_t
    {
        DSDBM_BAND_RANGE_FULL = 0,
        DSDBM_BAND_RANGE_HB_400_440 = 1,
        DSDBM_BAND_RANGE_K5_806_870 = 2,
    }

    public enum dsdbm_radioLoggingDestination_t
    {
        /// <summary>
        ///                                                        logging is sent to flash
        /// </summary>
        DSDBM_FLASH_LOGGING = 0,

        /// <summary>
        ///                                                        logging is sent to debug port
        /// </summary>
        DSDBM_PORT_LOGGING = 1,
    }

    public enum dsdbm_radioModel_t
    {
        /// <summary>
        ///                                                        STANDARD_RADIO is the standard radio that can be configured to be
        /// <para></para>
        ///                                                        an SRP or DSP based on the severus version   WARNING: Code
        /// base specialization.
        /// </summary>
        DSDBM_STANDARD_RADIO = 0,

        /// <summary>
        ///                                                        ENTRY_LEVEL_RADIO is the hardware based entry-level radio.
        /// </summary>
        DSDBM_ENTRY_LEVEL_RADIO = 1,

        /// <summary>
        ///                                                        UNIFIED_VEHICLE_RADIO is the hardware-based enhanced vehicle
        /// radio.
        /// </summary>
        DSDBM_UNIFIED_VEHICLE_RADIO = 2,
    }

    public enum dsdbm_relativePosition_t
    {
        DSDBM_POSITION_DISABLED = 0,
        DSDBM_POSITION_COMPASS_BEARING = 1,
        DSDBM_POSITION_CARDINAL_POINT = 2,
    }

    public enum dsdbm_scanGroupMember_t
    {
        DSDBM_GROUP_MEMBER_CHANNEL = 0,
        DSDBM_GROUP_MEMBER_GROUP = 1,
    }

    public enum dsdbm_selcallTonePeriod_t
    {
        /// <summary>
        /// Each value is the tone period itself, not an index, so casting a member to int gives its
        /// period.
        /// </summary>
        DSDBM_SELCALL_TONE_PERIOD_20 = 20,
        DSDBM_SELCALL_TONE_PERIOD_33 = 33,
        DSDBM_SELCALL_TONE_PERIOD_40 = 40,
        DSDBM_SELCALL_TONE_PERIOD_50 = 50,
        DSDBM_SELCALL_TONE_PERIOD_60 = 60,
        DSDBM_SELCALL_TONE_PERIOD_70 = 70,
        DSDBM_SELCALL_TONE_PERIOD_100 = 100,
    }


    /// <summary>
    /// Emergency send cancel modes.
    /// Additional mode for cancelling previously open alarm:
    /// Send both cancel alarm and cancel group
    /// </summary>
    public enum dsdbm_sendCancelEmergency_t
    {
        /// <summary>
        /// Disable Sending Cancel Emergency option.
        /// </summary>
        DSDBM_SEND_CANCEL_DISABLED = 0,

        /// <summary>
        /// Old behavior maintained
        /// No verification 'ack or nak'
        /// if emergency alarm is closed (if it happens to be closed;, cancel message will be ignored)
        /// 'gshot' is kept closed (actual emergency cancel message is not sent in this case;.
        /// </summary>
        DSDBM_SEND_CANCEL_ALARM_ALWAYS = 1,

        /// <summary>
        /// Cancel emergency in current group menu option (old behavior)
        /// When emergency key is pressed (as ON air message;,
        /// group is checked first,
        /// if group is closed, message is not sent and cancel message can be sent if configured
        /// if in current group and ID Override not set to emergency group --> still the old behavior.
        /// </summary>
        DSDBM_SEND_CANCEL_GROUP = 2,

        /// <summary>
        /// Cancel emergency in current group menu option (cancel message is sent always;.
        /// </summary>
        DSDBM_SEND_CANCEL_GROUP_ALWAYS = 3,

        /// <summary>
        /// Both cancel alarm and cancel group are sent.
        /// </summary>
        DSDBM_SEND_BOTH_CANCEL_ALARM_AND_GROUP = 4,
    }

    public enum dsdbm_serviceRx_t
    {
        /// <summary>
        ///                                                                        Disabled.
        /// </summary>
        DSDBM_RX_DISABLED = 0,

        /// <summary>
        ///                                                                        Display Only.
        /// </summary>
        DSDBM_RX_DISPLAY_ONLY = 1,

        /// <summary>
        ///                                                                        Action Only.
        /// </summary>
        DSDBM_RX_ACTION_ONLY = 2,

        /// <summary>
        ///                                                                        Display and Action.
        /// </summary>
        DSDBM_RX_DISPLAY_AND_ACTION = 3,
    }

    public enum dsdbm_serviceTx_t
    {
        /// <summary>
        ///                                                                Disabled.
        /// </summary>
        DSDBM_TX_DISABLED = 0,

        /// <summary>
        ///                                                                Send To Personality Target.
        /// </summary>
        DSDBM_TX_SEND_TO_SERVICE_TARGET = 1,

        /// <summary>
        ///                                                                Send To Currently Selected Talk Group.
        /// </summary>
        DSDBM_TX_SEND_TO_CURRENT_GROUP = 2,

        /// <summary>
        ///                                                                Send To Currently Selected Address Book Contact.
        /// </summary>
        DSDBM_TX_SEND_TO_SELECTED_INDIVIDUAL = 3,

        /// <summary>
        ///                                                                Send To Currently Selected Address Book Contact, Or Currently Selected Talk Group If Address Book Contact Is Disabled.
        /// </summary>
        DSDBM_TX_SEND_TO_SELECTED_INDIVIDUAL_OR_CURRENT_GROUP = 4,

        /// <summary>
        ///                                                                Send To Strapped Individual.
        /// </summary>
        DSDBM_TX_SEND_TO_STRAPPED_INDIVIDUAL = 5,
    }

    /// <summary>
    ///     networks enum:                                        Refers to top level network preference checklist (see other checklists   for menu;
    /// </summary>
    public enum dsdbm_service_t
    {
        /// <summary>
        /// No preference is 4, after the real services at 0 to 3, so zero means LMR, not "no
        /// preference".
        /// </summary>
        DSDBM_SERVICE_NO_PREFERENCE = 4,
        DSDBM_SERVICE_LMR = 0,
        DSDBM_SERVICE_CELLULAR = 1,
        DSDBM_SERVICE_WLAN = 2,
        DSDBM_SERVICE_SATELLITE = 3,
    }

    public enum dsdbm_shortDial_t
    {
        /// <summary>
        ///                                               Perform Preset Call.
        /// </summary>
        DSDBM_SHORT_DIAL_PRESET_CALL = 0,

        /// <summary>
        ///                                               Perform Work Group Call.
        /// </summary>
        DSDBM_SHORT_DIAL_WORKGROUP_CALL = 1,
    }

    /// <summary>
    /// Zero means no signalling sequence record; any record number other than zero is left as a
    /// plain value.
    /// </summary>
    public enum dsdbm_signallingSequenceDBRecNum_t
    {
        /// <summary>
        ///                                Signalling sequence table record not configured.
        /// </summary>
        NO_SEQUENCE_DB_REC_NUM = 0,
    }

    /// <summary>
    ///                                      Priority assignments between sites
    /// </summary>
    public enum dsdbm_sitePreferences_t
    {
        DSDBM_ALWAYS = 0,
        DSDBM_PREFERRED = 1,
        DSDBM_DEFAULT = 2,
        DSDBM_LEAST = 3,
        DSDBM_NEVER = 4,
    }

    public enum dsdbm_slotTiming_t
    {
        /// <summary>
        /// MPT timing to be used.
        /// </summary>
        DSDBM_SLOT_TIMING_MPT = 0,

        /// <summary>
        /// Garteno timing to be used.
        /// </summary>
        DSDBM_SLOT_TIMING_GARTENO = 1,
    }

    public enum dsdbm_speakerType_t
    {
        DSDBM_SPEAKER_NONE = 0,

        DSDBM_SPEAKER_FOSTER_1W = 1,

        DSDBM_SPEAKER_FST_2W = 2,
    }

    /// <summary>
    /// Device Standards Compliance Level.
    /// </summary>
    public enum dsdbm_standardsCompliance_t
    {
        /// <summary> FCC Compliance. </summary>
        DSDBM_FCC_COMPLIANCE = 0,

        /// <summary> ETSI Compliance. </summary>
        DSDBM_EST_COMPLIANCE = 1,

        /// <summary>  Australia Compliance. </summary>
        DSDBM_AUST_COMPLIANCE = 2,

        /// <summary> Brazil Compliance. </summary>
        DSDBM_BRAZIL_COMPLIANCE = 4,

        /// <summary> No Compliance. </summary>
        DSDBM_NO_COMPLIANCE = 3,
    }

    public enum dsdbm_startupMode_t
    {
        /// <summary>
        /// The MPT startup mode is 1 and APCO P25 conventional is 2, against the declared order.
        /// </summary>
        DSDBM_STARTUP_MODE_CONVENTIONAL = 0,
        DSDBM_STARTUP_MODE_APCO_P25_CONVENTIONAL = 2,
        DSDBM_STARTUP_MODE_MPT = 1
    }

    public enum dsdbm_startupOption_t
    {
        DSDBM_STARTUP_OPTION_DEFAULT = 0,
        DSDBM_STARTUP_OPTION_PREVIOUS = 1,
    }

    public enum dsdbm_threeWaySelectorHardwareType_t
    {
        DSDBM_NO_THREE_WAY = 0,
        DSDBM_THREE_WAY = 1,
    }

    public enum dsdbm_timeFormat_t
    {
        DSDBM_TIME_FORMAT_12HR = 0,
        DSDBM_TIME_FORMAT_24HR = 1,
    }


    /// <summary> The trunking key placeholder type. </summary>
    public enum dsdbm_trunkingKey_t
    {
        /// <summary>
        /// Zero means the trunking key is unknown, so a zeroed field never reads as a real key
        /// type.
        /// </summary>
        DSDBM_TRUNKING_KEY_UNKNOWN = 0,
        DSDBM_TRUNKING_KEY_SKF = 1,
        DSDBM_TRUNKING_KEY_TASK = 2,
        DSDBM_TRUNKING_KEY_DEMO = 3,
    }

    public enum dsdbm_updateDestination_t
    {
        DSDBM_UPDATE_DESTINATION_CURRENT_TALKGROUP = 0,
        DSDBM_UPDATE_DESTINATION_SPECIFIC_TALKGROUP = 1,
        DSDBM_UPDATE_DESTINATION_SPECIFIC_UNIT_ID = 2,
    }

    /// <summary>
    /// Vote Now Type.
    /// </summary>
    public enum dsdbm_voteNowType_t
    {
        /// <summary> The disabled. </summary>
        DSDBM_VOTE_NOW_DISABLED = 0,

        /// <summary> Vote Now enabled, but does not use NDD channel for all modes.</summary>
        DSDBM_VOTE_NOW_ENABLED_DOES_NOT_USE_NDD = 1,

        /// <summary> Vote Now enabled and uses NDD channel (Only for DMR) System checks, requests vote now fromuser. </summary>
        DSDBM_VOTE_NOW_ENABLED_USES_NDD = 2,
    }

    /// <summary>
    /// Defines whether a radio should wait for any inter nvrec_tbl_personal_prefix_group call to complete before performing
    /// inbound group addressed PTT. This is provided to reduce the
    /// imapct of not waiting on system accacity for indivdiual radios.
    /// It means that late-entry to a group call will commence in the
    /// next GTC after the transmit is initiated.
    /// Note that this feature does not apply for MPT systems.
    /// </summary>
    public enum dsdbm_waitForInterPrefixGroupGTC_t
    {
        /// <summary>Turn the feature off -- i.e. don't wait for any Group assignment messages.</summary>
        DSDBM_WAIT_FOR_IP_GROUP_GTC_DISABLED = 0,

        /// <summary>Wait for the commencement of the group-level traffic that will carry the outbound subscriber ipsc voice frame.</summary>
        DSDBM_WAIT_FOR_IP_GROUP_GTC_1_SLOT = 1,

        /// <summary>Wait for the commencement of the second slot of group-level traffic that follows the group voice request.</summary>
        DSDBM_WAIT_FOR_IP_GROUP_GTC_2_SLOTS = 2,
    }

    public enum dsdbm_wifiConnectionMode_t
    {
        /// <summary> The radio will operate as an access point.</summary>
        DSDBM_WIFI_ACCESS_POINT = 0,

        /// <summary> the radio will operate as a wifi client</summary>
        DSDBM_WIFI_STATION = 1,
    }

    public enum dsdbm_wifiRegion_t
    {
        DSDBM_REGION_OTHER = 0,
        DSDBM_REGION_NORTH_AMERICA = 1,
        DSDBM_REGION_JAPAN = 2,
    }

    /// <summary>
    /// WiFi Security Mode.
    /// </summary>
    public enum dsdbm_wifiSecurityMode_t
    {
        /// <summary>Open network, no encryption.</summary>
        DSDBM_OPEN_NETWORK = 0,

        /// <summary>WEP secure network, should not be used.</summary>
        DSDBM_WEP = 1,

        /// <summary>WPA2-PSK secure network, recommended for use.</summary>
        DSDBM_WPA2_PSK = 2,

        /// <summary>EAP secure network.</summary>
        DSDBM_EAP = 3,
    }

    /// <summary>
    /// WiFi Standard.
    /// </summary>
    public enum dsdbm_wifiStandard_t
    {
        /// <summary>802.11-b standard.</summary>
        DSDBM_80211B = 0,

        /// <summary>802.11-g standard.</summary>
        DSDBM_80211G = 1,

        /// <summary>802.11-n standard.</summary>
        DSDBM_80211N = 2,
    }

    /// <summary>
    /// Yes No.
    /// </summary>
    public enum dsdbm_yesNo_t
    {
        DSDBM_NO = 0,
        DSDBM_YES = 1,
    }

    /// <summary>
    ///  GPS Send On PTT Menu Option
    /// </summary>
    public enum gps_sendOnPttMenuOption_t
    {
        /// <summary>
        /// Do not prompt send on ptt option at startup.
        /// </summary>
        GPS_SEND_ON_PTT_MENU_OPTION_IGNORE = 0,

        /// <summary>
        /// Send GPS location on PTT menu option defaults ON.
        /// </summary>
        GPS_SEND_ON_PTT_MENU_OPTION_DEFAULT_ON = 1,

        /// <summary>
        /// Send GPS location on PTT menu option defaults OFF.
        /// </summary>
        GPS_SEND_ON_PTT_MENU_OPTION_DEFAULT_OFF = 2,
    }

    /// <summary>
    ///  GPS Send On PTT Type
    /// </summary>
    public enum gps_sendOnPttType_t
    {
        /// <summary>
        /// Send GPS position when PTT pressed.
        /// </summary>
        GPS_SEND_ON_PTT_PRESS = 0,

        /// <summary>
        /// Send GPS position after PTT release.
        /// </summary>
        GPS_SEND_ON_PTT_RELEASE = 1,

        /// <summary>
        /// Disable send GPS location on PTT
        /// </summary>
        GPS_DONT_SEND_ON_PTT = 2,
    }

    /// <summary>
    /// Baud Rate Settings for Host Serial Interface class
    /// Assume UART module is pre-configured to operate at
    /// 8-bits, no parity, 1 stop bit.
    /// </summary>
    public enum hwscom_baudRate_t
    {
        /// <summary>
        /// Codes are indexes, not rates, and they are not in rate order: 115200 is 7 while 38400 is
        /// 8 and 56600 is 9. Never derive a rate by comparing codes.
        /// </summary>
        HWSCOM_UART_1200_BAUD = 0,
        HWSCOM_UART_2400_BAUD = 1,
        HWSCOM_UART_4800_BAUD = 2,
        HWSCOM_UART_9600_BAUD = 3,
        HWSCOM_UART_14400_BAUD = 4,
        HWSCOM_UART_19200_BAUD = 5,
        HWSCOM_UART_28800_BAUD = 6,
        HWSCOM_UART_38400_BAUD = 8,
        HWSCOM_UART_115200_BAUD = 7,
        HWSCOM_UART_56600_BAUD = 9,
        HWSCOM_UART_230400_BAUD = 10,
        HWSCOM_UART_460800_BAUD = 11,
        /// <summary>
        /// The count and the invalid marker share 12, so a code of 12 or more is invalid; new rates
        /// need both moved up.
        /// </summary>
        HWSCOM_NUMBER_OF_BAUD_RATES = 12,
        HWSCOM_INVALID_BAUD_RATE = 12,
    }

    /// <summary>
    /// Port Flow control:
    /// XON/XOFF ASCII character equivalents for port data flow control.
    /// Control-Q resumes, Control-S suspends.
    /// </summary>
    public enum hwscom_flowControl_t
    {
        HWSCOM_FLOW_CONTROL_NONE = 0,
        HWSCOM_FLOW_CONTROL_XON_XOFF = 1,
        HWSCOM_FLOW_CONTROL_HARDWARE = 2,
        /// <summary>
        /// The count of flow control settings is also the invalid marker, 3, one past the last real
        /// mode.
        /// </summary>
        HWSCOM_NUMBER_OF_FLOW_CONTROL_VALUES = 3,
        HWSCOM_INVALID_FLOW_CONTROL = 3,
    }

    /// <summary>
    /// DTMF Tone Codec Tone Freqs
    /// </summary>
    public enum iodtmf_dtmfTone_t
    {
        /// <summary>
        /// Digits 0 to 9 keep their own value, A to D follow at 10 to 13, then hash at 14 and star
        /// at 15.
        /// </summary>
        IODTMF_DTMF_TONE_0 = 0,
        IODTMF_DTMF_TONE_1 = 1,
        IODTMF_DTMF_TONE_2 = 2,
        IODTMF_DTMF_TONE_3 = 3,
        IODTMF_DTMF_TONE_4 = 4,
        IODTMF_DTMF_TONE_5 = 5,
        IODTMF_DTMF_TONE_6 = 6,
        IODTMF_DTMF_TONE_7 = 7,
        IODTMF_DTMF_TONE_8 = 8,
        IODTMF_DTMF_TONE_9 = 9,
        IODTMF_DTMF_TONE_A = 10,
        IODTMF_DTMF_TONE_B = 11,
        IODTMF_DTMF_TONE_C = 12,
        IODTMF_DTMF_TONE_D = 13,
        IODTMF_DTMF_TONE_HASH = 14,
        IODTMF_DTMF_TONE_STAR = 15,
        /// <summary>
        /// IODTMF_DTMF_MAX_TONE_NUMBER aliases star at 15, so a range check with "&lt;=" takes in
        /// all sixteen tones and leaves out the gap code 16.
        /// </summary>
        IODTMF_DTMF_MAX_TONE_NUMBER = 15,
        IODTMF_DTMF_GAP = 16,
    }

    public enum iogpio_assignation_t
    {
        IOGPIO_LINE_UNASSIGNED = 0,
        IOGPIO_LINE_INPUT = 1,
        IOGPIO_LINE_OUTPUT = 2,
    }

    public enum iogpio_polarity_t
    {
        IOGPIO_ACTIVE_LOW = 0,
        IOGPIO_ACTIVE_HIGH = 1,
        IOGPIO_POLARITY_UNASSIGNED = 2,
    }

    /// <summary>
    /// Firmware has historically always known about all possible system lines,
    /// however, not all devices support the use of all system lines, hence this updated enumeration
    /// which reflects two keys on the torso, and 11 lines on the CH.
    /// </summary>
    public enum iogpio_sysLineId_t
    {
        /// <summary>
        /// Zero means no line; 1 to 17 are unused, and real lines start at 18.
        /// </summary>
        IOGPIO_SYS_NONE = 0,

        IOGPIO_SYS_TORSO_FMCH_ON_OFF_KEY = 18,
        /// <summary>
        /// Shares 18 with the ON/OFF key and marks the first line valid on all devices; a line
        /// added below it falls outside that range.
        /// </summary>
        IOGPIO_SYS_ALL_DEVICES_FIRST_ENTRY = 18,

        IOGPIO_SYS_TORSO_FMCH_PTT = 19,
        IOGPIO_SYS_TORSO_FMCH_HOOK_SWITCH = 20,
        IOGPIO_SYS_TORSO_FMCH_GPIO1 = 21,

        IOGPIO_SYS_TORSO_AUX_GPI1 = 22,
        IOGPIO_SYS_TORSO_AUX_GPI2 = 23,
        IOGPIO_SYS_TORSO_AUX_GPI3 = 24,
        IOGPIO_SYS_TORSO_AUX_GPIO4 = 25,
        IOGPIO_SYS_TORSO_AUX_GPIO5 = 26,
        IOGPIO_SYS_TORSO_AUX_GPIO6 = 27,
        IOGPIO_SYS_TORSO_AUX_GPIO7 = 28,

        IOGPIO_SYS_TORSO_IOP_GPIO1 = 29,
        IOGPIO_SYS_TORSO_IOP_GPIO2 = 30,
        IOGPIO_SYS_TORSO_IOP_GPIO3 = 31,
        IOGPIO_SYS_TORSO_IOP_GPIO4 = 32,
        IOGPIO_SYS_TORSO_IOP_GPIO5 = 33,
        IOGPIO_SYS_TORSO_IOP_GPIO6 = 34,
        IOGPIO_SYS_TORSO_IOP_GPIO7 = 35,

        /// <summary>
        /// Shares 35 with the last IOP line, closing the torso range at 18 to 35.
        /// </summary>
        IOGPIO_SYS_TORSO_LAST_ENTRY = 35,

        IOGPIO_SYS_CH_GPIO1 = 36,
        /// <summary>
        /// Shares 36 with CH GPIO1, opening the CH range; together with IOGPIO_SYS_CH_LAST_ENTRY it
        /// gives 36 to 39, four lines.
        /// </summary>
        IOGPIO_SYS_CH_FIRST_ENTRY = 36,

        IOGPIO_SYS_CH_CH_PTT = 37,
        IOGPIO_SYS_CH_HOOK_SWITCH = 38,
        IOGPIO_SYS_CH_ON_OFF_KEY = 39,

        IOGPIO_SYS_CH_LAST_ENTRY = 39,
    }


    /// <summary>
    ///  hardware addition - bits assigment - switch type
    /// </summary>
    public enum iohp_portable16WayAssignment_t
    {
        DSDBM_16WAY_ASSIGN_DISABLED = 0,
        DSDBM_16WAY_ASSIGN_CHANNELS = 1,
        DSDBM_16WAY_ASSIGN_PRESETS = 2,
        DSDBM_16WAY_ASSIGN_ZONES_AND_WORKGROUPS = 3,
        DSDBM_16WAY_ASSIGN_WORKGROUPS = 4,
        DSDBM_16WAY_ASSIGN_ZONES = 5,
        DSDBM_16WAY_ASSIGN_MY_WORKGROUPS = 6,
    }

    /// <summary>
    /// hardware addition - bits assigment - switch type
    /// </summary>
    public enum iohp_portable3WayAssignment_t
    {
        /// <summary>
        /// Values don't follow the declared order: scanning is 5, RTA and keypad lock is 3, and
        /// zones is 4. Stored codes must be matched by value.
        /// </summary>
        DSDBM_3WAY_ASSIGN_DISABLED = 0,
        DSDBM_3WAY_ASSIGN_ENCRYPTION = 1,
        DSDBM_3WAY_ASSIGN_KEYPAD_LOCK = 2,
        DSDBM_3WAY_ASSIGN_NETWORK_REPEATER_MODE_LOCK = 6,
        DSDBM_3WAY_ASSIGN_NETWORKS = 7,
        DSDBM_3WAY_ASSIGN_SCANNING = 5,
        DSDBM_3WAY_ASSIGN_RTA_AND_KEYPAD_LOCK = 3,
        DSDBM_3WAY_ASSIGN_WORKGROUPS = 8,
        DSDBM_3WAY_ASSIGN_ZONES = 4,
        DSDBM_3WAY_ASSIGN_DUAL_BOOT_SWITCH_APPS = 9,
    }


    /// <summary>
    ///  hardware addition - bits assigment - manual assignment
    /// </summary>
    public enum iohp_portable3WayZoneAssignment_t
    {
        DSDBM_3WAY_ASSIGN_LINEAR = 0,
        DSDBM_3WAY_ASSIGN_FIRST_3_ZONES = 1,
        DSDBM_3WAY_ASSIGN_MANUAL_ASSIGNMENT = 2,
    }


    /// <summary>
    ///  Hardware addition - bitfields added - selector mode
    /// </summary>
    public enum iohp_portableSelectorMode_t
    {
        DSDBM_SELECTOR_MODE_NO_PREFERENCE = 0,
        DSDBM_SELECTOR_MODE_CONVENTIONAL = 1,
        DSDBM_SELECTOR_MODE_TRUNKED = 2,
    }

    /// <summary>
    ///  Hardware addition - bitfields added - selector operation
    /// </summary>
    public enum iohp_portableSelectorOperation_t
    {
        DSDBM_SELECTOR_OPERATION_UNLIMITED = 0,
        DSDBM_SELECTOR_OPERATION_LIMITED = 1,
        DSDBM_SELECTOR_OPERATION_DYNAMIC = 2,
        DSDBM_SELECTOR_OPERATION_DISABLED = 3,
        DSDBM_SELECTOR_OPERATION_CONTINUOUS = 4,
    }

    /// <summary>
    ///  hardware addition - bitfields added - selector settings
    /// </summary>
    public enum iohp_portableSelectorSettings_t
    {
        DSDBM_SELECTOR_SETTINGS_APCO_OR_CONVENTIONAL = 0,
        DSDBM_SELECTOR_SETTINGS_MPT_OR_DMR_TRUNKED = 1,
    }


    /// <summary>
    /// Selective Calling Tones.
    /// </summary>
    public enum ioslcl_selcallTone_t
    {
        /// <summary>
        /// Tones 0 to F are 16 codes matching their hex digit; the comment after each gives its
        /// frequency and level.
        /// </summary>
        IOSLCL_SELCALL_TONE_0 = 0, /* Freq 52.00Hz -39.82dB */
        IOSLCL_SELCALL_TONE_1 = 1, /* Freq 392.81Hz -32.06dB */
        IOSLCL_SELCALL_TONE_2 = 2, /* Freq 423.54Hz -32.02dB */
        IOSLCL_SELCALL_TONE_3 = 3, /* Freq 609.77Hz -31.82dB */
        IOSLCL_SELCALL_TONE_4 = 4, /* Freq 641.02Hz -31.78dB */
        IOSLCL_SELCALL_TONE_5 = 5, /* Freq 826.17Hz -31.36dB */
        IOSLCL_SELCALL_TONE_6 = 6, /* Freq 858.40Hz -31.70dB */
        IOSLCL_SELCALL_TONE_7 = 7, /* Freq 1043.55Hz -32.15dB */
        IOSLCL_SELCALL_TONE_8 = 8, /* Freq 1075.78Hz -31.68dB */
        IOSLCL_SELCALL_TONE_9 = 9, /* Freq 1260.92Hz -32.08dB */
        IOSLCL_SELCALL_TONE_A = 10, /* Freq 1293.16Hz -31.89dB */
        IOSLCL_SELCALL_TONE_B = 11, /* Freq 1478.31Hz -31.81dB */
        IOSLCL_SELCALL_TONE_C = 12, /* Freq 1510.54Hz -31.81dB */
        IOSLCL_SELCALL_TONE_D = 13, /* Freq 1695.69Hz -31.83dB */
        IOSLCL_SELCALL_TONE_E = 14, /* Freq 1727.93Hz -32.06dB */
        IOSLCL_SELCALL_TONE_F = 15, /* Freq 1913.07Hz -31.45dB */
        /// <summary>
        /// Codes from 16 upward are control or marker codes, not tones, so a tone check must stay
        /// within 0 to 15.
        /// </summary>
        IOSLCL_SELCALL_GAP = 16,
        IOSLCL_SELCALL_PLACEHOLDER_G = 17,
        IOSLCL_SELCALL_PLACEHOLDER_V = 18,
        IOSLCL_SELCALL_PLACEHOLDER_Q = 19,
        IOSLCL_SELCALL_PLACEHOLDER_X = 20,
        /// <summary>
        /// Code 21 ends a selcall tone string; IOSLCL_SELCALL_TONE_UNDEFINED follows at 22 as the
        /// last code.
        /// </summary>
        IOSLCL_SELCALL_STR_TERMINATOR = 21,
        IOSLCL_SELCALL_TONE_UNDEFINED = 22
    }

    public enum iosppa_hiLoSideInjection_t
    {
        IOSPPA_HIGH_SIDE_INJ = 0,
        IOSPPA_LO_SIDE_INJ = 1,
    }

    public enum iotypn_t99DecodeCallType_t
    {
        /// <summary>
        /// Decode call type is kept apart from the decode definition below; the two are set on
        /// their own.
        /// </summary>
        IOTYPN_DECODE_INDIVIDUAL = 0,
        IOTYPN_DECODE_GROUP = 1,
        IOTYPN_DECODE_SUPER_GROUP = 2,
    }

    public enum iotypn_t99DecodeDefinition_t
    {
        /// <summary>
        /// Zero means no decode. From 1 each lead letter A to D begins a group of four codes: the
        /// letter alone, then paired with each other letter. For example, B starts at 5, and B with
        /// D is 8.
        /// </summary>
        IOTYPN_DECODE_NONE = 0,
        IOTYPN_DECODE_A = 1,
        IOTYPN_DECODE_A_B = 2,
        IOTYPN_DECODE_A_C = 3,
        IOTYPN_DECODE_A_D = 4,
        IOTYPN_DECODE_B = 5,
        IOTYPN_DECODE_B_A = 6,
        IOTYPN_DECODE_B_C = 7,
        IOTYPN_DECODE_B_D = 8,
        IOTYPN_DECODE_C = 9,
        IOTYPN_DECODE_C_A = 10,
        IOTYPN_DECODE_C_B = 11,
        IOTYPN_DECODE_C_D = 12,
        IOTYPN_DECODE_D = 13,
        IOTYPN_DECODE_D_A = 14,
        IOTYPN_DECODE_D_B = 15,
        IOTYPN_DECODE_D_C = 16,
    }
}
