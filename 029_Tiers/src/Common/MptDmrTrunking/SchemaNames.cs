using Garteno.DataSchema;

namespace Tiers.Common.MptDmrTrunking
{
    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DataBaseManager
    {
        internal const string DSDBM_CURRENT_MPT_NETWORK_ID = "DSDBM_CURRENT_MPT_NETWORK_ID";
        internal const string DSDBM_MPT_FLEET_GROUP_NUMBER = "DSDBM_MPT_FLEET_GROUP_NUMBER";
        internal const string DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER = "DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER";
        internal const string DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM = "DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM";
        internal const string DSDBM_MPT_FLEET_INDIVIDUAL_NUM = "DSDBM_MPT_FLEET_INDIVIDUAL_NUM";
        internal const string DSDBM_MPT_FLEET_NUMBER_PREFIX = "DSDBM_MPT_FLEET_NUMBER_PREFIX";
        internal const string DSDBM_MPT_NETWORKS_ID = "DSDBM_MPT_NETWORKS_ID";
        internal const string DSDBM_MPT_NETWORK_IDTRACKER = "DSDBM_MPT_NETWORK_IDTRACKER";
        internal const string DSDBM_MPT_NETWORK_LABEL = "DSDBM_MPT_NETWORK_LABEL";
        internal const string DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT = "DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT";
        internal const string DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT = "DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT";
        internal const string DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID = "DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID";
        internal const string DSDBM_MPT_TRK_BANDWIDTH = "DSDBM_MPT_TRK_BANDWIDTH";
        internal const string DSDBM_MPT_TRK_NETWORK_ID = "DSDBM_MPT_TRK_NETWORK_ID";
        internal const string DSDBM_MPT_TRK_PROFILES_NETWORK_ID = "DSDBM_MPT_TRK_PROFILES_NETWORK_ID";
        internal const string DSDBM_MPT_TRK_PROFILE_ID = "DSDBM_MPT_TRK_PROFILE_ID";
        internal const string DSDBM_MPT_TRK_STOP_CHANNEL = "DSDBM_MPT_TRK_STOP_CHANNEL";
        internal const string DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID = "DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID";
        internal const string DSDBM_TRUNKED_NETWORK_TYPE = "DSDBM_TRUNKED_NETWORK_TYPE";
    }
}
