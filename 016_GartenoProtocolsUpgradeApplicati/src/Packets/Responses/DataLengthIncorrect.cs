/*
 * Response packet for identifier 0x8108, holding only its two-byte identifier.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	public class DataLengthIncorrect : ResponsePacket
	{
		public DataLengthIncorrect() : base(ResponseType.DataLengthIncorrect)
		{
			Name = "RESP_DATA_LENGTH_INCORRECT";
		}
	}
}
