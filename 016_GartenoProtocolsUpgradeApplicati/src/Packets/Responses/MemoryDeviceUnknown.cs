/*
 * Response packet for identifier 0x810B, holding only its two-byte identifier.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public class MemoryDeviceUnknown : ResponsePacket
	{
		public MemoryDeviceUnknown() : base(ResponseType.MemoryDeviceUnknown)
		{
			Name = "RESP_MEMORY_DEVICE_UNKNOWN";
		}
	}
}
