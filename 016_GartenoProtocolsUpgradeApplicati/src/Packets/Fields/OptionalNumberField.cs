using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.UpgradeApplication.Packets.Fields
{
    /// <summary>
    /// Optional trailing number: it is read only when the bytes left before the checksum can hold
    /// it, otherwise it returns 0 and WasRead stays false.
    /// </summary>
    public class OptionalNumberField : NumberField
    {
        protected virtual int ChecksumSizeBytes { get; private set; }
        public bool WasRead { get; private set; }

        public OptionalNumberField(int checksumSizeBytes)
        {
            ChecksumSizeBytes = checksumSizeBytes;
        }

        public override int Read(byte[] source, int offset)
        {
            int bytesRead = 0;

            // Bytes taken by the checksum do not count, so the field never reads into it.
            if (source.Length - offset - ChecksumSizeBytes >= Length)
            {
                bytesRead = base.Read(source, offset);
                WasRead = true;
            }

            return bytesRead;
        }

    }
}
