namespace Garteno.DataSchema {


	//
	// Define enumeration item: dsdbm_bluetoothSpeakerSelection_t
	//
	public enum dsdbm_bluetoothSpeakerSelection_t {
		DSDBM_AUTOMATIC = 0,
		DSDBM_BLUETOOTH = 1,
		DSDBM_RADIO = 2
	}

	//
	// Define enumeration item: dsdbm_callAttribute_t
	//
	public enum dsdbm_callAttribute_t {
		DSDBM_ATTRIBUTE_NORMAL = 0,
		DSDBM_ATTRIBUTE_PRIORITY = 1,
		DSDBM_ATTRIBUTE_EMERGENCY = 2
	}

	//
	// Define enumeration item: dsdbm_callQueue_t
	//
	public enum dsdbm_callQueue_t {
		/// <summary>
		/// Members are not listed in value order: DISABLED is 4 while SINGLE_UNANSWERED is 0, so a
		/// zeroed or default value means SINGLE_UNANSWERED, not disabled. Keep each explicit number
		/// when reordering or adding members.
		/// </summary>
		DSDBM_CALL_QUEUE_DISABLED = 4,
		DSDBM_CALL_QUEUE_SINGLE_UNANSWERED = 0,
		DSDBM_CALL_QUEUE_UNANSWERED = 1,
		DSDBM_CALL_QUEUE_FULL = 2,
		DSDBM_CALL_QUEUE_DESPATCHER = 3
	}

	//
	// Define enumeration item: dsdbm_capabilityVersionOtapProtocol_t
	//
	public enum dsdbm_capabilityVersionOtapProtocol_t {
		/// <summary>
		/// Single-member enums hold a capability version as a constant. Changing the number changes
		/// the version this schema states it supports.
		/// </summary>
		DSDBM_CAPABILITY_OTAP_PROTOCOL = 100
	}

	//
	// Define enumeration item: dsdbm_capabilityVersionOtap_t
	//
	public enum dsdbm_capabilityVersionOtap_t {
		DSDBM_CAPABILITY_OTAP = 1
	}

	//
	// Define enumeration item: dsdbm_capabilityVersionRpi_t
	//
	public enum dsdbm_capabilityVersionRpi_t {
		/// <summary>
		/// The version value is in the member, not the position, so cast it to int to read 202.
		/// </summary>
		DSDBM_CAPABILITY_RPI = 202
	}

	//
	// Define enumeration item: dsdbm_channelReference_t
	//
	public enum dsdbm_channelReference_t {
		/// <summary>
		/// REFERENCE_NONE is 2, so a default value of 0 refers to a channel, not to nothing.
		/// </summary>
		DSDBM_REFERENCE_CHANNEL = 0,
		DSDBM_REFERENCE_GROUP = 1,
		DSDBM_REFERENCE_NONE = 2
	}

	//
	// Define enumeration item: dsdbm_channelType_t
	//
	public enum dsdbm_channelType_t {
		DSDBM_CHANNEL_TYPE_CONTINUOUS = 0,
		DSDBM_CHANNEL_TYPE_TIMESHARED = 1,
		DSDBM_CHANNEL_TYPE_HIBERNATING = 2
	}

	//
	// Define enumeration item: dsdbm_colourDef_t
	//
	public enum dsdbm_colourDef_t {
		/// <summary>
		/// Zero is WHITE, so an unset colour field reads as white.
		/// </summary>
		DSDBM_COLOUR_WHITE = 0,
		DSDBM_COLOUR_BLACK = 1,
		DSDBM_COLOUR_BLUE = 2,
		DSDBM_COLOUR_LIGHT_BLUE = 3,
		DSDBM_COLOUR_DARK_BLUE = 4,
		DSDBM_COLOUR_GREEN = 5,
		DSDBM_COLOUR_LIGHT_GREEN = 6,
		DSDBM_COLOUR_DARK_GREEN = 7,
		DSDBM_COLOUR_RED = 8,
		DSDBM_COLOUR_DARK_RED = 9,
		DSDBM_COLOUR_GRAY = 10,
		DSDBM_COLOUR_LIGHT_GRAY = 11,
		DSDBM_COLOUR_DARK_GRAY = 12,
		DSDBM_COLOUR_ORANGE = 13,
		DSDBM_COLOUR_ORANGE_RED = 14
	}

