using Garteno.Utilities;

namespace Tiers
{
    /// <summary>
    /// Each tier claims the mapping ids in one of these ranges. A mapping id should fall in exactly
    /// one tier's range, so check the existing bounds before adding or widening a range.
    /// </summary>
    internal static class MappingIds
    {
        // A mapping id should have only one tier handling it.
        // See the 'Tier.TierByMappingId' method in each tier implementation.
        internal static readonly Range<int> T8100 = new Range<int>(500, 599);
        internal static readonly Range<int> T8200 = new Range<int>(600, 699);
        internal static readonly Range<int> TxP25Phase1 = new Range<int>(700, 799);
        internal static readonly Range<int> TxDmr = new Range<int>(1000, 1499);
        internal static readonly Range<int> TxP25Phase2 = new Range<int>(1500, 1999);
        internal static readonly Range<int> TxTriMode = new Range<int>(2000, 2499);
        internal static readonly Range<int> CalTmaPrinefen = new Range<int>(800, 999);
        internal static readonly Range<int> CalTmbTpdTpg = new Range<int>(2500, 19999);
    }
}
