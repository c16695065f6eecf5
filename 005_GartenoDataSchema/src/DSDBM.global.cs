/*
 * Holds fixed numeric constants grouped into seven enums by kind: band codes, a startup-mode
 * value, head and torso item numbers, info and soft-key string ids, and menu ids. Every value is
 * written out, so reordering or inserting members never shifts existing numbers.
 */
namespace Garteno.DataSchema
{
    public enum LegacyBands
    {
        /// <summary>
        /// Listed out of numeric order, 14 before 13; the explicit values make the order
        /// irrelevant.
        /// </summary>
        PCAPPS_H1 = 14,
        PCAPPS_K7 = 13,
    }

    public enum LegacyConstants
    {
        DSDBM_STARTUP_MODE_PREVIOUS = 3,
    }

    public enum LegacyHeadItems
    {
        DSDBM_LONEWORKER_CONFIGURATION = 223,
    }

    public enum LegacyInfoStringIds
    {
        /// <summary>
        /// Values are unsorted (574 comes before 570), and C# accepts duplicate enum values without
        /// error, so a new id must be checked against the whole list.
        /// </summary>
        UICHWM_NEW_ZONE_SELECTED_STR = 71,
        UICHWM_NEW_ZONE_AND_WORKGROUP_SELECTED_STR = 546,
        UICHWM_MPT_GROUP_IN_CURRENT_ZONE_DETAILS_STR = 559,
        UICHWM_WORKGROUP_NOT_IN_ZONE_STR = 574,
        UICHWM_WORKGROUP_IS_RECEIVE_ONLY_STR = 570,
        UICHWM_NEW_WORKGROUP_SELECTED_STR = 545,
        UICHWM_REPEATER_ACTIVATED_STR = 259,
        UICHWM_REPEATER_DEACTIVATED_STR = 260,
        UICHWM_REPEATER_ONLY_STR = 543,
        UICHWM_REPEATER_DENIED_STR = 544,
        UICHWM_NETWORK_ONLY_STR = 542,
        UICHWM_REPEATER_DETECTED_STR = 615,
        UICHWM_REPEATER_STANDBY_STR = 470,
        UICHWM_BAND_SELECTED_STR = 261,
        UICHWM_KEYPAD_KEY_VOL_MINUS_STR = 660,
        UICHWM_LOCATION_TITLE_STR = 222,
        UICHWM_MPT_BROADCAST_TO_STR = 245,
        UICHWM_MPT_BROADCAST_TO_LAST_ACTIVE_STR = 378,
        UICHWM_MPT_CONFERENCE_TO_STR = 246,
        UICHWM_MPT_CONFERENCE_TO_LAST_ACTIVE_STR = 379,
        UICHWM_TRUNKED_LIMITED_SERVICE_STR = 689,
    }

    public enum LegacyMenuIds
    {
        UICHWM_CHANGE_MODE_TO_CONV_MENU_ID = 6,
        UICHWM_CHANGE_MODE_TO_MPT_MENU_ID = 7,
        UICHWM_MPT_CALL_QUEUING_CONTROL_MENU_ID = 36,
        UICHWM_NETWORK_DTMF_DIAL_MENU_ID = 55,
        UICHWM_APCO_QOS_MENU_ID = 105,
        UICHWM_RSSI_DISPLAY_MENU_ID = 124,
        UICHWM_APCO_TRUNKING_SITE_DISPLAY_MENU_ID = 130,
        UICHWM_APCO_TRUNKING_SITE_MEASURE_MENU_ID = 131,
        UICHWM_CALL_QUEUING_CONTROL_MENU_ID = 230,
        UICHWM_QOS_MENU_ID = 231,
        UICHWM_TRUNKING_SITE_DISPLAY_MENU_ID = 232,
        UICHWM_TRUNKING_SITE_MEASURE_MENU_ID = 233,
        // Older ids of menu items that 029 swaps on upgrade and downgrade; the numbers are chosen
        // here, above the ids listed so far.
        diagnostics_advancedDetailsOriginalType_channelInformationLocation_k = 240,
        /// <summary>
        /// Each OriginalType member is followed by its Type counterpart one higher: 240 and 241,
        /// 242 and 243, 244 and 245.
        /// </summary>
        diagnostics_advancedDetailsType_channelInformationLocation_k = 241,
        diagnostics_advancedDetailsOriginalType_networkStatus_k = 242,
        diagnostics_advancedDetailsType_networkStatus_k = 243,
        diagnostics_advancedDetailsOriginalType_networkStatusAbsoluteLocation_k = 244,
        diagnostics_advancedDetailsType_networkStatusAbsoluteLocation_k = 245,
        /// <summary>
        /// The queue menu ids continue the block at 246 and 247, after the last pair.
        /// </summary>
        FLEX_Outbound_Queue_Menu = 246,
        FLEX_Answer_Queue_Menu = 247,
    }

    public enum LegacySoftKeyStringIds
    {
        /// <summary>
        /// Also unsorted: 60 sits between 42 and 48.
        /// </summary>
        UICHWM_WORKGROUP_SOFT_KEY_STR = 39,
        UICHWM_TERMINAL_REPEATER_SOFT_KEY_STR = 42,
        UICHWM_TRUNKED_ZONES_SOFT_KEY_STR = 60,
        UICHWM_INDIVIDUALCALL_SOFT_KEY_STR = 48,
    }

    public enum LegacyTorsoItems
    {
        DSDBM_SECURITY_LOCK = 22,
        DSDBM_16_WAY_SELECTOR_MODE = 219,
    }
}
