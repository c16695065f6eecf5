using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Garteno.Protocols.PacketStructure;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Authentication;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.BearerControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Notifications;
using Garteno.Terminals.RemoteUpdate.Protocol.RemoteUpdateFile;
using Xunit;

namespace Tests
{
    public class RemoteUpdateProtocolTests
    {
        private const uint Entity = 0x123456;
        private static readonly byte[] EntityBytes = { 0x12, 0x34, 0x56 };

        private static byte[] Bytes(params object[] parts)
        {
            return parts.SelectMany(p => p is byte[] a ? a : new[] { Convert.ToByte(p) }).ToArray();
        }

        private static EntityRemoteUpdateProtocolPacket Parse(byte[] data, byte otapCapabilityLevel = 4)
        {
            return new MessagePacketFactory().Parse(data, null, () => otapCapabilityLevel);
        }

        [Fact]
        public void Requests_AreWrittenInTheEntityLayout_AndReadBack()
        {
            // First byte: protocol 3 in the top two bits, the sequence number, then the code.
            var getStatus = new GetStatus(null, 4) { EntityId = Entity, SequenceNumber = 1, ForceManifestReport = true, MaximumTransmissionUnit = 0x200 };
            Assert.Equal(Bytes(0xE1, EntityBytes, 0x12, 0x00), getStatus.ToArray());
            // Level 3 entities get the all-ones SUFI and no Txn flag.
            var oldGetStatus = new GetStatus(null, 3) { EntityId = Entity, MaximumTransmissionUnit = 0x200 };
            Assert.Equal(Bytes(0xC1, EntityBytes, 0xFF, 0xFF, 0xFF, 0xFF, 0x02, 0x00), oldGetStatus.ToArray());

            var begin = new BeginTransaction(null) { EntityId = Entity, ManifestSufi = 7, MaximumTransmissionUnit = 0x100, ManifestSize = 0x30, ManifestHash = new byte[] { 0xAA, 0xBB } };
            Assert.Equal(Bytes(0xC2, EntityBytes, 0, 0, 0, 7, 0x01, 0x00, 0x00, 0x2F, 0xAA, 0xBB), begin.ToArray());
            var readBegin = new BeginTransaction(null);
            readBegin.Read(begin.ToArray());
            Assert.Equal(0x30u, readBegin.ManifestSize);
            Assert.Equal(0x100u, readBegin.MaximumTransmissionUnit);

            var data = new TransactionData(null) { Offset = 0x12345, Sufi = 2, Data = new byte[] { 9, 8 } };
            Assert.Equal(Bytes(0x41, 0x23, 0x45, 0, 0, 0, 2, 9, 8), data.ToArray());

            var apply = new ApplyTransaction(null) { EntityId = Entity, SequenceNumber = 1, ManifestSufi = 7, Apply = true, Conditional = true };
            Assert.Equal(Bytes(0xE4, EntityBytes, 0, 0, 0, 7, 0x05), apply.ToArray());

            var getFile = new GetFileData(null) { EntityId = Entity, DeviceId = 1, File = FileType.CodedGartenoSystemFile, Offset = 0x10, Length = 0x100 };
            Assert.Equal(Bytes(0xC5, EntityBytes, 0x1A, 0x00, 0x00, 0x10, 0x01, 0x00), getFile.ToArray());

            // No sequence number in these two.
            Assert.False(new AreYouThere(null).SequenceNumberApplicable);
            Assert.Equal(Bytes(0xC7, EntityBytes), new AreYouThere(null) { EntityId = Entity }.ToArray());
            Assert.Equal(Bytes(0xC6, EntityBytes), new IdleIndication(null) { EntityId = Entity }.ToArray());
        }

