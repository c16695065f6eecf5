using Garteno.Protocols.PacketStructure;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    // We want to define the different command types that we have available to us, and for
    // clients to add new command types if they wish too.
    public class CommandType : DataBearingType
    {
        /// <summary>
        /// Protected so that callers can only add new IDs through a subclass.
        /// </summary>
        protected CommandType(ushort packetId)
            : base(packetId)
        {}

        /// <summary>
        /// Each getter returns a new instance, so these values cannot be compared by reference.
        /// </summary>
        public static CommandType ConfirmReady { get { return new CommandType(0x38); } }
        public static CommandType ResetRadio { get { return new CommandType(0x36); } }

        public static CommandType SetBaudRate { get { return new CommandType(0x30); } }
        public static CommandType ReportConfiguration { get { return new CommandType(0x31); } }

        public static CommandType AuthoriseFWObsolete { get { return new CommandType(0x40); } }
        public static CommandType AuthoriseFWLoadQnum { get { return new CommandType(0x42); } }
        public static CommandType AuthoriseKey { get { return new CommandType(0x47); } }

        public static CommandType ReportVersion { get { return new CommandType(0x74); } }
        public static CommandType SelectMemory { get { return new CommandType(0x3A); } }
        public static CommandType ReportStructure { get { return new CommandType(0x37); } }
        public static CommandType ReportFlashRegions { get { return new CommandType(0x3E); } }
        public static CommandType ReportFlashCfiError { get { return new CommandType(0x3F); } }

        public static CommandType FlashUnlock { get { return new CommandType(0x32); } }

        public static CommandType FlashLock { get { return new CommandType(0x39); } }

        public static CommandType FlashLockdown { get { return new CommandType(0x7E); } }

        public static CommandType FlashErase { get { return new CommandType(0x33); } }

        public static CommandType FlashSetAddress { get { return new CommandType(0x34); } }

        public static CommandType FlashWrite { get { return new CommandType(0x35); } }

        public static CommandType FlashSetInflateAddress { get { return new CommandType(0x3c); } }

        public static CommandType FlashWriteInflateData { get { return new CommandType(0x3d); } }

        public static CommandType ReportUniqueId { get { return new CommandType(0x70); } }
        public static CommandType ReportOtpData { get { return new CommandType(0x7f); } }
        public static CommandType ReportOtpLockData { get { return new CommandType(0x7c); } }
        public static CommandType ReportRestrictionsMask { get { return new CommandType(0x7d); } }
		/// <summary>
		/// Every ID here must be unique, since the ID selects which packet type is built.
		/// </summary>
		public static CommandType ReportConfigTableInformation { get { return new CommandType(0x48); } }
    }
}
