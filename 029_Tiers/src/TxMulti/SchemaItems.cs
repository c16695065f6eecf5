using Garteno.DataSchema;

namespace Tiers.TxMulti
{
    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class dsdbm_items
    {
        internal const int DSDBM_CALL_LIST = (int)dsdbm_items_main.DSDBM_CALL_LIST;
        internal const int DSDBM_MESSAGEID = (int)dsdbm_items_main.DSDBM_MESSAGEID;
        internal const int DSDBM_MESSAGE_LIST = (int)dsdbm_items_main.DSDBM_MESSAGE_LIST;
    }
}
