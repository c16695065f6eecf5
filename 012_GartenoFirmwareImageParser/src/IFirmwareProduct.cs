/*
 * One product in a firmware archive: its database versions, firmware components, bundles,
 * features, manifest and named data blobs, plus capability and version values. LegacyMatch checks
 * a hardware id against the product. The ConvertToLegacyPackage overloads convert the product to
 * the legacy package form, with or without a hardware id. Both LegacyMatch and the conversions
 * return a ValidationResult.
 */
using System.Collections.Generic;
using Garteno.Utilities.Standard;

namespace Garteno.FirmwareImageParser
{
    public interface IFirmwareProduct
    {
        string Id { get; }

        int FormatVersion { get; }

        int ProgrammingDatabaseVersion { get; }

        int CalibrationDatabaseVersion { get; }

        int? AssemblyDatabaseVersion { get; }

        IEnumerable<IFirmwareComponent> Components { get; }

        ValidationResult LegacyMatch(string hardwareId);

        ValidationResult ConvertToLegacyPackage();

        ValidationResult ConvertToLegacyPackage(string hardwareId);

        IEnumerable<IBundle> Bundles { get; }

        IEnumerable<Feature> Features { get; }

        byte[] ManifestContent { get; }

        IEnumerable<KeyValuePair<string, byte[]>> Data { get; }

        string RpiVersion { get; }

        bool IsBootCodeSafe { get; }

        int OtapCapabilityVersion { get; }

        int OtapCapabilityProtocolVersion { get; }

        bool Discovery2Capability { get; }
    }
}
