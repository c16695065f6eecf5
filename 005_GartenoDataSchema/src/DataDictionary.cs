/*
 * Declares plain integer enums whose members name menu titles, soft key labels, idle display
 * choices, quick access and left soft key menu choices, queue option and call type labels, alert
 * types, default transmit channel choices and power up options. The enums hold no logic, so what
 * matters is each member's number: callers compare, store and cast these values. Seven of the
 * enums end with a block of extra names. Some of these reuse an existing member's value, and the
 * rest are pinned to numbers just past the original range. The left soft key enum takes three of
 * its values from the quick access enum, so those two enums must stay in step.
 */
namespace Garteno.DataSchema
{
    /// <summary>
    /// A member without an initializer takes the previous value plus one, and the explicit
    /// initializers leave gaps. BLANK is 0, ADD_CHANNEL is 1, AUDIBLE_IND_VOL jumps to 3 and
    /// BACKLIGHTING_ON_OFF follows at 4, so no member has 2 or 5. Inserting or removing a member
    /// inside an unbroken run shifts every later implicit value up to the next initializer, which
    /// changes the numbers stored under those names.
    /// </summary>
    public enum uichwm_menuTitleStringId_t
    {
        UICHWM_BLANK_MENU_STR,
        UICHWM_ADD_CHANNEL_MENU_STR,
        UICHWM_AUDIBLE_IND_VOL_MENU_STR = 3,
        UICHWM_BACKLIGHTING_ON_OFF_MENU_STR,
        UICHWM_CAL_DB_VERSION_MENU_STR = 6,
        UICHWM_CALL_QUEUING_MENU_STR,
        UICHWM_CHANGE_STATUS_MENU_STR = 10,
        UICHWM_CHANGE_TRANSMIT_CHANNEL_MENU_STR,
        UICHWM_CHANGE_PRIORITY1_CHANNEL_MENU_STR,
        UICHWM_CHANGE_PRIORITY2_CHANNEL_MENU_STR,
        UICHWM_CHANNELS_MENU_STR = 15,
        UICHWM_CONTRAST_ADJUST_MENU_STR = 17,
        UICHWM_DELETE_CHANNEL_MENU_STR,
        UICHWM_DELETE_QUEUED_CALL_MENU_STR,
        UICHWM_DISPATCHER_CALL_MENU_STR,
        UICHWM_DO_NOT_DISTURB_MENU_STR = 22,
        UICHWM_DYNAMIC_PWR_MENU_STR,
        UICHWM_EMERGENCY_CALL_MENU_STR,
        UICHWM_ENCRYPTION_MENU_STR,
        UICHWM_EXT_ALERT_MENU_STR,
        UICHWM_FUNCTION_KEY_1_MENU_STR = 28,
        UICHWM_FUNCTION_KEY_2_MENU_STR,
        UICHWM_FUNCTION_KEY_3_MENU_STR,
        UICHWM_FUNCTION_KEY_4_MENU_STR,
        UICHWM_GLOBAL_PRESET_MENU_STR = 33,
        UICHWM_GROUP_MEMBERSHIP_MENU_STR,
        UICHWM_HEAD_DB_VERSION_MENU_STR = 36,
        UICHWM_HEAD_FW_VERSION_MENU_STR,
        UICHWM_HEAD_HW_VERSION_MENU_STR,
        UICHWM_KEYPRESS_TONES_MENU_STR,
        UICHWM_LOCAL_PRESET_MENU_STR,
        UICHWM_LOW_POWER_TX_MENU_STR,
        UICHWM_MONITOR_MENU_STR = 43,
        UICHWM_NETWORK_SELCALL_MENU_STR,
        UICHWM_NETWORK_DTMF_MENU_STR,
        UICHWM_NEW_SDM_MENU_STR,
        UICHWM_PATCH_DTMF_MENU_STR,
        UICHWM_PRESET_SDM_MENU_STR,
        UICHWM_PRESETS_MENU_STR,
        UICHWM_PRIORITY_CALL_MENU_STR,
        UICHWM_PROGRAM_GROUPS_MENU_STR,
        UICHWM_PUBLIC_ADDRESS_MENU_STR,
        UICHWM_QUEUED_CALLS_MENU_STR,
        UICHWM_QUIET_OP_MENU_STR,
        UICHWM_RECENT_CALLS_MENU_STR = 57,
        UICHWM_REPEATER_TA_MENU_STR,
        UICHWM_RETURN_QUEUED_CALL_MENU_STR,
        UICHWM_SCAN_KEY_SCANS_MENU_STR,
        UICHWM_TEXT_MESSAGE_MENU_STR,
        UICHWM_SEND_MENU_STR,
        UICHWM_SEND_TO_MENU_STR,
        UICHWM_SEND_TO_PRESET_MENU_STR,
        UICHWM_SEND_TO_DIALLED_MENU_STR,
        /// <summary>
        /// SILENT_OP restarts at 67 after SEND_TO_DIALLED reached 65, so no member has 66. The run
        /// then goes unbroken to UNSUBSCRIBE_ALL_GROUPS at 74, before the jumps to 76 and 80.
        /// </summary>
        UICHWM_SILENT_OP_MENU_STR = 67,
        UICHWM_SQUELCH_OVERRIDE_MENU_STR,
        UICHWM_STATUS_MENU_STR,
        UICHWM_SUBSCRIBE_ALL_GROUPS_MENU_STR,
        UICHWM_TORSO_DB_VERSION_MENU_STR,
        UICHWM_TORSO_FW_VERSION_MENU_STR,
        UICHWM_TORSO_HW_VERSION_MENU_STR,
        UICHWM_UNSUBSCRIBE_ALL_GROUPS_MENU_STR,
        UICHWM_VIEW_QUEUED_CALL_MENU_STR = 76,
        UICHWM_ZONES_MENU_STR,
        /// <summary>
        /// From VOX_ON_OFF at 80 there is no initializer until the count member, so every member
        /// down to LOCATION_RECEIVED is numbered by its position. SPARE_147 lands on 147, SPARE_165
        /// on 165 and SPARE_220 on 220, which gives a quick check that this run has not been
        /// shifted.
        /// </summary>
        UICHWM_VOX_ON_OFF_MENU_STR = 80,
        UICHWM_VOX_ADJUST_MENU_STR,
        UICHWM_HEAD_BOOTLDR_VERSION_MENU_STR,
        UICHWM_HEAD_FPGA_VERSION_MENU_STR,
        UICHWM_TORSO_BOOTLDR_VERSION_MENU_STR,
        UICHWM_TORSO_FPGA_VERSION_MENU_STR,
        UICHWM_LOCK_RADIO_MENU_STR,
        UICHWM_IGNORE_TWO_TONE_MENU_STR,
        UICHWM_NETWORK_DIALLING_TYPE_OVERRIDE_MENU_STR,
        UICHWM_PATCH_DIALLING_TYPE_OVERRIDE_MENU_STR,
        UICHWM_BACKLIGHTING_LEVEL_MENU_STR,
        UICHWM_SEND_STATUS_MENU_STR,
        UICHWM_QUEUED_STATUS_CALL_OPTIONS_MENU_STR,
        UICHWM_QUEUED_STATUS_TEXT_OPTIONS_MENU_STR,
        UICHWM_QUEUED_STATUS_VOICE_OPTIONS_MENU_STR,
        UICHWM_CHANGE_MODE_CONV_MENU_STR,
        UICHWM_GPS_INFO_MENU_STR,
        UICHWM_CHANNEL_DISPLAY_MENU_STR,
        UICHWM_MPT_IDENTITY_MENU_STR,
        UICHWM_MPT_CALL_GROUPS_MENU_STR,
        UICHWM_PROG_SIGNALLING_MENU_STR,
        UICHWM_REPEATER_MENU_STR,
        UICHWM_REPEATER_TALKAROUND_MENU_STR,
        UICHWM_CHANGE_MPT_NETWORK_MENU_STR,
        UICHWM_MULTI_HEAD_INFO_MENU_STR,
        UICHWM_RSSI_MENU_STR,
        UICHWM_APCO_RADIO_CHECK_MENU_STR,
        UICHWM_APCO_RADIO_UNIT_MONITOR_MENU_STR,
        UICHWM_APCO_CALL_ALERT_MENU_STR,
        UICHWM_APCO_INHIBIT_MENU_STR,
        UICHWM_APCO_UNINHIBIT_MENU_STR,
        UICHWM_APCO_TALKGROUP_MENU_STR,
        UICHWM_APCO_SEND_MENU_STR,
        UICHWM_INDIVIDUAL_CALL_MENU_STR,
        UICHWM_APCO_EMERGENCY_ALERT_MENU_STR,
        UICHWM_APCO_EMERGENCY_CALL_ON_OFF_MENU_STR,
        UICHWM_APCO_EMERGENCY_MENU_STR,
        UICHWM_APCO_STATUS_UPDATE_MENU_STR,
        UICHWM_APCO_STATUS_REQUEST_MENU_STR,
        UICHWM_APCO_SEND_TO_CALL_MENU_STR,
        UICHWM_APCO_BATTERY_MENU_STR,
        UICHWM_APCO_TALKING_PARTYID_ON_OFF_MENU_STR,
        UICHWM_APCO_RADIO_ID_MENU_STR,
        UICHWM_APCO_ENCRYPTION_MENU_STR,
        UICHWM_APCO_ENCRYPTION_TX_MODE_MENU_STR,
        UICHWM_APCO_ENCRYPTION_ADVANCED_MENU_STR,
        UICHWM_APCO_ENCRYPTION_SELECT_GLOBAL_KEY_MENU_STR,
        UICHWM_APCO_ENCRYPTION_SELECT_PRESET_KEY_MENU_STR,
        UICHWM_APCO_ENCRYPTION_ZEROISE_SINGLE_KEY_MENU_STR,
        UICHWM_APCO_ENCRYPTION_ZEROISE_ALL_KEYS_MENU_STR,
        UICHWM_SETTINGS_VALUE_OFF_STR,
        UICHWM_SETTINGS_VALUE_ON_STR,
        UICHWM_SETTINGS_VALUE_LOW_STR,
        UICHWM_SETTINGS_VALUE_MED_STR,
        UICHWM_SETTINGS_VALUE_HIGH_STR,
        UICHWM_SETTINGS_VALUE_ICON_STR,
        UICHWM_SETTINGS_VALUE_NUMBER_STR,
        UICHWM_APCO_DEBUG_MENU_STR,
        UICHWM_APCO_DSP_MIPS_COUNT_MENU_STR,
        UICHWM_APCO_RESET_PEAK_MIPS_MENU_STR,
        UICHWM_TOGGLE_RSSI_ICON_MENU_STR,
        UICHWM_SPECIAL_FEATURES_SETTINGS_MENU_STR,
        UICHWM_LONEWORKER_MENU_STR,
        UICHWM_EXTERNAL_KEY_1_MENU_STR,
        UICHWM_EXTERNAL_KEY_2_MENU_STR,
        UICHWM_MENU_TX_BER_CALIBRATION_MENU_STR,
        UICHWM_MENU_TX_BER_TEST_TONE_MENU_STR,
        UICHWM_SPARE_147_MENU_STR,
        UICHWM_SPARE_148_MENU_STR,
        UICHWM_SPARE_149_MENU_STR,
        UICHWM_SPARE_150_MENU_STR,
        UICHWM_SEND_MESSAGE_MENU_STR,
        UICHWM_SPARE_152_MENU_STR,
        UICHWM_SPARE_153_MENU_STR,
        UICHWM_FUNCTION_KEY_5_MENU_STR,
        UICHWM_FUNCTION_KEY_6_MENU_STR,
        UICHWM_EDIT_GROUP_MENU_STR,
        UICHWM_GROUPS_MENU_STR,
        UICHWM_EDITABLE_GROUP_CHANGE_ZONE_MENU_STR,
        UICHWM_SCAN_ACTIVATION_STR,
        UICHWM_VIEW_CLOCK_MENU_STR,
        UICHWM_SET_TIME_MENU_STR,
        UICHWM_TIME_FORMAT_MENU_STR,
        UICHWM_SET_DATE_MENU_STR,
        UICHWM_TERMINAL_REPEATER_MENU_STR,
        UICHWM_SPARE_165_MENU_STR,
        UICHWM_SPARE_166_MENU_STR,
        UICHWM_SPARE_167_MENU_STR,
        UICHWM_ACTIVATION_MENU_STR,
        UICHWM_SCANNED_DEVICES_MENU_STR,
        UICHWM_MY_DEVICES_MENU_STR,
        UICHWM_DEVICE_OPTIONS_MENU_STR,
        UICHWM_SELECT_WIFI_PROFILE_MENU_STR,
        UICHWM_VOICE_ANNUNCAITION_MENU_STR,
        UICHWM_WORKGROUPS_MENU_STR,
        UICHWM_TRUNKED_SCANNING_ON_OFF_STR,
        UICHWM_TRUNKED_ZONE_TYPE_STR,
        UICHWM_TRUNKED_HOMEZONE_TYPE_STR,
        UICHWM_GROUP_OPTIONS_MENU_STR,
        UICHWM_LOWER_PRIORITY_MENU_STR,
        UICHWM_EDIT_SDM_MENU_STR,
        UICHWM_TRUNKED_ZONES_MENU_STR,
        UICHWM_DEVICE_PASSCODE_TITLE_STR,
        UICHWM_UTC_SET_TIME_MENU_STR,
        UICHWM_ADDRESS_BOOK_MENU_STR,
        UICHWM_ADDRESS_BOOK_CATEGORY_MENU_STR,
        UICHWM_TERMINAL_REPEATER_REMOTE_CONTROL_STATE_MENU_STR,
        UICHWM_PHONE_CALL_MENU_STR,
        UICHWM_PERSONAL_AB_NAME_MENU_STR,
        UICHWM_PERSONAL_AB_NUMBER_MENU_STR,
        UICHWM_ADDRESS_BOOK_OPTIONS_MENU_STR,
        UICHWM_ADDRESS_BOOK_SEND_MENU_STR,
        UICHWM_TERMINAL_REPEATER_REMOTE_CONTROL_TX_POWER_MENU_STR,
        UICHWM_RSSI_AND_TRUNK_CHANNEL_MENU_STR,
        UICHWM_TERMINAL_REPEATER_REMOTE_CONTROL_CHANNEL_NUMBER_MENU_STR,
        UICHWM_P25_CALL_TYPE_MENU_STR,
        UICHWM_CHANNEL_ENTRY_TITLE_STR,
        UICHWM_PHONE_NUM_ENTRY_TITLE_STR,
        UICHWM_P25_CALL_ENTRY_DETAILS_TITLE_STR,
        UICHWM_DEPI_LOCATION_OPTIONS_MENU_STR,
        UICHWM_DEPI_LOCATION_OPTIONS_ADD_MENU_STR,
        UICHWM_ID_TO_ADD_TITLE_STR,
        UICHWM_RECENT_LOCATIONS_LIST_TITLE_STR,
        UICHWM_VOICE_ENCRYPTION_TITLE_STR,
        UICHWM_UNUSED_DATA_ENCRYPTION_TITLE_STR,
        UICHWM_APCO_ENCRYPTION_SELECT_GLOBAL_VOICE_KEY_MENU_STR,
        UICHWM_APCO_ENCRYPTION_SELECT_GLOBAL_DATA_KEY_MENU_STR,
        UICHWM_DURESS_NUMBER_STR,
        UICHWM_LONEWORKER_NUMBER_STR,
        UICHWM_CHANGE_DURESS_CONF_STR,
        UICHWM_CHANGE_LONEWORKER_CONF_STR,
        UICHWM_DURESS_SUBMENU_TITLE_STR,
        UICHWM_LONEWORKER_SUBMENU_TITLE_STR,
        UICHWM_DURESS_CHANNEL_STR,
        UICHWM_LONEWORKER_CHANNEL_STR,
        UICHWM_DURESS_PHONE_NUMBER_STR,
        UICHWM_LONEWORKER_PHONE_NUMBER_STR,
        UICHWM_NUMBER_TYPE_TITLE_STR,
        UICHWM_DIAGNOSTICS_GPS_INFO_TITLE_STR,
        UICHWM_QUEUED_MESSAGE_OPTIONS_MENU_STR,
        UICHWM_SPARE_220_TITLE_STR,
        UICHWM_SET_TIME_TZ_TITLE_STR,
        UICHWM_SET_DATE_TZ_TITLE_STR,
        UICHWM_DEFAULT_LATITUDE_TITLE_STR,
        UICHWM_DEFAULT_LONGITUDE_TITLE_STR,
        UICHWM_DEFAULT_ALTITUDE_TITLE_STR,
        UICHWM_DEFAULT_GPS_OPTIONS_TITLE_STR,
        UICHWM_EDIT_ALIAS_TITLE_STR,
        UICHWM_DYNAMIC_ALIAS_OPTIONS_TITLE_STR,
        UICHWM_TRK_TX_TONE_ON_OFF_TITLE_STR,
        UICHWM_CNV_TX_TONE_TYPE_TITLE_STR,
        UICHWM_TX_TEST_TONE_1011_TITLE_STR,
        UICHWM_TX_TEST_TONE_1031_TITLE_STR,
        UICHWM_CONV_RX_TONE_TYPE_TITLE_STR,
        UICHWM_TRK_TX_CAL_TONE_ON_OFF_TITLE_STR,
        UICHWM_CNV_TX_CAL_TONE_TYPE_TITLE_STR,
        UICHWM_TX_CAL_TEST_TONE_1011_TITLE_STR,
        UICHWM_TX_CAL_TEST_TONE_1031_TITLE_STR,
        UICHWM_TEXT_OPTIONS_MENU_TITLE_STR,
        UICHWM_TEXT_MESSAGE_ID_MENU_TITLE_STR,
        UICHWM_STATUS_TO_SEND_MENU_TITLE_STR,
        UICHWM_VOICE_SERVICES_MENU_STR,
        UICHWM_DIAL_INDIVIDUAL_CALL_MENU_STR,
        UICHWM_PRESET_MESSAGES_MENU_STR,
        UICHWM_LOCATION_RECEIVED_MENU_STR,


