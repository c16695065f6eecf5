using Garteno.DataSchema;

namespace Tiers.TxMulti
{
    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class dsdbm_items
    {
        internal const int DSDBM_CALL_LIST = (int)dsdbm_items_main.DSDBM_CALLLIST_SET;
        internal const int DSDBM_VIRTUAL_CALLID = (int)dsdbm_items_main.DSDBM_VIRTUAL_CALLLIST;
        internal const int DSDBM_MESSAGEID = (int)dsdbm_items_main.DSDBM_MESSAGEID;
        internal const int DSDBM_MESSAGE_LIST = (int)dsdbm_items_main.DSDBM_MESSAGELIST_SET;
    }
}
