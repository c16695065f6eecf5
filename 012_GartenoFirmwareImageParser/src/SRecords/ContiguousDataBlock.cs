/*
 * Wraps a run of data records as one block. The block's start is the first record's start address,
 * and its length is the sum of the records' word counts. It checks neither order nor adjacency;
 * ContiguousDataBlockFactory supplies runs that are sorted by address and have no gaps.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Garteno.FirmwareImageParser.SRecords
{
    public class ContiguousDataBlock : IContiguousDataBlock
    {
        public ContiguousDataBlock(IEnumerable<IData> sRecords)
        {
            SRecords = new List<IData>(sRecords);
            // An empty input throws here, because the list has no first element.
            StartAddress = SRecords[0].StartAddress;
            Length = 0;
            foreach (var data in SRecords)
            {
                Length += data.WordCount;
            }
        }

        private List<IData> SRecords { get; set; }
        public UInt32 StartAddress { get; }
        /// <summary>
        /// Lenth of data in words.
        /// </summary>
        public UInt32 Length { get; }
        /// <summary>
        /// Example: records of 16 and 8 words starting at 0x100 give a Length of 24 and an
        /// EndAddress of 0x117.
        /// </summary>
        public UInt32 EndAddress => StartAddress + Length - 1;

        public IEnumerator<IData> GetEnumerator()
        {
            foreach (var data in SRecords)
            {
                yield return data;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
