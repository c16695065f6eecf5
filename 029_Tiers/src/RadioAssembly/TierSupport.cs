/*
 * Builds the radio assembly hooks for all radio assembly tier types, with the radio assembly
 * feature module added, and lets tiers and providers reach that instance. Support on a tier goes
 * through the tier's current provider. Support on a provider returns the RadioAssembly member of
 * the provider's support base. A null tier, provider or support base throws an argument exception.
 */
using System;
using Tiers.Common;
using Types;
using XpaCore;

namespace Tiers.RadioAssembly
{
    internal class TierSupport
    {
        public TierSupport()
        {
            TierHooks = new TierHooks(TierType.AllRadioAssembly);
            TierHooks.AddFeatureModule(new RadioAssemblyFeature());
        }

        public ITierHooks TierHooks { get; set; }
    }

    public static class TierSupportHelpers
    {
        internal static TierSupport Support(this ITier tier)
        {
            if (tier == null)
            {
                throw new ArgumentNullException("tier");
            }

            IProvider provider = tier.CurrentProvider;

            if (provider == null)
            {
                throw new ArgumentException("CurrentProvider is null", "tier");
            }

            return Support(provider);
        }

        internal static TierSupport Support(this IProvider provider)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            Tiers.TierSupport supportBase = provider.SupportBase();

            if (supportBase == null)
            {
                throw new ArgumentException("provider.SupportBase is null", "supportBase");
            }

            return supportBase.RadioAssembly;
        }

    }
}
