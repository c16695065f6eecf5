namespace Types
{
    /// <summary>
    /// Marks the typed view of one partition's tables (torso, head, radio assembly or
    /// calibration) that a provider caches in its schema properties.
    /// </summary>
    public interface IDataSchemaPartition
    {
    }
}
