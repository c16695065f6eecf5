/*
 * Represents one firmware product and its identity, database versions, capabilities, features,
 * components and bundles, built along one of three paths. A v2 product element loads referenced
 * content by hash and rebuilds its own manifest. A v1 package element reorders and types
 * components that are already supplied. A manifest element reads the same metadata from child
 * elements. For v2 products with a legacy section, LegacyMatch checks hardware compatibility, and
 * ConvertToLegacyPackage turns the legacy data into S-record components, optionally rewriting the
 * product as a version 1 manifest.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Garteno.Utilities.Standard;
using Garteno.FirmwareImageParser.SRecords;
using Garteno.FirmwareImageParser.Properties;
using System.Reflection;

namespace Garteno.FirmwareImageParser
{
    public class FirmwareProduct : IFirmwareProduct
    {
        private readonly IFirmwareArchive _parentArchive;
        /// <summary>
        /// Set only by ProcessV2Product, and cleared after a full legacy conversion; while it is
        /// null, LegacyMatch and ConvertToLegacyPackage both return the not-a-legacy-package
        /// failure.
        /// </summary>
        private XElement _legacyElement;
        /// <summary>
        /// Content keyed by file hash; only the v2 constructor creates it, so for every other
        /// constructor Data falls back to an empty dictionary.
        /// </summary>
        private readonly IDictionary<string, byte[]> _data;

        public string Id { get; private set; }

        public int FormatVersion { get; private set; }

        public int ProgrammingDatabaseVersion { get; private set; }

        public int CalibrationDatabaseVersion { get; private set; }

        public int? AssemblyDatabaseVersion { get; private set; }

        public IEnumerable<Feature> Features { get; private set; }

        public IEnumerable<IFirmwareComponent> Components { get; private set; }

        public IEnumerable<IBundle> Bundles { get; private set; }

        public byte[] ManifestContent { get; private set; }

        public IEnumerable<KeyValuePair<string, byte[]>> Data => _data ?? new Dictionary<string, byte[]>();

        public FirmwareProduct(IFirmwareArchive parentArchive, IEnumerable<IFirmwareComponent> components)
        {
            _parentArchive = parentArchive;
            Components = components;
        }

        /// <summary>
        /// The data must be loaded before the manifest is written; adding productElement to the new
        /// package clones it because it already has a parent, so _legacyElement keeps pointing into
        /// the caller's original tree.
        /// </summary>
        public FirmwareProduct(IFirmwareArchive parentArchive, int formatVersion, XElement productElement, Func<string, byte[]> getContentByHash)
        {
            _data = new Dictionary<string, byte[]>();
            _parentArchive = parentArchive;
            FormatVersion = formatVersion;

            ProcessV2Product(productElement, getContentByHash);
            WriteManifestContent(BuildNewPackage(productElement));
        }

        /// <summary>
        /// Components are reordered and typed from the package metadata, the id is read from
        /// "product_id" and features from "sfes", and the given manifest bytes are kept unchanged.
        /// </summary>
        public FirmwareProduct(IFirmwareArchive parentArchive, int formatVersion, IEnumerable<IFirmwareComponent> components, XElement packageElement, byte[] manifestContent)
        {
            _parentArchive = parentArchive;
            FormatVersion = formatVersion;

            OrderAndUpdateSrecsBasedOnPackage(components, packageElement);
            ExtractGeneralParametersFromPackageMetaData(packageElement, "product_id");
            ExtractFeatures(packageElement, "sfes");

            ManifestContent = manifestContent;
        }

        /// <summary>
        /// When package metadata is given, components are ordered by the position of their Id among
        /// the q_name_num values. Ids that are not listed get key 1000 and so follow the listed
        /// ones; OrderBy is stable, so they keep their incoming order.
        /// </summary>
        public FirmwareProduct(IFirmwareArchive parentArchive, IEnumerable<IFirmwareComponent> components, XElement packageElement, XElement manifestElement)
        {
            _parentArchive = parentArchive;

            if (packageElement != null)
            {
                var packageMetaDataComponents = packageElement
                    .Descendants("component")
                    .Select(metaDataComponent => metaDataComponent.Element("q_name_num").Value)
                    .ToList();
                components =
                    components
                        .OrderBy(c =>
                        {
                            int result = packageMetaDataComponents.IndexOf(c.Id);
                            return result == -1 ? 1000 : result;
                        })
                        .ToArray();
            }

            ExtractGeneralParametersFromManifest(manifestElement);
            ExtractFeatures(manifestElement, "features");

            Components = components;
        }

        /// <summary>
        /// Version values come from child elements, not attributes; a missing element or id
        /// attribute throws NullReferenceException.
        /// </summary>
        private void ExtractGeneralParametersFromManifest(XElement packageElement)
        {
            ProgrammingDatabaseVersion = packageElement.Element("programmingDatabaseVersion").Value.ParseIntInvariant();
            CalibrationDatabaseVersion = packageElement.Element("calibrationDatabaseVersion").Value.ParseIntInvariant();
            Id = packageElement.Attribute("id").Value;
        }

        private void OrderAndUpdateSrecsBasedOnPackage(
            IEnumerable<IFirmwareComponent> components,
            XElement packageElement)
        {
            // Entries under "components" come first and entries under "data" follow; their
            // combined position drives both the sort order and the type assignment below.
            var packageMetaDataComponents = GetMetadata(packageElement, "components", "component")
                .Concat(GetMetadata(packageElement, "metadata", "data"))
                .ToList();

            // FindIndex returns -1 for a file name with no metadata, so such a component sorts
            // ahead of all matched ones.
            var orderedComponents =
                components
                    .OrderBy(c => packageMetaDataComponents.FindIndex(mc => SameComponent(mc, c)))
                    .ToArray();

            // The i-th sorted component takes the type of the i-th metadata entry. This requires
            // one metadata entry per component in matching order, and each component must be a
            // FirmwareComponent or the cast throws.
            for (var index = 0; index < orderedComponents.Length; index++)
            {
                ((FirmwareComponent)orderedComponents[index]).ComponentType = packageMetaDataComponents[index].ComponentType;
            }

            Components = orderedComponents;
        }

        private static bool SameComponent(ComponentMetadata metaData, IFirmwareComponent component)
        {
            return metaData.FileName.Equals(component.FileName, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The parent element must exist, and every child needs "file" and "type" attributes; the
        /// result is lazy and is re-read each time it is enumerated.
        /// </summary>
        private static IEnumerable<ComponentMetadata> GetMetadata(XElement packageElement, string parentElement, string childElement)
        {
            return packageElement
                .Element(parentElement)
                .Descendants(childElement)
                .Select(metaDataComponent =>
                    new ComponentMetadata
                    {
                        FileName = metaDataComponent.Attribute("file").Value,
                        ComponentType = GetAndProcessType(metaDataComponent),
                    });
        }

        /// <summary>
        /// Both control-head variants collapse to one type; for example, "Hand-Held Control Head"
        /// becomes "Control Head".
        /// </summary>
        private static string GetAndProcessType(XElement component)
        {
            return component.Attribute("type").Value
                .Replace("Standard Control Head", "Control Head")
                .Replace("Hand-Held Control Head", "Control Head");
        }

        private void ProcessV2Product(XElement productElement, Func<string, byte[]> getContentByHash)
        {
            ExtractGeneralParametersFromPackageMetaData(productElement, "id");
            ExtractFeatures(productElement, "sfes");

            var bundleElements = productElement.Element("bundles")?.Elements("bundle") ?? new XElement[0];
            // The resolver reads _data when it is called, so it only finds content once the loop
            // below has filled the dictionary.
            Bundles = bundleElements.Select(b => new Bundle(b, hash => _data[hash])).ToArray();
            _legacyElement = productElement.Element("legacy");

            // Each bundle id and each part file name is treated as a hash key, and legacy data
            // files are added to this set when a legacy section exists.
            var referencedHashes = Bundles
                .SelectMany(b => new[] { b.Id }.Concat(b.Components.SelectMany(c => c.Parts).Select(c => c.FileName)));

            if(_legacyElement != null)
            {
                var legacyReferencedHashes = _legacyElement.Elements("component")
                    .SelectMany(c => c.Elements("data").Select(e => e.Attribute("file").Value));

                referencedHashes = referencedHashes.Concat(legacyReferencedHashes);
            }
            
            // A hash referenced more than once is fetched only once; the first result is kept.
            foreach (var hash in referencedHashes)
            {
                if (!_data.ContainsKey(hash))
                {
                    _data.Add(hash, getContentByHash(hash));
                }
            }
        }

        /// <summary>
        /// db_version and cal_version are required, while rap_version is optional and leaves
        /// AssemblyDatabaseVersion null. Without a capabilities element, the capability properties
        /// keep their defaults: false, null, 0, 0 and false.
        /// </summary>
        private void ExtractGeneralParametersFromPackageMetaData(XElement mainElement, string idAttributeName)
        {
            ProgrammingDatabaseVersion = mainElement.Attribute("db_version").Value.ParseIntInvariant();
            CalibrationDatabaseVersion = mainElement.Attribute("cal_version").Value.ParseIntInvariant();
            AssemblyDatabaseVersion = mainElement.Attribute("rap_version")?.Value.ParseIntInvariant();
            Id = mainElement.Attribute(idAttributeName).Value;

            XElement capabilitiesElement = mainElement.Element("capabilities");
            if (capabilitiesElement != null)
            {
                // The mere presence of this capability sets the flag; its version is ignored.
                IsBootCodeSafe = GetCapability(capabilitiesElement, "TRM48201", v => true, false);
                RpiVersion = GetCapability<string>(capabilitiesElement, "DSDBM_CAPABILITY_RPI", v => v, null);
                OtapCapabilityVersion = GetCapability(capabilitiesElement, "DSDBM_CAPABILITY_OTAP", v => v.ParseIntInvariant(), 0);
                // This has to follow the OTAP version line, because its default is derived from
                // it; for example, an OTAP version of 2 without a protocol entry gives 200.
                OtapCapabilityProtocolVersion = GetCapability(capabilitiesElement, "DSDBM_CAPABILITY_OTAP_PROTOCOL", v => v.ParseIntInvariant(), OtapCapabilityVersion * 100);
                // A DISCO entry with no version or an empty version counts as 1 and yields true,
                // "0" yields false, and an absent entry yields false.
                Discovery2Capability = GetCapability(capabilitiesElement, "DSDBM_CAPABILITY_DISCO", v => string.IsNullOrEmpty(v) ? 1 : v.ParseIntInvariant(), 0) > 0 ? true : false;
            }
        }

        /// <summary>
        /// Every child element needs a "type" attribute, and two children of the same type make
        /// SingleOrDefault throw. A matched element without a version passes null to the converter.
        /// </summary>
        private static T GetCapability<T>(XElement capabilities, string type, Func<string, T> convertIfRequired, T valueIfMissing)
        {
            var capability = capabilities.Elements()
                .Where(e => e.Attribute("type").Value == type)
                .SingleOrDefault();

            if (capability != null)
            {
                return convertIfRequired(capability.Attribute("version")?.Value);
            }
            else
            {
                return valueIfMissing;
            }
        }

        /// <summary>
        /// Each child of the named parent becomes one Feature, with its code parsed as an invariant
        /// integer; the list is materialised once so later reads do not re-query the XML.
        /// </summary>
        private void ExtractFeatures(XElement mainElement, string parentElementName)
        {
            var features = mainElement.Element(parentElementName)
                .Elements()
                .Select(feature => new
                {
                    feature,
                    code = feature.AttributeOrElementValue("code").ParseIntInvariant()
                })
                .Select(a => new
                {
                    a,
                    description = a.feature.AttributeOrElementValue("description")
                })
                .Select(a => new
                {
                    a,
                    id = a.a.feature.AttributeOrElementValue("id")
                })
                .Select(a => new Feature(a.a.a.code, a.a.description, a.id));
            Features = features.ToArray();
        }

        /// <summary>
        /// Wraps the product in a "package" root that carries copies of the original parent's
        /// attributes; a product element without a parent throws here.
        /// </summary>
        private XDocument BuildNewPackage(XElement productElement)
        {
            var package = new XElement("package");

            foreach (var attribute in productElement.Parent.Attributes())
            {
                package.Add(attribute);
            }

            package.Add(productElement);

            return new XDocument(package);
        }

        /// <summary>
        /// Succeeds when any legacy component has a memory device whose hardware type is a
        /// case-insensitive prefix of hardwareId.
        /// </summary>
        public ValidationResult LegacyMatch(string hardwareId)
        {
            if (_legacyElement == null)
            {
                return ValidationResult.Failure(Resources.NotAValidLegacyPackage);
            }

            if (_legacyElement.Elements("component").Any(c => IsMatch(BuildMemoryDevices(c), hardwareId)))
            {
                return ValidationResult.Success();
            }

            return ValidationResult.Failure(BundleMatch.HardwareMismatch.ToErrorMessage());
        }

        public ValidationResult ConvertToLegacyPackage()
        {
            return ConvertToLegacyPackage(string.Empty);
        }

        /// <summary>
        /// An empty hardwareId converts every legacy component and turns the product into a version
        /// 1 package. A non-empty one keeps only matching components and leaves bundles and the
        /// manifest untouched.
        /// </summary>
        public ValidationResult ConvertToLegacyPackage(string hardwareId)
        {
            if (_legacyElement == null)
            {
                return ValidationResult.Failure(Resources.NotAValidLegacyPackage);
            }

            var components = new List<IFirmwareComponent>();

            foreach (var componentElement in _legacyElement.Elements("component"))
            {
                // Each component is named after its "name" attribute with ".Srec" appended and is
                // marked as coming from the archive with an 8-bit data width.
                var component = new FirmwareComponent
                {
                    ComponentType = GetAndProcessType(componentElement),
                    FileName = componentElement.Attribute("name").Value + ".Srec",
                    DataWidth = 8,
                    CameFromArchive = true
                };

                AddMemoryDevices(component, componentElement);

                //if the hardware IDs match, or if there is no hardware ID provided, add the component
                if (string.IsNullOrEmpty(hardwareId) || IsMatch(component.MemoryDevices, hardwareId))
                {
                    AddData(component, componentElement);
                    components.Add(component);
                }
            }

            // Components is replaced even in the hardware-filtered case, so a filtered conversion
            // can leave an empty list.
            Components = components;

            // If we are converting and no hardware ID has been provided, then we need to set the appropriate metadata, 
            // including removing the bundles, as otherwise a manifest file will be generated using the data from bundles
            // rather than the data in the srecords we just created.
            if (string.IsNullOrEmpty(hardwareId))
            { 
                Bundles = null;
                // This has to run before _legacyElement is cleared, since it reaches the product
                // element through it and lists the Components just built.
                BuildLegacyManifest(_legacyElement.Parent);
                FormatVersion = 1;
                _legacyElement = null;
            }

            return ValidationResult.Success();
        }

        private static void AddMemoryDevices(FirmwareComponent component, XElement componentElement)
        {
            foreach (IMemoryDevice device in BuildMemoryDevices(componentElement))
                component.AddMemoryDevice(device);
        }

        /// <summary>
        /// Each "md" child needs "hwid" and a decimal "dev" attribute; the sequence is lazy, so it
        /// is parsed again on every enumeration.
        /// </summary>
        private static IEnumerable<IMemoryDevice> BuildMemoryDevices(XElement componentElement)
        {
            return componentElement
                .Elements("md")
                .Select(memoryDeviceElement =>
                {
                    var hardwareId = memoryDeviceElement.Attribute("hwid").Value;
                    var versionId = memoryDeviceElement.Attribute("dev").Value.ParseIntInvariant();
                    return new MemoryDevice(hardwareId, versionId);
                });
        }

        /// <summary>
        /// A prefix test: a device type "AB" matches hardwareId "AB12" but not "XAB12".
        /// </summary>
        private static bool IsMatch(IEnumerable<IMemoryDevice> memoryDevices, string hardwareId)
        {
            return memoryDevices.Any(m => hardwareId.StartsWith(m.HardwareType, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Builds an S0 header named after the file without its extension, then the data records,
        /// then an S7 end record. Each data file is split into S3 records of at most 32 bytes; for
        /// example, 70 bytes at 0x1000 give records at 0x1000 (32 bytes), 0x1020 (32 bytes) and
        /// 0x1040 (6 bytes).
        /// </summary>
        private void AddData(FirmwareComponent component, XElement componentElement)
        {
            component.AddSRecord(S0Record.Build(Path.GetFileNameWithoutExtension(component.FileName)));

            foreach (var dataElement in componentElement.Elements("data"))
            {
                var referencedFile = dataElement.Attribute("file").Value;
                var startAddress = dataElement.Attribute("address").Value.ParseHexInvariant();
                var allBytes = new LazyArray(_data[referencedFile]);
                for (int i = 0; i < allBytes.Length; i = i + 32) // 32 bytes would be 64 chars
                {
                    var remaining = allBytes.Length - i;
                    component.AddSRecord(S3Record.Build(startAddress + (uint)i, allBytes.Copy(i, Math.Min(remaining, 32))));
                }
            }

            component.AddSRecord(new S7Record(5, new LazyArray(new byte[4]), 250));
        }

        /// <summary>
        /// Rewrites the caller's product element in place as a version 1 package root and then
        /// serialises it as the new manifest.
        /// </summary>
        private void BuildLegacyManifest(XElement productElement)
        {
            productElement.Name = "package";
            productElement.Add(new XAttribute("version", "1.0"));
            // The q_name_number is the parent archive's code-and-crypto value joined to its
            // version-and-variant value by an underscore.
            productElement.Add(new XAttribute("q_name_number", $"{_parentArchive.PackageCodeAndCrypto}_{_parentArchive.PackageVersionAndVariant}"));
            var idAttribute = productElement.Attribute("id");
            // A detached attribute keeps its Value, so it can still be read for the new product_id
            // attribute.
            idAttribute.Remove();
            productElement.Add(new XAttribute("product_id", idAttribute.Value));
            // The bundles element may be absent; legacy is known to exist at this
            // point.
            productElement.Element("bundles")?.Remove();
            productElement.Element("legacy").Remove();

            var componentsElement = new XElement("components");

            foreach (var component in Components)
            {
                componentsElement.Add(new XElement("component",
                    new XAttribute("type", component.ComponentType),
                    new XAttribute("file", component.FileName)));
            }

            productElement.Add(componentsElement);
            productElement.Add(new XElement("metadata"));

            var xdocument = new XDocument(productElement);
            var currentAssemblyName = Assembly.GetAssembly(typeof(IFirmwareArchive)).GetName();
            // The comment is added after the root element, so it appears at the end of the
            // document.
            xdocument.Add(new XComment($" Note: legacy package generated from v2 TTFP by {currentAssemblyName.Name} {currentAssemblyName.Version} "));
            WriteManifestContent(xdocument);
        }

        /// <summary>
        /// Serialises the document as UTF-8 with a declaration, two-space indentation and LF line
        /// endings.
        /// </summary>
        private void WriteManifestContent(XDocument document)
        {
            var settings = new XmlWriterSettings
            {
                Encoding = Encoding.UTF8,
                Indent = true,
                IndentChars = "  ",
                NewLineChars = "\n",
                OmitXmlDeclaration = false
            };

            using (var stream = new MemoryStream())
            using (var writer = XmlWriter.Create(stream, settings))
            {
                document.WriteTo(writer);
                // The stream is read while the writer is still open, so flushing first ensures
                // that all buffered output is in the bytes taken.
                writer.Flush();
                ManifestContent = stream.ToArray();
            }
        }

        public string RpiVersion { get; private set; }
        public bool IsBootCodeSafe { get; private set; }

        public int OtapCapabilityVersion { get; private set; }

        public int OtapCapabilityProtocolVersion { get; private set; }

        public bool Discovery2Capability { get; private set; }
    }
}