	//
	// Define enumeration item: dsdbm_confirm_t
	//
	public enum dsdbm_confirm_t {
		DSDBM_UNCONFIRMED = 0,
		DSDBM_CONFIRMED = 1
	}

	//
	// Define enumeration item: dsdbm_controlCategory_t
	//
	public enum dsdbm_controlCategory_t {
		/// <summary>
		/// Categories A to D are stored as 0 to 3. The DMR category type starts at 1 and uses 3 for
		/// AB, so the two must not be cast into each other.
		/// </summary>
		DSDBM_CONTROL_CATEGORY_A = 0,
		DSDBM_CONTROL_CATEGORY_B = 1,
		DSDBM_CONTROL_CATEGORY_C = 2,
		DSDBM_CONTROL_CATEGORY_D = 3
	}

	//
	// Define enumeration item: dsdbm_controlType_t
	//
	public enum dsdbm_controlType_t {
		DSDBM_CONTROL_NONE = 0,
		DSDBM_CONTROL_ACTIVATE_DIG_OUT_1 = 1,
		DSDBM_CONTROL_ACTIVATE_DIG_OUT_2 = 2,
		DSDBM_CONTROL_ACTIVATE_DIG_OUT_3 = 3,
		DSDBM_CONTROL_DEACTIVATE_DIG_OUT_1 = 4,
		DSDBM_CONTROL_DEACTIVATE_DIG_OUT_2 = 5,
		DSDBM_CONTROL_DEACTIVATE_DIG_OUT_3 = 6,
		DSDBM_CONTROL_TRIGGER_EXTERNAL_ALERT_1 = 7,
		DSDBM_CONTROL_TRIGGER_EXTERNAL_ALERT_2 = 8,
		DSDBM_CONTROL_TRIGGER_EXTERNAL_ALERT_1_AND_2 = 9,
		/// <summary>
		/// PLAY_AUDIBLE_NOTIFICATION_n is 10 + n and STOP_AUDIBLE_NOTIFICATION_n is 16 + n, so
		/// notification 3 plays with 13 and stops with 19.
		/// </summary>
		DSDBM_CONTROL_PLAY_AUDIBLE_NOTIFICATION_1 = 11,
		DSDBM_CONTROL_PLAY_AUDIBLE_NOTIFICATION_2 = 12,
		DSDBM_CONTROL_PLAY_AUDIBLE_NOTIFICATION_3 = 13,
		DSDBM_CONTROL_PLAY_AUDIBLE_NOTIFICATION_4 = 14,
		DSDBM_CONTROL_PLAY_AUDIBLE_NOTIFICATION_5 = 15,
		DSDBM_CONTROL_PLAY_AUDIBLE_NOTIFICATION_6 = 16,
		/// <summary>
		/// STOP_AUDIBLE_NOTIFICATIONS is 10, the gap between the external alerts and the
		/// notifications, although it is declared after PLAY 6. Adding a member without an explicit
		/// value would take 17, which STOP_AUDIBLE_NOTIFICATION_1 already uses.
		/// </summary>
		DSDBM_CONTROL_STOP_AUDIBLE_NOTIFICATIONS = 10,
		DSDBM_CONTROL_STOP_AUDIBLE_NOTIFICATION_1 = 17,
		DSDBM_CONTROL_STOP_AUDIBLE_NOTIFICATION_2 = 18,
		DSDBM_CONTROL_STOP_AUDIBLE_NOTIFICATION_3 = 19,
		DSDBM_CONTROL_STOP_AUDIBLE_NOTIFICATION_4 = 20,
		DSDBM_CONTROL_STOP_AUDIBLE_NOTIFICATION_5 = 21,
		DSDBM_CONTROL_STOP_AUDIBLE_NOTIFICATION_6 = 22,
		DSDBM_CONTROL_ENABLE_LONE_WORKER = 23,
		DSDBM_CONTROL_DISABLE_LONE_WORKER = 24,
		DSDBM_CONTROL_POLL_LONE_WORKER = 25
	}

