/*
 * Response packet for identifier 0x810C, holding only its two-byte identifier.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public class NetworkTimeoutError : ResponsePacket
	{
		public NetworkTimeoutError() : base(ResponseType.NetworkTimeoutError)
		{
			Name = "RESP_NETWORK_TIMEOUT_ERROR";
		}
	}
}
