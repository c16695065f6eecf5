using System;
using System.Net;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    public class DiscoveryFileDataSuccessfulResponse : Datagram
    {
        BitField ReservedField { get; set; }
        BitField OffsetHighNibbleField { get; set; }
        NumberField OffsetLowField { get; set; }
        DataField DataField { get; set; }

        public virtual byte[] Data
        {
            get
            {
                // The field is created lazily only on read. The setter has no such guard.
                if (DataField == null) DataField = new QuietGreedyDataField {Name = "Data"};

                return DataField.Value;
            }
            set => DataField.Value = value;
        }

        public UInt32 Offset
        {
            // Offset is 20 bits: a high nibble plus 16 low bits. For example, 0x3ABCD splits into
            // a nibble of 0x3 and a low part of 0xABCD. Bits above 20 are dropped.
            get => ((((UInt32) OffsetHighNibbleField.Value) & 0xF) << 16) | (
                       (UInt16) OffsetLowField.Value);
            set
            {
                var newValue = (UInt16) (value & 0xFFFF);
                OffsetHighNibbleField.Value = (byte) ((value >> 16) & 0xF);
                OffsetLowField.Value = newValue;
            }
        }

        public DiscoveryFileDataSuccessfulResponse()
            : base(DatagramType.DiscoveryFileDataSuccessfulResp)
        {
            ReservedField = new BitField {BitLength = 4, Offset = 0, Name = ReservedFieldName};
            OffsetHighNibbleField = new BitField { BitLength = 4, Offset = 4, Name = "Offset (high nibble)" };
            OffsetLowField = new NumberField { Length = 2, Name = "Offset (low)" };
            // The greedy data field takes the rest of the body, so it must be added last.
            DataField = new QuietGreedyDataField {Name = "Data"};

            AddMessageBodyField(ReservedField);
            AddMessageBodyField(OffsetHighNibbleField);
            AddMessageBodyField(OffsetLowField);
            AddMessageBodyField(DataField);
        }

        public DiscoveryFileDataSuccessfulResponse(IPEndPoint ipEndPoint)
            : base(DatagramType.DiscoveryFileDataSuccessfulResp, ipEndPoint)
        {
            ReservedField = new BitField {BitLength = 4, Offset = 0, Name = ReservedFieldName};
            OffsetHighNibbleField = new BitField { BitLength = 4, Offset = 4, Name = "Offset (high nibble)" };
            OffsetLowField = new NumberField { Length = 2, Name = "Offset (low)" };
            DataField = new QuietGreedyDataField {Name = "Data"};

            AddMessageBodyField(ReservedField);
            AddMessageBodyField(OffsetHighNibbleField);
            AddMessageBodyField(OffsetLowField);
            AddMessageBodyField(DataField);
        }

        public override string ToLogString()
        {
            // Data is a byte array, so the log shows its type name rather than the bytes.
            return $"{DatagramType} Offset = {Offset} Data = {Data}";
        }
    }
}
