/*
 * Response packet for identifier 0x8103, holding only its two-byte identifier.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public class FlashBlockFailed : ResponsePacket
	{
		public FlashBlockFailed() : base(ResponseType.FlashBlockFailed)
		{
			Name = "RESP_FLASH_BLOCK_FAILED";
		}
	}
}
