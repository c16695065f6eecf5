/*
 * Registration outcome: Disallowed as 0x00, Registered as 0x01.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    public enum RegisterResponseType
    {
        Disallowed = 0x00,
        Registered = 0x01
    }
}
