/*
 * Builds a transaction packet whose body holds a reserved 5-bit field, three one-bit flags (apply,
 * delayed and conditional) and then the inherited authentication field. Each boolean property maps
 * to its flag by converting true or false to byte 1 or 0 and back, so any nonzero flag value reads
 * as true.
 */
using System;
using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl
{
    public class ApplyTransaction : TransactionRemoteUpdateProtocolPacket
    {
        private readonly BitField _applyField;
        private readonly BitField _delayField;
        private readonly BitField _conditionalField;

        public ApplyTransaction(IPEndPoint remoteEndPoint)
            : base(remoteEndPoint, MessageCode.ApplyTransaction)
        {
            // The flags sit at bit offsets 5, 6 and 7, so together with the 5-bit reserved field
            // they fill exactly 8 bits.
            _applyField = new BitField {Offset = 5, BitLength = 1, Name = "Apply"};
            _delayField = new BitField {Offset = 6, BitLength = 1, Name = "Delayed"};
            _conditionalField = new BitField {Offset = 7, BitLength = 1, Name = "Conditional"};

            // The reserved field is appended first and takes the 5 bits that come before the flag
            // offsets; the inherited _authField is appended last.
            Fields.Add(new BitField {BitLength = 5, Name = ReservedFieldName});
            Fields.Add(_applyField);
            Fields.Add(_delayField);
            Fields.Add(_conditionalField);
            Fields.Add(_authField);
        }

        public Boolean Apply
        {
            get => Convert.ToBoolean(_applyField.Value);
            set => _applyField.Value = Convert.ToByte(value);
        }

        public Boolean Delayed
        {
            get => Convert.ToBoolean(_delayField.Value);
            set => _delayField.Value = Convert.ToByte(value);
        }

        public Boolean Conditional
        {
            get => Convert.ToBoolean(_conditionalField.Value);
            set => _conditionalField.Value = Convert.ToByte(value);
        }
    }
}
