using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Sets the flash address for later writes.
    /// </summary>
    public class FlashSetAddress : FlashAddressSetter
    {
        public FlashSetAddress()
            : base(CommandType.FlashSetAddress)
        {
            Name = "UA_FLASH_SET_ADDRESS";
        }

        /// <summary>
        /// Name is set here too, since this constructor does not chain to the parameterless one.
        /// </summary>
        public FlashSetAddress(uint address)
            : base(CommandType.FlashSetAddress, address)
        {
            Name = "UA_FLASH_SET_ADDRESS";
        }
    }
}