	//
	// Define enumeration item: dsdbm_convOrP25AddressBookEntry_t
	//
	public enum dsdbm_convOrP25AddressBookEntry_t {
		DSDBM_CONV_OR_P25_ENTRY_NONE = 0,
		DSDBM_CONV_OR_P25_ENTRY_CHANNEL = 1,
		DSDBM_CONV_OR_P25_ENTRY_GROUP = 2,
		DSDBM_CONV_OR_P25_ENTRY_TALKGROUP = 3,
		DSDBM_CONV_OR_P25_ENTRY_UNIT_ID = 4,
		DSDBM_CONV_OR_P25_ENTRY_PHONE_CALL_ID = 5,
		DSDBM_CONV_OR_P25_ENTRY_STATUS = 6,
		DSDBM_CONV_OR_P25_ENTRY_MESSAGE = 7
	}

	//
	// Define enumeration item: dsdbm_dataChannel_t
	//
	public enum dsdbm_dataChannel_t {
		DSDBM_DATA_CHANNEL_NONE = 0,
		DSDBM_DATA_CHANNEL_CURRENT = 1,
		DSDBM_DATA_CHANNEL_DEDICATED = 2
	}

	//
	// Define enumeration item: dsdbm_diallingScheme_t
	//
	public enum dsdbm_diallingScheme_t {
		/// <summary>
		/// Values are out of declaration order and skip 3 and 4. A default or zeroed field reads as
		/// MPT1343, and casting 3 or 4 gives a value that matches no member.
		/// </summary>
		DSDBM_DIALLING_SCHEME_NATIVE = 2,
		DSDBM_DIALLING_SCHEME_DMR = 6,
		DSDBM_DIALLING_SCHEME_MPT1327 = 5,
		DSDBM_DIALLING_SCHEME_MPT1343 = 0,
		DSDBM_DIALLING_SCHEME_NOKIA_ANN = 1
	}

	//
	// Define enumeration item: dsdbm_displayLastDialledCall_t
	//
	public enum dsdbm_displayLastDialledCall_t {
		DSDBM_DISPLAY_NEVER = 0,
		DSDBM_DISPLAY_IMMEDIATELY = 1,
		DSDBM_DISPLAY_ON_PTT = 2
	}

	//
	// Define enumeration item: dsdbm_dmrAcquisitionAuthorisation_t
	//
	public enum dsdbm_dmrAcquisitionAuthorisation_t {
		DSDBM_DMR_ACQ_AUTH_FULL = 0,
		DSDBM_DMR_ACQ_AUTH_AREA = 1
	}

	//
	// Define enumeration item: dsdbm_dmrControlCategory_t
	//
	public enum dsdbm_dmrControlCategory_t {
		/// <summary>
		/// There is no member for 0 here, so a default value of this type matches no member.
		/// Enum.IsDefined is false for it. AB is 3, which is A | B as bits.
		/// </summary>
		DSDBM_DMR_CONTROL_CATEGORY_A = 1,
		DSDBM_DMR_CONTROL_CATEGORY_B = 2,
		DSDBM_DMR_CONTROL_CATEGORY_AB = 3
	}

	//
	// Define enumeration item: dsdbm_dmrGpsFormat_t
	//
	public enum dsdbm_dmrGpsFormat_t {
		/// <summary>
		/// LIP is 3, but the third Garteno format is 4, so the format number in a name is not its
		/// stored value.
		/// </summary>
		DSDBM_DMR_GPS_FORMAT_NMEA = 0,
		DSDBM_DMR_GPS_FORMAT_GARTENO_DATA_FORMAT1 = 1,
		DSDBM_DMR_GPS_FORMAT_GARTENO_DATA_FORMAT2 = 2,
		DSDBM_DMR_GPS_FORMAT_LIP = 3,
		DSDBM_DMR_GPS_FORMAT_GARTENO_DATA_FORMAT3 = 4
	}

	//
	// Define enumeration item: dsdbm_dmrNetworkModel_t
	//
	public enum dsdbm_dmrNetworkModel_t {
		DSDBM_TINY = 0,
		DSDBM_SMALL = 1,
		DSDBM_LARGE = 2,
		DSDBM_HUGE = 3
	}

