/*
 * Sends a flash regions request and expands the region descriptions in the replies into a flat
 * list of fixed-size flash blocks. Each reply is first offered to the base commander;
 * FlashRegionsStructure packets it does not take are queued under a lock. Once the send succeeds,
 * ProcessFlashRegions turns each region into NumberOfBlocks consecutive blocks. A failed send
 * gives an empty list.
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

    public class ReportFlashRegionsCommander : GetFlashBlocksCommander, IReportFlashRegionsCommander
    {
        #region Constructor Methods

        public ReportFlashRegionsCommander(ILog log, ITransactor transactor)
            : base(log, transactor)
        {
            FlashRegionsStructurePackets = new Queue<UpgradeApplicationPacket>();
            FlashRegionsStructurePacketsLock = new object();
        }
        #endregion

        #region Methods

        public override IEnumerable<IFlashBlock> GetFlashBlocks()
        {
            IEnumerable<IFlashBlock> list = new List<IFlashBlock>();
            if (SendCommand(new ReportFlashRegions(), PacketTimer.NormalResponse))
            {
                list = ProcessFlashRegions();
            }

            return list;
        }
        protected IEnumerable<IFlashBlock> ProcessFlashRegions()
        {
            var list = new List<IFlashBlock>();
            foreach (var packet in FlashRegionsStructurePackets)
            {
                var flashRegionStructure = packet as FlashRegionsStructure;
                if (flashRegionStructure != null)
                {
                    // Block numbers restart at 0 for each FlashRegionsStructure packet but run on
                    // across the regions inside one packet.
                    ushort blockNumber = 0;
                    foreach (FlashRegionField flashRegion in flashRegionStructure.FlashRegions)
                    {
                        for (uint i = 0; i < flashRegion.NumberOfBlocks; i++)
                        {
                            // Each block starts BlockLength after the previous one: a region at
                            // 0x1000 with length 0x100 and 3 blocks yields 0x1000, 0x1100 and
                            // 0x1200, numbered 0, 1 and 2, and the next region continues from 3.
                            list.Add(new FlashBlock(
                                         flashRegion.StartAddress + (i * flashRegion.BlockLength),
                                         flashRegion.BlockLength,
                                         blockNumber++));
                        }
                    }
                }
            }

            return list;
        }

        protected override bool ProcessReplyPacket(UpgradeApplicationPacket replyPacket)
        {
            // The base commander gets the first chance at every reply; only what it rejects is
            // checked here.
            if (base.ProcessReplyPacket(replyPacket))
            {
                return true;
            }

            if (replyPacket.PacketId.Equals(MessageType.FlashRegionsStructure))
            {
                lock (FlashRegionsStructurePacketsLock)
                {
                    FlashRegionsStructurePackets.Enqueue(replyPacket);
                }
                return true;
            }

            return false;
        }
        #endregion

        #region Properties

        private Queue<UpgradeApplicationPacket> FlashRegionsStructurePackets { get; set; }

        private object FlashRegionsStructurePacketsLock { get; set; }

        #endregion
    }
}
