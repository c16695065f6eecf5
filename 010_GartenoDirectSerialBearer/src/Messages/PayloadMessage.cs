/*
 * Carries raw payload bytes under a data protocol, with the payload length taken from the size of
 * the received buffer.
 */
using System.Linq;
using Garteno.Protocols.PacketStructure;

namespace Garteno.DirectSerialBearer.Messages
{
	public class PayloadMessage : DsbMessage
	{
		private readonly DataField _payloadField;
		private int _payloadLength;

		public PayloadMessage()
			: this(Protocol.Otap)
		{
		}

		public PayloadMessage(Protocol protocol)
			: base(protocol)
		{
			_payloadField = new DataField(() => _payloadLength) { Name = "Payload" };
			AddField(_payloadField);
		}

		public byte[] Payload
		{
			get { return _payloadField.Value; }
			set { _payloadField.Value = value; }
		}

		public override int Read(byte[] data, int offset)
		{
			// The payload gets whatever the other fields leave. Subtracting every field's length
			// and adding back the payload's own length leaves the fixed parts. For a 10-byte
			// buffer at offset 0, with one protocol byte and two CRC bytes, the payload is 7
			// bytes.
			_payloadLength = data.Length - offset - Fields.Sum(f => f.Length) + _payloadField.Length;
			return base.Read(data, offset);
		}
	}
}
