/*
 * Holds a key pair as raw byte arrays, both set once in the constructor.
 */
namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Authentication
{
	public class PublicPrivate
	{
		public PublicPrivate(
			byte[] publicKey,
			byte[] privateKey)
		{
			this.Public = publicKey;
			this.Private = privateKey;
		}

		public byte[] Public { get; }
		public byte[] Private { get; }
	}
}
