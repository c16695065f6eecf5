/*
 * Adds sorting, uniqueness and search to Vector<T>. Sorted and Unique can be switched only while
 * the list is empty. After that, Add and AddRange re-sort the whole list when Sorted is set, using
 * Comparer if one is given, and Add rejects duplicates when Unique is set. Find picks a linear or
 * a binary search depending on Sorted, and the match helpers return positions or counts of equal
 * items.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Types.Vector
{
    [Serializable]
    public abstract class SearchableVector<T> : Vector<T> where T : IComparable<T>, IEquatable<T>
    {
        #region Public

        /// <summary>
        /// Used for sorting and for the binary search of a sorted list; when it is null, T's own
        /// CompareTo decides.
        /// </summary>
        public IComparer<T> Comparer { get; set; }

        /// <summary>
        /// With Unique set, a duplicate throws before anything is added. With Sorted set, the whole
        /// list is re-sorted, e.g. [1, 5] plus 3 gives [1, 3, 5].
        /// </summary>
        public void Add(T item)
        {
            if (_unique && Contains(item))
                throw new InvalidOperationException("Item already added.");

            // Add the value
            base.Add(item);

            // Sort if required
            SortIfSorted();
        }

        public override void AddRange(IEnumerable<T> collection)
        {
            // Items added together keep the sort that Add keeps; the unique rule is not checked.
            base.AddRange(collection);
            SortIfSorted();
        }

        /// <summary>
        /// Can change only while the list is empty, otherwise InvalidOperationException, so
        /// switching it on never leaves existing items unsorted.
        /// </summary>
        public bool Sorted
        {
            get { return _sorted; }
            set
            {
                if (Count != 0)
                    throw new System.InvalidOperationException();
                _sorted = value;
            }
        }

        /// <summary>
        /// Refused on a sorted list, since a chosen position would break the order; before is given
        /// in OptionBase terms.
        /// </summary>
        public void Insert(T newValue, int before)
        {
            if (Sorted)
                throw new System.InvalidOperationException();

            Insert(before - (int)OptionBase, newValue);
        }

        /// <summary>
        /// Unsorted: a linear search from the front or the back, returning the OptionBase-shifted
        /// position. Sorted: a binary search with Comparer if set, else the default comparer; the
        /// direction is not used, and with duplicates any matching position may come back. A miss
        /// returns -1 either way.
        /// </summary>
        public int Find(T value, SearchDirection searchDirection)
        {
            if (!_sorted)
                return searchDirection == SearchDirection.Forward
                    ? FindIndex(x => x.Equals(value))
                    : FindLastIndex(x => x.Equals(value));

            return Comparer != null ? BinarySearch(value, Comparer) : BinarySearch(value);
        }

        public bool Unique
        {
            get { return _unique; }
            set
            {
                if (Count != 0)
                    throw new InvalidOperationException();
                _unique = value;
            }
        }

        /// <summary>
        /// Returns the unshifted positions in matches; the shifted index is used only to read each
        /// item through the indexer.
        /// </summary>
        public bool FindMatches(T find, out int[] matches)
        {
            matches = Enumerable.Range(0, Count)
                .Select(index => new { adjustedIndex = index, index = index + (int)OptionBase })
                .Where(a => find.Equals(this[a.index]))
                .Select(a => a.adjustedIndex)
                .ToArray();

            return matches.Length > 0;
        }

        /// <summary>
        /// Counts by Equals over all items; neither the sort order nor the base is involved.
        /// </summary>
        public int CountMatches(T find)
        {
            return this.Count(x => x.Equals(find));
        }

        /// <summary>
        /// Both bounds are inclusive under CompareTo, and positions include OptionBase: [3, 7, 9]
        /// with base 0 and range 4 to 9 gives [1, 2].
        /// </summary>
        public bool FindMatchesRange(T min, T max, out int[] matches)
        {
            var r = this.Select((item, index) => new { Item = item, Position = index + (int)OptionBase })
                .Where(x => x.Item.CompareTo(min) >= 0 && x.Item.CompareTo(max) <= 0);

            matches = r.Select(x => x.Position).ToArray();

            return matches.Length > 0;
        }

        /// <summary>
        /// Matches items equal to any of values, scanning values once for each item.
        /// </summary>
        public bool FindMatchesRange(IEnumerable<T> values, out int[] matches)
        {
            var r = this.Select((item, index) => new { Item = item, Position = index + (int)OptionBase })
                .Where(x => values.Contains(x.Item));

            matches = r.Select(x => x.Position).ToArray();

            return matches.Length > 0;
        }

        /// <summary>
        /// Every item equal to find becomes newValue. Uniqueness is checked before Clear, so a
        /// failing call leaves the list unchanged: for unique [1, 2, 3], Replace(2, 3) gives three
        /// items but only two distinct ones, and throws.
        /// </summary>
        public void Replace(T find, T newValue)
        {
            // The list is rebuilt rather than edited in place. AddRange keeps the sort, and the
            // unique rule, which it does not check, is applied here.
            var newItems = new List<T>(this.Select(x => x.Equals(find) ? newValue : x));
            if (_unique && newItems.Distinct().Count() != newItems.Count)
                throw new InvalidOperationException("Item already added.");
            Clear();
            AddRange(newItems);
        }

        /// <summary>
        /// Positions come from a copy made by ToArray before any write, so each a becomes b and
        /// each b becomes a without being swapped back: [a, x, b] becomes [b, x, a].
        /// </summary>
        public void SwapValues(T a, T b)
        {
            var itemsToSwap = ToArray().Select((t, index) => new Tuple<T, int>(t, index + (int)OptionBase))
                .Where(tp => tp.Item1.Equals(a) || tp.Item1.Equals(b));

            foreach (var item in itemsToSwap)
            {
                this[item.Item2] = item.Item1.Equals(a) ? b : a;
            }
        }

        #endregion

        #region Helper

        /// <summary>
        /// Sorts the whole list, with Comparer when it is set; List.Sort is not stable, so equal
        /// items may change order.
        /// </summary>
        private void SortIfSorted()
        {
            if (!_sorted) return;

            if (Comparer != null)
                Sort(Comparer);
            else
                Sort();
        }

        private bool _sorted;
        private bool _unique;

        #endregion
    }
}
