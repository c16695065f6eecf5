// Stand-in for a radio (a device): the radio's side of the upgrade link. It plays the login
// prompt and the boot-loader ("Phoenix") commands of the upgrade tools (016, logging in through
// 017) from the memory devices and flash it holds. See RadioServer.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Garteno.Utilities.Standard;
using Ionic.Zlib;

namespace Stubs.UpgradeRadio
{
    /// <summary>
    /// One radio. It starts in normal operation; '^' brings its login prompt ('v'); '!' (or the
    /// unprotected "&amp;@*", or the migration '@') enters upgrade mode: a boot-loader answers '*',
    /// waits a moment for an upgrade application to be loaded, then gives up ('?') and reports ready
    /// (AF AF). A DSB radio answers the upgrade login with the DSB link instead.
    /// The boot-loader reads word packets [id][word count][data][checksum] and answers each command
    /// with its messages and responses and then "ready". It lets a component be loaded or erased
    /// only after it has authorised that component's Q-code for the memory device: flash blocks
    /// stay locked otherwise. Everything runs on the caller's thread; Receive and Tick must not be
    /// called at the same time (the server calls both from one thread).
    /// </summary>
    public partial class Radio
    {
        public const byte LoginReset = (byte)'^';
        public const byte LoginPrompt = (byte)'v';

        private const int InterCharacterTimeout = 100;
        private const int UpgradeApplicationWait = 150;
        private const int BaudSwitchTime = 150;
        private const int BootTime = 100;

        private static readonly byte[] Ready = { 0xAF, 0xAF };
        private static readonly byte[] Busy = { 0xAE, 0xAE };

        private readonly object _lock = new object();
        private readonly Holdings _holdings;
        private readonly List<MemoryDevice> _devices;
        private readonly List<Tuple<DateTime, Action>> _scheduled = new List<Tuple<DateTime, Action>>();
        private readonly RandomNumberGenerator _random = RandomNumberGenerator.Create();

        private Action<byte[]> _send;
        private bool _answering = true;
        private int _unprotectedStep;

        // Boot-loader session
        private readonly List<byte> _packet = new List<byte>();
        private DateTime _lastByte;
        private MemoryDevice _selected;
        private readonly HashSet<MemoryDevice> _authorised = new HashSet<MemoryDevice>();
        private Challenge _challenge;
        private uint _writeAddress;
        private ZlibCodec _inflater;
        private uint _inflateAddress;
        private bool _inflateEnded;

        public Radio(Holdings holdings)
        {
            _holdings = holdings;
            _devices = holdings.Devices.Select(d => new MemoryDevice(d)).ToList();
            Mode = RadioMode.Normal;
            BaudRate = 19200;
        }

        public RadioMode Mode { get; private set; }

        /// <summary>The rate the radio's serial port runs at.</summary>
        public int BaudRate { get; private set; }

        /// <summary>True when upgrade mode was entered with the unprotected login.</summary>
        public bool Unprotected { get; private set; }

        /// <summary>
        /// False while the radio is switched off: it neither reads nor answers. Switching it on
        /// again boots it into normal operation.
        /// </summary>
        public bool Answering
        {
            get { lock (_lock) return _answering; }
            set
            {
                lock (_lock)
                {
                    if (value && !_answering)
                    {
                        Restart();
                    }

                    _answering = value;
                    _scheduled.Clear();
                }
            }
        }

        /// <summary>
        /// Reads the flash of a memory device.
        /// </summary>
        public byte[] ReadFlash(byte networkId, byte deviceId, uint address, int count)
        {
            lock (_lock)
            {
                return Find(networkId, deviceId).Flash.Read(address, count);
            }
        }

        /// <summary>
        /// The ids of the components whose code definition tables the radio finds.
        /// </summary>
        public IList<string> ComponentIds(byte networkId, byte deviceId)
        {
            lock (_lock)
            {
                var device = Find(networkId, deviceId);
                return device.Flash.Blocks.Select(b => device.Flash.CdtId(b)).Where(id => id != null).ToList();
            }
        }

        private MemoryDevice Find(byte networkId, byte deviceId)
        {
            return _devices.Single(d => d.Holding.NetworkId == networkId && d.Holding.DeviceId == deviceId);
        }

        /// <summary>
        /// Connects the radio's serial line to a sender; null disconnects it.
        /// </summary>
        public void Attach(Action<byte[]> send)
        {
            lock (_lock)
            {
                _send = send;
            }
        }

        public void Receive(byte[] data, int count)
        {
            lock (_lock)
            {
                if (!_answering)
                {
                    return;
                }

                for (var i = 0; i < count; i++)
                {
                    Receive(data[i]);
                }
            }
        }

