using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using Garteno.Protocols.Layering;
using Garteno.Terminals.RemoteUpdate;
using Garteno.Terminals.RemoteUpdate.ConfigurationService;
using Garteno.Terminals.RemoteUpdate.ConfigurationService.Model;
using Garteno.Terminals.RemoteUpdate.DateTimeService;
using Garteno.Terminals.RemoteUpdate.Enums;
using Garteno.Terminals.RemoteUpdate.FlowControl;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.DatagramService;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.BearerControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;
using Garteno.Terminals.RemoteUpdate.Protocol.Notifications;
using Garteno.Terminals.RemoteUpdate.Protocol.Receive;
using Garteno.Terminals.RemoteUpdate.SiteManagement;
using Garteno.Terminals.RemoteUpdate.StateManagement;
using Garteno.Utilities.Standard;
using log4net;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Ninject;
using Ninject.Extensions.Factory;
using Ninject.Modules;
using Xunit;

namespace Tests
{
    public class RemoteUpdateTransmitTests
    {
        private const uint Entity = 0x000101;
        private static readonly byte[] EntityBytes = { 0x00, 0x01, 0x01 };
        private static readonly IPEndPoint RadioEndPoint = new IPEndPoint(IPAddress.Loopback, 4000);

        /// <summary>
        /// A radio reached through a loopback layer. It answers each request with the bytes a
        /// radio sends (echoing the request's sequence number), on another thread: BeginTransaction
        /// and GetStatus with the FileStatus of the first file still missing data, or, once every
        /// file is in, a TransactionStatus "transfer complete" naming the last file; ApplyTransaction
        /// with SuccessRebootNeeded; GetStatus after that with SuccessNoRebootNeeded.
        /// </summary>
        private class LoopbackRadio : ILayer<RemoteUpdateProtocolPacket>
        {
            private readonly Dictionary<uint, byte[]> _files;
            private readonly Dictionary<uint, bool[]> _received;
            private uint _manifestSufi;
            private bool _applied;

            public LoopbackRadio(Dictionary<uint, int> fileSizes)
            {
                _files = fileSizes.ToDictionary(f => f.Key, f => new byte[f.Value]);
                _received = fileSizes.ToDictionary(f => f.Key, f => new bool[f.Value]);
            }

            public List<string> Requests { get; } = new List<string>();
            public byte[] File(uint sufi) => _files[sufi];

            public event EventHandler<PacketReceivedEventArgs<RemoteUpdateProtocolPacket>> PacketHandler;
            public bool Closed { get; private set; } = true;
            public bool Disposed { get; private set; }
            public void Open() => Closed = false;
            public void Close() => Closed = true;
            public void Dispose() => Disposed = true;

            public void PowerUp()
            {
                Reply(new IAmHere { EntityId = Entity, OtapCapabilityLevel = 4, OtapCapabilityLevelSupported = true, MaximumTransmissionUnit = 256, Timeout = 30, Name = "Radio" }.ToArray());
            }

            public void Send(RemoteUpdateProtocolPacket packet)
            {
                lock (this)
                {
                    Requests.Add(packet.GetType().Name);
                    if (packet is TransactionData data)
                    {
                        Array.Copy(data.Data, 0, _files[data.Sufi], data.Offset, data.Data.Length);
                        for (var i = 0; i < data.Data.Length; i++)
                        {
                            _received[data.Sufi][data.Offset + i] = true;
                        }

                        return;
                    }

                    var request = (EntityRemoteUpdateProtocolPacket)packet;
                    var header = (byte)(0xC0 | (request.SequenceNumber << 5));
                    switch (request)
                    {
                        case BeginTransaction begin:
                            _manifestSufi = begin.ManifestSufi;
                            Reply(FileStatus(header));
                            break;
                        case GetStatus _ when _applied:
                            Reply(Status(header, _manifestSufi, ResponseType.SuccessNoRebootNeeded));
                            break;
                        case GetStatus _:
                            Reply(FileStatus(header));
                            break;
                        case ApplyTransaction _:
                            _applied = true;
                            Reply(Status(header, _manifestSufi, ResponseType.SuccessRebootNeeded));
                            break;
                    }
                }
            }

