/*
 * Parses a file-data reply into a start offset and the data bytes that follow it. The packet is
 * built with no remote endpoint and exposes only getters. Its data field logs only its length, not
 * its contents.
 */
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl
{
    public class FileDataResponse : FileRemoteUpdateProtocolPacket
    {
        private readonly OffsetNumberField _offsetField;
        private readonly DataField _dataField;

        public FileDataResponse()
            : base(null, MessageCode.FileDataResponse)
        {
            _offsetField = new OffsetNumberField(4, 20) {Name = "Offset"};
            _dataField = new QuietGreedyDataField {Name = "Data"};

            Fields.Add(_offsetField);
            Fields.Add(_dataField);
        }

        public virtual uint Offset => _offsetField.Value;
        public virtual byte[] Data => _dataField.Value;
    }
}