        /// <summary>
        /// Runs what is due: delayed answers and the boot-loader's inter-character timeout.
        /// </summary>
        public void Tick()
        {
            lock (_lock)
            {
                if (!_answering)
                {
                    return;
                }

                var now = DateTime.UtcNow;
                foreach (var due in _scheduled.Where(s => s.Item1 <= now).ToList())
                {
                    _scheduled.Remove(due);
                    due.Item2();
                }

                if (Mode == RadioMode.BootLoader && _packet.Count > 0 && (now - _lastByte).TotalMilliseconds > InterCharacterTimeout)
                {
                    _packet.Clear();
                    Send(0x80, 0x03);
                    Send(Ready);
                }

                TickDsb(now);
            }
        }

        private void Schedule(int milliseconds, Action action)
        {
            _scheduled.Add(Tuple.Create(DateTime.UtcNow.AddMilliseconds(milliseconds), action));
        }

        protected void Send(params byte[] data)
        {
            _send?.Invoke(data);
        }

        private void Restart()
        {
            Mode = RadioMode.Normal;
            BaudRate = 19200;
            ResetSession();
        }

        private void ResetSession()
        {
            _packet.Clear();
            _selected = null;
            _authorised.Clear();
            _challenge = null;
            _inflater = null;
            _unprotectedStep = 0;
            Unprotected = false;
            ResetDsb();
        }

        private void Receive(byte b)
        {
            switch (Mode)
            {
                case RadioMode.Normal:
                    if (b == LoginReset)
                    {
                        ShowLoginPrompt();
                    }

                    break;

                case RadioMode.LoginPrompt:
                    ReceiveAtLoginPrompt(b);
                    break;

                case RadioMode.BootLoader:
                    _packet.Add(b);
                    _lastByte = DateTime.UtcNow;
                    ProcessPackets();
                    break;

                case RadioMode.Dsb:
                    ReceiveDsb(b);
                    break;
            }
        }

        private void ShowLoginPrompt()
        {
            ResetSession();
            Mode = RadioMode.LoginPrompt;
            Send(LoginPrompt);
        }

        private void ReceiveAtLoginPrompt(byte b)
        {
            if (b == LoginReset)
            {
                ShowLoginPrompt();
            }
            else if (b == '!')
            {
                EnterUpgradeMode(false);
            }
            else if (b == '&')
            {
                _unprotectedStep = 1;
                return;
            }
            else if (b == '@')
            {
                if (_unprotectedStep == 1)
                {
                    _unprotectedStep = 2;
                    return;
                }

                EnterUpgradeMode(false);
            }
            else if (b == '*' && _unprotectedStep == 2)
            {
                EnterUpgradeMode(true);
            }

            _unprotectedStep = 0;
        }

        private void EnterUpgradeMode(bool unprotected)
        {
            Unprotected = unprotected;
            if (_holdings.Dsb)
            {
                EnterDsb();
                return;
            }

            // Invites an upgrade application to be loaded, then starts the resident boot-loader.
            Mode = RadioMode.Entering;
            Send((byte)'*');
            Schedule(UpgradeApplicationWait, () =>
            {
                Mode = RadioMode.BootLoader;
                Send((byte)'?');
                Send(Ready);
            });
        }

        #region Boot-loader

        private void ProcessPackets()
        {
            while (Mode == RadioMode.BootLoader && _packet.Count >= 2)
            {
                if ((_packet[0] & 0x80) != 0)
                {
                    // A response word: the radio expects none from the loader.
                    _packet.RemoveRange(0, 2);
                    continue;
                }

                var length = 2 * _packet[1] + 4;
                if (_packet.Count < length)
                {
                    return;
                }

                var packet = _packet.Take(length).ToArray();
                _packet.RemoveRange(0, length);
                if (Checksum(packet, length - 2) != ((packet[length - 2] << 8) | packet[length - 1]))
                {
                    Send(0x80, 0x02);
                    Send(Ready);
                    continue;
                }

                Execute(packet[0], packet.Skip(2).Take(length - 4).ToArray());
            }
        }

        private static int Checksum(byte[] data, int count)
        {
            ushort sum = 0;
            for (var i = 1; i < count; i += 2)
            {
                sum += (ushort)((data[i - 1] << 8) | data[i]);
            }

            return (ushort)(0xFFFF - sum);
        }

        private void SendMessage(byte id, IEnumerable<byte> data)
        {
            var body = data.ToList();
            if (body.Count % 2 != 0)
            {
                body.Add(0);
            }

            var packet = new List<byte> { id, (byte)(body.Count / 2) };
            packet.AddRange(body);
            var checksum = Checksum(packet.ToArray(), packet.Count);
            packet.Add((byte)(checksum >> 8));
            packet.Add((byte)checksum);
            Send(packet.ToArray());
        }

