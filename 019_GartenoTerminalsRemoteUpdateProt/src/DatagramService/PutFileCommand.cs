using System;
using System.Net;
using Org.BouncyCastle.Crypto;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
	/// <summary>
	/// Body layout: 4-byte SUFI, then manifest flag, a 12-bit block size split into 7 high bits
	/// plus a 4-bit nibble, then a 20-bit block count split into a 4-bit nibble plus a 16-bit word.
	/// </summary>
	public class PutFileCommand : Datagram, IFileDatagram
	{
		//
		// Private properties
		//

		private NumberField SufiField { get; set; }

		private BitField IsManifestField { get; set; }

		private BitField BlockSizeHighByteField { get; set; }

		private BitField BlockSizeLowNibbleField { get; set; }

		private BitField NumberOfBlocksHighNibbleField { get; set; }

		private NumberField NumberOfBlocksLowWordField { get; set; }

		//
		// Public properties
		//

		public UInt32 Sufi
		{
			get { return SufiField.Value; }
			set { SufiField.Value = value; }
		}

		public UInt16 BlockSize
		{
			get
			{
				// Rejoins the 12-bit size, e.g. high 0x40 and low 0x0 give 0x400 (1024).
				return (UInt16)(BlockSizeHighByteField.Value << 4 | BlockSizeLowNibbleField.Value & 0x0F);
			}

			set
			{
				var lowNibble = (byte)(value & 0x0F);
				// Only 7 bits of the high part are kept, so values of 0x800 or more cannot
				// round-trip.
				BlockSizeHighByteField.Value = (byte)((UInt32)value >> 4);
				BlockSizeLowNibbleField.Value = lowNibble;
			}
		}

		public UInt32 NumberOfBlocks
		{
			get
			{
				// Rejoins the 20-bit count, e.g. nibble 0x1 and word 0x0002 give 0x10002 (65538);
				// anything above 0xFFFFF is cut to its low 20 bits.
				return (UInt32)(NumberOfBlocksHighNibbleField.Value & 0x0F) << 16 |
					(UInt16)NumberOfBlocksLowWordField.Value;
			}

			set
			{
				var lowWord = (UInt16)(value & 0xFFFF);
				NumberOfBlocksHighNibbleField.Value = (byte)(value >> 16 & 0x0F);
				NumberOfBlocksLowWordField.Value = lowWord;
			}
		}

		public bool IsManifest
		{
			get { return IsManifestField.Value == 1; }

			set
			{
				if (value)
				{
					IsManifestField.Value = 1;
				}
				else
				{
					IsManifestField.Value = 0;
				}
			}
		}

		//
		// Public methods
		//

		public PutFileCommand()
			: this(null)
		{
		}

		public PutFileCommand(IPEndPoint remoteEndPoint)
			: base(DatagramType.PutFileCommand, remoteEndPoint)
		{
			SufiField = new NumberField
			{
				Length = 4,
				Name = "SUFI"
			};

			IsManifestField = new BitField
			{
				BitLength = 1,
				Offset = 0,
				Name = "Is Manifest Field"
			};

			BlockSizeHighByteField = new BitField
			{
				BitLength = 7,
				Offset = 1,
				Name = "Blocksize (high byte)"
			};

			BlockSizeLowNibbleField = new BitField
			{
				BitLength = 4,
				Offset = 0,
				Name = "Blocksize (low nibble)"
			};

			NumberOfBlocksHighNibbleField = new BitField
			{
				BitLength = 4,
				Name = "Number of Blocks (high nibble)",
				Offset = 4
			};

			NumberOfBlocksLowWordField = new NumberField
			{
				Length = 2,
				Name = "Number of Blocks (low word)"
			};

			// Adding order is the wire order; the bit fields in between pack by their offsets.
			AddMessageBodyField(SufiField);
			AddMessageBodyField(IsManifestField);
			AddMessageBodyField(BlockSizeHighByteField);
			AddMessageBodyField(BlockSizeLowNibbleField);
			AddMessageBodyField(NumberOfBlocksHighNibbleField);
			AddMessageBodyField(NumberOfBlocksLowWordField);
			// The CRC16 MAC is set here after the body is built.
			MACFormat = MACFormat.CRC16;
		}

		public override string ToLogString()
		{
			return string.Format("{0} SUFI = {1} IsManifest = {2} BlockSize = {3} NumberOfBlocks = {4}",
				DatagramType, Sufi, IsManifest, BlockSize, NumberOfBlocks);
		}
	}
}
