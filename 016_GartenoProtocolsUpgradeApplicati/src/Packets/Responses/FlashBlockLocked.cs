/*
 * Response packet for identifier 0x8104, carrying only its two-byte identifier.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public class FlashBlockLocked : ResponsePacket
	{
		public FlashBlockLocked() : base(ResponseType.FlashBlockLocked)
		{
			Name = "RESP_FLASH_LOCKED";
		}
	}
}
