/*
 * Response packet for identifier 0x8002, carrying only its two-byte identifier.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public class ChecksumInvalid : ResponsePacket
	{
		public ChecksumInvalid() : base(ResponseType.ChecksumInvalid)
		{
			Name = "PARSER_CHECKSUM_INVALID";
		}
	}
}
