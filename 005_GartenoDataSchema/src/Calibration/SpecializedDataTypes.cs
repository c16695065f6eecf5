/*
 * Declares the enumerated value sets for calibration data, including radio bands, channel-list
 * modes, signalling tones, sub-audible codes, key and function-key assignments, I/O pin choices,
 * and GPS and location-reporting formats. Every type is an enum with the default int base and
 * explicit values, so each member's number stays fixed whatever its place in the declaration.
 * Several enums list members out of numeric order, skip values, or give two names to one value. No
 * type holds state or refers to another. Some are linked only by matching numbers, such as the pin
 * values 25 to 35 that pcapps_iopcts_t and pcapps_ioprts_t give to the same pin names.
 */
namespace Garteno.DataSchema.Calibration
{
    #region Enumerated Data Types

    /// <summary>
    /// Members are listed by name, not by value. The values cover 0 to 20 with 13, 14 and 16
    /// unused, so casting 13 to this type gives an unnamed value: its ToString is "13" and
    /// Enum.IsDefined returns false. The default value 0 is PCAPPS_A4, so an unset field reads as
    /// that band and not as no band.
    /// </summary>
    public enum pcapps_radiobands_t
    {
        PCAPPS_A4 = 0,
        PCAPPS_B1 = 1,
        PCAPPS_C0 = 2,
        PCAPPS_C2 = 11,
        PCAPPS_D1 = 3,
        PCAPPS_G1 = 15,
        PCAPPS_G2 = 4,
        PCAPPS_HB = 12,
        PCAPPS_HK = 17,
        PCAPPS_H4 = 9,
        PCAPPS_H5 = 5,
        PCAPPS_H6 = 6,
        PCAPPS_H7 = 7,
        PCAPPS_K5 = 8,
        PCAPPS_K9 = 18,
        PCAPPS_L3 = 10,
        PCAPPS_N0 = 19,
        PCAPPS_N1 = 20,
    }

    /// <summary>
    /// Values run 0 to 3 with no gaps and do not follow pcapps_radiobands_t.
    /// PCAPPS_SWITCHABLE_BAND_K5 is 2 here but PCAPPS_K5 is 8 there, so moving between the two
    /// types needs an explicit mapping, not a cast.
    /// </summary>
    public enum pcapps_multibandSwitchableBand_t
    {
        PCAPPS_SWITCHABLE_BAND_B1 = 0,
        PCAPPS_SWITCHABLE_BAND_HK_H7 = 1,
        PCAPPS_SWITCHABLE_BAND_K5 = 2,
        PCAPPS_SWITCHABLE_BAND_L3 = 3,
    }

    /// <summary>
    /// SEQUENTIAL holds 0 even though LINEAR is declared first, so
    /// default(pcapps_chanListTypeSelect_t) and any unset field mean SEQUENTIAL.
    /// </summary>
    public enum pcapps_chanListTypeSelect_t
    {
        PCAPPS_CHAN_LIST_LINEAR = 1,
        PCAPPS_CHAN_LIST_SEQUENTIAL = 0,
        PCAPPS_CHAN_LIST_MANUAL = 2,
    }

    /// <summary>
    /// Each value is one less than the version number in its name. PD_SNDCP_VERSION_2 is 1, so
    /// casting the plain number 2 to this type gives an unnamed value.
    /// </summary>
    public enum pd_sndcpVersion_t
    {
        PD_SNDCP_VERSION_1 = 0,
        PD_SNDCP_VERSION_2 = 1,
    }

    public enum pd_ipAddrAllocation_t
    {
        PD_IP_STATIC_ALLOCATION = 0,
        PD_IP_DYNAMIC_ALLOCATION = 1,
    }

    /// <summary>
    /// NO is 0 and YES is 1 even though YES is listed first, so the default is NO and the two
    /// numbers line up with false and true.
    /// </summary>
    public enum pcapps_controlStatus_t
    {
        PCAPPS_CONTROL_STATUS_YES = 1,
        PCAPPS_CONTROL_STATUS_NO = 0,
    }

    /// <summary>
    /// Only 0 to 2 are used, with ALL at 0 as the default. These numbers do not line up with
    /// pcapps_tonesetAll_t, where 0 is CCIR and the all-sets choice is 9.
    /// </summary>
    public enum pcapps_mptToneSet_t
    {
        PCAPPS_MPT_TONE_SET_ALL = 0,
        PCAPPS_MPT_TONE_SET_GARTENO = 1,
        PCAPPS_MPT_TONE_SET_MPT1343 = 2,
    }

    /// <summary>
    /// The nine single tone sets take 0 to 8 and PCAPPS_TONE_SET_ALL comes last at 9. A check of
    /// value &lt; PCAPPS_TONE_SET_ALL therefore picks out exactly the single sets.
    /// </summary>
    public enum pcapps_tonesetAll_t
    {
        PCAPPS_TONE_SET_CCIR = 0,
        PCAPPS_TONE_SET_EIA = 1,
        PCAPPS_TONE_SET_EEA = 2,
        PCAPPS_TONE_SET_ZVEI_I = 3,
        PCAPPS_TONE_SET_ZVEI_II = 4,
        PCAPPS_TONE_SET_ZVEI_III = 5,
        PCAPPS_TONE_SET_PZVEI = 6,
        PCAPPS_TONE_SET_NATEL = 7,
        PCAPPS_TONE_SET_DZVEI = 8,
        PCAPPS_TONE_SET_ALL = 9,
    }

