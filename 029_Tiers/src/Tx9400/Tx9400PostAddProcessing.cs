namespace Tiers.Tx9400
{
    using Types;

    /// <summary>
    /// Tidies data after a record is added to a grid, keyed by grid ID.
    /// </summary>
    internal static class Tx9400PostAddProcessing
    {
        /// <summary>
        /// Returns true when the added record needs nothing more. The Tx9400 grids (paging encode
        /// sequences, roamable system assignments, profiles) have their post-add work registered
        /// with the tier hooks by their feature modules, which PostAddProcessing runs first; every
        /// grid then goes on to the delegate, which sets up the record the Tx9100 way.
        /// </summary>
        public static bool CheckAddedRecord(ITier tier, ITier delegateTier, IProvider provider, string gridId)
        {
            return false;
        }
    }
}
