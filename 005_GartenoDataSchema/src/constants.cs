namespace Garteno.DataSchema
{
  /// <summary>
  /// Sub-audible code selector. Zero means no tone, values 1 to 50 are CTCSS tones and values from
  /// 100 up are DCS codes, so the gap between 50 and 100 holds no member and the two families can
  /// be told apart by range alone.
  /// </summary>
  public enum pca_ctcssDcs_t
  {
    SUB_AUD_NONE        = 0,

    /// <summary>
    /// CTCSS tones start at 1 and rise with frequency, one step per tone. The member name spells
    /// the frequency in hertz, with an underscore for the decimal point.
    /// </summary>
    CTCSS_C67_0         = 1,
    /// <summary>
    /// Shares the value 1 with the first tone, so subtracting it from a CTCSS member gives a
    /// zero-based table index: CTCSS_C100_0 (13) minus 1 gives index 12. Enum.GetName on 1 may
    /// return either name.
    /// </summary>
    CTCSS_OFFSET        = 1,
    CTCSS_C69_3         = 2,
    CTCSS_C71_9         = 3,
    CTCSS_C74_4         = 4,
    CTCSS_C77_0         = 5,
    CTCSS_C79_7         = 6,
    CTCSS_C82_5         = 7,
    CTCSS_C85_4         = 8,
    CTCSS_C88_5         = 9,
    CTCSS_C91_5         = 10,
    CTCSS_C94_8         = 11,
    CTCSS_C97_4         = 12,
    CTCSS_C100_0        = 13,
    CTCSS_C103_5        = 14,
    CTCSS_C107_2        = 15,
    CTCSS_C110_9        = 16,
    CTCSS_C114_8        = 17,
    CTCSS_C118_8        = 18,
    CTCSS_C123_0        = 19,
    CTCSS_C127_3        = 20,
    CTCSS_C131_8        = 21,
    CTCSS_C136_5        = 22,
    CTCSS_C141_3        = 23,
    CTCSS_C146_2        = 24,
    CTCSS_C151_4        = 25,
    CTCSS_C156_7        = 26,
    CTCSS_C159_8        = 27,
    CTCSS_C162_2        = 28,
    CTCSS_C165_5        = 29,
    CTCSS_C167_9        = 30,
    CTCSS_C171_3        = 31,
    CTCSS_C173_8        = 32,
    CTCSS_C177_3        = 33,
    CTCSS_C179_9        = 34,
    CTCSS_C183_5        = 35,
    CTCSS_C186_2        = 36,
    CTCSS_C189_9        = 37,
    CTCSS_C192_8        = 38,
    CTCSS_C196_6        = 39,
    CTCSS_C199_5        = 40,
    CTCSS_C203_5        = 41,
    CTCSS_C206_5        = 42,
    CTCSS_C210_7        = 43,
    CTCSS_C218_1        = 44,
    CTCSS_C225_7        = 45,
    CTCSS_C229_1        = 46,
    CTCSS_C233_6        = 47,
    CTCSS_C241_8        = 48,
    CTCSS_C250_3        = 49,
    CTCSS_C254_1        = 50,

    /// <summary>
    /// DCS codes start at 100 and are listed in ascending numeric order of the code in the name,
    /// one step per code.
    /// </summary>
    DCS_D017            = 100,
    /// <summary>
    /// Shares the value 100 with the first code, so subtracting it gives a zero-based index:
    /// DCS_D023 (101) minus 100 gives index 1. Because of these aliases, a new CTCSS tone must stay
    /// below 100 or it will collide with the DCS range.
    /// </summary>
    DCS_OFFSET          = 100,
    DCS_D023            = 101,
    DCS_D025            = 102,
    DCS_D026            = 103,
    DCS_D031            = 104,
    DCS_D032            = 105,
    DCS_D036            = 106,
    DCS_D043            = 107,
    DCS_D047            = 108,
    DCS_D050            = 109,
    DCS_D051            = 110,
    DCS_D053            = 111,
    DCS_D054            = 112,
    DCS_D065            = 113,
    DCS_D071            = 114,
    DCS_D072            = 115,
    DCS_D073            = 116,
    DCS_D074            = 117,
    DCS_D114            = 118,
    DCS_D115            = 119,
    DCS_D116            = 120,
    DCS_D122            = 121,
    DCS_D125            = 122,
    DCS_D131            = 123,
    DCS_D132            = 124,
    DCS_D134            = 125,
    DCS_D143            = 126,
    DCS_D145            = 127,
    DCS_D152            = 128,
    DCS_D155            = 129,
    DCS_D156            = 130,
    DCS_D162            = 131,
    DCS_D165            = 132,
    DCS_D172            = 133,
    DCS_D174            = 134,
    DCS_D205            = 135,
    DCS_D212            = 136,
    DCS_D223            = 137,
    DCS_D225            = 138,
    DCS_D226            = 139,
    DCS_D243            = 140,
    DCS_D244            = 141,
    DCS_D245            = 142,
    DCS_D246            = 143,
    DCS_D251            = 144,
    DCS_D252            = 145,
    DCS_D255            = 146,
    DCS_D261            = 147,
    DCS_D263            = 148,
    DCS_D265            = 149,
    DCS_D266            = 150,
    DCS_D271            = 151,
    DCS_D274            = 152,
    DCS_D306            = 153,
    DCS_D311            = 154,
    DCS_D315            = 155,
    DCS_D325            = 156,
    DCS_D331            = 157,
    DCS_D332            = 158,
    DCS_D343            = 159,
    DCS_D346            = 160,
    DCS_D351            = 161,
    DCS_D356            = 162,
    DCS_D364            = 163,
    DCS_D365            = 164,
    DCS_D371            = 165,
    DCS_D411            = 166,
    DCS_D412            = 167,
    DCS_D413            = 168,
    DCS_D423            = 169,
    DCS_D431            = 170,
    DCS_D432            = 171,
    DCS_D445            = 172,
    DCS_D446            = 173,
    DCS_D452            = 174,
    DCS_D454            = 175,
    DCS_D455            = 176,
    DCS_D462            = 177,
    DCS_D464            = 178,
    DCS_D465            = 179,
    DCS_D466            = 180,
    DCS_D503            = 181,
    DCS_D506            = 182,
    DCS_D516            = 183,
    DCS_D523            = 184,
    DCS_D526            = 185,
    DCS_D532            = 186,
    DCS_D546            = 187,
    DCS_D565            = 188,
    DCS_D606            = 189,
    DCS_D612            = 190,
    DCS_D624            = 191,
    DCS_D627            = 192,
    DCS_D631            = 193,
    DCS_D632            = 194,
    DCS_D654            = 195,
    DCS_D662            = 196,
    DCS_D664            = 197,
    DCS_D703            = 198,
    DCS_D712            = 199,
    DCS_D723            = 200,
    DCS_D731            = 201,
    DCS_D732            = 202,
    DCS_D734            = 203,
    DCS_D743            = 204,
    DCS_D754            = 205,
  }

  public enum pcapps_audibleoperationmode_t
  {
    PCAPPS_AUDIBLE_MODE_NORMAL,
    PCAPPS_AUDIBLE_MODE_QUIET,
    PCAPPS_AUDIBLE_MODE_SILENT,
  }

  public enum pcapps_chanListTypeSelect_t
  {
    /// <summary>
    /// The numbers are not in declaration order. Sequential is 0 and linear is 1, so the stored
    /// value must not be taken from the position in this list.
    /// </summary>
    PCAPPS_CHAN_LIST_LINEAR = 1,
    PCAPPS_CHAN_LIST_SEQUENTIAL = 0,
    PCAPPS_CHAN_LIST_MANUAL = 2,
  }

  public enum pcapps_controlStatus_t
  {
    PCAPPS_CONTROL_STATUS_YES = 1,
    PCAPPS_CONTROL_STATUS_NO = 0,
  }

  public enum pcapps_freeFormGapLength_t
  {
    PCAPPS_GAP_0,
    PCAPPS_GAP_1,
    PCAPPS_GAP_2,
    PCAPPS_GAP_3,
    PCAPPS_GAP_4,
    PCAPPS_GAP_5,
    PCAPPS_GAP_6,
    PCAPPS_GAP_7,
    PCAPPS_GAP_8,
  }

  public enum pcapps_functionKeyParameter_t
  {
    /// <summary>
    /// Zero-based, so key N is stored as N minus 1: key 4 is 3.
    /// </summary>
    PCAPPS_FUNCTION_KEY_1_PARAMETER = 0,
    PCAPPS_FUNCTION_KEY_2_PARAMETER = 1,
    PCAPPS_FUNCTION_KEY_3_PARAMETER = 2,
    PCAPPS_FUNCTION_KEY_4_PARAMETER = 3,
    PCAPPS_FUNCTION_KEY_5_PARAMETER = 4,
    PCAPPS_FUNCTION_KEY_6_PARAMETER = 5,
  }

  /// <summary>
  /// Gaps such as 5, 18 and 42 to 44 are unused, so a value read from a device may fall on no
  /// member. Enum.IsDefined should be checked before showing a name.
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
    PCAPPS_FK_EXTERNAL_ACTION_1 = 56,
    PCAPPS_FK_EXTERNAL_ACTION_2 = 57,
    PCAPPS_FK_EXTERNAL_ACTION_3 = 58,
    PCAPPS_FK_EXTERNAL_ACTION_4 = 59,

    /// <summary>
    /// Values from 200 up form a second block. The offset entry marks where that block starts, and
    /// every action in the block lies above it.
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
  /// Values do not follow declaration or name order. C2 is 11 and G1 is 15, while 13, 14 and 16 are
  /// unused, so any lookup must use the numeric value and not the list position.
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

  public enum pcapps_gpsEllipsoidType_t
  {
    GPS_ELLIPSOID_CUSTOM,
    GPS_ELLIPSOID_GRS80,
    GPS_ELLIPSOID_WGS84,
    GPS_ELLIPSOID_GDA
  }

  public enum pcapps_gpsMercatorType_t
  {
    GPS_MERCATOR_CUSTOM,
    /// <summary>
    /// Declared out of numeric order. Custom is 0, NZTM is 1, GDA is 2, UTM is 3 and MGA is 4.
    /// </summary>
    GPS_MERCATOR_GDA = 2,
    GPS_MERCATOR_MGA = 4,
    GPS_MERCATOR_NZTM = 1,
    GPS_MERCATOR_UTM = 3
  }

  public enum pcapps_multibandSwitchableBand_t
  {
    PCAPPS_SWITCHABLE_BAND_B1,
    PCAPPS_SWITCHABLE_BAND_HK_H7,
    PCAPPS_SWITCHABLE_BAND_K5,
    PCAPPS_SWITCHABLE_BAND_L3,
  }

  public enum pcapps_rssiBusyHystereses_t
  {
    /// <summary>
    /// Listed in ascending order, so None is 2 and the offset in dB equals the value minus 2: the
    /// two-dB-less entry (0) gives minus 2.
    /// </summary>
    PCAPPS_RSSI_BUSY_HYSTERESES_TWO_DB_LESS,
    PCAPPS_RSSI_BUSY_HYSTERESES_ONE_DB_LESS,
    PCAPPS_RSSI_BUSY_HYSTERESES_NONE,
    PCAPPS_RSSI_BUSY_HYSTERESES_ONE_DB_MORE,
    PCAPPS_RSSI_BUSY_HYSTERESES_TWO_DB_MORE,
  }

  public enum pcapps_signalOnPttPress_t
  {
    PCAPPS_SIGNAL_ON_PTT_PRESS_NONE,
    PCAPPS_SIGNAL_ON_PTT_PRESS_ANI,
    PCAPPS_SIGNAL_ON_PTT_PRESS_REPEATER
  }

  public enum pcapps_signallingOnPTTRelease_t
  {
    PCAPPS_SIGNALLING_ON_PTT_RELEASE_NONE,	//None
    PCAPPS_SIGNALLING_ON_PTT_RELEASE_ANI,	//ANI
    PCAPPS_SIGNALLING_ON_PTT_RELEASE_BEEP	//Beep
  }

  public enum pcapps_iopcts_t
  {
    PCAPPS_IOPCTS_NONE = 0,
    /// <summary>
    /// Pin numbering starts at 25. Unlike the RTS list, this one has no AUX_GPI1 to GPI3 (22 to
    /// 24), so those numbers are not valid here.
    /// </summary>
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

  public enum pcapps_ioprts_t
  {
    PCAPPS_IOPRTS_NONE = 0,
    /// <summary>
    /// These share their numbers with the CTS list from 25 to 35, so the same pin has the same
    /// value in both enums.
    /// </summary>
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

  public enum pcapps_mptToneSet_t
  {
    PCAPPS_MPT_TONE_SET_ALL,
    PCAPPS_MPT_TONE_SET_GARTENO,
    PCAPPS_MPT_TONE_SET_MPT1343,
  }

  public enum pcapps_t99tableformat_t
  {
    PCAPPS_T99_MOTOROLA,
    PCAPPS_T99_COMNET,
    PCAPPS_T99_P25_PAGING
  }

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

  public enum pcapps_toggleMuteExternalAudio_t
  {
    PCAPPS_TOGGLE_MUTE_EXTERNAL_AUDIO_TAP_IN,
    /// <summary>
    /// Explicit 3, so the tap-in entry is 0, 1 and 2 are unused, and ALL takes 4 by implicit
    /// increment.
    /// </summary>
    PCAPPS_TOGGLE_MUTE_EXTERNAL_AUDIO_MIC = 3,
    PCAPPS_TOGGLE_MUTE_EXTERNAL_AUDIO_ALL,
  }

  public enum pcapps_waitAck_t
  {
    /// <summary>
    /// Each value is the wait time in milliseconds, so it can be used directly as a timeout.
    /// </summary>
    PCAPPS_WAIT_ACK_500 = 500,
    PCAPPS_WAIT_ACK_1000 = 1000,
    PCAPPS_WAIT_ACK_1500 = 1500,
    PCAPPS_WAIT_ACK_2000 = 2000,
  }

  public enum pd_ipAddrAllocation_t
  {
    PD_IP_STATIC_ALLOCATION = 0,
    PD_IP_DYNAMIC_ALLOCATION = 1,
  }

  public enum pd_sndcpVersion_t
  {
    /// <summary>
    /// The stored value is the version number minus one.
    /// </summary>
    PD_SNDCP_VERSION_1 = 0,
    PD_SNDCP_VERSION_2 = 1,
  }

  public enum psapcv_apcoStrappedSelectable_t
  {
    PSAPCV_SELECTABLE = 0,
    PSAPCV_STRAPPED = 1,
  }

  public enum psapcv_apcoInhibitUninhibitSource_t
  {
    PSAPCV_ANY_ID = 0,
    PSAPCV_SPECIFIC_ID = 1,
  }

  public enum psapcv_apcoEncryptMode_t
  {
    DSDBM_MODE_CLEAR = 0,
    DSDBM_MODE_SELECT = 1,
    DSDBM_MODE_SECURE = 2,
    DSDBM_MODE_TALKGROUP = 3,
  }

  public enum pscmcc_statusMsgUpdateDestination_t
  {
    PSCMCC_CURRENT_TALKGROUP = 0,
    PSCMCC_STRAPPED_INDIVIDUAL = 1,
    PSCMCC_SELECTABLE_INDIVIDUAL = 2,
    PSCMCC_TEST_MODE = 3,
    PSCMCC_SELECTABLE_INDIVIDUAL_OR_CURRENT_GROUP = 4,
    PSCMCC_SELECTABLE_GROUP = 5,
  }

  public enum pscmgp_globalPresetsChannelType_t
  {
    /// <summary>
    /// None is 3 and sits after the real choices, so a zero value means current channel and not
    /// none.
    /// </summary>
    PSCPGP_NONE = 3,

    PSCPGP_CURRENT_CHANNEL = 0,
    PSCPGP_DEDICATED_CHANNEL = 1,
    PSCPGP_DEDICATED_GROUP = 2,
  }

  public enum pscmpa_audioSinkTypes_t
  {
    PSCMPA_SPEAKER = 0,
    PSCMPA_AUXILIARY_OUT = 1,
    PSCMPA_ALL_OUT = 2,
  }

  public enum pscmps_gpsChannelType_t
  {
    PSCMPS_CURRENT_CHANNEL = 0,
    PSCMPS_DEDICATED_CHANNEL = 1,
  }

  public enum pscmtm_serviceProvider_t
  {
    PSCMTM_SERVICE_PROVIDER_NONE = 0,
    PSCMTM_SERVICE_PROVIDER_SDM = 1,
    PSCMTM_SERVICE_PROVIDER_IP = 2,
  }

  public enum pscmws_keyEvent_t
  {
    PSCMWS_KEY_PRESSED,
    PSCMWS_KEY_RELEASED,
  }

  public enum pscmws_key_t
  {
    /// <summary>
    /// None is 5, outside the range of real keys, which runs from 0 for PTT to 4 for scroll down. A
    /// zeroed field therefore reads as PTT.
    /// </summary>
    PSCMWS_KEY_NONE = 5,
    PSCMWS_KEY_PTT = 0,
    PSCMWS_KEY_F5 = 1,
    PSCMWS_KEY_F6 = 2,
    PSCMWS_KEY_SCROLL_UP = 3,
    PSCMWS_KEY_SCROLL_DOWN = 4
  }

  public enum pscmws_profileType_t
  {
    PSCMWS_PROFILE_DEFAULT,
    PSCMWS_PROFILE_USER,
    PSCMWS_PROFILE_BLE_AINA_SMART_BUTTON
  }

  public enum pscvcb_repeaterActivationType_t
  {
    PSCVCB_CHANNEL = 0,
    PSCVCB_GROUP = 1,
  }

  public enum pscvcb_repeaterChannelType_t
  {
    PSCVCB_CURRENT_CHANNEL = 0,
    PSCVCB_DEDICATED_CHANNEL = 1,
  }

  public enum pscvcc_controlChannelType_t
  {
    PSCVCC_CONTROL_CHANNEL_TYPE_STANDARD = 0,
    PSCVCC_CONTROL_CHANNEL_TYPE_COMPOSITE = 1,
    PSCVCC_CONTROL_CHANNEL_TYPE_REPEATER = 2, //linked repeater
  }

  public enum pscvcp_displayAni_t
  {
    PSCVCP_DISPLAY_ANI_DISABLED = 0,
    /// <summary>
    /// Temporarily is 2 and persistently is 1, so the numbers do not follow the order in which the
    /// entries are declared.
    /// </summary>
    PSCVCP_DISPLAY_ANI_TEMPORARILY = 2,
    PSCVCP_DISPLAY_ANI_PERSISTENTLY = 1,
  }

  public enum pscvcp_sdmCompatibilityType_t
  {
    PSCVCP_CCDI2_TXT_SDM_ONLY = 0,
    PSCVCP_CCDI2_GPS_SDM_ONLY = 1,
    PSCVCP_TM8100_TXT_AND_AVL_ONLY_SDM = 2,
    PSCVCP_TM8100_TXT_AND_AVL_CCDI2_TXT_SDM = 3,
    PSCVCP_TM8100_TXT_AND_AVL_CCDI2_GPS_SDM = 4,
  }

  public enum pscvcr_diallingType_t
  {
    PSCVCR_BUFFERED_DIALLING = 0,
    PSCVCR_FREEFORM_DIALLING = 1,
  }

  public enum pscvcs_groupType_t
  {
    PSCVCS_SCANNING_GROUP = 0,
    PSCVCS_VOTING_GROUP = 1,
  }

  public enum pscvcs_scanType_t
  {
    PSCVCS_STANDARD_SCANNING = 0,
    PSCVCS_FLEXI_SCANNING = 1,
    PSCVCS_INZONE_SCANNING = 2,
    PSCVCS_TALKGROUP_SCANNING = 3
  }

  public enum pscvcs_startupOnChannelOrGroup_t
  {
    PSCVCS_STARTUP_ON_LAST_SETTING = 0,
    PSCVCS_STARTUP_ON_FIXED_CHANNEL = 1,
    PSCVCS_STARTUP_ON_FIXED_GROUP = 2,
    PSCVCS_STARTUP_ON_SELECTORS = 3,
  }

  public enum pscvem_calloutCyclingOption_t
  {
    PSCVEM_EMERG_DISABLED = 0,
    PSCVEM_EMERG_CONTINUOUS = 1,
    PSCVEM_EMERG_FIXED = 2,
  }

  public enum pscvem_emergencyChannelType_t
  {
    PSCVEM_CURRENT_CHANNEL = 0,
    PSCVEM_DEDICATED_CHANNEL = 1,
  }

  public enum pscvgp_globalPresetsSignallingType_t
  {
    PSCPGP_SIG_NONE = 0,
    PSCPGP_SIG_SELCALL = 1,
    PSCPGP_SIG_DTMF = 2,
    PSCPGP_SIG_PATCH = 3,
    PSCPGP_SIG_MESSAGE = 4,
  }

  public enum pscvmo_autoQuietCountdownType_t
  {
    PSCVMO_AUTO_QUIET_CONTINUOUS = 0,
    PSCVMO_AUTO_QUIET_RESET = 1,
  }

  public enum pscvtr_pttCallSetupDeKeyOption_t
  {
    PSCVTR_PTT_CALL_SETUP_ALWAYS_DE_KEY = 0,
    PSCVTR_PTT_CALL_SETUP_DE_KEY_IF_ACK_EXPECTED = 1,
    PSCVTR_PTT_CALL_SETUP_NEVER_DE_KEY = 2,
  }

  public enum pscvtr_pttMonitorActivationMode_t
  {
    PSCVTR_PTT_NEVER_ACTIVATES_MONITOR = 0,
    PSCVTR_PTT_ACTIVATES_MONITOR = 1,
    PSCVTR_PTT_ACTIVATES_MONITOR_IF_BUSY = 2,
  }

  public enum pscvtr_pttPriority_t
  {
    PSCVTR_PTT_PRIORITY_LOW = 0,
    PSCVTR_PTT_PRIORITY_MEDIUM = 1,
    PSCVTR_PTT_PRIORITY_HIGH = 2,
    PSCVTR_PTT_PRIORITY_HIGHEST = 3,
  }

  public enum pscvtr_pttTxType_t
  {
    PSCVTR_PTT_NO_TRANSMISSION = 0,
    PSCVTR_PTT_TX_VOICE = 1,
    PSCVTR_PTT_TX_DATA = 2,
    /// <summary>
    /// A count of the real types and not a transmission type. It must stay last and equal to the
    /// number of types before it.
    /// </summary>
    PSCVTR_PTT_NUMBER_OF_TX_TYPES = 3,
  }

  public enum psmp_linkLayerType_t
  {
    /// <summary>
    /// Version 15 is 0, ASCII is 1 and version 14 and below is 2, so the numeric order differs from
    /// the declaration order.
    /// </summary>
    PSMP_FULL_LINK_LAYER_VERSION_15 = 0,
    PSMP_FULL_LINK_LAYER_VERSION_14_AND_BELOW = 2,
    PSMP_ASCII_LINK_LAYER = 1,
  }

  public enum rdclcc_userMode_t
  {
    RDCLCC_CCDI_COMMAND_MODE = 0,
    RDCLCC_CCDI_FFSK_MODE = 1,
    RDCLCC_CCDI_THSD_MODE = 2,
    RDCLCC_CCDI_TRANSPARENT = 3,
  }
}
