namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Unlocks the flash blocks added to it.
    /// </summary>
    public class FlashUnlock : FlashBlockIdSmith
    {
        public FlashUnlock()
            : base(CommandType.FlashUnlock)
        {
            Name = "UA_FLASH_UNLOCK";
        }
    }
}
