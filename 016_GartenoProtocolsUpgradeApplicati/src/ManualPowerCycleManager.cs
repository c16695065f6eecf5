/*
 * Lets a manual power-cycle wait, such as the worker in LoginCommander.BeginWaitOnReset, signal a
 * thread blocked in WaitForAction. ResetComplete and Cancel both set one ManualResetEvent and
 * raise their own event. Cancel also records the cancel, so the waiter learns the outcome.
 * ConfirmUpgradeEventArgs carries a message together with a Continue answer that the handler can
 * set.
 */
using System;
using System.Threading;
using Garteno.Utilities.Standard;

namespace Garteno.Protocols.UpgradeApplication
{
    public class ConfirmUpgradeEventArgs : System.EventArgs
    {
        public ConfirmUpgradeEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }

        public bool Continue { get; set; }
    }

    public class ManualPowerCycleManager : IDisposable
    {
        private EventHandler<System.EventArgs> _radioResetOccured;
        private EventHandler<System.EventArgs> _radioResetCancelled;

        private ManualResetEvent _actionOccured;

        /// <summary>
        /// Never cleared, so once Cancel has run, every later WaitForAction returns false.
        /// </summary>
        private bool _wasCancelled;

        public ManualPowerCycleManager() : this(ManualPowerCycleType.WaitForLoginPrompt)
        {
        }


        private object _eventLock = new object();

        public ManualPowerCycleManager(ManualPowerCycleType powerCycleType)
        {
            PowerCycleType = powerCycleType;
            _actionOccured = new ManualResetEvent(false);
        }

        public event EventHandler<System.EventArgs> RadioResetOccured
        {
            add { lock(_eventLock) { _radioResetOccured += value; } }
            remove { lock (_eventLock) { _radioResetOccured -= value; } }
        }

        public event EventHandler<System.EventArgs> RadioResetCancelled
        {
            add { lock(_eventLock) { _radioResetCancelled += value; } }
            remove { lock(_eventLock) { _radioResetCancelled -= value; } }
        }

        /// <summary>
        /// Raises RadioResetCancelled first so that a listening wait stops, and sets the flag
        /// before the event so that a woken waiter sees the cancel.
        /// </summary>
        public void Cancel()
        {
            EventFiringProxy.Fire(_radioResetCancelled, this, System.EventArgs.Empty);
            _wasCancelled = true;
            _actionOccured.Set();
        }

        public void ResetComplete()
        {
            EventFiringProxy.Fire(_radioResetOccured, this, System.EventArgs.Empty);
            _actionOccured.Set();
        }

        /// <summary>
        /// The timeout is in milliseconds. Returns false on a timeout or after Cancel. The event
        /// stays set, so later calls return immediately with the same result.
        /// </summary>
        public bool WaitForAction(int timeout)
        {
            return _actionOccured.WaitOne(timeout, false) && !_wasCancelled;
        }

        public ManualPowerCycleType PowerCycleType { get; private set; }

        private bool Disposed { get; set; }

        /// <summary>
        /// Sets the event before closing it, which releases any thread blocked in WaitForAction.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                if (disposing)
                {
                    if (_actionOccured != null)
                    {
                        _actionOccured.Set();
                        _actionOccured.Close();
                    }
                }

                Disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
