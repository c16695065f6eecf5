using System.Collections.Generic;
using Garteno.XpaPublicInterface.Mappings;

namespace Transformer.Mappings
{
    /// <summary>
    /// Renames the UIIDs of mappings written against older databases to today's.
    /// </summary>
    public interface IMappingMigrator
    {
        void MigrateMappings(IEnumerable<FieldMapping> mappings);
    }
}
