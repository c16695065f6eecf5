using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Garteno.FirmwareImageParser.SRecords;

namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// One firmware image: the S-records of one S0...terminator run of a file, plus the memory
    /// devices, network id and data width given by the file's header lines.
    /// </summary>
    public class FirmwareComponent : IFirmwareComponent
    {
        /// <summary>
        /// The id of an S0 header is split with a Q-code of this many characters when it has no
        /// '_' separator.
        /// </summary>
        private const int QCodeLength = 8;

        /// <summary>
        /// A component with no NTID line is for any network id.
        /// </summary>
        public const byte AnyNetworkId = 0xFF;

        private readonly List<IMemoryDevice> _memoryDevices = new List<IMemoryDevice>();
        private readonly SRecordCollection _sRecords = new SRecordCollection();

        public FirmwareComponent()
        {
            DataWidth = 8;
            TargetNetworkId = AnyNetworkId;
        }

        /// <summary>
        /// The text of the S0 header, or the file name without extension when there is none.
        /// </summary>
        public string Id
        {
            get
            {
                var initialRecord = _sRecords.InitialRecord;
                if (initialRecord != null)
                    return new SRecIDString(QCodeLength, initialRecord.Payload).Text;
                return FileName == null ? null : Path.GetFileNameWithoutExtension(FileName);
            }
        }

        public string QCode
        {
            get { return _sRecords.InitialRecord != null ? _sRecords.InitialRecord.QCode : new QCode(Id).Code; }
        }

        public string Version
        {
            get { return _sRecords.InitialRecord != null ? _sRecords.InitialRecord.Version : new QCode(Id).Version; }
        }

        public bool CameFromFile { get; set; }

        public string FileName { get; set; }

        public string ComponentType { get; set; }

        public byte TargetNetworkId { get; set; }

        public IEnumerable<IMemoryDevice> MemoryDevices => _memoryDevices;

        public void AddMemoryDevice(IMemoryDevice memoryDevice)
        {
            _memoryDevices.Add(memoryDevice);
        }

        /// <summary>
        /// Bits per addressed word; data record addresses and lengths count words of this width.
        /// </summary>
        public byte DataWidth { get; set; }

        public bool CameFromArchive { get; set; }

        public ISRecordCollection SRecords => _sRecords;

        public void AddSRecord(ISRecord sRecord)
        {
            _sRecords.AddSRecord(sRecord);
        }

        public bool IsTerminated => _sRecords.TerminatingRecord != null;

        /// <summary>
        /// True when the image has data, ends with a terminator and, if it has an S5 record, that
        /// record counts exactly the data records.
        /// </summary>
        public bool Validate()
        {
            if (!_sRecords.DataRecords.Any() || !IsTerminated)
                return false;
            var counter = _sRecords.DataCountRecord;
            if (counter?.DataCount != null)
            {
                var count = counter.DataCount.ToArray();
                if (((count[0] << 8) | count[1]) != _sRecords.DataRecords.Count())
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the image out as S-record text with every data record as an S2 record (24-bit
        /// address) and an S8 terminator; the S0 header is kept as it is.
        /// </summary>
        public byte[] SerializeAsS2Format()
        {
            var text = new StringBuilder();
            if (_sRecords.InitialRecord != null)
                text.Append(_sRecords.InitialRecord).Append("\r\n");

            foreach (var data in _sRecords.DataRecords)
            {
                var bytes = new List<byte> { 0 };
                bytes.AddRange(AddressBytes(data.StartAddress));
                bytes.AddRange(data.DataPayload);
                AppendRecord(text, "S2", bytes);
            }

            var terminator = _sRecords.TerminatingRecord;
            var executionAddress = 0u;
            if (terminator?.ExecutionAddress != null)
                executionAddress = terminator.ExecutionAddress.Aggregate(0u, (address, b) => (address << 8) | b);
            var terminatorBytes = new List<byte> { 0 };
            terminatorBytes.AddRange(AddressBytes(executionAddress));
            AppendRecord(text, "S8", terminatorBytes);

            return Encoding.ASCII.GetBytes(text.ToString());
        }

        private static IEnumerable<byte> AddressBytes(uint address)
        {
            return new[] { (byte)(address >> 16), (byte)(address >> 8), (byte)address };
        }

        /// <summary>
        /// bytes starts with a placeholder for the count; the count covers the address, data and
        /// checksum bytes.
        /// </summary>
        private static void AppendRecord(StringBuilder text, string type, List<byte> bytes)
        {
            bytes[0] = (byte)bytes.Count;
            var sum = bytes.Aggregate(0, (total, b) => total + b);
            bytes.Add((byte)(0xFF - (sum & 0xFF)));
            text.Append(type);
            foreach (var b in bytes)
                text.Append(b.ToString("X2"));
            text.Append("\r\n");
        }
    }
}
