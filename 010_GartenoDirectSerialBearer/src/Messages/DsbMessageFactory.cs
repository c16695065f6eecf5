/*
 * Turns received bytes into typed bearer messages. Byte 0 selects the protocol. Link-control
 * packets are dispatched on the message code in byte 1 through a lookup table, while Otap,
 * PhoenixRollback, Echo, PhoenixUpgrade and Otap2 all parse as PayloadMessage. Other protocol
 * bytes fail. Exceptions thrown while a message reads itself become a failed ValidationResult
 * instead of propagating.
 */
using System;
using System.Collections.Generic;

using Garteno.Utilities.Standard;

namespace Garteno.DirectSerialBearer.Messages
{
	public class DsbMessageFactory
	{
		/// <summary>
		/// LinkSetUp has no entry here, so an incoming packet with code 2 is reported as not
		/// recognized.
		/// </summary>
		protected static Dictionary<MessageCode, Func<byte[], DsbMessage>> _factoryFunctions =
			new Dictionary<MessageCode, Func<byte[], DsbMessage>>
			{
				{ MessageCode.HeartBeat, ParsePacket<HeartBeat> },
				{ MessageCode.LinkCapability, ParsePacket<LinkCapability> },
				{ MessageCode.LinkConfirmation, ParsePacket<LinkConfirmation> },
				{ MessageCode.Disconnect, ParsePacket<Disconnect> },
				{ MessageCode.SwitchProtocol, ParsePacket<SwitchProtocol> },
				{ MessageCode.UnsupportedProtocol, ParsePacket<UnsupportedProtocol> },
				{ MessageCode.NewProtocol, ParsePacket<NewProtocol> },
			};

		public ValidationResult<DsbMessage> Parse(byte[] data)
		{
			// The array must hold at least one byte, and two for link control. An empty array
			// throws here, outside the try block in ParseData.
			Protocol protocol = (Protocol)data[0];
			switch (protocol)
			{
				case Protocol.LinkControl:
					return ParseLinkControlPacket(data);
				case Protocol.Otap:
				case Protocol.PhoenixRollback:
				case Protocol.Echo:
				case Protocol.PhoenixUpgrade:
				case Protocol.Otap2:
					return ParseData(data, ParsePacket<PayloadMessage>);
				default:
					return ValidationResult<DsbMessage>.Failure(
						$"Packet ignored. Packet {nameof(Protocol)} '{protocol}' not recognized.");
			}
		}

		private static ValidationResult<DsbMessage> ParseLinkControlPacket(byte[] data)
		{
			MessageCode messageCode = (MessageCode)data[1];

			Func<byte[], DsbMessage> factoryMethod;
			if (!_factoryFunctions.TryGetValue(messageCode, out factoryMethod))
			{
				return ValidationResult<DsbMessage>.Failure($"Packet ignored. Packet {nameof(MessageCode)} '{messageCode}' not recognized.");
			}

			return ParseData(data, factoryMethod);
		}

		private static ValidationResult<DsbMessage> ParseData(byte[] data, Func<byte[], DsbMessage> factory)
		{
			try
			{
				var message = factory(data);
				return ValidationResult.Success(message);
			}
			catch (Exception e)
			{
				return ValidationResult<DsbMessage>.Failure($"Failed to parse packet: {e}");
			}
		}

		/// <summary>
		/// The new() constraint lets one generic method build every message type from its
		/// parameterless constructor, which is then filled from offset 0.
		/// </summary>
		private static TPacket ParsePacket<TPacket>(byte[] data)
			where TPacket : DsbMessage, new()
		{
			var packet = new TPacket();
			packet.Read(data, 0);
			return packet;
		}
	}
}
