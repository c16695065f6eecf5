using System;
using System.Collections.Generic;

namespace Types
{
    /// <summary>
    /// Allows to sort <see cref="KeyValuePair{T1, T2}"/> by T2 (the value) instead of T1 (the key, default behavior).
    /// </summary>
    /// <typeparam name="T1">Key type.</typeparam>
    /// <typeparam name="T2">Sort value type.</typeparam>
    internal class KeyValuePairValueComparer<T1, T2> : IComparer<KeyValuePair<T1, T2>> where T1 : IComparable<T1> where T2 : IComparable<T2>
    {
        /// <summary>
        /// <see cref="T:System.Collections.Generic.KeyValuePair`2"/> comparer based on value (T2).
        /// </summary>
        /// <param name="x"><see cref="T:System.Collections.Generic.KeyValuePair`2"/> x in left hand side.</param>
        /// <param name="y"><see cref="T:System.Collections.Generic.KeyValuePair`2"/> y in right hand side.</param>
        /// <returns><see cref="T:System.Int32"/>, 0 if equal, positive if x higher than y, negative if x lower than y based on Value.</returns>
        public int Compare(KeyValuePair<T1, T2> x, KeyValuePair<T1, T2> y)
        {
            // Keys are ignored, so pairs with equal values compare as 0. List.Sort is not stable,
            // so their order after a sort is not fixed.
            return x.Value.CompareTo(y.Value);
        }
    }
}
