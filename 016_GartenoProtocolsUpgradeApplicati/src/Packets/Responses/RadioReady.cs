/*
 * Response packet for identifier 0xAFAF, carrying only its two-byte identifier.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public class RadioReady : ResponsePacket
	{
		public RadioReady() : base(ResponseType.RadioReady)
		{
			Name = "UA_RADIO_READY_PROMPT";
		}
	}
}
