/*
 * One signature entry of a bundle: algorithm name, key identifier and signature bytes.
 */
namespace Garteno.FirmwareImageParser
{
    public interface IAuthorisation
    {
        string Algorithm { get; }

        byte[] KeyId { get; }

        byte[] Signature { get; }
    }
}