        private static byte[] Wide(string text)
        {
            return Encoding.ASCII.GetBytes(text).SelectMany(c => new byte[] { 0, c }).Concat(new byte[] { 0, 0 }).ToArray();
        }

        private static string FromWide(byte[] data, int offset)
        {
            var text = new StringBuilder();
            for (var i = offset; i + 1 < data.Length && !(data[i] == 0 && data[i + 1] == 0); i += 2)
            {
                text.Append((char)data[i + 1]);
            }

            return text.ToString();
        }

        private static byte[] BigEndian(uint value, int length)
        {
            return Enumerable.Range(0, length).Select(i => (byte)(value >> (8 * (length - 1 - i)))).ToArray();
        }

        private static uint FromBigEndian(byte[] data, int offset, int length)
        {
            uint value = 0;
            for (var i = 0; i < length; i++)
            {
                value = (value << 8) | data[offset + i];
            }

            return value;
        }

        private void Execute(byte command, byte[] data)
        {
            switch (command)
            {
                case 0x38: // Confirm ready
                    break;
                case 0x30:
                    SetBaudRate((int)FromBigEndian(data, 0, 2) * 1200);
                    return;
                case 0x31:
                    ReportConfiguration();
                    break;
                case 0x3A:
                    SelectMemory(data[0], data[1]);
                    break;
                case 0x42:
                    Authorise(Device(data[0], data[1]), FromWide(data, 2));
                    break;
                case 0x40:
                    Authorise(_selected ?? _devices.FirstOrDefault(), FromWide(data, 0));
                    break;
                case 0x47:
                    AuthoriseKey(data);
                    break;
                case 0x37:
                    ReportStructure();
                    break;
                case 0x3E:
                    ReportFlashRegions();
                    break;
                case 0x32:
                case 0x33:
                case 0x39:
                    FlashBlockCommand(command, data);
                    break;
                case 0x34:
                    SetWriteAddress(FromBigEndian(data, 0, 4));
                    break;
                case 0x35:
                    Write(data);
                    break;
                case 0x3C:
                    SetInflateAddress(FromBigEndian(data, 0, 4));
                    break;
                case 0x3D:
                    Inflate(data);
                    break;
                case 0x70:
                    ReportUniqueId();
                    break;
                case 0x48:
                    ReportConfigTableInformation();
                    break;
                case 0x36:
                    ResetRadio();
                    return;
                default:
                    Send(0x80, 0x01); // Command not recognised
                    break;
            }

            Send(Ready);
        }

        private void SetBaudRate(int baudRate)
        {
            if (!_holdings.BaudRates.Contains(baudRate))
            {
                Send(0x81, 0x01); // Unsupported baud rate
                Send(Ready);
                return;
            }

            // Silent while it switches, then ready at the new rate.
            Mode = RadioMode.Entering;
            Schedule(BaudSwitchTime, () =>
            {
                BaudRate = baudRate;
                Mode = RadioMode.BootLoader;
                Send(Ready);
            });
        }

        private void ResetRadio()
        {
            Mode = RadioMode.Entering;
            Schedule(BootTime, () =>
            {
                Restart();
                // On start the radio shows its login prompt.
                Mode = RadioMode.LoginPrompt;
                Send(LoginPrompt);
            });
        }

        private void ReportConfiguration()
        {
            foreach (var device in _devices)
            {
                foreach (var block in device.Flash.Blocks)
                {
                    var id = device.Flash.CdtId(block);
                    if (id == null)
                    {
                        continue;
                    }

                    var holding = device.Holding.Components.FirstOrDefault(c => Holdings.Number(c.Address) == block.Start && c.Id == id);
                    var groupId = holding?.GroupId == null ? new byte[4] : Encoding.ASCII.GetBytes(holding.GroupId.PadRight(4).Substring(0, 4));
                    var message = new List<byte>();
                    message.AddRange(Wide(id));
                    message.AddRange(BigEndian(block.Start, 4));
                    message.AddRange(BigEndian(0, 2)); // Code definition table valid
                    message.Add(device.Holding.NetworkId);
                    message.Add(device.Holding.DeviceId);
                    message.Add(0);
                    message.Add(holding?.AlgorithmId ?? 0);
                    message.AddRange(groupId);
                    message.AddRange(BigEndian((uint)(holding?.OperationMode ?? 0), 2));
                    message.AddRange(BigEndian(_holdings.SerialNumber, 4));
                    SendMessage(0x43, message);
                }
            }
        }

