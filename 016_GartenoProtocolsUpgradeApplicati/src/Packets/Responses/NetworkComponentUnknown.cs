/*
 * Response packet for identifier 0x810A, holding nothing beyond its two-byte identifier.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public class NetworkComponentUnknown : ResponsePacket
	{
		public NetworkComponentUnknown() : base(ResponseType.NetworkComponentUnknown)
		{
			Name = "RESP_NETWORK_COMPONENT_UNKNOWN";
		}
	}
}
