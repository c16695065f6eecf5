using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Types;

namespace Transformer.ProviderInfo
{
    /// <summary>
    /// The tiers this installation offers, read from the tier manifest (Tk1.dat) in the data
    /// folder.
    /// <para>
    /// The manifest is tab-separated text; '#' starts a comment line. PRODUCT names the product
    /// key, FLEETPRO the fleet manifest file. Each TIER line (tier type, description, file
    /// extension, schema name, comma-separated calibration parameter files) is followed by its
    /// VERSION lines (version, parent version, schema data file), the current version first, and
    /// by its FEATURE (id, code, description), CATEGORY (category, tool tip) and FORM (control id,
    /// menu text, category, child 0/1, printable 0/1) lines. Schema data files are named relative
    /// to the manifest's folder.
    /// </para>
    /// </summary>
    public class TierRepository : ITierRepository
    {
        /// <summary>
        /// The manifest's file name in a data folder.
        /// </summary>
        public const string ManifestFileName = "Tk1.dat";

        private readonly List<TierInfo> _tiers = new List<TierInfo>();

        public TierRepository(string sourceDatPath)
        {
            SourceDatPath = sourceDatPath;
            ProductKey = string.Empty;
            FleetProManifestFile = string.Empty;
        }

        /// <summary>
        /// The data folder: the manifest, the schema files and the tiers' user interface files.
        /// </summary>
        public string SourceDatPath { get; set; }

        public string ProductKey { get; private set; }

        public string FleetProManifestFile { get; private set; }

        public bool HasTier(TierType tierType)
        {
            return _tiers.Any(t => t.TierType == tierType);
        }

        /// <summary>
        /// Throws TierNotRecognisedException for a tier the manifest does not list.
        /// </summary>
        public ITierInfo GetTierInfo(TierType tierType)
        {
            var tierInfo = _tiers.FirstOrDefault(t => t.TierType == tierType);
            if (tierInfo == null)
            {
                throw XPAExceptionFactory.CreateTierNotRecognisedException(tierType);
            }
            return tierInfo;
        }

        public ITierInfo GetTierInfoBySchemaName(string schemaName)
        {
            return _tiers.FirstOrDefault(t => string.Equals(t.SchemaName, schemaName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Reads a manifest, adding its tiers to those already read. A missing manifest adds none.
        /// </summary>
        public void ReadProviders(string manifestFilename)
        {
            if (string.IsNullOrEmpty(manifestFilename) || !File.Exists(manifestFilename))
            {
                return;
            }

            var folder = Path.GetDirectoryName(Path.GetFullPath(manifestFilename));
            TierInfo tier = null;
            var lineNumber = 0;
            foreach (var line in File.ReadAllLines(manifestFilename))
            {
                lineNumber++;
                if (line.Trim().Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }

                var cells = line.Split('\t');
                switch (cells[0])
                {
                    case "PRODUCT":
                        ProductKey = Cell(cells, 1);
                        break;
                    case "FLEETPRO":
                        FleetProManifestFile = Path.Combine(folder, Cell(cells, 1));
                        break;
                    case "TIER":
                        var tierType = Cell(cells, 1).ToTierType();
                        tier = new TierInfo(tierType, Cell(cells, 1), Cell(cells, 2), Cell(cells, 3).TrimStart('.').ToUpperInvariant(), Cell(cells, 4));
                        tier.AddParameterFiles(Cell(cells, 5).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                        _tiers.RemoveAll(t => t.TierType == tierType);
                        _tiers.Add(tier);
                        break;
                    case "VERSION":
                        Require(tier, lineNumber);
                        tier.AddVersion(new VersionInfo
                        {
                            Version = Cell(cells, 1),
                            ParentVersion = Cell(cells, 2),
                            SchemaFile = Path.Combine(folder, Cell(cells, 3)),
                        });
                        break;
                    case "FEATURE":
                        Require(tier, lineNumber);
                        tier.AddSoftwareFeature(new SoftwareFeatureEnabler(Cell(cells, 3), Cell(cells, 1), int.Parse(Cell(cells, 2), CultureInfo.InvariantCulture)));
                        break;
                    case "CATEGORY":
                        Require(tier, lineNumber);
                        tier.AddFormCategory(new FormCategory { Category = Cell(cells, 1), ToolTip = Cell(cells, 2) });
                        break;
                    case "FORM":
                        Require(tier, lineNumber);
                        tier.AddForm(new FormListForm
                        {
                            ControlId = Cell(cells, 1),
                            MenuItem = Cell(cells, 2),
                            Category = Cell(cells, 3),
                            Child = Cell(cells, 4) == "1",
                            Printable = Cell(cells, 5) == "1",
                        });
                        break;
                    default:
                        throw new FormatException(string.Format(CultureInfo.InvariantCulture, "{0} line {1}: '{2}' is not a manifest line.", manifestFilename, lineNumber, cells[0]));
                }
            }
        }

        /// <summary>
        /// The tier's versions from the current one down through each parent.
        /// </summary>
        public IEnumerable<string> GetDBVersionPathForTier(TierType tierType)
        {
            var tier = (TierInfo)GetTierInfo(tierType);
            var current = tier.CurrentVersion;
            return current == null ? new string[0] : PathDown(tier, current.Version).ToArray();
        }

        /// <summary>
        /// The versions passed through going from startVersion to stopVersion, both included, in
        /// the order of the walk: down the parents when stopVersion is older, up when it is newer.
        /// Empty when no parent chain joins them.
        /// </summary>
        public IEnumerable<string> GetDBVersionPathForTier(TierType tierType, string startVersion, string stopVersion)
        {
            var tier = (TierInfo)GetTierInfo(tierType);
            var down = PathDown(tier, startVersion).ToList();
            var stopIndex = down.IndexOf(stopVersion);
            if (stopIndex >= 0)
            {
                return down.Take(stopIndex + 1).ToArray();
            }

            var up = PathDown(tier, stopVersion).ToList();
            var startIndex = up.IndexOf(startVersion);
            if (startIndex >= 0)
            {
                var path = up.Take(startIndex + 1).ToList();
                path.Reverse();
                return path;
            }

            return new string[0];
        }

        private static IEnumerable<string> PathDown(TierInfo tier, string version)
        {
            var seen = new HashSet<string>();
            var current = tier.GetVersion(version);
            while (current != null && seen.Add(current.Version))
            {
                yield return current.Version;
                current = tier.GetVersion(current.ParentVersion);
            }
        }

        private static void Require(TierInfo tier, int lineNumber)
        {
            if (tier == null)
            {
                throw new FormatException(string.Format(CultureInfo.InvariantCulture, "Line {0} comes before any TIER line.", lineNumber));
            }
        }

        private static string Cell(string[] cells, int index)
        {
            return index < cells.Length ? cells[index] : string.Empty;
        }

        public IEnumerator<ITierInfo> GetEnumerator()
        {
            return _tiers.Cast<ITierInfo>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
