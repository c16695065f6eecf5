using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    public class DiscoveryFileDataErrorResponse : Datagram
    {
        BitField ReservedField { get; set; }
        BitField ErrorField { get; set; }

        public GetDiscoveryFileDataResponseType Response
        {
            get => (GetDiscoveryFileDataResponseType)ErrorField.Value;
            set => ErrorField.Value = (byte)value;
        }

        /// <summary>
        /// The parameterless constructor adds no body fields, so Response would throw here because
        /// ErrorField is null.
        /// </summary>
        public DiscoveryFileDataErrorResponse()
            : base(DatagramType.DiscoveryFileDataErrorResp)
        {
        }

        public DiscoveryFileDataErrorResponse(IPEndPoint ipEndPoint)
            : base(DatagramType.DiscoveryFileDataErrorResp, ipEndPoint)
        {
            // One body byte: a reserved high nibble, then a 4-bit error code.
            ReservedField = new BitField {BitLength = 4, Offset = 0, Name = ReservedFieldName};
            ErrorField = new BitField {BitLength = 4, Offset = 4, Name = "Error"};

            AddMessageBodyField(ReservedField);
            AddMessageBodyField(ErrorField);
        }

        public override string ToLogString()
        {
            return $"{DatagramType} Error {Response}";
        }
    }
}
