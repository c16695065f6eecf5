using System;
using System.Net;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;

namespace Garteno.Terminals.RemoteUpdate.Protocol.BroadcastFileTransferService
{
	/// <summary>
	/// Body: a 20-bit block number split into a 4-bit nibble (at offset 4, in the header byte) plus
	/// a 16-bit word, then a 4-byte SUFI, then data taking the rest.
	/// </summary>
	public class DataBlock : BroadcastFileTransferPacket
	{
		private BitField BlockNumberSubField1 { get; set; }
		private NumberField BlockNumberSubField2 { get; set; }
		private NumberField SufiField { get; set; }
		private DataField DataField { get; set; }

		public uint BlockNumber
		{
			get
			{
				// For example, nibble 0x2 and word 0x0010 give 0x20010 (131088).
				return (uint)(BlockNumberSubField1.Value & 0x0F) << 16 |
					(UInt16)BlockNumberSubField2.Value;
			}

			set
			{
				// Bits above 19 are dropped, so block numbers wrap at 0x100000.
				var msByte = (byte)((value >> 16) & 0x0F);
				var lsWord = (UInt16)(value & 0xFFFF);

				BlockNumberSubField1.Value = msByte;
				BlockNumberSubField2.Value = lsWord;
			}
		}

		public override uint Sufi
		{
			get { return SufiField.Value; }
		}

		public byte[] Data
		{
			get { return DataField.Value; }
			set { DataField.Value = value; }
		}

		public DataBlock()
			: this(null, 0)
		{
		}

		public DataBlock(IPEndPoint remoteEndPoint, uint sufi)
			: base(MessageType.DataBlock, remoteEndPoint)
		{
			BlockNumberSubField1 = new BitField
			{
				BitLength = 4,
				Name = "Most significant 4 bits of Block Number",
				Offset = 4
			};

			BlockNumberSubField2 = new NumberField
			{
				Length = 2,
				Name = "Least significant 16 bits of Block Number"
			};

			BodyField.AppendField(BlockNumberSubField1);
			BodyField.AppendField(BlockNumberSubField2);

			var sufiField = new NumberField
			{
				Length = 4,
				Name = "SUFI"
			};

			sufiField.Value = sufi;
			SufiField = sufiField;
			BodyField.AppendField(SufiField);

			// The greedy field takes all remaining bytes, so it must stay last.
			DataField = new GreedyDataField
			{
				Name = "Data"
			};

			BodyField.AppendField(DataField);
		}

		public override string ToLogString()
		{
			return string.Format("{0} SUFI = {1} BlockNumber = {2}",
				MessageType, Sufi, BlockNumber);
		}
	}
}
