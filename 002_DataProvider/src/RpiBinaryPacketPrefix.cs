/*
 * Lists the prefix byte values 0xA0 to 0xA3 that open RPI binary packets.
 */
namespace DataProvider
{
    public enum RpiBinaryPacketPrefix : byte
    {
        WithoutChecksum = 0xA0,
        WithChecksum = 0xA1,
        BasicError = 0xA2,
        ExtendedError = 0xA3
    }
}
