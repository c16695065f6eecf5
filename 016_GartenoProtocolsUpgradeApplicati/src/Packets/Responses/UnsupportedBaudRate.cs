namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	/// <summary>
	/// A two-byte response with identifier 0x8101, named RESP_UNSUPPORTED_BAUD_RATE.
	/// </summary>
	public class UnsupportedBaudRate : ResponsePacket
	{
		public UnsupportedBaudRate() : base(ResponseType.UnsupportedBaudRate)
		{
			Name = "RESP_UNSUPPORTED_BAUD_RATE";
		}
	}
}
