using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DataProvider;
using Garteno.Utilities;
using Types;

namespace Transformer.BlobFile
{
    /// <summary>
    /// A blob file: the raw image of a radio's configuration. It starts with "BLOB", the tier name
    /// and the four-digit database version (each text prefixed by its length in one byte), and
    /// holds one block per item: the item id, the record count and the record length in bytes
    /// (little-endian 16-bit each), then the records. Within a record the item's fields follow one
    /// another bit by bit in the order the data file lists them, each taking its bit length once
    /// per element; a text field's elements are its characters, padded with zeros.
    /// </summary>
    public sealed class Blob : IDisposable
    {
        private static readonly byte[] Magic = Encoding.ASCII.GetBytes("BLOB");

        private readonly string _tierName;
        private readonly string _dbVersion;
        private readonly List<BlobItem> _items = new List<BlobItem>();

        /// <summary>
        /// Reads the blob; a file that is not a blob throws FormatException.
        /// </summary>
        public Blob(string fileName)
        {
            using (var reader = new BinaryReader(File.OpenRead(fileName)))
            {
                if (!reader.ReadBytes(Magic.Length).SequenceEqual(Magic))
                {
                    throw new FormatException(string.Format(CultureInfo.InvariantCulture, "'{0}' is not a blob file.", fileName));
                }
                _tierName = ReadText(reader);
                _dbVersion = ReadText(reader);
                while (reader.BaseStream.Position < reader.BaseStream.Length)
                {
                    var itemId = reader.ReadUInt16();
                    var records = reader.ReadUInt16();
                    var length = reader.ReadUInt16();
                    _items.Add(new BlobItem(itemId, records, length, reader.ReadBytes(records * length)));
                }
            }
        }

        private static string ReadText(BinaryReader reader)
        {
            return Encoding.ASCII.GetString(reader.ReadBytes(reader.ReadByte()));
        }

        public static bool IsBlobFile(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return false;
            }
            using (var stream = File.OpenRead(fileName))
            {
                var start = new byte[Magic.Length];
                return stream.Read(start, 0, start.Length) == start.Length && start.SequenceEqual(Magic);
            }
        }

        public TierType GetTierType()
        {
            return _tierName.ToTierType(false);
        }

        public string GetDBVersion()
        {
            return _dbVersion;
        }

        /// <summary>
        /// Fills the provider's items from the blob: each item gets the blob's records and its
        /// fields their values. An item the provider does not hold fails the build.
        /// </summary>
        public ValidationResult BuildItems(IProvider provider)
        {
            foreach (var blobItem in _items)
            {
                if (!provider.Items.Exists(blobItem.ItemId))
                {
                    return ValidationResult.Failure(string.Format(CultureInfo.InvariantCulture, "Item {0} of the blob is not in the database.", blobItem.ItemId));
                }
                var item = provider.Items[blobItem.ItemId];
                item.EmptyItem(false);
                for (int r = 0; r < blobItem.Records; r++)
                {
                    item.AddRecordWithoutDefaults();
                }

                var buffer = new BlobBuffer(blobItem.Data, blobItem.RecordLength);
                int bitOffset = 0;
                foreach (var field in item.Fields.Where(f => !f.Derived))
                {
                    var elements = field.VectorType == VType.NumList || field.VectorType == VType.DoubleList || field.VectorType == VType.String ? Math.Max(1, field.MaxElements) : 1;
                    var blobField = new BlobField(bitOffset, FieldBits(field), elements);
                    for (int record = 1; record <= blobItem.Records; record++)
                    {
                        if (field.VectorType == VType.String)
                        {
                            field.set_ValueString(record, new string(blobField.GetLongValueNumericArray(buffer, record).Select(c => (char)c).ToArray()).TrimEnd('\0'));
                        }
                        else
                        {
                            field.SetValues(blobField, record, buffer);
                        }
                    }
                    bitOffset += FieldBits(field) * elements;
                }
                if (bitOffset > blobItem.RecordLength * 8)
                {
                    return ValidationResult.Failure(string.Format(CultureInfo.InvariantCulture, "The records of item {0} are shorter than its fields.", blobItem.ItemId));
                }
            }
            return ValidationResult.Success();
        }