            private byte[] FileStatus(byte header)
            {
                var missing = _received.FirstOrDefault(f => f.Value.Contains(false));
                if (missing.Value == null)
                {
                    return Status(header, _received.Keys.Max(), ResponseType.FirmwareTransferComplete);
                }

                var start = Array.IndexOf(missing.Value, false);
                var end = Array.IndexOf(missing.Value, true, start);
                var size = (end < 0 ? missing.Value.Length : end) - start;
                return Message(header, MessageCode.FileStatus,
                    0, 0, 0, Sufi(missing.Key), 16,
                    new[] { (byte)(start >> 12), (byte)(start >> 4), (byte)((start << 4) | ((size - 1) >> 8)), (byte)(size - 1) });
            }

            private static byte[] Status(byte header, uint manifestSufi, ResponseType state)
            {
                return Message(header, MessageCode.TransactionStatus, Sufi(manifestSufi), (byte)state);
            }

            private static byte[] Sufi(uint sufi) => new[] { (byte)(sufi >> 24), (byte)(sufi >> 16), (byte)(sufi >> 8), (byte)sufi };

            private static byte[] Message(byte header, MessageCode code, params object[] body)
            {
                var bytes = new List<byte> { (byte)(header | (byte)code), EntityBytes[0], EntityBytes[1], EntityBytes[2] };
                foreach (var part in body)
                {
                    if (part is byte[] array)
                    {
                        bytes.AddRange(array);
                    }
                    else
                    {
                        bytes.Add(Convert.ToByte(part));
                    }
                }

                return bytes.ToArray();
            }

