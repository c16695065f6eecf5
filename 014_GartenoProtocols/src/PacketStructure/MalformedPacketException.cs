using System;

namespace Garteno.Protocols.PacketStructure
{
    /// <summary>
    /// Exception thrown when a bad packet is received.
    /// </summary>
    public class MalformedPacketException : Exception
    {
        /// <summary>
        /// Contructs a new <see cref="MalformedPacketException"/> with a for a malformed packet received.
        /// </summary>
        public MalformedPacketException()
        {
            // no-op
        }

        /// <summary>
        /// Constructs a new <see cref="MalformedPacketException"/> with a message.
        /// </summary>
        /// <param name="message">The message for thrown exception.</param>
        public MalformedPacketException(string message) : base(message)
        {
            // no-op
        }

        /// <summary>
        /// Constructs a new <see cref="MalformedPacketException"/> with a message.
        /// </summary>
        /// <param name="message">The message for the thrown exception.</param>
        /// <param name="inner">The inner exception (if applicable).</param>
        public MalformedPacketException(string message, Exception inner) : base(message, inner)
        {
            // no-op
        }
    }
}
