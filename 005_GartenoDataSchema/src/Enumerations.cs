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
		DSDBM_CALL_QUEUE_DESPATCHER = 3,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		DSDBM_QUEUE_CALL_DISABLE = DSDBM_CALL_QUEUE_DISABLED,
		dsdbm_queue_disabled = DSDBM_CALL_QUEUE_DISABLED,
		NOT_SUPPORTED = 5,
		dsdbm_queue_display_only = 6,
		dsdbm_queue_enabled = 7,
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
		DSDBM_REFERENCE_NONE = 2,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		Channel = DSDBM_REFERENCE_CHANNEL,
		Group = DSDBM_REFERENCE_GROUP,
		None = DSDBM_REFERENCE_NONE,
	}

	//
	// Define enumeration item: dsdbm_channelType_t
	//
	public enum dsdbm_channelType_t {
		DSDBM_CHANNEL_TYPE_CONTINUOUS = 0,
		DSDBM_CHANNEL_TYPE_TIMESHARED = 1,
		DSDBM_CHANNEL_TYPE_HIBERNATING = 2,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		Dedicated = 3,
		Normal = 4,
		dsdbm_channelType_t_CONVENTIONAL_CHANNEL = 5,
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
		DSDBM_CONTROL_POLL_LONE_WORKER = 25,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		LoneWorkerPoll = DSDBM_CONTROL_POLL_LONE_WORKER,
		None = DSDBM_CONTROL_NONE,
		dsdbm_controlType_stopAudibleNotification1 = DSDBM_CONTROL_STOP_AUDIBLE_NOTIFICATION_1,
		CrossBandRepeat = 26,
		DISABLE_LW_STATUS_ASSIGNED = 27,
		ENABLE_LW_STATUS_ASSIGNED = 28,
		POLL_LW_STATUS_ASSIGNED = 29,
		RemoteMonitorStopAmbientTx = 30,
		dsdbm_EmergencyStop = 31,
		dsdbm_NotApplicable = 32,
		dsdbm_controlType_dtmfDecode = 33,
		eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE_NORMAL = 34,
		eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE_POLL_LONE_WORKER = 35,
		eDSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE_STOP_NOTIFICATN = 36,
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
		DSDBM_CONV_OR_P25_ENTRY_MESSAGE = 7,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		None = DSDBM_CONV_OR_P25_ENTRY_NONE,
		P25Channel = DSDBM_CONV_OR_P25_ENTRY_CHANNEL,
		P25Message = DSDBM_CONV_OR_P25_ENTRY_MESSAGE,
		P25Status = DSDBM_CONV_OR_P25_ENTRY_STATUS,
		P25Talkgroup = DSDBM_CONV_OR_P25_ENTRY_TALKGROUP,
		Status = DSDBM_CONV_OR_P25_ENTRY_STATUS,
		TALKGROUP = DSDBM_CONV_OR_P25_ENTRY_TALKGROUP,
		UNIT_ID = DSDBM_CONV_OR_P25_ENTRY_UNIT_ID,
		DISABLED = 8,
		DSDBM_CUSTOM_CALL_ADDRESS_BOOK_ENTRY_CONVENTIONAL = 9,
		GENERAL = 10,
		OUTGOING_MESSAGE = 11,
		OUTGOING_PHONE_CALL = 12,
		OUTGOING_STATUS_MESSAGE = 13,
		P25PhoneCall = 14,
		P25Private = 15,
		P25Summary = 16,
		SCANGROUP = 17,
	}

	//
	// Define enumeration item: dsdbm_dataChannel_t
	//
	public enum dsdbm_dataChannel_t {
		DSDBM_DATA_CHANNEL_NONE = 0,
		DSDBM_DATA_CHANNEL_CURRENT = 1,
		DSDBM_DATA_CHANNEL_DEDICATED = 2,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		None = DSDBM_DATA_CHANNEL_NONE,
		DataChannel = 3,
		Default = 4,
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
		DSDBM_DIALLING_SCHEME_NOKIA_ANN = 1,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		DMR = DSDBM_DIALLING_SCHEME_DMR,
		DsdbmDmr = DSDBM_DIALLING_SCHEME_DMR,
		MPT1327 = DSDBM_DIALLING_SCHEME_MPT1327,
		MPT_1343 = DSDBM_DIALLING_SCHEME_MPT1343,
		Mpt1343 = DSDBM_DIALLING_SCHEME_MPT1343,
		Native = DSDBM_DIALLING_SCHEME_NATIVE,
		_mpt1343 = DSDBM_DIALLING_SCHEME_MPT1343,
		dsdbm_diallingScheme_mpt1327 = DSDBM_DIALLING_SCHEME_MPT1327,
		BasicGarteno = 7,
		DMR_1343 = 8,
		DSDBM_ANN1327 = DSDBM_DIALLING_SCHEME_NOKIA_ANN,
		DSDBM_DIALLING_SCHEME_FLEET_MAP_1 = 10,
		DSDBM_DIALLING_SCHEME_FLEET_MAP_1_WITH_SECOND_CHANNEL = 11,
		DSDBM_DIALLING_SCHEME_FLEET_MAP_2 = 12,
		DSDBM_DIALLING_SCHEME_FLEET_MAP_2_WITH_SECOND_CHANNEL = 13,
		DSDBM_DIALLING_SCHEME_NDD = 14,
		DSDBM_DIALLING_SCHEME_NOKIA_ANS = 15,
		DSDBM_DIALLING_SCHEME_OPERATIONAL_IDENTIFIER = 16,
		DSDBM_DIAL_DIALLABLE = DSDBM_DIALLING_SCHEME_NOKIA_ANN,
		DSDBM_DIAL_DMR = DSDBM_DIALLING_SCHEME_DMR,
		DSDBM_DIAL_NATIVE = DSDBM_DIALLING_SCHEME_NATIVE,
		DSDBM_DIAL_SCHEME_NATIVE = 20,
		DSDBM_DIAL_SCHEME_NOKIA = DSDBM_DIALLING_SCHEME_NOKIA_ANN,
		DSDBM_DIAL_TRUNKED_MPT_FLEET = DSDBM_DIALLING_SCHEME_MPT1343,
		DSDBM_DIAL_TRUNKED_MPT_OFF_FLEET = DSDBM_DIALLING_SCHEME_MPT1327,
		DSDBM_FLEET_MAPPING_POWERTEL_2 = 24,
		DSDBM_FLEET_NO_DIALLING_SCHEME = 25,
		DSDBM_MPT1327_MODIFIED = 26,
		DSDBM_MPT1327_VIRTUAL = 27,
		DSDBM_MPT_DIALLING_N_IDENT = 28,
		DSDBM_MPT_DIALLING_U_NATIVE_UI = 29,
		DSUSDBM_FLEET_IDENTITY_DIALLING_SCHEME_ANN = 30,
		DSUSDBM_FLEET_IDENTITY_DIALLING_SCHEME_MPT_1343 = 31,
		DelimitedUserInputEmergencyCall = 32,
		DialToFleet = 33,
		DsdbmAnn = 34,
		DsdbmDmrNative = 35,
		ISSIRADIO = 36,
		MPT_1327_ENHANCED = 37,
		Raw = 38,
		_6141SEL5_PATHFINDER = 39,
		dsdbm_diallingScheme_MPT13_13bit = 40,
		dsdbm_diallingScheme_MPT13_13bitNetMode = 41,
		dsdbm_diallingScheme_mpt = 42,
		dsdbm_diallingScheme_mpt1327Ann = 43,
		dsdbm_diallingScheme_net = 44,
		dsdbm_diallingScheme_raw = 45,
		dsdbm_diallingScheme_undefined = 46,
		eDsdbm_DiallingSchemeDMR_Short = 47,
		eDsdbm_DiallingSchemeH3_Numbers = 48,
	}

	//
	// Define enumeration item: dsdbm_displayLastDialledCall_t
	//
	public enum dsdbm_displayLastDialledCall_t {
		DSDBM_DISPLAY_NEVER = 0,
		DSDBM_DISPLAY_IMMEDIATELY = 1,
		DSDBM_DISPLAY_ON_PTT = 2,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		never = DSDBM_DISPLAY_NEVER,
		INDEFINITE_WITHOUT_VISUAL_INTERRUPTION = 3,
		Option_0_No_Call_Made = 4,
		Option_1_Last_Call_Made = 5,
		Option_2_Last_Call_Made_On_PTT = 6,
		SHOW_LAST_CALL_ONLY_WHILE_IDLE_SCREEN_IS_SELECTED = 7,
		whenInDialMode = 8,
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
		DSDBM_HUGE = 3,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		Model1 = 4,
		Model2 = 5,
		Model3 = 6,
		Model4 = 7,
		dsdbm_dmrNetworkModel_A = 8,
		dsdbm_dmrNetworkModel_B = 9,
		dsdbm_dmrNetworkModel_C = 10,
		dsdbm_dmrNetworkModel_STANDARD = 11,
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
		DSDBM_UNDEFINED_NETWORK = 3,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		MPT = DSDBM_MPT,
		MPTNetwork = DSDBM_MPT,
		_dualMode = DSDBM_DUAL_MODE,
		_mpt = DSDBM_MPT,
		eMptDmrNetwork = DSDBM_MPT,
		BaseRadioConnect = 4,
		DMR = DSDBM_DMR_TRUNKED,
		DSDBM_DMR_NETWORK_TYPE_CONVENTIONAL = 6,
		DSDBM_DMR_NETWORK_TYPE_MULTIPROTOCOL = 7,
		DSDBM_DMR_NETWORK_TYPE_SINGLE = 8,
		DSDBM_MPT_DMR_NETWORK_TYPE_CSL_MULTI_SITE = 9,
		DSDBM_MPT_DMR_NETWORK_TYPE_CSL_SINGLE_SITE = 10,
		DSDBM_REPEATER = 11,
		DSDBM_REPEAT_DIRECT = 12,
		DSDBM_STANDALONE = 13,
		Dual = DSDBM_DUAL_MODE,
		Hybrid_MPT_1327_ = 15,
		Hybrid_MPT_1343_ = 16,
		OneToSixHundredNetwork = 17,
		SmartNetMotorola = 18,
		Swivel = 19,
		Tier2Smartzone = 20,
		_dmr = 21,
		dsdbmVal_dmrType_network = 22,
		eDSDBM_MPT_PC_DMR_NET_TYPE_CONV = 23,
		eDSDBM_MPT_PC_DMR_NET_TYPE_DUAL_MODE = 24,
		eDSDBM_MPT_PC_DMR_NET_TYPE_MPT = 25,
		DSDBM_DMRNETWORKTYPE_MPT = DSDBM_MPT,
		DSDBM_DMRNETWORKTYPE_TRUNKED = DSDBM_DMR_TRUNKED,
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
		DSDBM_DMR_TEXT_UTF_16 = 2,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		Text_7bit = DSDBM_DMR_TEXT_ISO_7BIT,
		UTF16 = DSDBM_DMR_TEXT_UTF_16,
		UTF8 = DSDBM_DMR_TEXT_UTF_8,
		Text_7bitExtra = 5,
		Text_Ascii = 6,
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
		DSDBM_ALARM_WITH_CALL = 2,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		AlwaysAllowEmergencyCancel = 3,
	}

	//
	// Define enumeration item: dsdbm_enable_t
	//
	public enum dsdbm_enable_t {
		/// <summary>
		/// Shared on and off type with DISABLED as the zero default.
		/// </summary>
		DSDBM_DISABLED = 0,
		DSDBM_ENABLED = 1,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		ACTIVE = DSDBM_ENABLED,
		D1_DSDBM_ENABLED = DSDBM_ENABLED,
		DISABLE = DSDBM_DISABLED,
		DISABLED = DSDBM_DISABLED,
		DSDBM_DISABLE = DSDBM_DISABLED,
		DSDBM_DMRINCLUDEUDTPREFX_DISABLE = DSDBM_DISABLED,
		DSDBM_DMRINCLUDEUDTPREFX_ENABLE = DSDBM_ENABLED,
		DSDBM_ENABLE = DSDBM_ENABLED,
		DSDBM_ENABLE_DI = DSDBM_DISABLED,
		DSDBM_ENABLE_DISABLE = DSDBM_DISABLED,
		DSDBM_ENABLE_DISABLED = DSDBM_DISABLED,
		DSDBM_ENABLE_EN = DSDBM_ENABLED,
		DSDBM_ENABLE_ENABLE = DSDBM_ENABLED,
		DSDBM_ENABLE_ENABLED = DSDBM_ENABLED,
		DSDBM_ENABLE_FALSE = DSDBM_DISABLED,
		DSDBM_ENABLE_NO = DSDBM_DISABLED,
		DSDBM_ENABLE_OFF = DSDBM_DISABLED,
		DSDBM_ENABLE_ON = DSDBM_ENABLED,
		DSDBM_ENABLE_YES = DSDBM_ENABLED,
		DSDBM_MENU_STATUS_DISABLED = DSDBM_DISABLED,
		DSDBM_MENU_STATUS_ENABLED = DSDBM_ENABLED,
		DSDBM_OFF = DSDBM_DISABLED,
		DSDBM_ON = DSDBM_ENABLED,
		DSDBM_OPTION_OFF = DSDBM_DISABLED,
		DSDBM_OPTION_ON = DSDBM_ENABLED,
		Disable = DSDBM_DISABLED,
		Disabled = DSDBM_DISABLED,
		ENABLE = DSDBM_ENABLED,
		ENABLED = DSDBM_ENABLED,
		Enable = DSDBM_ENABLED,
		Enabled = DSDBM_ENABLED,
		FALSE = DSDBM_DISABLED,
		False = DSDBM_DISABLED,
		NO = DSDBM_DISABLED,
		No = DSDBM_DISABLED,
		OFF = DSDBM_DISABLED,
		ON = DSDBM_ENABLED,
		Off = DSDBM_DISABLED,
		On = DSDBM_ENABLED,
		Option_0_Disabled = DSDBM_DISABLED,
		Option_1_Enabled = DSDBM_ENABLED,
		PCBOOL_TRUE = DSDBM_ENABLED,
		RowDisabled = DSDBM_DISABLED,
		RowEnabled = DSDBM_ENABLED,
		TRUE = DSDBM_ENABLED,
		True = DSDBM_ENABLED,
		Yes = DSDBM_ENABLED,
		_0 = DSDBM_DISABLED,
		_DISABLED = DSDBM_DISABLED,
		_ENABLED = DSDBM_ENABLED,
		config_enable = DSDBM_ENABLED,
		detDisabled = DSDBM_DISABLED,
		detEnabled = DSDBM_ENABLED,
		disable = DSDBM_DISABLED,
		disabled = DSDBM_DISABLED,
		dsdbmVal_enable = DSDBM_ENABLED,
		dsdbm_DISABLE = DSDBM_DISABLED,
		dsdbm_ENABLE = DSDBM_ENABLED,
		dsdbm_disable = DSDBM_DISABLED,
		dsdbm_disabled = DSDBM_DISABLED,
		dsdbm_enable = DSDBM_ENABLED,
		dsdbm_enable_OFF = DSDBM_DISABLED,
		dsdbm_enable_ON = DSDBM_ENABLED,
		dsdbm_enable_disabled = DSDBM_DISABLED,
		dsdbm_enable_enabled = DSDBM_ENABLED,
		dsdbm_enable_false = DSDBM_DISABLED,
		dsdbm_enable_on = DSDBM_ENABLED,
		dsdbm_enable_t_DISABLE = DSDBM_DISABLED,
		dsdbm_enable_t_Disable = DSDBM_DISABLED,
		dsdbm_enable_t_ENABLE = DSDBM_ENABLED,
		dsdbm_enable_t_Enable = DSDBM_ENABLED,
		dsdbm_enable_t_disable = DSDBM_DISABLED,
		dsdbm_enable_t_enable = DSDBM_ENABLED,
		dsdbm_enable_true = DSDBM_ENABLED,
		dsdbml_enable = DSDBM_ENABLED,
		eC_Off = DSDBM_DISABLED,
		eC_On = DSDBM_ENABLED,
		eDSDBM_DISABLE = DSDBM_DISABLED,
		eDSDBM_ENABLE = DSDBM_ENABLED,
		eDisabled = DSDBM_DISABLED,
		eEnabled = DSDBM_ENABLED,
		e_false = DSDBM_DISABLED,
		e_true = DSDBM_ENABLED,
		enable = DSDBM_ENABLED,
		enabled = DSDBM_ENABLED,
		iohp_disabled = DSDBM_DISABLED,
		iohp_enable = DSDBM_ENABLED,
		kDisabled = DSDBM_DISABLED,
		switch_ON = DSDBM_ENABLED,
		HIDDEN = 2,
	}

	//
	// Define enumeration item: dsdbm_fleetNumberDigits_t
	//
	public enum dsdbm_fleetNumberDigits_t {
		/// <summary>
		/// Stored as an index, not as a digit count: TWO is 0 and THREE is 1.
		/// </summary>
		DSDBM_FLEET_NUMBER_DIGITS_TWO = 0,
		DSDBM_FLEET_NUMBER_DIGITS_THREE = 1,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		DSDBM_FLEETNUMBERDIGITS_2 = 2,
	}

	//
	// Define enumeration item: dsdbm_fleetType_t
	//
	public enum dsdbm_fleetType_t {
		DSDBM_FLEET_INDIVIDUAL = 0,
		DSDBM_FLEET_GROUP = 1,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		GROUP = DSDBM_FLEET_GROUP,
		INDIVIDUAL = DSDBM_FLEET_INDIVIDUAL,
		dsdbm_fleetType_group = DSDBM_FLEET_GROUP,
		dsdbm_fleetType_individual = DSDBM_FLEET_INDIVIDUAL,
		DSDBM_GROUP_NUMBER = 2,
		DSDBM_INDIVIDUAL_NUMBER = 3,
		DSDBM_MPT_FLEET_TYPE_INTERCONNECT_FLEET_NUMBER = 4,
		DSDBM_MPT_FLEET_TYPE_MS_FLEET_NUMBER = 5,
		DSUSDBM_MPT1327_ENTRY_TYPE_CHANNEL_ACCESS = 6,
		DSUSDBM_MPT1327_ENTRY_TYPE_DIRECT = 7,
		MPT_DMR_CONVERSION_DMR_GROUP = 8,
		MPT_DMR_CONVERSION_MPT1327 = 9,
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
		DSDBM_FN_STARTUP_COLOR_MODE_RED_ON_BLACK = 7,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		DSDBM_FUNCTION_STARTUP_MODE_OFF = DSDBM_FN_STARTUP_OFF,
		NoStartupAction = DSDBM_FN_STARTUP_OFF,
		Off = DSDBM_FN_STARTUP_OFF,
		_ON = DSDBM_FN_STARTUP_ON,
		// The basic modes (off, on, previous) and the colour modes share the previous state.
		MinimumVolume = DSDBM_FN_STARTUP_ON,
		Color = DSDBM_FN_STARTUP_PREVIOUS,
		DSDBM_FUNCTION_STARTUP_MODE_LAST_VALUE_USED = DSDBM_FN_STARTUP_PREVIOUS,
		DsdbmFunctionStartupModeInitialState = DSDBM_FN_STARTUP_ON,
		DsdbmFunctionStartupModePersistentState = DSDBM_FN_STARTUP_PREVIOUS,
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
		DSDBM_FN_VOX_ANNUNCIATION = 8,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		DSDBM_FUNCTION_ACTIVE_NOISE_CANCELLATION = DSDBM_FN_ACTIVE_NOISE_CANCELLATION,
		// DSDBM_FUNCTIONn is function n (record n + 1 of the radio functions).
		DSDBM_FUNCTION0 = DSDBM_FN_LONE_WORKER,
		DSDBM_FUNCTION1 = DSDBM_FN_ACTIVE_NOISE_CANCELLATION,
		DSDBM_FUNCTION4 = DSDBM_FN_ROTATE_DISPLAY,
		DSDBM_FUNCTION5 = DSDBM_FN_ACCESSORY_VOLUME_HI_LO,
		DSDBM_FUNCTION7 = DSDBM_FN_COLOR_MODE,
		_RX_AUDIO_PATH_2 = 9,
		_TX_AUDIO_PATH_2 = 10,
		DSDBM_HAND_TX_PRIORITY_FUNCTION = 11,
		FunctionEnabled = 12,
		FunctionExtendedFullDuplex = 13,
		FunctionToneVolume = 14,
		FunctionVox = 15,
	}

	//
	// Define enumeration item: dsdbm_geoFencingActionTrigger_t
	//
	public enum dsdbm_geoFencingActionTrigger_t {
		DSDBM_GEO_FENCING_ACTION_TRIGGER_ENTRY = 0,
		DSDBM_GEO_FENCING_ACTION_TRIGGER_EXIT = 1,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		EXIT = DSDBM_GEO_FENCING_ACTION_TRIGGER_EXIT,
		ENTER = 2,
		config_geoFencingInvalidAtExit = 3,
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
		DSDBM_GEO_FENCING_ACTION_MANUAL_CHANNEL_SELECTION = 22,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		DSDBM_GEO_FENCING_DISABLE_WIFI = DSDBM_GEO_FENCING_ACTION_WIFI_OFF,
		DSDBM_GEO_FENCING_ENABLE_WIFI = DSDBM_GEO_FENCING_ACTION_WIFI_ON,
		GEO_FENCING_ACTION_NONE = DSDBM_GEO_FENCING_ACTION_NONE,
		None = DSDBM_GEO_FENCING_ACTION_NONE,
		StopAllAudibleNotifications = DSDBM_GEO_FENCING_ACTION_STOP_ALL_AUDIBLE_NOTIFICATIONS,
		StopAudibleNotification = DSDBM_GEO_FENCING_ACTION_STOP_AUDIBLE_NOTIFICATION,
		ActivateVoiceChannel = 23,
		ActivateVoiceGroup = 24,
		ChangeChannel = 25,
		ChangeChannelGroup = 26,
		DSDBM_GEOFENCING_ACTION_LIST_ADDRESS_BOOK_BEGIN = 27,
		DSDBM_GEOFENCING_ACTION_LIST_MESSAGE_BEGIN = 28,
		DSDBM_GEOFENCING_ACTION_LIST_SCAN_BEGIN = 29,
		DSDBM_GEOFENCING_ACTION_LIST_STATUS_BEGIN = 30,
		DSDBM_GEOFENCING_ACTION_LIST_TRUNK_ZONE_BEGIN = 31,
		DSDBM_GEO_FENCING_ACTION_IN_RANGE_TYPE = 32,
		DSDBM_GEO_FENCING_ACTION_OUT_OF_RANGE_TYPE = 33,
		DSDBM_GEO_FENCING_ACTION_TYPE_RADIO_SCAN = 34,
		DSDBM_GEO_FENCING_ACTION_TYPE_TX_INTERRUPTION = 35,
		DSDBM_GEO_FENCING_EVENT_TYPE_LM = 36,
		DSDBM_GEO_FENCING_SAY_TEXT_IN_PA_SPEAKER = 37,
		DSDBM_GEO_FENCING_SEND_CONVENTIONAL_CHANNEL_CHANGED_CC_MESSAGE = 38,
		DSDBM_GEO_FENCING_SEND_CONVENTIONAL_CHANNEL_CHANGED_CC_MESSAGE_AND_NO_TONE = 39,
		DSDBM_GEO_FENCING_SEND_GROUP_CHANGED_CC_MESSAGE = 40,
		DSDBM_GEO_FENCING_SEND_LONE_WORKER_TEST_MESSAGE = 41,
		DSDBM_GEO_FENCING_SOUND_LONE_WORKER_TEST_SOUND = 42,
		GoToTrunkedZoneNumber = 43,
		Message_Service_Selection = 44,
		NO_ACTION = 45,
		NotApplicable = 46,
		Recall_Last_Manual_Selected_Channel = 47,
		Send_Message = 48,
		TRUNKED_NETWORK = 49,
		Trunked_Group_Selection = 50,
		config_blank = 51,
		config_geoFencingTransmitActionAodo = 52,
		config_geoFencingTransmitActionAodoOnce = 53,
		config_geoFencingTransmitActionMessage = 54,
		config_geoFencingTransmitActionMessageOnce = 55,
		config_geoFencingTransmitActionPrivateCall = 56,
		config_geoFencingTransmitActionPrivateCallOnce = 57,
		config_geoFencingTransmitActionRingCall = 58,
		config_geoFencingTransmitActionRingCallOnce = 59,
		config_geoFencingTransmitActionStatus = 60,
		config_geoFencingTransmitActionStatusOnce = 61,
		config_geoFencingTransmitActionTextMessage = 62,
		config_geoFencingTransmitActionTextMessageOnce = 63,
		config_geoFencingTransmitDenied = 64,
		config_geoFencingTransmitPermitted = 65,
		config_geoFencingTransmitPermittedNotInAutoMode = 66,
		config_geoFencingVirtualMatrixAgreeCode2A = 67,
		dsdbm_geoFencingAction_showNone = 68,
	}

	//
	// Define enumeration item: dsdbm_geoFencingRegion_t
	//
	public enum dsdbm_geoFencingRegion_t {
		DSDBM_GEO_FENCING_REGION_POLYGON = 0,
		DSDBM_GEO_FENCING_REGION_RECTANGLE = 1,
		DSDBM_GEO_FENCING_REGION_CIRCLE = 2,
		DSDBM_GEO_FENCING_REGION_FIXED_SITE = 3,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		DSDBM_GEO_FENCING_REGION_TYPE_POLYGON = DSDBM_GEO_FENCING_REGION_POLYGON,
		FixedSite = DSDBM_GEO_FENCING_REGION_FIXED_SITE,
		Polygon = DSDBM_GEO_FENCING_REGION_POLYGON,
		DSDBM_GEO_FENCING_TEMPORARY = 4,
		Line = 5,
		Point = 6,
		Site = 7,
		Triangle = 8,
	}

	//
	// Define enumeration item: dsdbm_geoFencingSource_t
	//
	public enum dsdbm_geoFencingSource_t {
		DSDBM_GEO_FENCING_INTERNAL = 0,
		DSDBM_GEO_FENCING_EXTERNAL = 1,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		Internal = DSDBM_GEO_FENCING_INTERNAL,
		DSDBM_GEO_FENCING_SOURCE_DEFAULT_ACTION = 2,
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
		DSDBM_GROUP_AFFILIATION_DMR = 1,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		Garteno = DSDBM_GROUP_AFFILIATION_GARTENO,
		Direct = 2,
	}

	//
	// Define enumeration item: dsdbm_groupSelect_t
	//
	public enum dsdbm_groupSelect_t {
		DSDBM_GROUP_SELECT_PERMANENT = 0,
		DSDBM_GROUP_SELECT_SELECTABLE = 1,
		DSDBM_GROUP_SELECT_SCAN = 2,
		DSDBM_GROUP_SELECT_SELECTABLE_AND_SCAN = 3,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		DSDBM_PERMANENT = DSDBM_GROUP_SELECT_PERMANENT,
		DSDBM_OPTIONAL = 4,
		DSDBM_REQUIRED = 5,
		DSDBM_SELECT = 6,
		NotSubscribed = 7,
		PreAffiliated = DSDBM_GROUP_SELECT_SCAN,
		PreAffiliatedGroupSelect = DSDBM_GROUP_SELECT_SELECTABLE_AND_SCAN,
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
		DSDBM_GROUP_SEL_TIMEOUT_2000 = 2000,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		dsdbm_noTimeout1 = 2001,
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
		DSDBM_IP_ADDRESSING_NETWORK = 2,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		DerivedFromRadioId = 3,
		Manual = 4,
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
		DSDBM_RADIO_FUNCTIONS_VIRTUAL = 1248,
		// Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
		DSDBM_MENU_STRUCTURE_POP_UPS = DSDBM_MENU_STRUCTURE_POPUPS,
		DSDBM_APCO_MENU = DSDBM_MENU_STRUCTURE_APCO,
		// The menu label records the custom-label code rewrites are the APCO menu structure's own.
		DSDBM_APCO_SS_EXTENDED = DSDBM_MENU_STRUCTURE_APCO,
		// The main partition's call options (item 82), which hold DSDBM_CALL_QUEUING.
		DSDBM_CHANNELS_P2 = 82,
		DSDBM_CONV_DISPLAY = 1252,
		DSDBM_CONV_MENU = DSDBM_MENU_STRUCTURE_CONVENTIONAL,
		// Named after the enabled field of the menu structure they are read from.
		DSDBM_CONV_MENU_ENABLED = DSDBM_MENU_STRUCTURE_CONVENTIONAL,
		// The main partition's data item (item 9), which holds DataTHSDModemEnabled.
		DSDBM_DATA = 9,
		DSDBM_DIO_OUTPUT_DIGITAL_LINES = 1256,
		// The MPT idle display behaviour item (100), which holds the last dialled and incoming call display fields.
		DSDBM_DMR_CONV_DISPLAY = DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR,
		DSDBM_FIXED_REC_CONV = 1258,
		DSDBM_FUNCTION_KEYS_UI_ACTION_DESKSET = 1259,
		DSDBM_FUNCTION_KEYS_UI_ACTION_DISPLAY_MOBILE = 1260,
		DSDBM_FUNCTION_KEYS_UI_ACTION_HANDSET = 1261,
		DSDBM_FUNCTION_KEYS_UI_ACTION_MOBILE = 1262,
		DSDBM_GPS = 1263,
		// Read from the torso: its audio info item (44) holds DSDBM_INTERNAL_OPTIONS_CONTROLS_ADJUSTABLE_PA.
		DSDBM_INTERNAL_OPTIONS_CONTROLS = 44,
		DSDBM_ITEMS_HEAD_AUDIOOPTIONS = 1265,
		DSDBM_ITEMS_HEAD_BRTNESS = 1266,
		DSDBM_ITEMS_HEAD_UICATEGORY = 1267,
		DSDBM_ITEMS_RX_OPTIONS_MENU = DSDBM_CONV_MENU,
		DSDBM_ITEMS_TX_OPTIONS_MENU = DSDBM_CONV_MENU,
		DSDBM_ITEM_HEAD_CONV = DSDBM_MENU_STRUCTURE_CONVENTIONAL, // the conventional menu page's tree
		DSDBM_ITEM_MENU_ITEM_ID = 1271,
		DSDBM_ITEM__UICSPA_APCO_DISPLAY_OPTIONS = 1272,
		DSDBM_ITEM__UICSPA_APCO_OPTIONS = 1273,
		// Read from the torso: its audio info item (44) holds the internal options audio fields.
		DSDBM_ITEM__UICSPA_INTERNAL_OPTIONS = 44,
		DSDBM_KEYPAD = 1275,
		DSDBM_MENU_ENTRY1_ITEM = DSDBM_MENU_STRUCTURE_CONVENTIONAL,
		DSDBM_MENU_ENTRY2_ITEM = DSDBM_MENU_STRUCTURE_TRUNKED,
		DSDBM_MENU_ENTRY4_ITEM = DSDBM_MENU_STRUCTURE_APCO,
		DSDBM_MENU_ENTRY5_ITEM = DSDBM_MENU_STRUCTURE_MULTI_CONV,
		DSDBM_MENU_HEADS_MAIN = DSDBM_MENU_STRUCTURE_MULTI_CONV,
		DSDBM_MENU_STRUCTURE_TRUNKED_DUAL_WATCH = 1281,
		DSDBM_MENU_STRUCTURE_main_menu = DSDBM_MENU_STRUCTURE,
		DSDBM_MPTMENU_HEAD = DSDBM_MENU_STRUCTURE_TRUNKED, // the MPT (trunked) menu page's tree, MenuBase's destMptTable
		// The MPT (trunked) menu structure whose window ids IsMenuItemEnabled looks up.
		DSDBM_MPT_AVL_DISPLAY_SHARING = DSDBM_MENU_STRUCTURE_TRUNKED,
		DSDBM_MPT_AVL_DISPLAY_SHARING_EN = DSDBM_MENU_STRUCTURE_TRUNKED,
		// Read from the torso: its MPT group scan labels item (136) and their view (1329).
		DSDBM_MPT_GROUP_SCAN_LABELS = 136,
		DSDBM_MULTI_MENU = DSDBM_MENU_STRUCTURE_MULTI_CONV,
		DSDBM_MULTI_SS_EXTENDED = DSDBM_MENU_STRUCTURE_MULTI_CONV,
		DSDBM_NETWORKS = 1289,
		DSDBM_OEM_HIDDEN_MENU_ITEMS_HEAD = DSDBM_MENU_STRUCTURE_POPUPS,
		// Menu structures the PA volume entry is disabled in (they need the enabled column SetMenuItemState writes).
		DSDBM_OPTIONS_SETTINGS_MENU_ENABLED = DSDBM_MENU_STRUCTURE_MULTI_CONV,
		DSDBM_POPUP_MENU = DSDBM_MENU_STRUCTURE_POPUPS,
		DSDBM_POPUP_SS_EXTENDED = DSDBM_MENU_STRUCTURE_POPUPS,
		DSDBM_REMOTE_MONITOR_DMR = DSDBM_MULTI_MENU,
		DSDBM_REMOTE_MONITOR_IP = DSDBM_CONV_MENU,
		DSDBM_SHARED_MENU = DSDBM_MENU_STRUCTURE,
		DSDBM_STRINGS = 1298,
		// Read from the torso: its TDMA channel item (81), which holds DSDBM_TDMA_MOD_SCHEME.
		DSDBM_TDMA = 81,
		DSDBM_TECHNICIAN_ACCESS = 1300,
		DSDBM_TRUNKED_MENU = DSDBM_MENU_STRUCTURE_TRUNKED,
		DSDBM_TRUNKED_MENU_ENABLED = DSDBM_MENU_STRUCTURE_TRUNKED,
		DSDBM_UI_FEATURES = 1303,
		DSDBM_UI_PREFERENCES = 1304,
		DSDBM_VIRTUAL_GROUP_SCAN_LABELS = 1329,
		Emergency = 1306,
		FIRST_CONVENTIONAL = 1307,
		FIRST_TRUNKED = 1308,
		FrequencyBandConfiguration = 1309,
		GpsDisplayOption = 1310,
		HEAD_CUSTOM_WORKGROUPS_MENU_LABELS = DSDBM_UI,
		// Read from the torso: its MPT networks item (106, DSDBM_MPT_NETWORK_IDTRACKER).
		HEAD_NETWORK_IDTRACKER = 106,
		HEAD_SCAN_GROUP_SELECT = 1313,
		// The head's MPT idle display item (DSDBM_MPT_QUICK_ACCESS_MENU, DSDBM_MPT_LSK_ACCESS_MENU).
		HEAD_USER = DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR,
		// Read from the torso: its radio unit item (120, DSDBM_MPT_USER_GROUP_SELECT).
		HEAD_USER_GROUP_FREE_SELECTIONS = 120,
		// Read from the torso: its MPT common idle display item (148, DSDBM_MPT_IDLE_DISPLAY).
		HEAD_USER_IDLE_DISPLAY = 148,
		HEAD_WORKGROUP_SUBSCRIPTIONS = 1317,
		INTERNAL__HEAD_VIRTUAL = DSDBM_MENU_STRUCTURE_TRUNKED,
		LONE_WORKER = 1319,
		Preferences = 1320,
		_SW_TRUNKED_SCAN_CONV_MENU_DEFINITIONS = 1321,
		_SW_TRUNKED_SCAN_MENU_DEFINITIONS = 1322,
		// The conventional menu structure (the DSDBM_CONV_MENU_* columns the TxDmr menu code names).
		dsdbi_HEAD_MENU_LEVEL_1 = DSDBM_MENU_STRUCTURE_CONVENTIONAL,
		dsdbi_HEAD_MENU_LEVEL_1___POPUP = DSDBM_MENU_STRUCTURE_POPUPS,
		dsdbi_HEAD_MENU_LEVEL_1___TRUNKED = DSDBM_MENU_STRUCTURE_TRUNKED,
		dsdbm_P25Presets_head = DSDBM_APCO_MENU,
		dsdbm_dmrPresets_head = DSDBM_TRUNKED_MENU,
		dsdbm_items_head_DSDBM_GPS_DISPLAY_OPTION = 1328,
		dsdbm_items_head_DSDBM_UTM = DSDBM_GPS_UTM_DEFINITIONS,
		dsdbm_menuCommands = DSDBM_MENU_STRUCTURE_TRUNKED,
		dsdbm_multimon = DSDBM_MENU_STRUCTURE_MULTI_CONV, // the multi menu page's tree
		dsdbm_presetOptions_head = DSDBM_CONV_MENU,
		el_Head6_001_026 = 1333,
		el_Head6_001_064 = 1334,
	}
}
