using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Protocols.PacketStructure;

namespace Garteno.Protocols.UpgradeApplication.Packets.Commands
{
    // This class provides an implementation for both the flash lock, and flash unlock packets,
    // since the only difference is that they take a different CommandType (also known as a packet header.
    public abstract class FlashSmith : DataBearingPacket
    {
        /// <summary>
        /// Read from the base constructor, so overrides must return a constant, not instance state.
        /// </summary>
        protected abstract int BlockIdentifierByteCount { get; }

        protected FlashSmith(CommandType commandType)
            : base(commandType)
        {
            // Block IDs are held in a uint, so at most 4 bytes can be carried.
            if (BlockIdentifierByteCount > 4 || BlockIdentifierByteCount < 1)
            {
                throw new ArgumentOutOfRangeException("BlockIdentifierByteCount");
            }

            BlocksToManipulateField = new CompositeField();
            DataFields.AppendField(BlocksToManipulateField);
        }

        protected FlashSmith(CommandType commandType, IEnumerable<Field> blocksToManipulate)
            : this(commandType)
        {
            AddFlashBlocks(blocksToManipulate);
        }

        protected CompositeField BlocksToManipulateField { get; set; }

        /// <summary>
        /// Names are 1-based: the first block added is Flash Block 1.
        /// </summary>
        public void AddFlashBlockId(uint flashBlock)
        {
            // Append the flash block to the block field
            BlocksToManipulateField.AppendField(new NumberField
            {
                Length = BlockIdentifierByteCount,
                Value = flashBlock,
                Name = String.Format("Flash Block {0}", BlocksToManipulateField.Count() + 1)
            });
        }

        public void AddFlashBlocks(IEnumerable<Field> flashBlocks)
        {
            flashBlocks.ToList().ForEach(f => BlocksToManipulateField.AppendField(f));
        }

        protected override bool WordCountIsLegal(byte wordCount)
        {
            // Any word count is accepted.
            return true; // Could have up to 127 blocks thanks to possible ECC.
        }

        /// <summary>
        /// Each word becomes one 2-byte block, which matches FlashBlockIdSmith's size.
        /// </summary>
        protected override IEnumerable<Field> BuildDataFields(byte wordCount)
        {
            // No point in caching existing child fields, re rework them.
            BlocksToManipulateField = new CompositeField();
            for (int blockSizes = 0; blockSizes < wordCount; blockSizes++)
            {
                BlocksToManipulateField.AppendField(new DataField(true) { Name="Flash Block", Length = 2});
            }

            // The new composite replaces the old one, so blocks added earlier are lost after a
            // read.
            return BlocksToManipulateField;
        }
    }
}
