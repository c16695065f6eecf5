using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Xml.Linq;
using Garteno.FirmwareImageParser.Properties;
using HexFormat = Garteno.Utilities.HexFormat;
using Garteno.Utilities.Standard;

namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// A firmware bundle
    /// </summary>
    public class Bundle : ContentBase, IBundle
    {
        /// <summary>
        /// Creates a new Bundle from a &gt;bundle&lt; element.
        /// </summary>
        /// <param name="bundleElement">The evaluated &gt;bundle&lt; element</param>
        /// <param name="getContentByHash">A function to retrieve the content for a particular hash</param>
        public Bundle(XElement bundleElement, Func<string, byte[]> getContentByHash) : base(getContentByHash)
        {
            Platform = bundleElement.Attribute("platform").Value;
            // Parsed with the invariant culture, so the package decodes the same under any locale;
            // a missing or non-numeric hwcl throws.
            HardwareCompatibilityLevel = bundleElement.Attribute("hwcl").Value.ParseIntInvariant();
            Id = bundleElement.Attribute("id").Value;
            // The id doubles as the content key and, decoded from hex, as the hash used by
            // IsHashMatch.
            Hash = new HexFormat().Parse(Id);
            Variants = bundleElement.Elements("variant").Select(v => new BundleVariant(v)).ToArray();
            Family = bundleElement.Attribute("vFam").Value.ParseIntInvariant();
            var multiStep = bundleElement.Attribute("multiStep");
            // Null means the package did not say; it is kept apart from an explicit false.
            MultiStep = multiStep == null ? (bool?) null : multiStep.Value.ParseBool();
            var warning = bundleElement.Attribute("warn");
            // An absent warn means no warning, but an unrecognised value throws
            // NotSupportedException rather than being ignored.
            Warning = warning == null
                ? BundleWarning.None
                : warning.Value.ParseEnum<BundleWarning>(Resources.BundleWarningNotSupported);
            Components = bundleElement.Elements("component").Select(c=>new BundleComponent(c, getContentByHash)).ToArray();
            Authorisation = bundleElement.Elements("authorisation").Select(a => new Authorisation(a)).ToArray();
        }

        /// <summary>
        /// The platform associated with this bundle (eg "inaris-3.0")
        /// </summary>
        public string Platform { get; }

        /// <summary>
        /// The hardware compatibility level of this bundle (eg "50")
        /// </summary>
        public int HardwareCompatibilityLevel { get; }

        /// <summary>
        /// Hex representation of the bundle identifier (eg "D3001DE5BB15070213F8746474E16BFDE18DEDC8")
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// Binary representation of the ID
        /// </summary>
        public byte[] Hash { get; }

        /// <summary>
        /// The manifest content is stored in the archive under the bundle id, so it is looked up on
        /// each read and never cached.
        /// </summary>
        public byte[] ManifestContent
        {
            get { return GetContent(Id); }
        }

        /// <summary>
        /// Available variants 
        /// </summary>
        public IEnumerable<IBundleVariant> Variants { get; }

        /// <summary>
        /// The bundle family - I_BUNDLE, R_BUNDLE, D_BUNDLE or P_BUNDLE.
        /// </summary>
        public int Family { get; }

        /// <summary>
        /// Do we need to use bundle chaining to fully program the update?
        /// </summary>
        public bool? MultiStep { get; }

        /// <summary>
        /// Was there any bundle-specific warning? 
        /// </summary>
        public BundleWarning Warning { get; }

        /// <summary>
        /// Returns True if the given device id matches this bundle, taking secure (high) bits in to consideration
        /// </summary>
        /// <param name="deviceBundleId">Device bundle id (binary)</param>
        /// <returns>True if this bundle matches the given bundle id</returns>
        public bool IsHashMatch(byte[] deviceBundleId)
        {
            // At least four bytes are demanded so that a very short id cannot match almost every
            // bundle by its prefix.
            if ((deviceBundleId == null) || (deviceBundleId.Length < 4))
                throw new ArgumentException(Resources.NotEnoughHashElements);
            // Only the common prefix is compared, so ids of different lengths can match; for
            // example a 20-byte hash matches a 4-byte device id that equals its first 4 bytes.
            var length = Math.Min(Hash.Length, deviceBundleId.Length);
            return Hash.Take(length).SequenceEqual(deviceBundleId.Take(length));
        }

        /// <summary>
        /// Is the firmware bundle a match for the provided hardware id
        /// </summary>
        /// <param name="hardwareId">The hardware identifier to test</param>
        /// <returns>True if this bundle matches the hardware, otherwise false</returns>
        public bool IsMatch(string hardwareId)
        {
            // A prefix test, so a hardware id such as "inaris-3.0-x" matches platform
            // "inaris-3.0"; case is ignored.
            return hardwareId.StartsWith(Platform, StringComparison.OrdinalIgnoreCase);
        }


        /// <summary>
        /// Is the firmware bundle a match
        /// </summary>
        /// <param name="hardwareId">Hardware Id string (for example inaris-2.5)</param>
        /// <param name="hardwareCompatibilityLevel">Bundle hardware compatibility level (for example 50)</param>
        /// <param name="variant">Decoded Hex variant value from $TC header  (for example 0x0002150)</param>
        /// <param name="family">Incrementing number used to identify the Bundle Family.  (for example 2)</param>
        /// <returns>The match details</returns>
        public BundleMatch IsMatch(
            string hardwareId,
            int hardwareCompatibilityLevel,
            uint variant,
            int family)
        {
            // The checks run from coarsest to finest, so the result names the first failing level.
            // FindMatchingBundle relies on this order when it ranks bundles.
            if (!IsMatch(hardwareId))
                return BundleMatch.HardwareMismatch;
            // A bundle supports devices up to its own level, so a device level above the bundle's
            // is rejected.
            if (hardwareCompatibilityLevel > HardwareCompatibilityLevel)
                return BundleMatch.HardwareMismatch;
            // A bundle with no variant elements never matches any device variant.
            if (!Variants.Any(v => v.IsMatch(variant)))
                return BundleMatch.VariantMismatch;
            if (Family != family)
                return BundleMatch.FamilyMismatch;
            return BundleMatch.Success;
        }

        /// <summary>
        /// These are the components of the bundle - they each have a name and some content
        /// </summary>
        public IEnumerable<IBundleComponent> Components { get; }

        /// <summary>
        /// The authorisations of the bundle
        /// </summary>
        public IEnumerable<IAuthorisation> Authorisation { get; }
    }
}
