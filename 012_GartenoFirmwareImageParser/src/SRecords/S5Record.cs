/*
 * Record-count record. DataCount holds the raw payload bytes only when the payload is exactly two
 * bytes long, and it stays null otherwise.
 */
using System;
using System.Collections.Generic;
using Garteno.Utilities.Standard.ByteArrays;

namespace Garteno.FirmwareImageParser.SRecords
{
    public class S5Record : SRecord, IDataCounter
    {
        public S5Record(Byte count, LazyArray payload, Byte checksum) : base(count, payload, checksum, SRecordType.S5)
        {
            if (PayloadList.Length == 2)
            {
                DataCount = Payload;
            }
        }

        public IEnumerable<Byte> DataCount { get; private set; }
    }
}
