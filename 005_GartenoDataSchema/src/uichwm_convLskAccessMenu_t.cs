/*
 * Lists the LSK access menu targets as int codes: 0 to 19 with 6 skipped, one alias sharing the
 * zones code 0, then added names 20 to 32.
 */
namespace Garteno.DataSchema
{
    public enum uichwm_convLskAccessMenu_t: int
    {
        UICHWM_CONV_LSK_ACCESS_MENU_ZONES = 0,
        UICHWM_CONV_LSK_ACCESS_MENU_CALL_QUEUE = 1,
        UICHWM_CONV_LSK_ACCESS_MENU_PRESETS_GLOBAL = 2,
        UICHWM_CONV_LSK_ACCESS_MENU_CHANNELS = 3,
        UICHWM_CONV_LSK_ACCESS_MENU_PRESETS_LOCAL = 4,
        /// <summary>
        /// The next member jumps to 7, so no name has code 6 and a stored 6 reads as an unnamed
        /// value.
        /// </summary>
        UICHWM_CONV_LSK_ACCESS_MENU_DISABLED = 5,
        UICHWM_APCO_LSK_ACCESS_MENU_TALKGROUP = 7,
        UICHWM_CONV_LSK_ACCESS_MENU_STATUS = 8,
        UICHWM_APCO_LSK_ACCESS_MENU_MESSAGE_UPDATE = 9,
        UICHWM_APCO_LSK_ACCESS_MENU_INDIVIDUAL_CALL = 10,
        UICHWM_CONV_LSK_ACCESS_RECENT_CALL = 11,
        UICHWM_CONV_LSK_ACCESS_DYN_REGROUPING = 12,
        UICHWM_APCO_LSK_ACCESS_MENU_LONEWORKER = 13,
        UICHWM_CONV_LSK_ACCESS_SITE_LOCK = 14,
        UICHWM_CONV_LSK_ACCESS_EDIT_GROUPS = 15,
        UICHWM_LSK_ACCESS_MENU_PHONE_CALL = 16,
        UICHWM_APCO_LSK_ACCESS_MENU_HUNT_FORCE = 17,
        UICHWM_CONV_LSK_ACCESS_LOCK_UNLOCK_KEYPAD = 18,
        UICHWM_APCO_LSK_TERMINAL_REPEATER = 19,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        uichwm_ZONE = UICHWM_CONV_LSK_ACCESS_MENU_ZONES,
        /// <summary>
        /// Numbering resumes at 20, one past the highest code above, so the added names clash with
        /// no earlier member.
        /// </summary>
        ADDRESS_BOOK = 20,
        CHANNELS_NET = 21,
        CHWM_MENU_CR_RPT_SETTING = 22,
        LONE_WORKER = 23,
        UICHWM_CONV_LSK_PHONE_CALL_LIST = 24,
        uichwm_CONV_REPEATER_TALKAROUND = 25,
        uichwm_C_LSK_ACCESS_MENU_ACTIVATE_REPEATER = 26,
        /// <summary>
        /// This, uichwm_conv_lsk_base_unset at 31 and uichwm_conv_lsk_none at 32 are distinct
        /// codes, unequal to each other and to DISABLED at 5.
        /// </summary>
        uichwm_C_LSK_ACCESS_MENU_NONE = 27,
        uichwm_EMERGENCY = 28,
        uichwm_P25_CONVENTIONAL_INDIVCALL = 29,
        uichwm_ZONE_TALKGROUP = 30,
        uichwm_conv_lsk_base_unset = 31,
        uichwm_conv_lsk_none = 32,
    }
}
