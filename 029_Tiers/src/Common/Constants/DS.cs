using Garteno.DataSchema;

namespace Tiers.Common
{
    /// <summary>
    /// Data schema names used by the MPT data parameters.
    /// </summary>
    internal static class DS
    {
        /// <summary>
        /// Item numbers (dsdbm_items_main) of the items that hold the fields looked up under each name.
        /// </summary>
        internal static class idRecordTypes
        {
            internal const int DSDBM_ALPHA_LABEL = (int)dsdbm_items_main.DSDBM_ALPHA_LABELS;
            internal const int DSDBM_CONFIGURED_RECORD_NUMBERS = (int)dsdbm_items_main.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS;
            internal const int DSDBM_MPT_DATA_PARAMETERS = (int)dsdbm_items_main.DSDBM_MPT_DATA_PARAMETERS;
            internal const int DSDBM_MPT_NETWORKS = (int)dsdbm_items_main.DSDBM_MPT_NETWORKS;
            internal const int DSDBM_MPT_NETWORKS_SYNC = (int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITY;
            internal const int DSDBM_MPT_NETWORKS_SYND = (int)dsdbm_items_main.DSDBM_MPT_CALL_OPTIONS;
            internal const int DSDBM_MPT_PRESET_SDM = (int)dsdbm_items_main.DSDBM_MPT_PRESET_SDM_STRINGS;
            internal const int DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL = (int)dsdbm_items_main.DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL;
        }
    }
}
