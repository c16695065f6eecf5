/*
 * Extension methods that return the Tx9100 tier support from a tier or provider; the tier overload
 * uses its current provider.
 */
using Types;

namespace Tiers.Tx9100
{
    public static class TierSupportHelpers
    {
        internal static TierSupport Support(this ITier tier)
        {
            return Support(tier.CurrentProvider);
        }

        internal static TierSupport Support(this IProvider provider)
        {
            return Tiers.TierSupportHelpers.SupportBase(provider).Tx9100;
        }
    }
}
