namespace Garteno.DirectSerialBearer
{
	/// <summary>
	/// Values are the first byte of every frame and pick how the factory parses it.
	/// </summary>
	public enum Protocol
	{
		LinkControl = 0,
		Otap = 1,
		PhoenixRollback = 2,
		Echo = 3,
		PhoenixUpgrade = 4,
		Otap2 = 5,

		/// <summary>The first OTAP protocol, the same wire value as Otap.</summary>
		Otap1 = Otap,

		/// <summary>The legacy boot-loader (upgrade) protocol, the same wire value as PhoenixUpgrade.</summary>
		Phoenix = PhoenixUpgrade,
	}
}
