using System;
using Garteno.DataSchema;
using Types;

namespace Tiers.Common.UserInterface
{
    /// <summary>
    /// The items of a partition, looked up by their schema item number.
    /// </summary>
    public class PartitionItems
    {
        private readonly IDbItemCollection _items;

        public PartitionItems(IDbItemCollection items)
        {
            _items = items;
        }

        public IDbItem this[int itemId]
        {
            get { return _items[itemId]; }
        }

        public IDbItem this[dsdbm_items_main item]
        {
            get { return _items[(int)item]; }
        }

        public bool Exists(int itemId)
        {
            return _items.Exists(itemId);
        }

        public bool Exists(dsdbm_items_main item)
        {
            return _items.Exists((int)item);
        }
    }

    /// <summary>
    /// Item and partition access for the user interface modules.
    /// </summary>
    public static class PartitionItemsExtensions
    {
        public static PartitionItems GetItems(this IPartitionReader partition)
        {
            return new PartitionItems(partition.Items);
        }

        public static PartitionItems GetItems(this Garteno.DataSchema.Head.Head head)
        {
            return head.Partition.GetItems();
        }

        /// <summary>
        /// The main structure is the radio body's (torso) partition.
        /// </summary>
        public static IDbPartition GetPartition(this IProvider provider, dsdbm_partition_t partition)
        {
            switch (partition)
            {
                case dsdbm_partition_t._MAIN_STRUCTURE_PARTITION:
                    return provider.TorsoPartition;
                default:
                    throw new ArgumentOutOfRangeException(nameof(partition));
            }
        }
    }
}
