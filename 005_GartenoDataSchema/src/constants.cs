/*
 * Declares the integer codes the schema uses for radio settings: squelch tones and codes, function
 * key actions, radio bands, GPS projections, I/O pins, signalling, scanning, emergency, PTT and
 * link-layer options. Each enum starts with a core set of names and then adds other spellings. A
 * name set to a core member is an alias with the same value. A name with its own number is a
 * distinct value, even when it reads like an existing one. No enum here is marked [Flags], so
 * every value is one choice, not a bit set. All use the default int underlying type, and several
 * leave numbers unassigned between ranges.
 */
namespace Garteno.DataSchema
{
  /// <summary>
  /// Packs "no tone", the CTCSS tones and the DCS codes into one number range: 0 for none, 1 to 50
  /// for the 50 CTCSS tones, and 100 to 205 for the 106 DCS codes, with 51 to 99 unused. The range
  /// alone tells which kind a value is. C# lets an unnamed number such as 75 be cast to this type
  /// without error, and Enum.IsDefined returns false for it.
  /// </summary>
  public enum pca_ctcssDcs_t
  {
    SUB_AUD_NONE        = 0,

    /// <summary>
    /// Each tone name carries its frequency in hertz, with an underscore for the decimal point, so
    /// CTCSS_C67_0 is the 67.0 Hz tone. The values rise with frequency, from 1 here to 50 at
    /// CTCSS_C254_1.
    /// </summary>
    CTCSS_C67_0         = 1,
    /// <summary>
    /// CTCSS_OFFSET shares the value 1 with the first tone, so subtracting it gives a zero-based
    /// tone position: CTCSS_C71_9 is 3, and 3 - 1 = 2, the third tone. Because two names hold 1,
    /// ToString or Enum.GetName on that value may return either name.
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
    /// <summary>
    /// 50 is the highest CTCSS value, so a tone position after the offset is taken off runs 0 to
    /// 49.
    /// </summary>
    CTCSS_C254_1        = 50,

    /// <summary>
    /// Each DCS name carries its code as three octal digits after the D, and the values follow
    /// those codes in rising order from 100.
    /// </summary>
    DCS_D017            = 100,
    /// <summary>
    /// DCS_OFFSET works the same way as CTCSS_OFFSET: DCS_D023 is 101, and 101 - 100 = 1, the
    /// second code. Any value of DCS_OFFSET or more lies in the DCS range. DCS_D017 and DCS_OFFSET
    /// share 100, so either name may come back from ToString.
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
    /// <summary>
    /// 205 is the highest value in the type, so a DCS position after the offset runs 0 to 105.
    /// </summary>
    DCS_D754            = 205,
  }

  /// <summary>
  /// Implicit numbering gives NORMAL 0, QUIET 1 and SILENT 2, so NORMAL is also the default value
  /// of a field of this type.
  /// </summary>
  public enum pcapps_audibleoperationmode_t
  {
    PCAPPS_AUDIBLE_MODE_NORMAL,
    PCAPPS_AUDIBLE_MODE_QUIET,
    PCAPPS_AUDIBLE_MODE_SILENT,
  }

  /// <summary>
  /// The three core list types are declared out of numeric order: SEQUENTIAL is 0 and so is the
  /// default value, LINEAR is 1 and MANUAL is 2.
  /// </summary>
  public enum pcapps_chanListTypeSelect_t
  {
    PCAPPS_CHAN_LIST_LINEAR = 1,
    PCAPPS_CHAN_LIST_SEQUENTIAL = 0,
    PCAPPS_CHAN_LIST_MANUAL = 2,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    Linear = PCAPPS_CHAN_LIST_LINEAR,
    Manual = PCAPPS_CHAN_LIST_MANUAL,
    /// <summary>
    /// CHANLIST_PRIORITY_1 and Channels take 3 and 4. No member holds 5, so a stored 5 casts to an
    /// unnamed value.
    /// </summary>
    CHANLIST_PRIORITY_1 = 3,
    Channels = 4,
    // The 16-way selector's "first sixteen" is the sequential list (the data's 0).
    FirstSixteen = PCAPPS_CHAN_LIST_SEQUENTIAL,
    /// <summary>
    /// Numbering resumes at 6 and runs without gaps to 10.
    /// </summary>
    IOHP_LISTFILTERTYPE_NETWORK = 6,
    PresetCalls = 7,
    WorkgroupList = 8,
    ZoneAssignments = 9,
    pcapps_chanListTypeSelect_assignable = 10,
  }

  /// <summary>
  /// YES is declared first, but NO holds 0. So NO, DISABLED and pcapps_controlStatus_no make up the
  /// default value, while YES and ENABLED are 1.
  /// </summary>
  public enum pcapps_controlStatus_t
  {
    PCAPPS_CONTROL_STATUS_YES = 1,
    PCAPPS_CONTROL_STATUS_NO = 0,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    DISABLED = PCAPPS_CONTROL_STATUS_NO,
    ENABLED = PCAPPS_CONTROL_STATUS_YES,
    pcapps_controlStatus_no = PCAPPS_CONTROL_STATUS_NO,
  }

  /// <summary>
  /// Implicit numbering from 0 makes each value equal the number in its name, so casting to int
  /// yields that number directly: PCAPPS_GAP_8 is 8.
  /// </summary>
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

