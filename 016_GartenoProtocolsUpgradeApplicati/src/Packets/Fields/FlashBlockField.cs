namespace Garteno.Protocols.UpgradeApplication.Packets.Fields
{
    using Garteno.Protocols.PacketStructure;

    /// <summary>
    /// Flash block field construction.
    /// </summary>
    public class FlashBlockField : CompositeField
    {
        /// <summary>
        /// Gets the word count of a flash block field.
        /// </summary>
        public const int WordCount = 4;

        /// <summary>
        /// Gets the byte count of the start address field.
        /// </summary>
        public const int StartAddressByteCount = sizeof(uint);

        /// <summary>
        /// Gets the byte count of the block length field.
        /// </summary>
        public const int BlockLengthByteCount = sizeof(uint);

        /// <summary>
        /// Initializes a new instance of the <see cref="FlashBlockField"/> class.
        /// </summary>
        public FlashBlockField()
        {
            // The field receives a delegate reading this property back; the property itself reads
            // the field.
            this.StartAddressField = new NumberField(() => this.StartAddress)
            {
                Length = sizeof(uint),
                Name = "Block start address",
            };

            this.BlockLengthField = new NumberField(() => this.BlockLength)
            {
                Length = sizeof(uint),
                Name = "Block length",
            };

            // Start address then length, 8 bytes together, which is the 4 words in WordCount.
            _fields.Add(this.StartAddressField);
            _fields.Add(this.BlockLengthField);
        }

        /// <summary>Gets the StartAddressField</summary>
        private NumberField StartAddressField { get; set; }

        /// <summary>
        /// Gets or sets the flash block start address.
        /// </summary>
        public uint StartAddress
        {
            get { return this.StartAddressField.Value; }
            set { this.StartAddressField.Value = value; }
        }

        /// <summary>Gets the BlockLengthField</summary>
        private NumberField BlockLengthField { get; set; }

        /// <summary>
        /// Gets or sets the flash block length.
        /// </summary>
        public uint BlockLength
        {
            get { return this.BlockLengthField.Value; }
            set { this.BlockLengthField.Value = value; }
        }
    }
}
