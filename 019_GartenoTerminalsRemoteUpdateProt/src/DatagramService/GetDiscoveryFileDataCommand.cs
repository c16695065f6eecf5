using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    public class GetDiscoveryFileDataCommand : Datagram
    {
        BitField ReservedField { get; set; }
        BitField OffsetHighNibbleField { get; set; }
        NumberField OffsetLowField { get; set; }
        NumberField LengthField { get; set; }

        public uint Length
        {
            get => LengthField.Value;
            set => LengthField.Value = value;
        }

        public uint Offset
        {
            // The offset is 20 bits: the high nibble goes to bits 16-19 and the low field is 16
            // bits. An offset of 0x12345 sends a nibble of 0x1 and a low part of 0x2345.
            get => ((OffsetHighNibbleField.Value & 0xFu) << 16) | (ushort)OffsetLowField.Value;
            set
            {
                ushort newValue = (ushort)(value & 0xFFFF);
                OffsetHighNibbleField.Value = (byte)((value >> 16) & 0xF);
                OffsetLowField.Value = newValue;
            }
        }

        public GetDiscoveryFileDataCommand()
            : base(DatagramType.GetDiscoveryFileDataCommand)
        {
            // This command always asks for a reply.
            ResponseRequired = true;
            ReservedField = new BitField {BitLength = 4, Offset = 0, Name = ReservedFieldName};
            OffsetHighNibbleField = new BitField { BitLength = 4, Offset = 4, Name = "Offset (high nibble)" };
            OffsetLowField = new NumberField { Length = 2, Name = "Offset (low)" };
            // Length is a 2-byte field, so a requested chunk can be at most 65535 bytes. Larger
            // values do not fit the field.
            LengthField = new NumberField { Length = 2, Name = "Length" };

            AddMessageBodyField(ReservedField);
            AddMessageBodyField(OffsetHighNibbleField);
            AddMessageBodyField(OffsetLowField);
            AddMessageBodyField(LengthField);
        }

        public GetDiscoveryFileDataCommand(IPEndPoint ipEndPoint)
            : base(DatagramType.GetDiscoveryFileDataCommand, ipEndPoint)
        {
            ResponseRequired = true;
            ReservedField = new BitField {BitLength = 4, Offset = 0, Name = ReservedFieldName};
            OffsetHighNibbleField = new BitField { BitLength = 4, Offset = 4, Name = "Offset (high nibble)" };
            OffsetLowField = new NumberField { Length = 2, Name = "Offset (low)" };
            LengthField = new NumberField { Length = 2, Name = "Length" };

            AddMessageBodyField(ReservedField);
            AddMessageBodyField(OffsetHighNibbleField);
            AddMessageBodyField(OffsetLowField);
            AddMessageBodyField(LengthField);
        }

        /// <summary>
        /// The body is 5 bytes: a reserved nibble, the offset nibble, a 2-byte low offset and a
        /// 2-byte length.
        /// </summary>
        public GetDiscoveryFileDataCommand(IPEndPoint ipEndPoint, uint offset, uint length)
            : base(DatagramType.GetDiscoveryFileDataCommand, ipEndPoint)
        {
            ResponseRequired = true;
            ReservedField = new BitField {BitLength = 4, Offset = 0, Name = ReservedFieldName};
            // This constructor splits the offset the same way as the Offset setter, dropping bits
            // above 20.
            OffsetHighNibbleField = new BitField { BitLength = 4, Offset = 4, Name = "Offset (high nibble)", Value = (byte)((offset >> 16) & 0xF) };
            OffsetLowField = new NumberField { Length = 2, Name = "Offset (low)", Value = offset & 0xFFFF };
            LengthField = new NumberField { Length = 2, Name = "Length", Value = length };

            AddMessageBodyField(ReservedField);
            AddMessageBodyField(OffsetHighNibbleField);
            AddMessageBodyField(OffsetLowField);
            AddMessageBodyField(LengthField);
        }

        public override string ToLogString()
        {
            return $"{DatagramType} Offset = {Offset} Length = {Length}";
        }
    }
}
