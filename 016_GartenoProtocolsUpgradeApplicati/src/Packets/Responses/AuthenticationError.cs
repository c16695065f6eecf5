/*
 * Response packet for identifier 0x810F, holding only its two-byte identifier.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public class AuthenticationError : ResponsePacket
	{
		public AuthenticationError() : base(ResponseType.AuthenticationError)
		{
			Name = "RESP_AUTHENTICATION_ERROR";
		}
	}
}
