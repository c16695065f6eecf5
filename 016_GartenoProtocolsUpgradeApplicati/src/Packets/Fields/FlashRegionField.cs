namespace Garteno.Protocols.UpgradeApplication.Packets.Fields
{
    using Garteno.Protocols.PacketStructure;

    /// <summary>
    /// Flash region field construction.
    /// </summary>
    public class FlashRegionField : CompositeField
    {
        /// <summary>
        /// Gets the word count of a flash region field.
        /// </summary>
        public const int WordCount = 4;

        /// <summary>
        /// Gets the byte count of the start address field.
        /// </summary>
        public const int StartAddressByteCount = sizeof(uint);

        /// <summary>
        /// Initializes a new instance of the <see cref="FlashRegionField"/> class.
        /// </summary>
        public FlashRegionField()
        {
            this.StartAddressField = new NumberField(() => this.StartAddress)
            {
                Length = sizeof(uint),
                Name = "Start address",
            };
            // Two bytes for length over 256: a stored value of 4 means a 1024-byte block.
            this.BlockLengthField = new NumberField(() => this.BlockLength)
            { // The block length field is being used to store block length / 256
                Length = sizeof(short),
                Name = "Block length / 256",
            };
            // Stored as count minus one, so zero means one block and the 2-byte field can express
            // up to 65536 blocks.
            this.NumberOfBlocksField = new NumberField(() => this.NumberOfBlocks)
            { // The number of blocks field is being used to store number of blocks - 1
                Length = sizeof(short),
                Name = "Number of blocks - 1",
            };

            // Order and sizes total 4+2+2 = 8 bytes, matching the 4 words in WordCount.
            _fields.Add(this.StartAddressField);
            _fields.Add(this.BlockLengthField);
            _fields.Add(this.NumberOfBlocksField);
        }

        /// <summary>Gets the StartAddressField</summary>
        private NumberField StartAddressField { get; set; }

        /// <summary>
        /// Gets the flash region start address.
        /// </summary>
        public uint StartAddress
        {
            get { return this.StartAddressField.Value; }
        }

        /// <summary>Gets the BlockLengthField</summary>
        private NumberField BlockLengthField { get; set; }

        /// <summary>
        /// Gets the flash block length.
        /// </summary>
        public uint BlockLength
        {
            // Scaled back up: stored 0x10 gives 4096; any stored value times 256 fits within a
            // uint.
            get { return this.BlockLengthField.Value * 256; }
        }

        /// <summary>Gets the NumberOfBlocksField</summary>
        private NumberField NumberOfBlocksField { get; set; }

        /// <summary>
        /// Gets the number of blocks.
        /// </summary>
        public uint NumberOfBlocks
        {
            // A stored value of 0 reports one block.
            get { return this.NumberOfBlocksField.Value + 1; }
        }
    }
}
