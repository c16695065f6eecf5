using System;
using System.Collections.Generic;
using System.Net;

namespace Garteno.Terminals.RemoteUpdate.Protocol.DatagramService
{
    /// <summary>
    /// Parses datagram service packets; the type is in the low 5 bits of the first byte.
    /// </summary>
    public class DatagramPacketFactory : PacketFactory<DatagramType, Datagram>
    {
        static DatagramPacketFactory()
        {
            _factoryFunctions = new Dictionary<DatagramType, Func<byte[], IPEndPoint, Func<byte?>, Datagram>>
            {
                {DatagramType.Register, ParsePacket<RegisterCommand>},
                {DatagramType.RegisterResponse, ParsePacket<RegisterResponse>},
                {DatagramType.ActivateCommand, ParsePacket<ActivateCommand>},
                {DatagramType.GetFileCommand, ParsePacket<GetFileCommand>},
                {DatagramType.PutFileCommand, ParsePacket<PutFileCommand>},
                {DatagramType.QueryDeviceListResponse, ParsePacket<QueryDeviceListResponse>},
                {DatagramType.RollbackCommand, ParsePacket<RollbackCommand>},
                {DatagramType.QueryStatusCommand, ParsePacket<QueryStatusCommand>},
                {DatagramType.QueryStatusResponse, ParsePacket<QueryStatusResponse>},
                {DatagramType.ActivateResponse, ParsePacket<ActivateResponse>},
                {DatagramType.RollbackResponse, ParsePacket<RollbackResponse>},
                {DatagramType.GetDiscoveryFileDataCommand, ParsePacket<GetDiscoveryFileDataCommand>},
                {DatagramType.DiscoveryFileDataSuccessfulResp, ParsePacket<DiscoveryFileDataSuccessfulResponse>},
                {DatagramType.DiscoveryFileDataErrorResp, ParsePacket<DiscoveryFileDataErrorResponse>},
            };
        }

        protected override DatagramType GetPacketType(byte firstByte)
        {
            return (DatagramType)(firstByte & 0x1F);
        }
    }
}
