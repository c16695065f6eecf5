// Stand-in for a radio (a device): the Direct Serial Bearer side of a DSB radio, carrying the OTAP
// entity messages of 019 (the link of 010, the engine of 018 on the loader's side). See
// RadioServer.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Garteno.DirectSerialBearer;
using Garteno.DirectSerialBearer.Messages;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.BearerControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.Terminals.RemoteUpdate.Protocol.RemoteUpdateFile;
using Garteno.Utilities.Standard;
using LinkCode = Garteno.DirectSerialBearer.Messages.MessageCode;
using MessageCode = Garteno.Terminals.RemoteUpdate.Protocol.Messaging.MessageCode;

namespace Stubs.UpgradeRadio
{
    /// <summary>
    /// A DSB radio answers the upgrade login with a heartbeat frame and from then on reads DSB
    /// frames: it answers heartbeats and the link set-up (capability, set-up, confirmation), refuses
    /// a switch to another protocol (it has no boot-loader on this link), restarts on the Phoenix
    /// reset carried in a payload, and registers as an OTAP entity (IAmHere) once the link is up.
    /// Over OTAP it serves its system configuration report as a file, and runs transactions whose
    /// manifest only holds options (change key, clear keys and the like): the manifest is requested
    /// piece by piece (FileStatus holes), its end is reported as a transfer-complete status, and
    /// on apply its key options are carried out. A radio that holds a key begins a transaction only
    /// when its authentication (key id and HMAC-SHA256 of the command and a nonce) is made with a
    /// key it holds: otherwise it answers an authentication failure that challenges with a nonce
    /// (a new one unless the command came with a wrong authentication) and its keys. A manifest
    /// that refers to files is refused (this radio loads no firmware over the air).
    /// </summary>
    public partial class Radio
    {
        private const int OtapMaximumTransmissionUnit = 1024;
        private const int RegistrationDelay = 50;

        /// <summary>The SUFI a status names when it is about no file.</summary>
        private const uint NoFile = 0xFFFFFFFF;

        /// <summary>A begin transaction command without authentication: header, manifest SUFI, MTU, size and hash.</summary>
        private const int BeginTransactionLength = 4 + 4 + 2 + 2 + 32;

        /// <summary>An authentication: key id and HMAC-SHA256.</summary>
        private const int AuthenticationLength = 4 + 32;

        private DsbFrameDecoder _dsbDecoder;
        private bool _linkUp;
        private List<KeyHolding> _keys;

        // Transaction
        private uint _manifestSufi;
        private byte[] _manifest;
        private bool[] _manifestReceived;
        private ResponseType? _transactionResult;
        private byte[] _nonce;

        /// <summary>
        /// The key ids the radio holds.
        /// </summary>
        public IList<string> KeyIds
        {
            get
            {
                lock (_lock)
                {
                    return Keys.Select(k => k.KeyId).ToList();
                }
            }
        }

        private List<KeyHolding> Keys => _keys ?? (_keys = _holdings.Keys.ToList());

        partial void EnterDsbLink()
        {
            _dsbDecoder = new DsbFrameDecoder();
            _linkUp = false;
            // The heartbeat tells the loader the radio speaks DSB (its frame ends in 0x7E).
            SendLinkControl(LinkCode.HeartBeat);
        }

        partial void ResetDsbLink()
        {
            _dsbDecoder = null;
            _linkUp = false;
            _manifest = null;
            _manifestReceived = null;
            _transactionResult = null;
        }

        partial void TickDsbLink(DateTime now)
        {
        }

        partial void ReceiveDsbByte(byte b)
        {
            foreach (var frame in _dsbDecoder.Add(new[] { b }, 0, 1))
            {
                if (DsbMessage.ValidateChecksum(frame))
                {
                    HandleDsbFrame(frame);
                }
            }
        }

