/*
 * Loads a version's schema and built-in defaults into a data provider for a tier. LoadDefaults
 * either builds a new Provider through CreateProvider, when the version has none loaded, or
 * rereads files into the version's existing provider through ReadFiles. CreateProvider hands the
 * new provider to an optional callback before any reading. ReadFiles then reads the schema, the
 * built-in defaults and an optional extra file, returning null as soon as one step fails. On
 * success LoadDefaults marks the version loaded, commits the version's provider and selects the
 * default partition.
 */
using DataProvider;
using GeneratedLabels;
using System;
using Garteno.Utilities;
using Types;

namespace Transformer
{
    public static class DefaultLoader
    {
        // True on success; false on failure.
        public static bool LoadDefaults(
            ITransformer transformer,
            ITierInfo tierInfo,
            IVersionInfo version = null,
            string language = null)
        {
            // A null version means the tier's current version, which decides the TierHasDefaults
            // update further down.
            version = version ?? tierInfo.CurrentVersion;

            transformer.RaiseMouseHourglass();

            if (string.IsNullOrEmpty(language))
            {
                language = transformer.GetCurrentUICultureName();
                if (!transformer.IsSupportedCulture(language))
                {
                    // When no language is given and the UI culture is not supported, US English is
                    // used.
                    language = CommonConstants.IsoEnglishUS;
                }
            }

            IProvider dataProvider = null;

            if (!version.ProviderLoaded)
            {
                try
                {
                    // The callback stores the new provider on the version before its files are
                    // read, so the version already holds it while ReadFiles runs.
                    dataProvider = CreateProvider(transformer, language, tierInfo, version.Version, true, null, provider => version.Provider = provider);
                }
                finally
                {
                    if (dataProvider == null)
                    {
                        // A failed read returns null, or throws, after the callback has stored the
                        // provider, so the half-read provider is taken off the version here.
                        version.Provider = null;
                    }
                }
            }
            else
            {
                // No file name is passed, so only the schema and built-in defaults are read into
                // the existing provider.
                dataProvider = ReadFiles(language, version.Provider, version);
            }

            transformer.RaiseMouseDefault();

            if (dataProvider == null)
            {
                // Returning here leaves ProviderLoaded and TierHasDefaults unchanged, so a later
                // call tries again.
                return false;
            }

            version.ProviderLoaded = true;

            if (version == tierInfo.CurrentVersion)
            {
                // Only the current version's load marks the tier as having defaults.
                tierInfo.TierHasDefaults = true;
            }

            transformer.RaiseMouseDefault();

            // Save the read in defaults to tfd.

            version.Provider.Commit();

            // Ensure the default partition is set on this provider.

            dataProvider.SetCurrentPartition(
                dataProvider.Partitions.DefaultPartition.DeviceType,
                dataProvider.Partitions.DefaultPartition.PartitionNumber);

            return true;
        }

        public static IProvider CreateAndInitialiseProviderForVersion(
            ITransformer transformerInterface,
            ITierInfo tierInfo,
            string versionNumber,
            bool createMissingFields = true,
            string fileNameToLoad = null,
            Action<IProvider> useProvider = null)
        {
            // The raw UI culture name is passed without the support check and fallback that
            // LoadDefaults applies.
            return CreateProvider(transformerInterface, transformerInterface.GetCurrentUICultureName(),
                tierInfo, versionNumber, createMissingFields, fileNameToLoad, useProvider);
        }

        internal static IProvider CreateProvider(
            ITransformer transformerInterface,
            string language,
            ITierInfo tierInfo,
            string versionNumber,
            bool createMissingFields = true,
            string fileNameToLoad = null,
            Action<IProvider> useProvider = null)
        {
            var versionInfo = tierInfo.GetVersion(versionNumber);

            // Create a dataProvider.
            var dataProvider = new Provider(createMissingFields, transformerInterface)
            {
                TierType = tierInfo.TierType,
                Version = versionInfo.Version,
            };

            // In the tailormade case we need the dataProvider to have a Controller assembly, but we cannot wait for the ReadSchema();
            // Thats makes the code more complex. Instead tailormade.cs asks for the dataProvider in this case and sets it up.
            if (useProvider != null)
            {
                // Runs before ReadFiles, so the callback sees a provider that has not yet read its
                // schema.
                useProvider(dataProvider);
            }

            return ReadFiles(language, dataProvider, versionInfo, fileNameToLoad);
        }

        private static IProvider ReadFiles(
            string language,
            IProvider dataProvider,
            IVersionInfo versionInfo,
            string fileNameToLoad = null)
        {
            // Read the schema.

            if (!dataProvider.ReadSchema(versionInfo, language))
            {
                return null;
            }

            // Read built in defaults.

            if (!dataProvider.ReadFile(versionInfo, string.Empty, language, string.Empty))
            {
                // An empty file name reads the built-in defaults rather than a named file.
                return null;
            }

            // The named file is read after the built-in defaults, and the default partition is
            // selected only on this path.
            if (!string.IsNullOrEmpty(fileNameToLoad))
            {
                // Read the file.

                if (!dataProvider.ReadFile(versionInfo, fileNameToLoad, language, string.Empty))
                {
                    return null;
                }

                // Ensure the default partition is set on this provider.

                dataProvider.SetCurrentPartition(
                    dataProvider.Partitions.DefaultPartition.DeviceType,
                    dataProvider.Partitions.DefaultPartition.PartitionNumber);
            }

            return dataProvider;
        }
    }
}
