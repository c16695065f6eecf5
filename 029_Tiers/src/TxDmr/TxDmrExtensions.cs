using XpaCore;

namespace Tiers.TxDmr
{
    /// <summary>
    /// A state that is true, false or not known; stored flags hold False as 0 and True as 1.
    /// </summary>
    internal enum Tribool
    {
        False = 0,
        True = 1,
        Unknown = 2,
    }

    /// <summary>
    /// The method form of the text comparisons this tier uses: text.EqualsIgnoreCase(other).
    /// </summary>
    internal static class TxDmrStringExtensions
    {
        /// <summary>True when both texts are equal ignoring case (two nulls are equal).</summary>
        public static bool EqualsIgnoreCase(this string first, string second)
        {
            return CommonGlobals.EqualsIgnoreCase(first, second);
        }
    }
}
