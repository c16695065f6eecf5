/*
 * Turns raw bytes into a typed packet. A derived factory maps the first byte to an enum value, and
 * that value is looked up in a static table of creator functions that derived classes fill.
 * ParsePacket is the helper a creator can use: it builds the packet, attaches the sender endpoint
 * and the capability-level resolver, and reads the packet from offset zero. An unknown type, or
 * any exception thrown while parsing, is logged and gives null instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using log4net;

namespace Garteno.Terminals.RemoteUpdate.Protocol
{
    /// <summary>
    /// Generic base class for Remote Update packet parsers
    /// </summary>
    public abstract class PacketFactory<TEnum, TPacketBase> where TPacketBase : RemoteUpdateProtocolPacket
    {
        private static ILog _logger = LogManager.GetLogger(typeof(PacketFactory<TEnum, TPacketBase>));

        /// <summary>
        /// Maps an enum value to a function that can create a TPacket object. All packet subclasses that are registered
        /// with an enum type are added to this dictionary.
        /// </summary>
        protected static Dictionary<TEnum, Func<byte[], IPEndPoint, Func<byte?>, TPacketBase>> _factoryFunctions;

        /// <summary>
        /// Derived classes are responsible for implementing this based on the protocol
        /// </summary>
        protected abstract TEnum GetPacketType(byte firstByte);

        /// <summary>
        /// Parses the binary representation of the packet and creates a packet object appropriate for the data.
        /// </summary>
        /// <param name="data">The source data</param>
        /// <param name="remoteEndPoint">The remote endpoint of the sender</param>
        /// <param name="resolveOtapCapabilityLevel">A function to resolve the OTAP capability level for the given remote endpoint.</param>
        /// <returns>An appropriate packet based on the given data.</returns>
        public TPacketBase Parse(byte[] data, IPEndPoint remoteEndPoint, Func<byte?> resolveOtapCapabilityLevel)
        {
            // Callers must pass at least one byte. First throws on an empty array, and that throw
            // happens outside the try block below.
            TEnum packetType = GetPacketType(data.First());
            Func<byte[], IPEndPoint, Func<byte?>, TPacketBase> fn;
            // The table is static per closed generic type, so each factory's enum and base-type
            // pair has its own dictionary.
            if (!_factoryFunctions.TryGetValue(packetType, out fn))
            {
                _logger.Error($"Packet ignored. Packet {typeof(TEnum).Name} '{packetType}' not recognized.");
                return null;
            }

            // Any exception from the creator, such as reading past the end of a short array, is
            // caught so the caller gets null.
            try
            {
                return fn(data, remoteEndPoint, resolveOtapCapabilityLevel);
            }
            catch (Exception ex)
            {
                _logger.Error($"Failed to parse packet: {ex}");
                return null;
            }
        }

        /// <summary>
        /// Creates an instance of type TPacket and reads it from the given data
        /// </summary>
        protected static TPacket ParsePacket<TPacket>(byte[] data, IPEndPoint remoteEndPoint, Func<byte?> resolveOtapCapabilityLevel) 
            where TPacket: TPacketBase, new()
        {
            // The endpoint and resolver are set before Read, so a packet's read logic can already
            // use them. Offset 0 means the packet starts at the first byte of data.
            TPacket packet = new TPacket { RemoteEndPoint = remoteEndPoint, ResolveOtapCapabilityLevel = resolveOtapCapabilityLevel };
            packet.Read(data, 0);
            return packet;
        }
    }
}
