/*
 * Groups data records into address blocks, taking the component's data width into account.
 */
using System.Collections.Generic;
namespace Garteno.FirmwareImageParser.SRecords
{
    public interface IContiguousDataBlockFactory
    {
        IEnumerable<IContiguousDataBlock> Build(IEnumerable<IData> sRecords, int dataWidth);
    }
}
