/*
 * Contract for logging a serial device into upgrade modes and for waiting on a device reset,
 * either synchronously or through a Begin/End pair, with events that report baud rate changes and
 * a required upgrade application.
 */
using System;
using Garteno.Protocols.UpgradeApplication;
using Garteno.Protocols.UpgradeApplication.Commander;

using Garteno.Utilities;

namespace Garteno.Protocols
{
    public interface ILoginCommander
    {
        bool LoginInUpgradeMode(bool tryRapReset);
        bool LoginInUnprotectedUpgradeMode();
        void EndLoginAttempt();

        void WaitOnReset(PacketTimer timer);
        IAsyncResult BeginWaitOnReset(PacketTimer timer, ManualPowerCycleManager powerCycleManager);
        void EndWaitOnReset(IAsyncResult result);

        event EventHandler<EventArgs<string>> UpgradeApplicationRequired;
        event EventHandler<EventArgs<int>> BaudRateChanged;
        bool ConnectedToTP8100 { get; }
    }
}
