/*
 * Algorithm IDs starting at 0x01: HMAC-SHA256, ECDSA-SHA256 and Sep.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl
{
    public enum AlgorithmId
    {
        HmacSha256 = 0x01
        ,EcdsaSha256 = 0x02
        ,Sep = 0x03
    }
}
