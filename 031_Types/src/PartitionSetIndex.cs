namespace Types
{
    /// <summary>
    /// The number of a partition set on the radio. It converts to and from int, so a null
    /// PartitionSetIndex? is a null int? (no partition set).
    /// </summary>
    public struct PartitionSetIndex
    {
        public PartitionSetIndex(int index)
        {
            Index = index;
        }

        public int Index { get; }

        public static implicit operator int(PartitionSetIndex partitionSet)
        {
            return partitionSet.Index;
        }

        public static implicit operator PartitionSetIndex(int index)
        {
            return new PartitionSetIndex(index);
        }

        public override string ToString()
        {
            return Index.ToString();
        }
    }
}
