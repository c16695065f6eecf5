/*
 * Builds a status request whose layout depends on the OTAP capability level passed in. Below level
 * 4 the body is a SUFI number fixed at uint.MaxValue and a 4-bit reserved field. From level 4 the
 * SUFI is left out and the reserved field shrinks to 3 bits, so a one-bit force-manifest flag fits
 * at bit 3. Both layouts end with the MTU field.
 */
using System;
using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl
{
    public class GetStatus : EntityRemoteUpdateProtocolPacket
    {
        private readonly NumberField _sufiField;
        private readonly BitField _forceManifestField;
        private readonly OffsetNumberField _mtuField;

        public GetStatus(IPEndPoint remoteEndPoint, byte otapCapabilityLevel)
            : base(remoteEndPoint, MessageCode.GetStatus)
        {
            _sufiField = new NumberField {Length = 4, Name = "SUFI"};
            _forceManifestField = new BitField {Offset = 3, BitLength = 1, Name = "Txn"};
            _mtuField = new OffsetNumberField(4, 12) {Name = "MTU"};

            // Level 3 gives SUFI, 4 reserved bits and MTU; level 4 gives 3 reserved bits, the flag
            // and MTU.
            var earlyDevice = otapCapabilityLevel < 4;

            if (otapCapabilityLevel < 4)
            {
                Fields.Add(_sufiField);
                // The private setter is used only here. From level 4 the SUFI field exists but is
                // never added to Fields.
                Sufi = uint.MaxValue;
            }

            var reservedFieldBitLength = (byte)(earlyDevice ? 4 : 3);
            Fields.Add(new BitField {Offset = 0, BitLength = reservedFieldBitLength, Name = ReservedFieldName});

            if (!earlyDevice)
            {
                Fields.Add(_forceManifestField);
            }

            Fields.Add(_mtuField);
        }

        public virtual uint Sufi
        {
            get => _sufiField.Value;
            private set => _sufiField.Value = value;
        }

        /// <summary>
        /// Setting this on a device below level 4 changes a field that was not added, so the packet
        /// does not carry it.
        /// </summary>
        public virtual Boolean ForceManifestReport
        {
            get => Convert.ToBoolean(_forceManifestField.Value);
            set => _forceManifestField.Value = Convert.ToByte(value);
        }

        public UInt32 MaximumTransmissionUnit
        {
            get => _mtuField.Value;
            set => _mtuField.Value = value;
        }
    }
}