    /// <summary>
    /// ANY_ID is 0, so an unset source means any ID is accepted as the source.
    /// </summary>
    public enum psapcv_apcoInhibitUninhibitSource_t
    {
        PSAPCV_ANY_ID = 0,
        PSAPCV_SPECIFIC_ID = 1,
    }

    public enum pcapps_signalOnPttPress_t
    {
        PCAPPS_SIGNAL_ON_PTT_PRESS_NONE = 0,
        PCAPPS_SIGNAL_ON_PTT_PRESS_ANI = 1,
        PCAPPS_SIGNAL_ON_PTT_PRESS_REPEATER = 2,
    }

    /// <summary>
    /// Both PTT enums use 0 for none and 1 for ANI, but 2 means REPEATER on press and BEEP on
    /// release. A stored 2 has to be read through the matching type.
    /// </summary>
    public enum pcapps_signallingOnPTTRelease_t
    {
        PCAPPS_SIGNALLING_ON_PTT_RELEASE_NONE = 0,
        PCAPPS_SIGNALLING_ON_PTT_RELEASE_ANI = 1,
        PCAPPS_SIGNALLING_ON_PTT_RELEASE_BEEP = 2,
    }

    /// <summary>
    /// Each named value times 31.25 equals the number in its name: IOTYPN_DIGITAL_TONE_281_25 is 9,
    /// and 9 × 31.25 = 281.25; the last, 99 × 31.25, is 3093.75. Values 1 to 8 have no member, so
    /// NONE at 0 is followed directly by 9.
    /// </summary>
    public enum iotypn_t99DigitalToneIds_t
    {
        IOTYPN_DIGITAL_TONE_NONE = 0,
        IOTYPN_DIGITAL_TONE_281_25 = 9,
        IOTYPN_DIGITAL_TONE_312_5 = 10,
        IOTYPN_DIGITAL_TONE_343_75 = 11,
        IOTYPN_DIGITAL_TONE_375 = 12,
        IOTYPN_DIGITAL_TONE_406_25 = 13,
        IOTYPN_DIGITAL_TONE_437_5 = 14,
        IOTYPN_DIGITAL_TONE_468_75 = 15,
        IOTYPN_DIGITAL_TONE_500 = 16,
        IOTYPN_DIGITAL_TONE_531_25 = 17,
        IOTYPN_DIGITAL_TONE_562_5 = 18,
        IOTYPN_DIGITAL_TONE_593_75 = 19,
        IOTYPN_DIGITAL_TONE_625 = 20,
        IOTYPN_DIGITAL_TONE_656_25 = 21,
        IOTYPN_DIGITAL_TONE_687_5 = 22,
        IOTYPN_DIGITAL_TONE_718_75 = 23,
        IOTYPN_DIGITAL_TONE_750 = 24,
        IOTYPN_DIGITAL_TONE_781_25 = 25,
        IOTYPN_DIGITAL_TONE_812_5 = 26,
        IOTYPN_DIGITAL_TONE_843_75 = 27,
        IOTYPN_DIGITAL_TONE_875 = 28,
        IOTYPN_DIGITAL_TONE_906_25 = 29,
        IOTYPN_DIGITAL_TONE_937_5 = 30,
        IOTYPN_DIGITAL_TONE_968_75 = 31,
        IOTYPN_DIGITAL_TONE_1000 = 32,
        IOTYPN_DIGITAL_TONE_1031_25 = 33,
        IOTYPN_DIGITAL_TONE_1062_5 = 34,
        IOTYPN_DIGITAL_TONE_1093_75 = 35,
        IOTYPN_DIGITAL_TONE_1125 = 36,
        IOTYPN_DIGITAL_TONE_1156_25 = 37,
        IOTYPN_DIGITAL_TONE_1187_5 = 38,
        IOTYPN_DIGITAL_TONE_1218_75 = 39,
        IOTYPN_DIGITAL_TONE_1250 = 40,
        IOTYPN_DIGITAL_TONE_1281_25 = 41,
        IOTYPN_DIGITAL_TONE_1312_5 = 42,
        IOTYPN_DIGITAL_TONE_1343_75 = 43,
        IOTYPN_DIGITAL_TONE_1375 = 44,
        IOTYPN_DIGITAL_TONE_1406_25 = 45,
        IOTYPN_DIGITAL_TONE_1437_5 = 46,
        IOTYPN_DIGITAL_TONE_1468_75 = 47,
        IOTYPN_DIGITAL_TONE_1500 = 48,
        IOTYPN_DIGITAL_TONE_1531_25 = 49,
        IOTYPN_DIGITAL_TONE_1562_5 = 50,
        IOTYPN_DIGITAL_TONE_1593_75 = 51,
        IOTYPN_DIGITAL_TONE_1625 = 52,
        IOTYPN_DIGITAL_TONE_1656_25 = 53,
        IOTYPN_DIGITAL_TONE_1687_5 = 54,
        IOTYPN_DIGITAL_TONE_1718_75 = 55,
        IOTYPN_DIGITAL_TONE_1750 = 56,
        IOTYPN_DIGITAL_TONE_1781_25 = 57,
        IOTYPN_DIGITAL_TONE_1812_5 = 58,
        IOTYPN_DIGITAL_TONE_1843_75 = 59,
        IOTYPN_DIGITAL_TONE_1875 = 60,
        IOTYPN_DIGITAL_TONE_1906_25 = 61,
        IOTYPN_DIGITAL_TONE_1937_5 = 62,
        IOTYPN_DIGITAL_TONE_1968_75 = 63,
        IOTYPN_DIGITAL_TONE_2000 = 64,
        IOTYPN_DIGITAL_TONE_2031_25 = 65,
        IOTYPN_DIGITAL_TONE_2062_5 = 66,
        IOTYPN_DIGITAL_TONE_2093_75 = 67,
        IOTYPN_DIGITAL_TONE_2125 = 68,
        IOTYPN_DIGITAL_TONE_2156_25 = 69,
        IOTYPN_DIGITAL_TONE_2187_5 = 70,
        IOTYPN_DIGITAL_TONE_2218_75 = 71,
        IOTYPN_DIGITAL_TONE_2250 = 72,
        IOTYPN_DIGITAL_TONE_2281_25 = 73,
        IOTYPN_DIGITAL_TONE_2312_5 = 74,
        IOTYPN_DIGITAL_TONE_2343_75 = 75,
        IOTYPN_DIGITAL_TONE_2375 = 76,
        IOTYPN_DIGITAL_TONE_2406_25 = 77,
        IOTYPN_DIGITAL_TONE_2437_5 = 78,
        IOTYPN_DIGITAL_TONE_2468_75 = 79,
        IOTYPN_DIGITAL_TONE_2500 = 80,
        IOTYPN_DIGITAL_TONE_2531_25 = 81,
        IOTYPN_DIGITAL_TONE_2562_5 = 82,
        IOTYPN_DIGITAL_TONE_2593_75 = 83,
        IOTYPN_DIGITAL_TONE_2625 = 84,
        IOTYPN_DIGITAL_TONE_2656_25 = 85,
        IOTYPN_DIGITAL_TONE_2687_5 = 86,
        IOTYPN_DIGITAL_TONE_2718_75 = 87,
        IOTYPN_DIGITAL_TONE_2750 = 88,
        IOTYPN_DIGITAL_TONE_2781_25 = 89,
        IOTYPN_DIGITAL_TONE_2812_5 = 90,
        IOTYPN_DIGITAL_TONE_2843_75 = 91,
        IOTYPN_DIGITAL_TONE_2875 = 92,
        IOTYPN_DIGITAL_TONE_2906_25 = 93,
        IOTYPN_DIGITAL_TONE_2937_5 = 94,
        IOTYPN_DIGITAL_TONE_2968_75 = 95,
        IOTYPN_DIGITAL_TONE_3000 = 96,
        IOTYPN_DIGITAL_TONE_3031_25 = 97,
        IOTYPN_DIGITAL_TONE_3062_5 = 98,
        /// <summary>
        /// 99 is the highest value, and any larger number cast to this type has no name.
        /// </summary>
        IOTYPN_DIGITAL_TONE_3093_75 = 99,
    }

