/*
 * Puts a message-code byte first in the container for every link-control packet, so byte 1 on the
 * wire names the type, as the factory expects.
 */
using Garteno.Protocols.PacketStructure;

namespace Garteno.DirectSerialBearer.Messages
{
	public abstract class LinkControlMessage : DsbMessage
	{
		private readonly BitField _codeField;

		protected LinkControlMessage(MessageCode code)
			: base(Protocol.LinkControl)
		{
			_codeField = new BitField { Name = "Code", BitLength = 8 };
			Code = code;

			AddField(_codeField);
		}

		public MessageCode Code
		{
			get { return (MessageCode)_codeField.Value; }
			set { _codeField.Value = (byte)value; }
		}
	}
}
