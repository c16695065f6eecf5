namespace Garteno.Protocols.UpgradeApplication.Packets.Messages
{
    /// <summary>Container for all message types defined in the Upgrade Protocol.</summary>
    public class MessageType : DataBearingType
    {
        /// <summary>
        /// Response packet containing a versatile combination of optional information.
        /// </summary>
        public static MessageType ConfigurationReport => new MessageType(0x43);

        /// <summary>
        /// Request packet for flash structure information.
        /// </summary>
        public static MessageType FlashStructure => new MessageType(0x46);

        /// <summary>
        /// Request packet for flash regions structure information.
        /// </summary>
        public static MessageType FlashRegionsStructure => new MessageType(0x52);

        /// <summary>
        /// Response packet containing a unique ID.
        /// </summary>
        public static MessageType FlashUniqueId => new MessageType(0x49);

        /// <summary>
        /// Response packet containing read data from OTP memory.
        /// </summary>
        public static MessageType FlashOtpData => new MessageType(0x4F);

        /// <summary>
        /// Response packet containing OTP Lock data.
        /// </summary>
        public static MessageType FlashOtpLockData => new MessageType(0x4C);

        /// <summary>
        /// Response packet containing read data from the flash memory region(s) of interest.
        /// </summary>
        public static MessageType FlashData => new MessageType(0x44);

        /// <summary>
        /// Response packet containing a challenge to be completed to unlock the radio band.
        /// </summary>
        public static MessageType KeyRequired => new MessageType(0x4B);

        /// <summary>
        /// Request packet containing information about the System Configuration Table.
        /// </summary>
        public static MessageType SystemConfigurationInformation => new MessageType(0x53);

        /// <summary>
        /// Hexadecimal identifier for the packet.
        /// </summary>
        /// <param name="packetId">Hexadecimal identifier for the packet.</param>
        protected MessageType(ushort packetId) : base(packetId)
        {
        }
    }
}