        private static int FieldBits(IDbField field)
        {
            return ((DbField)field).Length;
        }

        public void Dispose()
        {
            _items.Clear();
        }

        private class BlobItem
        {
            public BlobItem(int itemId, int records, int recordLength, byte[] data)
            {
                ItemId = itemId;
                Records = records;
                RecordLength = recordLength;
                Data = data;
            }

            public int ItemId { get; private set; }
            public int Records { get; private set; }
            public int RecordLength { get; private set; }
            public byte[] Data { get; private set; }
        }
    }

    /// <summary>
    /// A field's place in a blob record: its first bit, its bits per element and its elements.
    /// </summary>
    public class BlobField
    {
        public BlobField(int bitOffset, int bits, int elements)
        {
            BitOffset = bitOffset;
            Bits = bits;
            Elements = elements;
        }

        public int BitOffset { get; private set; }
        public int Bits { get; private set; }
        public int Elements { get; private set; }

        public int GetValueBits(IBinaryBuffer buffer, int recordNumber)
        {
            return buffer.GetValueBits(BitOffset, Bits, 1, recordNumber);
        }

        public IEnumerable<int> GetLongValueNumericArray(IBinaryBuffer buffer, int recordNumber)
        {
            return Enumerable.Range(0, Elements).Select(e => buffer.GetValueBits(BitOffset + e * Bits, Bits, 1, recordNumber)).ToArray();
        }

        /// <summary>
        /// The elements as numbers; signed elements are taken as two's complement.
        /// </summary>
        public IEnumerable<double> GetDoubleValueNumericArray(IBinaryBuffer buffer, int recordNumber, bool signed)
        {
            return GetLongValueNumericArray(buffer, recordNumber)
                .Select(v => signed && Bits < 32 && (v & (1 << (Bits - 1))) != 0 ? (double)(v - (1 << Bits)) : v).ToArray();
        }
    }

    /// <summary>
    /// The records of one blob item, read bit by bit: bit offsets count from the record's first
    /// byte, most significant bit first.
    /// </summary>
    internal class BlobBuffer : IBinaryBuffer
    {
        private readonly int _recordLength;

        public BlobBuffer(byte[] data, int recordLength)
        {
            Buffer = data;
            _recordLength = recordLength;
        }

        public Memory<byte> Buffer { get; set; }

        public int CursorPos { get; set; }

        public bool EndOfStream
        {
            get { return CursorPos >= Buffer.Length; }
        }

        /// <summary>
        /// bytePos is the bit offset in the record; records count from 1.
        /// </summary>
        public int GetValueBits(int? bytePos, int lenInBits, int nubmerOfElements, int recordNumber)
        {
            var span = Buffer.Span;
            var start = (recordNumber - 1) * _recordLength * 8 + (bytePos ?? CursorPos * 8);
            long value = 0;
            for (int i = 0; i < lenInBits; i++)
            {
                var bit = start + i;
                var set = (span[bit / 8] & (0x80 >> (bit % 8))) != 0;
                value = (value << 1) | (set ? 1L : 0L);
            }
            return unchecked((int)value);
        }

        public int GetValueBytes(int? bytePos, int lenInByte)
        {
            var bytes = GetBytes(bytePos, lenInByte);
            return bytes.Aggregate(0, (v, b) => (v << 8) | b);
        }

        public string GetValueString(int? bytePos, int lenInByte)
        {
            return Encoding.ASCII.GetString(GetBytes(bytePos, lenInByte)).TrimEnd('\0');
        }

        public byte[] GetBytes(int? bytePos, int lenInByte)
        {
            var start = bytePos ?? CursorPos;
            CursorPos = start + lenInByte;
            return Buffer.Slice(start, lenInByte).ToArray();
        }

        public int GetNumberOfBytes(int numberOfBites)
        {
            return numberOfBites.ToByte(false);
        }
    }
}
