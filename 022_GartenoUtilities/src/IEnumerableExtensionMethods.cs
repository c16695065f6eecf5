using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Garteno.Utilities
{
    /// <summary>
    /// Helpers over IEnumerable&lt;T&gt;; several enumerate their input more than once, so sources
    /// should be re-enumerable.
    /// </summary>
    public static class IEnumerableExtensionMethods
    {
        /// <summary>
        /// Returns the index of the first place where subset occurs contiguously in superset, or
        /// -1. An empty subset throws from ElementAt(0).
        /// </summary>
        public static int ContainsSequence<T>(this IEnumerable<T> superset, IEnumerable<T> subset)
        {
            int index = -1;

            int subsetSize = subset.Count();
            int size = superset.Count();

            if (subsetSize <= size && 
                superset.Contains(subset.ElementAt(0))) // Sequence as a whole can't exist if 1st element isn't there
            {
                // Last start worth trying is size - subsetSize; e.g. size 10, subset 3 gives
                // starts 0..7.
                for (int i = 0; i <= size - subsetSize; i++)
                {
                    if (superset.ElementAt(i).Equals(subset.ElementAt(0)) && superset.Skip(i).Take(subsetSize).SequenceEqual(subset))
                    {
                        index = i;
                        break;
                    }
                }
            }

            return index;
        }

        /// <summary>
        /// Split an IEnumerable into several sub lists
        /// Source - http://stackoverflow.com/questions/4146349/linq-to-objects-stream-a-collection-into-bundles
        /// </summary>
        public static IEnumerable<IEnumerable<T>> Split<T>(this IEnumerable<T> list, int length)
        {
            // Each item is grouped by its own index, so every enumeration gives the same groups;
            // e.g. 10 items, length 4 gives groups of 4, 4, 2.
            return list.Select((item, index) => new { item, index })
                .GroupBy(pair => pair.index / length, pair => pair.item)
                .Select(part => part.AsEnumerable());
        }

        public static IEnumerable<uint> ToUint(this IEnumerable<byte> list)
        {
            // Each 4-byte block is read big-endian, so {0,0,1,2} yields 258. A trailing block
            // shorter than 4 bytes makes BitConverter throw.
            return list.Split(4).Select(block => BitConverter.ToUInt32(block.Reverse().ToArray(), 0));
        }


        // Extension methods are only valid in static classes
        public static IEnumerable<byte> ToByte(this IEnumerable<uint> list)
        {
            // Inverse of ToUint: each value becomes 4 big-endian bytes, so 258 gives {0,0,1,2}.
            return list.Select(value => new { value, block = BitConverter.GetBytes(value).Reverse()}).Select(b => b.block).SelectMany(u => u);
        }

#region IEnumerable states
        /// <summary>
        /// Return if an enumerable is empty or not
        /// </summary>
        /// <param name="enumerable"></param>
        public static bool IsEmpty<T>(this IEnumerable<T> enumerable)
        {
            // Only the first element is pulled, so this is cheap even on long or endless
            // sequences.
            var enumerator = enumerable.GetEnumerator();

            return !enumerator.MoveNext();
        }

        public static bool HasOnlyOneElement<T>(this IEnumerable<T> enumerable)
        {
            var enumerator = enumerable.GetEnumerator();

            // True only for exactly one element; at most two are pulled.
            return enumerator.MoveNext() && !enumerator.MoveNext();
        }
#endregion

    }
}
