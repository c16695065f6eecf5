/*
 * A string vector that can be set to keep natural sort order.
 */
using System;
using System.Collections.Generic;

namespace Types.Vector
{
    [Serializable]
    public class VString : SearchableVector<string>
    {
        #region Public

        #endregion

        #region Properties

        public bool SortedNaturally
        {
            get { return Sorted && Comparer is NaturalSortComparer; }
            // Sorted is set first, so a non-empty vector throws before Comparer changes; setting
            // false also clears Comparer to null.
            set
            {
                Sorted = value;
                Comparer = value ? new NaturalSortComparer(true) : null;
            }
        }

        #endregion
    }
}
