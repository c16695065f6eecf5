/*
 * Exposes a loaded firmware archive's package names, versions and products. It finds the bundle
 * for a device either from the device's hardware details, wrapped in a ValidationResult, or from a
 * device-reported bundle id.
 */
using System.Collections.Generic;

using Garteno.Utilities.Standard;

namespace Garteno.FirmwareImageParser
{
    public interface IFirmwareArchive
    {
        string Name { get; }

        string PackageCode { get; }
        string PackageCrypto { get; }
        string PackageCodeAndCrypto { get; }

        string PackageVersion { get; }

        string PackageVariant { get; }

        string PackageVersionAndVariant { get; }

        int FormatVersion { get; }

        IEnumerable<IFirmwareProduct> Products { get; }

        ValidationResult<IBundle> FindMatchingBundle(string hardwareId, int hardwareCompatibilityLevel, uint variant, int family);

        IBundle FindMatchingBundle(byte[] deviceBundleId);
    }
}
