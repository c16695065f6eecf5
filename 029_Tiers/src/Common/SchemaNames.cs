using Garteno.DataSchema;

namespace Tiers.Common
{
    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_UTM
    {
        internal const int DSDBM_UTM_ENABLED = (int)dsdbm_items_main.DSDBM_UTM_ENABLED;
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_items
    {
        internal const int DSDBM_ADDRESS_BOOK_ENTRIES = (int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_ENTRIES;
        internal const int DSDBM_ADDRESS_BOOK_ENTRIES_P25_CONVENTIONAL = (int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_ENTRIES_P25_CONVENTIONAL;
        internal const int DSDBM_ADDRESS_BOOK_IDS_P25_CONVENTIONAL = (int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_IDS_P25_CONVENTIONAL;
        internal const int DSDBM_ADDRESS_BOOK_IMPORT = (int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_IMPORT;
        internal const int DSDBM_ADDRESS_BOOK_MPT_ENTRIES = (int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT_ENTRIES;
        internal const int DSDBM_ADDRESS_BOOK_MPT_NETWORK = (int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT_NETWORK;
        internal const int DSDBM_ADDRESS_BOOK_NAVIGATOR = (int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_NAVIGATOR;
        internal const int DSDBM_ADDRESS_BOOK_NON_NETWORK_P25_CONVENTIONAL = (int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_NON_NETWORK_P25_CONVENTIONAL;
        internal const int DSDBM_ADDRESS_BOOK_P25_CONVENTIONAL_NETWORK = (int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_CONVENTIONAL_NETWORK;
        internal const int DSDBM_ADDRESS_BOOK_PERSONAL = (int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_PERSONAL;
        internal const int DSDBM_ADDRESS_BOOK_PERSONAL_ALIASES = (int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_PERSONAL_ALIASES;
        internal const int DSDBM_ADDRESS_BOOK_ROLES = (int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_ROLES;
        internal const int DSDBM_GLOBAL_PRESETS = (int)dsdbm_items_main.DSDBM_GLOBAL_PRESETS;
        internal const int DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_IDS = (int)dsdbm_items_main.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_IDS;
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DataSchemaItems
    {
        internal const int UI = (int)dsdbm_items_main.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS;
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DsdbmItem
    {
        internal const int DSDBM_UI = (int)dsdbm_items_main.DSDBM_UI;
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DsdbmMptDRuRadioUnitItem
    {
        internal const string DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_OPTION = "DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_OPTION";
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DsdbmUiItem
    {
        internal const string DSDBM_GLOBAL_AUTO_MODE_PREFERENCE = "DSDBM_GLOBAL_AUTO_MODE_PREFERENCE";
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
        internal const string DSDBM_GEO_FENCING_ACTION = "DSDBM_GEO_FENCING_ACTION";
        internal const string DSDBM_GEO_FENCING_DEFAULT_ACTION = "DSDBM_GEO_FENCING_DEFAULT_ACTION";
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
        internal const int DSDBM_MPT_GROUP_SELECT = (int)dsdbm_items_main.DSDBM_MPT_GROUP_SELECT;
        internal const string DSDBM_MPT_GROUP_USES_PREFIX_IDENT = "DSDBM_MPT_GROUP_USES_PREFIX_IDENT";
        internal const string DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI = "DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI";
        internal const string DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI = "DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI";
        internal const int DSDBM_MPT_NETWORK_IDTRACKER = (int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDTRACKER;
        internal const string DSDBM_MPT_RADIO_UNIT_ID = "DSDBM_MPT_RADIO_UNIT_ID";
        internal const int DSDBM_MPT_USER_GROUP_SELECT = (int)dsdbm_items_main.DSDBM_MPT_USER_GROUP_SELECT;
        internal const int DSDBM_MPT_USE_ZONE_WORKGROUP_UI = (int)dsdbm_items_main.DSDBM_MPT_USE_ZONE_WORKGROUP_UI;
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal enum LabelType
    {
        Zone = dsdbm_alphaLabelType_t.DSDBM_ALT_ZONE,
        Parameter = dsdbm_alphaLabelType_t.DSDBM_ALT_CHANNEL
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class TierIIIv23ItemIndex
    {
        internal const int DLPM_ADP_PROFILE = (int)dsdbm_items_main.DLPM_ADP_PROFILE;
    }

    /// <summary>
    /// The record a single-record item keeps its stored values in.
    /// </summary>
    internal static class DataOption
    {
        internal const int DataSource = 1;
    }

    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DatabaseConstants
    {
        internal const int IDM_CHANNELS = (int)dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE;
    }

    /// <summary>
    /// Values the network's status update fields take: enabled is 1, disabled 0.
    /// </summary>
    internal static class DSDBM_Default
    {
        internal const int NetworkStatusUpdateRxEnableDisabled = (int)dsdbm_enable_t.DSDBM_DISABLED;
        internal const int NetworkStatusUpdateTxEnableDisabled = (int)dsdbm_enable_t.DSDBM_DISABLED;
        internal const int NetworkStatusUpdateTxEnableEnabled = (int)dsdbm_enable_t.DSDBM_ENABLED;
    }

    /// <summary>
    /// The tier whose older databases (version 223 and below) keep zones as alpha labels rather
    /// than in the zones item.
    /// </summary>
    internal static class SupportedTiers
    {
        internal const Types.TierType Dsdbm = Types.TierType.TM8200;
    }
}
