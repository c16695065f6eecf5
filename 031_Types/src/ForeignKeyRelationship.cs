using System;
using System.Collections.Generic;
using System.Linq;
using Strings = TerminalSupportSoftwareResources.Properties.Resources;

namespace Types
{
    /// <summary>
    /// A foreign key to the records of one item: each record that passes the selector gives its
    /// key field's value and its label.
    /// </summary>
    public class ForeignKeyRelationship : IForeignKeyRelationship
    {
        private readonly int _itemNumber;
        private readonly string _keyUiid;
        private readonly string _displayKeyUiid;
        private readonly string _labelUiid;
        private readonly bool _includeKey;
        private readonly Func<IProvider, int, bool> _selector;

        public ForeignKeyRelationship(int itemNumber, string keyUiid, string labelUiid)
            : this(itemNumber, keyUiid, labelUiid, false)
        {
        }

        /// <param name="itemNumber">The item whose records are referred to.</param>
        /// <param name="keyUiid">The field that holds each record's key.</param>
        /// <param name="labelUiid">The field that holds each record's label.</param>
        /// <param name="includeKey">True to show the key before the label.</param>
        /// <param name="selector">Picks the records (provider, record number) on offer; all when
        /// null.</param>
        public ForeignKeyRelationship(int itemNumber, string keyUiid, string labelUiid, bool includeKey,
                                      Func<IProvider, int, bool> selector = null)
            : this(itemNumber, keyUiid, keyUiid, labelUiid, includeKey, selector)
        {
        }

        /// <param name="itemNumber">The item whose records are referred to.</param>
        /// <param name="keyUiid">The field that holds each record's key.</param>
        /// <param name="displayKeyUiid">The field whose value is shown for the key.</param>
        /// <param name="labelUiid">The field that holds each record's label.</param>
        /// <param name="includeKey">True to show the key before the label.</param>
        /// <param name="selector">Picks the records (provider, record number) on offer; all when
        /// null.</param>
        public ForeignKeyRelationship(int itemNumber, string keyUiid, string displayKeyUiid, string labelUiid, bool includeKey,
                                      Func<IProvider, int, bool> selector = null)
        {
            _itemNumber = itemNumber;
            _keyUiid = keyUiid;
            _displayKeyUiid = displayKeyUiid;
            _labelUiid = labelUiid;
            _includeKey = includeKey;
            _selector = selector ?? ((provider, recordNumber) => true);
        }

        public bool AllowDuplicates { get; set; }

        /// <summary>
        /// True when the record is on offer; by default asks the selector given to the
        /// constructor. Subclasses that pick records their own way override it.
        /// </summary>
        public virtual bool Selector(IProvider provider, int recordNumber)
        {
            return _selector(provider, recordNumber);
        }

        public IEnumerable<KeyValuePair<int, string>> GetItems(IProvider provider)
        {
            var item = provider.Items[_itemNumber];
            var key = item[_keyUiid];
            var displayKey = item[_displayKeyUiid];
            var label = item[_labelUiid];

            return item.RecordNumbers
                       .Where(recordNumber => Selector(provider, recordNumber))
                       .Select(recordNumber => new KeyValuePair<int, string>(
                           key.get_ValueLong(recordNumber),
                           _includeKey
                               ? string.Format(Strings.Tk0_Dash_Tk1, displayKey.ValueAsString(recordNumber), label.ValueAsString(recordNumber))
                               : label.ValueAsString(recordNumber)))
                       .ToList();
        }
    }

    /// <summary>
    /// A foreign key with nothing to refer to: its one item is None, id 0.
    /// </summary>
    public class EmptyForeignKeyRelationship : IForeignKeyRelationship
    {
        public bool AllowDuplicates { get; set; }

        public IEnumerable<KeyValuePair<int, string>> GetItems(IProvider provider)
        {
            return new[] { new KeyValuePair<int, string>(0, Strings.None) };
        }
    }

    /// <summary>
    /// A foreign key to the records of one item that shows each record's key as its text.
    /// </summary>
    public class IdOnlyForeignKeyRelationship : IForeignKeyRelationship
    {
        private readonly int _itemNumber;
        private readonly string _keyUiid;

        public IdOnlyForeignKeyRelationship(int itemNumber, string keyUiid)
        {
            _itemNumber = itemNumber;
            _keyUiid = keyUiid;
        }

        public bool AllowDuplicates { get; set; }

        public IEnumerable<KeyValuePair<int, string>> GetItems(IProvider provider)
        {
            var item = provider.Items[_itemNumber];
            var key = item[_keyUiid];

            return item.RecordNumbers
                       .Select(recordNumber => key.get_ValueLong(recordNumber))
                       .Select(id => new KeyValuePair<int, string>(id, id.ToString()))
                       .ToList();
        }
    }

    /// <summary>
    /// The items of several foreign keys, one after the other, for a field that may refer to any
    /// of them.
    /// </summary>
    public class CombinedForeignKeyRelationship : IForeignKeyRelationship
    {
        private readonly List<IForeignKeyRelationship> _relationships = new List<IForeignKeyRelationship>();

        public bool AllowDuplicates { get; set; }

        public void AddRelationship(IForeignKeyRelationship relationship)
        {
            _relationships.Add(relationship);
        }

        public IEnumerable<KeyValuePair<int, string>> GetItems(IProvider provider)
        {
            return _relationships.SelectMany(relationship => relationship.GetItems(provider)).ToList();
        }
    }
}
