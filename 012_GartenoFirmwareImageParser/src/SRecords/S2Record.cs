/*
 * Data record whose start address is read big-endian from the first three payload bytes.
 */
using Garteno.Utilities.Standard.ByteArrays;

namespace Garteno.FirmwareImageParser.SRecords
{
    public class S2Record : Data
    {
        public S2Record(byte count, LazyArray payload, byte checksum, byte dataWidth) : base(count, payload, checksum, 3, SRecordType.S2, dataWidth)
        {
        }
    }
}
