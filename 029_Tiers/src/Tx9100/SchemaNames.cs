using Garteno.DataSchema;

namespace Tiers.Tx9100
{
    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_ALPHA_LABEL_Row
    {
        internal const string DSDBM_ALPHA_LABEL_ID = "DSDBM_ALPHA_LABEL_ID";
        internal const string DSDBM_ALPHA_LABEL_LABEL = "DSDBM_ALPHA_LABEL_LABEL";
        internal const string DSDBM_ALPHA_LABEL_NEXT_ITEM = "DSDBM_ALPHA_LABEL_NEXT_ITEM";
        internal const string DSDBM_ALPHA_LABEL_PREV_ITEM = "DSDBM_ALPHA_LABEL_PREV_ITEM";
        internal const string DSDBM_ALPHA_LABEL_REF_ITEM_ID = "DSDBM_ALPHA_LABEL_REF_ITEM_ID";
        internal const string DSDBM_ALPHA_LABEL_TYPE = "DSDBM_ALPHA_LABEL_TYPE";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_APCO_ENCRYPT_KEY_LIST_Row
    {
        internal const string DSDBM_APCO_ENCRYPT_DEMO_KEY_KID = "DSDBM_APCO_ENCRYPT_DEMO_KEY_KID";
        internal const string DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX = "DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX";
        internal const string DSDBM_APCO_ENCRYPT_LABEL_LIST_POINTER = "DSDBM_APCO_ENCRYPT_LABEL_LIST_POINTER";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_APCO_ENCRYPT_KEY_Row
    {
        internal const string DSDBM_APCO_ENCRYPT_KEY_REFERENCE = "DSDBM_APCO_ENCRYPT_KEY_REFERENCE";
        internal const string DSDBM_APCO_ENCRYPT_LABEL_POINTER = "DSDBM_APCO_ENCRYPT_LABEL_POINTER";
        internal const string DSDBM_APCO_ENCRYPT_SORT_ORDER = "DSDBM_APCO_ENCRYPT_SORT_ORDER";
        internal const string DSDBM_APCO_ENCRYPT_VFIELD_LABEL = "DSDBM_APCO_ENCRYPT_VFIELD_LABEL";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_APCO_NETWORK_Row
    {
        internal const string DSDBM_APCO_LATE_ENTRY_FAST_UNMUTE = "DSDBM_APCO_LATE_ENTRY_FAST_UNMUTE";
        internal const string DSDBM_NETWORK_APCO_ENCRYPT_APPLY_PKD_WHEN_ENCRYPTION_OFF = "DSDBM_NETWORK_APCO_ENCRYPT_APPLY_PKD_WHEN_ENCRYPTION_OFF";
        internal const string DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION = "DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION";
        internal const string DSDBM_NETWORK_APCO_INDIVIDUAL_CALL_ENCRYPTION_USE_PROFILE_SETTING = "DSDBM_NETWORK_APCO_INDIVIDUAL_CALL_ENCRYPTION_USE_PROFILE_SETTING";
        internal const string DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE = "DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE";
        internal const string DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_MODE = "DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_MODE";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_CHANNEL_PROFILE_Row
    {
        internal const string DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE = "DSDBM_NETWORK_LATE_ENTRY_FAST_UNMUTE";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DsdbmFieldsApcoGlobalSystemParameters
    {
        internal const string DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT = "DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DsdbmFieldsApcoVirtualTalkgroup
    {
        internal const string DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL = "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL";
        internal const string DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE = "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DsdbmFieldsChannel
    {
        internal const string ChannelIDTracker = "ChannelIDTracker";
        internal const string ChannelNetworkIdUI = "ChannelNetworkIdUI";
        internal const string DSDBM_CHANNEL_CHANNEL_NUMBER = "DSDBM_CHANNEL_CHANNEL_NUMBER";
        internal const string ZoneID = "ZoneID";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DsdbmFieldsImbeControlChannelAliases
    {
        internal const string DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL = "DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL";
        internal const string DSDBM_VIRTUAL_TG_FAILSOFT_ZONE = "DSDBM_VIRTUAL_TG_FAILSOFT_ZONE";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DsdbmFieldsNetworks
    {
        internal const string DSDBM_NETWORK_ID = "DSDBM_NETWORK_ID";
        internal const string DSDBM_NETWORK_MODULATION_TYPE = "DSDBM_NETWORK_MODULATION_TYPE";
        internal const string SignallingPointer = "SignallingPointer";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DsdbmFieldsPresetScanGrp
    {
        internal const string DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM = "DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DsdbmFieldsTrunkingSiteAliases
    {
        internal const string DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL = "DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL";
        internal const string DSDBM_VIRTUAL_TG_FAILSOFT_ZONE = "DSDBM_VIRTUAL_TG_FAILSOFT_ZONE";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DsdbmFieldsVoiceChannels
    {
        internal const string DSDBM_APCO_TRUNKED_POWER_LEVEL = "DSDBM_APCO_TRUNKED_POWER_LEVEL";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DsdbmItemsMain
    {
        internal const int DSDBM_APCO_GLOBAL_SYSTEM_PARAMETERS = (int)dsdbm_items_main.DSDBM_APCO_GLOBAL_SYSTEM_PARAMETERS;
        internal const int DSDBM_APCO_VIRTUAL_TALKGROUP = (int)dsdbm_items_main.DSDBM_APCO_VIRTUAL_TALKGROUP;
        internal const int DSDBM_BOOT_PARAMS = (int)dsdbm_items_main.DSDBM_BOOT_PARAMS;
        internal const int DSDBM_CHANNEL = (int)dsdbm_items_main.DSDBM_CHANNEL;
        internal const int DSDBM_CIB_CHANNEL_MAPPINGS = (int)dsdbm_items_main.DSDBM_CIB_CHANNEL_MAPPINGS;
        internal const int DSDBM_CURRENT_SCAN_LIST = (int)dsdbm_items_main.DSDBM_CURRENT_SCAN_LIST;
        internal const int DSDBM_GROUPMAPS = (int)dsdbm_items_main.DSDBM_GROUPMAPS;
        internal const int DSDBM_IMBE_CONTROL_CHANNEL_ALIASES = (int)dsdbm_items_main.DSDBM_IMBE_CONTROL_CHANNEL_ALIASES;
        internal const int DSDBM_NETWORKS = (int)dsdbm_items_main.DSDBM_NETWORKS;
        internal const int DSDBM_PRESET_SCAN_GROUPS = (int)dsdbm_items_main.DSDBM_PRESET_SCAN_GROUPS;
        internal const int DSDBM_SCAN_MEMBERS = (int)dsdbm_items_main.DSDBM_SCAN_MEMBERS;
        internal const int DSDBM_SCAN_PRESET_SCAN_GROUPS = (int)dsdbm_items_main.DSDBM_SCAN_PRESET_SCAN_GROUPS;
        internal const int DSDBM_TRUNKING_SITE_ALIASES = (int)dsdbm_items_main.DSDBM_TRUNKING_SITE_ALIASES;
        internal const int DSDBM_VOICE_CHANNELS = (int)dsdbm_items_main.DSDBM_VOICE_CHANNELS;
        internal const int DSDBM_VOICE_GROUPS = (int)dsdbm_items_main.DSDBM_VOICE_GROUPS;
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal enum NetworkglItem
    {
        Network = dsdbm_items_main.DSDBM_NETWORKS
    }
}

namespace Tiers
{
    /// <summary>
    /// Field UIIDs that the Tx9100 and TxDmr tiers both refer to.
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
        internal const string DSDBM_TALKGROUP_ID = "DSDBM_TALKGROUP_ID";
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
        internal const string DSDBM_ZONE_ID = "DSDBM_ZONE_ID";
        internal const string DSDBM_ZONE_LABEL = "DSDBM_ZONE_LABEL";
        internal const string ScanType = "ScanType";
        internal const string ZoneID = "ZoneID";
    }
}
