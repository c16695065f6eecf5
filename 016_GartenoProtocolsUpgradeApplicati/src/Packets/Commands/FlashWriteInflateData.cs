using System.Collections.Generic;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Writes data to be inflated at the inflate address.
    /// </summary>
    public class FlashWriteInflateData : FlashWriter
    {
        public FlashWriteInflateData()
            : base(CommandType.FlashWriteInflateData)
        {
            Name = "UA_FLASH_WRITE_INFLATE_DATA";
        }

        /// <summary>
        /// Name is not set on this path.
        /// </summary>
        public FlashWriteInflateData(IEnumerable<byte> data)
            : base(CommandType.FlashWriteInflateData, data)
        {
        }
    }
}
