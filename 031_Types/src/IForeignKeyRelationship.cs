/*
 * Lists int-to-string pairs read from a provider, and whether duplicates are allowed.
 */
using System.Collections.Generic;

namespace Types
{
    public interface IForeignKeyRelationship
    {
        IEnumerable<KeyValuePair<int, string>> GetItems(IProvider provider);

        bool AllowDuplicates { get; }
    }
}
