/*
 * Four failure kinds, numbered zero to three in declaration order.
 */
namespace Garteno.DirectSerialBearer.Messages
{
    public enum ProtocolFailure
    {
        /// <summary>
        /// Zero, so default(ProtocolFailure) yields this member.
        /// </summary>
        UnknownProtocol,
        WrongMode,
        BlockedProtocol,
        TemporarilyUnavailable
    }
}
