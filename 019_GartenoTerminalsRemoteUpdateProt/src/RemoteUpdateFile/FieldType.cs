/*
 * Remote update file field codes from 0x00 to 0x0C, with 0x01 left unassigned, covering checks,
 * device and location data, references and archive details.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.RemoteUpdateFile
{
    public enum FieldType
    {
        CRC32 = 0x00,
        DestinationDeviceType = 0x02,
        MessageAuthenticationCode = 0x03,
        IdString = 0x04,
        SourceLocation = 0x05,
        RefLocation = 0x06,
        RefLength = 0x07,
        RefCRC = 0x08,
        DeviceId = 0x09,
        PartitionId = 0x0A,
        ArchiveVersion = 0x0B,
        ArchiveNumberOfFiles = 0x0C
    }
}
