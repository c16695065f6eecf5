/*
 * Gathers the records of one file by role: at most one header, one record-count record and one
 * terminator, plus any number of data records that must all use the same address size. AddSRecord
 * routes each incoming record to its slot. The private setters reject a second header, count or
 * terminator, and also a terminator whose address size differs from that of the last data record.
 * SRecords rebuilds the list in the order header, data, count, terminator, whatever order the
 * records were added in, and skips empty slots.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Garteno.FirmwareImageParser.SRecords
{
    public class SRecordCollection : ISRecordCollection
    {
        private IInitializer _initialRecord;
        private IDataCounter _dataCountRecord;
        private ITerminator _terminatingRecord;

        public SRecordCollection()
        {
            DataRecordsList = new List<IData>();
        }

        /// <summary>
        /// Creates a new list on every read, so each caller gets a snapshot that later additions do
        /// not change.
        /// </summary>
        public IEnumerable<ISRecord> SRecords
        {
            get
            {
                var sRecords = new List<ISRecord>();
                if (InitialRecord != null)
                {
                    sRecords.Add(InitialRecord);
                }

                foreach (var dataRecord in DataRecords)
                {
                    if (dataRecord != null)
                    {
                        sRecords.Add(dataRecord);
                    }
                }

                if (DataCountRecord != null)
                {
                    sRecords.Add(DataCountRecord);
                }
                if (TerminatingRecord != null)
                {
                    sRecords.Add(TerminatingRecord);
                }
                return sRecords;
            }
        }

        /// <exception cref="ArgumentOutOfRangeException">
        /// Thrown if there is already an initializer specified.
        /// </exception>
        public IInitializer InitialRecord
        {
            get { return _initialRecord; }
            private set
            {
                // The setters are private and are reached only through AddSRecord; assigning a
                // second time throws instead of replacing the first header.
                if (_initialRecord != null)
                {
                    throw new ArgumentOutOfRangeException(ToString() + @".-set_InitialRecord : This SRecordCollection has more than one S0 record.");
                }
                _initialRecord = value;
            }
        }

        public IEnumerable<IData> DataRecords => DataRecordsList;

        /// <exception cref="ArgumentOutOfRangeException">
        /// Thrown if there is already a data count field specified.
        /// </exception>
        public IDataCounter DataCountRecord
        {
            get { return _dataCountRecord; }
            private set
            {
                if (_dataCountRecord != null)
                {
                    throw new ArgumentOutOfRangeException(ToString() + @".-set_DataCountRecord : This SRecordCollection has more than one S5 record.");
                }
                _dataCountRecord = value;
            }
        }

        /// <exception cref="ArgumentOutOfRangeException">
        /// (1) Thrown if there is already a terminator specified.
        /// (2) Thrown if the incorrect terminator type is specified for this SRecordCollection.
        /// </exception>
        public ITerminator TerminatingRecord
        {
            get { return _terminatingRecord; }
            private set
            {
                if (_terminatingRecord != null)
                {
                    throw new ArgumentOutOfRangeException(ToString() + @".-set_TerminatingRecord : This SRecordCollection has more than one S7, S8, or S9 record");
                }
                // The check reads LastDataRecordAdded, so a terminator can be accepted only after
                // at least one data record has been added.
                if (!ValidateTerminator(value))
                {
                    throw new ArgumentOutOfRangeException(ToString() + @".-set_TerminatingRecord : Incorrect Terminating record type.");
                }
                _terminatingRecord = value;
            }
        }

        private List<IData> DataRecordsList { get; set; }

        private Boolean ValidateTerminator(ITerminator terminator)
        {
            return terminator.AddressByteCount.Equals(LastDataRecordAdded.StartAddressByteCount);
        }

        /// <summary>
        /// Set on every successful AddDataRecord, and used as the reference for both the
        /// address-size check and the terminator check.
        /// </summary>
        public IData LastDataRecordAdded { get; private set; }

        /// <exception cref="ArgumentOutOfRangeException">
        /// Thrown if the S-Record types, S1, S2, or S3, are incompatible with the last data record added.
        /// </exception>
        public void AddDataRecord(IData sRecord)
        {
            if (LastDataRecordAdded != null)
            {
                // Only neighbouring records are compared, but every accepted record passed the
                // same test, so all data records share one address size; an S2 record after S1
                // data throws.
                if (!LastDataRecordAdded.StartAddressByteCount.Equals(sRecord.StartAddressByteCount))
                {
                    throw new ArgumentOutOfRangeException($"{ToString()}.+AddDataRecord(IData) : S-record type mismatch - expected '{LastDataRecordAdded.Type.Value}' but received '{sRecord.Type.Value}'");
                }
            }

            DataRecordsList.Add(sRecord);
            LastDataRecordAdded = sRecord;
        }

        /// <exception cref="ArgumentOutOfRangeException">
        /// Thrown if the S-Record type, S0, S5 or S7, S8, S9, are invalid for this SRecordCollection.
        /// </exception>
        public void AddSRecord(ISRecord sRecord)
        {
            // Data records are routed by interface before any type test, so any IData goes to the
            // data list whatever its Type says.
            if (sRecord is IData data)
            {
                AddDataRecord(data);
                return;
            }

            // The Type test alone does not route a record. An S0-typed record that is not an
            // IInitializer, or an S5-typed record that is not an IDataCounter, falls through and
            // is dropped without error, as is any record that matches no branch.
            if (sRecord.Type.Equals(SRecordType.S0))
            {
                if (sRecord is IInitializer initializer)
                {
                    InitialRecord = initializer;
                    return;
                }
            }
            else if (sRecord.Type.Equals(SRecordType.S5))
            {
                if (sRecord is IDataCounter dataCounter)
                {
                    DataCountRecord = dataCounter;
                    return;
                }
            }
            else if (sRecord is ITerminator terminator)
            {
                TerminatingRecord = terminator;
                return;
            }
        }

        public IEnumerator<ISRecord> GetEnumerator()
        {
            // Iterates the snapshot from SRecords, so adding records during enumeration does not
            // disturb the loop.
            foreach (ISRecord sRecord in SRecords)
            {
                yield return sRecord;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
