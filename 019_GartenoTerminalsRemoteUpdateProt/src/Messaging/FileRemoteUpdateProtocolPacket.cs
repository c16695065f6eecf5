/*
 * Extends the entity header with one byte that addresses a file: a 4-bit device id at bit offset 0
 * and a 4-bit file type at offset 4, followed by 4 reserved bits. These fields are appended after
 * the entity id that the base constructor already added, so they always follow the entity header.
 * The reserved field carries ReservedFieldName, which keeps it out of ToLogString output, and it
 * has no property of its own.
 */
using System.Net;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;
using Garteno.Terminals.RemoteUpdate.Protocol.RemoteUpdateFile;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging
{
    public abstract class FileRemoteUpdateProtocolPacket : EntityRemoteUpdateProtocolPacket
    {
        private readonly BitField _deviceIdField;
        private readonly EnumField<FileType> _fileField;

        protected FileRemoteUpdateProtocolPacket(IPEndPoint remoteEndPoint, MessageCode code) : base(remoteEndPoint, code)
        {
            _deviceIdField = new BitField
            {
                BitLength = 4,
                Name = "Device ID"
            };

            _fileField = new EnumField<FileType>
            {
                Offset = 4,
                BitLength = 4,
                Name = "File"
            };

            Fields.Add(_deviceIdField);
            Fields.Add(_fileField);

            Fields.Add(new BitField
            {
                BitLength = 4,
                Name = ReservedFieldName
            });
        }

        public virtual byte DeviceId
        {
            get { return _deviceIdField.Value; }
            set { _deviceIdField.Value = value; }
        }

        public virtual FileType File
        {
            get { return _fileField.EnumValue; }
            set { _fileField.EnumValue = value; }
        }
    }
}
