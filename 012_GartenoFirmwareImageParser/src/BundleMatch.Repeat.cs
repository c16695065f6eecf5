/*
 * Lists the possible outcomes of matching a bundle against device hardware.
 */
namespace Garteno.FirmwareImageParser
{
    public enum BundleMatch
    {
        Success,
        FamilyMismatch,
        VariantMismatch,
        HardwareMismatch
    }
}
