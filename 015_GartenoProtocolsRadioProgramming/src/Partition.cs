/*
 * Parses one partition section from the file's lines, advancing a cursor that the caller continues
 * from. The constructor finds the label and its mapping and skips to the first item-01 line. It
 * then reads, in order, the table list (item 01), the field group list (item 02) and one data
 * table per table-list row, whose field layout is assembled from the field groups. All of these
 * tables end up in DataContent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.RadioProgrammingInterface.Reader
{

    public class Partition : IPartition
    {
        public Partition(string[] data, ref int cursor, IDictionary<int, PartitionMapping> partMap)
        {
            PartitionLabel = string.Empty;
            while (cursor < data.Length)
            {
                // Lines starting with 00 or 01 are item data, so the label search ends there. If
                // several label lines appear, the last one wins.
                if (data[cursor].StartsWith("00") || data[cursor].StartsWith("01"))
                    break;
                if (Regex.IsMatch(data[cursor], "[Pp]artition.+"))
                {
                    PartitionLabel = data[cursor];
                    PartitionMapping = ResolvePartitionMap(PartitionLabel, partMap);
                }
                cursor++;
            }

            // Without a label line, PartitionMapping stays null.
            if (PartitionLabel.Length == 0)
                PartitionLabel = "Default Partition";

            while (cursor < data.Length)
            {
                if (data[cursor].StartsWith("01"))
                    break;
                cursor++;
            }
            

            // RPIFile rethrows this unless the cursor has reached the end of the data, in which
            // case the partition is dropped.
            if (cursor >= data.Length)
                throw new ArgumentException("Cannot find any partition data to read");

            // Order matters: ReadDataContent builds its tables from Tables and FieldGroups.
            ReadTableList(data, ref cursor);
            ReadFieldGroupsList(data, ref cursor);
            ReadDataContent(data, ref cursor);
        }

        private PartitionMapping ResolvePartitionMap(string partitionLabel, IDictionary<int, PartitionMapping> partMap)
        {
            // The label's last two characters are read as a decimal number and looked up by
            // PartitionLabel key, so "Partition 02" gives key 2. A missing key throws
            // KeyNotFoundException.
            var partitionId = int.Parse(partitionLabel.Substring(partitionLabel.Length - 2, 2));
            return partMap[partitionId];
        }

        public string PartitionLabel { get; private set; }

        public IList<IRPITable> DataContent { get; private set; }

        public IRPITable Tables { get; set; }

        public IRPITable FieldGroups { get; set; }

        private void ReadTableList(string[] data, ref int cursor)
        {
            var content = ItemDataContent("01", data, ref cursor);
            var fields = new List<RPIField>(5) {
                new RPIField(8, 0, 1),
                new RPIField(16, 0, 1),
                new RPIField(16, 0, 1),
                new RPIField(8, 0, 1),
                new RPIField(8, 0, 1)
            };
            // Rows are 56 bits (8+16+16+8+8), so the row count is payload bytes / 7, e.g. 21 bytes
            // gives 3 rows. Integer division drops leftover bytes.
            Tables = new RPITable(1, 56, (uint)(content.Length * 8 / 56), fields);
            Tables.Parse(content);
        }

        private void ReadFieldGroupsList(string[] data, ref int cursor)
        {
            var content = ItemDataContent("02", data, ref cursor);
           
            var fields = new List<RPIField>(6) {
                new RPIField(8, 0, 1),
                new RPIField(8, 0, 1),
                new RPIField(8, 0, 1),
                new RPIField(8, 0, 1),
                new RPIField(16, 0, 1),
                new RPIField(8, 0, 1)
            };
            FieldGroups = new RPITable(2, 56, (uint)(content.Length * 8 / 56), fields);
            FieldGroups.Parse(content);
        }

        private void ReadDataContent(string[] data, ref int cursor)
        {
            var fieldGroupIndex = 0;
            // Tables.Count is only the initial capacity; the list starts with the two meta tables,
            // ahead of the data tables.
            DataContent = new List<IRPITable>(Tables.Count) { Tables, FieldGroups };

            foreach (var item in Tables)
            {
                var index = (int)item[0][0];
                var rowSize = item[1][0];
                var records = item[2][0];
                List<RPIField> fields = new List<RPIField>();
                // Field groups are consumed in order. Consecutive groups whose field 0 equals this
                // table's index each add field 5 copies of a field built from fields 2, 3 and 4.
                // Example: groups (3, size 8, count 2) and (3, size 16, count 1) give fields 8, 8,
                // 16.
                while (fieldGroupIndex < FieldGroups.Count && FieldGroups[fieldGroupIndex][0][0] == index)
                {
                    var numberOfFields = FieldGroups[fieldGroupIndex][5][0];
                    var fieldSize = FieldGroups[fieldGroupIndex][2][0];
                    var maxSize = FieldGroups[fieldGroupIndex][3][0];
                    var maxElements = FieldGroups[fieldGroupIndex][4][0];
                    for (int fieldIndex = 0; fieldIndex < numberOfFields; fieldIndex++)
                        fields.Add(new RPIField((int)fieldSize, (int)maxSize, (int)maxElements));
                    fieldGroupIndex++;
                }

                var table = new RPITable(index, (int)rowSize, records, fields);
                // Item ids are two-digit uppercase hex, e.g. index 10 becomes "0A". The lines are
                // consumed even when records is 0, which keeps the cursor aligned.
                var id = Convert.ToString(index, 16).ToUpper();
                if (id.Length < 2) id = "0" + id;
                var content = ItemDataContent(id, data, ref cursor);
                if (records > 0)
                    table.Parse(content);
                DataContent.Add(table);
            }
        }

        private byte[] ItemDataContent(string itemId, string[] data, ref int cursor)
        {
            var iData = new List<byte>();
            // Stops at the first line without the prefix, leaving the cursor on it for the next
            // reader.
            while (cursor < data.Length && data[cursor].StartsWith(itemId))
            {
                var p = new Packet(data[cursor]);

                iData.AddRange(p.Payload);
                cursor++;
            }
            return iData.ToArray();
        }

        public PartitionMapping PartitionMapping { get; private set; }
    }
}