	//
	// Define enumeration item: dsdbm_dmrNetworkType_t
	//
	public enum dsdbm_dmrNetworkType_t {
		/// <summary>
		/// UNDEFINED_NETWORK is 3, not 0, so a default or zeroed value reads as DMR_TRUNKED.
		/// </summary>
		DSDBM_DMR_TRUNKED = 0,
		DSDBM_MPT = 1,
		DSDBM_DUAL_MODE = 2,
		DSDBM_UNDEFINED_NETWORK = 3
	}

	//
	// Define enumeration item: dsdbm_dmrSlot_t
	//
	public enum dsdbm_dmrSlot_t {
		/// <summary>
		/// Slot numbers are zero based: SLOT1 is stored as 0 and SLOT2 as 1.
		/// </summary>
		DSDBM_DMR_SLOT1 = 0,
		DSDBM_DMR_SLOT2 = 1
	}

	//
	// Define enumeration item: dsdbm_dmrTextType_t
	//
	public enum dsdbm_dmrTextType_t {
		/// <summary>
		/// Declaration order differs from value order, so a default or zeroed field means ISO_7BIT.
		/// Convert stored numbers with the explicit values, never with the position of a member in
		/// this list.
		/// </summary>
		DSDBM_DMR_TEXT_GARTENO = 3,
		DSDBM_DMR_TEXT_ISO_7BIT = 0,
		DSDBM_DMR_TEXT_ISO_8BIT = 1,
		DSDBM_DMR_TEXT_UTF_8 = 4,
		DSDBM_DMR_TEXT_UTF_16 = 2
	}

	//
	// Define enumeration item: dsdbm_eapInnerMethod_t
	//
	public enum dsdbm_eapInnerMethod_t {
		DSDBM_EAP_INNER_METHOD_NONE = 0,
		DSDBM_EAP_INNER_METHOD_MD5 = 1,
		DSDBM_EAP_INNER_METHOD_MSCHAPV2 = 2
	}

	//
	// Define enumeration item: dsdbm_eapMethod_t
	//
	public enum dsdbm_eapMethod_t {
		DSDBM_EAP_METHOD_PEAP = 0,
		DSDBM_EAP_METHOD_TTLS = 1,
		DSDBM_EAP_METHOD_TLS = 2
	}

	//
	// Define enumeration item: dsdbm_emergencyCall_t
	//
	public enum dsdbm_emergencyCall_t {
		/// <summary>
		/// The default 0 is CALL_ONLY, not an alarm.
		/// </summary>
		DSDBM_CALL_ONLY = 0,
		DSDBM_ALARM_ONLY = 1,
		DSDBM_ALARM_WITH_CALL = 2
	}

	//
	// Define enumeration item: dsdbm_enable_t
	//
	public enum dsdbm_enable_t {
		/// <summary>
		/// Shared on and off type with DISABLED as the zero default.
		/// </summary>
		DSDBM_DISABLED = 0,
		DSDBM_ENABLED = 1
	}

	//
	// Define enumeration item: dsdbm_fleetNumberDigits_t
	//
	public enum dsdbm_fleetNumberDigits_t {
		/// <summary>
		/// Stored as an index, not as a digit count: TWO is 0 and THREE is 1.
		/// </summary>
		DSDBM_FLEET_NUMBER_DIGITS_TWO = 0,
		DSDBM_FLEET_NUMBER_DIGITS_THREE = 1
	}

	//
	// Define enumeration item: dsdbm_fleetType_t
	//
	public enum dsdbm_fleetType_t {
		DSDBM_FLEET_INDIVIDUAL = 0,
		DSDBM_FLEET_GROUP = 1
	}

	//
	// Define enumeration item: dsdbm_fullOffAirCallSetup_t
	//
	public enum dsdbm_fullOffAirCallSetup_t {
		DSDBM_FULL_OFF_AIR_CALL_SETUP_DISABLED = 0,
		DSDBM_FULL_OFF_AIR_CALL_SETUP_MPT = 1,
		DSDBM_FULL_OFF_AIR_CALL_SETUP_SPEEDWING = 2
	}

