using Garteno.DataSchema;

namespace Tiers.Common.UserInterface
{
    /// <summary>
    /// Item numbers this tier refers to under its own names.
    /// </summary>
    internal static class dsdbm_items_instance
    {
        internal const int _PS_ZONE_CHANNELS = (int)dsdbm_items_main._PS_ZONE_CHANNELS;
        internal const int _SW_BASE_TERMINAL_MISC_FUNCTIONS = (int)dsdbm_items_main._SW_BASE_TERMINAL_MISC_FUNCTIONS;
        internal const int _SW_MPT_STRUCTURE = (int)dsdbm_items_main._SW_MPT_STRUCTURE;
    }
}
