/*
 * Reason codes 0x00 to 0x05, covering inactivity, disk space, memory, existing, corrupt and
 * manifest-check cases.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.BroadcastFileTransferService
{
    public enum ReasonCode
    {
        Inactivity = 0x00,
        NoDiskSpace = 0x01,
        LowMemory = 0x02,
        Exists = 0x03,
        Corrupt = 0x04,
        ManifestCheck = 0x05
    }
}
