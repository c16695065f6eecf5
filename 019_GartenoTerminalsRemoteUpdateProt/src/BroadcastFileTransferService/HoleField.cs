using System;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.BroadcastFileTransferService
{
	/// <summary>
	/// A missing-block range packed into 5 bytes: start = 16-bit high part plus 4-bit low nibble;
	/// end = 4-bit high nibble plus 16-bit low word, so both ends are 20 bits.
	/// </summary>
	public class HoleField : CompositeField
	{
		private NumberField MSFirstBlockNumberField { get; set; }
		private BitField LSFirstBlockNumberField { get; set; }
		private BitField MSSecondBlockNumberField { get; set; }
		private NumberField LSSecondBlockNumberField { get; set; }

		public uint StartBlockNumber
		{
			get
			{
				// For example, high 0x0123 and nibble 0x4 give 0x1234.
				return (MSFirstBlockNumberField.Value & 0xFFFF) << 4 | (uint)(LSFirstBlockNumberField.Value & 0x0F);
			}

			set
			{
				LSFirstBlockNumberField.Value = (byte)(value & 0x0F);
				MSFirstBlockNumberField.Value = (ushort)((value >> 4) & 0xFFFF);
			}
		}

		public uint EndBlockNumber
		{
			get
			{
				// For example, nibble 0x1 and word 0x0005 give 0x10005.
				return (uint)MSSecondBlockNumberField.Value << 16 |
					(UInt16)LSSecondBlockNumberField.Value;
			}

			set
			{
				var lowWord = (UInt16)(value & 0xFFFF);
				// End bits above 19 are dropped.
				MSSecondBlockNumberField.Value = (byte)((value >> 16) & 0x0F);
				LSSecondBlockNumberField.Value = lowWord;
			}
		}

		public HoleField()
		{
			MSFirstBlockNumberField = new NumberField
			{
				Length = 2
			};

			LSFirstBlockNumberField = new BitField
			{
				BitLength = 4,
				Offset = 0
			};

			MSSecondBlockNumberField = new BitField
			{
				BitLength = 4,
				Offset = 4
			};

			LSSecondBlockNumberField = new NumberField
			{
				Length = 2
			};

			// The two 4-bit fields sit side by side in the middle byte, with the start nibble at
			// offset 0 and the end nibble at offset 4.
			AppendField(MSFirstBlockNumberField);
			AppendField(LSFirstBlockNumberField);
			AppendField(MSSecondBlockNumberField);
			AppendField(LSSecondBlockNumberField);
		}
	}
}
