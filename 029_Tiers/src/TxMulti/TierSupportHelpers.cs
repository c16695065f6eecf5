/*
 * Extension methods that reach the TxMulti part of the shared tier support, either from a tier
 * through its current provider or from a provider directly.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;

namespace Tiers.TxMulti
{
    public static class TierSupportHelpers
    {
        internal static TierSupport Support(this ITier tier)
        {
            return tier.CurrentProvider.Support();
        }
        internal static TierSupport Support(this IProvider provider)
        {
            return Tiers.TierSupportHelpers.SupportBase(provider).TxMulti;
        }
    }
}
