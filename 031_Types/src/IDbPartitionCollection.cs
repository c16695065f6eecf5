/*
 * Declares an enumerable set of partitions keyed by device type and partition number, which the
 * indexer and Exists share; Add builds a partition from that pair plus a name and a messenger.
 */
using System.Collections.Generic;

namespace Types
{
    public interface IDbPartitionCollection : IEnumerable<IDbPartition>
    {
        IDbPartition this[int device, PartitionNumber partition] { get; }
        IDbPartition DefaultPartition { get; }
        IDbPartition CurrentPartition { get; set; }

        int Count { get; }

        IDbPartition Add(int deviceType, PartitionNumber partitionNumber, string partitionName, bool createMissingFields, IMessenger messenger);

        bool Exists(int device, PartitionNumber partition);
    }
}
