/*
 * Treats two cells as equal when their device, partition, item, row and field indexes match,
 * ignoring Value. It reuses Cell's hash, which already leaves Value out, so cells that match here
 * always hash alike.
 */
using System.Collections.Generic;

namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
    public class CellAddressComparer : IEqualityComparer<Cell>
    {
        public bool Equals(Cell x, Cell y)
        {
            if (x.GetHashCode() != y.GetHashCode())
                return false;
            if (x.Device == y.Device && x.Partition == y.Partition && x.ItemIndex == y.ItemIndex &&
                x.RowIndex == y.RowIndex && x.FieldIndex == y.FieldIndex)
                return true;
            return false;
        }

        public int GetHashCode(Cell obj)
        {
            return obj.GetHashCode();
        }
    }

}
