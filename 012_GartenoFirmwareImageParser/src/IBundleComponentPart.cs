/*
 * One named file inside a bundle component, with its raw bytes.
 */
namespace Garteno.FirmwareImageParser
{
    public interface IBundleComponentPart
    {
        string FileName { get; }

        byte[] Content { get; }
    }
}
