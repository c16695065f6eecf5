using System;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    public class EntityIdField : NumberField
    {
        public new EntityId Value
        {
            get => (EntityId) base.Value;
            set => base.Value = value.Value;
        }

        public EntityIdField()
        {
            // The target address takes three bytes on the wire.
            Length = 3;
        }

        /// <summary>
        /// The value is read first and then range-checked by building an EntityId. An out-of-range
        /// address is reported as a malformed packet instead of an argument error.
        /// </summary>
        public override int Read(byte[] source, int offset)
        {
            var nextOffset = base.Read(source, offset);

            try
            {
                var _ = new EntityId(base.Value);

                return nextOffset;
            }
            catch (ArgumentOutOfRangeException outOfRange)
            {
                throw new MalformedPacketException("TargetAddress out of range", outOfRange);
            }
        }
    }
}
