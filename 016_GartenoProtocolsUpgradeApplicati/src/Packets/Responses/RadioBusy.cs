/*
 * Response packet for identifier 0xAEAE, carrying only its two-byte identifier.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public class RadioBusy : ResponsePacket
	{
		public RadioBusy() : base(ResponseType.RadioBusy)
		{
			Name = "UA_RADIO_BUSY_PROMPT";
		}
	}
}
