/*
 * Response packet for identifier 0x8110, carrying only its two-byte identifier.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public class InflateError : ResponsePacket
	{
		public InflateError() : base(ResponseType.InflateError)
		{
			Name = "RESP_INFLATE_ERROR";
		}
	}
}
