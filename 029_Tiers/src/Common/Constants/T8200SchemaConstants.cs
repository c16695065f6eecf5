using Garteno.DataSchema;

namespace Tiers.T8200
{
    /// <summary>
    /// Record numbering of the data schema: the first record of an item is record 1.
    /// </summary>
    internal static class Constants
    {
        internal const int kFirstRecordNumber = 1;
    }

    /// <summary>
    /// Item numbers of the programming schema under their database names.
    /// </summary>
    internal static class IPCDB
    {
        internal static class Item
        {
            internal const int _81_DSD_TDMA_Channels = (int)dsdbm_items_main.DSDBM_TDMA_CHANNEL;
        }
    }

    /// <summary>
    /// Fields of the emergency tones record; the shipped schema has no such item, so each value is
    /// the field name the callers (and the emergency page) use.
    /// </summary>
    internal static class EMTONESRecordSchema
    {
        internal const string EmCyTxBeginToneDuration = "EmCyTxBeginToneDuration";
        internal const string EmCyTxEndToneDuration = "EmCyTxEndToneDuration";
    }
}
