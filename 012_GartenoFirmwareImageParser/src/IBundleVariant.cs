/*
 * A variant selector defined by a mask and a match value, tested through IsMatch.
 */
namespace Garteno.FirmwareImageParser
{
    public interface IBundleVariant
    {
        uint Mask { get; }

        uint Match { get; }

        bool IsMatch(uint variant);
    }
}
