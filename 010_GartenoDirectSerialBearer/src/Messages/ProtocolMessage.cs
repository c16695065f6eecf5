/*
 * Adds a protocol byte after the message code for the switch, unsupported-protocol and
 * new-protocol messages.
 */
using Garteno.Protocols.PacketStructure;

namespace Garteno.DirectSerialBearer.Messages
{
	public abstract class ProtocolMessage : LinkControlMessage
	{
		private readonly BitField _protocolField;

		protected ProtocolMessage(MessageCode code)
			: base(code)
		{
			_protocolField = new BitField { Name = "Protocol", BitLength = 8 };

			AddField(_protocolField);
		}

		public Protocol Protocol
		{
			get { return (Protocol)_protocolField.Value; }
			set { _protocolField.Value = (byte)value; }
		}
	}
}
