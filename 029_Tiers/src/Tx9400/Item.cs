using Garteno.DataSchema;

namespace Tiers.Tx9400
{
    /// <summary>
    /// Numbers the Tx9400 tier handles itself: the items whose record counts it mends after a
    /// transfer (ProcessInvalidRecordCount) and the mapping id of the birdie channel flag, which it
    /// recomputes instead of transforming (in this tier's mapping range, 1500 to 1999).
    /// </summary>
    internal enum Item
    {
        /// <summary>Its record count follows the audible indicators, which are regenerated.</summary>
        ENCRYPTION_KEYS = (int)dsdbm_items_main.DSDBM_AUDIBLE_INDICS,

        /// <summary>The raw PTT table, which holds at most three records.</summary>
        RAW_PTT_TABLE = (int)dsdbm_items_main.DSDBM_PTTOPERATION,

        /// <summary>Mapping id of the IsBirdieChannel field of the channels.</summary>
        PROG_PORT_4 = 1500,
    }
}
