/*
 * Extension methods on ITier and IProvider that reach the TxDmr section of the shared tier support
 * object. Tier overloads go through the tier's current provider.
 */
namespace Tiers.TxDmr
{
    using Types;

    public static class TierSupportHelpers
    {
        internal static TierSupport Support(this ITier tier)
        {
            return tier.CurrentProvider.Support();
        }

        internal static TierSupport Support(this IProvider provider)
        {
            return provider.SupportBase().TxDmr;
        }

        /// <summary>The support object shared by all the tier families, from the tier's current provider.</summary>
        internal static Tiers.TierSupport SupportBase(this ITier tier)
        {
            // The class qualifier is needed here, because without it the call would bind to this
            // same method and recurse.
            return Tiers.TierSupportHelpers.SupportBase(tier);
        }

        internal static Tiers.TierSupport SupportBase(this IProvider provider)
        {
            return Tiers.TierSupportHelpers.SupportBase(provider);
        }
    }
}
