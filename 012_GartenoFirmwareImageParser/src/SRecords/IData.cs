/*
 * An S-record carrying data: its start and end addresses, address byte count, payload, length and
 * word count.
 */
using System.Collections.Generic;

namespace Garteno.FirmwareImageParser.SRecords
{
    public interface IData : ISRecord
    {
        uint StartAddress { get; }

        uint DataLength { get; }

        uint WordCount { get; }

        int StartAddressByteCount { get; }

        uint EndAddress { get; }

        IEnumerable<byte> DataPayload { get; }
    }
}
