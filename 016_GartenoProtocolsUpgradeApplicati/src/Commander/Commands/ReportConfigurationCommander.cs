/*
 * Sends one configuration request and turns every configuration report packet that comes back into
 * a product profile of devices and their firmware components. ProcessReplyPacket appends each
 * ConfigurationReport reply to the ConfigurationReport list. After the send returns,
 * TryBuildProduct walks that list, adds a device and firmware component for each report, reports
 * progress and fills in missing hardware ids from other devices on the same network. A null
 * product is returned when the send fails or no reports were gathered.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
    using System.Collections.Generic;
    using System.Linq;
    using log4net;

    using Packets;
    using Packets.Commands;
    using Packets.Fields;
    using Packets.Messages;
    using Products;

    public class ReportConfigurationCommander : PacketLevelCommander
    {
        #region Constructor Methods

        public ReportConfigurationCommander(ILog log, ITransactor transactor)
            : base(log, transactor)
        {
            ConfigurationReport = new List<ConfigurationReport>();
            EventLock = new object();
        }

        protected ReportConfigurationCommander()
            : base()
        {
            EventLock = new object();
        }

        #endregion

        #region Methods

        public virtual IProduct ReportConfiguration()
        {
            IProduct product = null;
            if (SendCommand(new ReportConfiguration(), PacketTimer.NormalResponse))
            {
                // Reached only when SendCommand succeeded; an empty report list still leaves
                // product null here and is only logged.
                if (!TryBuildProduct(out product))
                {
                    if (LogIsDebugEnabled)
                    {
                        Log.Debug("There was insufficient information to build a product profile.");
                    }
                }
            }

            return product;
        }

        private void ReportProgress(int percentage)
        {
            ReportProgress(Properties.Resources.ReportingConfiguration, percentage);
        }

        protected bool TryBuildProduct(out IProduct product)
        {
            if (LogIsDebugEnabled)
            {
                Log.Debug("Entering 'TryBuildProduct(out IProduct)'");
            }

            product = null;

            // With no reports there is nothing to build, so product stays null and the method
            // returns false.
            if (ConfigurationReport.Count != 0)
            {
                var count = 0;

                // Progress is the share of reports processed, using integer division: with 3
                // reports the steps are 0, 33, 66 and 100.
                ReportProgress(count * 100 / ConfigurationReport.Count);

                product = new Product();

                foreach (var report in ConfigurationReport)
                {
                    var device = product.AddDevice(report.DeviceId, report.NetworkId);
                    device.AddFirmwareComponent(report.IdString,
                                                report.CodeDefinitionAddress,
                                                report.CodeStatusReport,
                                                report.AlgorithmId,
                                                report.GroupId,
                                                report.OperationMode);

                    // This loop only ever clears the flag, so one report without read/write
                    // protection support marks the whole device as unsupported.
                    if (!report.ReadWriteProtectionSupported)
                    {
                        // Not sure if this is the best way but set the value to false if this report does not support RW protection
                        (device as Device).ReadWriteProtectionSupported = false;
                    }
                    count++;
                    ReportProgress(count * 100 / ConfigurationReport.Count);
                }

                // Second pass, after all devices exist: a device with no hardware id takes the id
                // of the first component whose id matches its device's own HardwareId, searching
                // every device on the same network in product.Devices order.
                foreach (var device in product.Devices)
                {
                    if (string.IsNullOrEmpty(device.HardwareId))
                    {
                        var firmwareComponents =
                            product.Devices.Where(d => d.NetworkId == device.NetworkId).SelectMany(
                                d =>
                                d.Configuration.Where(c => c.Id == d.HardwareId));
                        if (firmwareComponents.Count() > 0)
                        {
                            device.HardwareId = firmwareComponents.First().Id;
                        }
                    }
                }
            }

            // The summary lists each device's network and device id as two-digit hex, for example
            // 0A, followed by its component ids. It is built only when info logging is on and a
            // product exists.
            if (LogIsInfoEnabled && product != null)
            {
                var message = string.Format("Product Built:{0}", System.Environment.NewLine);
                foreach (var device in product.Devices)
                {
                    message +=
                        string.Format("\tNetwork ID {0} Device ID {1} components:{2}",
                                      device.NetworkId.ToString("X2"),
                                      device.Id.ToString("X2"),
                                      System.Environment.NewLine);
                    foreach (var firmwareComponent in device.Configuration)
                    {
                        message += string.Format("\t\t{0}{1}", firmwareComponent.Id, System.Environment.NewLine);
                    }
                }

                Log.Info(message);
            }

            return product != null;
        }

        protected override bool ProcessReplyPacket(UpgradeApplicationPacket replyPacket)
        {
            if (LogIsDebugEnabled)
            {
                Log.DebugFormat("Processing a reply packet '0x{0}'", replyPacket.ToHexString());
            }

            // Only configuration report packets are kept; any other id returns false, leaving the
            // packet unhandled here.
            var received = true;
            if (replyPacket.PacketId.Equals(MessageType.ConfigurationReport))
            {
                if (LogIsInfoEnabled)
                {
                    Log.InfoFormat("\t\tReceived a configuration report packet: {0}", ((ConfigurationReport)replyPacket).IdString);
                }
                // Reports are appended in arrival order, which is the order TryBuildProduct adds
                // devices and components.
                ConfigurationReport.Add((ConfigurationReport)replyPacket);
            }
            else
            {
                if (LogIsDebugEnabled)
                {
                    Log.Debug("...didn't recognise this packet");
                }
                received = false;
            }

            return received;
        }
        #endregion

        #region Properties

        public IList<ConfigurationReport> ConfigurationReport { get; private set; }

        #endregion
    }
}
