using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Garteno.UpgradeApplication.UserInterface.Facade
{
    /// <summary>
    /// The system configuration table (SCT) the upgrade tools write into a device, and the S-record
    /// text that carries it. Layout: the identification string "SCT:", the number of bytes up to
    /// the checksum (16 bits), the device's own entry (type, network id, priority), the read/write
    /// protection (algorithm id, four-character group id or zeros, key length and key), the number
    /// of devices in the network and an entry for each, then a 16-bit checksum (0xFFFF less the sum
    /// of the table's big-endian words). Multi-byte values are big-endian.
    /// </summary>
    internal static class SystemConfigurationTable
    {
        public const string IdString = "SCT:";

        /// <summary>
        /// The algorithm id of a table protected by a group key (the key challenge of the radio).
        /// </summary>
        public const byte ProtectedAlgorithmId = 1;

        public const int GroupIdLength = 4;

        private const int BytesPerS2Record = 32;

        public static byte[] Build(MultiDeviceConfigBindingSource own, IEnumerable<MultiDeviceConfigBindingSource> network, string groupId, byte[] key)
        {
            var devices = network.ToList();
            var body = new List<byte>();
            body.AddRange(Entry(own));

            var isProtected = !string.IsNullOrEmpty(groupId);
            body.Add(isProtected ? ProtectedAlgorithmId : (byte)0);
            body.AddRange(isProtected ? Encoding.ASCII.GetBytes(groupId.PadRight(GroupIdLength).Substring(0, GroupIdLength)) : new byte[GroupIdLength]);
            var keyBytes = isProtected && key != null ? key : new byte[0];
            body.Add((byte)keyBytes.Length);
            body.AddRange(keyBytes);

            body.Add((byte)devices.Count);
            foreach (var device in devices)
            {
                body.AddRange(Entry(device));
            }

            var table = new List<byte>(Encoding.ASCII.GetBytes(IdString));
            table.Add((byte)(body.Count >> 8));
            table.Add((byte)body.Count);
            table.AddRange(body);
            if (table.Count % 2 != 0)
            {
                table.Add(0);
            }

            var checksum = Checksum(table);
            table.Add((byte)(checksum >> 8));
            table.Add((byte)checksum);
            return table.ToArray();
        }

        private static IEnumerable<byte> Entry(MultiDeviceConfigBindingSource device)
        {
            return new[] { (byte)device.DeviceType, (byte)device.NetworkId, (byte)device.Priority };
        }

        private static ushort Checksum(IList<byte> data)
        {
            ushort sum = 0;
            for (var i = 0; i + 1 < data.Count; i += 2)
            {
                sum += (ushort)((data[i] << 8) | data[i + 1]);
            }

            return (ushort)(0xFFFF - sum);
        }

        /// <summary>
        /// The table as an S-record file: an "MD" line naming the hardware id and memory device the
        /// table is for (when known), an "NTID" line with the network id of the device it goes to,
        /// then S0 (the table's id), S2 data records from address and an S8 end record.
        /// </summary>
        public static string ToSRecords(byte[] table, uint address, string id, string hardwareId, byte? memoryDeviceId, int networkId)
        {
            var text = new StringBuilder();
            if (!string.IsNullOrEmpty(hardwareId) && memoryDeviceId.HasValue)
            {
                text.AppendLine(string.Format(CultureInfo.InvariantCulture, "MD \"{0}\" {1:D3}", hardwareId, memoryDeviceId.Value));
            }

            text.AppendLine(string.Format(CultureInfo.InvariantCulture, "NTID {0:X2}", networkId));
            text.AppendLine(Record("S0", 2, 0, Encoding.ASCII.GetBytes(id)));
            for (var offset = 0; offset < table.Length; offset += BytesPerS2Record)
            {
                var data = table.Skip(offset).Take(BytesPerS2Record).ToArray();
                text.AppendLine(Record("S2", 3, address + (uint)offset, data));
            }

            text.AppendLine(Record("S8", 3, address, new byte[0]));
            return text.ToString();
        }

        private static string Record(string type, int addressLength, uint address, byte[] data)
        {
            var bytes = new List<byte> { (byte)(addressLength + data.Length + 1) };
            for (var i = addressLength - 1; i >= 0; i--)
            {
                bytes.Add((byte)(address >> (8 * i)));
            }

            bytes.AddRange(data);
            var checksum = (byte)~bytes.Aggregate(0, (sum, b) => sum + b);
            bytes.Add(checksum);
            return type + string.Concat(bytes.Select(b => b.ToString("X2", CultureInfo.InvariantCulture)));
        }
    }
}
