/*
 * Terminator records that differ only in the address size they pass to their base. That size is
 * four bytes for S7, three for S8 and two for S9, matching the sizes that S3, S2 and S1 data
 * records use.
 */
using Garteno.Utilities.Standard.ByteArrays;

namespace Garteno.FirmwareImageParser.SRecords
{
    public class S7Record : Terminator
    {
        public S7Record(byte count, LazyArray payload, byte checksum) : base(count, payload, checksum, 4, SRecordType.S7)
        {
        }
    }

    public class S8Record : Terminator
    {
        public S8Record(byte count, LazyArray payload, byte checksum) : base(count, payload, checksum, 3, SRecordType.S8)
        {
        }
    }

    public class S9Record : Terminator
    {
        public S9Record(byte count, LazyArray payload, byte checksum) : base(count, payload, checksum, 2, SRecordType.S9)
        {
        }
    }

}
