/*
 * Decodes a packet's leading 16-bit word. A clear top bit marks a data-bearing packet: its high
 * byte is the type and its low byte is the word count. Otherwise the whole word is the type.
 */
namespace Garteno.Protocols.UpgradeApplication.Packets
{
	public class PacketType
	{
		public virtual ushort PacketId { get; protected set; }

		protected PacketType(ushort packetId)
		{
			PacketId = packetId;
		}

		protected PacketType()
		{
		}

		public static bool IsDataBearing(ushort firstWord)
		{
			return !(firstWord & 0x8000).Equals(0x8000);
		}

		public static PacketType GetPacketType(ushort firstWord)
		{
			if (IsDataBearing(firstWord))
			{
				return new PacketType((ushort)(firstWord >> 8));
			}

			return new PacketType(firstWord);
		}

		public static uint CalculateByteCount(ushort firstWord)
		{
			if (IsDataBearing(firstWord))
			{
				// Four bytes are added for the identifier, word count and checksum. For example,
				// 0x0503 gives 2*3+4 = 10 bytes.
				return (2U*(firstWord & 0xFFU)) + 4;
			}

			return 2;
		}

		/// <summary>
		/// Equality compares only PacketId, so a plain PacketType matches a subclass instance with
		/// the same identifier.
		/// </summary>
		public override bool Equals(object obj)
		{
			var packetType = obj as PacketType;

			return packetType != null && GetHashCode() == packetType.GetHashCode();
		}

		public override int GetHashCode()
		{
			return PacketId;
		}
	}
}
