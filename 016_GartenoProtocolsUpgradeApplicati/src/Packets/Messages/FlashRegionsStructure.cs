namespace Garteno.Protocols.UpgradeApplication.Packets.Messages
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;

    using Garteno.Protocols.PacketStructure;
    using Garteno.Protocols.UpgradeApplication.Packets.Fields;

    /// <summary>
    /// Request packet for flash regions structure information.
    /// </summary>
    public class FlashRegionsStructure : DataBearingPacket
    {
        /// <summary>Initializes a new instance of the <see cref="FlashRegionsStructure"/> class. </summary>
        public FlashRegionsStructure()
            : base(MessageType.FlashRegionsStructure)
        {
            this.Name = "MSG_FLASH_REGIONS_STRUCTURE";

            this.NumberOfRegionsField = new NumberField
            {
                Length = sizeof(short),
                Name = "Number of regions",
            };

            this.FlashRegionsField = new CompositeField { Name = "Flash Regions" };
        }

        /// <summary>Gets the NumberOfRegionsField</summary>
        private NumberField NumberOfRegionsField { get; set; }

        /// <summary>
        /// Get the number of regions contained within the flash region structure packet.
        /// </summary>
        public uint NumberOfRegions
        {
            get { return this.NumberOfRegionsField.Value; }
        }

        /// <summary>Gets the FlashRegionsField</summary>
        private CompositeField FlashRegionsField { get; set; }

        /// <summary>
        /// The collection of flash regions contained within the flash region structure packet.
        /// </summary>
        public IEnumerable<FlashRegionField> FlashRegions
        {
            // Throws on enumeration if the word count was rejected, because the placeholder data
            // field is not a FlashRegionField.
            get { return this.FlashRegionsField.GetFields().Cast<FlashRegionField>(); }
        }

        private void ResolveFlashRegions(byte wordCount)
        {
            // Example: 9 words gives 8 region words, which is two 4-word regions.
            int flashRegionWordCount = wordCount - 1; // as the first word contains the number of regions present

            // A word count that does not divide into whole regions is kept as one opaque data
            // field so the bytes are still consumed.
            if ((flashRegionWordCount < 0) || (flashRegionWordCount % FlashRegionField.WordCount != 0))
            {
                // Sized in bytes at two per word, covering all the leftover region words.
                this.FlashRegionsField.AppendField(new DataField { Length = sizeof(short) * flashRegionWordCount, Name = "Incorrect word count" });
                return;
            }

            int numberOfFlashRegions = flashRegionWordCount / FlashRegionField.WordCount;

            for (int i = 0; i < numberOfFlashRegions; i++)
            {
                this.FlashRegionsField.AppendField(new FlashRegionField());
            }
        }

        private const int NumberOfRegionsWordCount = 1;

        protected override bool WordCountIsLegal(byte wordCount)
        {
            // Only the region count word is required; zero regions is legal.
            return wordCount >= NumberOfRegionsWordCount;
        }

        protected override IEnumerable<Field> BuildDataFields(byte wordCount)
        {
            // Appends into the existing composite, so parsing twice into one instance would
            // accumulate regions.
            ResolveFlashRegions(wordCount);

            return new List<Field>
            {
                this.NumberOfRegionsField,
                this.FlashRegionsField,
            };
        }
    }
}
