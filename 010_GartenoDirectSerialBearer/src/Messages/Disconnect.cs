namespace Garteno.DirectSerialBearer.Messages
{
	/// <summary>
	/// Link-control message with no body beyond its code; either end sends it to close the link,
	/// for example before the radio restarts.
	/// </summary>
	public class Disconnect : LinkControlMessage
	{
		public Disconnect()
			: base(MessageCode.Disconnect)
		{
		}
	}
}
