using Garteno.DataSchema;

namespace Tiers.TxDmr
{
    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_CHANNEL
    {
        internal const string ChannelLabel = "ChannelLabel";
        internal const string DSDBM_CHANNEL_CHANNEL_NUMBER = "DSDBM_CHANNEL_CHANNEL_NUMBER";
        internal const string ZoneID = "ZoneID";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_CHANNEL_IN_ZONE
    {
        internal const string DSDBM_CIB_CHANNEL_NUMBER = "DSDBM_CIB_CHANNEL_NUMBER";
        internal const string DSDBM_CIB_ZONE_ID = "DSDBM_CIB_ZONE_ID";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_MATRIX_ZONE_WORKGROUP
    {
        internal const string DSDBM_MATRIX_ELEMENT_REF = "DSDBM_MATRIX_ELEMENT_REF";
        internal const string DSDBM_MATRIX_ELEMENT_TYPE = "DSDBM_MATRIX_ELEMENT_TYPE";
        internal const string DSDBM_MATRIX_NETWORK_ID = "DSDBM_MATRIX_NETWORK_ID";
        internal const string DSDBM_MATRIX_WORKGROUP_REF = "DSDBM_MATRIX_WORKGROUP_REF";
        internal const string DSDBM_MATRIX_ZONE_REF = "DSDBM_MATRIX_ZONE_REF";
        internal const string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK";
        internal const string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP";
        internal const string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE";
        internal const string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME";
        internal const string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_MPT_DMR_DIAL_STRING
    {
        internal const string DSDBM_DIAL_STRING = "DSDBM_DIAL_STRING";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_MPT_DMR_ZONES
    {
        internal const string DSDBM_MPT_DMR_ZONES_LABEL_REF = "DSDBM_MPT_DMR_ZONES_LABEL_REF";
        internal const string DSDBM_MPT_DMR_ZONES_NETWORK_ID = "DSDBM_MPT_DMR_ZONES_NETWORK_ID";
        internal const string DSDBM_VIRTUAL_MATRIX_ZONE_NAME = "DSDBM_VIRTUAL_MATRIX_ZONE_NAME";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_MPT_NETWORK
    {
        internal const string DSDBM_CURRENT_MPT_NETWORK_ID = "DSDBM_CURRENT_MPT_NETWORK_ID";
        internal const string DSDBM_MPT_FLEET_GROUP_NUMBER = "DSDBM_MPT_FLEET_GROUP_NUMBER";
        internal const int DSDBM_MPT_NETWORK_IDTRACKER = (int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDTRACKER;
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_SCAN_GROUPS_ALL
    {
        internal const string DSDBM_GROUP_GROUP_NUMBER_UI = "DSDBM_GROUP_GROUP_NUMBER_UI";
        internal const string GroupLabel = "GroupLabel";
        internal const string ZoneID = "ZoneID";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_TALKGROUP_INDIVIDUAL
    {
        internal const string DSDBM_ASSIGNMENT_COUNTS = "DSDBM_ASSIGNMENT_COUNTS";
        internal const string DSDBM_FIRST_ASSIGNMENT = "DSDBM_FIRST_ASSIGNMENT";
        internal const string DSDBM_TALKGROUP_INDIVIDUAL_IDENT = "DSDBM_TALKGROUP_INDIVIDUAL_IDENT";
        internal const string DSDBM_TALKGROUP_INDIVIDUAL_PREFIX = "DSDBM_TALKGROUP_INDIVIDUAL_PREFIX";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_TALKGROUP_LOOKUP
    {
        internal const string DSDBM_ASSIGNMENT_POINTER = "DSDBM_ASSIGNMENT_POINTER";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_VIRTUAL_MATRIX_ASSIGNMENT
    {
        internal const string DSDBM_MATRIX_ELEMENT_GROUP_USES_PREFIX_IDENT = "DSDBM_MATRIX_ELEMENT_GROUP_USES_PREFIX_IDENT";
        internal const string DSDBM_MATRIX_ELEMENT_RCGA = "DSDBM_MATRIX_ELEMENT_RCGA";
        internal const string DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME = "DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME";
        internal const string DSDBM_MATRIX_ELEMENT_TYPE = "DSDBM_MATRIX_ELEMENT_TYPE";
        internal const string DSDBM_MATRIX_NETWORK_ID = "DSDBM_MATRIX_NETWORK_ID";
        internal const string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP";
        internal const string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE";
        internal const string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK";
        internal const string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP";
        internal const string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE";
        internal const string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING";
        internal const string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME";
        internal const string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT";
        internal const string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX";
        internal const string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS";
        internal const string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME";
        internal const string DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME = "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME";
        internal const string DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER = "DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_VIRTUAL_MATRIX_WORKGROUP
    {
        internal const string DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME = "DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME";
        internal const string DSDBM_WORKGROUP_BROADCAST = "DSDBM_WORKGROUP_BROADCAST";
        internal const string DSDBM_WORKGROUP_HIDDEN = "DSDBM_WORKGROUP_HIDDEN";
        internal const string DSDBM_WORKGROUP_RECEIVE_ONLY = "DSDBM_WORKGROUP_RECEIVE_ONLY";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_VIRTUAL_MATRIX_ZONE
    {
        internal const string DSDBM_VIRTUAL_MATRIX_ZONE_NAME = "DSDBM_VIRTUAL_MATRIX_ZONE_NAME";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_WORKGROUPS
    {
        internal const string DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME = "DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME";
        internal const string DSDBM_WORKGROUPS_LABEL_REF = "DSDBM_WORKGROUPS_LABEL_REF";
        internal const string DSDBM_WORKGROUPS_NETWORK_ID = "DSDBM_WORKGROUPS_NETWORK_ID";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_ZONE
    {
        internal const string HiddenChannel = "HiddenChannel";
    }
}
