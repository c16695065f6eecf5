using Garteno.DataSchema;

namespace Tiers
{
    /// <summary>
    /// Schema names this tier refers to: item numbers (as in dsdbm_items_main) and field UIIDs.
    /// </summary>
    internal static class DSDBM_PROG_MAIN
    {
        internal const int DSDBM_UI_MEASUREMENT_UNITS = (int)dsdbm_items_main.DSDBM_UI_MEASUREMENT_UNITS;
    }
}
