/*
 * Builds an upgrade-application commander for one connection string by wiring a serial or TCP link
 * through a chain of protocol layers up to the uploaders and loaders it uses. A single serial
 * wrapper is shared by the layer stack, the login commander, the loader commander and the static
 * DsbModule delegates. Some parts come from the Ninject kernel held by Factory. For TCP addresses
 * the agent configuration's network list is also rewritten before the commander is returned.
 */
using log4net;
using Microsoft.Extensions.Logging.Abstractions;
using Ninject;
using System;
using System.IO.Ports;
using Garteno.DirectSerialBearer;
using Garteno.FirmwareImageParser;
using Garteno.FirmwareImageParser.SRecords;
using Garteno.Protocols.UpgradeApplication.Commander;
using Garteno.Protocols.UpgradeApplication.Layers;
using Garteno.Protocols.UpgradeApplication.Serial;
using Garteno.Terminals.LoginManager;
using Garteno.Terminals.RemoteUpdate;
using Garteno.Terminals.RemoteUpdate.ConfigurationService;
using Garteno.Utilities.Full.IO;
using Garteno.Utilities.Full.IO.Serial;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication
{
    using Protocols.UpgradeApplication.Dsb;

    public class UpgradeApplicationCommanderFactory : IUpgradeApplicationCommanderFactory
    {
        public IUpgradeApplicationCommander Build(string comPort)
        {
            var log = LogManager.GetLogger(typeof(IUpgradeApplicationCommander));
            var serialWrapper = BuildSerialWrapper(comPort);
            // The delegate captures this call's wrapper, but because it is static, each later
            // Build replaces it, so it returns the most recent wrapper.
            DsbModule.GetSerialWrapper = () => serialWrapper;
            // Each layer wraps the one created before it: serial worker, serial layer, upper
            // layer, then transactor.
            var serialWorker = new SerialWorker(log, serialWrapper);
            var serialLayer = new SerialLayer(log, serialWorker);

            var upperLayer = new UpgradeApplicationUpperLayer(log, serialLayer);

            var transactor = new Transactor(log, upperLayer);
            var loginFactory = new LoginFactory();
            var dsbPacketMode = Factory.Kernel.Get<IDsbLayer>();
            var loginCommander = new LoginCommander(loginFactory, serialWrapper, dsbPacketMode, false);

            var packetLevelCommanderFactory = new PacketLevelCommanderFactory(log, transactor, loginCommander);
            var contiguousDataBlockFactory = new ContiguousDataBlockFactory();

            var upgradeApplicationCommanderHelper = new UpgradeApplicationCommanderHelper(
                packetLevelCommanderFactory,
                contiguousDataBlockFactory);

            var firmwareComponentFactory = new FirmwareComponentFactory();
            var uploadFlow = new UploadFlow(upgradeApplicationCommanderHelper, transactor);
            var uploader = new Uploader(upgradeApplicationCommanderHelper, uploadFlow);
            var sRecordFileLoader = new SRecordFileLoader(firmwareComponentFactory, filePath => new FirmwareArchive(filePath));
            var fileWrapper = new FileWrapper();
            var upgradeAppLoaderCommander = new UpgradeAppLoaderCommander(sRecordFileLoader, serialWrapper, fileWrapper);
            // Both delegates are assigned before the kernel lookups below resolve the DSB uploader
            // and stack source.
            DsbModule.GetLoginCommander = () => loginCommander;
            DsbModule.GetPhoenixUploader = () => uploader;
            var tUploader = Factory.Kernel.Get<IDsbUploader>();
            var dsbStackSource = Factory.Kernel.Get<IRemoteUpdateStackSource>();
            // Serial port names skip this step, while TCP strings change the shared agent
            // configuration as a side effect of building.
            if (comPort.IsTcpAddress())
            {
                SetupTcpBandwidth();
            }
            return new UpgradeApplicationCommander(uploader, tUploader, sRecordFileLoader, loginCommander, upgradeAppLoaderCommander, dsbStackSource);
        }

        /// <summary>
        /// A TCP address is parsed as a URI for its host and port, and any other string is passed
        /// to a SerialPort as a port name at a fixed 19200 baud.
        /// </summary>
        private static ISerialWrapper BuildSerialWrapper(string comPort)
        {
            if (comPort.IsTcpAddress())
            {
                var uri = new Uri(comPort);
                return new TcpSerialWrapper(uri.Host, uri.Port);
            }

            return new SerialWrapper(new SerialPort(comPort, 19200));
        }

        public static void SetupTcpBandwidth()
        {
            var agentConfigurationService = Factory.Kernel.Get<IAgentConfigurationService>();
            // Replaces the whole network list with one TCP entry, dropping any networks set
            // before.
            agentConfigurationService.AgentConfiguration.OtapAgentNetworks = new[] { new TcpAgentNetworkConfiguration(50000000) };
        }
    }
}
