using System;
using System.Collections.Generic;
using System.Net;

namespace Garteno.Terminals.RemoteUpdate.Protocol.BroadcastFileTransferService
{
    /// <summary>
    /// Parses broadcast file transfer packets. A clear differentiator bit (0x10) marks a data
    /// block, whose low nibble belongs to the block number; otherwise the low nibble is the type.
    /// </summary>
    public class BroadcastFileTransferPacketFactory : PacketFactory<MessageType, BroadcastFileTransferPacket>
    {
        static BroadcastFileTransferPacketFactory()
        {
            _factoryFunctions = new Dictionary<MessageType, Func<byte[], IPEndPoint, Func<byte?>, BroadcastFileTransferPacket>>
            {
                {MessageType.DataBlock, ParsePacket<DataBlock>},
                {MessageType.HoleList, ParsePacket<HoleList>},
                {MessageType.Done, ParsePacket<Done>},
                {MessageType.Abort, ParsePacket<Abort>},
            };
        }

        protected override MessageType GetPacketType(byte firstByte)
        {
            if ((MessageDifferentiator)((firstByte >> 4) & 0x01) == MessageDifferentiator.Data)
            {
                return MessageType.DataBlock;
            }

            return (MessageType)(firstByte & 0x0F);
        }
    }
}
