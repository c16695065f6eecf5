namespace Garteno.Protocols.UpgradeApplication.Packets.Messages
{
    using System.Collections.Generic;
    using System.Linq;

    using Garteno.Protocols.PacketStructure;
    using Garteno.Protocols.UpgradeApplication.Packets.Fields;

    /// <summary>
    /// Flash unique ID (system ID) request packet.
    /// </summary>
    public class FlashUniqueId : DataBearingPacket
    {
        /// <summary> Initialises a new instance of the <see cref="FlashUniqueId"/> class. </summary>
        public FlashUniqueId()
            : base(MessageType.FlashUniqueId)
        {
            this.Name = "MSG_FLASH_UNIQUE_ID";

            // Fixed at 8 bytes, matching the 4-word count required by WordCountIsLegal.
            this.UniqueIdField = new DataField(true)
            {
                Length = 8,
                Name = "Unique ID"
            };

            this.DataFields.AppendField(this.UniqueIdField);
        }

        /// <summary> Initialises a new instance of the <see cref="FlashUniqueId" /> class. </summary>
        /// <param name="uniqueId">The component's unique ID.</param>
        public FlashUniqueId(IEnumerable<byte> uniqueId)
            : this()
        {
            // The supplied bytes are stored as given; their length is not checked against the
            // 8-byte field.
            this.UniqueIdField.Value = uniqueId.ToArray();
        }

        /// <summary>Gets the field containing the component's unique ID.</summary>
        private DataField UniqueIdField { get; set; }

        /// <summary>
        /// Gets the component's unique ID.
        /// </summary>
        public IEnumerable<byte> UniqueId
        {
            get { return this.UniqueIdField.Value; }
        }

        protected override bool WordCountIsLegal(byte wordCount)
        {
            // Exactly four words, so the 8-byte ID fills the whole payload.
            return wordCount == 4;
        }

        protected override IEnumerable<Field> BuildDataFields(byte wordCount)
        {
            return new List<Field> { this.UniqueIdField };
        }
    }
}
