/*
 * Sends a flash structure request and converts the block descriptions in the replies into a list
 * of numbered flash blocks. FlashStructure replies are queued under a lock, and every other reply
 * goes to the base commander. After a successful send, ProcessFlashStructure drains the queue into
 * blocks and clears it, so each call starts fresh. A failed send returns an empty list.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
    using System.Collections.Generic;
    using log4net;

    using Packets;
    using Packets.Commands;
    using Packets.Fields;
    using Packets.Messages;
    using Products;

    public class ReportStructureCommander : GetFlashBlocksCommander
    {
        #region Constructor Methods

        public ReportStructureCommander(ILog log, ITransactor transactor)
            : base(log, transactor)
        {
            FlashStructurePackets = new Queue<UpgradeApplicationPacket>();
            FlashStructurePacketsLock = new object();
        }
        #endregion

        #region Methods

        public override IEnumerable<IFlashBlock> GetFlashBlocks()
        {
            IEnumerable<IFlashBlock> list = new List<IFlashBlock>();
            if (SendCommand(new ReportStructure(), PacketTimer.NormalResponse))
            {
                list = ProcessFlashStructure();
            }

            return list;
        }
        private IEnumerable<IFlashBlock> ProcessFlashStructure()
        {
            var list = new List<IFlashBlock>();
            // The queue is read and cleared under the same lock ProcessReplyPacket enqueues with,
            // so a reply lands either before the read or after the clear.
            lock (FlashStructurePacketsLock)
            {
                foreach (var packet in FlashStructurePackets)
                {
                    var flashStructure = packet as FlashStructure;
                    if (flashStructure != null)
                    {
                        foreach (var field in flashStructure.FlashBlocks)
                        {
                            var block = field as FlashBlockField;
                            if (block != null)
                            {
                                // The block number is the list size before adding, so numbering
                                // runs 0, 1, 2 across all packets; fields that are not
                                // FlashBlockField take no number.
                                list.Add(new FlashBlock(block.StartAddress, block.BlockLength, (ushort)list.Count));
                            }
                        }
                    }
                }
                FlashStructurePackets.Clear();
            }

            return list;
        }

        protected override bool ProcessReplyPacket(UpgradeApplicationPacket replyPacket)
        {
            // FlashStructure is claimed here before the base commander is asked.
            if (replyPacket is FlashStructure)
            {
                lock (FlashStructurePacketsLock)
                {
                    FlashStructurePackets.Enqueue(replyPacket);
                    return true;
                }
            }
            return base.ProcessReplyPacket(replyPacket);
        }
        #endregion

        #region Properties

        private Queue<UpgradeApplicationPacket> FlashStructurePackets { get; set; }

        private object FlashStructurePacketsLock { get; set; }

        #endregion
    }
}
