namespace Tiers.Tx9100
{
    using Types;

    /// <summary>
    /// Runs the actions of this tier's buttons, keyed by trigger ID.
    /// </summary>
    internal static class Tx9100Trigger
    {
        /// <summary>
        /// Trigger IDs are matched without regard to case. IDs not listed go to the delegate tier
        /// and its result is returned.
        /// </summary>
        public static bool ExecuteByTriggerId(string triggerId, int recordNumber, ITier tier, ITier delegateTier, params object[] arguments)
        {
            switch (triggerId.ToUpperInvariant())
            {
                case "COPYTOALLPROFILESTRIGGER":
                    // The P25 radio ID (and dynamic alias) of the current profile is copied to
                    // every channel profile once the user confirms.
                    TierSupportHelpers.Support(tier).ChannelProfile.OnCopyIdToAllProfiles(tier, recordNumber);
                    return true;

                default:
                    return delegateTier.Validator.ExecuteByTriggerId(triggerId, recordNumber, arguments);
            }
        }
    }
}
