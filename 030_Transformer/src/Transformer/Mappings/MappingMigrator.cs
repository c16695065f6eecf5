/*
 * Rewrites uiids in field mappings to replacement values, using search/replace pairs gathered by
 * reflection. The pairs are collected once from the assembly that defines IHasMappingMigration and
 * cached in a static field. MigrateMappings then compares each mapping's Uiid, NavigatorGuideUiid
 * and NavigatorStorageUiid with every pair and overwrites matches in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Garteno.XpaPublicInterface.Mappings;
using Tiers;
using Types;
using XpaCore;

namespace Transformer.Mappings
{
    public class MappingMigrator : IMappingMigrator
    {
        /// <summary>
        /// Built on first use and reused for every later call.
        /// </summary>
        private static IEnumerable<StringPair> _mappingMigrationPairs;

        private static IEnumerable<StringPair> GetMappingMigrationPairs()
        {
            if (_mappingMigrationPairs == null)
            {
                // Each selected type must provide a static non-public GetMappingMigrationPairs
                // method. Its pairs are appended in the order GetTypes returns the types.
                var types = Assembly.GetAssembly(typeof(IHasMappingMigration)).GetTypes()
                    .Where(t => HasMappingMigration(t)).ToList();

                var mappingMigrationPairs = new List<StringPair>();
                foreach (var t in types)
                {
                    var copy = (IEnumerable<StringPair>) t.InvokeMember("GetMappingMigrationPairs",
                        BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.InvokeMethod, null, null,
                        null);

                    mappingMigrationPairs.AddRange(copy);
                }
                _mappingMigrationPairs = mappingMigrationPairs;
            }
            return _mappingMigrationPairs;

        }

        /// <summary>
        /// True when the type implements IHasMappingMigration and its base type does not.
        /// GetInterfaces includes inherited interfaces, so this stops a subclass from contributing
        /// the same pairs a second time.
        /// </summary>
        private static bool HasMappingMigration(Type type)
        {
            if (!type.GetInterfaces().Contains(typeof(IHasMappingMigration)))
            {
                return false;
            }
            if (type.BaseType == null)
            {
                return true;
            }
            return !type.BaseType.GetInterfaces().Contains(typeof(IHasMappingMigration));
        }


        public void MigrateMappings(IEnumerable<FieldMapping> mappings)
        {
            var prefixes = GetMappingMigrationPairs();
            foreach (var fieldMapping in mappings)
            {
                foreach (var prefix in prefixes)
                {
                    // The whole value must match, ignoring case. Pairs are applied in sequence, so
                    // a later pair can rewrite a value that an earlier pair has already replaced.
                    if (CommonGlobals.EqualsIgnoreCaseInvariant(fieldMapping.Uiid, prefix.Search))
                    {
                        fieldMapping.Uiid = prefix.Replace;
                    }
                    if (CommonGlobals.EqualsIgnoreCaseInvariant(fieldMapping.NavigatorGuideUiid, prefix.Search))
                    {
                        fieldMapping.NavigatorGuideUiid = prefix.Replace;
                    }
                    if (CommonGlobals.EqualsIgnoreCaseInvariant(fieldMapping.NavigatorStorageUiid, prefix.Search))
                    {
                        fieldMapping.NavigatorStorageUiid = prefix.Replace;
                    }
                }
            }
        }
    }
}