            private void Reply(byte[] data)
            {
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    var packet = new MessagePacketFactory().Parse(data, RadioEndPoint, () => 4);
                    PacketHandler?.Invoke(this, new PacketReceivedEventArgs<RemoteUpdateProtocolPacket>(this, packet));
                });
            }
        }

        private class LoopbackStack : ProtocolStack<RemoteUpdateProtocolPacket>, IRemoteUpdateStackSource
        {
            private static readonly ILog _log = LogManager.GetLogger(typeof(LoopbackStack));

            public LoopbackStack(IListener listener, LoopbackRadio radio)
            {
                RaiseEventsOnThreadPool = false;
                Top = radio;
                listener.Bind(this);
                Open();
            }

            protected override ILog Log => _log;
            public ProtocolStack<RemoteUpdateProtocolPacket> Get() => this;
        }

        /// <summary>Registration of the one radio, kept as a direct link keeps it.</summary>
        private class Registrations : IRegistrationStateManager
        {
            private uint? _mtu;
            private byte? _level;
            private byte _sequenceNumber;

            public void CacheMaximumTransmitUnit(uint? mtu) => _mtu = mtu;
            public IPEndPoint Resolve(EntityId entityId) => RadioEndPoint;
            public uint? ResolveMaximumTransmissionUnit(EntityId entityId) => _mtu;
            public byte? ResolveOtapCapabilityLevel(EntityId entityId) => _level;
            public void OverrideOtapCapabilityLevel(EntityId entityId, byte? level) => _level = level;
            public void ClearOtapCapabilityLevelOverride(EntityId entityId) => _level = null;
            public byte RetrieveSequenceNumber(EntityId entityId) => (byte)(_level >= 4 ? _sequenceNumber : 0);
            public void ToggleSequenceNumber(EntityId entityId) => _sequenceNumber ^= 1;
            public void AllowTransmissions(EntityId entityId) { }
            public void UpdateLastSeen(EntityId entityId) { }
            public void Deregister(uint entityId, string reason) { }
            public void Dispose() { }
        }

        private class Configuration : IAgentConfigurationService
        {
            public AgentConfiguration AgentConfiguration { get; set; } = new AgentConfiguration
            {
                AllowOTAP = AllowOTAP.Always,
                OtapAgentNetworks = new[]
                {
                    new AgentNetworkConfiguration { MaxConcurrentSessions = 1, NetworkUtilization = 1, MaxBearerBandwidth = 1000000, MaxReceiverBandwidth = 1000000, SleepAfterSend = false }
                }
            };

            public AgentNetworkConfiguration GetAgentNetworkConfigurationOrDefault(IPEndPoint ipEndPoint) => AgentConfiguration.OtapAgentNetworks.First();
            public AgentNetworkConfiguration GetAgentNetworkConfiguration(IPEndPoint ipEndPoint) => AgentConfiguration.OtapAgentNetworks.First();
            public AgentNetworkConfiguration GetAgentNetworkConfiguration(OtapAgentNodeIntegration integrationType) => AgentConfiguration.OtapAgentNetworks.First();
            public bool IsEndPointAllowed(IPEndPoint remoteEndPoint) => true;
        }

        private class Sites : ISiteSource
        {
            private readonly Site _site = new Site("1", "Loopback", 1, 1);
            public IEnumerable<Site> GetSites() => new[] { _site };
            public Site LookupSite(IPEndPoint endPoint) => _site;
        }

        private class Progress : ISessionProgressService
        {
            public void UpdateRemainingFileSize(uint entityId, uint sufi, long remainingSize) { }
            public void UpdateTotalProgress(uint entityId, byte transferProgress, byte firmwareProgress) { }
            public void MarkFileComplete(uint entityId, uint sufi) { }
            public byte? CalculateSessionPercentageComplete(uint entityId, uint manifestSufi) => null;
            public void MarkSessionComplete(uint entityId, uint manifestSufi) { }
            public void MarkSessionIncomplete(uint entityId, uint manifestSufi) { }
        }

        private class CrossJobs : ICrossJobService
        {
            public void LinkTorsoToUVe(int entityId, int torsoContentSUFI) { }
            public UpdateTorsoJobStateResult UpdateTorsoStateForUVe(int entityId, int torsoContentSUFI, TorsoJobState torsoJobState) => null;
            public bool TryGetSessionLog(int entityId, out ILogger sessionLog)
            {
                sessionLog = null;
                return false;
            }

            public void ForceJobSubmission(int entityId) { }
            public void RecordActivation(int entityId, int manifestSufi) { }
        }

        /// <summary>The agent side: records registrations and transaction responses.</summary>
        private class AgentStateManager : StateManager
        {
            private readonly Registrations _registrations;

            public AgentStateManager(Registrations registrations, IActionWorkerQueue actionWorker, ILogger log, INotificationManager notificationManager,
                IDateTimeService dateTimeService, ISessionProgressService sessionProgressService, IAgentConfigurationService configurationService,
                IDataTransmissionStateFactory dataTransmissionStateFactory, ICrossJobService crossJobService)
                : base(registrations, actionWorker, log, notificationManager, dateTimeService, sessionProgressService, configurationService, dataTransmissionStateFactory, crossJobService)
            {
                _registrations = registrations;
            }

            public ManualResetEventSlim Registered { get; } = new ManualResetEventSlim();
            public BlockingCollection<ResponseType> Responses { get; } = new BlockingCollection<ResponseType>();

            protected override void UpdateRegistration(IPEndPoint endpoint, uint entityId, DateTime registrationTime, bool? fromIAmHere,
                bool otapCapabilityLevelSupported = true, uint? mtu = null, byte? otapCapabilityLevel = null)
            {
                _registrations.CacheMaximumTransmitUnit(mtu);
                _registrations.OverrideOtapCapabilityLevel(entityId, otapCapabilityLevel);
                Registered.Set();
            }

            protected override void TransmissionAbort(ITransmitTask transmission) { }
            protected override void TransmissionAbandon(ITransmitTask transmission) { }

            public override void HandleTransactionResponse(EntityId entityId, uint manifestSufi, ActivationState activationState, ResponseType responseType)
            {
                Responses.Add(responseType);
            }

            protected override byte[] GetAuthenticationResponse(byte[] packetData, AuthenticationChallengeFields authenticationChallenge) => null;
        }

        private class LoopbackModule : NinjectModule
        {
            private readonly LoopbackRadio _radio;

            public LoopbackModule(LoopbackRadio radio)
            {
                _radio = radio;
            }

            public override void Load()
            {
                Bind<LoopbackRadio>().ToConstant(_radio);
                Bind<IRemoteUpdateStackSource>().To<LoopbackStack>().InSingletonScope();
                Bind<IListener>().To<Listener>().InSingletonScope();
                Bind<INotificationManager>().To<NotificationManager>().InSingletonScope();
                Bind<Registrations, IRegistrationStateManager, IAddressResolver>().To<Registrations>().InSingletonScope();
                Bind<AgentStateManager, IStateManager>().To<AgentStateManager>().InSingletonScope();
                Bind<IActionWorkerQueue>().To<ActionWorkerQueue>().WithConstructorArgument("UpdateStateWorker");
                Bind<ILogger>().ToConstant(NullLogger.Instance);
                Bind<IDateTimeService>().To<DateTimeWrapper>();
                Bind<ISessionProgressService>().To<Progress>().InSingletonScope();
                Bind<IAgentConfigurationService>().To<Configuration>().InSingletonScope();
                Bind<IDataTransmissionState>().To<DataTransmissionState>();
                Bind<IDataTransmissionStateFactory>().ToFactory();
                Bind<ICrossJobService>().To<CrossJobs>().InSingletonScope();
                Bind<ISiteSource>().To<Sites>().InSingletonScope();
            }
        }

        [Fact]
        public void TransmitManager_RunsBeginDataApplyAndStatusWithTheRadio()
        {
            var manifest = Enumerable.Range(0, 40).Select(i => (byte)i).ToArray();
            var patch = Enumerable.Range(0, 600).Select(i => (byte)(i * 7)).ToArray();
            var radio = new LoopbackRadio(new Dictionary<uint, int> { { 0, manifest.Length }, { 1, patch.Length } });
            var kernel = new StandardKernel(new TransmitManagerModule(), new LoopbackModule(radio));

            var transmitManager = (TransmitManager)kernel.Get<ITransmitManager>();
            var agent = kernel.Get<AgentStateManager>();
            // The transmit manager's workers call into the agent, so they stop before it does.
            using (agent)
            using (transmitManager)
            {
                transmitManager.UpdateWorkers();
                kernel.Get<IRemoteUpdateStackSource>();

                radio.PowerUp();
                Assert.True(agent.Registered.Wait(5000));

                agent.AddTasksForTransaction(Entity, 0, manifest, new[] { new PatchInfo(1, patch) }, false, false);
                Assert.True(agent.Responses.TryTake(out var applied, 20000));
                Assert.Equal(ResponseType.SuccessRebootNeeded, applied);
                Assert.Equal(manifest, radio.File(0));
                Assert.Equal(patch, radio.File(1));

                // After the restart the outcome is fetched with a status request.
                agent.AddGetStatusTask(Entity);
                Assert.True(agent.Responses.TryTake(out var final, 20000));
                Assert.Equal(ResponseType.SuccessNoRebootNeeded, final);

                lock (radio)
                {
                    var requests = radio.Requests.Distinct().ToArray();
                    Assert.Equal(new[] { nameof(BeginTransaction), nameof(GetStatus), nameof(TransactionData), nameof(ApplyTransaction) }, requests);
                    // 40 bytes, then 600 in blocks of at most 256 - 9.
                    Assert.Equal(1 + 3, radio.Requests.Count(r => r == nameof(TransactionData)));
                    Assert.Equal(nameof(GetStatus), radio.Requests.Last());
                }
            }
        }
    }
}
