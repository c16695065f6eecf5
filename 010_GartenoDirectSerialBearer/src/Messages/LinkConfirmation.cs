/*
 * Defines the link-confirmation message, which carries only its code.
 */
namespace Garteno.DirectSerialBearer.Messages
{
	public class LinkConfirmation : LinkControlMessage
	{
		public LinkConfirmation()
			: base(MessageCode.LinkConfirmation)
		{
		}
	}
}