        private void HandleDsbFrame(byte[] frame)
        {
            var protocol = (Protocol)frame[0];
            var body = frame.Skip(1).Take(frame.Length - 3).ToArray();
            switch (protocol)
            {
                case Protocol.LinkControl:
                    HandleLinkControl(body);
                    break;
                case Protocol.PhoenixUpgrade:
                    if (body.SequenceEqual(new byte[] { 0x36, 0x00, 0xC9, 0xFF }))
                    {
                        ResetRadio();
                    }

                    break;
                case Protocol.Otap2:
                    if (_linkUp && body.Length > 0)
                    {
                        HandleOtap(body);
                    }

                    break;
            }
        }

        private void HandleLinkControl(byte[] body)
        {
            if (body.Length == 0)
            {
                return;
            }

            switch ((LinkCode)body[0])
            {
                case LinkCode.HeartBeat:
                    SendLinkControl(LinkCode.HeartBeat);
                    break;

                case LinkCode.LinkCapability:
                    // Protocol version 1 (no "no timeout" flag), up to 460800, 2048-byte messages.
                    _linkUp = false;
                    SendLinkControl(LinkCode.LinkCapability, 1 << 1, (byte)PhysicalLinkCapabilityVersion.UpTo460800, 0x08, 0x00);
                    break;

                case LinkCode.LinkSetUp:
                    BaudRate = ((LinkSpeed)(body[1] >> 4)).ToBaudRate();
                    SendLinkControl(LinkCode.LinkConfirmation);
                    _linkUp = true;
                    Schedule(RegistrationDelay, SendIAmHere);
                    break;

                case LinkCode.Disconnect:
                    _linkUp = false;
                    BaudRate = 19200;
                    break;

                case LinkCode.SwitchProtocol:
                    // Not a switch, reason 0: unknown protocol.
                    SendLinkControl(LinkCode.UnsupportedProtocol, body.Length > 1 ? body[1] : (byte)0, 0);
                    break;
            }
        }

        private void SendLinkControl(LinkCode code, params byte[] fields)
        {
            SendDsb(new[] { (byte)Protocol.LinkControl, (byte)code }.Concat(fields).ToArray());
        }

        private void SendDsb(byte[] message)
        {
            var crc = Crc16.Generate(message);
            Send(DsbFraming.Encode(message.Concat(new[] { (byte)(crc >> 8), (byte)crc }).ToArray()));
        }

        private void SendOtap(byte[] packet)
        {
            SendDsb(new[] { (byte)Protocol.Otap2 }.Concat(packet).ToArray());
        }

        private void SendIAmHere()
        {
            if (!_linkUp)
            {
                return;
            }

            SendOtap(new IAmHere
            {
                EntityId = _holdings.EntityId,
                OtapCapabilityLevel = _holdings.OtapCapabilityLevel,
                OtapCapabilityLevelSupported = true,
                MaximumTransmissionUnit = OtapMaximumTransmissionUnit,
                Timeout = 30,
                Name = "Radio " + _holdings.SerialNumber
            }.ToArray());
        }

        private void HandleOtap(byte[] packet)
        {
            if ((packet[0] & 0xF0) == 0x40)
            {
                var data = new TransactionData(null);
                data.Read(packet, 0);
                ReceiveTransactionData(data.Sufi, data.Offset, data.Data);
                return;
            }

            if ((packet[0] & 0xC0) != 0xC0)
            {
                return;
            }

            var sequence = (byte)((packet[0] >> 5) & 1);
            switch ((MessageCode)(packet[0] & 0x1F))
            {
                case MessageCode.AreYouThere:
                    SendIAmHere();
                    break;

                case MessageCode.GetStatus:
                    SendOtap(TransferStatus(sequence));
                    break;

                case MessageCode.GetFileData:
                    var request = new GetFileData(null);
                    request.Read(packet, 0);
                    if (request.File == FileType.CodedGartenoSystemFile)
                    {
                        var report = SystemConfigurationReport();
                        var chunk = report.Skip((int)request.Offset).Take((int)request.Length).ToArray();
                        SendOtap(EntityMessage(sequence, MessageCode.FileDataResponse,
                            new[] { (byte)((request.DeviceId << 4) | (byte)FileType.CodedGartenoSystemFile),
                                    (byte)((request.Offset >> 16) & 0x0F), (byte)(request.Offset >> 8), (byte)request.Offset }
                                .Concat(chunk).ToArray()));
                    }

                    break;

                case MessageCode.BeginTransaction:
                    var begin = new BeginTransaction(null);
                    begin.Read(packet, 0);
                    if (Keys.Any() && !Authenticated(packet))
                    {
                        SendOtap(AuthenticationChallenge(sequence, packet.Length == BeginTransactionLength));
                        break;
                    }

                    _manifestSufi = begin.ManifestSufi;
                    _manifest = new byte[begin.ManifestSize];
                    _manifestReceived = new bool[begin.ManifestSize];
                    _transactionResult = null;
                    SendOtap(TransferStatus(sequence));
                    break;

                case MessageCode.ApplyTransaction:
                    if (_transactionResult == null && _manifest != null && _manifestReceived.All(r => r))
                    {
                        _transactionResult = ApplyManifest(_manifest);
                    }

                    SendOtap(Status(sequence, _manifestSufi, _transactionResult ?? ResponseType.GeneralError));
                    break;
            }
        }

