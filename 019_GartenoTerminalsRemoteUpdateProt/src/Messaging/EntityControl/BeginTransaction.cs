/*
 * Builds the packet that opens a transaction, carrying an MTU, the manifest size, a SHA-256
 * manifest hash and the inherited authentication field. The manifest size is stored as one less
 * than the real size and restored on read. The hash field is greedy, so it takes whatever bytes
 * follow the size, up to the authentication field.
 */
using System;
using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl
{
    public class BeginTransaction : TransactionRemoteUpdateProtocolPacket
    {
        private readonly OffsetNumberField _mtuField;
        private readonly NumberField _manifestSizeField;
        private readonly GreedyDataField _manifestHashField;

        public BeginTransaction(IPEndPoint remoteEndPoint)
            : base(remoteEndPoint, MessageCode.BeginTransaction)
        {
            // The 4-bit reserved field added first matches the 4 passed as this field's first
            // argument.
            _mtuField = new OffsetNumberField(4, 12) {Name = "MTU"};
            // The stored number is one less than the size: setting ManifestSize to 1024 stores
            // 1023, and reading adds the 1 back.
            _manifestSizeField = new NumberField {Length = 2, Name = "Manifest Size - 1"};
            _manifestHashField = new GreedyDataField {Name = "SHA256(Manifest)"};

            // Starting the hash and authentication as empty arrays gives them a non-null value
            // before a caller sets them.
            ManifestHash = new byte[0];
            Authentication = new byte[0];

            Fields.Add(new BitField {Offset = 0, BitLength = 4, Name = ReservedFieldName});
            Fields.Add(_mtuField);
            Fields.Add(_manifestSizeField);
            Fields.Add(_manifestHashField);
            Fields.Add(_authField);
        }

        public UInt32 MaximumTransmissionUnit
        {
            get => _mtuField.Value;
            set => _mtuField.Value = value;
        }

        public UInt32 ManifestSize
        {
            get => _manifestSizeField.Value + 1;
            set => _manifestSizeField.Value = value - 1;
        }

        public byte[] ManifestHash
        {
            get => _manifestHashField.Value;
            set => _manifestHashField.Value = value;
        }
    }
}
