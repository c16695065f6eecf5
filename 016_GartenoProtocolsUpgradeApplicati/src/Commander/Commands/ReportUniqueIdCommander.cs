/*
 * Asks the radio for its unique id and gathers the bytes from every FlashUniqueId reply into one
 * sequence. ReportUniqueId starts the send and waits on HaveProcessedReplies for up to the normal
 * response timeout. It then ends the send and returns whatever bytes have arrived, reporting
 * progress at 0, 50 and 100 percent.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
    using System.Collections.Generic;

    using log4net;

    using Packets;
    using Packets.Commands;
    using Packets.Messages;

    public class ReportUniqueIdCommander : PacketLevelCommander
    {
        #region Constructor Methods

        public ReportUniqueIdCommander(ILog log, ITransactor transactor)
            : base(log, transactor)
        {
            UniqueId = new List<byte>();
            UniqueIdLock = new object();
        }
        #endregion

        #region Methods

        private void ReportProgress(int percentage)
        {
            ReportProgress(Properties.Resources.ReportingUniqueId, percentage);
        }

        public virtual IEnumerable<byte> ReportUniqueId()
        {
            ReportProgress(0);
            // begin send command
            var queueResult = BeginTrySendCommand(new ReportUniqueId(), PacketTimer.NormalResponse);
            ReportProgress(50);
            
            // Neither the wait's outcome nor the send result is checked, so a missing reply shows
            // only as an empty or short sequence.
            HaveProcessedReplies.WaitOne(PacketTimer.NormalResponse.TimeoutPeriod, false);
            // wait for end send command
            EndTrySendCommand(queueResult);
            ReportProgress(100);
            return UniqueId;
        }

        protected override bool ProcessReplyPacket(UpgradeApplicationPacket replyPacket)
        {
            bool received = true;

            if (replyPacket.PacketId.Equals(MessageType.FlashUniqueId))
            {
                lock (UniqueIdLock)
                {
                    var flashId = replyPacket as FlashUniqueId;
                    if (flashId != null)
                    {
                        // A new list replaces UniqueId rather than adding to it, so a sequence
                        // already handed to a caller does not change while it is enumerated; bytes
                        // append in arrival order.
                        var tempList = new List<byte>(UniqueId);
                        tempList.AddRange(flashId.UniqueId);
                        UniqueId = tempList;
                    }
                }
            }
            else
            {
                received = false;
            }

            return received;
        }
        #endregion

        #region Properties

        public IEnumerable<byte> UniqueId { get; set; }
        private object UniqueIdLock { get; set; }
        #endregion
    }
}