	//
	// Define enumeration item: dsdbm_functionStartupMode_t
	//
	public enum dsdbm_functionStartupMode_t {
		/// <summary>
		/// Values 3 to 7 are colour modes for the COLOR_MODE function, while 0 to 2 apply to on and
		/// off functions. They share one numeric space, so new values have to come after 7.
		/// </summary>
		DSDBM_FN_STARTUP_OFF = 0,
		DSDBM_FN_STARTUP_ON = 1,
		DSDBM_FN_STARTUP_PREVIOUS = 2,
		DSDBM_FN_STARTUP_COLOR_MODE_COLOR_DARK = 3,
		DSDBM_FN_STARTUP_COLOR_MODE_COLOR_LIGHT = 4,
		DSDBM_FN_STARTUP_COLOR_MODE_BLACK_ON_WHITE = 5,
		DSDBM_FN_STARTUP_COLOR_MODE_WHITE_ON_BLACK = 6,
		DSDBM_FN_STARTUP_COLOR_MODE_RED_ON_BLACK = 7
	}

	//
	// Define enumeration item: dsdbm_functionVolumeLevel_t
	//
	public enum dsdbm_functionVolumeLevel_t {
		DSDBM_FN_VOLUMELEVEL_LOW = 0,
		DSDBM_FN_VOLUMELEVEL_MEDIUM = 1,
		DSDBM_FN_VOLUMELEVEL_HIGH = 2,
		DSDBM_FN_VOLUMELEVEL_VERYHIGH = 3
	}

	//
	// Define enumeration item: dsdbm_function_t
	//
	public enum dsdbm_function_t {
		/// <summary>
		/// Values run 0 to 8 with no gaps. LONE_WORKER at 0 is also the default.
		/// </summary>
		DSDBM_FN_LONE_WORKER = 0,
		DSDBM_FN_ACTIVE_NOISE_CANCELLATION = 1,
		DSDBM_FN_QUIET_OPERATION = 2,
		DSDBM_FN_SILENT_OPERATION = 3,
		DSDBM_FN_ROTATE_DISPLAY = 4,
		DSDBM_FN_ACCESSORY_VOLUME_HI_LO = 5,
		DSDBM_FN_VOICE_ANNUNCIATION = 6,
		DSDBM_FN_COLOR_MODE = 7,
		DSDBM_FN_VOX_ANNUNCIATION = 8
	}

	//
	// Define enumeration item: dsdbm_geoFencingActionTrigger_t
	//
	public enum dsdbm_geoFencingActionTrigger_t {
		DSDBM_GEO_FENCING_ACTION_TRIGGER_ENTRY = 0,
		DSDBM_GEO_FENCING_ACTION_TRIGGER_EXIT = 1
	}

	//
	// Define enumeration item: dsdbm_geoFencingAction_t
	//
	public enum dsdbm_geoFencingAction_t {
		/// <summary>
		/// NONE at 0 is the default. The digital output action comes in two forms: with and without
		/// VIA_KEY, at 5 and 6 and at 17 and 18.
		/// </summary>
		DSDBM_GEO_FENCING_ACTION_NONE = 0,
		DSDBM_GEO_FENCING_ACTION_CHANGE_MODE_TO_CONVENTIONAL = 1,
		DSDBM_GEO_FENCING_ACTION_CHANGE_MODE_TO_TRUNKED = 2,
		DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL = 3,
		DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_GROUP = 4,
		DSDBM_GEO_FENCING_ACTION_ACTIVATE_DIGITAL_OUTPUT_VIA_KEY = 5,
		DSDBM_GEO_FENCING_ACTION_DEACTIVATE_DIGITAL_OUTPUT_VIA_KEY = 6,
		DSDBM_GEO_FENCING_ACTION_PA_SPEAKER_OFF = 7,
		DSDBM_GEO_FENCING_ACTION_LONE_WORKER_ON = 8,
		DSDBM_GEO_FENCING_ACTION_LONE_WORKER_OFF = 9,
		DSDBM_GEO_FENCING_ACTION_TRUNKED_ZONE = 10,
		DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK = 11,
		DSDBM_GEO_FENCING_ACTION_MESSAGE = 12,
		DSDBM_GEO_FENCING_ACTION_STATUS = 13,
		DSDBM_GEO_FENCING_ACTION_SELECT_VOICE_SERVICE = 14,
		DSDBM_GEO_FENCING_ACTION_WIFI_ON = 15,
		DSDBM_GEO_FENCING_ACTION_WIFI_OFF = 16,
		DSDBM_GEO_FENCING_ACTION_ACTIVATE_DIGITAL_OUTPUT = 17,
		DSDBM_GEO_FENCING_ACTION_DEACTIVATE_DIGITAL_OUTPUT = 18,
		DSDBM_GEO_FENCING_ACTION_PLAY_AUDIBLE_NOTIFICATION = 19,
		DSDBM_GEO_FENCING_ACTION_STOP_ALL_AUDIBLE_NOTIFICATIONS = 20,
		DSDBM_GEO_FENCING_ACTION_STOP_AUDIBLE_NOTIFICATION = 21,
		DSDBM_GEO_FENCING_ACTION_MANUAL_CHANNEL_SELECTION = 22
	}

