using System;
using Garteno.FirmwareImageParser.Properties;

namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// Describes how well a bundle matches a set of hardware settings
    /// </summary>
    public enum BundleMatch
    {
        /// <summary>
        /// No problem - the bundle is a complete match
        /// </summary>
        Success,
        /// <summary>
        /// All okay except the family doesn't match
        /// </summary>
        FamilyMismatch,
        /// <summary>
        /// All okay except the device variant is not supported
        /// </summary>
        VariantMismatch,
        /// <summary>
        /// No joy - this hardware is not supported at all
        /// </summary>
        HardwareMismatch,
        /// <summary>
        /// The legacy package's components do not fit the device's hardware, boot code or radio
        /// application (used by the upload checks; bundle matching never returns it)
        /// </summary>
        LegacyHardwareMismatch,
    }

    /// <summary>
    /// Extensions for BundleMatch
    /// </summary>
    public static class BundleMatchExtensions
    {
        /// <summary>
        /// Turns a BundleMatch into a message
        /// </summary>
        public static string ToErrorMessage(this BundleMatch match)
        {
            // The mismatch cases are ordered from nearest to furthest miss. FindMatchingBundle
            // sorts by this order, so reordering the members changes which failure is reported.
            switch (match)
            {
                case BundleMatch.Success:
                    return string.Empty;
                case BundleMatch.FamilyMismatch:
                    return Resources.PackageDoesNotSupportFamily;
                case BundleMatch.VariantMismatch:
                    return Resources.PackageDoesNotSupportVariant;
                case BundleMatch.HardwareMismatch:
                case BundleMatch.LegacyHardwareMismatch:
                    return Resources.PackageDoesNotSupportHardware;
                default:
                    // Any value outside the declared members throws.
                    throw new ArgumentOutOfRangeException("match");
            }
        }
    }
}