        /// <summary>
        /// The device, or null after sending why there is none.
        /// </summary>
        private MemoryDevice Device(byte networkId, byte deviceId)
        {
            if (_devices.All(d => d.Holding.NetworkId != networkId))
            {
                Send(0x81, 0x0A); // Network component unknown
                return null;
            }

            var device = _devices.FirstOrDefault(d => d.Holding.NetworkId == networkId && d.Holding.DeviceId == deviceId);
            if (device == null)
            {
                Send(0x81, 0x0B); // Memory device unknown
            }

            return device;
        }

        private MemoryDevice Selected()
        {
            if (_selected == null)
            {
                Send(0x81, 0x0B);
            }

            return _selected;
        }

        private void SelectMemory(byte networkId, byte deviceId)
        {
            var device = Device(networkId, deviceId);
            if (device != null)
            {
                _selected = device;
            }
        }

        private void Authorise(MemoryDevice device, string qcode)
        {
            if (device == null)
            {
                return;
            }

            var authorisation = device.Holding.Authorisations.FirstOrDefault(a => qcode.StartsWith(a.QCode, StringComparison.Ordinal));
            if (authorisation == null)
            {
                Send(0x81, 0x0F); // Authentication error
                return;
            }

            if (string.IsNullOrEmpty(authorisation.Key))
            {
                _authorised.Add(device);
                Send(0x81, 0x0E); // Authentication OK
                return;
            }

            var random = new byte[8];
            _random.GetBytes(random);
            _challenge = new Challenge(device, Holdings.Hex(authorisation.Key), random);
            var message = new List<byte> { 0, authorisation.AlgorithmId };
            message.AddRange(Encoding.ASCII.GetBytes((authorisation.GroupId ?? string.Empty).PadRight(4).Substring(0, 4)));
            message.AddRange(random);
            SendMessage(0x4B, message); // Key required
        }

        private void AuthoriseKey(byte[] response)
        {
            var challenge = _challenge;
            _challenge = null;
            if (challenge != null && response.Length == 8 &&
                TinyEncryptionAlgorithm.GartenoEncrypt(challenge.Random, challenge.Key).SequenceEqual(response))
            {
                _authorised.Add(challenge.Device);
                Send(0x81, 0x0E);
            }
            else
            {
                Send(0x81, 0x0F);
            }
        }

        private void ReportStructure()
        {
            var device = Selected();
            if (device == null)
            {
                return;
            }

            // At most 63 blocks fit one message.
            foreach (var group in device.Flash.Blocks.Select((b, i) => new { b, i }).GroupBy(x => x.i / 63))
            {
                SendMessage(0x46, group.SelectMany(x => BigEndian(x.b.Start, 4).Concat(BigEndian((uint)x.b.Data.Length, 4))));
            }
        }

        private void ReportFlashRegions()
        {
            var device = Selected();
            if (device == null)
            {
                return;
            }

            var message = new List<byte>(BigEndian((uint)device.Flash.Regions.Count, 2));
            foreach (var region in device.Flash.Regions)
            {
                message.AddRange(BigEndian(region.Start, 4));
                message.AddRange(BigEndian(region.BlockSize / 256, 2));
                message.AddRange(BigEndian((uint)region.Blocks.Count - 1, 2));
            }

            SendMessage(0x52, message);
        }

        private void FlashBlockCommand(byte command, byte[] data)
        {
            var device = Selected();
            if (device == null)
            {
                return;
            }

            if (command == 0x32 && !_authorised.Contains(device))
            {
                Send(0x81, 0x0F); // Unlocking needs an authorised component
                return;
            }

            for (var i = 0; i + 1 < data.Length; i += 2)
            {
                var id = (data[i] << 8) | data[i + 1];
                var block = id < device.Flash.Blocks.Count ? device.Flash.Blocks[id] : null;
                var done = block != null;
                if (block != null)
                {
                    switch (command)
                    {
                        case 0x32:
                            block.Locked = false;
                            break;
                        case 0x39:
                            block.Locked = true;
                            break;
                        default:
                            done = !block.Locked;
                            if (done)
                            {
                                block.Erase();
                            }

                            break;
                    }
                }

                Send(Busy);
                if (!done)
                {
                    Send(0x81, 0x03); // Flash block failed
                }
            }
        }

        private void SetWriteAddress(uint address)
        {
            var device = Selected();
            if (device == null)
            {
                return;
            }

            if (device.Flash.BlockAt(address) == null)
            {
                Send(0x81, 0x09); // Null write address
                return;
            }

            _writeAddress = address;
        }

