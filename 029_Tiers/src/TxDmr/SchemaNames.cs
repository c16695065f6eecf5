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

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class dsdbm_fields
    {
        internal const string ChannelLabel = "ChannelLabel";
        internal const string ChannelNetworkIdUI = "ChannelNetworkIdUI";
        internal const string DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED = "DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED";
        internal const string DSDBM_16_WAY_OPTION_FILTER_TRUNKED = "DSDBM_16_WAY_OPTION_FILTER_TRUNKED";
        internal const string DSDBM_16_WAY_OPTION_TRUNKED = "DSDBM_16_WAY_OPTION_TRUNKED";
        internal const string DSDBM_16_WAY_RECORD_TYPE = "DSDBM_16_WAY_RECORD_TYPE";
        internal const string DSDBM_16_WAY_RECORD_TYPE_TRUNKED = "DSDBM_16_WAY_RECORD_TYPE_TRUNKED";
        internal const string DSDBM_3WAY_SCANNING_ZONEID = "DSDBM_3WAY_SCANNING_ZONEID";
        internal const string DSDBM_ANTI_CLONING_ENABLED = "DSDBM_ANTI_CLONING_ENABLED";
        internal const string DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT = "DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT";
        internal const string DSDBM_APCO_TALKGROUP_MEMBER_SET_ID = "DSDBM_APCO_TALKGROUP_MEMBER_SET_ID";
        internal const string DSDBM_APCO_TALKGROUP_SET_ID = "DSDBM_APCO_TALKGROUP_SET_ID";
        internal const string DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX = "DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX";
        internal const string DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX = "DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX";
        internal const string DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE = "DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE";
        internal const string DSDBM_APCO_VIRTUAL_PROTECTED_TALKGROUP_LIST_ID = "DSDBM_APCO_VIRTUAL_PROTECTED_TALKGROUP_LIST_ID";
        internal const string DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKED_PROFILE_ID = "DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKED_PROFILE_ID";
        internal const string DSDBM_CHANNEL_CHANNEL_NUMBER = "DSDBM_CHANNEL_CHANNEL_NUMBER";
        internal const string DSDBM_CHANNEL_TALKGROUP_ROW_ID = "DSDBM_CHANNEL_TALKGROUP_ROW_ID";
        internal const string DSDBM_CURRENT_MPT_NETWORK_ID = "DSDBM_CURRENT_MPT_NETWORK_ID";
        internal const string DSDBM_DIAL_STRING = "DSDBM_DIAL_STRING";
        internal const string DSDBM_DMR_STARTUP_WORKGROUP_NAME = "DSDBM_DMR_STARTUP_WORKGROUP_NAME";
        internal const string DSDBM_DMR_STARTUP_ZONE_NAME = "DSDBM_DMR_STARTUP_ZONE_NAME";
        internal const string DSDBM_MATRIX_ELEMENT_LABEL = "DSDBM_MATRIX_ELEMENT_LABEL";
        internal const string DSDBM_MATRIX_ELEMENT_REF = "DSDBM_MATRIX_ELEMENT_REF";
        internal const string DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME = "DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME";
        internal const string DSDBM_MATRIX_ELEMENT_TYPE = "DSDBM_MATRIX_ELEMENT_TYPE";
        internal const string DSDBM_MATRIX_NETWORK_ID = "DSDBM_MATRIX_NETWORK_ID";
        internal const string DSDBM_MATRIX_WORKGROUP_REF = "DSDBM_MATRIX_WORKGROUP_REF";
        internal const string DSDBM_MATRIX_ZONE_REF = "DSDBM_MATRIX_ZONE_REF";
        internal const string DSDBM_MPT_DMR_16_WAY_NETWORK_ID = "DSDBM_MPT_DMR_16_WAY_NETWORK_ID";
        internal const string DSDBM_MPT_DMR_16_WAY_NETWORK_ID_TRUNKED = "DSDBM_MPT_DMR_16_WAY_NETWORK_ID_TRUNKED";
        internal const string DSDBM_MPT_DMR_ZONES_NETWORK_ID = "DSDBM_MPT_DMR_ZONES_NETWORK_ID";
        internal const string DSDBM_MPT_NETWORKS_ID = "DSDBM_MPT_NETWORKS_ID";
        internal const int DSDBM_MPT_NETWORK_IDTRACKER = (int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDTRACKER;
        internal const string DSDBM_MPT_NETWORK_LABEL = "DSDBM_MPT_NETWORK_LABEL";
        internal const string DSDBM_MPT_UNIT_ID_NETWORK_ID = "DSDBM_MPT_UNIT_ID_NETWORK_ID";
        internal const string DSDBM_NETWORK_TALKGROUP_SET_ID = "DSDBM_NETWORK_TALKGROUP_SET_ID";
        internal const string DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE = "DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE";
        internal const string DSDBM_TALKGROUP_ENCRYPT_KEY_SELECTABLE = "DSDBM_TALKGROUP_ENCRYPT_KEY_SELECTABLE";
        internal const string DSDBM_TALKGROUP_ENCRYPT_MODE = "DSDBM_TALKGROUP_ENCRYPT_MODE";
        internal const string DSDBM_TALKGROUP_FAILSOFT_RX_FREQUENCY = "DSDBM_TALKGROUP_FAILSOFT_RX_FREQUENCY";
        internal const string DSDBM_TALKGROUP_FAILSOFT_TX_FREQUENCY = "DSDBM_TALKGROUP_FAILSOFT_TX_FREQUENCY";
        internal const string DSDBM_TALKGROUP_FALLBACK_CHANNEL = "DSDBM_TALKGROUP_FALLBACK_CHANNEL";
        internal const string DSDBM_TALKGROUP_FALLBACK_ENABLE = "DSDBM_TALKGROUP_FALLBACK_ENABLE";
        internal const int DSDBM_TALKGROUP_ID = (int)dsdbm_items_main.DSDBM_TALKGROUP_ID;
        internal const string DSDBM_TALKGROUP_INDIVIDUAL_IDENT = "DSDBM_TALKGROUP_INDIVIDUAL_IDENT";
        internal const string DSDBM_TALKGROUP_INDIVIDUAL_PREFIX = "DSDBM_TALKGROUP_INDIVIDUAL_PREFIX";
        internal const string DSDBM_TALKGROUP_MEMBER_SET_ID = "DSDBM_TALKGROUP_MEMBER_SET_ID";
        internal const string DSDBM_TALKGROUP_ROW_ID = "DSDBM_TALKGROUP_ROW_ID";
        internal const string DSDBM_TALKGROUP_SET_ID = "DSDBM_TALKGROUP_SET_ID";
        internal const string DSDBM_TALKGROUP_SET_VFIELD_LABEL = "DSDBM_TALKGROUP_SET_VFIELD_LABEL";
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
        internal const string DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME = "DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME";
        internal const string DSDBM_VIRTUAL_MATRIX_ZONE_NAME = "DSDBM_VIRTUAL_MATRIX_ZONE_NAME";
        internal const string DSDBM_VIRTUAL_TALKGROUP_ID = "DSDBM_VIRTUAL_TALKGROUP_ID";
        internal const string DSDBM_VIRTUAL_TALKGROUP_LABEL = "DSDBM_VIRTUAL_TALKGROUP_LABEL";
        internal const string DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE = "DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE";
        internal const string DSDBM_VIRTUAL_TG_ENCRYPTION_MODE = "DSDBM_VIRTUAL_TG_ENCRYPTION_MODE";
        internal const string DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL = "DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL";
        internal const string DSDBM_VIRTUAL_TG_FAILSOFT_ZONE = "DSDBM_VIRTUAL_TG_FAILSOFT_ZONE";
        internal const string DSDBM_VIRTUAL_TG_RX_FREQ_UI = "DSDBM_VIRTUAL_TG_RX_FREQ_UI";
        internal const string DSDBM_VIRTUAL_TG_TX_FREQ_UI = "DSDBM_VIRTUAL_TG_TX_FREQ_UI";
        internal const string DSDBM_WORKGROUPS_NETWORK_ID = "DSDBM_WORKGROUPS_NETWORK_ID";
        internal const string DSDBM_WORKGROUP_HIDDEN = "DSDBM_WORKGROUP_HIDDEN";
        internal const int DSDBM_ZONE_ID = (int)dsdbm_items_main.DSDBM_ZONE_ID;
        internal const string DSDBM_ZONE_LABEL = "DSDBM_ZONE_LABEL";
        internal const string ScanType = "ScanType";
        internal const string ZoneID = "ZoneID";
    }
}
