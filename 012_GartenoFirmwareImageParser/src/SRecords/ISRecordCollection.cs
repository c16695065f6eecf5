/*
 * An ordered store of a component's S-records. It also exposes the initial, count and terminating
 * records, the data records and the last data record added. Data records are added through
 * AddDataRecord.
 */
using System.Collections.Generic;

namespace Garteno.FirmwareImageParser.SRecords
{
    public interface ISRecordCollection : IEnumerable<ISRecord>
    {
        void AddDataRecord(IData sRecord);

        void AddSRecord(ISRecord sRecord);

        IDataCounter DataCountRecord { get; }

        IEnumerable<IData> DataRecords { get; }

        IInitializer InitialRecord { get; }

        ITerminator TerminatingRecord { get; }

        IData LastDataRecordAdded { get; }

        IEnumerable<ISRecord> SRecords { get; }
    }
}
