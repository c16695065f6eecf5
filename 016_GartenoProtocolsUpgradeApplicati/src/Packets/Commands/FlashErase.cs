using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Erases the flash blocks added to it.
    /// </summary>
    public class FlashErase : FlashBlockIdSmith
    {
        public FlashErase()
            : base(CommandType.FlashErase)
        {
            Name = "UA_FLASH_ERASE";
        }
    }
}
