using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.UpgradeApplication.Packets
{
	/// <summary>
	/// A base class for data bearing packets that represents their data as raw bytes.
	/// </summary>
	public abstract class RawDataPacket : DataBearingPacket
	{
		/// <summary>
		/// Bytes added through AddData are held in DataList. The data field is produced from them
		/// lazily, when it is written.
		/// </summary>
		protected RawDataPacket(DataBearingType dataBearingType) : base(dataBearingType)
		{
			DataList = new List<byte>();
			DataField = new DataField(() =>
			{
				// The name is assigned here instead of in the constructor, because the abstract
				// DataFieldName is read only once the field is evaluated.
				DataField.Name = DataFieldName;
				return DataList.ToArray();
			});

			DataFields.AppendField(DataField);
		}

		/// <summary>
		/// The name of the data field within the packet.
		/// </summary>
		protected abstract string DataFieldName { get; }

		/// <summary>
		/// The packet's raw data.
		/// </summary>
		private DataField DataField { get; set; }

		/// <summary>
		/// Data that has been appended since last access.
		/// </summary>
		private List<byte> DataList { get; set; }

		/// <summary>
		/// The packet's raw data.
		/// </summary>
		public IEnumerable<byte> Data
		{
			get
			{
				// Data appended locally wins when it is at least as long as the decoded field.
				// Otherwise the decoded bytes are returned.
				return DataField.Value.Count() <= DataList.Count ? DataList.ToArray() : DataField.Value;
			}
		}

		public void AddData(IEnumerable<byte> data)
		{
			DataList.AddRange(data);
		}

		public void AddData(byte data)
		{
			DataList.Add(data);
		}

		/// <inheritdoc />
		protected override bool WordCountIsLegal(byte wordCount)
		{
			return true;
		}

		/// <inheritdoc />
		protected override IEnumerable<Field> BuildDataFields(byte wordCount)
		{
			var fields = new List<Field>();

			// Every word count is accepted, and the data is decoded as a single raw field of
			// 2×wordCount bytes.
			fields.Add(new DataField(true) { Name = DataFieldName, Length = 2*wordCount });

			return fields;
		}
	}
}
