/*
 * Defines the shared header of entity packets: a first byte split into a 2-bit protocol id fixed
 * at 3, a 1-bit sequence number and a 5-bit message code, followed by an entity id. Subclasses
 * pass their code to the constructor and then append their own fields, so these four fields always
 * come first in Fields. The constructor also decides once, from the code, whether the sequence
 * number applies to the packet, and that flag later controls which header fields the log hides.
 */
using System.Collections.Generic;
using System.Net;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging
{

    public abstract class EntityRemoteUpdateProtocolPacket : RemoteUpdateProtocolPacketV2
    {
        private readonly BitField _protocolIdField;
        private readonly BitField _sequenceNumberField;
        private readonly EnumField<MessageCode> _codeField;
        private readonly EntityIdField _entityIdField;

        protected EntityRemoteUpdateProtocolPacket(IPEndPoint remoteEndPoint, MessageCode code) : base(remoteEndPoint)
        {
            // Bit offsets 0, 2 and 3 with lengths 2, 1 and 5 fill the eight bits of the first byte
            // without gap or overlap, so changing one length means shifting the later offsets.
            _protocolIdField = new BitField
            {
                BitLength = 2,
                Name = "Protocol ID",
                Value = 3
            };

            _sequenceNumberField = new BitField
            {
                Offset = 2,
                BitLength = 1,
                Name = "SN"
            };

            _codeField = new EnumField<MessageCode>
            {
                Offset = 3,
                BitLength = 5,
                Name = "Code"
            };
            _codeField.EnumValue = code;

            _entityIdField = new EntityIdField
            {
                Name = "Entity ID"
            };

            Fields.Add(_protocolIdField);
            Fields.Add(_sequenceNumberField);
            Fields.Add(_codeField);
            Fields.Add(_entityIdField);

            // The tag element may exist for datagrams, broadcast file transfer, or entity packets. However, the sequence number field may only ever exist
            // for entity packets (so this field decides its presence).
            SequenceNumberApplicable = code != MessageCode.TOSReceivedCounted
                && code != MessageCode.IAmGone
                && code != MessageCode.AreYouThere
                && code != MessageCode.IdleIndication;
        }

        public override MessageCode Code
        {
            get { return _codeField.EnumValue; }
        }

        public bool SequenceNumberApplicable { get; }

        public virtual byte SequenceNumber
        {
            get { return _sequenceNumberField.Value; }
            set { _sequenceNumberField.Value = value; }
        }

        public EntityId EntityId
        {
            get { return _entityIdField.Value; }
            set { _entityIdField.Value = value; }
        }

        protected override IEnumerable<Field> FieldsToExcludeFromLog()
        {
            // The protocol id is constant, and the code is already printed as the ToLogString
            // prefix, so both are hidden from the log for every entity packet.
            var retValue = new List<Field> { _protocolIdField, _codeField };

            if (!SequenceNumberApplicable)
            {
                retValue.Add(_sequenceNumberField); // If the sequence number does not apply to the packet type, at least hide it from any list of fields
            }

            return retValue;
        }
    }
}
