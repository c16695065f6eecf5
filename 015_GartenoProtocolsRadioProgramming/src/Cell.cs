/*
 * Identifies one value in a programming file by device, partition, item index, field index and row
 * index, and optionally carries that field's values. Every property is set once in a constructor,
 * so the hash can be computed on first use and cached. Equality compares the address and the
 * contents of Value.
 */
using System.Linq;

namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
    public class Cell
    {
        public Cell(byte device, byte partition, byte itemIndex, ushort fieldIndex, ushort rowIndex) : this(device,partition,itemIndex,fieldIndex,rowIndex,null)
        {
          
        }

        public Cell(byte device, byte partition, byte itemIndex, ushort fieldIndex, ushort rowIndex, uint[] value)
        {
            Device = device;
            Partition = partition;
            ItemIndex = itemIndex;
            FieldIndex = fieldIndex;
            RowIndex = rowIndex;
            Value = value;
        }

        public byte Device { get; private set; }

        public byte Partition { get; private set; }

        public byte ItemIndex { get; private set; }

        public ushort FieldIndex { get; private set; }

        public ushort RowIndex { get; private set; }

        public uint[] Value { get; private set; }

        private int _hashCode;
        private bool _hasCodeSet;

        public override int GetHashCode()
        {
            if (!_hasCodeSet)
            {
                // Value is left out of the hash, and << binds tighter than ^. Example: Device 1,
                // ItemIndex 0, FieldIndex 2, Partition 0, RowIndex 3 gives ((2 ^ 0x100) << 16) + 3
                // = 0x01020003.
                _hashCode = ((FieldIndex ^ (Device ^ ItemIndex) << 8) << 16) + (RowIndex ^ Partition << 8);
                _hasCodeSet = true;
            }
            return _hashCode;
        }
        
        public override bool Equals(object obj)
        {
            
            var otherCell = obj as Cell;
            if (otherCell == null)
                return false;
            // Different addresses can share a hash, so a match here only lets the full field and
            // array comparison run.
            if (GetHashCode() != otherCell.GetHashCode())
                return false;
            return Device == otherCell.Device &&
                   Partition == otherCell.Partition &&
                   ItemIndex == otherCell.ItemIndex &&
                   FieldIndex == otherCell.FieldIndex &&
                   RowIndex == otherCell.RowIndex &&
                   (Value == otherCell.Value ||
                    (Value != null && otherCell.Value != null && Value.SequenceEqual(otherCell.Value)));
        }
    }
}
