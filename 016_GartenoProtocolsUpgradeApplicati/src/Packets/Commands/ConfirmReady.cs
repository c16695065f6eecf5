using System.Collections.Generic;

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Raw data packet whose payload is named Junk Data.
    /// </summary>
    public class ConfirmReady : RawDataPacket
    {
        /// <summary>
        /// The given bytes become the packet payload.
        /// </summary>
        public ConfirmReady(IEnumerable<byte> junkData)
            : this()
        {
            AddData(junkData);
        }

        public ConfirmReady()
            : base(CommandType.ConfirmReady)
        {
            Name = "UA_CONFIRM_READY";
        }

        protected override string DataFieldName { get { return "Junk Data"; } }
    }
}
