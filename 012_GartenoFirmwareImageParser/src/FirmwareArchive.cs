/*
 * Reads a zip firmware package from a path or a stream and fills Products and the package naming
 * properties. ProcessArchive chooses among three layouts. With no manifest.xml, the SREC entries
 * and the single .xml entry, if there is one, are used. A manifest whose root is <package> is read
 * as v2, with entry bytes fetched from the zip by name through a lookup delegate; any other
 * manifest is checked against an embedded schema and combined with the SRECs and an optional
 * package.xml. FindMatchingBundle then searches the bundles of every product, either by hardware
 * settings or by device bundle id.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using Ionic.Zip;
using Garteno.FirmwareImageParser.Properties;
using Garteno.Utilities.Standard;

namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// Represents a whole firmware package zip file, and all the manifest and SREC information it can extract from it.
    /// </summary>
    public class FirmwareArchive : IFirmwareArchive
    {
        /// <summary>
        /// The version attribute is parsed as a double and truncated, so "3.5" becomes 3 and is
        /// accepted while "4.0" is rejected.
        /// </summary>
        private const int MaxSupportedFormatVersion = 3;

        /// <summary>
        /// Takes the full file name of a firmware package and parses it.
        /// </summary>
        /// <param name="fileName">Firmware package file name.  Must exist.</param>
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "System.Diagnostics.Trace.WriteLine(System.String)", Justification = "Not LOC.")]
        public FirmwareArchive(string fileName)
        {
            // Checking first turns a missing path into a FileNotFoundException whose message
            // includes the path.
            if (!File.Exists(fileName))
                throw new FileNotFoundException(string.Format(CultureInfo.InvariantCulture, Resources.FileNotFound, fileName));
            using (var fileStream = File.OpenRead(fileName))
            {
                // The file stream is closed as soon as parsing returns.
                ProcessArchive(fileStream);
            }
        }

        /// <summary>
        /// Takes a stream of a firmware package and parses it
        /// </summary>
        /// <param name="fileStream">A binary stream to read, starting at position 0</param>
        public FirmwareArchive(Stream fileStream)
        {
            // The caller keeps ownership of the stream; it is read but not closed here.
            ProcessArchive(fileStream);
        }

        /// <summary>
        /// Performs no parsing; every property keeps its default, including a null Products.
        /// </summary>
        internal FirmwareArchive()
        {
        }

        internal FirmwareArchive(params IFirmwareProduct[] products)
        {
            // Uses the given products as they are; the name, code and version properties stay
            // null.
            Products = products;
        }

        private void ProcessArchive(Stream fileStream)
        {
            var archive = ZipFile.Read(fileStream);
            // The lookup matches by suffix, so an entry inside a folder is found too.
            var manifest = FindEntry(archive, "manifest.xml");
            if (manifest == null)
            {
                ProcessArchiveWithoutManifestInfo(archive);
            }
            else
            {
                var manifestDocument = ExtractDocument(manifest);
                // Only the manifest's root element name decides which path is taken.
                if (IsV2Package(manifestDocument))
                {
                    // Each call of this delegate extracts the named entry from the archive again.
                    ProcessV2Package(manifestDocument, f => ExtractEntry(archive, f));
                }
                else
                {
                    ProcessArchiveWithManifestInfo(archive, manifestDocument);
                }
            }
        }

        private static ZipEntry FindEntry(ZipFile archive, string searchPattern)
        {
            // Matching ignores case and only needs the name to end with the pattern, so
            // "Fw/MANIFEST.XML" matches "manifest.xml". SingleOrDefault returns null when nothing
            // matches and throws InvalidOperationException when several entries do.
            return archive.SingleOrDefault(f=>f.FileName.EndsWith(searchPattern, StringComparison.OrdinalIgnoreCase));
        }

        private static XDocument ExtractDocument(ZipEntry zipEntry,Action<MemoryStream> useStream = null)
        {
            using (var memoryStream = new MemoryStream())
            {
                zipEntry.Extract(memoryStream);
                // Rewinding lets both the optional callback and the reader see the entry from its
                // first byte.
                memoryStream.Position = 0;
                // The callback runs before the text is read, so a caller can copy the raw bytes
                // alongside the parsed document.
                if (useStream != null)
                    useStream(memoryStream);
                // StreamReader detects a byte order mark and otherwise reads UTF-8.
                var manifestText = new StreamReader(memoryStream).ReadToEnd();
                return XDocument.Parse(manifestText);
            }
        }

        private static byte[] ExtractEntry(ZipFile archive, string fileName)
        {
            var entry = FindEntry(archive, fileName);
            using (var memoryStream = new MemoryStream())
            {
                entry.Extract(memoryStream);
                memoryStream.Position = 0;
                // ToArray copies the whole buffer whatever the position, giving the entry's
                // complete bytes.
                return memoryStream.ToArray();
            }
        }

        internal static bool IsV2Package(XDocument document)
        {
            // Any root other than <package> sends the manifest down the schema-validated path.
            return document.Root.Name == "package";
        }

        private void ProcessArchiveWithManifestInfo(ZipFile archive, XDocument manifestDocument)
        {
            // Validation runs first, so a manifest that breaks the schema throws before any SREC
            // is parsed.
            ValidateManifest(manifestDocument);
            var components = ExtractSrecs(archive);
            UpdatePackageBasedOnMetaData(archive, components, manifestDocument.Root);
        }

        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "System.Diagnostics.Trace.WriteLine(System.String)", Justification = "Not LOC.")]
        private void UpdatePackageBasedOnMetaData(ZipFile archive, List<IFirmwareComponent> components, XElement manifestElement)
        {

            var entry = FindEntry(archive, "package.xml");
            // Without package.xml, the product gets a null package element and the naming
            // properties are never set.
            if (entry == null)
            {
                Products = new[] {new FirmwareProduct(this, components, null, manifestElement)};
                return;
            }
            var document = ExtractDocument(entry);
            // Naming is read from package.xml's root before the product is built from it.
            ProcessNameIfPresent(document.Root);
            Products = new[] { new FirmwareProduct(this, components, document.Root, manifestElement) };
        }

        private static List<IFirmwareComponent> ExtractSrecs(ZipFile archive)
        {
            // Every entry ending in .SREC, in any folder and in any letter case, is parsed in
            // archive order.
            var srecFiles = archive.Where(file => file.FileName.EndsWith(".SREC", StringComparison.InvariantCultureIgnoreCase));
            var components = new List<IFirmwareComponent>();
            foreach (var file in srecFiles)
            {
                var builder = new FirmwareComponentFactory();
                using (var memoryStream = new MemoryStream())
                {
                    file.Extract(memoryStream);
                    memoryStream.Position = 0;
                    // Only the entry's file name, without its folder, is passed on. A null result
                    // stops the whole archive with a FormatException naming the entry.
                    var parsedComponents = builder.Build(memoryStream, memoryStream.Length, Path.GetFileName(file.FileName), true);
                    if (parsedComponents == null)
                        throw new FormatException(string.Format(CultureInfo.InvariantCulture, Resources.InvalidSrec, file.FileName));
                    components.AddRange(parsedComponents);
                }
            }
            return components;
        }

        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "System.Diagnostics.Trace.WriteLine(System.String)", Justification = "Not LOC.")]
        private void ProcessArchiveWithoutManifestInfo(ZipFile archive)
        {
            var components = ExtractSrecs(archive);
            // Any .xml entry is taken as the package description; more than one such entry makes
            // FindEntry throw.
            var document = FindEntry(archive, ".xml");
            if (document != null)
            {
                byte[] manifestContent = null;
                // The callback captures the raw bytes so the product receives them along with the
                // parsed root.
                var manifestDocument = ExtractDocument(document, stream => manifestContent = stream.ToArray());
                // This must run before the product is built, because FormatVersion is passed into
                // it.
                ExtractPackageParameters(manifestDocument.Root);
                Products = new[]{new FirmwareProduct(this, FormatVersion,components, manifestDocument.Root, manifestContent)};
            }
            else
            {
                // With no XML at all, the product is built from the SREC components alone.
                Products = new[]{new FirmwareProduct(this, components)};
            }
        }

        /// <summary>
        /// Parse a v2 package
        /// </summary>
        protected internal void ProcessV2Package(XDocument manifestDocument, Func<string, byte[]> getContentByHash)
        {
            // FormatVersion is set here before any product is built, since every FirmwareProduct
            // receives it. One product is made per <product> child; with none, Products is empty.
            ExtractPackageParameters(manifestDocument.Root);
            // get the products from the manifest
            Products =
                manifestDocument.Root.Elements("product")
                    .Select(product => new FirmwareProduct(this, FormatVersion, product, getContentByHash))
                    .ToArray();
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "This data is optional - many packages don't have it")]
        private void ExtractPackageParameters(XElement packageElement)
        {
            // The version attribute must be present. For example, "2.1" gives FormatVersion 2.
            FormatVersion =
                   (int)double.Parse(packageElement.Attribute("version").Value, CultureInfo.InvariantCulture);
            if (FormatVersion > MaxSupportedFormatVersion)
                throw new NotSupportedException(Resources.PackageFormatNotSupported);
            ProcessNameIfPresent(packageElement);
        }

        private void ProcessNameIfPresent(XElement packageElement)
        {
            // A non-empty pkgCode selects the explicit naming scheme; otherwise the name comes
            // from a description and is split through QCode.
            var firmwarePackageCode = packageElement.Attribute("pkgCode")?.Value;
            if (!string.IsNullOrEmpty(firmwarePackageCode))
            {
                PackageCode = firmwarePackageCode;
                // In this scheme pkgCrypto and pkgVersion are required, while a missing pkgVariant
                // becomes an empty string.
                PackageCrypto = packageElement.Attribute("pkgCrypto").Value;
                PackageVersion = packageElement.Attribute("pkgVersion").Value;
                PackageVariant = packageElement.Attribute("pkgVariant")?.Value ?? string.Empty;
                // For example, pkgCode "P25", pkgCrypto "C1", pkgVariant "X" and pkgVersion
                // "001.04.10" give "P25_C1_X_001.04.10"; with an empty variant the result is
                // "P25_C1_001.04.10".
                Name = PackageCodeAndCrypto + GetSuffix(PackageVariant, '_') + "_" + PackageVersion;
            }
            else
            {
                // Fallback order: the q_name_number attribute, then the name attribute, then a
                // q_name_number child element. Name can end up null, and PackageCrypto and
                // PackageVariant are not set on this path.
                var packageDescription = packageElement.Attribute("q_name_number")?.Value;
                if (string.IsNullOrEmpty(packageDescription))
                {
                    packageDescription = packageElement.Attribute("name")?.Value;
                }
                if (string.IsNullOrEmpty(packageDescription))
                {
                    packageDescription = packageElement.Element("q_name_number")?.Value;
                }
                Name = packageDescription;
                var qCode = new QCode(Name);
                PackageCode = qCode.Code;
                PackageVersion = qCode.Version;
            }
        }

        private static void ValidateManifest(XDocument document)
        {
            var schemas = new XmlSchemaSet();
            // The schema text is an embedded resource and is registered with no target namespace.
            var schemaReader = XmlReader.Create(new StringReader(Resources.firmwareApplication));
            schemas.Add(string.Empty, schemaReader);
            document.Validate(schemas, (sender, args) =>
            {
                // The handler receives both warnings and errors, so the first reported issue of
                // either kind aborts validation by throwing its exception.
                throw args.Exception;
            });
        }

        /// <summary>
        /// Name of the firmware package (eg "P25_Status_Message_Set_001.04.10")
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Q/T code of the firmware package (eg "P25_Status_Message_Set")
        /// </summary>
        public string PackageCode { get; private set; }

        /// <summary>
        /// Crypto code of the firmware package (eg "Crypto_FIPS_A")
        /// </summary>
        public string PackageCrypto { get; private set; }

        /// <summary>
        /// Combined PackageCode and crypto string (_ separator)
        /// </summary>
        public string PackageCodeAndCrypto { get { return PackageCode + GetSuffix(PackageCrypto,'_'); } }

        /// <summary>
        /// Version of the firmware package (eg "001.04.10")
        /// </summary>
        public string PackageVersion { get; private set; }

        /// <summary>
        /// Variant of the firmware package (optional)
        /// </summary>
        public string PackageVariant { get; private set; }

        /// <summary>
        /// Combined PackageVersion and PackageVariant
        /// </summary>
        public string PackageVersionAndVariant { get { return PackageVersion + GetSuffix(PackageVariant, ' '); } }

        private static string GetSuffix(string value, char separator)
        {
            // A null or blank value adds nothing; otherwise the separator is prefixed, so ('_',
            // "FIPS") gives "_FIPS".
            return !string.IsNullOrWhiteSpace(value) ? $"{separator}{value}" : string.Empty;
        }

        /// <summary>
        /// Version of the actual firmware package meta-data
        /// </summary>
        public int FormatVersion { get; private set; }

        /// <summary>
        /// List of the products available in this package
        /// </summary>
        public IEnumerable<IFirmwareProduct> Products { get; private set; }

        /// <summary>
        /// Finds the bundle in the firmware package that best supports the specified combination
        /// </summary>
        public ValidationResult<IBundle> FindMatchingBundle(
            string hardwareId,
            int hardwareCompatibilityLevel,
            uint variant,
            int family)
        {
            // Bundles from all products are pooled and ranked together.
            var bundles = Products.SelectMany(p => p.Bundles);
            if (!bundles.Any())
                return ValidationResult<IBundle>.Failure(BundleMatch.FamilyMismatch.ToErrorMessage());
            // Results sort in enum order (Success, FamilyMismatch, VariantMismatch,
            // HardwareMismatch), so the lowest value is the closest match. OrderBy is stable, so
            // ties keep the first bundle. For example, one bundle with HardwareMismatch and one
            // with VariantMismatch give the variant message.
            var bestMatch =
                bundles.Select(
                    b =>
                        new
                        {
                            Bundle = b,
                            Result =
                                b.IsMatch(hardwareId, hardwareCompatibilityLevel, variant,
                                    family)
                        }).OrderBy(b => b.Result).First();
            if (bestMatch.Result == BundleMatch.Success)
                return ValidationResult.Success(bestMatch.Bundle);
            // The failure carries the message for the closest mismatch, not for every bundle.
            return ValidationResult<IBundle>.Failure(bestMatch.Result.ToErrorMessage());
        }

        /// <summary>
        /// Finds the bundle in the firmware package that best supports the specified id
        /// </summary>
        public IBundle FindMatchingBundle(byte[] deviceBundleId)
        {
            // Returns the first bundle whose hash prefix matches, or null if none does. With
            // Bundle, an id that is null or shorter than four bytes throws ArgumentException.
            return Products.SelectMany(p => p.Bundles).FirstOrDefault(b => b.IsHashMatch(deviceBundleId));
        }
    }
}