  /// <summary>
  /// Key N is stored as N - 1, so PCAPPS_FUNCTION_KEY_6_PARAMETER is 5. The values fit a six-entry,
  /// zero-based table.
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
  /// Gives each key action a code. The base actions run from 0 to 59, with 5, 18, 42 to 44 and 46
  /// unnamed. The head actions run from 200 to 254. The names added for other callers use 255 to
  /// 513. Values above 255 do not fit in one byte, unlike the base and head ranges. Many names
  /// share a value, so any mapping between codes and names has to go by value, not by name.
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
    /// <summary>
    /// 28 is also carried by PCAPP_FUNCTION_SEND_LRRP and FN_SEND_UNSOLICITED_GPS_POSITION further
    /// down.
    /// </summary>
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
    /// PCAPPS_FK_HEAD_ACTION_OFFSET marks where the head range starts. Subtracting it gives a head
    /// action's position, e.g. PCAPPS_FK_RADIO_LOCK is 208, and 208 - 200 = 8.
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
    /// <summary>
    /// 212 holds no name, and neither do 216 or 242 to 245 further down.
    /// </summary>
    PCAPPS_FK_DUAL_BODY_MODE = 213,
    PCAPPS_FK_SINGLE_BODY_MODE = 214,
    PCAPPS_FK_REPEATER_TOGGLE = 215,
    /// <summary>
    /// 217 is shared by LONE_WORKER, Lone_worker_Activate, PCAPPS_FUNCTIONKEY_LONE_WORKER and
    /// FN_LONE_WORKER below.
    /// </summary>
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
    /// <summary>
    /// Numbering jumps from 241 to 246 here.
    /// </summary>
    PCAPPS_FK_ADDRESS_BOOK = 246,
    PCAPPS_FK_CALL_QUEUE = 247,
    PCAPPS_MPT_FK_GO_TO_HOMEGROUP = 248,
    PCAPPS_FK_VIEW_LOCATION_LOGS = 249,
    PCAPPS_FK_FORCE_HUNT = 250,
    PCAPPS_FK_MPT_DMR_PRESET_CALLS_MENU = 251,
    PCAPPS_FK_VOICE_ANNUNCIATE_RADIO_ID = 252,
    PCAPPS_FK_ROTATE_DISPLAY = 253,
    /// <summary>
    /// 254 is the highest value among the core names. The added range starts at 255 with
    /// APCO_PHONE_CALL.
    /// </summary>
    PCAPPS_FK_ADAPTIVE_BRIGHTNESS = 254,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    AnnunciateBatteryLevel = PCAPPS_FK_VOICE_ANNUNCIATE_BATTERY_LEVEL,
    AnnunciateChannel = PCAPPS_FK_VOICE_ANNUNCIATE_CURRENT_CHANNEL,
    AnnunciateRadioId = PCAPPS_FK_VOICE_ANNUNCIATE_RADIO_ID,
    CallQueueOnOff = PCAPPS_FK_CALL_QUEUEING,
    Call_cleardown = PCAPPS_FK_CALL_CLEARDOWN,
    Channel_preset_call = PCAPPS_FK_CHAN_PRESET_CALL,
    Emergency_mode = PCAPPS_FK_EMERG_MODE,
    Encryption = PCAPPS_FK_SECURITY_ENCRYPTION,
    FKAppNone = PCAPPS_FK_NONE,
    Group_scanning_activity = PCAPPS_FK_GRP_SCAN_ACTIVITY,
    LONE_WORKER = PCAPPS_LONEWORKER_TOGGLE,
    Lone_worker_Activate = PCAPPS_LONEWORKER_TOGGLE,
    MPT_preset_call = PCAPPS_MPT_MPT_PRESET_CALL,
    /// <summary>
    /// NONE, None, FKAppNone, kNoFunction and the other names for 0 are separate identifiers, since
    /// C# names are case-sensitive, yet they compare equal. ToString on 0 may return any of them,
    /// so code that stores names cannot rely on which one comes back.
    /// </summary>
    NONE = PCAPPS_FK_NONE,
    None = PCAPPS_FK_NONE,
    PCAPPS_FK_DUAL_BOOT = PCAPPS_FK_DUAL_BOOT_SWITCH_APPS,
    PCAPPS_FK_EMERGENCY = PCAPPS_FK_EMERG_MODE,
    PCAPPS_FK_NO_ACTION = PCAPPS_FK_NONE,
    PCAPPS_FK_VOICE_ANNUNCIATION = PCAPPS_FK_TOGGLE_VOICE_ANNUNCIATION,
    PCAPPS_FUNCTIONKEY_ENCRYPT = PCAPPS_FK_SECURITY_ENCRYPTION,
    PCAPPS_FUNCTIONKEY_LONE_WORKER = PCAPPS_LONEWORKER_TOGGLE,
    PCAPPS_FUNCTIONKEY_TALKAROUND = PCAPPS_FK_REPEATER_TALKAROUND,
    PCAPPS_FUNCTION_KEY_ROTATE_DISPLAY = PCAPPS_FK_ROTATE_DISPLAY,
    PCAPPS_NONE = PCAPPS_FK_NONE,
    PCAPPS_SEND_CHANNEL_PRESET_CALL = PCAPPS_FK_CHAN_PRESET_CALL,
    PCAPPS_SEND_NETWORK_PRESET_CALL = PCAPPS_FK_NT_PRESET_CALLS,
    PCAPPS_TOGGLE_PA_SPEAKER_ACTION = PCAPPS_FK_PA_SPEAKER_TOGGLE,
    PCAPPS_VOX_ACTIVATION = PCAPPS_FK_VOX_ACTIVATION,
    PCAPP_FUNCTION_KEY_ACTIVE_NOISE_CANCELLATION = PCAPPS_FK_TOGGLE_ACTIVE_NOISE_CANCELLATION,
    PCUSAPPS_FUNCTIONKEY_EMERGENCY = PCAPPS_FK_EMERG_MODE,
    VOX = PCAPPS_FK_VOX_ACTIVATION,
    kNoFunction = PCAPPS_FK_NONE,
    pcapps_FUNCTIONKEY_ACTIVATE_REPEATER = PCAPPS_FK_ACTIVATE_REPEATER_TOGGLE,
    pcapps_FunctionKey_PresetChannel = PCAPPS_FK_PRESET_CHAN,
    pcapps_functionKey_Pa = PCAPPS_FK_PA_SPEAKER_TOGGLE,
    pcapps_functionKey_forceCrossbandHunt = PCAPPS_FK_CROSSBAND_HUNT_FORCE,
    pcapps_functionKey_next_zone = PCAPPS_FK_INCREMENT_ZONE,
    pcapps_functionKey_prev_zone = PCAPPS_FK_DECREMENT_ZONE,
    pcapps_functionKey_toggleBacklightLevel = PCAPPS_FK_BACKLIGHT_LEVEL,
    pcapps_functionKey_toggleCrossbandHunt = PCAPPS_FK_CROSSBAND_HUNT_TOGGLE,
    pcapps_functionkey_noaction = PCAPPS_FK_NONE,
    /// <summary>
    /// From here the added names take their own numbers, starting at 255 and counting up by one,
    /// except where a name is set to a core member instead.
    /// </summary>
    APCO_PHONE_CALL = 255,
    AUTO_MANUAL_MODE = 256,
    ActiveNoiseControl = 257,
    Addr_Soundex_Search = 258,
    AnnunciateZone = 259,
    AutoManualMode = 260,
    BACKLIGHTING = 261,
    Backlight_mode = 262,
    BluetoothPowerOnOff_BluetoothOff = 263,
    BluetoothPowerOnOff_BluetoothOn = 264,
    CLOCK = 265,
    CallList = 266,
    CancelCall = 267,
    Conv_Settings = 268,
    DMR_AnnunciateTrunkedAssignment = 269,
    DSDBM_NMEA_ACTIVATE = 270,
    DSDBM_PCAPP_HWKEY_FUNC_7182_ACTION = 271,
    DSDBP_VOICE_SERVICES_FK = 272,
    Detail_channel = 273,
    Detail_zone = 274,
    DialSecureToggle = 275,
    /// <summary>
    /// Disable aliases PCAPPS_FK_NONE (0) instead of taking 276, so 276 holds no name and the
    /// numbering carries on at 277.
    /// </summary>
    Disable = PCAPPS_FK_NONE,
    Disable_Monitor_Keypress_Tone = 277,
    Disable_PA_Speaker = 278,
    Disable_Zone_Change = 279,
    Enable_Monitor_Keypress_Tone = 280,
    Enable_PA_Speaker = 281,
    Enable_Zone_Change = 282,
    FAVOURITES = 283,
    FKAppGlobalPresetListItem = 284,
    FUNCTION_KEY_TOGGLE_DIGITAL_OUTPUT_N_ON_YM_OFF = 285,
    Global_preset = 286,
    LEFT_SELECTOR = 287,
    Local_List_Scan = 288,
    MPT_AnnunciateTrunkedPreset = 289,
    NoOffsetFrequency = 290,
    OPTION = 291,
    OffsetFrequency = 292,
    PCAPPS_CONV_CALL = 293,
    PCAPPS_FK_19_DEFAULT = 294,
    PCAPPS_FK_200_NON_COMMON = 295,
    PCAPPS_FK_205_DEFAULT = 296,
    PCAPPS_FK_20_DEFAULT = 297,
    PCAPPS_FK_213_DEFAULT = 298,
    PCAPPS_FK_214_DEFAULT = 299,
    PCAPPS_FK_216_DEFAULT = 300,
    PCAPPS_FK_21_DEFAULT = 301,
    PCAPPS_FK_22_DEFAULT = 302,
    PCAPPS_FK_23_DEFAULT = 303,
    PCAPPS_FK_247_DEFAULT = 304,
    PCAPPS_FK_24_DEFAULT = 305,
    PCAPPS_FK_25_DEFAULT = 306,
    PCAPPS_FK_26_DEFAULT = 307,
    PCAPPS_FK_27_DEFAULT = 308,
    PCAPPS_FK_32_DEFAULT = 309,
    PCAPPS_FK_33_DEFAULT = 310,
    PCAPPS_FK_4_TOGGLE_ANALOG_TRANSPARENT = 311,
    PCAPPS_FK_52_DEFAULT = 312,
    PCAPPS_FK_9100_SCAN_LIST = 313,
    PCAPPS_FK_9100_TOGGLE_AUDIO_FILTER = 314,
    PCAPPS_FK_ACCEPT_CALL = 315,
    PCAPPS_FK_ACCEPT_INDIVIDUAL_CALL = 316,
    PCAPPS_FK_ADMIN_MODE_CONVENTIONAL = 317,
    PCAPPS_FK_ADMIN_MODE_TRUNKED = 318,
    PCAPPS_FK_ALERT_TONE_OFF_9100_ONLY = 319,
    PCAPPS_FK_AUDIO_RESET = 320,
    PCAPPS_FK_BLUETOOTH_PAIRING_UP_DOWN = 321,
    PCAPPS_FK_CAL_ASSIST_NETWORK_DEPENDANT_ALARM = 322,
    PCAPPS_FK_CHANNEL_UP_DOWN = 323,
    PCAPPS_FK_DECREMENT_ZONE_WORKGROUP = 324,
    PCAPPS_FK_DECREMENT_ZONE_WORKGROUP_7000 = 325,
    PCAPPS_FK_DIRECT_CALL_MUTE = 326,
    PCAPPS_FK_DISCONNECT = 327,
    PCAPPS_FK_DISCONNECT_CALLBACK = 328,
    PCAPPS_FK_DTMF_KEYPAD_1 = 329,
    PCAPPS_FK_DTMF_KEYPAD_1_TONE_ALSO_TRANSMIT = 330,
    PCAPPS_FK_DTMF_KEYPAD_2 = 331,
    PCAPPS_FK_DTMF_KEYPAD_2_TONE_ALSO_TRANSMIT = 332,
    PCAPPS_FK_DTMF_MUTE = 333,
    PCAPPS_FK_DTMF_SQUELCH = 334,
    PCAPPS_FK_EME_TONE_ONLY = 335,
    PCAPPS_FK_EXTERNAL_FIRST_CONTACT = 336,
    PCAPPS_FK_EXTERNAL_MANUAL_DIAL = 337,
    PCAPPS_FK_EXTERNAL_PREDEFINED_CALL_1 = 338,
    PCAPPS_FK_EXTERNAL_PREDEFINED_CALL_2 = 339,
    PCAPPS_FK_EXTERNAL_PREDEFINED_CALL_3 = 340,
    PCAPPS_FK_EXTERNAL_SEND_MAIL = 341,
    PCAPPS_FK_FULL_COVERAGE_CALL = 342,
    PCAPPS_FK_HOOTANON_ONLY = 343,
    PCAPPS_FK_INCREMENT_ZONE_WORKGROUP = 344,
    PCAPPS_FK_INCREMENT_ZONE_WORKGROUP_7000 = 345,
    PCAPPS_FK_KEYPAD_DAISY = 346,
    PCAPPS_FK_LOCATE_OWN_RADIO = 347,
    PCAPPS_FK_MODE_DISPLAY = 348,
    PCAPPS_FK_MONITOR_SILENT = 349,
    PCAPPS_FK_NEXT_SCROLL_KEY_SET_7000 = 350,
    PCAPPS_FK_P25_ALGORITHM_SLAVE_POSITIVE_FREQ_OR_NEG_FREQ = 351,
    PCAPPS_FK_P25_ALGORITHM_SLAVE_POSITIVE_FREQ_OR_NEG_FREQ_OR_RX_SHIFT_FREQ = 352,
    PCAPPS_FK_P25_ALGORITHM_STATUS_REQUEST_SELECT = 353,
    PCAPPS_FK_P25_ALGORITHM_TOGGLE_ENGINER_MENU = 354,
    PCAPPS_FK_PAGING_TONE_ONLY = 355,
    PCAPPS_FK_PAGING_VOLUME_UP_DOWN = 356,
    PCAPPS_FK_PORTABLE_TYPE = 357,
    PCAPPS_FK_POWER_SELECT = 358,
    PCAPPS_FK_QUEUE_CLEAR = 359,
    PCAPPS_FK_QUICK_ACCESS = 360,
    PCAPPS_FK_RESET_ZONE_GROUP = 361,
    PCAPPS_FK_SCAN_HOME = 362,
    PCAPPS_FK_SCAN_SOFT_BUTTONS = 363,
    PCAPPS_FK_SCAN_UP_DOWN = 364,
    PCAPPS_FK_SET_TONE_VOLUME_RESET = 365,
    PCAPPS_FK_STATUS_MENU = 366,
    PCAPPS_FK_SWITCH_PTT_BT_HEADSET_AUDIO_SOURCE = 367,
    PCAPPS_FK_SW_HEADSET_PRESENT = 368,
    PCAPPS_FK_SW_POT = 369,
    PCAPPS_FK_TIMEOUT_TIMER_SUPPRESS = 370,
    PCAPPS_FK_TOGGLE_BT_HEADSET = 371,
    PCAPPS_FK_TOGGLE_TRUNKED_ANALOG = 372,
    PCAPPS_FK_TOGGLE_VA_MUTE_OUT = 373,
    PCAPPS_FK_TROPO_ENHANCED = 374,
    PCAPPS_FK_TROPO_TOGGLE = 375,
    PCAPPS_FK_TRUNKING_BAND_PLAN_INVALID = 376,
    PCAPPS_FK_TRUNKING_BAND_PLAN_INVALIED_LONG_PRESS = 377,
    PCAPPS_FK_TX_TIMEOUT_RESET = 378,
    PCAPPS_FK_USER_DEFINED_DISABLE = 379,
    PCAPPS_FK_USER_SWITCH_10_TONE_ALSO_TRANSMIT = 380,
    PCAPPS_FK_VOICE_ANNUNCIATION_HEY_RELAY_7000_ONLY = 381,
    PCAPPS_FK_VOICE_ANNUNCIATION_HEY_RELAY_ONLY = 382,
    PCAPPS_FK_VOICE_ANNUNCIATION_MULTI_MODE_ONLY = 383,
    PCAPPS_FK_VOLUME_MIN_MAX = 384,
    PCAPPS_FK_VOLUME_UP_DOWN = 385,
    PCAPPS_FUNCTIONKEY_SCAN = 386,
    PCAPPS_FUNCTION_KEY_CALL = 387,
    PCAPPS_FUNCTION_KEY_ENTER_PRESET_SCAN_SYSTEM_CHANNEL = 388,
    PCAPPS_FUNCTION_KEY_STA_CH_PRST = 389,
    PCAPPS_FUNCTION_KEY_STA_NW_PRST = 390,
    PCAPPS_MOBILE_RADIO_KEY = 391,
    PCAPP_FUNCTION_INDOOR_LOCATE_POINTER = 392,
    PCAPP_FUNCTION_SEND_LRRP = PCAPPS_MPT_FK_SEND_UNSOLICITED_GPS_POSITION, // the LRRP location update, "Send GPS Position"
    /// <summary>
    /// Because PCAPP_FUNCTION_SEND_LRRP above aliases 28, 393 holds no name and the numbering
    /// resumes at 394.
    /// </summary>
    PCAPP_FUNCTION_START_STOP_AUTO = 394,
    PRIVATE_CALL = 395,
    PTT_Rotate = 396,
    Preset_Call = 397,
    REPEATER = 398,
    REPEATER_TW = 399,
    RIGHT_SELECTOR = 400,
    R_DIRECT = 401,
    R_MONITOR = 402,
    RepeatTone = 403,
    RepeaterAmbienceListening = 404,
    RepeaterVoiceTag = 405,
    RushCall = 406,
    Scanning_On_Off = 407,
    Select_Zone_Change = 408,
    Sequence = 409,
    Sequence_single_tone = 410,
    Toggle_Zone_Change = 411,
    WORKGROUP_MODE = 412,
    ZONE_CORE_FUNCTION_PRESET_CHANGE_ZONE = 413,
    ZONE_CORE_FUNCTION_PRESET_ZONE = 414,
    _MULTIGROUP_OR_P25 = 415,
    _MULTIGROUP_OR_P25_2 = 416,
    cpcvne_functionUsed = 417,
    kScanStoreCurrent = 418,
    kZoneStoreCurrent = 419,
    pcappsFunctionKey_toggleDmrEncryption = 420,
    pcapps_functionKey_adjThreshold = 421,
    pcapps_functionKey_alt2 = 422,
    pcapps_functionKey_auto_manual = 423,
    pcapps_functionKey_bluetoothHeadsetDisconnect = 424,
    pcapps_functionKey_connectActiveCallGrouping = 425,
    pcapps_functionKey_covertMicGain = 426,
    pcapps_functionKey_firmwareUsageDisclaimerControl = 427,
    pcapps_functionKey_firmwareUsageDisclaimerDelete = 428,
    pcapps_functionKey_firmwareUsageDisclaimerHelp = 429,
    pcapps_functionKey_forceDualBody = 430,
    pcapps_functionKey_forceSingleBody = 431,
    pcapps_functionKey_frequencySelection = 432,
    pcapps_functionKey_initiateConferenceCall = 433,
    pcapps_functionKey_input = 434,
    pcapps_functionKey_locationLogs = 435,
    pcapps_functionKey_locationRequest = 436,
    pcapps_functionKey_lockRadioFunctions = 437,
    pcapps_functionKey_monoChannelPlan = 438,
    pcapps_functionKey_new_call = 439,
    pcapps_functionKey_phoneStatus = 440,
    pcapps_functionKey_prioritySequenceDialler = 441,
    pcapps_functionKey_radioInformation = 442,
    pcapps_functionKey_repeater_mode = 443,
    pcapps_functionKey_roamSystem = 444,
    pcapps_functionKey_scanning = 445,
    pcapps_functionKey_sendCallAlert = 446,
    pcapps_functionKey_switchBodyMode = 447,
    pcapps_functionKey_toggleLocationReporting = 448,
    pcapps_functionKey_toggleSingleDualBody = 449,
    pcapps_functionKey_trunked_hot_zone_prev = 450,
    /// <summary>
    /// 451 is the last added number before the Tx9100 names.
    /// </summary>
    pcapps_lsk_key_6 = 451,
    // Names the Tx9100 tier uses.
    FN_LOW_POWER_TRANSMIT = PCAPPS_FK_LOW_POWER_TRANSMIT,
    FN_EXTERNAL_ALERT = PCAPPS_FK_EXTERNAL_ALERT,
    FN_EMERGENCY = PCAPPS_FK_EMERG_MODE,
    FN_ENCRYPTION = PCAPPS_FK_SECURITY_ENCRYPTION,
    FN_VOX = PCAPPS_FK_VOX_ACTIVATION,
    FN_SINGLE_INBAND_TONE = PCAPPS_FK_SINGLE_IN_BAND_TONE,
    FN_SEND_UNSOLICITED_GPS_POSITION = PCAPPS_MPT_FK_SEND_UNSOLICITED_GPS_POSITION,
    /// <summary>
    /// FN_PRIORITY_CALL maps to a base action (33), while FN_SILENT_OPERATION and
    /// FN_QUIET_OPERATION map to head actions 201 and 202.
    /// </summary>
    FN_PRIORITY_CALL = PCAPPS_APCO_PRIORITY_CALL,
    FN_LONE_WORKER = PCAPPS_LONEWORKER_TOGGLE,
    FN_RPT_TALKAROUND = PCAPPS_FK_REPEATER_TALKAROUND,
    FN_SILENT_OPERATION = PCAPPS_FK_SILENT_OPERATION,
    FN_QUIET_OPERATION = PCAPPS_FK_QUIET_OPERATION,
    FN_SCAN = PCAPPS_FK_GRP_SCAN_ACTIVITY,
    FN_PUBLIC_ADDRESS = PCAPPS_FK_PA_SPEAKER_TOGGLE,
    FN_TALKGROUPS_SELECT = PCAPPS_MPT_TALKGROUP,
    /// <summary>
    /// FN_UNKNOWN starts the Tx9100 names that have no core counterpart, at 452, one past
    /// pcapps_lsk_key_6.
    /// </summary>
    FN_UNKNOWN = 452,
    FN_RPT_TALKAROUND_MOMENTARY = 453,
    FN_LOGIN_LOGOUT = 454,
    FN_SHOW_REMOTE_USER_ID = 455,
    FN_KEYPAD_LOCK_LOCKUNLOCK = 456,
    FN_LOCK_UI = 457,
    FN_LOW_POWER_TRANSMIT_HIGH_POWER = 458,
    FN_ENHANCED_PAGING_SELECT = 459,
    FN_ENHANCED_PAGING_START_STOP = 460,
    FN_ENHANCED_PAGING_INCDEC = 461,
    FN_REMOTE_PRESET = 462,
    FN_SELECTIVE_PRESET_CALL = 463,
    FN_STATUS = 464,
    FN_DUTY_CYCLE_PRESET = 465,
    FN_CONV_CHANSELECT = 466,
    FN_PTSELECT = 467,
    FN_REMOTE_MONITOR_REMOTE_RESET = 468,
    FN_LOCAL_MONITOR_LOCAL_RESET = 469,
    FN_PRIVATE_CALL_SELECT = 470,
    FN_BACKLIGHTING_START_RESET = 471,
    FN_ZONESELECT = 472,
    FN_CALL_HISTORY = 473,
    /// <summary>
    /// 474 ends the Tx9100 block; the entry-level names below continue at 475.
    /// </summary>
    FN_TX_INHIBIT = 474,
    // Names the entry-level function key restrictions use.
    _NULLSET = PCAPPS_FK_NONE,
    /// <summary>
    /// The entry-level names _GROUP_SCAN and _EMERGENCY_CALL hold 7 and 12, the same values as
    /// FN_SCAN and FN_EMERGENCY above.
    /// </summary>
    _GROUP_SCAN = PCAPPS_FK_GRP_SCAN_ACTIVITY,
    _EMERGENCY_CALL = PCAPPS_FK_EMERG_MODE,
    _PUSH_TO_MONITOR = PCAPPS_FK_MONITOR,
    _EXTERNAL_ALARM = PCAPPS_FK_EXTERNAL_ALERT,
    _TRIGGER_DIGITAL_IO = PCAPPS_FK_ACT_DIG_OUTPUT_LINE,
    _KEYPRESS_INDICATORS_TONE = PCAPPS_FK_KEYPRESS_TONE_TOG,
    _PLAY_UNIT_ID = PCAPPS_FK_VOICE_ANNUNCIATE_RADIO_ID,
    /// <summary>
    /// _DIRECT aliases the talkaround action 6, the same value as FN_RPT_TALKAROUND and
    /// PCAPPS_FUNCTIONKEY_TALKAROUND.
    /// </summary>
    _DIRECT = PCAPPS_FK_REPEATER_TALKAROUND,
    _BATTERY_TEST = 475,
    _CHANGE_ZONE = 476,
    _COMMON_RX_FUNCTION = 477,
    _COMMON_TX_FUNCTION = 478,
    _DECREASE_RX_VOLUME = 479,
    _DISABLE_NON_REVERSE_CHANNELS = 480,
    _EMERGENCY_ALARM = 481,
    _EMERGENCY_REVERSE_CHANNEL = 482,
    _ENTER_NON_EMERGENCY_INCIDENT = 483,
    _EVACUATION_ALARM = 484,
    _EXTENDED_ALARM_FILTERING = 485,
    _GENERIC_ALARM = 486,
    _INCREASE_RX_VOLUME = 487,
    _INCREASE_TX_POWER = 488,
    _INDIVIDUAL_ACCESS = 489,
    _MAINTENANCE_TX = 490,
    _MUTE_VOICE_ALERT = 491,
    _NO_QT_MODE = 492,
    _PHONE_TEXT_MODE_OVERRIDE = 493,
    _POWERUP_OUT_OF_RANGE = 494,
    _QT_TOGGLE_MODE = 495,
    _RECEIVE_CAI_OVER_RIDE = 496,
    _REQUEST_TALK_PERMIT_TONE = 497,
    _RESET_ROAMING = 498,
    _RESET_WIDE_RANGE_ACCUMULATOR = 499,
    _REVERSE_LATCH = 500,
    _RSSI_DISPLAY = 501,
    _RSSI_SOUND = 502,
    _SET_GPS_GROUP = 503,
    _SET_RX_AUDIO_MODE = 504,
    _SET_TX_AUDIO_MODE = 505,
    _SLEEP_MODE = 506,
    _TOGGLE_REVERSE = 507,
    _TRANSMIT_CAI_OVER_RIDE = 508,
    _TURNOFF_OUT_OF_RANGE = 509,
    _TURNON_OUT_OF_RANGE = 510,
    _TURN_OFF_WIDE_OR_WRD = 511,
    _VALID_EMERGENCY_TONE = 512,
    /// <summary>
    /// 513 is the highest value in the type, well inside the int range of the default underlying
    /// type.
    /// </summary>
    _WALK_IN_MODE = 513,
  }

  /// <summary>
  /// The PCAPPS band codes are declared out of numeric order. They cover 0 to 20 except 13, 14 and
  /// 16. Names further down fill 13 and 14, and 16 holds no name.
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
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    BAND_1429 = 21,
    /// <summary>
    /// The added names that do not alias a PCAPPS band start at 21. 24 to 39 hold no name, and the
    /// block from 40 runs without gaps to 99.
    /// </summary>
    BAND_856 = 22,
    BAND_NONE = 23,
    /// <summary>
    /// Each BB_RADIOBAND name here compares equal to its PCAPPS band, e.g. BB_RADIOBAND_VHF is
    /// PCAPPS_A4 (0) and BB_RADIOBAND_UHF1 is PCAPPS_B1 (1).
    /// </summary>
    BB_RADIOBAND_800ANALOG = PCAPPS_L3,
    BB_RADIOBAND_DE = PCAPPS_C2,
    BB_RADIOBAND_G_UHF1_5 = PCAPPS_HB,
    BB_RADIOBAND_H_VHFLOW = PCAPPS_H7,
    BB_RADIOBAND_MULTIBAND = PCAPPS_K5,
    BB_RADIOBAND_T_UHF7_5 = PCAPPS_G1,
    BB_RADIOBAND_UHF1 = PCAPPS_B1,
    BB_RADIOBAND_UHF1_5 = PCAPPS_H4,
    BB_RADIOBAND_UHF2 = PCAPPS_C0,
    BB_RADIOBAND_UHF3 = PCAPPS_D1,
    BB_RADIOBAND_UHF4 = PCAPPS_H5,
    BB_RADIOBAND_VHF = PCAPPS_A4,
    BB_RADIOBAND_VHF2 = PCAPPS_G2,
    BB_RADIOBAND_VHFLOW = PCAPPS_H6,
    // The band tables (BandLimits, FrequencyValidator) hold 320-380 and 378-470 MHz at 13 and 14, which no PCAPPS band names.
    BB_RADIOBAND_VHFTUNABLE = 13,
    BB_RADIOBAND_YD_UHF4 = 14,
    BandAus_700Mhz = 40,
    BandBroadcast = 41,
    BandIndia_700Mhz = 42,
    BandIndia_800Mhz = 43,
    BandKorea_UhfSubband = 44,
    BandKorea_VhfSubband = 45,
    BandMultiband = 46,
    BandUs_450Mhz = 47,
    BandUs_600Mhz = 48,
    BandUs_700Mhz = 49,
    BandUs_800Mhz = 50,
    BandUs_896Mhz = 51,
    BandUs_935Mhz = 52,
    BandUs_UhfUnder512 = 53,
    DualBand = 54,
    K7 = 55,
    Multiband = 56,
    MultibandGtr = 57,
    PCAPPS_RADIOBANDS_150 = 58,
    PCAPPS_RADIOBANDS_450 = 59,
    PCAPPS_RADIOBANDS_700 = 60,
    PCAPPS_RADIOBANDS_800 = 61,
    PCAPPS_RADIOBANDS_UHF = 62,
    PCAPPS_RADIOBANDS_VHF = 63,
    PCAPPS_RADIOBAND_U = 64,
    PCAPPS_RADIOBAND_VU = 65,
    RADIOBANDS_DUALBAND_T1 = 66,
    RADIOBANDS_DUALBAND_T8 = 67,
    T866a = 68,
    T866b = 69,
    T876 = 70,
    UHF_R1_R2 = 71,
    Uhf378 = 72,
    Uhf450 = 73,
    Uhf450_diversity = 74,
    Uhf4702 = 75,
    Vhf136 = 76,
    Vhf136899 = 77,
    VhfHb = 78,
    band_150 = 79,
    band_300_770 = 80,
    band_80 = 81,
    cpcvbk_freqBand_DW = 82,
    pca_136_174 = 83,
    pca_174_225 = 84,
    pca_193_225 = 85,
    pca_216_265 = 86,
    pca_320_380 = 87,
    pca_350_400 = 88,
    pca_378_470 = 89,
    pca_380_420 = 90,
    pca_380_470 = 91,
    pca_400_470 = 92,
    pca_450_512 = 93,
    pca_450_520 = 94,
    pca_66_88 = 95,
    pca_757_870 = 96,
    pca_792_825 = 97,
    pca_896_941 = 98,
    pcapps_radioBand_07MHz_K5 = 99,
    /// <summary>
    /// B1 is another alias of PCAPPS_B1, so 1 has three names: PCAPPS_B1, BB_RADIOBAND_UHF1 and B1.
    /// </summary>
    B1 = PCAPPS_B1,
  }

  /// <summary>
  /// Implicit numbering makes GPS_ELLIPSOID_CUSTOM 0 and so the default, followed by GRS80, WGS84
  /// and GDA as 1 to 3. PCAPPS_GPSELLIPSOID_CUSTOM is a separate value, 4, not an alias of
  /// GPS_ELLIPSOID_CUSTOM.
  /// </summary>
  public enum pcapps_gpsEllipsoidType_t
  {
    GPS_ELLIPSOID_CUSTOM,
    GPS_ELLIPSOID_GRS80,
    GPS_ELLIPSOID_WGS84,
    GPS_ELLIPSOID_GDA,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    PCAPPS_GPSELLIPSOID_CUSTOM = 4,
  }

  /// <summary>
  /// CUSTOM is 0 by implicit numbering. The others are explicit and declared out of order: NZTM 1,
  /// GDA 2, UTM 3, MGA 4. PCAPPS_GPSMERCATOR_DEFAULT_NZ is its own value, 5, not an alias of
  /// GPS_MERCATOR_NZTM.
  /// </summary>
  public enum pcapps_gpsMercatorType_t
  {
    GPS_MERCATOR_CUSTOM,
    GPS_MERCATOR_GDA = 2,
    GPS_MERCATOR_MGA = 4,
    GPS_MERCATOR_NZTM = 1,
    GPS_MERCATOR_UTM = 3,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    PCAPPS_GPSMERCATOR_DEFAULT_NZ = 5,
  }

  /// <summary>
  /// The four core bands take 0 to 3 by implicit numbering, and the added names run 4 to 12 without
  /// gaps. "none" is 12, which differs from the default value 0, PCAPPS_SWITCHABLE_BAND_B1.
  /// </summary>
  public enum pcapps_multibandSwitchableBand_t
  {
    PCAPPS_SWITCHABLE_BAND_B1,
    PCAPPS_SWITCHABLE_BAND_HK_H7,
    PCAPPS_SWITCHABLE_BAND_K5,
    PCAPPS_SWITCHABLE_BAND_L3,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    A1_7 = 4,
    A2_8 = 5,
    BandA = 6,
    BandB = 7,
    BandD = 8,
    BandE = 9,
    UHF_R1 = 10,
    VHF = 11,
    none = 12,
  }

  /// <summary>
  /// Implicit numbering puts NONE at 2, in the middle. A member's value minus 2 gives the signed
  /// step its name describes: TWO_DB_LESS is 0, and 0 - 2 = -2; TWO_DB_MORE is 4, and 4 - 2 = +2.
  /// The default value 0 is therefore TWO_DB_LESS, not NONE.
  /// </summary>
  public enum pcapps_rssiBusyHystereses_t
  {
    PCAPPS_RSSI_BUSY_HYSTERESES_TWO_DB_LESS,
    PCAPPS_RSSI_BUSY_HYSTERESES_ONE_DB_LESS,
    PCAPPS_RSSI_BUSY_HYSTERESES_NONE,
    PCAPPS_RSSI_BUSY_HYSTERESES_ONE_DB_MORE,
    PCAPPS_RSSI_BUSY_HYSTERESES_TWO_DB_MORE,
  }

  /// <summary>
  /// NONE, ANI and REPEATER are 0 to 2, and the added names run 3 to 8. Disabled (4) and disable
  /// (7) are distinct values despite the spelling.
  /// </summary>
  public enum pcapps_signalOnPttPress_t
  {
    PCAPPS_SIGNAL_ON_PTT_PRESS_NONE,
    PCAPPS_SIGNAL_ON_PTT_PRESS_ANI,
    PCAPPS_SIGNAL_ON_PTT_PRESS_REPEATER,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    ANI = PCAPPS_SIGNAL_ON_PTT_PRESS_ANI,
    Ani = PCAPPS_SIGNAL_ON_PTT_PRESS_ANI,
    None = PCAPPS_SIGNAL_ON_PTT_PRESS_NONE,
    Conventional_On_Talk_p25_Immed = 3,
    Disabled = 4,
    NonStationary = 5,
    RATPrerouter = 6,
    disable = 7,
    signalWithAniOfProfile = 8,
  }

  /// <summary>
  /// The three core values are 0 to 2 by implicit numbering, and Enabled and the names after it run
  /// 3 to 6.
  /// </summary>
  public enum pcapps_signallingOnPTTRelease_t
  {
    PCAPPS_SIGNALLING_ON_PTT_RELEASE_NONE,	//None
    PCAPPS_SIGNALLING_ON_PTT_RELEASE_ANI,	//ANI
    PCAPPS_SIGNALLING_ON_PTT_RELEASE_BEEP,	//Beep
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    ANI_PTT = PCAPPS_SIGNALLING_ON_PTT_RELEASE_ANI,
    None = PCAPPS_SIGNALLING_ON_PTT_RELEASE_NONE,
    Enabled = 3,
    NonStationary = 4,
    PCAPPS_SIGNALLING_ON_PTT_RELEASE_AUTOMATIC_OVER_BEEP = 5,
    signalWithAniOfProfile = 6,
  }

  /// <summary>
  /// Pin codes start at 25, with no name for 1 to 24. The numbers match pcapps_ioprts_t pin for
  /// pin: 29 is IOP_GPIO1 in both, and 36 is the GPIO1 name in both. Casting one type to the other
  /// therefore lands on the matching pin for 25 to 37.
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
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    PCAPPS_GPIO1 = 36,
    PCAPPS_GPIO7 = 37,
  }

  /// <summary>
  /// This type adds AUX_GPI1 to AUX_GPI3 at 22 to 24, which have no counterpart in pcapps_iopcts_t.
  /// Casting one of those values to that type gives an unnamed value.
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
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    PCAPPS_IOPRTS_GPIO1 = 36,
    PCAPPS_IOPRTS_GPIO7 = 37,
  }

  /// <summary>
  /// ALL, GARTENO and MPT1343 are 0 to 2 by implicit numbering, so ALL is the default, and the
  /// added names with their own numbers take 3 to 5.
  /// </summary>
  public enum pcapps_mptToneSet_t
  {
    PCAPPS_MPT_TONE_SET_ALL,
    PCAPPS_MPT_TONE_SET_GARTENO,
    PCAPPS_MPT_TONE_SET_MPT1343,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    Garteno = PCAPPS_MPT_TONE_SET_GARTENO,
    None = 3,
    Standard = 4,
    pcapps_mptToneSetPirmary = 5,
  }

  /// <summary>
  /// The core formats are 0 to 2. FORMAT2 and T_99 alias MOTOROLA (0), FORMAT1 and T_AB_CD_SPLIT
  /// alias COMNET (1), and T99_PAGING_RADIO aliases P25_PAGING (2). STANDARD_2_TONE is 5 and
  /// T99TableFormat_Unprogrammed is 8, so the default value 0 is MOTOROLA, not Unprogrammed. 3, 4,
  /// 6 and 7 hold no name.
  /// </summary>
  public enum pcapps_t99tableformat_t
  {
    PCAPPS_T99_MOTOROLA,
    PCAPPS_T99_COMNET,
    PCAPPS_T99_P25_PAGING,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    PCAPPS_T99TABLEFORMAT_FORMAT1 = PCAPPS_T99_COMNET,
    PCAPPS_T99TABLEFORMAT_FORMAT2 = PCAPPS_T99_MOTOROLA,
    PCAPPS_T99TABLEFORMAT_STANDARD_2_TONE = 5,
    PCAPPS_T99TABLEFORMAT_T_99 = PCAPPS_T99_MOTOROLA,
    PCAPPS_T99TABLEFORMAT_T_AB_CD_SPLIT = PCAPPS_T99_COMNET,
    T99TableFormat_Unprogrammed = 8,
    T99_PAGING_RADIO = PCAPPS_T99_P25_PAGING,
  }

  /// <summary>
  /// Each set has an explicit value from 0 to 9, with PCAPPS_TONE_SET_ALL at 9, after every single
  /// set.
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
  /// An implicit value follows the member before it, not the declaration position. TAP_IN is 0 and
  /// MIC is set to 3, so ALL becomes 4, and 1 and 2 hold no name.
  /// </summary>
  public enum pcapps_toggleMuteExternalAudio_t
  {
    PCAPPS_TOGGLE_MUTE_EXTERNAL_AUDIO_TAP_IN,
    PCAPPS_TOGGLE_MUTE_EXTERNAL_AUDIO_MIC = 3,
    PCAPPS_TOGGLE_MUTE_EXTERNAL_AUDIO_ALL,
  }

  /// <summary>
  /// Each value equals the number in its name, so casting to int gives it directly:
  /// (int)PCAPPS_WAIT_ACK_1500 is 1500. No member is 0, so the default value of a field of this
  /// type matches no name.
  /// </summary>
  public enum pcapps_waitAck_t
  {
    PCAPPS_WAIT_ACK_500 = 500,
    PCAPPS_WAIT_ACK_1000 = 1000,
    PCAPPS_WAIT_ACK_1500 = 1500,
    PCAPPS_WAIT_ACK_2000 = 2000,
  }

  /// <summary>
  /// Static is 0, so an unset field reads as static allocation.
  /// </summary>
  public enum pd_ipAddrAllocation_t
  {
    PD_IP_STATIC_ALLOCATION = 0,
    PD_IP_DYNAMIC_ALLOCATION = 1,
  }

  /// <summary>
  /// Version N is stored as N - 1: VERSION_1 is 0 and VERSION_2 is 1.
  /// </summary>
  public enum pd_sndcpVersion_t
  {
    PD_SNDCP_VERSION_1 = 0,
    PD_SNDCP_VERSION_2 = 1,
  }

  /// <summary>
  /// SELECTABLE is 0 and the default, STRAPPED is 1, and the added name takes 2.
  /// </summary>
  public enum psapcv_apcoStrappedSelectable_t
  {
    PSAPCV_SELECTABLE = 0,
    PSAPCV_STRAPPED = 1,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_STRAPPED = 2,
  }

  /// <summary>
  /// ANY_ID is 0 and so the default; SPECIFIC_ID is 1.
  /// </summary>
  public enum psapcv_apcoInhibitUninhibitSource_t
  {
    PSAPCV_ANY_ID = 0,
    PSAPCV_SPECIFIC_ID = 1,
  }

  /// <summary>
  /// The four core modes are 0 to 3. CLEAR has five names: the core one, three DSDBM aliases and
  /// None. CLEAR_IF_STRAPPED (4) and Force (5) are separate values.
  /// </summary>
  public enum psapcv_apcoEncryptMode_t
  {
    DSDBM_MODE_CLEAR = 0,
    DSDBM_MODE_SELECT = 1,
    DSDBM_MODE_SECURE = 2,
    DSDBM_MODE_TALKGROUP = 3,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    DSDBM_ADV_ENCRYPTION_MODE_CLEAR = DSDBM_MODE_CLEAR,
    DSDBM_APCO_ENCRYPT_MODE_CLEAR = DSDBM_MODE_CLEAR,
    DSDBM_DEFAULT_ENCRYPTION_MODE_CLEAR = DSDBM_MODE_CLEAR,
    DSDBM_APCO_ENCRYPT_MODE_CLEAR_IF_STRAPPED = 4,
    Force = 5,
    None = DSDBM_MODE_CLEAR,
  }

  public enum pscmcc_statusMsgUpdateDestination_t
  {
    PSCMCC_CURRENT_TALKGROUP = 0,
    PSCMCC_STRAPPED_INDIVIDUAL = 1,
    PSCMCC_SELECTABLE_INDIVIDUAL = 2,
    PSCMCC_TEST_MODE = 3,
    PSCMCC_SELECTABLE_INDIVIDUAL_OR_CURRENT_GROUP = 4,
    PSCMCC_SELECTABLE_GROUP = 5,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    dsdbm_StrappedIndividual = PSCMCC_STRAPPED_INDIVIDUAL,
    /// <summary>
    /// The six core destinations run 0 to 5, and the added names with their own numbers run 6 to 14
    /// without gaps.
    /// </summary>
    BOTH = 6,
    CONV_AND_NETWORK = 7,
    CPCVC_STATUS_REPORT_DESTINATION_RX_DEVICE = 8,
    CPCVC_STATUS_REPORT_DESTINATION_RX_DEVICE_WITH_USER_ACK = 9,
    Call_Id_Set = 10,
    Individual = 11,
    /// <summary>
    /// None is 12, not 0; the default value 0 is PSCMCC_CURRENT_TALKGROUP.
    /// </summary>
    None = 12,
    OutLane = 13,
    /// <summary>
    /// Strapped is 14, a separate value from PSCMCC_STRAPPED_INDIVIDUAL (1) and its alias
    /// dsdbm_StrappedIndividual.
    /// </summary>
    Strapped = 14,
  }

  /// <summary>
  /// PSCPGP_NONE is declared first but set to 3, so the default value 0 is PSCPGP_CURRENT_CHANNEL,
  /// not NONE.
  /// </summary>
  public enum pscmgp_globalPresetsChannelType_t
  {
    PSCPGP_NONE = 3,

    PSCPGP_CURRENT_CHANNEL = 0,
    PSCPGP_DEDICATED_CHANNEL = 1,
    PSCPGP_DEDICATED_GROUP = 2,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    ANALOG = 4,
    /// <summary>
    /// The added values are 4, 5, 6, 8 and 9, so 7 holds no name. NON_CHANNEL and ctNone both alias
    /// NONE (3).
    /// </summary>
    DTMF = 5,
    FixedDetails = 6,
    NON_CHANNEL = PSCPGP_NONE,
    Network = 8,
    TRUNKED = 9,
    ctChannel = PSCPGP_DEDICATED_CHANNEL,
    ctCurrent = PSCPGP_CURRENT_CHANNEL,
    ctNone = PSCPGP_NONE,
    ctScanGroup = PSCPGP_DEDICATED_GROUP,
    /// <summary>
    /// Channel and Group repeat the aliases ctChannel and ctScanGroup, giving 1 and 2 three names
    /// each.
    /// </summary>
    Channel = PSCPGP_DEDICATED_CHANNEL,
    Group = PSCPGP_DEDICATED_GROUP,
  }

  /// <summary>
  /// SPEAKER is 0, AUXILIARY_OUT 1 and ALL_OUT 2. ALL_OUT is its own value, not a combination of
  /// the other two, as the type is not a flag set.
  /// </summary>
  public enum pscmpa_audioSinkTypes_t
  {
    PSCMPA_SPEAKER = 0,
    PSCMPA_AUXILIARY_OUT = 1,
    PSCMPA_ALL_OUT = 2,
  }

  /// <summary>
  /// CURRENT_CHANNEL is 0 and so the default; DEDICATED_CHANNEL is 1.
  /// </summary>
  public enum pscmps_gpsChannelType_t
  {
    PSCMPS_CURRENT_CHANNEL = 0,
    PSCMPS_DEDICATED_CHANNEL = 1,
  }

  /// <summary>
  /// NONE is 0 and the default, and the added names run 3 to 9 without gaps. disable (6) and NoItem
  /// (3) are separate values from NONE.
  /// </summary>
  public enum pscmtm_serviceProvider_t
  {
    PSCMTM_SERVICE_PROVIDER_NONE = 0,
    PSCMTM_SERVICE_PROVIDER_SDM = 1,
    PSCMTM_SERVICE_PROVIDER_IP = 2,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    NoItem = 3,
    SmarTrunk_4_0 = 4,
    USER_INTERFACE_1_TO_1_DISPLAYED = 5,
    disable = 6,
    dsdbm_AirInterface = 7,
    dsdbm_NoTextMessaging = 8,
    dsdbm_Sds = 9,
  }

  public enum pscmws_keyEvent_t
  {
    PSCMWS_KEY_PRESSED,
    PSCMWS_KEY_RELEASED,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    pressed = PSCMWS_KEY_PRESSED,
    /// <summary>
    /// PRESSED is 0 and RELEASED 1 by implicit numbering; the lower-case names compare equal to
    /// them.
    /// </summary>
    released = PSCMWS_KEY_RELEASED,
  }

  /// <summary>
  /// NONE is declared first but set to 5, so the default value 0 is PSCMWS_KEY_PTT. An unset key
  /// field reads as PTT, not NONE.
  /// </summary>
  public enum pscmws_key_t
  {
    PSCMWS_KEY_NONE = 5,
    PSCMWS_KEY_PTT = 0,
    PSCMWS_KEY_F5 = 1,
    PSCMWS_KEY_F6 = 2,
    PSCMWS_KEY_SCROLL_UP = 3,
    PSCMWS_KEY_SCROLL_DOWN = 4,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    PTT = PSCMWS_KEY_PTT,
    /// <summary>
    /// Macro1 aliases NONE (5) instead of naming a key of its own, and EMER takes 6, one past it.
    /// </summary>
    Macro1 = PSCMWS_KEY_NONE,
    EMER = 6,
  }

  /// <summary>
  /// Implicit numbering gives DEFAULT 0, USER 1 and the BLE profile 2, and the three added names
  /// alias these one to one.
  /// </summary>
  public enum pscmws_profileType_t
  {
    PSCMWS_PROFILE_DEFAULT,
    PSCMWS_PROFILE_USER,
    PSCMWS_PROFILE_BLE_AINA_SMART_BUTTON,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    Default = PSCMWS_PROFILE_DEFAULT,
    User = PSCMWS_PROFILE_USER,
    BLE = PSCMWS_PROFILE_BLE_AINA_SMART_BUTTON,
  }

  /// <summary>
  /// CHANNEL is 0 and so the default; GROUP is 1.
  /// </summary>
  public enum pscvcb_repeaterActivationType_t
  {
    PSCVCB_CHANNEL = 0,
    PSCVCB_GROUP = 1,
  }

  /// <summary>
  /// CURRENT_CHANNEL is 0 and so the default; DEDICATED_CHANNEL is 1.
  /// </summary>
  public enum pscvcb_repeaterChannelType_t
  {
    PSCVCB_CURRENT_CHANNEL = 0,
    PSCVCB_DEDICATED_CHANNEL = 1,
  }

  /// <summary>
  /// STANDARD is 0, COMPOSITE 1 and REPEATER 2; the crossband name added later takes 3.
  /// </summary>
  public enum pscvcc_controlChannelType_t
  {
    PSCVCC_CONTROL_CHANNEL_TYPE_STANDARD = 0,
    PSCVCC_CONTROL_CHANNEL_TYPE_COMPOSITE = 1,
    PSCVCC_CONTROL_CHANNEL_TYPE_REPEATER = 2, //linked repeater
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    PSCVCC_CROSSBAND_CONTROL_CHANNEL = 3,
  }

  /// <summary>
  /// The values do not follow the declaration order: PERSISTENTLY is 1 and TEMPORARILY is 2, so a
  /// numeric comparison ranks TEMPORARILY above PERSISTENTLY.
  /// </summary>
  public enum pscvcp_displayAni_t
  {
    PSCVCP_DISPLAY_ANI_DISABLED = 0,
    PSCVCP_DISPLAY_ANI_TEMPORARILY = 2,
    PSCVCP_DISPLAY_ANI_PERSISTENTLY = 1,
  }

  /// <summary>
  /// The five core types run 0 to 4, and the added names take 5 to 7 as their own values.
  /// </summary>
  public enum pscvcp_sdmCompatibilityType_t
  {
    PSCVCP_CCDI2_TXT_SDM_ONLY = 0,
    PSCVCP_CCDI2_GPS_SDM_ONLY = 1,
    PSCVCP_TM8100_TXT_AND_AVL_ONLY_SDM = 2,
    PSCVCP_TM8100_TXT_AND_AVL_CCDI2_TXT_SDM = 3,
    PSCVCP_TM8100_TXT_AND_AVL_CCDI2_GPS_SDM = 4,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    PSCVCP_COMPATIBILITY_ORIGINAL = 5,
    pscvcp_sdmCompatibilityType_CcdiText = 6,
    pscvcp_sdmCompatibilityType_Integrated = 7,
  }

  /// <summary>
  /// BUFFERED is 0 and the default; Freeform compares equal to FREEFORM_DIALLING (1).
  /// </summary>
  public enum pscvcr_diallingType_t
  {
    PSCVCR_BUFFERED_DIALLING = 0,
    PSCVCR_FREEFORM_DIALLING = 1,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    Freeform = PSCVCR_FREEFORM_DIALLING,
  }

  public enum pscvcs_groupType_t
  {
    PSCVCS_SCANNING_GROUP = 0,
    PSCVCS_VOTING_GROUP = 1,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    GroupVoting = PSCVCS_VOTING_GROUP,
    /// <summary>
    /// SCANNING_GROUP is 0 and the default. Group (3) is a separate value, not an alias of either
    /// core group type.
    /// </summary>
    DSDBM1016T_VOTE_SCAN = 2,
    Group = 3,
    Mpt1327 = 4,
    PSCVCS_APIONLY = 5,
  }

  /// <summary>
  /// The four core scan types are 0 to 3. IN_ZONE has six names and STANDARD four. The added names
  /// with their own numbers run 4 to 18 without gaps. VOTING_GROUP here is 14 and does not equal
  /// PSCVCS_VOTING_GROUP (1) in pscvcs_groupType_t.
  /// </summary>
  public enum pscvcs_scanType_t
  {
    PSCVCS_STANDARD_SCANNING = 0,
    PSCVCS_FLEXI_SCANNING = 1,
    PSCVCS_INZONE_SCANNING = 2,
    PSCVCS_TALKGROUP_SCANNING = 3,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    IN_ZONE = PSCVCS_INZONE_SCANNING,
    PSCVCS_INZONE_SCAN = PSCVCS_INZONE_SCANNING,
    STANDARD = PSCVCS_STANDARD_SCANNING,
    Standard = PSCVCS_STANDARD_SCANNING,
    TALK_GROUP = PSCVCS_TALKGROUP_SCANNING,
    _STANDARD = PSCVCS_STANDARD_SCANNING,
    pscvcs_SCAN_INZONE = PSCVCS_INZONE_SCANNING,
    pscvcs_scanType_t_IN_ZONE_SCANNING = PSCVCS_INZONE_SCANNING,
    pscvcs_scanType_t_TALKGROUP_SCANNING = PSCVCS_TALKGROUP_SCANNING,
    pscvcs_scanType_t_inZone = PSCVCS_INZONE_SCANNING,
    Conventional = 4,
    CvcsTalkGroup = 5,
    DbmTalkGroup = 6,
    PSCVCS_SCAN_TYPE_NORMAL_SCAN = 7,
    PSCVCS_SCAN_TYPE_NO_SCAN = 8,
    PSCVCS_SCAN_TYPE_VOTE_SCAN = 9,
    SCAN_MULTIPLE_CHANNELS_ACTIVE_SCAN_LIST = 10,
    SCAN_MULTIPLE_CHANNELS_FULL_SCAN_LIST = 11,
    ScanType_InzoneFollow = 12,
    ScanType_TgFollow = 13,
    VOTING_GROUP = 14,
    cpczon_scanType_inZones = 15,
    pcapps_scanType_conventional = 16,
    pscvcs_scanType_t_CONVENTIONAL_SCANNING = 17,
    pscvcs_scanType_t_FULL_SCANNING = 18,
  }

  /// <summary>
  /// LAST_SETTING is 0 and the default. The added names take 4 to 16 without gaps, each a separate
  /// value even where it reads like a core option: PSCVCS_STARTUPONCHANNELORGROUP_CHANNEL is 8,
  /// while FIXED_CHANNEL is 1.
  /// </summary>
  public enum pscvcs_startupOnChannelOrGroup_t
  {
    PSCVCS_STARTUP_ON_LAST_SETTING = 0,
    PSCVCS_STARTUP_ON_FIXED_CHANNEL = 1,
    PSCVCS_STARTUP_ON_FIXED_GROUP = 2,
    PSCVCS_STARTUP_ON_SELECTORS = 3,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    ChannelOrGroup = 4,
    ChannelsOnly = 5,
    PSCVCS_CH1_POWER_ON = 6,
    PSCVCS_GROUP_POWER_ON = 7,
    PSCVCS_STARTUPONCHANNELORGROUP_CHANNEL = 8,
    PSCVCS_STARTUPONCHANNELORGROUP_GROUP = 9,
    PSCVCS_STARTUP_CHANNEL = 10,
    PSCVCS_STARTUP_ON_SELECTED_GROUP = 11,
    dsdbm_startUpOnChannelGroup_previous = 12,
    pscvcs_startupOnChannelOrGroup_t_channel = 13,
    pscvcs_startup_channelScanning = 14,
    pscvcs_startup_groupSan = 15,
    pscvcs_startup_onCurrentSelector = 16,
  }

  /// <summary>
  /// DISABLED is 0. None (4), calloutCycling_None (7) and pscvem_cyclingType_non (13) are separate
  /// values from it and from each other, so comparing with PSCVEM_EMERG_DISABLED matches none of
  /// them.
  /// </summary>
  public enum pscvem_calloutCyclingOption_t
  {
    PSCVEM_EMERG_DISABLED = 0,
    PSCVEM_EMERG_CONTINUOUS = 1,
    PSCVEM_EMERG_FIXED = 2,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    calloutCycling_Fixed = PSCVEM_EMERG_FIXED,
    pscvem_calloutCyclingOption_continuous = PSCVEM_EMERG_CONTINUOUS,
    pscvem_cyclingType_continuous = PSCVEM_EMERG_CONTINUOUS,
    Cycling = 3,
    None = 4,
    OnRelease = 5,
    calloutCycling_Auto = 6,
    calloutCycling_None = 7,
    pscvem_calloutCyclingOption_aniSequence = 8,
    pscvem_calloutCyclingOption_specific = 9,
    pscvem_calloutCycling_Options_type_conditional = 10,
    pscvem_calloutCycling_Options_type_indefinite = 11,
    pscvem_calloutCycling_Options_type_per_repeat = 12,
    pscvem_cyclingType_non = 13,
    pscvem_cyclingType_validation = 14,
  }

  /// <summary>
  /// CURRENT_CHANNEL is 0 and the default, DEDICATED_CHANNEL (1) has four names, and lastUsed is 2.
  /// </summary>
  public enum pscvem_emergencyChannelType_t
  {
    PSCVEM_CURRENT_CHANNEL = 0,
    PSCVEM_DEDICATED_CHANNEL = 1,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    Dedicated = PSCVEM_DEDICATED_CHANNEL,
    emergencyChannelType_Dedicated = PSCVEM_DEDICATED_CHANNEL,
    pscvem_emergencyChannelType_dedicated = PSCVEM_DEDICATED_CHANNEL,
    pscvem_emergencyChannelType_lastUsed = 2,
  }

  /// <summary>
  /// The five core signalling types are 0 to 4, each with aliases. OTHER (6), SIG_ANALOG_MESSAGE
  /// (7), SIG_DTMF_PHONEPATCH (8) and TestCall (10) have their own values, leaving 5 and 9 with no
  /// name.
  /// </summary>
  public enum pscvgp_globalPresetsSignallingType_t
  {
    PSCPGP_SIG_NONE = 0,
    PSCPGP_SIG_SELCALL = 1,
    PSCPGP_SIG_DTMF = 2,
    PSCPGP_SIG_PATCH = 3,
    PSCPGP_SIG_MESSAGE = 4,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    DTMF = PSCPGP_SIG_DTMF,
    MESSAGE = PSCPGP_SIG_MESSAGE,
    NONE = PSCPGP_SIG_NONE,
    PATCH = PSCPGP_SIG_PATCH,
    Patch = PSCPGP_SIG_PATCH,
    SIG_DTMF = PSCPGP_SIG_DTMF,
    SIG_SELCALL = PSCPGP_SIG_SELCALL,
    Selcall = PSCPGP_SIG_SELCALL,
    MessageLists = PSCPGP_SIG_MESSAGE,
    OTHER = 6,
    SIG_ANALOG_MESSAGE = 7,
    SIG_DTMF_PHONEPATCH = 8,
    /// <summary>
    /// Signalless is a further alias of PSCPGP_SIG_NONE (0), so 0 has four names: PSCPGP_SIG_NONE,
    /// NONE, Signalless and the default.
    /// </summary>
    Signalless = PSCPGP_SIG_NONE,
    TestCall = 10,
  }

  /// <summary>
  /// CONTINUOUS is 0 and the default; RESET is 1.
  /// </summary>
  public enum pscvmo_autoQuietCountdownType_t
  {
    PSCVMO_AUTO_QUIET_CONTINUOUS = 0,
    PSCVMO_AUTO_QUIET_RESET = 1,
  }

  /// <summary>
  /// The three options are 0 to 2, with ALWAYS_DE_KEY as the default value 0.
  /// </summary>
  public enum pscvtr_pttCallSetupDeKeyOption_t
  {
    PSCVTR_PTT_CALL_SETUP_ALWAYS_DE_KEY = 0,
    PSCVTR_PTT_CALL_SETUP_DE_KEY_IF_ACK_EXPECTED = 1,
    PSCVTR_PTT_CALL_SETUP_NEVER_DE_KEY = 2,
  }

  /// <summary>
  /// NEVER_ACTIVATES_MONITOR is 0 and the default, and the busy-only mode is 2.
  /// </summary>
  public enum pscvtr_pttMonitorActivationMode_t
  {
    PSCVTR_PTT_NEVER_ACTIVATES_MONITOR = 0,
    PSCVTR_PTT_ACTIVATES_MONITOR = 1,
    PSCVTR_PTT_ACTIVATES_MONITOR_IF_BUSY = 2,
  }

  /// <summary>
  /// Values rise with priority, so numeric comparison orders them: HIGHEST (3) &gt; HIGH (2) &gt;
  /// MEDIUM (1) &gt; LOW (0).
  /// </summary>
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
    /// NUMBER_OF_TX_TYPES equals 3, the count of the three types before it (0 to 2), so it can
    /// bound a loop or size an array over them.
    /// </summary>
    PSCVTR_PTT_NUMBER_OF_TX_TYPES = 3,
  }

  /// <summary>
  /// Declared out of numeric order: VERSION_15 is 0 and the default, ASCII is 1 and
  /// VERSION_14_AND_BELOW is 2. The added link layer name takes 3.
  /// </summary>
  public enum psmp_linkLayerType_t
  {
    PSMP_FULL_LINK_LAYER_VERSION_15 = 0,
    PSMP_FULL_LINK_LAYER_VERSION_14_AND_BELOW = 2,
    PSMP_ASCII_LINK_LAYER = 1,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    DSDBM_RAP_LINK_LAYER_T1 = 3,
  }

  /// <summary>
  /// The four modes are 0 to 3, with COMMAND_MODE as the default value 0.
  /// </summary>
  public enum rdclcc_userMode_t
  {
    RDCLCC_CCDI_COMMAND_MODE = 0,
    RDCLCC_CCDI_FFSK_MODE = 1,
    RDCLCC_CCDI_THSD_MODE = 2,
    RDCLCC_CCDI_TRANSPARENT = 3,
  }
}
