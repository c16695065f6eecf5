/*
 * Transaction error codes run from 0x01 to 0x08, covering authentication, SUFI mismatch,
 * transaction state, stunned state, signature verification, entity space and cross-band resources.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl
{
    public enum TransactionErrorCode
    {
        AuthenticationRequired = 0x01,
        SufiMismatch = 0x02,
        TransactionState = 0x03,
        Stunned = 0x04,
        AuthenticationFailed = 0x05,
        SignatureVerificationFailed = 0x06,
        EntityNotEnoughSpace = 0x07,
        InvalidCrossBandResource = 0x08
    }
}