    /// <summary>
    /// SINGLE is 0 and is therefore the default encode type.
    /// </summary>
    public enum iotypn_t99EncodeToneType_t
    {
        IOTYPN_ENCODE_SINGLE = 0,
        IOTYPN_ENCODE_TWO_TONE = 1,
    }

    /// <summary>
    /// PRESSED is 0, so a default key event reads as a press.
    /// </summary>
    public enum pscmws_keyEvent_t
    {
        PSCMWS_KEY_PRESSED = 0,
        PSCMWS_KEY_RELEASED = 1,
    }

    /// <summary>
    /// NONE holds 5, above the real keys 0 to 4. The default value 0 is therefore PTT, not NONE, so
    /// an unset key field reads as the PTT key.
    /// </summary>
    public enum pscmws_key_t
    {
        PSCMWS_KEY_NONE = 5,
        PSCMWS_KEY_PTT = 0,
        PSCMWS_KEY_F5 = 1,
        PSCMWS_KEY_F6 = 2,
        PSCMWS_KEY_SCROLL_UP = 3,
        PSCMWS_KEY_SCROLL_DOWN = 4,
    }

    /// <summary>
    /// DEFAULT is 0, so an unset profile type matches PSCMWS_PROFILE_DEFAULT.
    /// </summary>
    public enum pscmws_profileType_t
    {
        PSCMWS_PROFILE_DEFAULT = 0,
        PSCMWS_PROFILE_USER = 1,
        PSCMWS_PROFILE_BLE_AINA_SMART_BUTTON = 2,
    }

    public enum psapcv_apcoEncryptMode_t
    {
        DSDBM_MODE_CLEAR = 0,
        DSDBM_MODE_SELECT = 1,
        DSDBM_MODE_SECURE = 2,
        DSDBM_MODE_TALKGROUP = 3,
    }

    public enum psapcv_apcoStrappedSelectable_t
    {
        PSAPCV_SELECTABLE = 0,
        PSAPCV_STRAPPED = 1,
    }

