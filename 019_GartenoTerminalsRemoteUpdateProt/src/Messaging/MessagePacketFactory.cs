/*
 * Maps the message code in a received packet's first byte to a parser for the matching entity
 * packet class. The static constructor fills the inherited factory table with seven codes before
 * the type is first used. GetPacketType only extracts the code and leaves the lookup and parsing
 * to the base factory.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.BearerControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;

namespace Garteno.Terminals.RemoteUpdate.Protocol.Messaging
{
    public class MessagePacketFactory : PacketFactory<MessageCode, EntityRemoteUpdateProtocolPacket>
    {
        static MessagePacketFactory()
        {
            _factoryFunctions = new Dictionary<MessageCode, Func<byte[], IPEndPoint, Func<byte?>, EntityRemoteUpdateProtocolPacket>>
            {
                {MessageCode.IAmHere, ParsePacket<IAmHere>},
                {MessageCode.IAmGone, ParsePacket<IAmGone>},

                {MessageCode.TransactionCommandError, ParsePacket<TransactionCommandError>},
                {MessageCode.TransactionStatus, ParsePacket<TransactionStatus>},

                {MessageCode.FileStatus, ParsePacket<FileStatus>},
                {MessageCode.FileDataResponse, ParsePacket<FileDataResponse>},
                {MessageCode.FileErrorResponse, ParsePacket<FileErrorResponse>},
            };
        }

        protected override MessageCode GetPacketType(byte firstByte)
        {
            return GetPacketCode(firstByte);
        }

        public static MessageCode GetPacketCode(byte firstByte)
        {
            // The mask keeps the low five bits, which matches the 5-bit width of the Code field,
            // so the other three bits never affect the lookup. For example, 0x65 & 0x1F gives 5.
            return (MessageCode) (firstByte & 0x1F);
        }
    }
}
