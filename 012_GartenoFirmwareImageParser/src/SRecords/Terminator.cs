/*
 * Base for terminating S-records; it stores how many address bytes the subclass's record type
 * expects.
 */
using System.Collections.Generic;

namespace Garteno.FirmwareImageParser.SRecords
{
    public abstract class Terminator : SRecord, ITerminator
    {
        protected Terminator(byte count, LazyArray payload, byte checksum, int addressByteCount, SRecordType type) : base(count, payload, checksum, type)
        {
            this.AddressByteCount = addressByteCount;
            // ExecutionAddress is set only when PayloadList has exactly AddressByteCount entries,
            // for example 4 entries for a count of 4. Otherwise it stays null.
            if (PayloadList.Length == this.AddressByteCount)
            {
                this.ExecutionAddress = Payload;
            }
        }

        public int AddressByteCount { get; }

        public IEnumerable<byte> ExecutionAddress { get; }
    }
}