    /// <summary>
    /// The single-target choices take 0 to 2 and TEST_MODE takes 3. The combined
    /// individual-or-group choice is a separate value at 4, not a mix of 0 and 2.
    /// </summary>
    public enum pscmcc_statusMsgUpdateDestination_t
    {
        PSCMCC_CURRENT_TALKGROUP = 0,
        PSCMCC_STRAPPED_INDIVIDUAL = 1,
        PSCMCC_SELECTABLE_INDIVIDUAL = 2,
        PSCMCC_TEST_MODE = 3,
        PSCMCC_SELECTABLE_INDIVIDUAL_OR_CURRENT_GROUP = 4,
    }

    /// <summary>
    /// CURRENT_CHANNEL and DEDICATED_CHANNEL are 0 and 1 both here and in
    /// pscmgp_globalPresetsChannelType_t, so those two values keep their meaning when cast across.
    /// The other enum adds 2 and 3, which have no member here.
    /// </summary>
    public enum pscmps_gpsChannelType_t
    {
        PSCMPS_CURRENT_CHANNEL = 0,
        PSCMPS_DEDICATED_CHANNEL = 1,
    }

    /// <summary>
    /// NONE is 3, after the three real choices, so the default 0 is CURRENT_CHANNEL and not none.
    /// </summary>
    public enum pscmgp_globalPresetsChannelType_t
    {
        PSCPGP_NONE = 3,
        PSCPGP_CURRENT_CHANNEL = 0,
        PSCPGP_DEDICATED_CHANNEL = 1,
        PSCPGP_DEDICATED_GROUP = 2,
    }

    /// <summary>
    /// Each value equals the digit in its name, from 0 to 8 with no gaps.
    /// </summary>
    public enum pcapps_freeFormGapLength_t
    {
        PCAPPS_GAP_0 = 0,
        PCAPPS_GAP_1 = 1,
        PCAPPS_GAP_2 = 2,
        PCAPPS_GAP_3 = 3,
        PCAPPS_GAP_4 = 4,
        PCAPPS_GAP_5 = 5,
        PCAPPS_GAP_6 = 6,
        PCAPPS_GAP_7 = 7,
        PCAPPS_GAP_8 = 8,
    }

    /// <summary>
    /// Each value is one less than the key number, so PCAPPS_FUNCTION_KEY_3_PARAMETER is 2. The six
    /// members fit a zero-based index from 0 to 5.
    /// </summary>
    public enum pcapps_functionKeyParameter_t
    {
        PCAPPS_FUNCTION_KEY_1_PARAMETER = 0,
        PCAPPS_FUNCTION_KEY_2_PARAMETER = 1,
        PCAPPS_FUNCTION_KEY_3_PARAMETER = 2,
        PCAPPS_FUNCTION_KEY_4_PARAMETER = 3,
        PCAPPS_FUNCTION_KEY_5_PARAMETER = 4,
        PCAPPS_FUNCTION_KEY_6_PARAMETER = 5,
    }

    /// <summary>
    /// These are plain values, not bit flags. SPEAKER | AUXILIARY_OUT is 0 | 1 = 1, which is
    /// AUXILIARY_OUT, so ALL_OUT at 2 has to be chosen on its own.
    /// </summary>
    public enum pscmpa_audioSinkTypes_t
    {
        PSCMPA_SPEAKER = 0,
        PSCMPA_AUXILIARY_OUT = 1,
        PSCMPA_ALL_OUT = 2,
    }

    /// <summary>
    /// Pin values start at 25, and 1 to 24 have no member. The numbers 22 to 24, used by
    /// pcapps_ioprts_t for AUX_GPI1 to AUX_GPI3, are not valid here.
    /// </summary>
    public enum pcapps_iopcts_t
    {
        PCAPPS_IOPCTS_NONE = 0,
        PCAPPS_IOPCTS_AUX_GPIO4 = 25,
        PCAPPS_IOPCTS_AUX_GPIO5 = 26,
        PCAPPS_IOPCTS_AUX_GPIO6 = 27,
        PCAPPS_IOPCTS_AUX_GPIO7 = 28,
        PCAPPS_IOPCTS_IOP_GPIO1 = 29,
        PCAPPS_IOPCTS_IOP_GPIO2 = 30,
        PCAPPS_IOPCTS_IOP_GPIO3 = 31,
        PCAPPS_IOPCTS_IOP_GPIO4 = 32,
        PCAPPS_IOPCTS_IOP_GPIO5 = 33,
        PCAPPS_IOPCTS_IOP_GPIO6 = 34,
        PCAPPS_IOPCTS_IOP_GPIO7 = 35,
    }

    /// <summary>
    /// Values 25 to 35 match pcapps_iopcts_t name for name, so casting one of them between the two
    /// types keeps the same pin. Casting 22 to 24 into pcapps_iopcts_t gives an unnamed value.
    /// </summary>
    public enum pcapps_ioprts_t
    {
        PCAPPS_IOPRTS_NONE = 0,
        PCAPPS_IOPRTS_AUX_GPI1 = 22,
        PCAPPS_IOPRTS_AUX_GPI2 = 23,
        PCAPPS_IOPRTS_AUX_GPI3 = 24,
        PCAPPS_IOPRTS_AUX_GPIO4 = 25,
        PCAPPS_IOPRTS_AUX_GPIO5 = 26,
        PCAPPS_IOPRTS_AUX_GPIO6 = 27,
        PCAPPS_IOPRTS_AUX_GPIO7 = 28,
        PCAPPS_IOPRTS_IOP_GPIO1 = 29,
        PCAPPS_IOPRTS_IOP_GPIO2 = 30,
        PCAPPS_IOPRTS_IOP_GPIO3 = 31,
        PCAPPS_IOPRTS_IOP_GPIO4 = 32,
        PCAPPS_IOPRTS_IOP_GPIO5 = 33,
        PCAPPS_IOPRTS_IOP_GPIO6 = 34,
        PCAPPS_IOPRTS_IOP_GPIO7 = 35,
    }

