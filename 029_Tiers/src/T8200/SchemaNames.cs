using Garteno.DataSchema;

namespace Tiers.T8200
{
    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_DMR_TRUNKEDRow
    {
        internal const int DSDBM_DMR_TRUNKED_TRU_PROFILE_ID = (int)dsdbm_items_main.DSDBM_DMR_TRUNKED_TRU_PROFILE_ID;
        internal const string DSDBM_DMR_TRUNKED_TRU_PROFILE_RECORD = "DSDBM_DMR_TRUNKED_TRU_PROFILE_RECORD";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_GLOBAL_FIELD
    {
        internal const string DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID = "DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID";
        internal const string DSDBM_GLOBAL_PRESET_MESSAGE_ID = "DSDBM_GLOBAL_PRESET_MESSAGE_ID";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_NETWORKRow
    {
        internal const int DSDBM_NETWORK_TRU_PROFILE_ID = (int)dsdbm_items_main.DSDBM_NETWORK_TRU_PROFILE_ID;
        internal const string DSDBM_NETWORK_TRU_PROFILE_RECORD = "DSDBM_NETWORK_TRU_PROFILE_RECORD";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_WIFIRow
    {
        internal const string DSDBM_WIFI_TRU_PROFILE_ID = "DSDBM_WIFI_TRU_PROFILE_ID";
        internal const string DSDBM_WIFI_TRU_PROFILE_RECORD = "DSDBM_WIFI_TRU_PROFILE_RECORD";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DS_DBM_CHANNEL
    {
        internal const string DSDBM_CHANNEL_CHANNEL_NUMBER = "DSDBM_CHANNEL_CHANNEL_NUMBER";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DS_DBM_EM_CHANNEL
    {
        internal const string DSDBM_53_CHANNEL_NUMBER = "DSDBM_53_CHANNEL_NUMBER";
        internal const string DSDBM_53_ZONE_ID = "DSDBM_53_ZONE_ID";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DS_DBM_GPSPOLL_RESPONSE_CHANNEL
    {
        internal const string DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR = "DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR";
        internal const string DSDBM_GPSPOLL_RESPONSE_ZONE_ID = "DSDBM_GPSPOLL_RESPONSE_ZONE_ID";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DS_DBM_PRESET_CALL
    {
        internal const string DSDBM_PRESET_CALL_CHANNEL_REF = "DSDBM_PRESET_CALL_CHANNEL_REF";
        internal const string DSDBM_PRESET_CALL_ZONE_REF = "DSDBM_PRESET_CALL_ZONE_REF";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class Fields
    {
        internal const string DSDBM_ANN_FLEET = "DSDBM_ANN_FLEET";
        internal const string DSDBM_ANN_GRP_FLEET = "DSDBM_ANN_GRP_FLEET";
        internal const string DSDBM_ANN_GRP_LEAD = "DSDBM_ANN_GRP_LEAD";
        internal const string DSDBM_ANN_GRP_PREFIX = "DSDBM_ANN_GRP_PREFIX";
        internal const string DSDBM_ANN_GRP_UIID = "DSDBM_ANN_GRP_UIID";
        internal const string DSDBM_ANN_LEAD = "DSDBM_ANN_LEAD";
        internal const string DSDBM_ANN_PREFIX = "DSDBM_ANN_PREFIX";
        internal const string DSDBM_ANN_UIID = "DSDBM_ANN_UIID";
        internal const string DSDBM_CURRENT_MPT_NETWORK_ID = "DSDBM_CURRENT_MPT_NETWORK_ID";
        internal const string DSDBM_DMR_GROUP_SCAN_GROUP_NAME = "DSDBM_DMR_GROUP_SCAN_GROUP_NAME";
        internal const int DSDBM_GEO_FENCING_ACTION = (int)dsdbm_items_main.DSDBM_GEO_FENCING_ACTION;
        internal const int DSDBM_GEO_FENCING_DEFAULT_ACTION = (int)dsdbm_items_main.DSDBM_GEO_FENCING_DEFAULT_ACTION;
        internal const string DSDBM_GEO_FENCING_DEFAULT_ACTION_REF = "DSDBM_GEO_FENCING_DEFAULT_ACTION_REF";
        internal const string DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP = "DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP";
        internal const string DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_TYPE = "DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_TYPE";
        internal const string DSDBM_GEO_FENCING_ENTRY_ACTION = "DSDBM_GEO_FENCING_ENTRY_ACTION";
        internal const string DSDBM_GEO_FENCING_FIRST_ENTRY_ACTION = "DSDBM_GEO_FENCING_FIRST_ENTRY_ACTION";
        internal const string DSDBM_GEO_FENCING_NUMBER_OF_ENTRY_ACTIONS = "DSDBM_GEO_FENCING_NUMBER_OF_ENTRY_ACTIONS";
        internal const string DSDBM_GEO_FENCING_NUMBER_OF_EXIT_ACTIONS = "DSDBM_GEO_FENCING_NUMBER_OF_EXIT_ACTIONS";
        internal const string DSDBM_MPT_ANN_NUMBERING_MODEL = "DSDBM_MPT_ANN_NUMBERING_MODEL";
        internal const string DSDBM_MPT_DIALLING_SCHEME = "DSDBM_MPT_DIALLING_SCHEME";
        internal const string DSDBM_MPT_FLEET_ID_NETWORK_ID = "DSDBM_MPT_FLEET_ID_NETWORK_ID";
        internal const string DSDBM_MPT_FLEET_NUMBER_PREFIX = "DSDBM_MPT_FLEET_NUMBER_PREFIX";
        internal const string DSDBM_MPT_FLEET_PREFIX = "DSDBM_MPT_FLEET_PREFIX";
        internal const string DSDBM_MPT_GROUPS_NETWORK_ID = "DSDBM_MPT_GROUPS_NETWORK_ID";
        internal const string DSDBM_MPT_GROUP_CALL_MAX_UI = "DSDBM_MPT_GROUP_CALL_MAX_UI";
        internal const string DSDBM_MPT_GROUP_CALL_MIN_UI = "DSDBM_MPT_GROUP_CALL_MIN_UI";
        internal const string DSDBM_MPT_GROUP_IDENT = "DSDBM_MPT_GROUP_IDENT";
        internal const string DSDBM_MPT_GROUP_IDENT_UI = "DSDBM_MPT_GROUP_IDENT_UI";
        internal const string DSDBM_MPT_GROUP_NUMBER = "DSDBM_MPT_GROUP_NUMBER";
        internal const string DSDBM_MPT_GROUP_PREFIX = "DSDBM_MPT_GROUP_PREFIX";
        internal const string DSDBM_MPT_GROUP_PREFIX_UI = "DSDBM_MPT_GROUP_PREFIX_UI";
        internal const string DSDBM_MPT_GROUP_SCAN_GROUP = "DSDBM_MPT_GROUP_SCAN_GROUP";
        internal const string DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID = "DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID";
        internal const string DSDBM_MPT_GROUP_SELECT = "DSDBM_MPT_GROUP_SELECT";
        internal const string DSDBM_MPT_GROUP_USES_PREFIX_IDENT = "DSDBM_MPT_GROUP_USES_PREFIX_IDENT";
        internal const string DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI = "DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI";
        internal const string DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI = "DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI";
        internal const string DSDBM_MPT_NETWORK_IDTRACKER = "DSDBM_MPT_NETWORK_IDTRACKER";
        internal const string DSDBM_MPT_RADIO_UNIT_ID = "DSDBM_MPT_RADIO_UNIT_ID";
        internal const string DSDBM_MPT_USER_GROUP_SELECT = "DSDBM_MPT_USER_GROUP_SELECT";
        internal const string DSDBM_MPT_USE_ZONE_WORKGROUP_UI = "DSDBM_MPT_USE_ZONE_WORKGROUP_UI";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class MPT_TIMERSRecord
    {
        internal const string DSDBM_MPT_AVL_MESSAGE_TYPE = "DSDBM_MPT_AVL_MESSAGE_TYPE";
        internal const string DSDBM_MPT_AVL_NPD_POLL = "DSDBM_MPT_AVL_NPD_POLL";
        internal const string DSDBM_MPT_TDP = "DSDBM_MPT_TDP";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class NetworkRecordSchema
    {
        internal const string DSDBM_NETWORK_ID = "DSDBM_NETWORK_ID";
        internal const string DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class ScanGroupInZoneRecordSchema
    {
        internal const string DSDBM_PRIORITY_1CHANNEL_ZONE_ID = "DSDBM_PRIORITY_1CHANNEL_ZONE_ID";
        internal const string DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID = "DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID";
        internal const string Priority1ChannelUI = "Priority1ChannelUI";
        internal const string ScanpresetTxChannelUI = "ScanpresetTxChannelUI";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class UIID
    {
        internal const string DSDBM_TDMA_CHANNEL_ID = "DSDBM_TDMA_CHANNEL_ID";
        internal const string DSDBM_TDMA_CHANNEL_RX_FREQ_UI = "DSDBM_TDMA_CHANNEL_RX_FREQ_UI";
        internal const string DSDBM_TDMA_CHANNEL_TX_FREQ_UI = "DSDBM_TDMA_CHANNEL_TX_FREQ_UI";
    }

    /// <summary>
    /// Record number handed to a combo list request in place of a real record: ComboType_Unused
    /// asks for the unused values only, so the "current" entry is the field's default.
    /// </summary>
    internal enum PmmComboType
    {
        ComboType_Unused = 0,
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class iTableId
    {
        internal const int ChannelIDTracker = (int)dsdbm_items_main.DSDBM_CHANNEL_ID_TRACKER;
        internal const int Channels = (int)dsdbm_items_main.DSDBM_CHANNEL;
        internal const int Cib = (int)dsdbm_items_main.DSDBM_CHANNEL_IN_ZONE;
        internal const int DTMF_BYTE_VALUE_OPTIONS = (int)dsdbm_items_main.DSDBM_DTMF_NETWORK_TONE_SETUP;
        internal const int DTMF_FUNCTION_BITMAP_VALUE_OPTIONS = (int)dsdbm_items_main.DSDBM_DTMF_NETWORK;
        internal const int DTMF_RESTART_BYTE_VALUE_OPTIONS = (int)dsdbm_items_main.DSDBM_DTMF_NETWORK_PRESET_SEQUENCES;
        internal const int InzoneScanGroupTable = (int)dsdbm_items_main.DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE;
        internal const int MptNetworkType = (int)dsdbm_items_main.DSDBM_MPT_NETWORKS;
        internal const int MptTrunkingIdentityTable = (int)dsdbm_items_main.DSDBM_TRKED_CHAN_BLOCK;
        internal const int Network = (int)dsdbm_items_main.DSDBM_NETWORKS;
        internal const int NetworkType = (int)dsdbm_items_main.DSDBM_APCO_NETWORK;
        internal const int PcaGroups = (int)dsdbm_items_main.DSDBM_SELCALL_NETWORK_PRESETS_CURRENT;
        internal const int ScanGroup = (int)dsdbm_items_main.DSDBM_GROUP;
        internal const int Selcall9000 = (int)dsdbm_items_main.DSDBM_SELCALL;
        internal const int SelcallANISequences = (int)dsdbm_items_main.DSDBM_SELCALL_ANI_BURSTS_CURRENT;
        internal const int SelcallAutoAckSequences = (int)dsdbm_items_main.DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENT;
        internal const int SelcallEmergencySequences = (int)dsdbm_items_main.DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENT;
        internal const int SelcallNetworkPresetCalls = (int)dsdbm_items_main.DSDBM_SELCALL_NETWORK_PRESETS_CURRENT;
        internal const int Selector9000 = (int)dsdbm_items_main.DSDBM_16_WAY_SELECTOR;
        internal const int SelectorMembers = (int)dsdbm_items_main.DSDBM_GROUP_MEMBER;
        internal const int SystemConfig = (int)dsdbm_items_main.DSDBM_UI;
        internal const int SystemProps = (int)dsdbm_items_main.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS;
        internal const int Zone = (int)dsdbm_items_main.Zone;
    }
}
