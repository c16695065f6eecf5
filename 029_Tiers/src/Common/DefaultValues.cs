namespace Tiers.Common
{
    /// <summary>
    /// Values the common modules start from or fall back to.
    /// </summary>
    internal static class DefaultValues
    {
        /// <summary>
        /// Record numbers start at 1; a lower one means no record.
        /// </summary>
        internal const int OneBasedIndex = 1;

        /// <summary>
        /// Repeat interval of emergency callouts when several callouts are made: the lowest value
        /// of their range (1000 in steps of 1000).
        /// </summary>
        internal const int EmergencyCalloutRepeatIntervalMultiple = 1000;
    }
}
