namespace Tiers.TxTriMode
{
    using TerminalSupportSoftwareResources.Properties;
    using Types;

    /// <summary>
    /// Transmit timer rules of the TxTriMode tier (network and MPT transmit timers).
    /// </summary>
    public class TransmitTimer : Tiers.Common.UserInterface.TransmitTimer
    {
        /// <summary>
        /// The shortest transmit timer; 0 turns the timer off. Shorter timers are raised to this
        /// when a configuration is moved (IncreaseTransmitTimerIfRequired).
        /// </summary>
        internal const int MinimumTransmitTimer = 10;

        /// <summary>
        /// 0 turns the timer off; otherwise it runs for at least 10 seconds.
        /// </summary>
        public virtual bool ValidateTransmitTimer(IMessenger messenger, int newValue)
        {
            if (newValue != 0 && newValue < MinimumTransmitTimer)
            {
                messenger.Notify(Resources.TheTransmitTimerMustBe0OrAtLeast_Tk0_Seconds, NotifyStyle.Error, MinimumTransmitTimer);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The warning repeats after the timer has run out; 0 turns it off, and a repeat must be
        /// shorter than the shortest transmit timer.
        /// </summary>
        public virtual bool ValidatePostTimeoutWarningInterval(IMessenger messenger, int newValue)
        {
            if (newValue < 0 || newValue >= MinimumTransmitTimer)
            {
                messenger.Notify(Resources.ThePostTimeoutWarningIntervalMustBeBetween0And_Tk0_Seconds, NotifyStyle.Error, MinimumTransmitTimer - 1);
                return false;
            }
            return true;
        }
    }
}