        private void Write(byte[] data)
        {
            var device = Selected();
            if (device != null && Program(device, _writeAddress, data))
            {
                _writeAddress += (uint)data.Length;
            }
        }

        private bool Program(MemoryDevice device, uint address, byte[] data)
        {
            switch (device.Flash.Program(address, data))
            {
                case FlashFault.OutsideFlash:
                    Send(0x81, 0x09);
                    return false;
                case FlashFault.Locked:
                    Send(0x81, 0x04); // Flash block locked
                    return false;
                case FlashFault.Verify:
                    Send(0x81, 0x0D); // Flash validation failed
                    return false;
                default:
                    return true;
            }
        }

        private void SetInflateAddress(uint address)
        {
            var device = Selected();
            if (device == null)
            {
                return;
            }

            if (device.Flash.BlockAt(address) == null)
            {
                Send(0x81, 0x09);
                return;
            }

            _inflater = new ZlibCodec();
            _inflater.InitializeInflate(true);
            _inflateAddress = address;
            _inflateEnded = false;
        }

        private void Inflate(byte[] data)
        {
            var device = Selected();
            if (device == null)
            {
                return;
            }

            if (_inflater == null)
            {
                Send(0x81, 0x10); // Inflate error
                return;
            }

            if (_inflateEnded)
            {
                return; // Padding after the end of the stream
            }

            var output = new byte[4096];
            _inflater.InputBuffer = data;
            _inflater.NextIn = 0;
            _inflater.AvailableBytesIn = data.Length;
            while (true)
            {
                _inflater.OutputBuffer = output;
                _inflater.NextOut = 0;
                _inflater.AvailableBytesOut = output.Length;
                var result = _inflater.Inflate(FlushType.None);
                var produced = output.Length - _inflater.AvailableBytesOut;
                if (produced > 0)
                {
                    if (!Program(device, _inflateAddress, output.Take(produced).ToArray()))
                    {
                        _inflater = null;
                        return;
                    }

                    _inflateAddress += (uint)produced;
                }

                if (result == ZlibConstants.Z_STREAM_END)
                {
                    _inflateEnded = true;
                    return;
                }

                if (result != ZlibConstants.Z_OK && result != ZlibConstants.Z_BUF_ERROR)
                {
                    _inflater = null;
                    Send(0x81, 0x10);
                    return;
                }

                if (_inflater.AvailableBytesIn == 0 && produced < output.Length)
                {
                    return;
                }
            }
        }

        private void ReportUniqueId()
        {
            var device = Selected();
            if (device != null)
            {
                SendMessage(0x49, Holdings.Hex(device.Holding.UniqueId));
            }
        }

        private void ReportConfigTableInformation()
        {
            var device = Selected();
            if (device == null)
            {
                return;
            }

            if (device.Holding.Sct == null)
            {
                Send(0x81, 0x0B);
                return;
            }

            SendMessage(0x53, BigEndian(Holdings.Number(device.Holding.Sct.Start), 4).Concat(Wide(device.Holding.Sct.Module)));
        }

        #endregion

        #region DSB

        partial void EnterDsbLink();

        private void EnterDsb()
        {
            Mode = RadioMode.Dsb;
            EnterDsbLink();
        }

        partial void ReceiveDsbByte(byte b);

        private void ReceiveDsb(byte b)
        {
            ReceiveDsbByte(b);
        }

        partial void TickDsbLink(DateTime now);

        private void TickDsb(DateTime now)
        {
            TickDsbLink(now);
        }

        partial void ResetDsbLink();

        private void ResetDsb()
        {
            ResetDsbLink();
        }

        #endregion

        private class Challenge
        {
            public Challenge(MemoryDevice device, byte[] key, byte[] random)
            {
                Device = device;
                Key = key;
                Random = random;
            }

            public MemoryDevice Device { get; }

            public byte[] Key { get; }

            public byte[] Random { get; }
        }

        private class MemoryDevice
        {
            public MemoryDevice(DeviceHolding holding)
            {
                Holding = holding;
                Flash = new Flash(holding.Flash);
                foreach (var component in holding.Components)
                {
                    var address = Holdings.Number(component.Address);
                    if (Flash.BlockAt(address)?.Start != address)
                    {
                        throw new ArgumentException($"Component {component.Id} must start a flash block");
                    }

                    Flash.Preload(address, Flash.Cdt(component.Id));
                }
            }

            public DeviceHolding Holding { get; }

            public Flash Flash { get; }
        }
    }

    public enum RadioMode
    {
        Normal,
        LoginPrompt,
        /// <summary>Busy between two states, reading nothing.</summary>
        Entering,
        BootLoader,
        Dsb
    }
}
