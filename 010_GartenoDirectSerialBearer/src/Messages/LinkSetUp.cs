/*
 * Models the link set-up message. One byte packs a 4-bit speed code, a software flow-control bit
 * at offset 4 and a no-timeout bit at offset 5, with two reserved bits filling offsets 6–7. A
 * two-byte maximum message size follows, then one XON byte and one XOFF byte. Every property is
 * publicly settable, so callers fill this message in before it is sent.
 */
using System;
using Garteno.Protocols.PacketStructure;

namespace Garteno.DirectSerialBearer.Messages
{
	public class LinkSetUp : LinkControlMessage
	{
		private readonly BitField _speedField;
		private readonly BitField _flowControlField;
		private readonly BitField _noTimeoutField;
		private readonly NumberField _maxMessageSizeField;
		private readonly BitField _xOnField;
		private readonly BitField _xOffField;

		public LinkSetUp()
			: base(MessageCode.LinkSetUp)
		{
			_speedField = new BitField { Name = "BPS", BitLength = 4 };
			_flowControlField = new BitField { Name = "SFC", Offset = 4, BitLength = 1 };
			_noTimeoutField = new BitField { Name = "No Timeout", Offset = 5, BitLength = 1 };
			_maxMessageSizeField = new NumberField { Length = 2, Name = "Radio Max Message Size" };
			_xOnField = new BitField { Name = "XON", BitLength = 8 };
			_xOffField = new BitField { Name = "XOFF", BitLength = 8 };

			AddField(_speedField);
			AddField(_flowControlField);
			AddField(_noTimeoutField);

			// The reserved bits complete the packed byte before the two-byte size field begins,
			// and no property exposes them.
			var reservedField = new BitField { Name = "Reserved", Offset = 6, BitLength = 2 };
			AddField(reservedField);

			AddField(_maxMessageSizeField);
			AddField(_xOnField);
			AddField(_xOffField);
		}

		/// <summary>
		/// Four bits allow values 0-15, but only 0-3 are defined in LinkSpeed.
		/// </summary>
		public LinkSpeed Speed
		{
			// Reading a stored code from 4 to 15 yields an unnamed LinkSpeed, and ToBaudRate
			// throws on it.
			get { return (LinkSpeed)_speedField.Value; }
			set { _speedField.Value = (byte)value; }
		}

		public bool SoftwareFlowControl
		{
			get { return Convert.ToBoolean(_flowControlField.Value); }
			set { _flowControlField.Value = Convert.ToByte(value); }
		}

		public bool NoTimeout
		{
			get { return Convert.ToBoolean(_noTimeoutField.Value); }
			set { _noTimeoutField.Value = Convert.ToByte(value); }
		}

		public uint MaxMessageSize
		{
			get { return _maxMessageSizeField.Value; }
			set { _maxMessageSizeField.Value = value; }
		}

		public byte XOn
		{
			get { return _xOnField.Value; }
			set { _xOnField.Value = value; }
		}

		public byte XOff
		{
			get { return _xOffField.Value; }
			set { _xOffField.Value = value; }
		}
	}
}
