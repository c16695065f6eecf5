/*
 * Parses a file-error reply whose error code is a 4-bit field at bit offset 4, exposed as a
 * FileError value through EnumField. Four bits allow codes 0 to 15.
 */
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl
{
    public class FileErrorResponse : FileRemoteUpdateProtocolPacket
    {
        private readonly EnumField<FileError> _fileErrorField;

        public FileErrorResponse()
            : base(null, MessageCode.FileErrorResponse)
        {
            _fileErrorField = new EnumField<FileError> {Offset = 4, BitLength = 4, Name = "Error"};

            Fields.Add(_fileErrorField);
        }

        public virtual FileError Error => _fileErrorField.EnumValue;
    }
}