    /// <summary>
    /// NORMAL is 0, so an unset mode is normal audible operation.
    /// </summary>
    public enum pcapps_audibleoperationmode_t
    {
        PCAPPS_AUDIBLE_MODE_NORMAL = 0,
        PCAPPS_AUDIBLE_MODE_QUIET = 1,
        PCAPPS_AUDIBLE_MODE_SILENT = 2,
    }

    public enum pscvcb_repeaterActivationType_t
    {
        PSCVCB_CHANNEL = 0,
        PSCVCB_GROUP = 1,
    }

    /// <summary>
    /// Each value equals the number in its name, and no member is 0. default(pcapps_waitAck_t) and
    /// any unset field are therefore 0, which matches none of the four choices.
    /// </summary>
    public enum pcapps_waitAck_t
    {
        PCAPPS_WAIT_ACK_500 = 500,
        PCAPPS_WAIT_ACK_1000 = 1000,
        PCAPPS_WAIT_ACK_1500 = 1500,
        PCAPPS_WAIT_ACK_2000 = 2000,
    }

    /// <summary>
    /// NONE is 0, so an unset provider means no service provider.
    /// </summary>
    public enum pscmtm_serviceProvider_t
    {
        PSCMTM_SERVICE_PROVIDER_NONE = 0,
        PSCMTM_SERVICE_PROVIDER_SDM = 1,
        PSCMTM_SERVICE_PROVIDER_IP = 2,
    }

    /// <summary>
    /// Subtracting 2 gives the signed dB step named by each member: TWO_DB_LESS is 0 − 2 = −2, NONE
    /// is 2 − 2 = 0, and ONE_DB_MORE is 3 − 2 = +1. Because NONE sits at 2, the default value 0 is
    /// TWO_DB_LESS, not no hysteresis.
    /// </summary>
    public enum pcapps_rssiBusyHystereses_t
    {
        PCAPPS_RSSI_BUSY_HYSTERESES_TWO_DB_LESS = 0,
        PCAPPS_RSSI_BUSY_HYSTERESES_ONE_DB_LESS = 1,
        PCAPPS_RSSI_BUSY_HYSTERESES_NONE = 2,
        PCAPPS_RSSI_BUSY_HYSTERESES_ONE_DB_MORE = 3,
        PCAPPS_RSSI_BUSY_HYSTERESES_TWO_DB_MORE = 4,
    }

    /// <summary>
    /// CUSTOM is 0 and is the default. GDA is 2 here but 3 in pcapps_gpsEllipsoidType_t, so the two
    /// GPS enums cannot be cast into each other.
    /// </summary>
    public enum pcapps_gpsMercatorType_t
    {
        GPS_MERCATOR_CUSTOM = 0,
        GPS_MERCATOR_NZTM = 1,
        GPS_MERCATOR_GDA = 2,
        GPS_MERCATOR_UTM = 3,
        GPS_MERCATOR_MGA = 4,
    }

    /// <summary>
    /// CUSTOM is 0 and is the default, and the remaining ellipsoids take 1 to 3.
    /// </summary>
    public enum pcapps_gpsEllipsoidType_t
    {
        GPS_ELLIPSOID_CUSTOM = 0,
        GPS_ELLIPSOID_GRS80 = 1,
        GPS_ELLIPSOID_WGS84 = 2,
        GPS_ELLIPSOID_GDA = 3,
    }

