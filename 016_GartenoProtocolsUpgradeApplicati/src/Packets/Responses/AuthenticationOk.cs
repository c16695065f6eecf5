/*
 * Response packet for identifier 0x810E, holding only its two-byte identifier.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public class AuthenticationOk : ResponsePacket
	{
		public AuthenticationOk() : base(ResponseType.AuthenticationOk)
		{
			Name = "RESP_AUTHENTICATION_OK";
		}
	}
}
