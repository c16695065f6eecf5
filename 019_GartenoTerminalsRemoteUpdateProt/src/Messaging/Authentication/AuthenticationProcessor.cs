/*
 * Builds an authentication response by signing the packet data followed by the nonce with the
 * requested algorithm. It serializes the key id and signature as AuthenticationResponseFields.
 * HMAC-SHA256 uses the key bytes as the HMAC key, ECDSA goes through Ecdsa.GetSignature, and any
 * other algorithm yields null.
 */
using System.Linq;
using System.Security.Cryptography;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Authentication
{
	public class AuthenticationProcessor : IAuthenticationProcessor
	{
		public byte[] GetResponse(
			byte[] packetData,
			byte[] nonce,
			string keyId,
			AlgorithmId algorithmId,
			byte[] privateKey)
		{
			// The nonce goes after the packet bytes, so a verifier must concatenate in the same
			// order.
			var inputData = packetData.Concat(nonce).ToArray();
			var fields = new AuthenticationResponseFields() {KeyId = keyId, };

			switch (algorithmId)
			{
				case AlgorithmId.HmacSha256:
					var engine = new HMACSHA256(privateKey);
					fields.Signature = engine.ComputeHash(inputData);
					break;
				case AlgorithmId.EcdsaSha256:
					fields.Signature = Ecdsa.GetSignature(inputData, privateKey);
					break;
				default:
					// Callers get null rather than an exception for an algorithm that is not
					// handled.
					return null;
			}

			return fields.ToByteArray();
		}
	}
}
