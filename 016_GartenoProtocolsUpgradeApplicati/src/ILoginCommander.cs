namespace Garteno.Protocols.UpgradeApplication
{
    using System;
    using Garteno.Utilities.Standard;
    using Commander;

    public interface ILoginCommander: IDisposable
    {
        #region Events

        /// <summary>
        /// Used to notify that we have detected that we are connected to the Phoenix/TP8100 which requires a different components and device manager
        /// </summary>
        event EventHandler<EventArgs<string>> UpgradeApplicationRequired;

        /// <summary>
        /// Used to notify that the baud rate of the radio has changed.
        /// </summary>
        event EventHandler<EventArgs<int>> BaudRateChanged;

        #endregion

        #region Methods

        /// <summary>
        /// Returns whether login into upgrade mode succeeded.
        /// </summary>
        bool LoginInUpgradeMode(bool tryRapReset);

        bool LoginInUnprotectedUpgradeMode();

        void LoginWithoutReset(bool retryLogin, bool migratingToOtap2 = false);

        void EndLoginAttempt();

        void WaitOnReset(PacketTimer timer);

        /// <summary>
        /// Pair with EndWaitOnReset. The end call can throw TimeoutException when the radio does
        /// not come back in time.
        /// </summary>
        IAsyncResult BeginWaitOnReset(PacketTimer timer, ManualPowerCycleManager powerCycleManager);

        void EndWaitOnReset(IAsyncResult result);

        #endregion

        #region Properties

        /// <summary>
        /// Reflects the radio type detected at login, which decides whether
        /// UpgradeApplicationRequired is raised.
        /// </summary>
        bool ConnectedToTP8100 { get; }

        bool IsDsb { get; }

        #endregion
    }
}
