/*
 * Response packet for identifier 0x8109, holding only its two-byte identifier.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public class NullWriteAddress : ResponsePacket
	{
		public NullWriteAddress() : base(ResponseType.NullWriteAddress)
		{
			Name = "RESP_NULL_WRITE_ADDRESS";
		}
	}
}
