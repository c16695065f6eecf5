/*
 * Response packet for identifier 0x810D, holding only its two-byte identifier.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public class FlashValidationFailed : ResponsePacket
	{
		public FlashValidationFailed() : base(ResponseType.FlashValidationFailed)
		{
			Name = "RESP_FLASH_VALIDATION_FAILED";
		}
	}
}