	//
	// Define enumeration item: dsdbm_geoFencingRegion_t
	//
	public enum dsdbm_geoFencingRegion_t {
		DSDBM_GEO_FENCING_REGION_POLYGON = 0,
		DSDBM_GEO_FENCING_REGION_RECTANGLE = 1,
		DSDBM_GEO_FENCING_REGION_CIRCLE = 2,
		DSDBM_GEO_FENCING_REGION_FIXED_SITE = 3
	}

	//
	// Define enumeration item: dsdbm_geoFencingSource_t
	//
	public enum dsdbm_geoFencingSource_t {
		DSDBM_GEO_FENCING_INTERNAL = 0,
		DSDBM_GEO_FENCING_EXTERNAL = 1
	}

	//
	// Define enumeration item: dsdbm_groupAffiliationOnRegistration_t
	//
	public enum dsdbm_groupAffiliationOnRegistration_t {
		DSDBM_NO_AFFILIATION = 0,
		DSDBM_FIRST_REGISTRATION = 1,
		DSDBM_ALL_REGISTRATIONS = 2
	}

	//
	// Define enumeration item: dsdbm_groupAffiliation_t
	//
	public enum dsdbm_groupAffiliation_t {
		DSDBM_GROUP_AFFILIATION_GARTENO = 0,
		DSDBM_GROUP_AFFILIATION_DMR = 1
	}

	//
	// Define enumeration item: dsdbm_groupSelect_t
	//
	public enum dsdbm_groupSelect_t {
		DSDBM_GROUP_SELECT_PERMANENT = 0,
		DSDBM_GROUP_SELECT_SELECTABLE = 1,
		DSDBM_GROUP_SELECT_SCAN = 2,
		DSDBM_GROUP_SELECT_SELECTABLE_AND_SCAN = 3
	}

	//
	// Define enumeration item: dsdbm_groupSelectionTimeout_t
	//
	public enum dsdbm_groupSelectionTimeout_t {
		DSDBM_GROUP_SEL_TIMEOUT_DISABLED = 0,
		/// <summary>
		/// Each member's value equals the number in its name, so the integer can be used directly
		/// as the timeout. DISABLED is 0 and so is the default.
		/// </summary>
		DSDBM_GROUP_SEL_TIMEOUT_500 = 500,
		DSDBM_GROUP_SEL_TIMEOUT_1000 = 1000,
		DSDBM_GROUP_SEL_TIMEOUT_1500 = 1500,
		DSDBM_GROUP_SEL_TIMEOUT_2000 = 2000
	}

	//
	// Define enumeration item: dsdbm_guiProfileType_t
	//
	public enum dsdbm_guiProfileType_t {
		DSDBM_GUI_PROFILE_NORMAL = 0,
		DSDBM_GUI_PROFILE_COVERT = 1
	}

