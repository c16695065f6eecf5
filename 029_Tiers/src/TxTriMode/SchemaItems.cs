using Garteno.DataSchema;

namespace Tiers.TxTriMode
{
    /// <summary>
    /// Item numbers (as in dsdbm_items_main) and field UIIDs this tier refers to under its own
    /// names.
    /// </summary>
    internal static class DataSchemaItems
    {
        internal const int DSDBM_CHANNEL_RX_ID = (int)dsdbm_items_main.DSDBM_CHANNEL_RX;
        internal const int DSDBM_DIGITAL_IO_INPUT_ID = (int)dsdbm_items_main.DSDBM_PROG_DIG_IO;
        internal const int DSDBM_MPT_GROUPS_ID = (int)dsdbm_items_main.DSDBM_MPT_GROUPS;
        internal const int DSDBM_MPT1327_CONVERSION_ID = (int)dsdbm_items_main.DSDBM_MPT1327_CONVERSION;
        internal const string DSDBM_MPT_GROUPS_NETWORK_ID_ID = "DSDBM_MPT_GROUPS_NETWORK_ID";
        internal const string DSDBM_MPT_GROUP_IDENT_ID = "DSDBM_MPT_GROUP_IDENT";
        internal const string DSDBM_MPT_GROUP_PREFIX_ID = "DSDBM_MPT_GROUP_PREFIX";
        internal const string DSDBM_MPT1327_CONVERSION_ANN_FLEET_ID = "DSDBM_MPT1327_CONVERSION_ANN_FLEET";
        internal const string DSDBM_MPT1327_CONVERSION_ANN_LEAD_ID = "DSDBM_MPT1327_CONVERSION_ANN_LEAD";
        internal const string DSDBM_MPT1327_CONVERSION_ANN_PREFIX_ID = "DSDBM_MPT1327_CONVERSION_ANN_PREFIX";
        internal const string DSDBM_MPT1327_CONVERSION_ANN_UIID_ID = "DSDBM_MPT1327_CONVERSION_ANN_UIID";
        internal const string DSDBM_MPT1327_CONVERSION_ENTRY_TYPE_ID = "DSDBM_MPT1327_CONVERSION_ENTRY_TYPE";
        internal const string DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL_ID = "DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL";
        internal const string DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL_ID = "DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL";
        internal const string DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL_ID = "DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL";
    }
}
