/*
 * Flattens a parsed file into cells: one per field of every row of every table in each partition.
 * Device type and partition id come from the partition's mapping.
 */
using System.Collections.Generic;
using System.Linq;
namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
    public class CellReader
    {
        public virtual IEnumerable<Cell> GenerateAddresses(IRPIFile file)
        {
            // A deferred LINQ chain that builds partition and table pairs, then row indexes, then
            // field indexes. Partition puts its table list and field group list into DataContent,
            // so those two tables yield cells too. Indexes are narrowed by byte and ushort casts.
            return file.Partitions.SelectMany(partition => partition.DataContent, 
                (partition, table) => new { partition, table })
                .SelectMany((r => Enumerable.Range(0, r.table.Count)), 
                    (r, rowIndex) =>
                        new
                        {
                            source = r,
                            rowIndex = rowIndex
                        })
                .Select(r => new { position = r, row = r.source.table[r.rowIndex] })
                .SelectMany((r => Enumerable.Range(0, r.row.Count)), 
                (r, fieldIndex) => new Cell(r.position.source.partition.PartitionMapping.DeviceType, 
                r.position.source.partition.PartitionMapping.PartitionId, (byte)r.position.source.table.Index, (ushort)fieldIndex, (ushort)r.position.rowIndex, r.row[fieldIndex].Value));

        }
    }
}
