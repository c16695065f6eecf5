/*
 * Lists the menus an RSK access setting can select, as int codes 0 to 8.
 */
namespace Garteno.DataSchema
{
    public enum uichwm_apcoRskAccessMenu_t: int
    {
        UICHWM_APCO_RSK_ACCESS_MENU_MAIN = 0,
        UICHWM_APCO_RSK_ACCESS_MENU_ZONES = 1,
        UICHWM_APCO_RSK_ACCESS_MENU_TALKGROUP = 2,
        UICHWM_APCO_RSK_ACCESS_MENU_STATUS_UPDATE = 3,
        UICHWM_APCO_RSK_ACCESS_MENU_MESSAGE_UPDATE = 4,
        UICHWM_APCO_RSK_ACCESS_MENU_INDIVIDUAL_CALL = 5,
        /// <summary>
        /// DISABLED sits mid-range at 6, so code order doesn't split enabled from disabled.
        /// </summary>
        UICHWM_APCO_RSK_ACCESS_MENU_DISABLED = 6,
        UICHWM_CONV_RSK_ACCESS_RECENT_CALL = 7,
        UICHWM_RSK_ACCESS_MENU_PHONE_CALL = 8,
    }
}
