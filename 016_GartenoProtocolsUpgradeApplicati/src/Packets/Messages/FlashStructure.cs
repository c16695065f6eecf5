namespace Garteno.Protocols.UpgradeApplication.Packets.Messages
{
    using System.Collections.Generic;

    using Garteno.Protocols.PacketStructure;
    using Garteno.Protocols.UpgradeApplication.Packets.Fields;

    /// <summary>
    /// Request packet for flash structure information.
    /// </summary>
    public class FlashStructure : DataBearingPacket
    {
        /// <summary>Initializes a new instance of the <see cref="FlashStructure"/> class.</summary>
        public FlashStructure()
            : base(MessageType.FlashStructure)
        {
            this.Name = "MSG_FLASH_STRUCTURE";

            this.FlashBlocksList = new List<Field>();
        }

        /// <summary>Gets the FlashBlocksList</summary>
        private List<Field> FlashBlocksList { get; set; }

        /// <summary>
        /// The collection of flash blocks contained within the flash structure packet.
        /// </summary>
        public IEnumerable<Field> FlashBlocks
        {
            get { return this.FlashBlocksList; }
        }

        public void AddFlashBlock(FlashBlockField flashBlock)
        {
            this.FlashBlocksList.Add(flashBlock);
        }

        protected override bool WordCountIsLegal(byte wordCount)
        {
            // Zero words passes and yields no blocks; any count not a multiple of four is
            // rejected.
            return wordCount % FlashBlockField.WordCount == 0;
        }

        protected override IEnumerable<Field> BuildDataFields(byte wordCount)
        {
            // Reset so a reparse does not keep blocks from an earlier read or from AddFlashBlock.
            this.FlashBlocksList = new List<Field>();

            for (int i = 0; i < wordCount / FlashBlockField.WordCount; i++)
            {
                this.AddFlashBlock(new FlashBlockField());
            }

            return this.FlashBlocksList;
        }
    }
}
