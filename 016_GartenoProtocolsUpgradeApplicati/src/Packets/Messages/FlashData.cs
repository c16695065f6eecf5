using System.Collections.Generic;

namespace Garteno.Protocols.UpgradeApplication.Packets.Messages
{
    /// <summary>
    /// Flash data request packet.
    /// </summary>
    public class FlashData : RawDataPacket
    {
        /// <summary>Initializes a new instance of the <see cref="FlashData"/> class.</summary>
        public FlashData() : base(MessageType.FlashData)
        {
            this.Name = "MSG_FLASH_DATA";
        }

        /// <summary>Initializes a new instance of the <see cref="FlashData"/> class.</summary>
        /// <param name="data">The response from the DERIVED_APPLICATION_COMMAND_CODE_FLASH_DATA event code.</param>
        public FlashData(IEnumerable<byte> data)
            : this()
        {
            // Wraps the bytes unchanged; no length check is made here.
            this.AddData(data);
        }

        protected override string DataFieldName => "Data Read";
    }
}
