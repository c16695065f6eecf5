/*
 * Two codes marking a broadcast file transfer message as data or command.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.BroadcastFileTransferService
{
    public enum MessageDifferentiator
    {
        Data = 0x00,
        Command = 0x01
    }
}
