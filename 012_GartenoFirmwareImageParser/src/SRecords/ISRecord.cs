/*
 * One S-record: its type, count byte, payload and checksum, checked by Validate.
 */
using System.Collections.Generic;

namespace Garteno.FirmwareImageParser.SRecords
{
    public interface ISRecord
    {
        SRecordType Type { get; }

        byte Count { get; }

        IEnumerable<byte> Payload { get; }

        byte Checksum { get; }

        bool Validate();
    }
}