    /// <summary>
    /// Three ranges share one type: 0 is none, 1 to 50 are CTCSS and 100 to 205 are DCS, with 51 to
    /// 99 unnamed. A range test on the number alone tells which family a value belongs to.
    /// </summary>
    public enum pca_ctcssDcs_t
    {
        SUB_AUD_NONE = 0,
        CTCSS_C67_0 = 1,
        /// <summary>
        /// CTCSS_OFFSET shares the value 1 with CTCSS_C67_0. Subtracting it gives a zero-based
        /// position among the 50 CTCSS members: CTCSS_C71_9 is 3, and 3 − 1 = 2. Because two names
        /// share 1, Enum.ToString on that value may return either name, so compare by number and
        /// not by name.
        /// </summary>
        CTCSS_OFFSET = 1,
        CTCSS_C69_3 = 2,
        CTCSS_C71_9 = 3,
        CTCSS_C74_4 = 4,
        CTCSS_C77_0 = 5,
        CTCSS_C79_7 = 6,
        CTCSS_C82_5 = 7,
        CTCSS_C85_4 = 8,
        CTCSS_C88_5 = 9,
        CTCSS_C91_5 = 10,
        CTCSS_C94_8 = 11,
        CTCSS_C97_4 = 12,
        CTCSS_C100_0 = 13,
        CTCSS_C103_5 = 14,
        CTCSS_C107_2 = 15,
        CTCSS_C110_9 = 16,
        CTCSS_C114_8 = 17,
        CTCSS_C118_8 = 18,
        CTCSS_C123_0 = 19,
        CTCSS_C127_3 = 20,
        CTCSS_C131_8 = 21,
        CTCSS_C136_5 = 22,
        CTCSS_C141_3 = 23,
        CTCSS_C146_2 = 24,
        CTCSS_C151_4 = 25,
        CTCSS_C156_7 = 26,
        CTCSS_C159_8 = 27,
        CTCSS_C162_2 = 28,
        CTCSS_C165_5 = 29,
        CTCSS_C167_9 = 30,
        CTCSS_C171_3 = 31,
        CTCSS_C173_8 = 32,
        CTCSS_C177_3 = 33,
        CTCSS_C179_9 = 34,
        CTCSS_C183_5 = 35,
        CTCSS_C186_2 = 36,
        CTCSS_C189_9 = 37,
        CTCSS_C192_8 = 38,
        CTCSS_C196_6 = 39,
        CTCSS_C199_5 = 40,
        CTCSS_C203_5 = 41,
        CTCSS_C206_5 = 42,
        CTCSS_C210_7 = 43,
        CTCSS_C218_1 = 44,
        CTCSS_C225_7 = 45,
        CTCSS_C229_1 = 46,
        CTCSS_C233_6 = 47,
        CTCSS_C241_8 = 48,
        CTCSS_C250_3 = 49,
        CTCSS_C254_1 = 50,
        DCS_D017 = 100,
        /// <summary>
        /// DCS_OFFSET shares 100 with DCS_D017 and works the same way. DCS_D025 is 102, and 102 −
        /// 100 = 2. The last member is 205 − 100 = 105, so there are 106 DCS positions, and
        /// ToString on 100 may return either name.
        /// </summary>
        DCS_OFFSET = 100,
        DCS_D023 = 101,
        DCS_D025 = 102,
        DCS_D026 = 103,
        DCS_D031 = 104,
        DCS_D032 = 105,
        DCS_D036 = 106,
        DCS_D043 = 107,
        DCS_D047 = 108,
        DCS_D050 = 109,
        DCS_D051 = 110,
        DCS_D053 = 111,
        DCS_D054 = 112,
        DCS_D065 = 113,
        DCS_D071 = 114,
        DCS_D072 = 115,
        DCS_D073 = 116,
        DCS_D074 = 117,
        DCS_D114 = 118,
        DCS_D115 = 119,
        DCS_D116 = 120,
        DCS_D122 = 121,
        DCS_D125 = 122,
        DCS_D131 = 123,
        DCS_D132 = 124,
        DCS_D134 = 125,
        DCS_D143 = 126,
        DCS_D145 = 127,
        DCS_D152 = 128,
        DCS_D155 = 129,
        DCS_D156 = 130,
        DCS_D162 = 131,
        DCS_D165 = 132,
        DCS_D172 = 133,
        DCS_D174 = 134,
        DCS_D205 = 135,
        DCS_D212 = 136,
        DCS_D223 = 137,
        DCS_D225 = 138,
        DCS_D226 = 139,
        DCS_D243 = 140,
        DCS_D244 = 141,
        DCS_D245 = 142,
        DCS_D246 = 143,
        DCS_D251 = 144,
        DCS_D252 = 145,
        DCS_D255 = 146,
        DCS_D261 = 147,
        DCS_D263 = 148,
        DCS_D265 = 149,
        DCS_D266 = 150,
        DCS_D271 = 151,
        DCS_D274 = 152,
        DCS_D306 = 153,
        DCS_D311 = 154,
        DCS_D315 = 155,
        DCS_D325 = 156,
        DCS_D331 = 157,
        DCS_D332 = 158,
        DCS_D343 = 159,
        DCS_D346 = 160,
        DCS_D351 = 161,
        DCS_D356 = 162,
        DCS_D364 = 163,
        DCS_D365 = 164,
        DCS_D371 = 165,
        DCS_D411 = 166,
        DCS_D412 = 167,
        DCS_D413 = 168,
        DCS_D423 = 169,
        DCS_D431 = 170,
        DCS_D432 = 171,
        DCS_D445 = 172,
        DCS_D446 = 173,
        DCS_D452 = 174,
        DCS_D454 = 175,
        DCS_D455 = 176,
        DCS_D462 = 177,
        DCS_D464 = 178,
        DCS_D465 = 179,
        DCS_D466 = 180,
        DCS_D503 = 181,
        DCS_D506 = 182,
        DCS_D516 = 183,
        DCS_D523 = 184,
        DCS_D526 = 185,
        DCS_D532 = 186,
        DCS_D546 = 187,
        DCS_D565 = 188,
        DCS_D606 = 189,
        DCS_D612 = 190,
        DCS_D624 = 191,
        DCS_D627 = 192,
        DCS_D631 = 193,
        DCS_D632 = 194,
        DCS_D654 = 195,
        DCS_D662 = 196,
        DCS_D664 = 197,
        DCS_D703 = 198,
        DCS_D712 = 199,
        DCS_D723 = 200,
        DCS_D731 = 201,
        DCS_D732 = 202,
        DCS_D734 = 203,
        DCS_D743 = 204,
        DCS_D754 = 205,
    }

