namespace Tiers
{
    /// <summary>
    /// Marks a feature module whose field ids changed between database versions. Each class that
    /// implements it declares a static, non-public GetMappingMigrationPairs() returning the
    /// StringPair (old id, new id) items that the mapping migrator applies to saved field mappings.
    /// </summary>
    public interface IHasMappingMigration
    {
    }
}
