/*
 * A closing S-record holding an execution address of AddressByteCount bytes.
 */
using System.Collections.Generic;

namespace Garteno.FirmwareImageParser.SRecords
{
    public interface ITerminator : ISRecord
    {
        IEnumerable<byte> ExecutionAddress { get; }

        int AddressByteCount { get; }
    }
}
