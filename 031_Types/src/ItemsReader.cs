using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Types
{
    /// <summary>
    /// The items of a partition read through a reader (for example from the connected radio): the
    /// partition gives the schema, the reader gives each item and field.
    /// </summary>
    public class ItemsReader : IDbItemCollection
    {
        private readonly int? _partitionSet;
        private readonly IDbPartition _partition;
        private readonly IConnectedRadioItemFieldReader _itemFieldReader;

        public ItemsReader(int? partitionSet, IDbPartition partition, IConnectedRadioItemFieldReader itemFieldReader)
        {
            _partitionSet = partitionSet;
            _partition = partition;
            _itemFieldReader = itemFieldReader;
        }

        /// <summary>
        /// Null when the item cannot be read.
        /// </summary>
        public IDbItem this[int itemId]
        {
            get { return _itemFieldReader.ReadItem(itemId, _partitionSet, _partition); }
        }

        public int Count
        {
            get { return _partition.Items.Count; }
        }

        public bool Exists(int itemId)
        {
            return _partition.Items.Exists(itemId);
        }

        public bool DoesFieldExist(string uiidOrFieldId)
        {
            return _partition.Items.DoesFieldExist(uiidOrFieldId);
        }

        public IDbField Field(string fieldId)
        {
            return _itemFieldReader.ReadField(fieldId, _partitionSet, _partition);
        }

        public IDbItem GetItemByUiid(string uiid)
        {
            var item = _partition.Items.GetItemByUiid(uiid);
            return item == null ? null : this[item.ItemId];
        }

        /// <summary>
        /// Read only.
        /// </summary>
        public void Add(IDbItem item, string key)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Read only.
        /// </summary>
        public void AddUiid(string uiid, string fieldId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reads each item of the partition; items that cannot be read are left out.
        /// </summary>
        public IEnumerator<IDbItem> GetEnumerator()
        {
            return _partition.Items.Select(item => this[item.ItemId]).Where(item => item != null).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
