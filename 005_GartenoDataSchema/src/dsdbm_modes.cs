namespace Garteno.DataSchema
{
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_items_main : int
	{
		/// <summary>Item Group: This item group</summary>
		DSDBM_CONFIGURATIONS = 0,
		/// <summary>One or more variables from one or more of the item groups listed in this item group (by index)</summary>
		DSDBM_ITEM_1_ITEM_INDEXES = 1,
		/// <summary>One or more variables from one or more of the item groups listed in this item group (by index)</summary>
		DSDBM_ITEM_2_FIELD_INDEXES = 2,
		/// <summary>Annunciator/indicator properties</summary>
		DSDBM_ANNUNCIATOR_INDICATOR = 3,
		/// <summary>Indicator</summary>
		DSDBM_AUDIBLE_INDICS = 4,
		/// <summary>Channel</summary>
		DSDBM_CHANNEL = 5,
		/// <summary>
		/// The value 6 is not used, and more gaps follow (13, 19, 22, 23 and others). These numbers
		/// identify item groups shared between programs, so existing members must never be
		/// renumbered to close the gaps.
		/// </summary>
		DSDBM_CHANNEL_IN_ZONE = 7,
		/// <summary>Zones</summary>
		DSDBM_ZONES = 8,
		/// <summary>Miscellaneous data</summary>
		DSDBM_DATA = 9,
		/// <summary>Display indicator overrides</summary>
		DSDBM_DISPLAY_INDICATOR = 10,
		/// <summary>Audible indicator behaviour</summary>
		DSDBM_AUDIBLE_NOTIFICATIONS = 11,
		/// <summary>Remote Torso action behaviour</summary>
		DSDBM_TORSO_PROXY_ACTION = 12,
		/// <summary>Soft front panel (UI) configuration</summary>
		DSDBM_UI_FK_PROXY_ASSOCIATION = 14,
		/// <summary>Function key configuration</summary>
		DSDBM_FN_KEY = 15,
		/// <summary>Group data, P25 trunking</summary>
		DSDBM_GROUP = 16,
		/// <summary>
		/// Values are fixed and explicit. Inserting a member anywhere in this list must not shift
		/// its neighbours.
		/// </summary>
		DSDBM_GROUP_GLOBALS = 17,
		/// <summary>Group members, P25 trunking</summary>
		DSDBM_GROUP_MEMBER = 18,
		/// <summary>
		/// The value 19 is skipped before this member. In the 1000-based range, 1000 | 19 names a
		/// scan-group member list, so these sets are separate numberings.
		/// </summary>
		DSDBM_MONITOR_FLAGS = 20,
		/// <summary>Networks (TDMA/economy)</summary>
		DSDBM_NETWORKS = 21,
		/// <summary>Miscellaneous data (controller programmable action)</summary>
		DSDBM_PROGRAMMABLE_ACTION = 24,
		/// <summary>PTT operation data</summary>
		DSDBM_PTTOPERATION = 25,
		/// <summary>Miscellaneous data (MDC ID lists)</summary>
		DSDBM_MDC_ANI_LIST_SET = 26,
		DSDBM_MDC_ANI_MEMBERS = 27,
		/// <summary>Selcall</summary>
		DSDBM_SELCALL = 29,
		/// <summary>Selcall</summary>
		DSDBM_SELCALL_FIXED_FORMAT_BURSTS = 30,
		/// <summary>Selcall</summary>
		DSDBM_SELCALL_TONE_SETUP = 31,
		/// <summary>Selcall</summary>
		DSDBM_SELCALL_CONTROL_STATUS = 32,
		/// <summary>Specifications</summary>
		DSDBM_SPECS = 34,
		/// <summary>Customer data (the item the DSDBM_CUSTOMER_DATA table reads)</summary>
		DSDBM_CUSTOMER_DATA = 35,
		/// <summary>
		/// 1000 + 36 is not used, even though other table groups here have
		/// 1000-based counterparts.
		/// </summary>
		DSDBM_SUBAUD_SETTINGS = 36,
		DSDBM_T99DEC = 37,
		/// <summary>Default front panel CA messages</summary>
		DSDBM_UI = 38,
		/// <summary>Partition identity record</summary>
		DSDBM_PARTITION_IDENTITY = 39,
		DSDBM_PROG_SIGNALLING_LIST = 40,
		DSDBM_GEO_FENCING_ACTIONS = 41,
		DSDBM_GEO_FENCING_ACTIONS_UPDATES = 42,
		DSDBM_GEO_FENCING_ACTIONS_DEFAULT = 43,
		DSDBM_AUDIO_INFO = 44,
		/// <summary>Determines which GPGGA messages will be extracted from the NMEA data stream and passed to the output interfaces (Serial, Wi-Fi, Bluetooth)</summary>
		DSDBM_GPS_REPORT_TRIGGERS = 45,
		DSDBM_T99_ENCODE = 47,
		/// <summary>Selcall</summary>
		DSDBM_SELCALL_TONE_SET = 48,
		/// <summary>Selcall</summary>
		DSDBM_SELCALL_FREE_FORMAT_SEQUENCES = 49,
		/// <summary>
		/// The value 1050 later names DSDBM_PCA_CTCSS_LOOKUP, which is this group's number plus
		/// 1000. Some 1000-based members pair with a base group this way, but the offset alone does
		/// not guarantee it. For example, 1000 + 200 is a talkgroup item, while 200 is
		/// DSDBM_APCO_NETWORK.
		/// </summary>
		DSDBM_SUBAUD_CTCSS_TABLE = 50,
		/// <summary>Alert tones (call alert)</summary>
		DSDBM_CALL_ALERT = 51,
		/// <summary>Alert tones (status alert)</summary>
		DSDBM_EXTERNAL_ALERT = 52,
		/// <summary>Alert tones (emergency signalling)</summary>
		DSDBM_EMERGENCY = 53,
		/// <summary>Programmable I/O Current signalling list</summary>
		DSDBM_PROG_DIG_IO = 55,
		/// <summary>Programmable I/O Intermediate signalling list</summary>
		DSDBM_PROG_DIG_OUT = 56,
		/// <summary>BCD</summary>
		DSDBM_BCD_LINE_ID = 57,
		DSDBM_PROG_IO_GLOBAL = 58,
		DSDBM_AUDIO_SRC_TAP_CONFIG = 59,
		DSDBM_AUDIBLE_INDICATORS_PROG_DATA = 60,
		/// <summary>
		/// The value 1061 (DSDBM_PCA_DCS_LOOKUP) is this number plus 1000, matching the CTCSS pair
		/// above.
		/// </summary>
		DSDBM_SUBAUD_DCS_TABLE = 61,
		DSDBM_DTMF_NETWORK_TONE_SETUP = 63,
		DSDBM_DTMF_NETWORK = 64,
		DSDBM_DTMF_NETWORK_TX_CALL_SEQUENCES = 65,
		DSDBM_DTMF_NETWORK_PRESET_SEQUENCES = 66,
		DSDBM_DTMF_PATCH_CONFIGURATION = 67,
		DSDBM_DTMF_PATCH_SEQUENCES = 68,
		DSDBM_GPS = 69,
		DSDBM_BCD_EVENT_TABLE = 70,
		DSDBM_EXTERNAL_ALERT_CADENCE_TABLE = 71,
		DSDBM_DTMF_PATCH_TONE_SETUP = 72,
		DSDBM_ALPHA_LABELS = 73,
		DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS = 74,
		DSDBM_SINGLE_IN_BAND_TONE = 75,
		DSDBM_FIXED_FORMAT_PRESET_CALLS = 76,
		DSDBM_HOME_STATUS_LABELS = 77,
		DSDBM_STATUS_CONST_LABELS = 78,
		DSDBM_GLOBAL_LIST_POINTERS = 79,
		DSDBM_GLOBAL_PRESETS = 80,
		DSDBM_TDMA_CHANNEL = 81,
		DSDBM_CALL_OPTIONS = 82,
		DSDBM_GPS_AID_1 = 83,
		DSDBM_GPS_AID_2 = 84,
		DSDBM_DMR_T2_NETWORK = 85,
		DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS = 87,
		DSDBM_NETWORK_ADDRESS_BOOK_PRESETS = 88,
		DSDBM_TALKGROUP_DECODE_LIST = 89,
		DSDBM_TALKGROUP_DECODE_LIST_MEMBER = 90,
		DSDBM_NAT_LISTS = 91,
		DSDBM_NAT_ENTRIES = 92,
		DSDBM_TIME_ZONE_DISPLAY = 93,
		DSDBM_TCPIP_PORTS = 94,
		DSDBM_CUSTOM_FILE_1 = 95,
		DSDBM_CUSTOM_FILE_2 = 96,
		DSDBM_GEO_FENCING_REGIONS = 97,
		DSDBM_GEO_FENCING_POINTS = 98,
		DSDBM_MPT_ESN = 99,
		DSDBM_MPT_TRUNKED_CHANNELS = 100,
		DSDBM_MPT_TRUNKED_CHANNEL_BIRDIES = 101,
		DSDBM_MPT_TRUNKED_CHANNEL_SETTINGS = 102,
		DSDBM_MPT_NETWORK_IDENTITY = 103,
		DSDBM_MPT_NETWORK_IDENTITY_CODES = 104,
		DSDBM_MPT_NETWORK_PARAMS = 105,
		DSDBM_MPT_NETWORKS = 106,
		DSDBM_DEFAULT_GPS = 107,
		DSDBM_MPT_HUNTING_PARAMETERS = 108,
		DSDBM_MPT_NORMAL_HUNT_CHANNELS = 109,
		DSDBM_MPT_NON_APPLICABLE_CHANNELS = 110,
		DSDBM_MPT_DTMF_DIALLING = 111,
		DSDBM_MPT_PRESET_SDM_STRINGS = 112,
		DSDBM_MPT_AUDIBLE_INDICATORS = 113,
		DSDBM_MPT_FLEET_IDENTITY = 115,
		DSDBM_MPT_ANN_FLEET_STRUCTURE = 116,
		DSDBM_MPT_D_RU_RADIO_UNIT = 120,
		DSDBM_MPT_D_RU_GROUP_ADDRESSES = 121,
		DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA = 122,
		DSDBM_MPT_PREFERRED_NDD = 123,
		DSDBM_MPT_DATA_PARAMETERS = 125,
		DSDBM_MPT_STATUS_MESSAGES = 126,
		DSDBM_MPT_PRESET_CALLS = 127,
		DSDBM_MPT_5_DIGIT_LOOKUP = 128,
		DSDBM_MPT_EXTERNAL_CALLS = 129,
		DSDBM_MPT_CALL_OPTIONS = 130,
		DSDBM_MPT_EXTERNAL_ALERT = 131,
		DSDBM_MPT_CONVENTIONAL_CHANNELS = 135,
		DSDBM_MPT_GROUP_SCAN_LABELS = 136,
		DSDBM_MPT_PTT_OPERATION = 137,
		DSDBM_MPT_AUDIO_OPTIONS = 138,
		DSDBM_MPT_DIAGNOSTICS = 140,
		DSDBM_VOX_CONFIG_PARAMS = 142,
		DSDBM_CONV_ANI_DECODE_LOOKUP = 143,
		DSDBM_CONV_CALLER_ID_LOOKUP = 144,
		DSDBM_STARTUP_CHANNEL_GROUP = 145,
		DSDBM_MDC1200 = 146,
		DSDBM_MDC1200_NETWORK_PRESET_SEQUENCES = 147,
		DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR = 148,
		DSDBM_LOG = 149,
		DSDBM_LOG_ENTRIES = 150,
		DSDBM_LOG_ENTITIES = 151,
		DSDBM_MPT_TRUNKED_CHANNEL_PROFILES = 155,
		DSDBM_MPT_DMR_ZONES = 156,
		DSDBM_MPT1327_FLEET_STRUCTURE = 157,
		DSDBM_DMR_ACQUISITION_AUTHORISATION = 161,
		DSDBM_DMR_SITE_PREFERENCE = 162,
		DSDBM_DMR_NETWORK_IDENTITY_CODES = 163,
		DSDBM_DMR_NETWORK_IDENTITY = 164,
		DSDBM_DMR_TRUNKED_CHANNEL_SETTINGS = 165,
		DSDBM_DMR_NETWORK_PARAMS = 166,
		DSDBM_DMR_DATA_PARAMETERS = 167,
		DSDBM_DMR_CALL_OPTIONS = 168,
		DSDBM_DMR_ENCRYPTION = 169,
		DSDBM_WORKGROUPS = 170,
		DSDBM_MATRIX_ZONE_WORKGROUP = 171,
		DSDBM_MPT_DMR_DIAL_STRING = 172,
		DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL = 173,
		DSDBM_DMR_TALKGROUP_LOOKUP = 174,
		DSDBM_DMR_ENCRYPTION_KEYS = 179,
		DSDBM_ADDRESS_BOOK = 180,
		DSDBM_ADDRESS_BOOK_MPT = 181,
		DSDBM_ADDRESS_BOOK_P25_AND_CONV = 182,
		DSDBM_ADDRESS_BOOK_ROLE = 183,
		DSDBM_DMR_T2_ENCRYPTION = 184,
		DSDBM_ADDRESS_BOOK_ANALOG_ID = 185,
		DSDBM_ADDRESS_BOOK_PERSONAL = 190,
		DSDBM_ADDRESS_BOOK_PERSONAL_MPT = 191,
		DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV = 192,
		DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID = 195,
		DSDBM_APCO_NETWORK = 200,
		DSDBM_TALKGROUP_SET = 201,
		DSDBM_TALKGROUP = 202,
		DSDBM_CALLLIST_SET = 203,
		DSDBM_CALLID = 204,
		DSDBM_MESSAGELIST_SET = 205,
		DSDBM_MESSAGEID = 206,
		DSDBM_STATUSLIST_SET = 207,
		DSDBM_STATUSID = 208,
		DSDBM_APCO_INHIBIT_LIST = 209,
		DSDBM_APCO_GLOBAL = 210,
		DSDBM_ECONOMY_MODE = 211,
		DSDBM_HIGH_POWER_MOBILE = 212,
		DSDBM_APCO_SITELIST_SET = 213,
		DSDBM_APCO_SITEID = 214,
		DSDBM_LONEWORKER_CONFIGURATION = 215,
		DSDBM_AUDIO_PROFILES = 216,
		DSDBM_3_WAY_SELECTOR_MODE_ASSIGNMENTS = 217,
		DSDBM_16_WAY_SELECTOR = 218,
		DSDBM_16_WAY_SELECTOR_MODE_ASSIGNMENTS = 219,
		DSDBM_PORTABLE = 220,
		DSDBM_APCO_ADVANCED = 221,
		DSDBM_APCO_ENCRYPT_KEY = 222,
		DSDBM_APCO_ENCRYPT_GLOBAL_DATA = 223,
		DSDBM_TASK_LAST_PROGRAMMING_SESSION_KEYS = 224,
		DSDBM_APCO_TRUNKED_CHANNELID_LISTS = 225,
		DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS = 226,
		DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS = 227,
		DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LISTS = 228,
		DSDBM_APCO_TRUNKED_SETUP_PHASE2 = 229,
		DSDBM_APCO_TRUNKED_SETUP = 230,
		DSDBM_APCO_TRUNKED_CHANNELIDS = 231,
		DSDBM_APCO_TRUNKED_CONTROL_CHANNELS = 232,
		DSDBM_APCO_KMF_PROFILES = 233,
		DSDBM_PHONE_CALLLIST_SET = 234,
		DSDBM_PHONE_CALL = 235,
		DSDBM_PPP = 236,
		DSDBM_APCO_TERMINAL_REPEATER_SETUP = 237,
		DSDBM_BLE_UUID_SCAN_LIST = 238,
		DSDBM_VOICE_ANNUNCIATION_DESIRED = 239,
		DSDBM_PORTABLE_TPD = 240,
		DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION = 241,
		DSDBM_WIFI_PROFILE = 242,
		DSDBM_BLUETOOTH_PROFILE = 243,
		DSDBM_VOICE_ANNUNCIATION_INDICATORS = 244,
		DSDBM_OTAP_GLOBAL_SETTINGS = 245,
		DSDBM_OTAP_PROFILES = 246,
		DSDBM_RADIO_FUNCTIONS = 248,
		DSDBM_WIFI_GLOBAL = 249,
		DSDBM_BLUETOOTH_BUTTON_PROFILES = 250,
		DSDBM_BLUETOOTH_BUTTON_CONFIG = 251,
		DSDBM_BLE_PROFILE = 252,
		/// <summary>
		/// This is the highest plain group number. Values from 1001 upward belong to the offset
		/// ranges below.
		/// </summary>
		DSDBM_ENABLED_BANDS = 253,
		/// <summary>Default calls list of filtered patch calls</summary>
		DSDBM_FILTERED_PATCH_CALLS = (1000 | 1),
		/// <summary>Default calls list of unfiltered patch calls</summary>
		DSDBM_UNFILTERED_PATCH_CALLS = (1000 | 2),
		/// <summary>
		/// These use bitwise OR, not addition. They equal 1000 plus the low number only because
		/// those bits are clear in 1000. For example, 1000 | 16 = 1016 and 1000 | 19 = 1019, but
		/// 1000 | 8 would stay 1000. Any new entry written this way must pick a low value whose
		/// bits do not overlap 1000.
		/// </summary>
		DSDBM_SCAN_GROUPS_ALL = (1000 | 16),
		DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE = (1000 | 18),
		DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUP = (1000 | 19),
		/// <summary>
		/// From here the offset is added, so 1000 + 46 = 1046. The main file's own groups stop at
		/// 253, so these values cannot clash with them. A member added to either range must still
		/// keep every value distinct, because C# accepts duplicate enum values without complaint.
		/// </summary>
		DSDBM_T99_DECODE_DEFINITIONS_NETWORK = (1000 + 46),
		DSDBM_T99_ENCODE_VIRTUAL = (1000 + 47),
		DSDBM_PCA_CTCSS_LOOKUP = (1000 + 50),
		DSDBM_PCA_DCS_LOOKUP = (1000 + 61),
		DSDBM_GPS_DISPLAY_OPTIONS_VIRTUAL = (1000 + 70),
		DSDBM_CURRENT_CHANNEL_PRESETS = (1000 + 74),
		DSDBM_SELCALL_NETWORK_PRESETS = (1000 + 75),
		DSDBM_SELCALL_NETWORK_PRESETS_CURRENT = (1000 + 76),
		DSDBM_SELCALL_ANI_BURSTS = (1000 + 77),
		DSDBM_SELCALL_ANI_BURSTS_CURRENT = (1000 + 78),
		DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS = (1000 + 79),
		DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENT = (1000 + 80),
		DSDBM_SELCALL_EMERGENCY_BURSTS = (1000 + 81),
		DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENT = (1000 + 82),
		DSDBM_PTT = (1000 + 96),
		DSDBM_DTMF_PRESET_SEQUENCES = (1000 + 98),
		DSDBM_FUNCTION_KEYS_UI = (1000 + 99),
		DSDBM_REPEATER_BURSTS = (1000 + 101),
		DSDBM_CALLER_IDS = (1000 + 102),
		DSDBM_TX_CALL_SEQUENCES = (1000 + 103),
		DSDBM_STATUS_BURST = (1000 + 104),
		DSDBM_REPEATER_ACCESS_TONES = (1000 + 105),
		DSDBM_LEAD_IN_TONE_BURSTS = (1000 + 106),
		DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS = (1000 + 107),
		DSDBM_DIGITAL_IO_ENTRIES = (1000 + 108),
		DSDBM_IOP_FLOW_CONTROL = (1000 + 109),
		DSDBM_INTERMEDIATE_CONTROL_STATUS_ENTRIES = (1000 + 111),
		DSDBM_CURRENT_CONTROL_STATUS_ENTRIES = (1000 + 115),
		DSDBM_AUDIBLE_INDICATORS_ON_UI = (1000 + 117),
		DSDBM_RECEIVED_CALL_AUDIBLE_INDICATORS = (1000 + 118),
		DSDBM_NETWORK_PRESET_CALLS = (1000 + 121),
		DSDBM_GLOBAL_PRESET_CALLS = (1000 + 122),
		DSDBM_CHANNELS_IN_ZONE = (1000 + 123),
		DSDBM_DTMF_CURRENT_CHANNEL_PRESETS = (1000 + 125),
		DSDBM_DTMF_CURRENT_NETWORK_PRESET_CALLS = (1000 + 126),
		DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANI = (1000 + 127),
		DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY = (1000 + 128),
		DSDBM_DTMF_ALL_CHANNEL_PRESETS = (1000 + 129),
		DSDBM_NON_CONTROL_STATUS_LABELS = (1000 + 130),
		DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELS = (1000 + 131),
		DSDBM_BACKUP_CONTROL_STATUS_LABELS = (1000 + 132),
		DSDBM_MPT_CONVENTIONAL_CHANNELS_CURRENT_MPT_NETWORK = (1000 + 135),
		DSDBM_CURRENT_ANI_DECODE_SEQUENCES = (1000 + 143),
		DSDBM_TRKED_CHAN_BLOCK = (1000 + 144),
		DSDBM_MPT_NETWORK_IDENTITY_CODES_VIRTUAL = (1000 + 145),
		DSDBM_PCA_LOG = (1000 + 149),
		DSDBM_MDC_VIRTUAL_ANILIST = (1000 + 150),
		DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES = (1000 + 155),
		DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURE = (1000 + 157),
		DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL = (1000 + 174),
		DSDBM_VIRTUAL_TALKGROUP = (1000 + 200),
		DSDBM_VIRTUAL_CALLLIST = (1000 + 201),
		DSDBM_VIRTUAL_MESSAGEID = (1000 + 202),
		DSDBM_VIRTUAL_STATUSID = (1000 + 203),
		DSDBM_APCO_VIRTUAL_INHIBIT_LIST = (1000 + 204),
		DSDBM_VIRTUAL_16_WAY_SELECTOR = (1000 + 205),
		DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUAL = (1000 + 209),
		DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUAL = (1000 + 210),
		DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL = (1000 + 212),
		DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUAL = (1000 + 216),
		DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUAL = (1000 + 221),
		DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA_VIRTUAL = (1000 + 222),
		DSDBM_MPT_PREFERRED_NDD_VIRTUAL = (1000 + 223),
		DSDBM_MPT_STATUS_MESSAGES_VIRTUAL = (1000 + 226),
		DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK = (1000 + 227),
		DSDBM_PCA_PROG_IO_PINS = (1000 + 228),
		DSDBM_PCA_PROG_INPUT_ACTIONS = (1000 + 229),
		DSDBM_PCA_PROG_OUTPUT_ACTIONS = (1000 + 230),
		DSDBM_VIRTUAL_PHONE_CALL = (1000 + 235),
		DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION = (1000 + 241),
		DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL = (1000 + 251),
		DSDBM_VIRTUAL_BAND_INFO = (1000 + 253),
		/// <summary>
		/// This and the following members go past 1000 + 253, so their offsets do not correspond to
		/// any plain group number above.
		/// </summary>
		DSDBM_APCO_VIRTUAL_SITELIST = (1000 + 313),
		DSDBM_MPT_DMR_CONVERSION = (1000 + 327),
		DSDBM_MPT_5_DIGIT_LOOKUP_VIRTUAL = (1000 + 328),
		DSDBM_SCAN_GROUP_LABELS = (1000 + 329),
		DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKING_PROFILE = (1000 + 330),
		DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL = (1000 + 331),
		DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELS = (1000 + 332),
		DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL = (1000 + 337),
		DSDBM_VIRTUAL_NAT_ENTRIES = (1000 + 401),
		DSDBM_VIRTUAL_ADDRESS_BOOK_MPT = (1000 + 801),
		DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL = (1000 + 802),
		DSDBM_GLOBAL_PRESETS_VIRTUAL = (1000 + 803),
		DSDBM_VIRTUAL_CUSTOM_FILES = (1000 + 804),
		DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL = (1000 + 805),
		DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL = (1000 + 887),
		DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL = (1000 + 888),
		DSDBM_GEO_FENCING_POINTS_VIRTUAL = (1000 + 980),
		/// <summary>
		/// The offsets go beyond 999 here, so these values (2001 to 2010) fall in the range that
		/// the 2000 offset below also uses.
		/// </summary>
		DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODES = (1000 + 1001),
		DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATION = (1000 + 1002),
		DSDBM_VIRTUAL_DMR_SITE_PREFERENCE = (1000 + 1003),
		DSDBM_VIRTUAL_MATRIX_ASSIGNMENT = (1000 + 1005),
		DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK = (1000 + 1006),
		DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK = (1000 + 1007),
		DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKS = (1000 + 1008),
		DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED = (1000 + 1009),
		DSDBM_DMR_ZONES_SUBSCRIPTIONS = (1000 + 1010),
		/// <summary>
		/// The 2000 offset gives 2089 and 2090. The 1000-based entries above reach 2010 (1000 +
		/// 1010), so a later 1000-based entry at 1089 or 1090 would collide with these.
		/// </summary>
		DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL = (2000 + 89),
		DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL = (2000 + 90),
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_items_radio_assembly : int
	{
		/// <summary>Item Group: This item group</summary>
		DSDBM_CONFIGURATIONS = 0,
		/// <summary>One or more variables from one or more of the item groups listed in this item group (by index)</summary>
		DSDBM_ITEM_1_ITEM_INDEXES = 1,
		/// <summary>One or more variables from one or more of the item groups listed in this item group (by index)</summary>
		DSDBM_ITEM_2_FIELD_INDEXES = 2,
		/// <summary>Radio Assembly EEPROM data</summary>
		DSDBM_RADIO_ASSEMBLY_DATA = 3,
		/// <summary>
		/// This member has a different number here than DSDBM_PARTITION_IDENTITY has in
		/// dsdbm_items_main (39). The two enums number their groups independently, so a value is
		/// only meaningful together with the enum it came from.
		/// </summary>
		DSDBM_PARTITION_IDENTITY = 4,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_lanRepeatMode_t : int
	{
		/// <summary>
		/// Values 0 to 2 are stored. Order must be kept.
		/// </summary>
		DSDBM_LAN_REPEAT_ANALOG_MODE = 0,
		DSDBM_LAN_REPEAT_P25_CONV_MODE = 1,
		DSDBM_LAN_REPEAT_P25_TRUNKING_MODE = 2,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_leadInTone_t : int
	{
		/// <summary>
		/// The stored values do not rise in even steps. The gaps alternate 8, 7, 8, 7, 8, so tone n
		/// is close to 7.5 × n rounded (for example 3 × 7.5 = 22.5 gives 23). Callers must store
		/// these values, not the index 0 to 5.
		/// </summary>
		DSDBM_LEAD_IN_TONE_0 = 0,
		DSDBM_LEAD_IN_TONE_1 = 8,
		DSDBM_LEAD_IN_TONE_2 = 15,
		DSDBM_LEAD_IN_TONE_3 = 23,
		DSDBM_LEAD_IN_TONE_4 = 30,
		DSDBM_LEAD_IN_TONE_5 = 38,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_leadOutTone_t : int
	{
		/// <summary>
		/// The same pattern at a smaller scale: the gaps alternate 2, 1, 2, 1, 2, so tone n is
		/// close to 1.5 × n rounded (for example 3 × 1.5 = 4.5 gives 5). The member's value is what
		/// is written, not its position in the list.
		/// </summary>
		DSDBM_LEAD_OUT_TONE_0 = 0,
		DSDBM_LEAD_OUT_TONE_1 = 2,
		DSDBM_LEAD_OUT_TONE_2 = 3,
		DSDBM_LEAD_OUT_TONE_3 = 5,
		DSDBM_LEAD_OUT_TONE_4 = 6,
		DSDBM_LEAD_OUT_TONE_5 = 8,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_locationLogsMenu_t : int
	{
		DSDBM_LOCATION_LOGS_NONE = 0,
		DSDBM_LOCATION_LOGS_TEAM = 1,
		DSDBM_LOCATION_LOGS_RECENT = 2,
		/// <summary>
		/// The value 3 equals 1 | 2, so it can be read as team plus recent. The other members are
		/// not declared as flags, so only this value combines them.
		/// </summary>
		DSDBM_LOCATION_LOGS_TEAM_AND_RECENT = 3,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_locationService_t : int
	{
		DSDBM_LOCATION_SERVICE_GPS = 0,
		DSDBM_LOCATION_SERVICE_GLONASS = 1,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_logicalChannelToHunt_t : int
	{
		/// <summary>
		/// Zero means any slot. Slot numbers 1 and 2 match their value.
		/// </summary>
		DSDBM_LOGICAL_CHANNEL_HUNT_ANY = 0,
		DSDBM_LOGICAL_CHANNEL_HUNT_SLOT_1 = 1,
		DSDBM_LOGICAL_CHANNEL_HUNT_SLOT_2 = 2,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_mode_t : int
	{
		/// <summary>
		/// Zero means no mode. Code that tests conventional or trunked should treat 0 as neither,
		/// not as a default of either.
		/// </summary>
		DSDBM_MODE_NONE = 0,
		DSDBM_MODE_CONVENTIONAL = 1,
		DSDBM_MODE_TRUNKED = 2,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_monOverrides_t : int
	{
		/// <summary>
		/// Zero overrides only the call mute. 1 overrides all mutes.
		/// </summary>
		DSDBM_MON_OVERRIDES_CALL_MUTE = 0,
		DSDBM_MON_OVERRIDES_ALL_MUTES = 1,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_monitorOnRx_t : int
	{
		/// <summary>
		/// Zero waits until the call is answered. 1 acts as soon as it is received.
		/// </summary>
		DSDBM_MON_RX_CALL_ANSWERED = 0,
		DSDBM_MON_RX_CALL_RECEIVED = 1,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_monitorOnTx_t : int
	{
		/// <summary>
		/// Zero acts on call setup. 1 waits for the acknowledge.
		/// </summary>
		DSDBM_MON_TX_CALL_SETUP = 0,
		DSDBM_MON_TX_CALL_ACKNOWLEDGE = 1,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_mptAddressBookEntry_t : int
	{
		/// <summary>
		/// Zero means an empty entry. Entries holding a dial string, group or individual use 1 to
		/// 3.
		/// </summary>
		DSDBM_ENTRY_NONE = 0,
		DSDBM_ENTRY_DIAL_STRING = 1,
		DSDBM_ENTRY_GROUP = 2,
		DSDBM_ENTRY_INDIVIDUAL = 3,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_mptAvlType_t : int
	{
		DSDBM_MPT_AVL_BY_SDM = 0,
		DSDBM_MPT_AVL_BY_TDP = 1,
		DSDBM_MPT_AVL_BY_ESO_SDM = 2,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_mptDynamicRegroup_t : int
	{
		DSDBM_MPT_DYNAMIC_REGROUP_DISABLED = 0,
		DSDBM_MPT_DYNAMIC_REGROUP_STANDARD = 1,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_mptGroupIsSubscribed_t : int
	{
		/// <summary>
		/// Two subscribed states exist. Code checking for any subscription should test for a
		/// nonzero value rather than equality with 1.
		/// </summary>
		DSDBM_MPT_GROUP_UNSUBSCRIBED = 0,
		DSDBM_MPT_GROUP_SUBSCRIBED = 1,
		DSDBM_MPT_GROUP_SUBSCRIBED_OVERRIDE = 2,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_mptIdleDisplay_t : int
	{
		/// <summary>
		/// Blank is 3 and talkgroup is 4. The order is not by importance, so compare by name, never
		/// by magnitude.
		/// </summary>
		DSDBM_MPT_IDLE_DISPLAY_NETWORK_IDENTITY = 0,
		DSDBM_MPT_IDLE_DISPLAY_OWN_NUMBER = 1,
		DSDBM_MPT_IDLE_DISPLAY_CALLBACK_NUMBER = 2,
		DSDBM_MPT_IDLE_DISPLAY_BLANK = 3,
		DSDBM_MPT_IDLE_DISPLAY_TALKGROUP = 4,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_networkSignalling_t : int
	{
		DSDBM_NETWORK_TYPE_NATIONAL = 0,
		DSDBM_NETWORK_TYPE_REGIONAL = 1,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_nmeaPayloadFormatId_t : int
	{
		/// <summary>
		/// The names carry the number they equal, 0 to 2. A new format should take 3 so existing
		/// stored values keep their meaning.
		/// </summary>
		DSDBM_VERSION_ZERO = 0,
		DSDBM_VERSION_ONE = 1,
		DSDBM_VERSION_TWO = 2,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_otarSecurityLevel_t : int
	{
		DSDBM_BASIC = 0,
		DSDBM_ENHANCED = 1,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_partition : int
	{
		/// <summary>
		/// The partitions number 0 to 3. DSDBM_MAIN_DATABASE pairs with dsdbm_items_main and
		/// DSDBM_RADIO_ASSEMBLY with dsdbm_items_radio_assembly by name only. Nothing in these
		/// types enforces that pairing.
		/// </summary>
		DSDBM_CALIBRATION_DATABASE = 0,
		DSDBM_HEAD_DATABASE = 1,
		DSDBM_MAIN_DATABASE = 2,
		DSDBM_RADIO_ASSEMBLY = 3,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_payloadChannelEncoding_t : int
	{
		/// <summary>
		/// The members are ordered by falling encoding rate: full, three quarter, half.
		/// </summary>
		DSDBM_ENCODING_FULL = 0,
		DSDBM_ENCODING_THREE_QUARTER = 1,
		DSDBM_ENCODING_HALF = 2,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_personalAddressBookEntry_t : int
	{
		/// <summary>
		/// Zero means no entry. Personal and standard entries are 1 and 2.
		/// </summary>
		DSDBM_PERSONAL_ADDRESS_BOOK_ENTRY_NONE = 0,
		DSDBM_PERSONAL_ADDRESS_BOOK_ENTRY_PERSONAL = 1,
		DSDBM_PERSONAL_ADDRESS_BOOK_ENTRY_STANDARD = 2,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_portId_t : int
	{
		/// <summary>
		/// Listed out of order, but the port ids 0 to 11 are contiguous. DSDBM_NUMBER_OF_PORTS
		/// depends on there being no gap.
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
		DSDBM_NUMBER_OF_PORTS = 12,
		/// <summary>
		/// This shares the value 12 with DSDBM_NUMBER_OF_PORTS. Converting 12 back to a name, for
		/// example with Enum.ToString or a switch on the value, cannot tell the two apart. The
		/// count equals one past the highest real port id (11), so both move together if a port is
		/// added.
		/// </summary>
		DSDBM_INVALID_PORT = 12,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_portType_t : int
	{
		/// <summary>
		/// Zero means both UDP and TCP. It is not a flag combination of 1 and 2, so do not test it
		/// with bitwise AND.
		/// </summary>
		DSDBM_BOTH = 0,
		DSDBM_UDP = 1,
		DSDBM_TCP = 2,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_portableNumberOfKeys_t : int
	{
		/// <summary>
		/// Zero marks a radio that is not a portable. DSDBM_NO_KEYS (3) is a portable without keys,
		/// so the two must not be merged.
		/// </summary>
		DSDBM_NOT_A_PORTABLE = 0,
		DSDBM_FOUR_KEYS = 1,
		DSDBM_SIXTEEN_KEYS = 2,
		DSDBM_NO_KEYS = 3,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_portableSelectorHardwareType_t : int
	{
		/// <summary>
		/// Zero means no selector is fitted. It is not the first selector type.
		/// </summary>
		DSDBM_NO_SELECTOR = 0,
		DSDBM_CONTINUOUS = 1,
		DSDBM_FIXED = 2,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_postEmergencyAction_t : int
	{
		/// <summary>
		/// Zero keeps the radio in emergency. A zero-filled record therefore selects staying in
		/// emergency, not returning to normal.
		/// </summary>
		DSDBM_STAY_IN_EMERGENCY = 0,
		DSDBM_RETURN_TO_NORMAL = 1,
		DSDBM_ACTIVATE_SEARCH_ALERT = 2,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_powerUpMonitor_t : int
	{
		/// <summary>
		/// Zero means closed. The open state must be set explicitly.
		/// </summary>
		DSDBM_POWER_UP_MONITOR_CLOSED = 0,
		DSDBM_POWER_UP_MONITOR_OPEN = 1,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_privacyKeyType_t : int
	{
		/// <summary>
		/// Values 0 to 2 are stored in records, so reordering these key types would change how
		/// existing keys are read.
		/// </summary>
		DSDBM_KEY_TYPE_ARC4 = 0,
		DSDBM_KEY_TYPE_DES = 1,
		DSDBM_KEY_TYPE_AES256 = 2,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_progSignallingEnabledMode_t : int
	{
		/// <summary>
		/// Zero means permanent. A zero-filled record enables the mode permanently.
		/// </summary>
		DSDBM_PSEM_PERMANENT = 0,
		DSDBM_PSEM_TEMPORARY = 1,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_protoType_t : int
	{
		/// <summary>
		/// Zero is DMR. A zero-filled record selects DMR, not P25.
		/// </summary>
		DSDBM_PROTOCOL_DMR = 0,
		DSDBM_PROTOCOL_P25 = 1,
	}
	/// <summary>
	/// Enumerations
	/// </summary>
	public enum dsdbm_pttContact_t : int
	{
		/// <summary>
		/// Numbering starts at 1, so default(dsdbm_pttContact_t), which is 0, matches no named
		/// member. A zero-filled record therefore needs handling outside this enum.
		/// </summary>
		DSDBM_PTT_CONTACT_NONE = 1,
		DSDBM_PTT_CONTACT_DEFAULT_TALKGROUP = 2,
		DSDBM_PTT_CONTACT_ADDRESS_BOOK = 3,
	}
}
