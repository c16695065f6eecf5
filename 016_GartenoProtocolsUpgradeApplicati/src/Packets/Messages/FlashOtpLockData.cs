using System.Collections.Generic;

namespace Garteno.Protocols.UpgradeApplication.Packets.Messages
{
    /// <summary>
    /// Flash OTP lock data request packet.
    /// </summary>
    public class FlashOtpLockData : RawDataPacket
    {
        /// <summary>Initializes a new instance of the <see cref="FlashOtpLockData"/> class.</summary>
        public FlashOtpLockData() : base(MessageType.FlashOtpLockData)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="FlashOtpLockData"/> class.</summary>
        /// <remarks>The lockData data gets padded/shortened to 4 bytes in length.</remarks>
        /// <param name="lockData">
        /// The response to the
        /// DERIVED_APPLICATION_COMMAND_CODE_FLASH_OTP_LOCK_DATA abstract event code.
        /// </param>
        public FlashOtpLockData(IEnumerable<byte> lockData)
            : this()
        {
            // Copies the input so padding does not touch the caller's sequence.
            List<byte> padList = new List<byte>(lockData);

            // Example: two input bytes become four by appending two zeros; six input bytes are cut
            // to the first four.
            while (padList.Count < 4)
            {
                padList.Add(0);
            }

            this.AddData(padList.GetRange(0, 4));
        }

        protected override string DataFieldName => "OTP Lock Data";
    }
}
