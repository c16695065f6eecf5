/*
 * Defines the switch-protocol request: its code, then the target protocol byte.
 */
namespace Garteno.DirectSerialBearer.Messages
{
	public class SwitchProtocol : ProtocolMessage
	{
		public SwitchProtocol()
			: base(MessageCode.SwitchProtocol)
		{
		}
	}
}
