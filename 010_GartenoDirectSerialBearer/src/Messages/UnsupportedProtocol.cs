/*
 * Models the reply refusing a protocol, with a switch flag and a failure reason packed into one
 * byte after the protocol byte.
 */
using System;
using Garteno.Protocols.PacketStructure;

namespace Garteno.DirectSerialBearer.Messages
{
	public class UnsupportedProtocol : ProtocolMessage
	{
		private readonly BitField _switchField;
		private readonly BitField _failureField;

		public UnsupportedProtocol()
			: base(MessageCode.UnsupportedProtocol)
		{
			_switchField = new BitField { Name = "Switch", BitLength = 1 };
			// Bit 0 holds the switch flag and bits 1–7 the reason, so reason values range from 0
			// to 127.
			_failureField = new BitField { Name = "Failure Reason", Offset = 1, BitLength = 7 };

			AddField(_switchField);
			AddField(_failureField);
		}

		public bool IsSwitch
		{
			get { return Convert.ToBoolean(_switchField.Value); }
			set { _switchField.Value = Convert.ToByte(value); }
		}

		public ProtocolSwitchResult FailureReason
		{
			get { return (ProtocolSwitchResult)_failureField.Value; }
			set { _failureField.Value = (byte)value; }
		}
	}
}
