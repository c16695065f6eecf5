using System.Collections.Generic;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Writes raw data at the address set before.
    /// </summary>
    public class FlashWrite : FlashWriter
    {
        public FlashWrite()
            : base(CommandType.FlashWrite)
        {
            Name = "UA_FLASH_WRITE";
        }

        /// <summary>
        /// Name is not set on this path.
        /// </summary>
        public FlashWrite(IEnumerable<byte> data)
            : base(CommandType.FlashWrite, data)
        {

        }
    }
}
