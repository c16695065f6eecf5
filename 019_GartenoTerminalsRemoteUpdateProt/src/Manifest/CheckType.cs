/*
 * Manifest check kinds: hardware ID or file version.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest
{
    public enum CheckType
    {
        HardwareId = 0x00,
        FileVersion = 0x01
    }
}