	//
	// Define enumeration item: dsdbm_huntTypeOnRandomAccessFailure_t
	//
	public enum dsdbm_huntTypeOnRandomAccessFailure_t {
		DSDBM_HUNT_TYPE_ON_RANDOM_ACCESS_FAILURE_DISABLED = 0,
		DSDBM_HUNT_TYPE_ON_RANDOM_ACCESS_FAILURE_PREFERENTIAL = 1
	}

	//
	// Define enumeration item: dsdbm_ipAddressingType_t
	//
	public enum dsdbm_ipAddressingType_t {
		DSDBM_IP_ADDRESSING_NEUTRAL = 0,
		DSDBM_IP_ADDRESSING_DLL_DERIVED = 1,
		DSDBM_IP_ADDRESSING_NETWORK = 2
	}

	//
	// Define enumeration item: dsdbm_items_head
	//
	public enum dsdbm_items_head {
		DSDBM_CONFIGURATIONS = 0,
		DSDBM_ITEM_1_ITEM_INDEXES = 1,
		DSDBM_ITEM_2_FIELD_INDEXES = 2,
		DSDBM_ANNUNCIATOR_INDICATOR = 3,
		DSDBM_MENU_ENTRY_POINTS = 4,
		DSDBM_MENU_STRUCTURE = 5,
		/// <summary>
		/// Identifiers are sparse and not contiguous, so do not use them as array indexes or loop
		/// over a range of them. Each number must stay fixed, because a number that is stored or
		/// sent names exactly one item.
		/// </summary>
		DSDBM_UI_FK_PROXY_ASSOCIATION = 14,
		DSDBM_FN_KEY = 15,
		DSDBM_PROGRAMMABLE_ACTION = 24,
		DSDBM_PTTOPERATION = 25,
		DSDBM_SPECS = 34,
		DSDBM_UI = 38,
		DSDBM_PARTITION_IDENTITY = 39,
		DSDBM_KEYPAD_SYMBOLS_ALPHA_MODE = 40,
		DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODE = 41,
		DSDBM_GPS_DISPLAY_OPTIONS = 70,
		DSDBM_MENU_TITLE_STRINGS = 81,
		DSDBM_SOFTKEY_STRINGS = 82,
		DSDBM_IDLE_DISPLAY_BEHAVIOUR = 83,
		DSDBM_DIALLING = 85,
		DSDBM_SECURITY_LOCK = 86,
		DSDBM_USER_PROGRAMMABILITY_LOCK = 87,
		DSDBM_MULTIPLE_REMOTE_DEVICES = 89,
		DSDBM_INFO_STRINGS = 90,
		DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR = 100,
		DSDBM_GPS_UTM_DEFINITIONS = 102,
		DSDBM_CONTROL_HEAD_CLOCK_SHIFTER = 103,
		DSDBM_KEYPAD_LOCK_SETTINGS = 225,
		DSDBM_APCO_GLOBAL_SETTINGS = 226,
		DSDBM_RADIO_FUNCTIONS = 248,
		/// <summary>
		/// Numbers from 1001 upward are variants of lower items. The five MENU_STRUCTURE variants
		/// follow MENU_STRUCTURE at 5, and RADIO_FUNCTIONS_VIRTUAL is RADIO_FUNCTIONS at 248 plus
		/// 1000. Keep that offset when adding a variant.
		/// </summary>
		DSDBM_MENU_STRUCTURE_CONVENTIONAL = 1001,
		DSDBM_MENU_STRUCTURE_TRUNKED = 1002,
		DSDBM_MENU_STRUCTURE_POPUPS = 1003,
		DSDBM_MENU_STRUCTURE_APCO = 1004,
		DSDBM_MENU_STRUCTURE_MULTI_CONV = 1005,
		/// <summary>
		/// UTM lookups pair with GPS_UTM_DEFINITIONS at 102: 1102 is 102 plus 1000. 1103 sits next
		/// to it, while 103 is CONTROL_HEAD_CLOCK_SHIFTER.
		/// </summary>
		DSDBM_UTM_ELLIPSOID_LOOKUP = 1102,
		DSDBM_UTM_MERCATOR_LOOKUP = 1103,
		DSDBM_RADIO_FUNCTIONS_VIRTUAL = 1248
	}
}
