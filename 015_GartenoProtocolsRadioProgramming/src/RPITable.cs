/*
 * Decodes a bit-packed byte array into rows, one per record with one value per field, and can
 * re-pack a chosen range of rows and fields. Parse keeps the raw array, which BytesOfData, the
 * parameterless BitPackedData and TableChecksum all read; before Parse runs that array is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{
    public class RPITable : List<IList<IRPIValue>>, IRPITable
    {
        private byte[] _bitPackedData = new byte[0];

        public int Index { get; set; } = -1;

        private readonly uint numberOfRecords;

        /// <summary>
        /// The list capacity is preset to the record count, but rows are only added by Parse.
        /// </summary>
        public RPITable(int index, int recordSizeInBits, uint numberOfRecords, IEnumerable<RPIField> fields)
            : base((int)numberOfRecords)
        {
            this.Index = index;
            this.RecordSize = recordSizeInBits;
            this.numberOfRecords = numberOfRecords;
            this.Definition = fields;
        }

        public IEnumerable<RPIField> Definition { get; private set; }

        public int RecordSize { get; private set; }

        public int BytesOfData { get { return _bitPackedData.Length; } }

        public int NumberOfColumns { get { return Definition.Count(); } }

        public void Parse(byte[] rpiData)
        {

            this._bitPackedData = rpiData;

            int bitIndex = 0;
            int byteIndex = 0;

            // bitIndex and byteIndex are passed by ref through every field of every record, so
            // each RPIValue can advance one shared read position across the whole array.
            for (int recordNumber = 0; recordNumber < numberOfRecords; recordNumber++)
            {
                List<IRPIValue> values = new List<IRPIValue>(Definition.Count());

                foreach (var field in Definition)
                    values.Add(new RPIValue(rpiData, ref bitIndex, ref byteIndex, field));

                this.Add(values);
            }
        }

        public IEnumerable<byte> BitPackedData(int startRow, int endRow, int startField, int endField)
        {
            // endRow and endField are inclusive. Each row's bit budget is every field's length
            // prefix (SizeBytes bytes) plus BitLength bits for MaxElements elements; for example
            // SizeBytes 1, BitLength 4, MaxElements 3 gives 8 + 12 = 20 bits, so two rows reserve
            // ceil(40 / 8) = 5 bytes.
            var fields = Definition.Skip(startField).Take(1 + endField - startField);
            double recordSize = fields.Sum(r => r.SizeBytes * 8 + r.BitLength * r.MaxElements);

            LittleEndianBitWriter b = new LittleEndianBitWriter((int) Math.Ceiling(recordSize*(1 + endRow - startRow)/8d));

            foreach (var row in this.Skip(startRow).Take(1 + endRow - startRow))
            {
                var columns = row.Skip(startField).Take(1 + endField - startField).Zip(fields, (first, second) => new {Definition = second, Value = first});

                foreach (var column in columns)
                {
                    // A two-byte count prefix goes high byte first, then the low byte; only the
                    // elements actually present follow, at BitLength bits each, and there may be
                    // fewer than MaxElements.
                    if (column.Definition.SizeBytes == 2)
                        b.WriteBits((byte)(column.Value.Length >> 8), 8);

                    if (column.Definition.SizeBytes >= 1)
                        b.WriteBits((byte)(column.Value.Length & 0xFF), 8);

                    if (column.Value.Value != null && column.Value.Value.Length > 0)
                        foreach (var element in column.Value.Value)
                            b.WriteBits(element, (byte)column.Definition.BitLength);
                }
            }

            return b.Data();
        }

        public IEnumerable<byte> BitPackedData()
        {

            return this._bitPackedData;
        }

        public uint TableChecksum
        {
            get
            {
                Crc32 crc = new Crc32();

                return crc.GetCrc32(this.BitPackedData().ToArray());
            }
        }
    }
}
