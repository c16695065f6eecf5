using System.Collections.Generic;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.UpgradeApplication.Packets
{
	/// <summary>
	/// A packet structure for packets which are data bearing.
	/// </summary>
	public abstract class DataBearingPacket : UpgradeApplicationPacket
	{
		/// <summary>
		/// Validates the word count in a packet in preparation to build the data fields.
		/// </summary>
		/// <param name="wordCount">The decoded word count.</param>
		/// <returns>If the word count is allowed, this will usually return true.</returns>
		protected abstract bool WordCountIsLegal(byte wordCount);

		/// <summary>
		/// Builds all the data fields via individual fields which are then appended as one a single composite.
		/// </summary>
		protected abstract IEnumerable<Field> BuildDataFields(byte wordCount);

		/// <summary>
		/// Field order is Id, word count, data fields, then checksum. The data fields lambda reads
		/// WordCount.Value, so WordCount must be created first. The checksum covers everything
		/// added before it.
		/// </summary>
		private DataBearingPacket(PacketType packetType) : base(1, packetType)
		{
			WordCount = new BitField(CalculateWordCount) { BitLength = 8, Offset = 0, Name = "Word Count" };
			Fields.Add(WordCount);

			DataFields = new CompositeField(() => InitializeDataFields(WordCount.Value)) { Name = "Data Fields" };
			Fields.Add(DataFields);

			Checksum = new NumberField(CalculateChecksum) { Length = 2, Name = "Checksum" };
			Fields.Add(Checksum);
		}

		/// <summary>
		/// Data-bearing packet identifiers occupy a single byte, which is why the base receives an
		/// Id length of 1.
		/// </summary>
		protected DataBearingPacket(DataBearingType dataBearingType) : this((PacketType)dataBearingType)
		{
		}

		public NumberField Checksum { get; protected set; }
		public CompositeField DataFields { get; protected set; }
		public BitField WordCount { get; protected set; }

		/// <summary>
		/// Defines how to go about calculating a checksum for this packet.
		/// </summary>
		protected uint CalculateChecksum()
		{
			// Id and WordCount are one byte each, so together they form the first 16-bit word that
			// the checksum sums.
			var data = new byte[Id.Length + WordCount.Length + DataFields.Length];

			var fields = new List<Field> { Id, WordCount, DataFields };
			var offset = 0;

			foreach (var field in fields)
			{
				offset += field.Write(data, offset);
			}

			ushort checksum = 0;

			// Bytes are summed as big-endian 16-bit words that wrap at 0xFFFF. A trailing odd byte
			// is ignored. For example, bytes 01 02 03 04 sum to 0x0406, giving a checksum of
			// 0xFBF9.
			for (var i = 1; i < data.Length; i += 2)
			{
				checksum += (ushort)((data[i - 1] << 8) | data[i]);
			}

			return (ushort)(0xFFFF - checksum);
		}

		/// <summary>
		/// Defines how to go about calculating a word count for this packet.
		/// </summary>
		protected byte CalculateWordCount()
		{
			var length = 0;

			foreach (var field in DataFields)
			{
				length += field.Length;
			}

			// The word count is half the data byte length, so an odd byte is dropped. A total
			// above 255 words wraps when cast to byte.
			return (byte)(length / 2);
		}

		private IEnumerable<Field> InitializeDataFields(byte wordCount)
		{
			var fields = new List<Field>();

			if (WordCountIsLegal(wordCount))
			{
				fields.AddRange(BuildDataFields(wordCount));
			}
			else
			{
				// An illegal count still reserves 2×wordCount bytes, so the packet length matches
				// the decoded count and the checksum remains aligned.
				fields.Add(new DataField {Length = 2*wordCount, Name = "Illegal word count"});
			}

			return fields;
		}
	}

	public abstract class DataBearingType : PacketType
	{
		protected DataBearingType(ushort packetId) : base(packetId)
		{
		}
	}
}
