/*
 * Defines the heartbeat message, which adds nothing beyond the link-control code.
 */
namespace Garteno.DirectSerialBearer.Messages
{
	public class HeartBeat : LinkControlMessage
	{
		public HeartBeat()
			: base(MessageCode.HeartBeat)
		{
		}
	}
}
