namespace Garteno.Protocols.UpgradeApplication.Packets.Responses
{
	/// <summary>
	/// A two-byte response with identifier 0x8111, named RESP_SUPPLY_VOLTAGE_ERROR.
	/// </summary>
	public class SupplyVoltageError : ResponsePacket
	{
		public SupplyVoltageError() : base(ResponseType.SupplyVoltageError)
		{
			Name = "RESP_SUPPLY_VOLTAGE_ERROR";
		}
	}
}
