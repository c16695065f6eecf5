/*
 * Describes the transaction data packet, which has no entity header: a 4-bit protocol id fixed at
 * 4, then an offset, a 4-byte SUFI and the data bytes, in that order. Code always returns
 * TransactionData instead of reading a field. The class derives from RemoteUpdateProtocolPacketV2,
 * not from the entity packet base, so it has no sequence number or entity id and
 * MessagePacketFactory cannot produce it.
 */
using System.Collections.Generic;
using System.Net;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging
{
    public class TransactionData : RemoteUpdateProtocolPacketV2
    {
        private readonly BitField _protocolIdField;
        private readonly OffsetNumberField _offsetField;
        private readonly NumberField _sufiField;
        private readonly DataField _dataField;

        public TransactionData(IPEndPoint remoteEndPoint) : base(remoteEndPoint)
        {
            _protocolIdField = new BitField
            {
                BitLength = 4,
                Name = "Protocol ID",
                Value = 4
            };

            _offsetField = new OffsetNumberField(4, 20)
            {
                Name = "Offset"
            };

            _sufiField = new NumberField
            {
                Length = 4,
                Name = "SUFI"
            };

            _dataField = new QuietGreedyDataField
            {
                Name = "Data"
            };

            Fields.Add(_protocolIdField);
            Fields.Add(_offsetField);
            Fields.Add(_sufiField);
            Fields.Add(_dataField);
        }

        public override MessageCode Code
        {
            get { return MessageCode.TransactionData; }
        }

        public uint Offset
        {
            get { return _offsetField.Value; }
            set { _offsetField.Value = value; }
        }

        public uint Sufi
        {
            get { return _sufiField.Value; }
            set { _sufiField.Value = value; }
        }

        public byte[] Data
        {
            get { return _dataField.Value; }
            set { _dataField.Value = value; }
        }

        /// <summary>
        /// Only the protocol id is hidden, so the offset, SUFI and data all appear in the log after
        /// the Code prefix.
        /// </summary>
        protected override IEnumerable<Field> FieldsToExcludeFromLog()
        {
            return new[]
            {
                _protocolIdField,
            };
        }
    }
}
