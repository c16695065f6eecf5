/*
 * Defines the new-protocol message, a protocol byte after its code.
 */
namespace Garteno.DirectSerialBearer.Messages
{
	public class NewProtocol : ProtocolMessage
	{
		public NewProtocol()
			: base(MessageCode.NewProtocol)
		{
		}
	}
}
