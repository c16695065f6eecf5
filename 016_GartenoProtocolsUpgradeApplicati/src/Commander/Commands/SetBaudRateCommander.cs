/*
 * Changes the radio link's speed with a handshake: the SetBaudRate command goes out at the current
 * port speed, then the port is switched and the radio must answer at the new speed. SetBaudRate
 * and SendCommand both route SetBaudRate packets to TrySendCommand. ProcessReplyPacket sets
 * ReplyPacketProcessed only for an UnsupportedBaudRate reply, raising UnsupportedBaudRate.
 * TrySendCommand reads that flag to decide whether to switch. EventLock, set in the constructor,
 * guards the event accessors.
 */
namespace Garteno.Protocols.UpgradeApplication.Commander.Commands
{
    using System;
    using Utilities.Standard;
    using log4net;
    using Layering;
    using Packets;
    using Packets.Commands;
    using Packets.Fields;
    using Packets.Responses;

    public class SetBaudRateCommander : PacketLevelCommander
    {
        #region Constructor Methods

        public SetBaudRateCommander(ILog log, ITransactor transactor)
            : base(log, transactor)
        {
            EventLock = new object();
        }
        #endregion

        #region Methods

        private void ReportProgress(int percentage)
        {
            ReportProgress(Properties.Resources.SettingBaudRate, percentage);
        }
        public virtual bool SetBaudRate(BaudRate baudRate)
        {
            ReportProgress(0);
            bool isTimedOut = false;
            // A rate the port cannot do is never sent, and the method returns false; otherwise the
            // result is true when the radio answered at the new speed.
            if (Transactor.IsBaudRateSupportedByPort(baudRate))
            {
                isTimedOut = TrySendCommand(new SetBaudRate(baudRate));
            }
            ReportProgress(100);
            return isTimedOut;
        }

        /// <summary>
        /// True after ProcessReplyPacket saw an UnsupportedBaudRate reply; TrySendCommand clears it
        /// before each attempt.
        /// </summary>
        private bool ReplyPacketProcessed { get; set; }

        private EventHandler<EventArgs> UnsupportedBaudRateEvent { get; set; }

        public event EventHandler<EventArgs> UnsupportedBaudRate
        {
            add
            {
                lock (EventLock)
                {
                    UnsupportedBaudRateEvent += value;
                }
            }
            remove
            {
                lock (EventLock)
                {
                    UnsupportedBaudRateEvent -= value;
                }
            }
        }

        protected override bool SendCommand(DataBearingPacket commandPacket, IPacketTimer timer)
        {
            var setBaudRatePacket = commandPacket as SetBaudRate;
            var commandSent = false;
            // Any other command goes through the base send unchanged.
            if (setBaudRatePacket == null)
            {
                commandSent = base.SendCommand(commandPacket, timer);
            }
            else
            {
                commandSent = TrySendCommand(setBaudRatePacket);
            }
            return commandSent;
        }