        /// <summary>
        /// Whether the command ends in an authentication made with the last nonce and an
        /// HMAC-SHA256 key the radio holds, over the command before it.
        /// </summary>
        private bool Authenticated(byte[] packet)
        {
            if (_nonce == null || packet.Length != BeginTransactionLength + AuthenticationLength)
            {
                return false;
            }

            var keyId = Encoding.ASCII.GetString(packet, BeginTransactionLength, 4);
            var key = Keys.FirstOrDefault(k => k.KeyId == keyId && k.AlgorithmId == (byte)AlgorithmId.HmacSha256 && !string.IsNullOrEmpty(k.Key));
            if (key == null)
            {
                return false;
            }

            using (var hmac = new HMACSHA256(Holdings.Hex(key.Key)))
            {
                var signature = hmac.ComputeHash(packet.Take(BeginTransactionLength).Concat(_nonce).ToArray());
                return signature.SequenceEqual(packet.Skip(BeginTransactionLength + 4));
            }
        }

        /// <summary>
        /// An authentication failure with the nonce to answer (a new one when asked) and the keys
        /// the radio holds.
        /// </summary>
        private byte[] AuthenticationChallenge(byte sequence, bool newNonce)
        {
            if (newNonce || _nonce == null)
            {
                _nonce = new byte[8];
                _random.GetBytes(_nonce);
            }

            var body = new List<byte> { (byte)TransactionErrorCode.AuthenticationFailed };
            body.AddRange(_nonce);
            foreach (var key in Keys)
            {
                body.Add(key.AlgorithmId);
                body.AddRange(Encoding.ASCII.GetBytes(key.KeyId.PadRight(4, '\0').Substring(0, 4)));
            }

            return EntityMessage(sequence, MessageCode.TransactionCommandError, body.ToArray());
        }

        private void ReceiveTransactionData(uint sufi, uint offset, byte[] data)
        {
            if (_manifest == null || sufi != _manifestSufi || _transactionResult != null)
            {
                return;
            }

            for (var i = 0; i < data.Length && offset + i < _manifest.Length; i++)
            {
                _manifest[offset + i] = data[i];
                _manifestReceived[offset + i] = true;
            }
        }

        /// <summary>
        /// Where the transaction is: its result once decided, the first piece of the manifest still
        /// missing, or transfer complete.
        /// </summary>
        private byte[] TransferStatus(byte sequence)
        {
            if (_manifest == null)
            {
                return Status(sequence, 0, ResponseType.GeneralError);
            }

            if (_transactionResult != null)
            {
                return Status(sequence, _manifestSufi, _transactionResult.Value);
            }

            var start = Array.IndexOf(_manifestReceived, false);
            if (start < 0)
            {
                if (ManifestOptions(_manifest).Any(o => o.Item1 == 0x01 || o.Item1 == 0x03))
                {
                    // A SUFI list or firmware component: files this radio does not take.
                    _transactionResult = ResponseType.GeneralError;
                    return Status(sequence, _manifestSufi, _transactionResult.Value);
                }

                // Every file is in. The status names the file received last after the manifest;
                // with a manifest alone there is none, which NoFile says.
                return Status(sequence, NoFile, ResponseType.FirmwareTransferComplete);
            }

            var end = Array.IndexOf(_manifestReceived, true, start);
            var size = Math.Min((end < 0 ? _manifestReceived.Length : end) - start, 4096);
            var progress = (byte)(255L * _manifestReceived.Count(r => r) / _manifestReceived.Length);
            return EntityMessage(sequence, MessageCode.FileStatus,
                new[] { progress, (byte)0, progress }
                    .Concat(BigEndian(_manifestSufi, 4))
                    .Concat(new byte[] { 16 })
                    .Concat(new[] { (byte)(start >> 12), (byte)(start >> 4), (byte)((start << 4) | ((size - 1) >> 8)), (byte)(size - 1) })
                    .ToArray());
        }

