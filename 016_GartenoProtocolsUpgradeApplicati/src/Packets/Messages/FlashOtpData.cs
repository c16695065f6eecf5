namespace Garteno.Protocols.UpgradeApplication.Packets.Messages
{
    /// <summary>
    /// Flash OTP data request packet.
    /// </summary>
    public class FlashOtpData : RawDataPacket
    {
        /// <summary>Initializes a new instance of the <see cref="FlashOtpData"/> class.</summary>
        public FlashOtpData()
            : base(MessageType.FlashOtpData)
        {
            this.Name = "MSG_FLASH_OTP_DATA";
        }

        /// <summary>
        /// Label used for the raw data field of this packet.
        /// </summary>
        protected override string DataFieldName => "OTP data read";
    }
}
