namespace Tiers.TxDmr
{
    /// <summary>
    /// Field names under their item-qualified names (dsdbm + item + dsdbm + field); each value is
    /// the schema field name.
    /// </summary>
    internal static class dsdbm
    {
        internal const string dsdbmdsdbi_CURRENT_MDC_ANILIST_SETdsdbmDSDBM_CURRENT_MDC_ANILIST_SET_ID = "DSDBM_CURRENT_MDC_ANILIST_SET_ID";
        internal const string dsdbmdsdbi_MDC1200_NETWORK_SIG_SYSTEMdsdbmDSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID = "DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID";
        internal const string dsdbmdsdbi_MDC1200_NETWORK_SIG_SYSTEMdsdbmDSDBM_MDC_TONE_BLANKING_ENABLED_UI = "DSDBM_MDC_TONE_BLANKING_ENABLED_UI";
        internal const string dsdbmdsdbi_MDC1200_NETWORK_SIG_SYSTEMdsdbmDSDBM_NETWORK_MDC_DECODE_ENABLED_UI = "DSDBM_NETWORK_MDC_DECODE_ENABLED_UI";
        internal const string dsdbmdsdbi_MDC_ANI_LISTdsdbmDSDBM_MDC_ANI_LIST_SET_ID = "DSDBM_MDC_ANI_LIST_SET_ID";
        internal const string dsdbmdsdbi_MDC_ANI_MEMBER_LISTdsdbmDSDBM_MDC_ANI_MEMBER_LIST_SET_ID = "DSDBM_MDC_ANI_MEMBER_LIST_SET_ID";
        internal const string dsdbmdsdbi_MPT_LINKED_FUNCTIONS___STATUS_ICONSdsdbmDSDBM_MPT_CHANNEL_DISPLAY = "DSDBM_MPT_CHANNEL_DISPLAY";
        internal const string dsdbmdsdbi_MPT_LINKED_FUNCTIONS___STATUS_ICONSdsdbmDSDBM_MPT_SCANNING_ICON_DISPLAY = "DSDBM_MPT_SCANNING_ICON_DISPLAY";
        internal const string dsdbmdsdbi_MPT_USE_ZONE_WORKGROUP___UIdsdbmDSDBM_MPT_USE_ZONE_WORKGROUP_UI = "DSDBM_MPT_USE_ZONE_WORKGROUP_UI";
        internal const string dsdbmdsdbi_NETWORKdsdbmDSDBM_NETWORK_MDC_ANI_LIST_ID = "DSDBM_NETWORK_MDC_ANI_LIST_ID";
        internal const string dsdbmdsdbi_NETWORKdsdbmDSDBM_NETWORK_MDC_ANI_LIST_POINTER = "DSDBM_NETWORK_MDC_ANI_LIST_POINTER";
        internal const string dsdbmdsdbi_NETWORKdsdbmNetworkSignallingID = "NetworkSignallingID";
        internal const string dsdbmdsdbi_NETWORKdsdbmSignallingType = "SignallingType";
        internal const string dsdbmdsdbi_UIdsdbmDSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL = "DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL";
    }
}
