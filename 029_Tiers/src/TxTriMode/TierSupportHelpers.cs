namespace Tiers.TxTriMode
{
    using Types;

    /// <summary>
    /// Provides access to the tier support of the TxTriMode tier.
    /// </summary>
    public static class TierSupportHelpers
    {
        /// <summary>
        /// Gets the TxTriMode tier support for the given tier.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <returns>The tier support.</returns>
        internal static TierSupport Support(this ITier tier)
        {
            // Resolves through the current provider, so the support follows whichever provider is
            // active at the time of the call.
            return Support(tier.CurrentProvider);
        }

        /// <summary>
        /// Gets the TxTriMode tier support for the given provider.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <returns>The tier support.</returns>
        internal static TierSupport Support(this IProvider provider)
        {
            // One TierSupport is kept for each provider base, and this tier reads its own
            // TxTriMode entry from it.
            return Tiers.TierSupportHelpers.SupportBase(provider).TxTriMode;
        }
    }
}
