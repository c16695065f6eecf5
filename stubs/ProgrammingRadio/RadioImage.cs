// Stand-in for the radio's database memory (part of the stand-in radio, a device): its partitions,
// each holding items in the packed form the programmer writes, with item 1 (the items and their
// record counts) and item 2 (the field groups of each item) describing the others.
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Protocols.RadioProgrammingInterface.Reader;

namespace ProgrammingRadio
{
    internal class ItemLayout
    {
        public int ItemId;
        public int RecordLength;
        public int Records;
        public List<RPIField> Fields = new List<RPIField>();
    }

    internal class RadioPartition
    {
        public RadioPartition(int device, int number)
        {
            Device = device;
            Number = number;
        }

        public int Device { get; private set; }
        public int Number { get; private set; }
        public Dictionary<int, byte[]> Items = new Dictionary<int, byte[]>();

        /// <summary>
        /// The items item 1 lists, with the fields item 2 gives them.
        /// </summary>
        public List<ItemLayout> Layout()
        {
            var layouts = new List<ItemLayout>();
            byte[] itemList, fieldGroups;
            if (!Items.TryGetValue(1, out itemList) || !Items.TryGetValue(2, out fieldGroups))
            {
                return layouts;
            }
            var tables = Table(1, itemList, new[] { 8, 16, 16, 8, 8 });
            var groups = Table(2, fieldGroups, new[] { 8, 8, 8, 8, 16, 8 });
            foreach (var row in tables)
            {
                var layout = new ItemLayout { ItemId = (int)row[0][0], RecordLength = (int)row[1][0], Records = (int)row[2][0] };
                foreach (var group in groups.Where(g => g[0][0] == layout.ItemId))
                {
                    for (var i = 0; i < group[5][0]; i++)
                    {
                        layout.Fields.Add(new RPIField((int)group[2][0], (int)group[3][0], (int)group[4][0]));
                    }
                }
                layouts.Add(layout);
            }
            return layouts;
        }

        private static RPITable Table(int index, byte[] data, int[] bits)
        {
            var table = new RPITable(index, bits.Sum(), (uint)(data.Length * 8 / bits.Sum()), bits.Select(b => new RPIField(b, 0, 1)));
            table.Parse(data);
            return table;
        }

        /// <summary>
        /// One record's fields, packed as the radio sends them for the field read command; null
        /// when the item or record is not held.
        /// </summary>
        public byte[] ReadFields(int itemId, int record, int firstField, int lastField)
        {
            var layout = Layout().FirstOrDefault(l => l.ItemId == itemId);
            byte[] data;
            if (layout == null || !Items.TryGetValue(itemId, out data) || record >= layout.Records ||
                firstField > lastField || lastField >= layout.Fields.Count)
            {
                return null;
            }
            var table = new RPITable(itemId, layout.RecordLength, (uint)layout.Records, layout.Fields);
            table.Parse(data);
            return table.BitPackedData(record, record, firstField, lastField).ToArray();
        }
    }

    internal class RadioImage
    {
        private readonly Dictionary<Tuple<int, int>, RadioPartition> _partitions = new Dictionary<Tuple<int, int>, RadioPartition>();

        public RadioPartition this[int device, int number]
        {
            get
            {
                RadioPartition partition;
                return _partitions.TryGetValue(Tuple.Create(device, number), out partition) ? partition : null;
            }
        }

        public IEnumerable<RadioPartition> Partitions
        {
            get { return _partitions.Values; }
        }

        public void Add(RadioPartition partition)
        {
            _partitions[Tuple.Create(partition.Device, partition.Number)] = partition;
        }

        /// <summary>
        /// The image a configuration file holds: each partition's items as the programmer would
        /// write them.
        /// </summary>
        public static RadioImage Load(string path)
        {
            var image = new RadioImage();
            foreach (var partition in new RPIFile(path).Partitions.Where(p => p.PartitionMapping != null))
            {
                var held = new RadioPartition(partition.PartitionMapping.DeviceType, partition.PartitionMapping.PartitionId);
                foreach (var table in partition.DataContent)
                {
                    held.Items[table.Index] = table.BitPackedData().ToArray();
                }
                image.Add(held);
            }
            return image;
        }

