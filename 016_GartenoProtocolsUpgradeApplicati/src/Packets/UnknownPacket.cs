/*
 * Keeps a received packet's raw bytes under the Unknown response type, with a zero-length
 * identifier field.
 */
using Garteno.Protocols.PacketStructure;
using Garteno.Protocols.UpgradeApplication.Packets.Responses;

namespace Garteno.Protocols.UpgradeApplication.Packets
{
	public class UnknownPacket : UpgradeApplicationPacket
	{
		public byte[] Data { get; private set; }

		public UnknownPacket(DataPacket received) : base(0, ResponseType.Unknown)
		{
			Data = received.Data;
		}
	}
}
