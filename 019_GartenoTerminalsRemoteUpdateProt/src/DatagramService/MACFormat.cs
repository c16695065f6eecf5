/*
 * Message authentication code formats: none, or a CRC16 value.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    public enum MACFormat
    {
        None = 0x00,
        CRC16 = 0x01
    }
}
