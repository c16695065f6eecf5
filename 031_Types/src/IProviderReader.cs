namespace Types
{
    /// <summary>
    /// This interface allows access of the partition collections of a provider
    /// </summary>
    /// <typeparam name="T">Type of partition collection</typeparam>
    public interface IProviderReader<out T> : IPartitionReader where T : IPartitionReader
    {
        /// <summary>
        /// Typed access to the four partitions; T is covariant, so a reader of IDbPartition also
        /// serves as a reader of IPartitionReader.
        /// </summary>
        T TorsoPartition { get; }
        T HeadPartition { get; }
        T RadioAssemblyPartition { get; }
        T CalibrationPartition { get; }
    }
}
