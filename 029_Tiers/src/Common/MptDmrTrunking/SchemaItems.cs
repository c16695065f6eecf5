using Garteno.DataSchema;

namespace Tiers.Common.MptDmrTrunking
{
    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class ItemId
    {
        internal const int DSDBM_DMR_ENCRYPTION = (int)dsdbm_items_main.DSDBM_DMR_ENCRYPTION;
        internal const int DSDBM_DMR_ENCRYPTION_KEYS = (int)dsdbm_items_main.DSDBM_DMR_ENCRYPTION_KEYS;
        internal const int DSDBM_DMR_T2_ENCRYPTION = (int)dsdbm_items_main.DSDBM_DMR_T2_ENCRYPTION;
        internal const int DSDBM_MPT_NETWORKS = (int)dsdbm_items_main.DSDBM_MPT_NETWORKS;
        internal const int DTMFPatchSequence = (int)dsdbm_items_main.DSDBM_DTMF_PATCH_SEQUENCES;
        internal const int GroupMembers = (int)dsdbm_items_main.DSDBM_GROUP_MEMBER;
        internal const int OPERATIONS_TEMPORARY_STORAGE = (int)dsdbm_items_main.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS;
    }
}
