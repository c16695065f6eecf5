/*
 * Builds a request for a span of file data, given by a start offset and a length. The offset is an
 * OffsetNumberField(4, 20), the same shape FileDataResponse uses for its offset. Length is a plain
 * 2-byte number with no minus-one shift, unlike the manifest size in BeginTransaction.
 */
using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl
{
    public class GetFileData : FileRemoteUpdateProtocolPacket
    {
        private readonly OffsetNumberField _offsetField;
        private readonly NumberField _lengthField;

        public GetFileData(IPEndPoint remoteEndPoint)
            : base(remoteEndPoint, MessageCode.GetFileData)
        {
            _offsetField = new OffsetNumberField(4, 20) {Name = "Offset"};
            _lengthField = new NumberField {Length = 2, Name = "Length"};

            Fields.Add(_offsetField);
            Fields.Add(_lengthField);
        }

        public uint Offset
        {
            get => _offsetField.Value;
            set => _offsetField.Value = value;
        }

        public uint Length
        {
            get => _lengthField.Value;
            set => _lengthField.Value = value;
        }
    }
}
