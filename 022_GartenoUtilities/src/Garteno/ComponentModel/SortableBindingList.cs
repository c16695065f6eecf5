/*
 * Adds property-based sorting to a BindingList for bound controls such as grids and list views.
 * When a sort is requested, ApplySortCore records the property and direction and sorts the
 * underlying item list in place. The sort uses a nested comparer that reads the property through
 * reflection. It then raises a Reset change so bound views reload. The other Core overrides report
 * this recorded state back to the binding infrastructure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Garteno.ComponentModel
{
    /// <summary>
    /// Sortable BindingList to be used with DataGridView, ListView
    /// http://stackoverflow.com/questions/7265186/how-do-i-respond-to-the-columnheader-click-event-in-a-wpf-listview
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        /// <summary>
        /// Set only when the underlying list was actually sorted; reported through IsSortedCore and
        /// IsSorted.
        /// </summary>
        private bool _isSorted;
        private ListSortDirection _sortDirection = ListSortDirection.Ascending;
        private PropertyDescriptor _sortProp = null;
        
        protected override bool SupportsSortingCore { get { return true; } }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            _sortDirection = direction;
            _sortProp = prop;
            // List<T>.Sort is needed for the in-place sort; if the items are held in any other
            // IList<T>, nothing is reordered and the list reports itself unsorted.
            var list = Items as List<T>;
            if (list != null)
            {
                var pc = new PropertyComparer<T>(prop, direction);
                list.Sort(pc);
                _isSorted = true;
            }
            else
            {
                _isSorted = false;
            }

            // Raised in both branches; index -1 with Reset tells listeners to re-read the whole
            // list.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override bool IsSortedCore { get { return _isSorted; } }

        public bool IsSorted { get { return IsSortedCore; } }

        /// <summary>
        /// Only clears the flag; the items keep their current sorted order and no change event is
        /// raised.
        /// </summary>
        protected override void RemoveSortCore()
        {
            _isSorted = false;
        }

        protected override ListSortDirection SortDirectionCore { get { return _sortDirection; } }

        public ListSortDirection SortDirection { get { return SortDirectionCore; } }

        protected override PropertyDescriptor SortPropertyCore { get { return _sortProp; } }

        /// <summary>
        /// Constructor
        /// </summary>
        public SortableBindingList()
            : base()
        {
        }
        // Instance of Comparer<T> which used by list.Sort method
        private class PropertyComparer<T1> : IComparer<T1>
        {
            private readonly PropertyInfo _propertyInfo;
            private readonly ListSortDirection _sortDirection;

            public PropertyComparer(PropertyDescriptor propertyToSort, ListSortDirection sortDirection)
            {
                _sortDirection = sortDirection;
                // Resolved once per sort: case-insensitive, public instance members, inherited
                // ones included.
                _propertyInfo = typeof(T1).GetProperty(propertyToSort.Name, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy);
            }

            public int Compare(T1 x, T1 y)
            {
                var xValue = _propertyInfo.GetValue(x, null);
                var yValue = _propertyInfo.GetValue(y, null);
                // Descending swaps the arguments: values 3 and 5 give a negative result ascending
                // (3 first) but compare 5 with 3 descending (5 first).
                return _sortDirection == ListSortDirection.Ascending ? Comparer.Default.Compare(xValue, yValue) 
                    : Comparer.Default.Compare(yValue, xValue);
            }
        }
    }
}
