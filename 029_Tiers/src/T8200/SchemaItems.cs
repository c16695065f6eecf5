using Garteno.DataSchema;

namespace Tiers.T8200
{
    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DB
    {
        internal const int DSDBM_MPT_FLEET_IDENTITY = (int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DSDBM_ITEMS_MAIN
    {
        internal const int DSDBM_ITEMS_CHANNEL_PROFILE = (int)dsdbm_items_main.DSDBM_APCO_NETWORK;
        internal const int DSDBM_ITEMS_CONTROLLER_INFO = (int)dsdbm_items_main.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS;
        internal const int DSDBM_ITEMS_NAT_LIST = (int)dsdbm_items_main.DSDBM_NAT_LISTS;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DbItem
    {
        internal const int DSDBM_ALPHA_LABEL_EXTENDED = (int)dsdbm_items_main.DSDBM_ALPHA_LABELS;
        internal const int HSSL_DTMFPATCHSEQUENCE = (int)dsdbm_items_main.DSDBM_DTMF_PATCH_SEQUENCES;
        internal const int DSDBM_DTMF_PATCH_SEQUENCE = (int)dsdbm_items_main.DSDBM_DTMF_PATCH_SEQUENCES;
        internal const int DSDBM_PATCH_CALL = (int)dsdbm_items_main.DSDBM_PATCH_CALLS;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class DbItemId
    {
        internal const int DSDBM_MPT_D_RU_GROUP_ADDRESSES = (int)dsdbm_items_main.DSDBM_MPT_D_RU_GROUP_ADDRESSES;
        internal const int DSDBM_MPT_D_RU_RADIO_UNIT = (int)dsdbm_items_main.DSDBM_MPT_D_RU_RADIO_UNIT;
        internal const int DSDBM_MPT_FLEET_IDENTITY = (int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY;
        internal const int DSDBM_MPT_NETWORKS = (int)dsdbm_items_main.DSDBM_MPT_NETWORKS;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class IDs
    {
        internal const int I1108_DSDBM_DIGIO_CONFIG = (int)dsdbm_items_main.DSDBM_DIGITAL_IO_ENTRIES;
        internal const int I148_DSDBM_ZONE_WORKGROUP_UI = (int)dsdbm_items_main.DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR;
        internal const int I15_DSDBM_FUNCTION_KEY_ACTIONS = (int)dsdbm_items_main.DSDBM_FN_KEY;
        internal const int I220_DSDBS_OPTIONS_SET = (int)dsdbm_items_main.DSDBM_PORTABLE;
        internal const int I80_DSDBM_GLOBAL_PRESETS_UI_PRESENTION = (int)dsdbm_items_main.DSDBM_GLOBAL_PRESETS;
        internal const int I8_DSDBM_ZONE_UI = (int)dsdbm_items_main.DSDBM_ZONES;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class Item
    {
        internal const int DSDBM_CHANNELS = (int)dsdbm_items_main.DSDBM_CHANNELS;
        internal const int DSDBM_NETWORKS = (int)dsdbm_items_main.DSDBM_NETWORKS;
        internal const int MDC = (int)dsdbm_items_main.DSDBM_MDC1200;
        internal const int DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK = (int)dsdbm_items_main.DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK;
        internal const int DSDBM_ANI_SEQUENCES = (int)dsdbm_items_main.DSDBM_ANI_SEQUENCE;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class ItemId
    {
        internal const int AlphaLabels = (int)dsdbm_items_main.DSDBM_ALPHA_LABELS;
        internal const int CIB = (int)dsdbm_items_main.CIB;
        internal const int CallerIdLookupTable = (int)dsdbm_items_main.DSDBM_CONV_CALLER_ID_LOOKUP;
        internal const int FixedFormatAddressBookRawData = (int)dsdbm_items_main.DSDBM_SELCALL_FIXED_FORMAT_BURSTS;
        internal const int GlobalListPointers = (int)dsdbm_items_main.DSDBM_GLOBAL_LIST_POINTERS;
        internal const int GlobalPresets = (int)dsdbm_items_main.DSDBM_GLOBAL_PRESETS;
        internal const int NetworkSignalling = (int)dsdbm_items_main.DSDBM_SELCALL;
        internal const int DTMFPatchSequence = (int)dsdbm_items_main.DSDBM_DTMF_PATCH_SEQUENCES;
        internal const int GroupMembers = (int)dsdbm_items_main.DSDBM_GROUP_MEMBER;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class OptionsdbId
    {
        internal const int optionsdbm_mode_menu = (int)dsdbm_items_main.DSDBM_CHANNEL;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class Season5ItemNumbers
    {
        internal const int THE_16_WAY_ITEM = (int)dsdbm_items_main.DSDBM_VIRTUAL_16_WAY_SELECTOR;
        internal const int THE_16_WAY_SELECTOR_ITEM = (int)dsdbm_items_main.DSDBM_16_WAY_SELECTOR;
        internal const int THE_ZONE_ITEM = (int)dsdbm_items_main.DSDBM_ZONES;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class TierItem
    {
        internal const int AlphaLabels = (int)dsdbm_items_main.DSDBM_ALPHA_LABELS;
        internal const int MPTNetworkParams = (int)dsdbm_items_main.DSDBM_MPT_NETWORK_PARAMS;
        internal const int MPTNetworks = (int)dsdbm_items_main.DSDBM_MPT_NETWORKS;
        internal const int MPTParams = (int)dsdbm_items_main.DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR;
        internal const int TierParams = (int)dsdbm_items_main.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS;
        internal const int MPTScanLabels = (int)dsdbm_items_main.DSDBM_MPT_SCAN_LABELS;
        internal const int MPTGroups = (int)dsdbm_items_main.DSDBM_MPT_GROUPS;
        internal const int MPTScanLabelsUI = (int)dsdbm_items_main.DSDBM_MPT_SCAN_LABELS;
        internal const int MPTGroupsUI = (int)dsdbm_items_main.DSDBM_MPT_GROUPS;
        internal const int MPTNonApplicableChansUI = (int)dsdbm_items_main.DSDBM_MPT_NON_APPLICABLE_CHANS;
        internal const int MPTNonApplicableChans = (int)dsdbm_items_main.DSDBM_MPT_NON_APPLICABLE_CHANS;
        internal const int MPTNetworkIdentities = (int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITIES;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class dbIndex
    {
        internal const int DSDBM_GROUPS = (int)dsdbm_items_main.DSDBM_GROUPS;
        internal const int DSDBM_PORTABLE = (int)dsdbm_items_main.DSDBM_PORTABLE;
        internal const int DSDBM_ZONES = (int)dsdbm_items_main.DSDBM_ZONES;
        internal const int DSDBM_NETWORK_APCO = (int)dsdbm_items_main.DsdbmNetworkApco;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class np_GPSIF_sub
    {
        internal const int n_PPP = (int)dsdbm_items_main.DSDBM_PPP;
    }
}
