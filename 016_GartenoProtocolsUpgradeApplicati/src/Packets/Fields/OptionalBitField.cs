using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.UpgradeApplication.Packets.Fields
{
    /// <summary>
    /// Optional trailing field: it is read only when enough bytes remain before the checksum, so
    /// shorter packets still parse.
    /// </summary>
    public class OptionalBitField : BitField
    {
        protected virtual int ChecksumSizeBytes { get; private set; }
        public bool WasRead { get; private set; }

        public OptionalBitField(int checksumSizeBytes)
        {
            ChecksumSizeBytes = checksumSizeBytes;
        }

        public override int Read(byte[] source, int offset)
        {
            int bytesRead = 0;
            // Example: 10-byte source, offset 6, 2-byte checksum leaves 2 bytes, so a 2-byte field
            // is read and a 3-byte one is skipped.
            if (source.Length - offset - ChecksumSizeBytes >= Length)
            {
                bytesRead = base.Read(source, offset);
                WasRead = true;
            }

            return bytesRead;
        }
    }
}
