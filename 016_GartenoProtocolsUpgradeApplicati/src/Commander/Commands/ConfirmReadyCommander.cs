/*
 * Sends a ConfirmReady command and reports progress under the confirming-ready resource text. It
 * returns true when EndTrySendCommand succeeds and no reply has cleared the ready flag.
 */
using System;
using log4net;
using Garteno.Protocols.UpgradeApplication.Packets;
using Garteno.Protocols.UpgradeApplication.Packets.Commands;
using Garteno.Protocols.UpgradeApplication.Properties;

namespace Garteno.Protocols.UpgradeApplication.Commander.Commands

{
    public class ConfirmReadyCommander : PacketLevelCommander
    {

        public ConfirmReadyCommander(ILog log, ITransactor transactor) : base(log, transactor) { IsReady = false; }

        protected ConfirmReadyCommander() : base() { }

        private Boolean IsReady { get; set; }

        #region methods

        private void ReportProgress(int percentage)
        {
            base.ReportProgress(Resources.ConfirmingReady, percentage);
        }

        public virtual Boolean ConfirmReady()
        {
            // Set optimistically before sending; either a failed EndTrySendCommand or any reply
            // passed to ProcessReplyPacket turns it false.
            IsReady = true;

            ReportProgress(0);

            var result = BeginTrySendCommand(new ConfirmReady(), PacketTimer.NormalResponse);

            ReportProgress(50);

            if (!EndTrySendCommand(result))
            {
                IsReady = false;
            }

            ReportProgress(100);

            return IsReady;
        }

        protected override bool ProcessReplyPacket(UpgradeApplicationPacket replyPacket)
        {
            // Every reply is treated as unhandled and marks the command as not ready.
            IsReady = false;

            return false;
        }


        #endregion methods
    }
}
