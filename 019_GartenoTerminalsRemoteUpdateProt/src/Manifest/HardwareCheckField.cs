/*
 * Encodes a hardware check after the inherited type byte. The layout is: a one-byte HWID length,
 * the HWID bytes, a four-byte minimum version, a four-byte maximum version and a one-byte network
 * id. The value constructor fills these from arguments; the parameterless one leaves them empty
 * for parsing. Both append in the same order through AddFields.
 */
using Garteno.Protocols.PacketStructure;
using System.Collections.Generic;
using System.Text;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Manifest
{
	public class HardwareCheckField : CheckField
	{
		private NumberField HardwareIdLengthField { get; set; }
		private DataField HardwareIdField { get; set; }
		private NumberField MinimumVersionField { get; set; }
		private NumberField MaximumVersionField { get; set; }
		private NumberField NetworkIdField { get; set; }

		public HardwareCheckField(string hardwareId, uint minVersion, uint maxVersion, byte networkId)
			: base(CheckType.HardwareId)
		{
			// The HWID is stored as ASCII, and the length byte holds its byte count, so it must
			// not exceed 255.
			var idBytes = Encoding.ASCII.GetBytes(hardwareId);

			HardwareIdLengthField = new NumberField()
				{
					Length = 1,
					Name = "HWID length",
					Value = (byte)idBytes.Length,
				};

			// In this constructor the HWID bytes are assigned directly, and the length byte beside
			// them comes from idBytes.Length.
			HardwareIdField = new DataField()
				{
					Name = "HWID",
					Value = idBytes,
				};

			MinimumVersionField = new NumberField()
				{
					Length = 4,
					Name = "Min Version",
					Value = minVersion,
				};

			MaximumVersionField = new NumberField()
				{
					Length = 4,
					Name = "Max Version",
					Value = maxVersion,
				};

			NetworkIdField = new NumberField()
				{
					Length = 1,
					Name = "NWID",
					Value = networkId,
				};

			AddFields();
		}

		public HardwareCheckField()
			: base(CheckType.HardwareId)
		{
			HardwareIdLengthField = new NumberField()
				{
					Length = 1,
					Name = "HWID length",
				};

			// When parsing, the HWID size comes from the length byte read just before it.
			HardwareIdField = new DataField(() => (int) HardwareIdLengthField.Value)
				{
					Name = "HWID",
				};

			MinimumVersionField = new NumberField()
				{
					Length = 4,
					Name = "Min Version",
				};

			MaximumVersionField = new NumberField()
				{
					Length = 4,
					Name = "Max Version",
				};

			NetworkIdField = new NumberField()
				{
					Length = 1,
					Name = "NWID",
				};

			AddFields();
		}

		private void AddFields()
		{
			AppendField(HardwareIdLengthField);
			AppendField(HardwareIdField);
			AppendField(MinimumVersionField);
			AppendField(MaximumVersionField);
			AppendField(NetworkIdField);
		}

		public IEnumerable<byte> HardwareId
		{
			// Returns the raw ASCII bytes, not a decoded string.
			get { return HardwareIdField.Value; }
		}

		public uint MinimumVersion
		{
			get { return MinimumVersionField.Value; }
		}

		public uint MaximumVersion
		{
			get { return MaximumVersionField.Value; }
		}

		public byte NetworkId
		{
			get { return (byte) NetworkIdField.Value; }
		}
	}
}