        [Fact]
        public void Replies_AreParsedByTheMessageFactory()
        {
            var iAmHere = new IAmHere { EntityId = Entity, SequenceNumber = 1, OtapCapabilityLevel = 4, OtapCapabilityLevelSupported = true, MaximumTransmissionUnit = 0x3FF, Timeout = 30, Name = "TM9" };
            var hereBytes = iAmHere.ToArray();
            Assert.Equal(Bytes(0xF0, EntityBytes, 4, 0x83, 0xFF, 30, (byte)'T', (byte)'M', (byte)'9', 0), hereBytes);
            var here = (IAmHere)Parse(hereBytes);
            Assert.Equal(Entity, here.EntityId.Value);
            Assert.Equal(1, here.SequenceNumber);
            Assert.True(here.OtapCapabilityLevelSupported);
            Assert.Equal(0x3FFu, here.MaximumTransmissionUnit);
            Assert.Equal("TM9", here.Name);

            Assert.IsType<IAmGone>(Parse(Bytes(0xD1, EntityBytes)));

            var processing = (TransactionStatus)Parse(Bytes(0xF2, EntityBytes, 0, 0, 0, 7, (byte)ResponseType.Processing, 0x80, 0x40));
            Assert.Equal(7u, processing.ManifestSufi);
            Assert.Equal(ResponseType.Processing, processing.State);
            Assert.Equal(0x80, processing.TransferProgress);
            Assert.Equal(0x40, processing.FirmwareProgress);
            var done = (TransactionStatus)Parse(Bytes(0xD2, EntityBytes, 0, 0, 0, 7, (byte)ResponseType.SuccessNoRebootNeeded));
            Assert.Equal(ResponseType.SuccessNoRebootNeeded, done.State);
            Assert.Equal(0, done.TransferProgress);

            var challenge = (TransactionCommandError)Parse(Bytes(0xD3, EntityBytes, (byte)TransactionErrorCode.AuthenticationRequired, 1, 2, 3, 4, 5, 6, 7, 8, (byte)AlgorithmId.HmacSha256, Encoding.ASCII.GetBytes("KEY1")));
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, challenge.Authentication.Nonce);
            Assert.Equal("KEY1", challenge.Authentication.Keys.Single().KeyId);
            var mismatch = (TransactionCommandError)Parse(Bytes(0xD3, EntityBytes, (byte)TransactionErrorCode.SufiMismatch, 0, 0, 1, 0));
            Assert.Equal(0x100u, mismatch.Sufi);

            // Level 4: no padding before the queue space; one hole from 0x10, 0x20 bytes long.
            var status = (FileStatus)Parse(Bytes(0xD4, EntityBytes, 10, 20, 30, 0, 0, 0, 2, 16, 0x00, 0x01, 0x00, 0x1F));
            Assert.Equal(2u, status.Sufi);
            Assert.Equal(16, status.QueueSpace);
            Assert.Equal(new[] { (0x10u, 0x20u) }, status.Holes.Select(h => (h.Start, h.Size)).ToArray());
            // Level 3 adds a padding byte first.
            var oldStatus = (FileStatus)Parse(Bytes(0xD4, EntityBytes, 10, 20, 30, 0, 0, 0, 2, 0, 16), 3);
            Assert.Equal(16, oldStatus.QueueSpace);
            Assert.Empty(oldStatus.Holes);

            var fileData = (FileDataResponse)Parse(Bytes(0xD5, EntityBytes, 0x1A, 0x00, 0x00, 0x10, 0xCA, 0xFE));
            Assert.Equal(FileType.CodedGartenoSystemFile, fileData.File);
            Assert.Equal(0x10u, fileData.Offset);
            Assert.Equal(new byte[] { 0xCA, 0xFE }, fileData.Data);

            var fileError = (FileErrorResponse)Parse(Bytes(0xD6, EntityBytes, 0x1A, (byte)FileError.Updating));
            Assert.Equal(FileError.Updating, fileError.Error);

            // A request code is not something an entity sends: not parsed.
            Assert.Null(Parse(Bytes(0xC1, EntityBytes, 0x00, 0x00)));
        }

