namespace Types
{
    /// <summary>
    /// This type is used to indicate the desired kind of match in a superset lookup. See IProvider.FindProtocolSelector.
    /// </summary>
    public enum MatchType
    {
        /// <summary>
        /// The strictest kind of lookup, ensuring an EXACT match of a sub-set between supersets. This is
        /// appropriate for common list support.
        /// </summary>
        Unique,

        /// <summary>
        /// The most flexible kind of match, whereby return the first match found. This is particularly useful for
        /// backwards compatibility when a superset has multiple matches due to schema addition. For example, Tx-Multi
        /// V1.64 introduced a new protocol selector item just before a repeat group. Finding a protocol selector in a
        /// V1.63 CP must almost certainly be the last item in the set in this scenario, but it must not refer to the
        /// repeat group, so First is the appropriate kind of match.
        /// </summary>
        First,

        /// <summary>
        /// A variant of First which is the most appropriate when performing lookups from repeat-group-aware code such
        /// as repeat group upgrading. Last is similar to First except that it favours matches in repeat groups instead
        /// of protocol instances.
        /// </summary>
        Last,

        // Names that parts written against other versions of this enum use for the kinds above:
        // the exact ones, and the ones that take the first match found.
        Exact = Unique, Equal = Unique, EXACT_STRING = Unique, Matches = Unique,
        AllMatchData = Unique, ByValue = Unique,
        Partial = First, CaseInsensitive = First, DataSchemaBinarySearch = First,
    }
}