        /// <summary>
        /// Takes 245, one past LOCATION_RECEIVED at 244. Because of the earlier gaps it marks the
        /// end of the value range rather than counting the members declared above it. The block
        /// below is pinned from 246 upward, so adding one member above would give this member 246,
        /// the same value as DSDBM_HOME_ZONE_TYPE_MENU_TITLE_STRING_ID.
        /// </summary>
        UICHWM_NUMBER_MENU_STRINGS,
        /// <summary>
        /// Has the same value, 245, as the count member, so the two names compare equal. Converting
        /// 245 back to a name with ToString or Enum.GetName may give either name.
        /// </summary>
        UICHWM_INVALID_MENU_STRING = UICHWM_NUMBER_MENU_STRINGS,

        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DSDBM_HOME_ZONE_TYPE_MENU_TITLE_STRING_ID = 246,
        DSDBM_REPEATER_LONG_MENU_TITLE_STRING_ID = 247,
        DSDBM_REPEATER_SHRT_MENU_TITLE_STRING_ID = 248,
        DSDBM_WORKGROUPS_MENU_TITLE_STRING_ID = 249,
        DSDBM_ZONES_MENU_TITLE_STRING_ID = 250,
        DSDBM_ZONE_TYPE_MENU_TITLE_STRING_ID = 251,
        /// <summary>
        /// These two continue the run at 252 and 253 and are the highest values in the enum.
        /// </summary>
        changeZoneTitle_k = 252,
        supervisor_changeZone_k = 253,
    }
    /// <summary>
    /// The ten original members take 0 through 9 by position. A zero-initialized field of this
    /// type, such as the default of a struct member, therefore reads as NETWORK_IDENTITY.
    /// </summary>
    public enum uichwm_mptIdleDisplay_t
    {
        UICHWM_MPT_IDLE_DISPLAY_NETWORK_IDENTITY,
        UICHWM_MPT_IDLE_DISPLAY_OWN_NUMBER,
        UICHWM_MPT_IDLE_DISPLAY_CALLBACK_NUMBER,
        UICHWM_MPT_IDLE_DISPLAY_BLANK,
        UICHWM_MPT_IDLE_DISPLAY_TALKGROUP,
        UICHWM_MPT_IDLE_DISPLAY_ZONE_AND_WORKGROUP,
        UICHWM_MPT_IDLE_DISPLAY_ZONE,
        UICHWM_MPT_IDLE_DISPLAY_WORKGROUP_AND_ZONE,
        UICHWM_MPT_IDLE_DISPLAY_PRESET,
        UICHWM_MPT_IDLE_DISPLAY_WORKGROUP,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        Preset = UICHWM_MPT_IDLE_DISPLAY_PRESET,
        uichwm_mptIdleDisplayWorkgroup = UICHWM_MPT_IDLE_DISPLAY_WORKGROUP,
        /// <summary>
        /// The added names take 10 through 21 with no gaps, starting right after WORKGROUP at 9.
        /// The last two keep the UICHWM prefix but are pinned explicitly rather than numbered by
        /// position.
        /// </summary>
        DispNetIDPreset = 10,
        Option_166_Last_Call_Cleared = 11,
        Option_166_Zone_Group_and_Last_Call_Made = 12,
        Option_167_Favorite_Zones = 13,
        Option_167_Tx_and_Rx_Groups = 14,
        Option_167_ZZCNEZ_Priority_Scan = 15,
        Option_167_ZZCNEZ_Priority_Scan_and_Contact = 16,
        Option_167_ZZCNEZ_Scan = 17,
        Option_167_ZZCNEZ_WorkList = 18,
        Option_167_Zones = 19,
        UICHWM_MPT_IDLE_DISPLAY_ADDRESSBOOK = 20,
        UICHWM_MPT_IDLE_DISPLAY_CALLIDFULL = 21,
    }
    /// <summary>
    /// Declaration order differs from numeric order here. The original members cover each value
    /// from 0 to 8 exactly once, so the default value 0 is PRESETS, not DISABLED.
    /// </summary>
    public enum uichwm_mptLskAccessMenu_t
    {
        /// <summary>
        /// This member and the PRESETS and STATUS members copy their values from
        /// uichwm_mptQuickAccessMenu_t, which C# allows even though that enum is declared later.
        /// Renumbering those quick access members changes these three as well.
        /// </summary>
        UICHWM_MPT_LSK_ACCESS_MENU_DISABLED = uichwm_mptQuickAccessMenu_t.UICHWM_MPT_QUICK_ACCESS_MENU_DISABLED,
        UICHWM_MPT_LSK_ACCESS_MENU_ADDRESS_BOOK = 7,
        UICHWM_MPT_LSK_LOCK_UNLOCK_KEYPAD = 5,
        UICHWM_MPT_LSK_ACCESS_MENU_PRESETS = uichwm_mptQuickAccessMenu_t.UICHWM_MPT_QUICK_ACCESS_MENU_PRESETS,
        UICHWM_MPT_LSK_ACCESS_MENU_STATUS = uichwm_mptQuickAccessMenu_t.UICHWM_MPT_QUICK_ACCESS_MENU_STATUS,
        /// <summary>
        /// Apart from 0, 1 and 2, the same number means different things in the two menu enums. For
        /// example, 3 is GROUPS here but MENU_WORKGROUP in the quick access enum, and 8 is
        /// ZONES_ALL here but MENU_ADDRESS_BOOK there. Casting one enum to the other keeps the
        /// number, not the meaning.
        /// </summary>
        UICHWM_MPT_LSK_ACCESS_MENU_GROUPS = 3,
        UICHWM_MPT_LSK_ACCESS_MENU_WORKGROUPS = 6,
        UICHWM_MPT_LSK_ACCESS_MENU_ZONES_ALL = 8,
        UICHWM_MPT_LSK_ACCESS_MENU_ZONES = 4,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        ADDRESS_BOOK = UICHWM_MPT_LSK_ACCESS_MENU_ADDRESS_BOOK,
        uichwm_mptLskAccessWorkgroups = UICHWM_MPT_LSK_ACCESS_MENU_WORKGROUPS,
        CHANNELS_NET = 9,
        Option_68_My_Workgroups = 10,
        uichwm_mpt_lsk_keypad_lock = 11,
        uichwm_mpt_lsk_none = 12,
        CUSTOM_TRUNKED_ZONES = 13,
        CUSTOM_MPT_WORKGROUP = 14,
    }
    /// <summary>
    /// Values 0 to 8 each appear once, in a declaration order unrelated to the numbers. PRESETS at
    /// 0, STATUS at 1 and DISABLED at 2 are also read by the left soft key enum, and the default
    /// value 0 here means PRESETS.
    /// </summary>
    public enum uichwm_mptQuickAccessMenu_t
    {
        UICHWM_MPT_QUICK_ACCESS_MENU_DISABLED = 2,
        UICHWM_MPT_QUICK_ACCESS_MENU_PRESETS = 0,
        UICHWM_MPT_QUICK_ACCESS_SCROLL_WORKGROUP = 5,
        UICHWM_MPT_QUICK_ACCESS_SCROLL_WORKGROUP_ALL = 7,
        UICHWM_MPT_QUICK_ACCESS_SCROLL_ZONE = 6,
        UICHWM_MPT_QUICK_ACCESS_MENU_STATUS = 1,
        UICHWM_MPT_QUICK_ACCESS_MENU_WORKGROUP = 3,
        UICHWM_MPT_QUICK_ACCESS_MENU_ZONE = 4,
        UICHWM_MPT_QUICK_ACCESS_MENU_ADDRESS_BOOK = 8,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        ADDRESS_BOOK = UICHWM_MPT_QUICK_ACCESS_MENU_ADDRESS_BOOK,
        uichwm_mptQuickAccessWorkgroups = UICHWM_MPT_QUICK_ACCESS_MENU_WORKGROUP,
        DSDBM_MPT_QUICK_ACCESS_MENU_NONE = 9,
        CUSTOM_MPT_WORKGROUP_SCROLLING = 10,
        CUSTOM_ZONE_MENU_SCROLLING = 11,
        CUSTOM_MPT_WORKGROUP_LOOP = 12,
        CUSTOM_ZONE_SCROLLING = 13,
    }
    /// <summary>
    /// The options are numbered 0 to 4 by position, with REPLY last at 4.
    /// </summary>
    public enum uichwm_queueOptionsValueStrings_t
    {
        UICHWM_QUEUE_OPTIONS_VALUE_CALL_STR,
        UICHWM_QUEUE_OPTIONS_VALUE_DELETE_STR,
        UICHWM_QUEUE_OPTIONS_VALUE_DELETE_ALL_STR,
        UICHWM_QUEUE_OPTIONS_VALUE_VIEW_STR,
        UICHWM_QUEUE_OPTIONS_VALUE_REPLY_STR
    }
    /// <summary>
    /// VOICE is 0, STATUS is 1 and TEXT is 2, so a zero-initialized value reads as a voice call.
    /// </summary>
    public enum uichwm_queuedCallTypeStrings_t
    {
        UICHWM_VOICE_CALL_QUEUED_STR,
        UICHWM_STATUS_CALL_QUEUED_STR,
        UICHWM_TEXT_CALL_QUEUED_STR
    }
    /// <summary>
    /// Every member up to SET is numbered by position with no initializers, so BLANK is 0 and SET
    /// is 59. Adding a label inside that list renumbers every label after it.
    /// </summary>
    public enum uichwm_softKeyStringId_t
    {
        UICHWM_BLANK_SOFT_KEY_STR,
        UICHWM_BACK_SOFT_KEY_STR,
        UICHWM_CANCEL_SOFT_KEY_STR,
        UICHWM_CHANNELS_SOFT_KEY_STR,
        UICHWM_CLEAR_SOFT_KEY_STR,
        UICHWM_DECLINE_SOFT_KEY_STR,
        UICHWM_END_SOFT_KEY_STR,
        UICHWM_IGNORE_SOFT_KEY_STR,
        UICHWM_NO_SOFT_KEY_STR,
        UICHWM_RECENT_CALLS_SOFT_KEY_STR,
        UICHWM_ZONES_SOFT_KEY_STR,
        UICHWM_ANSWER_SOFT_KEY_STR,
        UICHWM_CALL_SOFT_KEY_STR,
        UICHWM_CHANGE_SOFT_KEY_STR,
        UICHWM_DELETE_SOFT_KEY_STR,
        UICHWM_EDIT_SOFT_KEY_STR,
        UICHWM_JOIN_SOFT_KEY_STR,
        UICHWM_MENU_SOFT_KEY_STR,
        UICHWM_OPTIONS_SOFT_KEY_STR,
        UICHWM_SAVE_SOFT_KEY_STR,
        UICHWM_SELECT_SOFT_KEY_STR,
        UICHWM_SEND_TO_SOFT_KEY_STR,
        UICHWM_SEND_SOFT_KEY_STR,
        UICHWM_VIEW_SOFT_KEY_STR,
        UICHWM_YES_SOFT_KEY_STR,
        UICHWM_OK_SOFT_KEY_STR,
        UICHWM_DONE_SOFT_KEY_STR,
        UICHWM_EXIT_SOFT_KEY_STR,
        UICHWM_QUIET_SOFT_KEY_STR,
        UICHWM_CALLS_SOFT_KEY_STR,
        UICHWM_STATUS_SOFT_KEY_STR,
        UICHWM_GROUPS_SOFT_KEY_STR,
        UICHWM_GPS_SOFT_KEY_STR,
        UICHWM_LATER_SOFT_KEY_STR,
        UICHWM_HUNT_SOFT_KEY_STR,
        UICHWM_WORKGROUP_SOFT_KEY_STR,
        UICHWM_CONNECT_SOFT_KEY_STR,
        UICHWM_STANDBY_SOFT_KEY_STR,
        UICHWM_TERMINAL_REPEATER_SOFT_KEY_STR,
        UICHWM_APCO_TALKGROUPS_SOFT_KEY_STR,
        UICHWM_APCO_RESEND_SOFT_KEY_STR,
        UICHWM_APCO_MSG_SOFT_KEY_STR,
        UICHWM_INDIVIDUALCALL_SOFT_KEY_STR,
        UICHWM_APCO_UNLOCK_SOFT_KEY_STR,
        UICHWM_APCO_TOGGLE_SOFT_KEY_STR,
        UICHWM_APCO_LONEWORKER_SOFT_KEY_STR,
        UICHWM_APCO_LOCK_SOFT_KEY_STR,
        UICHWM_APCO_SITE_LOCK_SOFT_KEY_STR,
        UICHWM_APCO_DYN_REGROUP_SOFT_KEY_STR,
        UICHWM_STORE_SOFT_KEY_STR,
        UICHWM_NEXT_SOFT_KEY_STR,
        UICHWM_TRUNKED_ZONES_SOFT_KEY_STR,
        UICHWM_ADDRESS_BOOK_SOFT_KEY_STR,
        UICHWM_REPLACE_SOFT_KEY_STR,
        UICHWM_ADD_SOFT_KEY_STR,
        UICHWM_CONFIRM_SOFT_KEY_STR,
        UICHWM_REPLY_SOFT_KEY_STR,
        UICHWM_RETRY_SOFT_KEY_STR,
        UICHWM_SHARE_SOFT_KEY_STR,
        UICHWM_SET_SOFT_KEY_STR,
        /// <summary>
        /// Equals 60. Because the run above has no gaps, this is also the number of labels declared
        /// before it. The invalid marker beside it takes the same value, 60.
        /// </summary>
        UICHWM_NUMBER_SOFT_KEY_STRINGS,
        UICHWM_INVALID_SOFY_KEY_STRING = UICHWM_NUMBER_SOFT_KEY_STRINGS,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DSDBM_REPEATER_SHORT_SOFT_KEY_STRING_ID = 61,
        DSDBM_TRUNKED_ZONES_SHORT_SOFT_KEY_STRING_ID = 62,
        DSDBM_WORKGROUP_SHORT_SOFT_KEY_STRING_ID = 63,
        DSDBM_ZONES_SHORT_SOFT_KEY_STRING_ID = 64,
        /// <summary>
        /// MENU is 65, not the 17 of UICHWM_MENU_SOFT_KEY_STR, so the two menu names hold different
        /// values and do not compare equal.
        /// </summary>
        MENU = 65,
    }
    public enum uichwm_unitIdListDialOperation_t
    {
        /// <summary>
        /// DIAL_UNIT_ID is 0 and INCREMENTAL_SEARCH is 1, so the default value selects the dial
        /// operation.
        /// </summary>
        UICHWM_LIST_DIAL_UNIT_ID,
        UICHWM_LIST_INCREMENTAL_SEARCH
    }
    /// <summary>
    /// SILENCE is 0, so a field of this type that is never assigned reads as SILENCE. BEEP is 1 and
    /// RINGING is 2.
    /// </summary>
    public enum uicm_callAlertType_t
    {
        UICM_SILENCE,
        UICM_BEEP,
        UICM_RINGING
    }
    /// <summary>
    /// The six base choices take 0 to 5 by position, from PRESET_CHANNEL to PRIORITY_2_CHANNEL.
    /// </summary>
    public enum uicm_groupDefaultTxChannel_t
    {
        UICM_PRESET_CHANNEL,
        UICM_LAST_CAPTURED_CHANNEL,
        UICM_LAST_FREE_CHANNEL,
        UICM_LAST_SELECTED_CHANNEL,
        UICM_PRIORITY_1_CHANNEL,
        UICM_PRIORITY_2_CHANNEL,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        PSCVCS_PRIORITY_1 = UICM_PRIORITY_1_CHANNEL,
        PSCVCS_PRIORITY_2 = UICM_PRIORITY_2_CHANNEL,
        Priority1 = UICM_PRIORITY_1_CHANNEL,
        Priority2 = UICM_PRIORITY_2_CHANNEL,
        dsdbm_softKeyAssignment_t_LAST_FREE = UICM_LAST_FREE_CHANNEL,
        dsdbm_softKeyAssignment_t_PRIORITY_1_CHANNEL = UICM_PRIORITY_1_CHANNEL,
        dsdbm_softKeyAssignment_t_PRIORITY_2_CHANNEL = UICM_PRIORITY_2_CHANNEL,
        /// <summary>
        /// BOTH through ugdtcString take 6 to 9, following PRIORITY_2_CHANNEL at 5, and share no
        /// value with the base choices.
        /// </summary>
        BOTH = 6,
        PRI = 7,
        ugdtcBestSignalScanList = 8,
        ugdtcString = 9,
    }
    /// <summary>
    /// The three base options are numbered 0 to 2 by position, so the default value is the first
    /// one.
    /// </summary>
    public enum uicm_powerUpOption_t
    {
        UICM_POWER_UP_IN_ON_STATE_WHEN_POWER_APPLIED,
        UICM_POWER_UP_IN_OFF_STATE_WHEN_POWER_APPLIED,
        UICM_POWER_UP_IN_PREVIOUS_STATE_WHEN_POWER_APPLIED,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        DSDBM_SPECS_POWER_ON_SOFT_POWER_AND_DISPLAY = 3,
        POWER_ON_CHANNEL = 4,
    }
}
