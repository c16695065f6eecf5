/*
 * Base for packets whose layout is a list of Field objects and which expose a message code. It
 * creates the Fields list in its constructor, which runs before any subclass constructor, so
 * subclasses can add their fields in order. Read calls the DelayInitialiseFields hook just before
 * parsing. ToLogString builds a one-line summary from Code and from the fields left after
 * exclusions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging
{
    public abstract class RemoteUpdateProtocolPacketV2 : RemoteUpdateProtocolPacket
    {
        public abstract MessageCode Code { get; }

        protected RemoteUpdateProtocolPacketV2(IPEndPoint remoteEndPoint) : base(remoteEndPoint)
        {
            Fields = new List<Field>();
        }

        public override int Read(byte[] data, int offset)
        {
            DelayInitialiseFields();
            return base.Read(data, offset);
        }

        protected virtual void DelayInitialiseFields() { }

        protected virtual IEnumerable<Field> FieldsToExcludeFromLog()
        {
            return new Field[0];
        }

        public override string ToLogString()
        {
            // Fields named ReservedFieldName are always dropped. Ordering descending by "is
            // EntityIdField" moves entity id fields to the front while the stable sort keeps the
            // rest in list order, so [SN, EntityId, SUFI] prints as EntityId SN SUFI.
            var logFields = Fields.Except(FieldsToExcludeFromLog())
                .Where(f => f.Name != ReservedFieldName)
                .OrderByDescending(f => f is EntityIdField)
                .ToArray();
            return string.Format("{0}{1}", Code, FormatFieldInfo(logFields));
        }

        private static string FormatFieldInfo(IEnumerable<Field> fieldsToPrint)
        {
            return fieldsToPrint.Any() 
                ? " " + string.Join(" ", fieldsToPrint.Select(f => f.ToString())) 
                : string.Empty;
        }
    }
}
