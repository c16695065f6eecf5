/*
 * Data record whose start address is read big-endian from the first two payload bytes.
 */
using Garteno.Utilities.Standard.ByteArrays;

namespace Garteno.FirmwareImageParser.SRecords
{
    public class S1Record : Data
    {
        public S1Record(byte count, LazyArray payload, byte checksum, byte dataWidth) : base(count, payload, checksum, 2, SRecordType.S1, dataWidth)
        {
        }
    }
}
