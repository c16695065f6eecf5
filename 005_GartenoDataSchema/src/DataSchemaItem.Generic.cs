/*
 * Wraps one database item as a typed, enumerable list of rows. A derived class passes the item id
 * and partition to the constructor. The first read of DbItem loads the item, builds one row per
 * existing record and subscribes to the item's record-count event. From then on, the cached row
 * list is grown or trimmed to match the record count. Rows are light handles that hold only a
 * record number and a parent, so reads and writes go straight through the parent's fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Types;

namespace Garteno.DataSchema
{
    public abstract class DataSchemaItem<RowType> : DataSchemaItem, IEnumerable<RowType> where RowType : Row, new()
    {
        /// <summary>
        /// Null until DbItem is first read. That first read also fills _rows and hooks the event,
        /// so the setup runs once per instance.
        /// </summary>
        IDbItem _item;            
        List<RowType> _rows = new List<RowType>();

        public DataSchemaItem(int itemId, IDbPartition partition)
        {
            ItemId = itemId;
            Partition = partition;
        }

        /// <summary>
        /// Returns null when the item or the named field is missing, so fields taken from it in a
        /// derived constructor may be null. Calling it reads DbItem, which triggers the lazy load.
        /// </summary>
        protected IDbField GetField(string fieldName)
        {
            return Exists() && DbItem.Fields.Exists(fieldName) ? DbItem.Fields[fieldName] : null;
        }
            
        public override IDbItem DbItem
        {
            get 
            {                
                if (_item == null )
                {
                    _item = Partition.Items[ItemId];
                    foreach( var r in _item.RecordNumbers)
                    {
                        _rows.Add(new RowType(){ RecordNumber = r, ParentObject = this});
                    }
                    _item.RecordCountChanged += OnRecordCountChanged;                                        
                }
               return _item;
            }
        }
        private void OnRecordCountChanged(object sender, EventArgs args)
        {
            UpdateRows();
        }

        /// <summary>
        /// Pads or trims by count only: new rows are numbered from the list length plus one, and
        /// trimming drops the last entries. With five rows and RecordCount 4, the row for record 5
        /// is removed.
        /// </summary>
        private void UpdateRows()
        {
            var count = DbItem.RecordCount;

            while (_rows.Count < count)
            {
                _rows.Add(new RowType(){RecordNumber = _rows.Count + 1, ParentObject = this});
            }

            while (_rows.Count > count)
            {
                _rows.RemoveAt(_rows.Count - 1);
            }               
        }

        /// <summary>
        /// Builds a fresh row on each call without checking the range; it neither reads nor adds to
        /// the cached list.
        /// </summary>
        public RowType this[int recordNumber]
        {
            get
            {
                return new RowType(){RecordNumber = recordNumber, ParentObject = this};
            }
        }

        /// <summary>The row of the record number, as the indexer gives it.</summary>
        public RowType Get(int recordNumber)
        {
            return this[recordNumber];
        }

        private void CheckRowCount()
        {
            if (_rows.Count != DbItem.RecordCount)
            {
                UpdateRows();
            }
        }

        private IEnumerable<RowType> Rows
        {
            get
            {
                CheckRowCount();
                return _rows; 
            }
        }

        /// <summary>
        /// A call with no arguments binds to this overload, since C# prefers it over one whose
        /// parameters are all optional. The result is read from _rows, so the list must already
        /// hold r entries when AddRecord returns, with r taken as 1-based.
        /// </summary>
        public RowType Add()
        {
            int r = DbItem.AddRecord();
            return _rows[r - 1];
        }

        public RowType Add(bool generateValuesRequired = true, bool ignoreOtherRecords = false)
        {
            int r = DbItem.AddRecord(generateValuesRequired, ignoreOtherRecords);
            return _rows[r - 1];
        }

        public void RemoveRow(RowType row)
        {
            RemoveRows(new[] { row });
        }

        public void RemoveRows(Func<RowType, bool> rowSelector)
        {
            // ToArray in the overload below finishes walking the cached list before DeleteRecords
            // runs.
            RemoveRows(Rows.Where(rowSelector));
        }

        public void RemoveRows(IEnumerable<RowType> rows)
        {
            DbItem.DeleteRecords(rows.Select(r => r.RecordNumber).ToArray());
        }

        /// <summary>
        /// ToDictionary throws ArgumentException if two rows give the same key.
        /// </summary>
        public Dictionary<T, RowType> BuildLookup<T>(Func<RowType, T> idSelector)
        {
            return this.ToDictionary(idSelector, r => r);
        }

        public void ForEach(Action<RowType> action)
        {
            foreach (var rowType in this)
            {
                action(rowType);
            }
        }

        /// <summary>
        /// Rows first syncs the list length with RecordCount, so enumeration reflects records added
        /// or removed even if no event was handled.
        /// </summary>
        public virtual IEnumerator<RowType> GetEnumerator()
        {
            return Rows.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return Rows.GetEnumerator();
        }        
    }
}