        [Fact]
        public void Manifest_WritesOptionsInManifestOrderWithTheirLengths()
        {
            var manifest = new ManifestFile();
            manifest.SetFormatIdFromOtapVersion(4);
            var sufis = new SufiList();
            manifest.AppendOption(new PostConditions { Mode = PostMode.Firmware, NonIteractiveMessageTimeout = 5 });
            manifest.AppendOption(new SufiAuthorisation { Type = AuthorisationType.Hash, FileReference = 0, Hash = new byte[32] });
            manifest.AppendOption(new FirmwareComponent(manifest.FormatId) { Bundle = 1, ComponentId = 2, FileReference = 3, FragmentIndex = 4, FragmentOffset = 5 });
            manifest.AppendOption(new FirmwareAssignment { DeviceId = 1, Bundle = 1 });
            manifest.AppendOption(sufis);
            // Filled after it was appended: the manifest is written when ToArray is called.
            sufis.Add(new SufiField { Sufi = 1, Format = SufiFormat.Compressed, Size = 100 });

            var bytes = manifest.ToArray();
            Assert.Equal(ManifestFile.FragmentedFormatId, bytes[0]);

            var options = new List<(ManifestOption Option, byte[] Body)>();
            for (var i = 1; i < bytes.Length;)
            {
                var length = (bytes[i + 1] << 8) | bytes[i + 2];
                options.Add(((ManifestOption)bytes[i], bytes.Skip(i + 3).Take(length).ToArray()));
                i += 3 + length;
            }

            Assert.Equal(
                new[] { ManifestOption.SufiList, ManifestOption.FirmwareAssignment, ManifestOption.FirmwareComponent, ManifestOption.SufiAuthorisation, ManifestOption.PostConditions },
                options.Select(o => o.Option).ToArray());
            Assert.Equal(Bytes(1, 0x20, 0x00, 0x63, 0, 0, 0, 1), options[0].Body);
            Assert.Equal(Bytes(1, 2, 3, 4, 0, 0, 0, 5), options[2].Body);
            Assert.Equal(34, options[3].Body.Length);
            Assert.Equal(Bytes(0x01, 5), options[4].Body);

            // Level 3 entities read the basic format, whose components carry no fragment fields.
            Assert.Equal(3 + 3, new FirmwareComponent(ManifestFile.BasicFormatId).ToByteArray().Length);
        }

        [Fact]
        public void Notifications_ReachEverySubscriberOfTheCode_AndEntityIdsCompareByValue()
        {
            var notifications = new NotificationManager();
            var source = notifications.Register<TransactionStatus>(MessageCode.TransactionStatus);
            Assert.Same(source, notifications.Register<TransactionStatus>(MessageCode.TransactionStatus));

            var seen = new List<ResponseType>();
            source.NotifyMessageReceived += (s, e) => seen.Add(e.Message.State);
            var status = Parse(Bytes(0xD2, EntityBytes, 0, 0, 0, 7, (byte)ResponseType.SuccessRebootNeeded));
            notifications.Notify(status);
            notifications.Notify(status);
            notifications.Notify(Parse(Bytes(0xD1, EntityBytes)));
            Assert.Equal(new[] { ResponseType.SuccessRebootNeeded, ResponseType.SuccessRebootNeeded }, seen.ToArray());

            var byEntity = new Dictionary<EntityId, string> { { new EntityId(Entity), "radio" } };
            Assert.Equal("radio", byEntity[status.EntityId]);
            Assert.True(status.EntityId == (EntityId)Entity);
            Assert.Throws<ArgumentOutOfRangeException>(() => new EntityId(0x1000000));
            Assert.Throws<ArgumentOutOfRangeException>(() => new IndividualEntityId(EntityId.MinGroupAddress));
            Assert.Throws<ArgumentOutOfRangeException>(() => new GroupEntityId(EntityId.MaxIndividualAddress));
        }

        [Fact]
        public void Authentication_SignsPacketAndNonce()
        {
            var packet = new byte[] { 1, 2, 3 };
            var nonce = new byte[] { 4, 5, 6, 7, 8, 9, 10, 11 };
            var processor = new AuthenticationProcessor();

            var keys = Ecdsa.Generate();
            var signed = processor.GetResponse(packet, nonce, "KEY1", AlgorithmId.EcdsaSha256, keys.Private);
            Assert.Equal("KEY1", Encoding.ASCII.GetString(signed, 0, 4));
            var signature = signed.Skip(4).ToArray();
            Assert.True(Ecdsa.VerifySignature(packet.Concat(nonce).ToArray(), keys.Public, signature));
            Assert.False(Ecdsa.VerifySignature(nonce.Concat(packet).ToArray(), keys.Public, signature));

            var secret = new byte[] { 42 };
            var hmac = processor.GetResponse(packet, nonce, "KEY2", AlgorithmId.HmacSha256, secret);
            Assert.Equal(new HMACSHA256(secret).ComputeHash(packet.Concat(nonce).ToArray()), hmac.Skip(4).ToArray());
        }
    }
}
