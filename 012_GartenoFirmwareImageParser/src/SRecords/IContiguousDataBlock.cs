/*
 * Data records grouped into one address span, described by its start, end and length.
 */
using System.Collections.Generic;

namespace Garteno.FirmwareImageParser.SRecords
{
    public interface IContiguousDataBlock : IEnumerable<IData>
    {
        uint StartAddress { get; }

        uint Length { get; }

        uint EndAddress { get; }
    }
}
