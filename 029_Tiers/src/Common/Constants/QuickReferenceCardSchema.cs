using Garteno.DataSchema;

namespace Tiers.T8200
{
    /// <summary>
    /// Items and fields the quick reference card reads: item numbers (main partition unless the
    /// card reads the control head) and schema field names.
    /// </summary>
    internal static class QuickReferenceCardSchema
    {
        // Items
        internal const int MptAndDmrTrunkingFields = (int)dsdbm_items_main.DSDBM_MPT_NETWORKS;
        internal const int TrunkingSpecifics = (int)dsdbm_items_main.DSDBM_SPECS;
        internal const int ZonesFields = (int)dsdbm_items_main.DSDBM_ZONES;
        internal const int TrunkedSelector = (int)dsdbm_items_main.DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED;
        internal const int SelectorItemId = (int)dsdbm_items_main.DSDBM_PORTABLE;
        internal const int MptSettings = (int)dsdbm_items_main.DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR;
        internal const int MatrixElementReplacementFields = (int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT;
        internal const int CibItemId = (int)dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE;
        internal const int GroupItemId = (int)dsdbm_items_main.DSDBM_GROUP;

        /// <summary>Control head item holding the soft key labels.</summary>
        internal const int UiSettings = (int)dsdbm_items_head.DSDBM_UI;

        /// <summary>Control head item holding the soft key strings.</summary>
        internal const int UiStrings = (int)dsdbm_items_head.DSDBM_SOFTKEY_STRINGS;

        // Fields
        internal const string DsdbmMptNetworksId = "DSDBM_MPT_NETWORKS_ID";
        internal const string DsdbmMptNetworkIdtracker = "DSDBM_MPT_NETWORK_IDTRACKER";
        internal const string DsdbmMptNetworkLabel = "DSDBM_MPT_NETWORK_LABEL";
        internal const string DsdbmConvLskAccessMenu = "DSDBM_CONV_LSK_ACCESS_MENU";
        internal const string DsdbmMptLskAccessMenu = "DSDBM_MPT_LSK_ACCESS_MENU";
        internal const string DsdbmConvQuickAccessMenu = "DSDBM_CONV_QUICK_ACCESS_MENU";
        internal const string DsdbmMptQuickAccessMenu = "DSDBM_MPT_QUICK_ACCESS_MENU";
        internal const string DsdbmKeypadLockRsk = "DSDBM_KEYPAD_LOCK_RSK";
        internal const string DsdbmZoneId = "DSDBM_ZONE_ID";
        internal const string DsdbmZoneLabel = "DSDBM_ZONE_LABEL";

        /// <summary>Prefix of the per-position fields (_A, _B, _C) of the trunked 3-way selector.</summary>
        internal const string DsdbmTrunkedThreeWaySelectorValue = "DSDBM_3WAY_TRUNKED_VALUE";

        /// <summary>Prefix of the per-position fields (_A, _B, _C) of the 3-way selector.</summary>
        internal const string DsdbmSelectorValue = "DSDBM_3WAY_SWITCH_VALUE";

        internal const string DsdbmSelectorSettingsTypeTrunked = "DSDBM_SELECTOR_SETTINGS_TYPE_TRUNKED";
        internal const string DsdbmMptDmrNetworkIdTrunked = "DSDBM_MPT_DMR_NETWORK_ID_TRUNKED";
        internal const string DsdbmMatrixNetworkId = "DSDBM_MATRIX_NETWORK_ID";
        internal const string DsdbmVirtualMatrixAssignmentZoneName = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME";
        internal const string DsdbmVirtualMatrixAssignmentWorkgroupName = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME";
        internal const string DsdbmVirtualMatrixAssignmentName = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME";
        internal const string DsdbmMatrixElementReplaceWorkgroupName = "DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME";
        internal const string DsdbmSixteenWayZoneId = "DSDBM_16_WAY_ZONE_ID";
        internal const string DsdbmSixteenWayPosition = "DSDBM_16_WAY_POSITION";
        internal const string DsdbmSixteenWayPointer1 = "DSDBM_16_WAY_POINTER_1";
        internal const string DsdbmSixteenWayChannelType = "DSDBM_16_WAY_CHANNEL_TYPE";
        internal const string ChannelLabel = "ChannelLabel";
        internal const string GroupZoneId = "ZoneID";
        internal const string GroupLabel = "GroupLabel";
        internal const string DsdbmGroupGroupNumberUi = "DSDBM_GROUP_GROUP_NUMBER_UI";
    }
}
