/*
 * Extension methods that reach the T8200 tier support object from a tier, through its current
 * provider, or from a provider directly.
 */
using Types;

namespace Tiers.T8200
{
    public static class TierSupportHelpers
    {
        internal static T8200.TierSupport Support(this ITier tier)
        {
            return Support(tier.CurrentProvider);
        }

        internal static T8200.TierSupport Support(this IProvider provider)
        {
            return Tiers.TierSupportHelpers.SupportBase(provider).T8200;
        }
    }
}
