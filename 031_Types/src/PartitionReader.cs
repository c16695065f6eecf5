using System;
using Garteno.XpaPublicInterface;

namespace Types
{
    /// <summary>
    /// Implementation of <see cref="IPartitionReader"/>
    /// </summary>
    public class PartitionReader : IPartitionReader
    {
        /// <summary>
        /// A null partition set is passed through unchanged to every read.
        /// </summary>
        private readonly int? _partitionSet;
        private readonly IDbPartition _partition;
        private readonly ItemsReader _items;
        private readonly IConnectedRadioItemFieldReader _itemFieldReader;

        /// <summary>
        /// Initialises a new instance of the <see cref="PartitionReader"/> class.
        /// </summary>
        /// <param name="partitionSet">The partition set.</param>
        /// <param name="partition">The partition.</param>
        /// <param name="itemFieldReader">Attached radio capable of returning database items and fields.</param>
        public PartitionReader(int? partitionSet, IDbPartition partition, IConnectedRadioItemFieldReader itemFieldReader)
        {
            _partitionSet = partitionSet;
            _partition = partition;
            _itemFieldReader = itemFieldReader;

            // The item collection is built once from the same partition set, partition and reader,
            // so items and fields share one context.
            _items = new ItemsReader(partitionSet, partition, itemFieldReader);
        }

        /// <summary>
        /// Reads through the given functions instead of a reader object.
        /// </summary>
        public PartitionReader(PartitionSetIndex? partitionSet, IDbPartition partition,
                               Func<string, PartitionSetIndex?, IDbPartition, IDbField> readField,
                               Func<int, PartitionSetIndex?, IDbPartition, IDbItem> readItem,
                               Func<int, PartitionSetIndex?, IDbPartition, bool?> recordsExist)
            : this(partitionSet, partition, new FunctionReader(readField, readItem, recordsExist))
        {
        }

        /// <summary>
        /// Each call goes to the reader and nothing is cached here, unlike Items, which is built
        /// once.
        /// </summary>
        public IDbField get_Field(string id)
        {
            return _itemFieldReader.ReadField(id, _partitionSet, _partition);
        }

        public IDbItemCollection Items
        {
            get { return _items; }
        }

        /// <summary>
        /// Determines if records exist in the specified item.
        /// </summary>
        /// <param name="item">The item ID.</param>
        /// <returns>True if records exist; null if the item is not supported by the current radio.</returns>
        public bool? RecordsExist(int item)
        {
            return _itemFieldReader.RecordsExist(item, _partitionSet, _partition);
        }

        /// <summary>
        /// A reader made of the three read functions.
        /// </summary>
        private class FunctionReader : IConnectedRadioItemFieldReader
        {
            private readonly Func<string, PartitionSetIndex?, IDbPartition, IDbField> _readField;
            private readonly Func<int, PartitionSetIndex?, IDbPartition, IDbItem> _readItem;
            private readonly Func<int, PartitionSetIndex?, IDbPartition, bool?> _recordsExist;

            public FunctionReader(Func<string, PartitionSetIndex?, IDbPartition, IDbField> readField,
                                  Func<int, PartitionSetIndex?, IDbPartition, IDbItem> readItem,
                                  Func<int, PartitionSetIndex?, IDbPartition, bool?> recordsExist)
            {
                _readField = readField;
                _readItem = readItem;
                _recordsExist = recordsExist;
            }

            public IDbField ReadField(string fieldId, int? partitionSet, IDbPartition partition)
            {
                return _readField(fieldId, partitionSet, partition);
            }

            public IDbItem ReadItem(int itemId, int? partitionSet, IDbPartition partition)
            {
                return _readItem(itemId, partitionSet, partition);
            }

            public bool? RecordsExist(int itemId, int? partitionSet, IDbPartition partition)
            {
                return _recordsExist(itemId, partitionSet, partition);
            }
        }
    }
}
