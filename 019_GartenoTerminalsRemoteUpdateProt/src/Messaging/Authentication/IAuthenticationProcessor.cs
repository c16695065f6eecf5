/*
 * Computes a response byte array from packet data, a nonce, a key ID, an algorithm ID and a
 * private key.
 */
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Authentication
{
    public interface IAuthenticationProcessor
    {
        byte[] GetResponse(byte[] packetData, byte[] nonce, string keyId, AlgorithmId algorithmId, byte[] privateKey);
    }
}
