/*
 * Sequence helpers for finding a sub-sequence, cutting a sequence into fixed-size chunks,
 * converting between bytes and 32-bit words, and checking emptiness while reading at most two
 * elements. ToUint uses Split to take the bytes four at a time, and ToByte does the reverse
 * conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garteno.Utilities.Standard
{
    public static class IEnumerableExtensionMethods
    {
        public static int ContainsSequence<T>(this IEnumerable<T> superset, IEnumerable<T> subset)
        {
            // Only check against set if length is shorter and first element exists
            int index = -1;
            int lengthOfSubset = subset.Count();
            int lengthOfSuperset = superset.Count();
            // The Contains pre-check skips the scan when the first subset element is absent. For
            // superset {1,2,3,2,4} and subset {2,4}, the candidate at i = 1 fails SequenceEqual,
            // the one at i = 3 matches, and 3 is returned.
            if (lengthOfSubset <= lengthOfSuperset && superset.Contains(subset.ElementAt(0)))
            {
                for (int i = 0; i <= lengthOfSuperset - lengthOfSubset; i++)
                {
                    if (superset.ElementAt(i).Equals(subset.ElementAt(0)) && superset.Skip(i).Take(lengthOfSubset).SequenceEqual(subset))
                    {
                        index = i;
                        break;
                    }
                }
            }

            return index;
        }

        public static IEnumerable<IEnumerable<T>> Split<T>(this IEnumerable<T> list, int length)
        {
            // Each item is paired with its position and grouped by position / length, so length 3
            // over seven items gives chunks of 3, 3 and 1.
            return list.Select((item, index) => new { item, index })
                .GroupBy(pair => pair.index / length, pair => pair.item)
                .Select(part => part.AsEnumerable<T>());
        }

        public static IEnumerable<uint> ToUint(this IEnumerable<byte> list)
        {
            return list.Split(4).Select(block => BitConverter.ToUInt32(block.Reverse().ToArray(), 0));
        }

        public static IEnumerable<byte> ToByte(this IEnumerable<uint> list)
        {
            return list.Select(value => new { value, block = BitConverter.GetBytes(value).Reverse() }).Select(i => i.block).SelectMany(u => u);
        }

        public static bool IsEmpty<T>(this IEnumerable<T> enumerable)
        {
            // Reads at most one element, so it costs little even on long or lazy sequences.
            return !enumerable.GetEnumerator().MoveNext();
        }

        public static bool HasOnlyOneElement<T>(this IEnumerable<T> enumerable)
        {
            var i = enumerable.GetEnumerator();
            return i.MoveNext() && !i.MoveNext();
        }
    }
}
