using Garteno.DataSchema;

namespace Tiers.Common
{
    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class FieldItemId
    {
        internal const int dsdbm_scan_group_globals = (int)dsdbm_items_main.DSDBM_GROUP_GLOBALS;
        internal const int dsdbm_scan_groups = (int)dsdbm_items_main.dsdbm_scan_groups;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class dsdbm_items_lonw
    {
        internal const int DSDBM_APCO_NETWORK = (int)dsdbm_items_main.DSDBM_APCO_NETWORK;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class dsdbm_items_projectInfo
    {
        internal const int DSDBM_ITEM_PROJECT_INFORMATION = (int)dsdbm_items_main.DSDBM_ITEM_PROJECT_INFORMATION;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class dsdbm_items_torso
    {
        internal const int DSDBM_NETWORKS = (int)dsdbm_items_main.DSDBM_NETWORKS;
        internal const int DSDBM_UNLOCK_PIN = (int)dsdbm_items_main.DSDBM_UNLOCK_PIN;
    }

    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class dsdbm_items_virtual
    {
        internal const int DSDBM_ITEM_CUSTOMER_DATA_VIRTUAL = (int)dsdbm_items_main.DSDBM_ITEM_CUSTOMER_DATA_VIRTUAL;
    }
}
