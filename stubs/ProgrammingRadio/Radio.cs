// Stand-in for the radio at the far end of the programming link (a device): it answers the radio
// programming protocol that the data provider's RadioComms speaks, from the partitions it holds in
// memory. It reads, is programmed and is interrogated like a radio, reports the licensed features
// it holds (none) and refuses every feature-enable code, as it holds no licence to check one by.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace ProgrammingRadio
{
    internal class RadioOptions
    {
        public string HardwareId = "TMAB22-H601_0000";
        public string SoftwareId = "QMA2F_S01_1.00.00";
        public int DatabaseVersion = 1;
        public int CalibrationVersion = 1;
        public int SerialNumber = 12345678;
        public string Name = "Stand-in radio";
        public string SchemaName = "TM8200";
        public string SchemaHash = "00000001";
        public bool Binary = true;
        public bool Protected;
        public List<string> Ignored = new List<string>();
        public string ImagePath;
        public string LogPath;
    }

    internal class Radio
    {
        private enum State { Normal, Reset, Programming, Calibration }

        private const byte ESCAPE = 0x10;
        private const byte PROMPT = 0x3E;
        private const byte RESET = 0x5E;
        private const byte END_OF_PACKET = 0x0D;

        private readonly RadioOptions _options;
        private readonly RadioImage _image;
        private State _state = State.Normal;
        private int _partitionNumber = -1;
        private Dictionary<int, List<byte>> _written;
        private string _powerDac = "0";
        private bool _fullProgram;
        private readonly Dictionary<int, int> _writeSequence = new Dictionary<int, int>();
        private byte[] _fieldSelection;
        private int _selectionItem;
        private readonly Dictionary<int, byte[]> _slots = new Dictionary<int, byte[]>();
        private readonly Dictionary<int, List<byte>> _slotWrites = new Dictionary<int, List<byte>>();

        public Radio(RadioOptions options)
        {
            _options = options;
            // The factory partitions (info, versions, calibration) are there from the start; a
            // configuration loaded over them replaces the partitions it holds.
            _image = RadioImage.Factory(options.SerialNumber, options.Name, options.DatabaseVersion, options.CalibrationVersion);
            if (options.ImagePath != null)
            {
                foreach (var partition in RadioImage.Load(options.ImagePath).Partitions)
                {
                    _image.Add(partition);
                }
            }
        }

        /// <summary>
        /// Serves one connection until the host closes it.
        /// </summary>
        public void Serve(Stream link)
        {
            var line = new StringBuilder();
            var packet = new List<byte>();
            var inPacket = false;
            var escaped = false;
            var buffer = new byte[4096];
            int read;
            while ((read = link.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (var i = 0; i < read; i++)
                {
                    var b = buffer[i];
                    if (inPacket)
                    {
                        if (escaped)
                        {
                            escaped = false;
                            packet.Add(b);
                        }
                        else if (b == ESCAPE)
                        {
                            escaped = true;
                        }
                        else if (b == END_OF_PACKET)
                        {
                            inPacket = false;
                            Send(link, Binary(packet.ToArray()));
                            packet.Clear();
                        }
                        else
                        {
                            packet.Add(b);
                        }
                        continue;
                    }
                    if (line.Length == 0 && b >= 0x80 && _state == State.Programming)
                    {
                        inPacket = true;
                        packet.Add(b);
                        continue;
                    }
                    var c = (char)b;
                    if (line.Length == 0 && (c == '^' || c == '#' || c == '%'))
                    {
                        Send(link, Text(c.ToString()));
                    }
                    else if (c == '\r')
                    {
                        Send(link, Text(line.ToString()));
                        line.Clear();
                    }
                    else
                    {
                        line.Append(c);
                    }
                }
            }
        }

        private static void Send(Stream link, byte[] reply)
        {
            if (reply != null && reply.Length > 0)
            {
                link.Write(reply, 0, reply.Length);
                link.Flush();
            }
        }

        private static byte[] Ascii(string text)
        {
            return Encoding.GetEncoding(28591).GetBytes(text);
        }

        private static byte[] Error(int code)
        {
            return Ascii("{C" + code.ToString("00", CultureInfo.InvariantCulture) + "}\r>");
        }

        #region Text commands

        private byte[] Text(string command)
        {
            if (_options.LogPath != null)
            {
                File.AppendAllText(_options.LogPath, command + Environment.NewLine);
            }
            if (_options.Ignored.Any(p => command.Length > 0 && command.StartsWith(p, StringComparison.Ordinal)))
            {
                return null;
            }
            if (command == "^" || command == "005e")
            {
                // A reset leaves the radio waiting for a log in, back at 19200 baud.
                _state = State.Reset;
                _partitionNumber = -1;
                _written = null;
                return Ascii("v");
            }
            switch (_state)
            {
                case State.Normal:
                    return null;
                case State.Reset:
                    if (command == "#")
                    {
                        _state = State.Programming;
                        return Ascii(">");
                    }
                    if (command == "%")
                    {
                        _state = State.Calibration;
                        return Ascii("-");
                    }
                    return command.Length == 0 ? Ascii("v") : null;
                case State.Calibration:
                    // The forward power meter (318) reads the level the Tx power DAC (114) was last set to.
                    if (command.StartsWith("114 ", StringComparison.Ordinal))
                    {
                        _powerDac = command.Substring(4);
                    }
                    return Ascii(command == "318" ? _powerDac + "\r-" : "\r-");
            }
            if (command.Length == 0 || command == "#")
            {
                return Ascii(">");
            }
            if (_options.Protected && IsProtected(command))
            {
                // Reads and writes need the host to answer a challenge first; the stand-in has no
                // key to check an answer by, so none is ever accepted.
                return Ascii("ac" + Guid.NewGuid().ToString("N").Substring(0, 16).ToUpperInvariant() + "\r>");
            }
            if (command.StartsWith("ar", StringComparison.Ordinal))
            {
                return Error(_options.Protected ? 25 : 1);
            }
            if (command == "ld")
            {
                // One device: type 0 (the radio body), active, number 0, connected.
                return Ascii("0104" + "00FF00FF" + "\r>");
            }
            if (command == "nps")
            {
                return Error(1);
            }
            if (command == "te")
            {
                return Ascii(">");
            }
            if (command.Length == 3 && command[0] == 'd')
            {
                return command == "d00" ? Ascii(">") : Error(22);
            }
            if (command.Length == 3 && command[0] == 'p')
            {
                var number = int.Parse(command.Substring(1), CultureInfo.InvariantCulture);
                if (_image[0, number] == null)
                {
                    return Error(14);
                }
                _partitionNumber = number;
                return Ascii(">");
            }
            if (command.Length == 3 && command[0] == 'r' && IsHex(command.Substring(1)))
            {
                return ReadItem(Convert.ToInt32(command.Substring(1), 16));
            }
            if (command.Length == 15 && command[0] == 'x')
            {
                return SelectFields(command);
            }
            if (command == "rs")
            {
                if (_fieldSelection == null)
                {
                    return Error(12);
                }
                return Ascii(string.Join("\r", Packets(_selectionItem, _fieldSelection)) + "\r>");
            }
            if (command == "b")
            {
                _written = new Dictionary<int, List<byte>>();
                _writeSequence.Clear();
                _fullProgram = false;
                return Current == null ? Error(14) : Ascii(">");
            }
            if (command[0] == 'i' && command.Length == 9)
            {
                _fullProgram = true;
                return _written == null ? Error(3) : Ascii(">");
            }
            if (command[0] == 'w')
            {
                return WriteAscii(command.Substring(1));
            }
            if (command == "e")
            {
                return EndProgramming() ? Ascii(">") : Error(10);
            }
            if (command[0] == 'f')
            {
                return Feature(command.Substring(1));
            }
            return Error(1);
        }

        private static bool IsProtected(string command)
        {
            return (command[0] == 'r' && command.Length == 3) || command == "rs" || command[0] == 'w' || command[0] == 'x';
        }

        private RadioPartition Current
        {
            get { return _partitionNumber < 0 ? null : _image[0, _partitionNumber]; }
        }

        private static bool IsHex(string text)
        {
            return text.All(Uri.IsHexDigit);
        }

        private byte[] ReadItem(int itemId)
        {
            if (itemId == 0)
            {
                return Ascii(string.Join("\r", ConfigurationPackets()) + "\r>");
            }
            byte[] data;
            if (Current == null || !Current.Items.TryGetValue(itemId, out data))
            {
                return Error(4);
            }
            if (data.Length == 0)
            {
                return Ascii(">");
            }
            return Ascii(string.Join("\r", Packets(itemId, data)) + "\r>");
        }

        /// <summary>
        /// Item 0, the radio's configuration: one packet per value, each text as its character
        /// codes.
        /// </summary>
        private IEnumerable<string> ConfigurationPackets()
        {
            var values = new List<byte[]>
            {
                Ascii(_options.HardwareId),
                Ascii(_options.SoftwareId),
                Ascii(_options.DatabaseVersion.ToString("0000", CultureInfo.InvariantCulture) + _options.CalibrationVersion.ToString("0000", CultureInfo.InvariantCulture)),
                BitConverter.GetBytes(0x00100000).Reverse().ToArray(),
                Ascii("None control head"),
                Ascii(_options.SerialNumber.ToString(CultureInfo.InvariantCulture)),
                Ascii("0200" + (_options.Binary ? "44" : "40")),
                Ascii(_options.SchemaName),
                Ascii(_options.SchemaName),
                Ascii("20261201"),
                Hex(_options.SchemaHash),
                Hex(_options.SchemaHash),
                new byte[] { 0, 0 },
            };
            return values.Select((v, i) => PacketLine(0, (byte)i, v));
        }

        private static byte[] Hex(string text)
        {
            return Enumerable.Range(0, text.Length / 2).Select(i => Convert.ToByte(text.Substring(i * 2, 2), 16)).ToArray();
        }

        private static IEnumerable<string> Packets(int itemId, byte[] data)
        {
            var sequence = 0;
            for (var offset = 0; offset < data.Length || offset == 0; offset += 32)
            {
                yield return PacketLine(itemId, (byte)sequence, data.Skip(offset).Take(32).ToArray());
                sequence = sequence >= 127 ? 1 : sequence + 1;
                if (data.Length == 0) yield break;
            }
        }

        private static string PacketLine(int itemId, byte sequence, byte[] payload)
        {
            var bytes = new List<byte> { (byte)itemId, sequence, (byte)payload.Length };
            bytes.AddRange(payload);
            bytes.Add(Checksum(bytes, 0, bytes.Count));
            return string.Concat(bytes.Select(b => b.ToString("X2", CultureInfo.InvariantCulture)));
        }

        private static byte Checksum(IList<byte> bytes, int start, int end)
        {
            var sum = 0;
            for (var i = start; i < end; i++) sum += bytes[i];
            return (byte)((256 - sum % 256) % 256);
        }

        /// <summary>
        /// "x" item, data type, record, first field, last field: selects what "rs" reads.
        /// </summary>
        private byte[] SelectFields(string command)
        {
            var itemId = Convert.ToInt32(command.Substring(1, 2), 16);
            var record = Convert.ToInt32(command.Substring(7, 4), 16);
            var first = Convert.ToInt32(command.Substring(11, 2), 16);
            var last = Convert.ToInt32(command.Substring(13, 2), 16);
            if (Current == null || !Current.Items.ContainsKey(itemId))
            {
                return Error(4);
            }
            var data = Current.ReadFields(itemId, record, first, last);
            if (data == null)
            {
                return Error(12);
            }
            _selectionItem = itemId;
            _fieldSelection = data;
            return Ascii(">");
        }

        private byte[] WriteAscii(string hex)
        {
            if (_written == null || hex.Length < 8 || hex.Length % 2 != 0 || !IsHex(hex))
            {
                return Error(5);
            }
            var bytes = Hex(hex);
            if (bytes[2] != bytes.Length - 4)
            {
                return Error(5);
            }
            if (Checksum(bytes, 0, bytes.Length - 1) != bytes[bytes.Length - 1])
            {
                return Error(2);
            }
            var code = Store(bytes[0], bytes[1], bytes.Skip(3).Take(bytes[2]));
            return code == 0 ? Ascii(">") : Error(code);
        }

        /// <summary>
        /// Adds a packet's data to the item being written; packets count 0 to 127, then from 1.
        /// </summary>
        private int Store(int itemId, int sequence, IEnumerable<byte> payload)
        {
            int last;
            var expected = _writeSequence.TryGetValue(itemId, out last) ? (last >= 127 ? 1 : last + 1) : 0;
            if (sequence != expected)
            {
                return 3;
            }
            _writeSequence[itemId] = sequence;
            List<byte> data;
            if (!_written.TryGetValue(itemId, out data))
            {
                _written[itemId] = data = new List<byte>();
            }
            data.AddRange(payload);
            return 0;
        }

        private bool EndProgramming()
        {
            var partition = Current;
            if (_written == null || partition == null)
            {
                return false;
            }
            // A full program (announced with "i") replaces the partition; otherwise the items
            // written replace their old data.
            if (_fullProgram)
            {
                partition.Items.Clear();
            }
            foreach (var item in _written)
            {
                partition.Items[item.Key] = item.Value.ToArray();
            }
            if (_fullProgram)
            {
                foreach (var layout in partition.Layout().Where(l => !partition.Items.ContainsKey(l.ItemId)))
                {
                    partition.Items[layout.ItemId] = new byte[0];
                }
            }
            _written = null;
            return true;
        }

        /// <summary>
        /// "f" operation, data, checksum: 02 reads a feature and 01 disables one, both answered
        /// 00 with a licence code of sequence 0 (the feature is not enabled, since none is held);
        /// 00 enables one with a licence code, which is refused: no code is valid here.
        /// </summary>
        private byte[] Feature(string text)
        {
            if (text.Length < 4 || text.Length % 2 != 0 || !IsHex(text))
            {
                return Error(5);
            }
            var raw = text.Substring(0, text.Length - 2);
            if (Checksum(Hex(raw), 0, raw.Length / 2) != Convert.ToByte(text.Substring(text.Length - 2), 16))
            {
                return Error(2);
            }
            switch (raw.Substring(0, 2))
            {
                case "02":
                case "01":
                    return Ascii("00" + new string('0', 28) + "\r>");
                case "00":
                    return Error(17);
                default:
                    return Error(1);
            }
        }

        #endregion

        #region Binary commands

        private byte[] Binary(byte[] packet)
        {
            if (_options.Protected && (packet[0] == 0x85 || packet[0] == 0x89))
            {
                // No challenge was ever answered, so protected data stays closed.
                return BinaryError(25);
            }
            switch (packet[0])
            {
                case 0x85:
                    return packet.Length < 2 ? BinaryError(5) : ReadItemBinary(packet[1]);
                case 0x89:
                    return WriteBinary(packet);
                case 0x93:
                    // The new baud rate takes effect at once; a TCP link keeps its speed.
                    return new[] { PROMPT };
                case 0xA0:
                    return Escaped(new byte[] { 0xA0, 0x00, 0x7F }, true);
                case 0x9B:
                    _slots.Remove(Slot(packet));
                    return new[] { PROMPT };
                case 0x9D:
                    return WriteSlot(packet);
                case 0x9E:
                case 0xA1:
                    return new[] { PROMPT };
                case 0xA2:
                    List<byte> slot;
                    if (_slotWrites.TryGetValue(Slot(packet), out slot))
                    {
                        _slots[Slot(packet)] = slot.ToArray();
                        _slotWrites.Remove(Slot(packet));
                    }
                    return new[] { PROMPT };
                case 0x9C:
                case 0x9F:
                    byte[] audio;
                    return _slots.TryGetValue(Slot(packet), out audio) ? SlotPackets(Slot(packet), packet[0] == 0x9C ? audio.Take(64).ToArray() : audio) : BinaryError(28);
                default:
                    return BinaryError(1);
            }
        }

        private static int Slot(byte[] packet)
        {
            return packet.Length >= 3 ? (packet[1] << 8) | packet[2] : -1;
        }

        private byte[] ReadItemBinary(int itemId)
        {
            byte[] data;
            if (Current == null || !Current.Items.TryGetValue(itemId, out data))
            {
                return BinaryError(4);
            }
            var reply = new List<byte>();
            var sequence = 0;
            var offset = 0;
            do
            {
                var payload = data.Skip(offset).Take(255).ToArray();
                var bytes = new List<byte> { 0xA1, (byte)itemId, (byte)sequence, (byte)payload.Length };
                bytes.AddRange(payload);
                bytes.Add(Checksum(bytes, 0, bytes.Count));
                reply.AddRange(Escaped(bytes.ToArray(), false));
                reply.Add(END_OF_PACKET);
                sequence = sequence >= 127 ? 1 : sequence + 1;
                offset += 255;
            }
            while (offset < data.Length);
            reply.Add(PROMPT);
            return reply.ToArray();
        }

        private byte[] SlotPackets(int slot, byte[] data)
        {
            var reply = new List<byte>();
            var sequence = 0;
            var offset = 0;
            do
            {
                var payload = data.Skip(offset).Take(255).ToArray();
                var bytes = new List<byte> { 0xA1, (byte)(slot >> 8), (byte)slot, (byte)sequence, (byte)payload.Length };
                bytes.AddRange(payload);
                bytes.Add(Checksum(bytes, 0, bytes.Count));
                reply.AddRange(Escaped(bytes.ToArray(), false));
                reply.Add(END_OF_PACKET);
                sequence = sequence >= 127 ? 1 : sequence + 1;
                offset += 255;
            }
            while (offset < data.Length);
            reply.Add(PROMPT);
            return reply.ToArray();
        }

        /// <summary>
        /// 0x89 item, sequence, length, data, checksum (from the item on).
        /// </summary>
        private byte[] WriteBinary(byte[] packet)
        {
            if (_written == null)
            {
                return BinaryError(3);
            }
            if (packet.Length < 5 || packet[3] != packet.Length - 5)
            {
                return BinaryError(5);
            }
            if (Checksum(packet, 1, packet.Length - 1) != packet[packet.Length - 1])
            {
                return BinaryError(2);
            }
            var code = Store(packet[1], packet[2], packet.Skip(4).Take(packet[3]));
            return code == 0 ? new[] { PROMPT } : BinaryError(code);
        }

        private byte[] WriteSlot(byte[] packet)
        {
            // 0x9D slot (2), sequence, length, data, checksum.
            if (packet.Length < 6 || packet[4] != packet.Length - 6)
            {
                return BinaryError(5);
            }
            var slot = Slot(packet);
            List<byte> data;
            if (!_slotWrites.TryGetValue(slot, out data))
            {
                _slotWrites[slot] = data = new List<byte>();
            }
            data.AddRange(packet.Skip(5).Take(packet[4]));
            return new[] { PROMPT };
        }

        private static byte[] BinaryError(int code)
        {
            return Escaped(new byte[] { 0xA2, (byte)code }, true);
        }

        /// <summary>
        /// Puts the escape byte before framing bytes inside a packet; with prompt, ends it with the
        /// prompt byte.
        /// </summary>
        private static byte[] Escaped(byte[] content, bool prompt)
        {
            var bytes = new List<byte>();
            foreach (var b in content)
            {
                if (b == ESCAPE || b == PROMPT || b == RESET || b == END_OF_PACKET)
                {
                    bytes.Add(ESCAPE);
                }
                bytes.Add(b);
            }
            if (prompt)
            {
                bytes.Add(PROMPT);
            }
            return bytes.ToArray();
        }

        #endregion
    }
}
