/*
 * Lays out every bearer packet as a target-protocol byte, then a container for subclass fields,
 * then a two-byte CRC16 over the first two parts. Subclasses add their fields only into the
 * container through AddField, so the checksum stays last whatever a message type adds.
 */
using System.Collections.Generic;
using System.Linq;

using Garteno.Protocols.PacketStructure;
using Garteno.Utilities;
using Garteno.Utilities.Standard;

namespace Garteno.DirectSerialBearer.Messages
{
	public class DsbMessage : Packet
	{
		private readonly BitField _targetProtocolField;
		private readonly CompositeField _fieldContainer;
		private readonly NumberField _checksumField;

		protected DsbMessage(Protocol protocol)
		{
			_targetProtocolField = new BitField { Name = "Target Protocol", BitLength = 8 };
			TargetProtocol = protocol;

			_fieldContainer = new CompositeField();

			// The checksum field gets its value from CalculateChecksum rather than from a stored
			// number.
			_checksumField = new NumberField(CalculateChecksum) { Length = 2, Name = "CRC16" };

			Fields = new List<Field>
			{
				_targetProtocolField,
				_fieldContainer,
				_checksumField
			};
		}

		protected void AddField(Field field)
		{
			_fieldContainer.AppendField(field);
		}

		public Protocol TargetProtocol
		{
			get { return (Protocol)_targetProtocolField.Value; }
			set { _targetProtocolField.Value = (byte)value; }
		}

		private uint CalculateChecksum()
		{
			var fields = new Field[] { _targetProtocolField, _fieldContainer };
			return CalculateChecksum(fields.ToByteArray());
		}

		private static uint CalculateChecksum(IEnumerable<byte> data)
		{
			return Crc16.Generate(data);
		}

		/// <summary>
		/// Compares the checksum field's current value with a fresh CRC over the protocol byte and
		/// the container's bytes.
		/// </summary>
		public bool ValidateChecksum()
		{
			var checksum = _checksumField.Value;
			return checksum == CalculateChecksum();
		}

		public static bool ValidateChecksum(byte[] packetData)
		{
			if (packetData.Length < 2)
			{
				return false;
			}

			// The last two bytes are read as a big-endian checksum and compared with the CRC16 of
			// every byte before them. For a 5-byte packet, bytes 0–2 are hashed and bytes 3–4 hold
			// the checksum.
			var checksum = GulliversBitConverter.GetBigEndian().ToUInt16(packetData, packetData.Length - 2);
			var calculatedChecksum = CalculateChecksum(packetData.Take(packetData.Length - 2));
			return checksum == calculatedChecksum;
		}
	}
}
