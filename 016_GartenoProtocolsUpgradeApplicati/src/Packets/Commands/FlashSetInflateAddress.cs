using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    /// <summary>
    /// Sets the address used by inflate-data writes.
    /// </summary>
    public class FlashSetInflateAddress : FlashAddressSetter
    {
        public FlashSetInflateAddress()
            : base(CommandType.FlashSetInflateAddress)
        {
            Name = "UA_FLASH_SET_INFLATE_ADDRESS";
        }

        /// <summary>
        /// Name stays unset here, unlike the parameterless form.
        /// </summary>
        public FlashSetInflateAddress(uint address)
            : base(CommandType.FlashSetInflateAddress, address)
        {
        }
    }
}
