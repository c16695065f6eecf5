using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Garteno.Protocols.RadioProgrammingInterface.Reader;
using Xunit;

namespace Tests
{
    public class RpiFileTests : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), "rpi_" + Guid.NewGuid().ToString("N") + ".rpi");

        public void Dispose()
        {
            if (File.Exists(_path)) File.Delete(_path);
        }

        /// <summary>
        /// An item line: item, sequence, length, payload, two's-complement checksum.
        /// </summary>
        private static string Line(byte item, byte sequence, byte[] payload)
        {
            var bytes = new[] { item, sequence, (byte)payload.Length }.Concat(payload).ToList();
            bytes.Add((byte)(0x100 - (bytes.Sum(b => b) & 0xFF)));
            return string.Concat(bytes.Select(b => b.ToString("X2")));
        }

        private static byte[] Pack(params (uint value, int bits)[] values)
        {
            var writer = new LittleEndianBitWriter(64);
            foreach (var v in values)
                writer.WriteBits(v.value, v.bits);
            return writer.Data().ToArray();
        }

        // Table 0x0A: two 12-bit fields, then a field with a 1-byte count of up to three 4-bit elements.
        private static readonly byte[] TableData = Pack(
            (0xABC, 12), (0x123, 12), (3, 8), (1, 4), (2, 4), (3, 4),
            (0xFFF, 12), (0x001, 12), (1, 8), (0xE, 4));

        private string WriteFile()
        {
            var tableList = Pack((0x0A, 8), (80, 16), (2, 16), (0, 8), (0, 8));
            var fieldGroups = Pack(
                (0x0A, 8), (0, 8), (12, 8), (0, 8), (1, 16), (2, 8),
                (0x0A, 8), (0, 8), (4, 8), (1, 8), (3, 16), (1, 8));
            var lines = new[]
            {
                "***", "Radio=Test", "PartitionMap=010203", "###",
                "Partition 01",
                Line(0x01, 0, tableList), Line(0x02, 0, fieldGroups),
                Line(0x0A, 0, TableData.Take(6).ToArray()), Line(0x0A, 1, TableData.Skip(6).ToArray()),
                "Voice Annunciations", "---", "0000000500000002A1B2", "###"
            };
            File.WriteAllText(_path, string.Join("\r\n", lines) + "\r\n", Encoding.ASCII);
            return _path;
        }

        [Fact]
        public void RpiFile_ReadsBackCellByCell()
        {
            var file = new RPIFile(WriteFile());

            var partition = file.Partitions.Single();
            Assert.Equal(2, partition.PartitionMapping.DeviceType);
            Assert.Equal(3, partition.PartitionMapping.PartitionId);
            var table = partition.DataContent.Single(t => t.Index == 0x0A);
            Assert.Equal(2, table.Count);
            Assert.Equal(3, table.NumberOfColumns);

            var cells = new CellReader().GenerateAddresses(file).Where(c => c.ItemIndex == 0x0A).ToArray();
            var expected = new[]
            {
                new Cell(2, 3, 0x0A, 0, 0, new uint[] { 0xABC }),
                new Cell(2, 3, 0x0A, 1, 0, new uint[] { 0x123 }),
                new Cell(2, 3, 0x0A, 2, 0, new uint[] { 1, 2, 3 }),
                new Cell(2, 3, 0x0A, 0, 1, new uint[] { 0xFFF }),
                new Cell(2, 3, 0x0A, 1, 1, new uint[] { 0x001 }),
                new Cell(2, 3, 0x0A, 2, 1, new uint[] { 0xE }),
            };
            Assert.Equal(expected, cells);
            Assert.Equal(20, table[0][2].BitPackedSize);

            // Packing the values again gives the bytes the file held, and so the same checksum.
            Assert.Equal(TableData, table.BitPackedData(0, 1, 0, 2));
            Assert.Equal(new Crc32().GetCrc32(TableData), table.TableChecksum);

            var annunciation = file.VoiceAnnunciations.Single();
            Assert.Equal(5, annunciation.SlotNumber);
            Assert.Equal(new byte[] { 0xA1, 0xB2 }, annunciation.AnnunciationData);
        }

        [Fact]
        public void Crc32_GivesTheStandardCheckValue()
        {
            Assert.Equal(0xCBF43926u, new Crc32().GetCrc32(Encoding.ASCII.GetBytes("123456789")));
        }

        [Fact]
        public void RpiFile_RefusesFileWithoutStartMarker()
        {
            File.WriteAllText(_path, "Radio=Test\r\n###\r\n");
            Assert.Throws<ArgumentException>(() => new RPIFile(_path));
        }
    }
}
