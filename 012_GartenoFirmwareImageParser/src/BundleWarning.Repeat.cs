/*
 * Byte-backed warning codes a bundle can report, with None as zero.
 */
namespace Garteno.FirmwareImageParser
{
    public enum BundleWarning : byte
    
    {
        None = 0x00,
        Otahm = 0x01
    }
}
