/*
 * Message type codes for broadcast file transfer packets, with 0xFF named Invalid.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.BroadcastFileTransferService
{
    public enum MessageType
    {
        DataBlock = 0x00,
        HoleList = 0x01,
        Done = 0x02,
        Abort = 0x03,
        Invalid = 0xFF
    }
}
