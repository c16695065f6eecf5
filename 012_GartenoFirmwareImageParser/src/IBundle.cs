/*
 * Describes a firmware bundle: its identity, hash, manifest, variants, components and signatures.
 * IsHashMatch compares it with a device-reported bundle id, and the IsMatch overloads test it
 * against a hardware id.
 */
using System.Collections.Generic;

namespace Garteno.FirmwareImageParser
{
    public interface IBundle
    {
        string Platform { get; }

        int HardwareCompatibilityLevel { get; }

        string Id { get; }

        byte[] Hash { get; }

        byte[] ManifestContent { get; }

        IEnumerable<IBundleVariant> Variants { get; }
        
        int Family { get; }

        bool? MultiStep { get; }

        BundleWarning Warning { get; }

        bool IsHashMatch(byte[] deviceBundleId);

        bool IsMatch(string hardwareId);

        /// <summary>
        /// Returns a BundleMatch rather than a bool, so a caller learns whether family, variant or
        /// hardware failed.
        /// </summary>
        BundleMatch IsMatch(string hardwareId, int hardwareCompatibilityLevel, uint variant, int family);

        IEnumerable<IBundleComponent> Components { get; }

        IEnumerable<IAuthorisation> Authorisation { get; }
    }
}
