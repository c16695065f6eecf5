/*
 * Adds an index base, OptionBase, to List<T>: each index a member takes has OptionBase subtracted
 * before it reaches the list, and each index it returns has OptionBase added back, with any miss
 * as -1. These members hide List<T>'s with new rather than override them, so calls through a
 * List<T> reference use plain zero-based indexes. Members without an index, such as Add, Contains
 * and Clear, are List<T>'s own. Erase, range checking and moving items up or down build on the
 * shifted members.
 */
using System;
using System.Collections.Generic;

namespace Types.Vector
{
    [Serializable]
    public abstract class Vector<T> : List<T>, IReorderableVector
    {
        #region IVector Interface

        public void Empty()
        {
            Clear();
        }

        /// <summary>
        /// end is exclusive: with base 0, Erase(2, 5) removes items 2, 3 and 4, and with base 1 the
        /// same call removes zero-based items 1, 2 and 3.
        /// </summary>
        public void Erase(int start, int end)
        {
            RemoveRange(start, end - start);
        }

        /// <summary>
        /// With base 1, this[1] reads the first item. The getter checks only the upper bound; an
        /// index below the base, and any bad index in the setter, is left to List&lt;T&gt;, which
        /// also throws ArgumentOutOfRangeException.
        /// </summary>
        public new T this[int index]
        {
            get
            {
                if (index - (int)OptionBase > Count - 1)
                    throw new ArgumentOutOfRangeException();

                return base[index - (int)OptionBase];
            }
            set
            {
                base[index - (int)OptionBase] = value;
            }
        }

        /// <summary>
        /// True when the shifted index lies in 0 to Count - 1; an empty vector has no index in
        /// range.
        /// </summary>
        public bool IsInRange(int index)
        {
            if (index - (int)OptionBase > Count - 1 || index - (int)OptionBase < 0)
                return false;

            return true;
        }

        /// <summary>
        /// Goes through the shifted RemoveAt, so the index is in OptionBase terms.
        /// </summary>
        public void Remove(int index)
        {
            RemoveAt(index);
        }

        /// <summary>
        /// Appends to destination without clearing it, through destination's own AddRange.
        /// </summary>
        public void CopyTo(Vector<T> destination)
        {
            destination.AddRange(this);
        }

        #endregion

        #region IListSuppliment

        /// <summary>
        /// Cast to int at each use. A new vector holds the enum's zero value, so it is zero-based
        /// until this is set; changing it while items are present re-addresses those items.
        /// </summary>
        public VectorBase OptionBase { get; set; }

        #endregion

        #region IList Supplement



        public void Insert(T newValue, int before)
        {
            // Calls List<T>.Insert(int, T), which takes the index first, so the argument order
            // differs from this method's.
            Insert(before - (int)OptionBase, newValue);
        }

        #endregion

        #region IList Override

        public new virtual void AddRange(IEnumerable<T> collection)
        {
            // Virtual, so that a sorted list keeps its order when items are added together, also
            // through CopyTo.
            base.AddRange(collection);
        }

        public new int BinarySearch(T item)
        {
            return FindReturnValue(base.BinarySearch(item));
        }

        public new int BinarySearch(int index, int count, T item, IComparer<T> comparer)
        {
            // Only index is shifted; count is a number of items and stays as given.
            return FindReturnValue(base.BinarySearch(index - (int)OptionBase, count, item, comparer));
        }

        public new int BinarySearch(T item, IComparer<T> comparer)
        {
            return FindReturnValue(base.BinarySearch(item, comparer));
        }

        public new void CopyTo(int index, T[] array, int arrayIndex, int count)
        {
            // Only the source index is shifted; arrayIndex is a plain array position.
            base.CopyTo(index - (int)OptionBase, array, arrayIndex, count);
        }

        public new int FindIndex(int startIndex, int count, Predicate<T> match)
        {
            return FindReturnValue(base.FindIndex(startIndex - (int)OptionBase, count, match));
        }

        public new int FindIndex(int startIndex, Predicate<T> match)
        {
            return FindReturnValue(base.FindIndex(startIndex - (int)OptionBase, match));
        }

        public new int FindIndex(Predicate<T> match)
        {
            return FindReturnValue(base.FindIndex(match));
        }

        public new int FindLastIndex(int startIndex, int count, Predicate<T> match)
        {
            return FindReturnValue(base.FindLastIndex(startIndex - (int)OptionBase, count, match));
        }

        public new int FindLastIndex(int startIndex, Predicate<T> match)
        {
            return FindReturnValue(base.FindLastIndex(startIndex - (int)OptionBase, match));
        }

        public new int FindLastIndex(Predicate<T> match)
        {
            return FindReturnValue(base.FindLastIndex(match));
        }

        public new List<T> GetRange(int index, int count)
        {
            return base.GetRange(index - (int)OptionBase, count);
        }

        public new int IndexOf(T item)
        {
            return FindReturnValue(base.IndexOf(item));
        }

        public new int IndexOf(T item, int index)
        {
            return FindReturnValue(base.IndexOf(item, index - (int)OptionBase));
        }

        public new int IndexOf(T item, int index, int count)
        {
            return FindReturnValue(base.IndexOf(item, index - (int)OptionBase, count));
        }

        public new void InsertRange(int index, IEnumerable<T> collection)
        {
            base.InsertRange(index - (int)OptionBase, collection);
        }

        public new int LastIndexOf(T item)
        {
            return FindReturnValue(base.LastIndexOf(item));
        }

        public new int LastIndexOf(T item, int index)
        {
            return FindReturnValue(base.LastIndexOf(item, index - (int)OptionBase));
        }

        public new int LastIndexOf(T item, int index, int count)
        {
            return FindReturnValue(base.LastIndexOf(item, index - (int)OptionBase, count));
        }

        public new void RemoveAt(int index)
        {
            base.RemoveAt(index - (int)OptionBase);
        }

        public new void RemoveRange(int index, int count)
        {
            base.RemoveRange(index - (int)OptionBase, count);
        }

        public new void Reverse(int index, int count)
        {
            base.Reverse(index - (int)OptionBase, count);
        }

        public new void Sort(int index, int count, IComparer<T> comparer)
        {
            base.Sort(index - (int)OptionBase, count, comparer);
        }

        /// <summary>
        /// Maps a zero-based result back to the caller's base: with base 1, list index 0 returns 1.
        /// Every negative result becomes -1, so the insertion point that a missed BinarySearch
        /// encodes as a negative number is lost.
        /// </summary>
        private int FindReturnValue(int index)
        {
            if (index < 0)
                return -1;

            return index + (int)OptionBase;
        }

        #endregion

        #region Reorderable Vector

        /// <summary>
        /// Swaps the item with the one before it; the first item or an index past the end leaves
        /// the list unchanged. With base 0, [a, b, c] and MoveUp(2) give [a, c, b].
        /// </summary>
        public void MoveUp(int index)
        {
            var adIndex = index - (int)OptionBase;
            if (adIndex <= 0 || adIndex > Count - 1) return;

            var t = this[index];
            this[index] = this[index - 1];
            this[index - 1] = t;
        }

        /// <summary>
        /// Swaps the item with the one after it; the last item or an out-of-range index leaves the
        /// list unchanged.
        /// </summary>
        public void MoveDown(int index)
        {
            var adIndex = index - (int)OptionBase;
            if (adIndex < 0 || adIndex >= Count - 1) return;

            var t = this[index];
            this[index] = this[index + 1];
            this[index + 1] = t;
        }

        #endregion
    }
}
