namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Locks the flash blocks added to it.
    /// </summary>
    public class FlashLock : FlashBlockIdSmith
    {
        public FlashLock()
            : base(CommandType.FlashLock)
        {
            Name = "UA_FLASH_LOCK";
        }
    }
}
