/*
 * Signs, verifies and generates keys for ECDSA over the secp256k1 curve with SHA-256, using
 * BouncyCastle. A private key travels as the bytes of the scalar D, and a public key as the
 * encoded curve point Q. Generate emits keys in exactly the forms that GetSignature and
 * VerifySignature read back.
 */
using Org.BouncyCastle.Asn1.Sec;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Authentication
{
	public static class Ecdsa
	{
		internal static byte[] GetSignature(byte[] inputData, byte[] privateKey)
		{
			var domain = GetDomain();

			var privateKeyParams = new ECPrivateKeyParameters(
				new BigInteger(privateKey), domain);

			var signer = SignerUtilities.GetSigner(X9ObjectIdentifiers.ECDsaWithSha256);

			signer.Init(true, privateKeyParams);
			signer.BlockUpdate(inputData, 0, inputData.Length);
			return signer.GenerateSignature();
		}

		public static bool VerifySignature(byte[] inputData, byte[] publicKey, byte[] signature)
		{
			var domain = GetDomain();

			// DecodePoint expects an encoded point such as Q.GetEncoded produces in Generate.
			var publicKeyParams = new ECPublicKeyParameters(
				domain.Curve.DecodePoint(publicKey), domain);

			var signer = SignerUtilities.GetSigner(X9ObjectIdentifiers.ECDsaWithSha256);
			signer.Init(false, publicKeyParams);
			signer.BlockUpdate(inputData, 0, inputData.Length);
			// Returns false for a signature that does not match the data under this key.
			return signer.VerifySignature(signature);
		}

		public static PublicPrivate Generate()
		{
			var domain = GetDomain();

			var keyGenParams = new ECKeyGenerationParameters(domain, new SecureRandom());
			var generator = new ECKeyPairGenerator();
			generator.Init(keyGenParams);

			var pair = generator.GenerateKeyPair();

			return new PublicPrivate(
				((ECPublicKeyParameters) pair.Public).Q.GetEncoded(),
				((ECPrivateKeyParameters) pair.Private).D.ToByteArray());
		}

		private static ECDomainParameters GetDomain()
		{
			// The domain is rebuilt on every call from the named curve's parameters.
			var ecp = SecNamedCurves.GetByOid(SecObjectIdentifiers.SecP256k1);
			return new ECDomainParameters(ecp.Curve, ecp.G, ecp.N, ecp.H);
		}
	}
}
