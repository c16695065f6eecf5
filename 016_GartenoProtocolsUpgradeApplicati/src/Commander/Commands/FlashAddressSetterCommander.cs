/*
 * Sets a flash address by sending a command packet that subclasses build in CreateCommandPacket,
 * reporting progress at 0, 50 and 100. It returns whether the command completed. The flag starts
 * true and is cleared either by a failed EndTrySendCommand or by any reply that reaches
 * ProcessReplyPacket.
 */
using System;
using log4net;
using Garteno.Protocols.UpgradeApplication.Packets;
using Garteno.Protocols.UpgradeApplication.Packets.Commands;
using Garteno.Protocols.UpgradeApplication.Properties;

namespace Garteno.Protocols.UpgradeApplication.Commander.Commands

{
    public abstract class FlashAddressSetterCommander : PacketLevelCommander
    {
        protected FlashAddressSetterCommander(ILog log, ITransactor transactor) : base(log, transactor) { }

        // NOTE: used by mock interface
        protected FlashAddressSetterCommander() : base() { }

        private Boolean IsAddressSet { get; set; }

        #region methods

        /// <summary>
        /// Lets each subclass choose the concrete setter packet for the given 32-bit address.
        /// </summary>
        protected abstract FlashAddressSetter CreateCommandPacket(UInt32 address);

        private void ReportProgress(int percentage)
        {
            base.ReportProgress(Resources.SettingFlashAddress, percentage);
        }

        public virtual Boolean FlashSetAddress(UInt32 address)
        {
            IsAddressSet = true;

            ReportProgress(0);

            var result = BeginTrySendCommand(CreateCommandPacket(address), PacketTimer.NormalResponse);

            ReportProgress(50);

            if (!EndTrySendCommand(result))
            {
                IsAddressSet = false;
            }

            ReportProgress(100);

            return IsAddressSet;
        }

        protected override bool ProcessReplyPacket(UpgradeApplicationPacket replyPacket)
        {
            // Any reply counts as unhandled and marks the address as not set.
            IsAddressSet = false;

            return false;
        }

        #endregion methods
    }

}