    public enum pcapps_t99tableformat_t
    {
        PCAPPS_T99_MOTOROLA = 0,
        PCAPPS_T99_COMNET = 1,
        PCAPPS_T99_P25_PAGING = 2,
    }

    /// <summary>
    /// Values 1 and 2 have no member. ALL at 4 is its own choice and not TAP_IN combined with MIC,
    /// since 0 | 3 is 3.
    /// </summary>
    public enum pcapps_toggleMuteExternalAudio_t
    {
        PCAPPS_TOGGLE_MUTE_EXTERNAL_AUDIO_TAP_IN = 0,
        PCAPPS_TOGGLE_MUTE_EXTERNAL_AUDIO_MIC = 3,
        PCAPPS_TOGGLE_MUTE_EXTERNAL_AUDIO_ALL = 4,
    }

    /// <summary>
    /// Values fall in two blocks. The first runs 0 to 55 with gaps at 5, 18, 42 to 44 and 46. The
    /// second runs 200 to 254 with gaps at 212, 216 and 242 to 245. Every value is at most 254 and
    /// so fits in one unsigned byte. A cast from a gap number gives an unnamed key.
    /// </summary>
    public enum pcapps_functionKey_t
    {
        PCAPPS_FK_NONE = 0,
        PCAPPS_FK_SCRAMBLER = 1,
        PCAPPS_FK_LOW_POWER_TRANSMIT = 2,
        PCAPPS_FK_MONITOR = 3,
        PCAPPS_FK_PRESET_CHAN = 4,
        PCAPPS_FK_REPEATER_TALKAROUND = 6,
        PCAPPS_FK_GRP_SCAN_ACTIVITY = 7,
        PCAPPS_FK_NUISANCE_DELETE = 8,
        PCAPPS_FK_NT_PRESET_CALLS = 9,
        PCAPPS_FK_CHAN_PRESET_CALL = 10,
        PCAPPS_FK_SQUELCH_OVERRIDE = 11,
        PCAPPS_FK_EMERG_MODE = 12,
        PCAPPS_FK_RESET_MONITOR = 13,
        PCAPPS_FK_ACT_DIG_OUTPUT_LINE = 14,
        PCAPPS_FK_EXTERNAL_ALERT = 15,
        PCAPPS_FK_REPEATER_ACCESS_TONE = 16,
        PCAPPS_FK_CALL_CLEARDOWN = 17,
        PCAPPS_FK_IGNORE_TWO_TONE = 19,
        PCAPPS_FK_PATCH_CALL_REQUEST = 20,
        PCAPPS_FK_PATCH_CALL_RELEASE = 21,
        PCAPPS_FK_SINGLE_IN_BAND_TONE = 22,
        PCAPPS_FK_VOX_ACTIVATION = 23,
        PCAPPS_FK_ADD_BOOK_CALL = 24,
        PCAPPS_FK_CALL_QUEUEING = 25,
        PCAPPS_MPT_FK_DO_NOT_DISTURB = 26,
        PCAPPS_MPT_MPT_PRESET_CALL = 27,
        PCAPPS_MPT_FK_SEND_UNSOLICITED_GPS_POSITION = 28,
        PCAPPS_FK_SWITCH_MODE = 29,
        PCAPPS_FK_OWN_LOCATION_TOGGLE = 30,
        PCAPPS_FK_DECREMENT_ZONE = 31,
        PCAPPS_FK_INCREMENT_ZONE = 32,
        PCAPPS_APCO_PRIORITY_CALL = 33,
        PCAPPS_FK_SECURITY_ENCRYPTION = 34,
        PCAPPS_MPT_TALKGROUP = 35,
        PCAPPS_FK_PA_SPEAKER_TOGGLE = 36,
        PCAPPS_FK_PA_SPEAKER_STATUS = 37,
        PCAPPS_FK_ACTIVATE_REPEATER_TOGGLE = 38,
        PCAPPS_FK_TOGGLE_BLUETOOTH_CONNECT = 39,
        PCAPPS_FK_TOGGLE_BLUETOOTH_DISCONNECT = 40,
        PCAPPS_FK_EXTERNAL_PTT_1 = 41,
        PCAPPS_FK_PROGRAMMABLE_PTT = 45,
        PCAPPS_FK_SELECT_AUTO_MODE = 47,
        PCAPPS_FK_STORE_CURRENT_CHANNEL = 48,
        PCAPPS_FK_RECALL_STORED_CHANNEL = 49,
        PCAPPS_FK_TOGGLE_SEARCH_ALERT = 50,
        PCAPPS_FK_DMR_INITIATE_TX_INTERRUPT = 51,
        PCAPPS_FK_VOICE_SERVICES = 52,
        PCAPPS_FK_TOGGLE_ACTIVE_NOISE_CANCELLATION = 53,
        PCAPPS_FK_ACCESSORY_VOLUME_HI_LO = 54,
        PCAPPS_FK_DUAL_BOOT_SWITCH_APPS = 55,
        /// <summary>
        /// Starts the upper block and has no alias, so 200 prints as this name. Subtracting it
        /// gives a position within the block, for example PCAPPS_FK_SILENT_OPERATION is 201 − 200 =
        /// 1.
        /// </summary>
        PCAPPS_FK_HEAD_ACTION_OFFSET = 200,
        PCAPPS_FK_SILENT_OPERATION = 201,
        PCAPPS_FK_QUIET_OPERATION = 202,
        PCAPPS_FK_AUDI_INDI_VOLUME = 203,
        PCAPPS_FK_BACKLIGHT_TOGGLE = 204,
        PCAPPS_FK_KEYPRESS_TONE_TOG = 205,
        PCAPPS_FK_KEYPRESS_TONE_VOLUME = 206,
        PCAPPS_FK_BACKLIGHT_TIMER = 207,
        PCAPPS_FK_RADIO_LOCK = 208,
        PCAPPS_FK_VOICE_ANNUNCIATE_CURRENT_NETWORK = 209,
        PCAPPS_FK_ACTIVE_RADIO_SELECTION = 210,
        PCAPPS_FK_VOICE_ANNUNCIATE_CURRENT_ZONE_WORKGROUP_PRESET = 211,
        PCAPPS_FK_DUAL_BODY_MODE = 213,
        PCAPPS_FK_SINGLE_BODY_MODE = 214,
        PCAPPS_FK_REPEATER_TOGGLE = 215,
        PCAPPS_LONEWORKER_TOGGLE = 217,
        PCAPPS_FK_APCO_CALL_QUEUE = 218,
        PCAPPS_APCO_INDIVIDUAL_CALL = 219,
        PCAPPS_APCO_MESSAGE_TX = 220,
        PCAPPS_APCO_STATUS_UPDATE_TX = 221,
        PCAPPS_FK_DIAL_PATCH_CALL = 222,
        PCAPPS_FK_DIAL_RADIO_CALL = 223,
        PCAPPS_FK_PHONE_CALL = 224,
        PCAPPS_FK_BACKLIGHT_LEVEL = 225,
        PCAPPS_FK_CROSSBAND_HUNT_FORCE = 226,
        PCAPPS_FK_CROSSBAND_HUNT_TOGGLE = 227,
        PCAPPS_FK_TOGGLE_VOICE_ANNUNCIATION = 228,
        PCAPPS_FK_VOICE_ANNUNCIATE_CURRENT_CHANNEL = 229,
        PCAPPS_FK_VOICE_ANNUNCIATE_BATTERY_LEVEL = 230,
        PCAPPS_FK_LAST_OVER_REPEAT_TOGGLE = 231,
        PCAPPS_FK_LAST_OVER_REPEAT_PLAY_STOP = 232,
        PCAPPS_FK_VIEW_TIME_AND_DATE = 233,
        PCAPPS_FK_NETWORK_REPEATER_MODE_TOGGLE = 234,
        /// <summary>
        /// These are separate values from PCAPPS_FK_DECREMENT_ZONE at 31 and
        /// PCAPPS_FK_INCREMENT_ZONE at 32. A case on one pair does not catch the other.
        /// </summary>
        PCAPPS_MPT_FK_DECREMENT_ZONE = 235,
        PCAPPS_MPT_FK_INCREMENT_ZONE = 236,
        PCAPPS_MPT_FK_HOMEGROUP_TOGGLE = 237,
        PCAPPS_MPT_FK_SET_HOMEGROUP = 238,
        PCAPPS_MPT_FK_SCANNING_TOGGLE = 239,
        PCAPPS_FK_SEND_LOCATION_LOGS = 240,
        PCAPPS_FK_SITE_DISPLAY = 241,
        PCAPPS_FK_ADDRESS_BOOK = 246,
        PCAPPS_FK_CALL_QUEUE = 247,
        PCAPPS_MPT_FK_GO_TO_HOMEGROUP = 248,
        PCAPPS_FK_VIEW_LOCATION_LOGS = 249,
        PCAPPS_FK_FORCE_HUNT = 250,
        PCAPPS_FK_MPT_DMR_PRESET_CALLS_MENU = 251,
        PCAPPS_FK_VOICE_ANNUNCIATE_RADIO_ID = 252,
        PCAPPS_FK_ROTATE_DISPLAY = 253,
        PCAPPS_FK_ADAPTIVE_BRIGHTNESS = 254,
    }

    /// <summary>
    /// DISABLED is 0, so an unset field embeds no location.
    /// </summary>
    public enum locrep_embeddedLocation_t
    {
        LOCREP_EMBED_DISABLED = 0,
        LOCREP_EMBED_ALWAYS = 1,
        LOCREP_EMBED_EMERGENCY_ONLY = 2,
    }

    /// <summary>
    /// Values run 0 to 6 with NONE as the default. The two formats ending in SDM and DMR are 1 and
    /// 4, which are not adjacent, so no single range test covers only those two.
    /// </summary>
    public enum locrep_gpsReportingFormat_t
    {
        LOCREP_FORMAT_NONE = 0,
        LOCREP_FORMAT_GARTENO_SDM = 1,
        LOCREP_FORMAT_P25_NMEA = 2,
        LOCREP_FORMAT_DEPI = 3,
        LOCREP_FORMAT_GARTENO_DMR = 4,
        LOCREP_FORMAT_P25_TIER2 = 5,
        LOCREP_FORMAT_LIP = 6,
    }

    #endregion

}
