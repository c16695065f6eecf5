/*
 * Post codes 0x00 to 0x02: exceeded boot attempts, ProgMode and no OTAP message.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl
{
    public enum PostCode
    {
        ExceededBootAttempts = 0x00,
        ProgMode = 0x01,
        NoOtapMessage = 0x02
    }
}
