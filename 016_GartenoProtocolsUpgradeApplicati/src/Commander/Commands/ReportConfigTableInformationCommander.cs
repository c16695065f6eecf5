/*
 * Asks the radio where the system configuration table sits in a given memory device, and keeps its
 * module name. The caller's memory device id is stored before sending because the reply carries
 * only the start address and module name. ProcessReplyPacket combines the three values into the
 * identity that SystemConfigurationTableReport exposes.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
    using log4net;
    using Packets;
    using Packets.Commands;
    using Packets.Messages;
    using Packets.Responses;
    using Products;

    public class ReportConfigTableInformationCommander : PacketLevelCommander
    {
        #region Constructor Methods

        public ReportConfigTableInformationCommander(ILog log, ITransactor transactor)
            : base(log, transactor)
        {
            _log = log;
            EventLock = new object();
        }

        protected ReportConfigTableInformationCommander() : base()
        {
            EventLock = new object();
        }

        #endregion

        #region Methods

        public virtual bool ReportSystemConfigurationTableInformation(byte memoryDeviceId)
        {
            _memoryDeviceId = memoryDeviceId;
            var queueResult = BeginTrySendCommand(new ReportConfigTableInformation(), PacketTimer.NormalResponse);
            // True only when the send finished and a SystemConfigurationTableInformation reply set
            // _reportSucceeded; a MemoryDeviceUnknown reply is consumed but leaves the flag as it
            // was.
            return EndTrySendCommand(queueResult) && _reportSucceeded;
        }

        protected override bool ProcessReplyPacket(UpgradeApplicationPacket replyPacket)
        {
            if (replyPacket is SystemConfigurationTableInformation)
            {
                var tableInformation = (SystemConfigurationTableInformation)replyPacket;
                _result = new SystemConfigurationTableIdentity(_memoryDeviceId, tableInformation.StartAddress, tableInformation.ModuleName);
                _reportSucceeded = true;
                return true;
            }
            // Counted as a handled reply without building an identity, so the report cannot
            // succeed through this path.
            if (replyPacket is MemoryDeviceUnknown)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region Properties

        public virtual SystemConfigurationTableIdentity SystemConfigurationTableReport { get { return _result; } }
        #endregion

        #region Data members
        private ILog _log;
        private SystemConfigurationTableIdentity _result;
        private bool _reportSucceeded;
        private byte _memoryDeviceId;

        #endregion
    }
}
