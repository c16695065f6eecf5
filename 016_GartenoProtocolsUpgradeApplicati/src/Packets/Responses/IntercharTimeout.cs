/*
 * Response packet for identifier 0x8003, holding only its two-byte identifier.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public class IntercharTimeout : ResponsePacket
	{
		public IntercharTimeout() : base(ResponseType.IntercharTimeout)
		{
			Name = "PARSER_INTER_CHAR_TIMEOUT";
		}
	}
}