        private byte[] Status(byte sequence, uint manifestSufi, ResponseType state)
        {
            return EntityMessage(sequence, MessageCode.TransactionStatus, BigEndian(manifestSufi, 4).Concat(new[] { (byte)state }).ToArray());
        }

        private byte[] EntityMessage(byte sequence, MessageCode code, byte[] body)
        {
            return new[] { (byte)(0xC0 | (sequence << 5) | (byte)code) }
                .Concat(BigEndian(_holdings.EntityId, 3))
                .Concat(body)
                .ToArray();
        }

        /// <summary>
        /// The manifest's options: [format id] then options [code][length (2)][body].
        /// </summary>
        private static IEnumerable<Tuple<byte, byte[]>> ManifestOptions(byte[] manifest)
        {
            for (var offset = 1; offset + 3 <= manifest.Length;)
            {
                var length = (manifest[offset + 1] << 8) | manifest[offset + 2];
                yield return Tuple.Create(manifest[offset], manifest.Skip(offset + 3).Take(length).ToArray());
                offset += 3 + length;
            }
        }

        /// <summary>
        /// Carries out the manifest's options: key options change the keys the radio holds; the
        /// others (post conditions and the like) need nothing from this radio.
        /// </summary>
        private ResponseType ApplyManifest(byte[] manifest)
        {
            foreach (var option in ManifestOptions(manifest))
            {
                var body = option.Item2;
                switch (option.Item1)
                {
                    case 0x09: // Clear keys
                        Keys.Clear();
                        break;
                    case 0x0A: // Change key: algorithm, key id (4), key length, key
                        var key = new KeyHolding { AlgorithmId = body[0], KeyId = Encoding.ASCII.GetString(body, 1, 4),
                                                   Key = string.Concat(body.Skip(6).Take(body[5]).Select(b => b.ToString("X2"))) };
                        Keys.RemoveAll(k => k.KeyId == key.KeyId);
                        Keys.Add(key);
                        break;
                }
            }

            return ResponseType.SuccessNoRebootNeeded;
        }

        /// <summary>
        /// [device count] device records, [key count] key records, as 019's report reads them.
        /// </summary>
        private byte[] SystemConfigurationReport()
        {
            var report = new List<byte> { (byte)_holdings.OtapDevices.Count };
            foreach (var device in _holdings.OtapDevices)
            {
                report.Add(_holdings.OtapCapabilityLevel);
                report.Add((byte)((device.Unsupported ? 0x02 : 0) | (device.FactoryFpgaUpdate ? 0x01 : 0)));
                report.Add(device.HardwareCompatibilityLevel);
                report.AddRange(BigEndian(device.BundleVariant, 4));
                report.Add(device.VersionFamily);
                report.AddRange(Holdings.Hex(device.BundleId));
                report.AddRange(BigEndian(device.SerialNumber, 4));
                foreach (var text in new[] { device.HardwareId, device.PackageName, device.FactoryFpga, device.LegacyVersion })
                {
                    report.AddRange(Encoding.UTF8.GetBytes(text ?? string.Empty));
                    report.Add(0);
                }
            }

            report.Add((byte)Keys.Count);
            foreach (var key in Keys)
            {
                report.Add(key.AlgorithmId);
                report.AddRange(Encoding.ASCII.GetBytes(key.KeyId.PadRight(4, '\0').Substring(0, 4)));
            }

            return report.ToArray();
        }
    }
}
