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
	}
}
