/*
 * An S-record that exposes its data count as raw bytes.
 */
using System.Collections.Generic;

namespace Garteno.FirmwareImageParser.SRecords
{
    public interface IDataCounter : ISRecord
    {
        IEnumerable<byte> DataCount { get; }
    }
}
