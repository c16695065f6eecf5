/*
 * Sorts data records by start address and cuts them into blocks wherever one record's end address
 * plus one is not the next record's start address.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garteno.FirmwareImageParser.SRecords
{
    public class ContiguousDataBlockFactory : IContiguousDataBlockFactory
    {
        public IEnumerable<IContiguousDataBlock> Build(IEnumerable<IData> sRecords, Int32 dataWidth)
        {
            var datBlocks = new List<IContiguousDataBlock>();
            var dataRecords = from d in sRecords orderby d.StartAddress select d;
            var records = dataRecords.ToArray();
            IList<IData> subsection = new List<IData>();
            // The first record is read unconditionally, so an empty input throws here.
            subsection.Add(records[0]);
            for (int i = 0; i < records.Length - 1; i++)
            {
                // Records spanning 0x00 to 0x0F and 0x10 to 0x1F join one block. A next start of
                // 0x40, an overlap or a duplicate start opens a new block.
                if (records[i].EndAddress + 1 == records[i + 1].StartAddress)
                {
                    subsection.Add(records[i + 1]);
                }
                else
                {
                    datBlocks.Add(new ContiguousDataBlock(subsection));
                    subsection = new List<IData>();
                    subsection.Add(records[i + 1]);
                }
            }
            // Adds the last run, which the loop itself never adds.
            datBlocks.Add(new ContiguousDataBlock(subsection));
            return datBlocks;
        }
    }
}