        /// <summary>
        /// A radio as it leaves the factory without a configuration: the radio partition info
        /// (serial number first, name as field 11) and the version of the main and calibration
        /// partitions.
        /// </summary>
        public static RadioImage Factory(int serialNumber, string name, int version, int calibrationVersion)
        {
            var image = new RadioImage();
            var main = new RadioPartition(0, 1);
            var specFields = new List<RPIField> { new RPIField(32, 0, 1) };
            specFields.AddRange(Enumerable.Repeat(new RPIField(32, 0, 1), 10));
            specFields.Add(new RPIField(16, 1, 255));
            var spec = new List<uint[]> { new[] { (uint)serialNumber } };
            spec.AddRange(Enumerable.Repeat(new uint[] { 0 }, 10));
            spec.Add(name.Select(c => (uint)c).ToArray());
            AddItems(main, new Dictionary<int, Tuple<List<RPIField>, List<uint[]>>>
            {
                { 34, Tuple.Create(specFields, spec) },
                { 39, Tuple.Create(new List<RPIField> { new RPIField(16, 0, 1) }, new List<uint[]> { new[] { (uint)version } }) },
            });
            image.Add(main);
            var calibration = new RadioPartition(0, 0);
            AddItems(calibration, new Dictionary<int, Tuple<List<RPIField>, List<uint[]>>>
            {
                { 47, Tuple.Create(new List<RPIField> { new RPIField(16, 0, 1) }, new List<uint[]> { new[] { (uint)calibrationVersion } }) },
            });
            image.Add(calibration);
            return image;
        }

        /// <summary>
        /// Packs one-record items and writes items 1 and 2 for them.
        /// </summary>
        private static void AddItems(RadioPartition partition, Dictionary<int, Tuple<List<RPIField>, List<uint[]>>> items)
        {
            var itemList = new LittleEndianBitWriter(7 * items.Count);
            var groups = new List<uint[]>();
            foreach (var item in items)
            {
                var fields = item.Value.Item1;
                var values = item.Value.Item2;
                var bits = fields.Sum(f => f.SizeBytes * 8 + f.BitLength * f.MaxElements);
                var writer = new LittleEndianBitWriter((bits + 7) / 8 + 1);
                for (var i = 0; i < fields.Count; i++)
                {
                    if (fields[i].SizeBytes > 0)
                    {
                        writer.WriteBits((uint)values[i].Length, 8 * fields[i].SizeBytes);
                    }
                    foreach (var element in values[i])
                    {
                        writer.WriteBits(element, fields[i].BitLength);
                    }
                }
                partition.Items[item.Key] = writer.Data().ToArray();
                var runs = new List<Tuple<RPIField, int>>();
                foreach (var field in fields)
                {
                    if (runs.Count > 0 && runs.Last().Item1.Equals(field))
                    {
                        runs[runs.Count - 1] = Tuple.Create(field, runs.Last().Item2 + 1);
                    }
                    else
                    {
                        runs.Add(Tuple.Create(field, 1));
                    }
                }
                itemList.WriteBits((uint)item.Key, 8);
                itemList.WriteBits((uint)Math.Min(0xFFFF, bits), 16);
                itemList.WriteBits(1, 16);
                itemList.WriteBits((uint)runs.Count, 8);
                itemList.WriteBits(1, 8);
                groups.AddRange(runs.Select(r => new[] { (uint)item.Key, 0u, (uint)r.Item1.BitLength, (uint)r.Item1.SizeBytes, (uint)r.Item1.MaxElements, (uint)r.Item2 }));
            }
            partition.Items[1] = itemList.Data().ToArray();
            var fieldGroups = new LittleEndianBitWriter(7 * groups.Count);
            foreach (var group in groups)
            {
                fieldGroups.WriteBits(group[0], 8);
                fieldGroups.WriteBits(group[1], 8);
                fieldGroups.WriteBits(group[2], 8);
                fieldGroups.WriteBits(group[3], 8);
                fieldGroups.WriteBits(group[4], 16);
                fieldGroups.WriteBits(group[5], 8);
            }
            partition.Items[2] = fieldGroups.Data().ToArray();
        }
    }
}
