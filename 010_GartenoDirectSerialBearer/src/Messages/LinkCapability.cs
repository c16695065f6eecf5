/*
 * Models the link-capability message. After the code byte come a 7-bit protocol version and a
 * 1-bit no-timeout flag at offset 7, packed into one byte. A physical capability version byte and
 * a two-byte maximum message size follow. The setters are internal, so outside code only reads
 * these values.
 */
using System;
using Garteno.Protocols.PacketStructure;

namespace Garteno.DirectSerialBearer.Messages
{
	public class LinkCapability : LinkControlMessage
	{
		private readonly BitField _protocolVersionField;
		private readonly BitField _noTimeoutField;
		private readonly BitField _physicalCapabilityVersionField;
		private readonly NumberField _maxMessageSizeField;

		public LinkCapability()
			: base(MessageCode.LinkCapability)
		{
			_protocolVersionField = new BitField { Name = "Protocol Version", BitLength = 7 };
			_noTimeoutField = new BitField { Name = "No Timeout", Offset = 7, BitLength = 1 };
			_physicalCapabilityVersionField = new BitField { Name = "Physical Link Capability Version", BitLength = 8 };
			_maxMessageSizeField = new NumberField { Length = 2, Name = "Radio Max Message Size" };

			AddField(_protocolVersionField);
			AddField(_noTimeoutField);
			AddField(_physicalCapabilityVersionField);
			AddField(_maxMessageSizeField);
		}

		public byte ProtocolVersion
		{
			get { return _protocolVersionField.Value; }
			internal set { _protocolVersionField.Value = value; }
		}

		public bool NoTimeout
		{
			// Any nonzero bit reads as true, and setting the property writes 1 or 0.
			get { return Convert.ToBoolean(_noTimeoutField.Value); }
			internal set { _noTimeoutField.Value = Convert.ToByte(value); }
		}

		public PhysicalLinkCapabilityVersion PhysicalVersion
		{
			// The raw byte is cast directly, so values other than 0 and 1 come through as unnamed
			// enum values.
			get { return (PhysicalLinkCapabilityVersion)_physicalCapabilityVersionField.Value; }
			internal set { _physicalCapabilityVersionField.Value = (byte)value; }
		}

		public uint MaxMessageSize
		{
			get { return _maxMessageSizeField.Value; }
			internal set { _maxMessageSizeField.Value = value; }
		}
	}
}
