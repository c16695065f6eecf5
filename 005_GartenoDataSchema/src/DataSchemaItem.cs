/*
 * Non-generic base for schema items: it holds the item id and partition, checks whether the item
 * exists in the partition, and empties the item through DbItem.
 */
using Types;

namespace Garteno.DataSchema
{
    public abstract class DataSchemaItem
    {
        public int ItemId { get; protected set; }
        protected IDbPartition Partition { get; set; }
        public abstract IDbItem DbItem { get; }

        public bool Exists()
        {
            return Partition.Items.Exists(ItemId);
        }

        public void EmptyItem()
        {
            DbItem.EmptyItem(true);
        }
    }
}
