using System;
using System.Net;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Net
{
    /// <summary>
    /// Holds a single IPAddress instance.
    /// </summary>
    public class IPAddressField : Field
    {
        /// <summary>
        /// Gets or sets the value of this field.
        /// </summary>
        public IPAddress Value { get; set; }

        /// <summary>
        /// Initializes a new <see cref="IPAddressField"/>
        /// </summary>
        public IPAddressField()
        {
            // Only IPv4 fits: an IPv6 address would be cut to its first four bytes on write.
            Length = 4; // IPv4 
            Value = IPAddress.Any;
        }

        /// <summary>
        /// Gets the value of this field.
        /// </summary>
        /// <returns>An <see cref="IPAddress"/> instance containing the value of this field.</returns>
        public override object GetValue()
        {
            return Value;
        }

        /// <summary>
        /// Reads the IP address value from the specified source.
        /// </summary>
        /// <param name="source">The source from which to read the IP address value.</param>
        /// <param name="offset">The offset from which to begin reading the IP address value.</param>
        /// <returns>The number of bytes read by the field.</returns>
        /// <exception cref="IndexOutOfRangeException">
        /// Throws an <see cref="IndexOutOfRangeException"/> if either the offset is less than the lower bound of the
        /// source array or too few bytes are available.
        /// </exception>
        public override int Read(byte[] source, int offset)
        {
            // Bounds are checked up front so a short buffer fails with IndexOutOfRangeException
            // rather than ArgumentException from Array.Copy.
            if (offset < source.GetLowerBound(0) || source.Length - offset < Length)
            {
                throw new IndexOutOfRangeException();
            }

            // A four-byte array makes IPAddress build an IPv4 address from the bytes in network
            // order.
            var bytes = new byte[Length];
            Array.Copy(source, offset, bytes, 0, Length);

            Value = new IPAddress(bytes);

            // Always four bytes, so the caller can advance its offset by this value.
            return Length;
        }

        /// <summary>
        /// Writes this fields data to the specified output buffer.
        /// </summary>
        /// <param name="output">The byte array to which this field should write its data.</param>
        /// <param name="offset">The offset in the output buffer from which to begin writing.</param>
        /// <returns>The number of bytes written by the field.</returns>
        /// <exception cref="IndexOutOfRangeException">
        /// Throws an <see cref="IndexOutOfRangeException"/> if either the offset is less than the lower bound of the
        /// output array or the output array does not have enough space to accept the IP address value.
        /// </exception>
        public override int Write(byte[] output, int offset)
        {
            if (offset < output.GetLowerBound(0) || output.Length - offset < Length)
            {
                throw new IndexOutOfRangeException();
            }

            Array.Copy(Value.GetAddressBytes(), 0, output, offset, Length);

            return Length;
        }
    }
}
