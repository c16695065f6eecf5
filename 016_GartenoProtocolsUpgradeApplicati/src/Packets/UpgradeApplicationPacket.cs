using System.Collections.Generic;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.UpgradeApplication.Packets
{
	public abstract class UpgradeApplicationPacket : Packet
	{
		/// <summary>
		/// The Id field length is 1 for data-bearing packets and 2 for responses. It is always the
		/// first entry in Fields.
		/// </summary>
		protected UpgradeApplicationPacket(int lengthOfIdFieldInBytes, PacketType packetType)
		{
			Id = new NumberField {Length = lengthOfIdFieldInBytes, Value = packetType.PacketId, Name = "Packet Identifier"};
			PacketId = packetType;
			Fields = new List<Field>();
			Fields.Add(Id);
		}

		/// <summary>
		/// Accesses this field's packet ID.
		/// </summary>
		public virtual PacketType PacketId { get; protected set; }

		/// <summary>
		/// A numeric value which uniquely identifies the nature of the packet. It is typically the first field in any packet.
		/// </summary>
		public NumberField Id { get; private set; }
	}
}
