/*
 * Signature algorithm IDs; ECDSA with SHA-256 at 0x00 is the only one.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options
{
    public enum DsaAlgorithmId
    {
        EcdsaSha256 = 0x00
    }
}
