/*
 * A table is a list of rows of values plus its field definitions; Parse fills the rows from raw
 * bytes, which BitPackedData and TableChecksum then read.
 */
using System;
using System.Collections.Generic;

namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
    public interface IRPITable : IList<IList<IRPIValue>>
    {
        int Index { get; set; }
        IEnumerable<RPIField> Definition { get;  }
        int RecordSize { get;  }
        int BytesOfData { get;  }
        int NumberOfColumns { get; }


        void Parse(byte[] rpiData);

        IEnumerable<byte> BitPackedData(int startRow, int endRow, int startField, int endField);
        IEnumerable<byte> BitPackedData();
        uint TableChecksum { get; }
    }
}
