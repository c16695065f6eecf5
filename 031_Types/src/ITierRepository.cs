/*
 * Declares a tier store that foreach can walk as ITierInfo items and that can be queried by tier
 * type or schema name, with version paths optionally bounded by start and stop versions.
 */
using System.Collections.Generic;

namespace Types
{
    public interface ITierRepository : IEnumerable<ITierInfo>
    {
        string SourceDatPath { get; set; }

        string ProductKey { get; }

        bool HasTier(TierType tierType);

        ITierInfo GetTierInfo(TierType tierType);

        ITierInfo GetTierInfoBySchemaName(string schemaName);

        void ReadProviders(string manifestFilename);

        IEnumerable<string> GetDBVersionPathForTier(TierType tierType);

        IEnumerable<string> GetDBVersionPathForTier(TierType tierType, string startVersion, string stopVersion);

        string FleetProManifestFile { get; }
    }
}
