using System;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.BearerControl
{
	/// <summary>
	/// Registration of an entity, the answer to AreYouThere or GetStatus from an entity that is not
	/// registered. After the entity header: the OTAP capability level (1 byte); a byte holding the
	/// "level supported" flag in its top bit, 3 reserved bits and the top 4 bits of the 12-bit MTU;
	/// the rest of the MTU (1 byte); the timeout in seconds (1 byte); the entity name, UTF-8 ending
	/// in a zero byte.
	/// </summary>
	public class IAmHere : EntityRemoteUpdateProtocolPacket
	{
		private readonly BitField _otapCapabilityLevelField;
		private readonly BitField _levelSupportedField;
		private readonly OffsetNumberField _mtuField;
		private readonly BitField _timeoutField;
		private readonly NullTerminatedUtf8Field _nameField;

		public IAmHere()
			: base(null, MessageCode.IAmHere)
		{
			_otapCapabilityLevelField = new BitField {BitLength = 8, Name = "OTAP CL"};
			_levelSupportedField = new BitField {BitLength = 1, Name = "CL Supported"};
			_mtuField = new OffsetNumberField(4, 12) {Name = "MTU"};
			_timeoutField = new BitField {BitLength = 8, Name = "Timeout (s)"};
			_nameField = new NullTerminatedUtf8Field {Name = "Name"};

			Name = string.Empty;

			Fields.Add(_otapCapabilityLevelField);
			Fields.Add(_levelSupportedField);
			Fields.Add(new BitField {Offset = 1, BitLength = 3, Name = ReservedFieldName});
			Fields.Add(_mtuField);
			Fields.Add(_timeoutField);
			Fields.Add(_nameField);
		}

		public byte OtapCapabilityLevel
		{
			get => _otapCapabilityLevelField.Value;
			set => _otapCapabilityLevelField.Value = value;
		}

		/// <summary>
		/// False when the entity cannot work at the capability level the agent needs.
		/// </summary>
		public bool OtapCapabilityLevelSupported
		{
			get => Convert.ToBoolean(_levelSupportedField.Value);
			set => _levelSupportedField.Value = Convert.ToByte(value);
		}

		public uint MaximumTransmissionUnit
		{
			get => _mtuField.Value;
			set => _mtuField.Value = value;
		}

		public byte Timeout
		{
			get => _timeoutField.Value;
			set => _timeoutField.Value = value;
		}

		public new string Name
		{
			get => _nameField.TextValue;
			set => _nameField.TextValue = value;
		}
	}
}
