// Stands in for BindingListView<T> (Garteno.ComponentModel.Full), a binding list that a grid can
// filter: only what 020 uses (the constructors, the list itself and IBindingListView.Filter in the
// form "Property = 'value'", joined by AND).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Garteno.ComponentModel.Full
{
    /// <summary>
    /// A BindingList that keeps every item it was given and shows those that pass Filter.
    /// </summary>
    public class BindingListView<T> : BindingList<T>, IBindingListView
    {
        private readonly List<T> _all = new List<T>();
        private string _filter;
        private bool _applying;

        public BindingListView()
        {
        }

        public BindingListView(IList<T> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        /// <summary>
        /// Conditions "Property = 'value'" (or without quotes) joined by AND; a row is shown when
        /// every named property's value, as text, equals the value (ignoring case). Null or empty
        /// shows every row.
        /// </summary>
        public string Filter
        {
            get { return _filter; }
            set
            {
                _filter = value;
                Apply();
            }
        }

        public bool SupportsFiltering
        {
            get { return true; }
        }

        public bool SupportsAdvancedSorting
        {
            get { return false; }
        }

        public ListSortDescriptionCollection SortDescriptions
        {
            get { return null; }
        }

        public void ApplySort(ListSortDescriptionCollection sorts)
        {
            throw new NotSupportedException();
        }

        public void RemoveFilter()
        {
            Filter = null;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (!_applying)
            {
                _all.Add(item);
            }
        }

        protected override void RemoveItem(int index)
        {
            if (!_applying)
            {
                _all.Remove(this[index]);
            }

            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            if (!_applying)
            {
                _all.Clear();
            }

            base.ClearItems();
        }

        private void Apply()
        {
            var conditions = Parse(_filter);
            _applying = true;
            var raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                ClearItems();
                foreach (var item in _all.Where(i => conditions.All(c => Matches(i, c.Key, c.Value))))
                {
                    Add(item);
                }
            }
            finally
            {
                RaiseListChangedEvents = raise;
                _applying = false;
            }

            ResetBindings();
        }

        private static bool Matches(T item, string property, string value)
        {
            var descriptor = TypeDescriptor.GetProperties(typeof(T)).Find(property, true);
            if (descriptor == null)
            {
                throw new ArgumentException("Unknown filter property: " + property);
            }

            var actual = descriptor.GetValue(item);
            return string.Equals(actual == null ? string.Empty : actual.ToString(), value, StringComparison.OrdinalIgnoreCase);
        }

        private static List<KeyValuePair<string, string>> Parse(string filter)
        {
            var conditions = new List<KeyValuePair<string, string>>();
            if (string.IsNullOrWhiteSpace(filter))
            {
                return conditions;
            }

            foreach (var part in filter.Split(new[] { " AND ", " and " }, StringSplitOptions.RemoveEmptyEntries))
            {
                var separator = part.IndexOf('=');
                if (separator < 0)
                {
                    throw new ArgumentException("Unsupported filter: " + filter);
                }

                conditions.Add(new KeyValuePair<string, string>(part.Substring(0, separator).Trim(), part.Substring(separator + 1).Trim().Trim('\'')));
            }

            return conditions;
        }
    }
}
