namespace Garteno.Protocols.UpgradeApplication.Packets.Fields
{
    using System.Text;

    using Garteno.Protocols.PacketStructure;

    /// <summary>
    /// Contains a null terminated ASCII format string. Optional field.
    /// </summary>
    /// <remarks>Intended to be used in a packet's last field.</remarks>
    public class OptionalAsciiField : DataField
    {
        /// <summary>Gets the size (in bytes) of the related checksum field.</summary>
        protected virtual int ChecksumSizeBytes { get; private set; }

        /// <summary>Flag to specify whether the field was read.</summary>
        public bool WasRead { get; private set; }

        /// <summary>
        /// Initializes a new instance of the OptionalAsciiField class.
        /// The length should be 4 which is the one word of this field.
        /// </summary>
        /// <param name="checksumSizeBytes">The size (in bytes) of the checksum field.</param>
        public OptionalAsciiField(int checksumSizeBytes)
        {
            this.ChecksumSizeBytes = checksumSizeBytes;
        }

        /// <summary>Read value from a byte source.</summary>
        /// <remarks>To be used by parent objects when reading from a byte array.</remarks>
        /// <param name="source">Byte data source from which to read.</param>
        /// <param name="offset">At which array index data of should be read from.</param>
        /// <returns>Number of bytes read.</returns>
        public override int Read(byte[] source, int offset)
        {
            int result = 0;

            // Reads only when the whole field fits before the checksum; example: 20-byte source,
            // offset 14, 2-byte checksum leaves 4, enough for a 4-byte field.
            if ((source.Length - offset - this.ChecksumSizeBytes) >= this.Length)
            {
                result = base.Read(source, offset);
                this.WasRead = true;
            }
            
            // Zero bytes consumed when skipped, so later optional fields see the same offset and
            // are skipped too.
            return result;
        }

        /// <summary>
        /// Gets the string contained within the field.
        /// </summary>
        /// <remarks>Returns null if the field was not read.</remarks>
        public string AsciiString
        {
            get
            {
                // Null covers both an empty value and a leading zero byte, so an unread field and
                // an all-zero one look the same.
                if (this.Value.Length == 0 || Value[0] == 0)
                {
                    return null;
                }

                return Encoding.ASCII.GetString(this.Value);
            }
        }
    }
}