        protected bool TrySendCommand(SetBaudRate commandPacket)
        {
            // Assume we are at the higher transmission speed
            IsTimedOut = false;
            ReplyPacketProcessed = false;

            // Send a baud rate change command at the higher speed
            if (Log.IsDebugEnabled)
            {
                Log.Debug("...Sending change baud rate command");
            }
            Transactor.Send(commandPacket);

            // Now wait a bit for it to process.
            Transactor.StartReceive(PacketTimer.BaudRateUnsupportedPeriod.TimeoutPeriod);

            var unsupportedBaudrateReceived = false;
            var packetFailure = false;
            try
            {
                // Attempting to change baud rate
                OnPacketReceived(Transactor.WaitOnReply(PacketTimer.BaudRateUnsupportedPeriod));

                // Did we receive a no support for baud rate change packet?
                var packet = Transactor.WaitOnReply(PacketTimer.BaudRateUnsupportedPeriod);
                // A second reply within the period that is not RadioReady is passed on as
                // unexpected. If both waits return without timing out, the switch is never tried
                // and the method returns false.
                if (!packet.PacketId.Equals(ResponseType.RadioReady))
                {
                    EventFiringProxy.Fire(UnexpectedPacketEvent, this, new PacketReceivedEventArgs<UpgradeApplicationPacket>(null, packet));
                }
            }
            catch (TimeoutException)
            {
                // A timeout here is the expected path: the radio has gone quiet because it is
                // switching speed, unless it already rejected the rate.
                unsupportedBaudrateReceived = !ReplyPacketProcessed;
            }

            // Set when the wait timed out and no UnsupportedBaudRate reply was processed; only
            // then is the port switched.
            if (unsupportedBaudrateReceived)
            {
                // Support likely there, but verify by trying the "at the higher speed now".
                if (Log.IsDebugEnabled)
                {
                    Log.Debug("...Changing serial port baud rate.");
                }
                // The old rate is kept so the port can be set back if the radio never answers at
                // the new one.
                var originalBaudRate = Transactor.BaudRate;
                Transactor.BaudRate = commandPacket.RequiredBaudRate;
                if (Log.IsDebugEnabled)
                {
                    Log.Debug("...Waiting for radio ready");
                }

                try
                {
                    Transactor.StartReceive(PacketTimer.NormalResponse.TimeoutPeriod);
                    // The first reply at the new speed is handed to OnPacketReceived; a timeout
                    // marks a failure that the retry below may still recover.
                    OnPacketReceived(Transactor.WaitOnReply(PacketTimer.NormalResponse));
                }
                catch (TimeoutException)
                {
                    packetFailure = true;
                }

                // OnTimedOut stays subscribed only while the new speed is being confirmed and is
                // removed before leaving this branch.
                Transactor.TimedOut += OnTimedOut;
                if (packetFailure && !ReplyPacketProcessed)
                {
                    // The radio might be locked out due to incorrect login passwords, to get out of this, we retry once with authentication
                    // to make sure the radio responds
                    if (Log.IsDebugEnabled)
                    {
                       Log.Debug("...retrying");
                    }
                    packetFailure = false;
                    try
                    {
                        // One ConfirmReady exchange that expects RadioReady, using the normal
                        // response timer. If it also times out, the port goes back to the original
                        // rate and the method returns false.
                        Transactor.SendAndWaitOnPacket(new ConfirmReady(), (junk) => PacketTimer.NormalResponse, ResponseType.RadioReady);
                    }
                    catch (TimeoutException)
                    {
                        if (Log.IsDebugEnabled)
                        {
                            Log.Debug("...timed out");
                        }
                        packetFailure = true;

                        Transactor.BaudRate = originalBaudRate;
                        Transactor.TimedOut -= OnTimedOut;
                    }
                }
                Transactor.TimedOut -= OnTimedOut;

            }
            else
            {
                // An UnsupportedBaudRate reply, or replies that arrive without a timeout, leave
                // the port speed unchanged and report failure.
                packetFailure = true;
            }

            return !packetFailure;
        }

        protected override bool ProcessReplyPacket(UpgradeApplicationPacket replyPacket)
        {
            if (Log.IsDebugEnabled)
            {
                Log.DebugFormat("Entering '{0}.ProcessReplyPacket(UpgradeApplicationPacket)' with packet '{1}'", this.ToString(), replyPacket.Name);
            }
            // The flag is raised first and lowered again for any packet other than
            // UnsupportedBaudRate, so only that reply is handled and fires the event.
            ReplyPacketProcessed = true;
            if (replyPacket.PacketId.Equals(ResponseType.UnsupportedBaudRate))
            {
                EventFiringProxy.Fire(UnsupportedBaudRateEvent, this, EventArgs.Empty);
            }
            else
            {
                ReplyPacketProcessed = false;
            }
            // Return if we processed
            return ReplyPacketProcessed;
        }
        #endregion
    }
}
