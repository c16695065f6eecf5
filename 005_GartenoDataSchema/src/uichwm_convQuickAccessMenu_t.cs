/*
 * Lists the quick access menu targets as int codes: 0 to 16 with no gaps, two aliases sharing
 * codes 0 and 1, then added names 17 to 23.
 */
namespace Garteno.DataSchema
{
    public enum uichwm_convQuickAccessMenu_t: int
    {
        UICHWM_CONV_QUICK_ACCESS_MENU_CHANNELS = 0,
        UICHWM_CONV_QUICK_ACCESS_MENU_ZONES = 1,
        UICHWM_CONV_QUICK_ACCESS_MENU_PRESETS_LOCAL = 2,
        UICHWM_CONV_QUICK_ACCESS_MENU_PRESETS_GLOBAL = 3,
        UICHWM_CONV_QUICK_ACCESS_MENU_CALL_QUEUE = 4,
        UICHWM_CONV_QUICK_ACCESS_MENU_DISABLED = 5,
        UICHWM_CONV_QUICK_ACCESS_MENU_CHANNEL_SCROLL_MENU = 6,
        UICHWM_CONV_QUICK_ACCESS_MENU_CHANNEL_SCROLL_NUMERIC = 7,
        UICHWM_CONV_QUICK_ACCESS_MENU_ZONE_SCROLL = 8,
        UICHWM_APCO_QUICK_ACCESS_MENU_TALKGROUP = 9,
        UICHWM_APCO_QUICK_ACCESS_MENU_STATUS_UPDATE = 10,
        UICHWM_APCO_QUICK_ACCESS_MENU_MESSAGE_UPDATE = 11,
        UICHWM_APCO_QUICK_ACCESS_MENU_INDIVIDUAL_CALL = 12,
        UICHWM_APCO_QUICK_ACCESS_MENU_MAIN_MENU = 13,
        UICHWM_CONV_QUICK_ACCESS_MENU_RECENT_CALL = 14,
        UICHWM_QUICK_ACCESS_MENU_PHONE_CALL = 15,
        UICHWM_QUICK_ACCESS_CBR_CCH_SCROLL = 16,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        ChannelMenu = UICHWM_CONV_QUICK_ACCESS_MENU_CHANNELS,
        /// <summary>
        /// Because this shares 1 with the zones member, ToString on that value may yield either
        /// name.
        /// </summary>
        uichwm_ZONE = UICHWM_CONV_QUICK_ACCESS_MENU_ZONES,
        /// <summary>
        /// ADDRESS_BOOK is 17 here but 20 in the LSK enum, so casting a value between the two enums
        /// lands on a different name.
        /// </summary>
        ADDRESS_BOOK = 17,
        Selector = 18,
        SelectorAndRecent = 19,
        UICHWM_QA_PHONECALL = 20,
        uichwm_P25_CONVENTIONAL_INDIVCALL = 21,
        uichwm_ZONE_TALKGROUP = 22,
        /// <summary>
        /// Distinct from DISABLED at 5, so the two compare unequal.
        /// </summary>
        uichwm_convQuickAccessNone = 23,
    }
}
