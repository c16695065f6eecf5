/*
 * Drives a serial device through login and reset-wait sequences over one shared serial wrapper.
 * Each operation opens the port and reports its baud rate through BaudRateChanged. It then either
 * runs a login object made by the factory or reads bytes until an expected sequence arrives, and
 * finally closes the port. LoginInUpgradeMode tries two baud rates, checks the response bytes and
 * may raise UpgradeApplicationRequired. BeginWaitOnReset runs the wait on a thread pool worker and
 * leaves the port open; EndWaitOnReset must follow to finish the call and close it. Most members
 * throw ObjectDisposedException once Dispose has run.
 */
using System;
using System.Linq;
using System.Text;
using Garteno.Utilities;
using Garteno.Utilities.IO.Serial;
using Garteno.Terminals.LoginManager;
using System.Threading;
using Garteno.Protocols.UpgradeApplication;
using Garteno.Protocols.UpgradeApplication.Commander;

namespace Garteno.Protocols
{
    public class LoginCommander : IDisposableLoginCommander 
    {
        /// <summary>
        /// Serializes changes to both handler fields; firing reads the field without taking this
        /// lock.
        /// </summary>
        object _eventLock = new object();
        EventHandler<EventArgs<string>> _upgradeApplicationRequired;
        EventHandler<EventArgs<int>> _baudRateChanged;
        /// <summary>
        /// Set only by LoginInUpgradeMode after a login at 9600 baud, and never reset to false.
        /// </summary>
        bool _connectedToTP8100 = false;

        /// <summary>
        /// These bytes are searched for anywhere in the login response; the stunned and killed
        /// checks run first and throw.
        /// </summary>
        private const byte NOBOOTLOADER_LOGIN_PROMPT = 0x56;
        private const byte STUNNED_LOGIN_PROMPT = 0x73;
        private const byte KILLED_LOGIN_PROMPT = 0x6B;

        /// <summary>
        /// The serial wrapper is owned by this instance from here on: Dispose closes and disposes
        /// it.
        /// </summary>
        public LoginCommander(ILoginFactory loginFactory, ISerialWrapper serialWrapper)
        {
            Guard.ArgumentNotNull(serialWrapper, "serialWrapper");
            Guard.ArgumentNotNull(loginFactory, "loginFactory");

            LoginFactory = loginFactory;
            SerialWrapper = serialWrapper;
        }

        /// <summary>
        /// Custom accessors let subscription fail after disposal and keep concurrent adds and
        /// removes from losing handlers.
        /// </summary>
        public event EventHandler<EventArgs<string>> UpgradeApplicationRequired
        {
            add
            {
                DoDisposeCheck();

                lock (_eventLock)
                {
                    _upgradeApplicationRequired += value;
                }
            }
            remove
            {
                DoDisposeCheck();

                lock (_eventLock)
                {
                    _upgradeApplicationRequired -= value;
                }
            }
        }

        private ISerialWrapper SerialWrapper { get; set; }

        private ILoginFactory LoginFactory { get; set; }

        #region ILoginCommander Members

        /// <summary>
        /// Returns false only when the login times out at both rates; any other exception
        /// propagates after the port is closed.
        /// </summary>
        public bool LoginInUpgradeMode(bool tryRapReset)
        {
            DoDisposeCheck();

            ILogin login = LoginFactory.CreateLogin<UpgradeMode>(SerialWrapper);

            login.TryRapReset = tryRapReset;

            try
            {
                SerialWrapper.Open();

                // Adds the handlers subscribed at this moment to the login mode's event, so its
                // own rate changes reach them; the finally removes the same list.
                login.Mode.BaudRateChanged += _baudRateChanged;

                bool result = false;

                // If 19200 times out, the TimeoutException is caught and the loop retries at 9600;
                // if 9600 also times out, result stays false.
                foreach (int baudRate in new int[] { 19200, 9600 })
                {
                    try
                    {
                        SerialWrapper.BaudRate = baudRate;
                        EventFiringProxy.Fire(_baudRateChanged, this, new EventArgs<int>(SerialWrapper.BaudRate));

                        byte[] loginResponse = login.LoginToDevice();
                        result = true;

                        // Only TimeoutException is caught inside the loop, so these exceptions
                        // leave the method, with the finally still closing the port.
                        if (loginResponse.Contains(STUNNED_LOGIN_PROMPT))
                        {
                            throw new RadioStunnedException();
                        }
                        
                        if (loginResponse.Contains(KILLED_LOGIN_PROMPT))
                        {
                            throw new RadioKilledException();
                        }

                        if (loginResponse.Contains(NOBOOTLOADER_LOGIN_PROMPT))
                        {
                            // The whole response is handed to subscribers as ASCII text.
                            string responseStr = Encoding.ASCII.GetString(loginResponse, 0, loginResponse.Length);
                            if (!(responseStr.Contains("TMAB1*"))) //Ignore code chip buffers: we don't care
                            {
                                EventFiringProxy.Fire(_upgradeApplicationRequired, this, new EventArgs<string>(responseStr));
                            }
                        }

                        // Reaching this line at 9600 means the 19200 attempt timed out first.
                        if (SerialWrapper.BaudRate == 9600)
                        {
                            ConnectedToTP8100 = true;
                        }

                        break;
                    }
                    catch (TimeoutException)
                    {
                        //try at next baud rate
                    }
                }

                return result;
            }
            finally
            {
                login.Mode.BaudRateChanged -= _baudRateChanged;

                // Leaves the wrapper at 19200 whichever rate succeeded or failed.
                SerialWrapper.BaudRate = 19200;
                SerialWrapper.Close();
            }
        }

        /// <summary>
        /// Uses the wrapper's current baud rate without trying others, and returns false only on a
        /// timeout.
        /// </summary>
        public bool LoginInUnprotectedUpgradeMode()
        {
            DoDisposeCheck();

            SerialWrapper.Open();
            EventFiringProxy.Fire(_baudRateChanged, this, new EventArgs<int>(SerialWrapper.BaudRate));

            ILogin login = LoginFactory.CreateLogin<UnprotectedUpgradeMode>(SerialWrapper);

            bool result = true;

            try
            {
                login.LoginWithoutReset();
            }
            catch (TimeoutException)
            {
                result = false;
            }

            // Reached after success or after a timeout.
            SerialWrapper.Close();

            return result;
        }

        /// <summary>
        /// Waits for the default sequence "v".
        /// </summary>
        public void WaitOnReset(PacketTimer timer)
        {
            WaitOnReset(timer, "v");
        }

        /// <summary>
        /// Reads from the open port until the characters of waitOn have been seen in order, and
        /// restores the previous ReadTimeout on every exit.
        /// </summary>
        public void WaitOnReset(PacketTimer timer, string waitOn)
        {
            DoDisposeCheck();

            SerialWrapper.Open();
            EventFiringProxy.Fire(_baudRateChanged, this, new EventArgs<int>(SerialWrapper.BaudRate));

            int restoreTimeout = SerialWrapper.ReadTimeout;
              
            int timeoutPeriod = timer.TimeoutPeriod;
            SerialWrapper.ReadTimeout = timeoutPeriod;

            try
            {
                // Cancellation is checked only on this path.
                if (timeoutPeriod > 1000)
                {
                    //if the timeout is less than 1 second then we don't need to bother doing cancellation, because it will take just as long to abort as it would just to wait out the timeout.

                    int totalTimeout = 0;

                    //break shorter timeout periods and check for cancellation
                    SerialWrapper.ReadTimeout = 300;

                    //i is our 'state' variable. It tracks the wait sequence as we find it
                    int i = 0;
                    // A byte that does not match is skipped without resetting i. So for waitOn
                    // "ab", the stream "a", "x", "b" completes the wait.
                    while (i < waitOn.Length)
                    {
                        try
                        {
                            if (SerialWrapper.ReadByte() == waitOn[i])
                            {
                                i++;
                            }
                        }
                        catch (TimeoutException)
                        {
                            // Disposal or a cancelled reset ends the wait quietly on the next 300
                            // ms timeout, without an exception.
                            if (Disposing || Cancelling)
                            {
                                return;
                            }
                            else
                            {
                                // Only idle slices are counted, and the total is never reset. With
                                // timeoutPeriod 2000, the seventh timeout makes 2100 and rethrows.
                                // Time spent receiving bytes is not counted.
                                totalTimeout += 300;

                                if (totalTimeout > timeoutPeriod)
                                {
                                    throw;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // For periods of 1000 ms or less, ReadTo blocks with ReadTimeout equal to the
                    // full period.
                    SerialWrapper.ReadTo(waitOn);
                }
            }
            finally
            {
                SerialWrapper.ReadTimeout = restoreTimeout;
            }

            // An early return on cancellation skips this close; EndWaitOnReset still closes the
            // port.
            SerialWrapper.Close();
        }

        /// <summary>
        /// Opens the port on the caller's thread, then queues the wait and returns at once. The
        /// returned object must be passed to EndWaitOnReset.
        /// </summary>
        public IAsyncResult BeginWaitOnReset(PacketTimer timer, ManualPowerCycleManager powerCycleManager)
        {
            DoDisposeCheck();

            SerialWrapper.Open();
            EventFiringProxy.Fire(_baudRateChanged, this, new EventArgs<int>(SerialWrapper.BaudRate));

            // The timer travels in the result's state, and no callback is attached.
            AsyncResult result = new AsyncResult(new AsyncState<int>(null, timer));

            ThreadPool.QueueUserWorkItem(delegate(object _) /*WaitCallback*/
            {
                try
                {
                    if (powerCycleManager != null)
                    {
                        // Cleared before subscribing, so a flag left over from an earlier wait
                        // cannot end this one at once.
                        Cancelling = false;
                        powerCycleManager.RadioResetCancelled += PowerCycleManager_RadioResetCancelled;

                        // The power cycle type chooses the sequence. A type not listed here waits
                        // for nothing and goes straight on to ResetComplete.
                        switch (powerCycleManager.PowerCycleType)
                        {
                            case ManualPowerCycleType.WaitForLoginPrompt:
                                WaitOnReset(timer);
                                break;
                            case ManualPowerCycleType.WaitForUpgradeMode:
                                WaitOnReset(timer, "\xAF\xAF"); //normal '-' generates an unhandled native exception when there's no response on the bootload
                                break;
                            case ManualPowerCycleType.WaitForBigV:
                                WaitOnReset(timer, "V");
                                break;
                        }

                        powerCycleManager.RadioResetCancelled -= PowerCycleManager_RadioResetCancelled;
                        Cancelling = false;

                        // Called after both a completed wait and a cancelled one.
                        powerCycleManager.ResetComplete();
                    }
                    else
                    {
                        WaitOnReset(timer);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are stored on the result instead of escaping the worker thread,
                    // and Completed is signalled in every case.
                    result.Exception = ex;
                }
                finally
                {
                    result.Completed();
                }
            });

            return result;
        }

        bool Cancelling { get; set; }
        /// <summary>
        /// Runs on whatever thread raises the event, and is seen by the wait loop at its next 300
        /// ms timeout.
        /// </summary>
        void PowerCycleManager_RadioResetCancelled(object sender, EventArgs e)
        {
            Cancelling = true;
        }

        /// <summary>
        /// Closes the port in a finally, whether FinishCall returns or throws. Any other
        /// IAsyncResult type is rejected before the port is touched.
        /// </summary>
        public void EndWaitOnReset(IAsyncResult result)
        {
            DoDisposeCheck();

            //if it's already fired then I still need to close the port
            IGartenoAsyncResult gartenoResult = result as IGartenoAsyncResult;

            if (gartenoResult != null)
            {
                try
                {
                    gartenoResult.FinishCall();
                }
                finally
                {
                    SerialWrapper.Close();
                }
            }
            else
            {
                throw new ArgumentException("Expected 'result' to be of type AsyncResult");
            }
        }

        public void EndLoginAttempt()
        {
            DoDisposeCheck();

            throw new NotImplementedException();
        }

        public event EventHandler<EventArgs<int>> BaudRateChanged
        {
            add
            {
                DoDisposeCheck();

                lock (_eventLock)
                {
                    _baudRateChanged += value;
                }
            }
            remove
            {
                DoDisposeCheck();

                lock (_eventLock)
                {
                    _baudRateChanged -= value;
                }
            }
        }

        /// <summary>
        /// The setter also checks disposal, so LoginInUpgradeMode cannot record the flag on a
        /// disposed instance.
        /// </summary>
        public bool ConnectedToTP8100
        {
            get
            {
                DoDisposeCheck();

                return _connectedToTP8100;
            }
            private set
            {
                DoDisposeCheck();

                _connectedToTP8100 = value;
            }
        }

        /// <summary>
        /// Called first by the public members and event accessors, so they fail once Dispose has
        /// finished.
        /// </summary>
        void DoDisposeCheck()
        {
            if (Disposed)
            {
                throw new ObjectDisposedException(ToString());
            }
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected bool Disposed { get; private set; }
        bool Disposing { get; set; }

        /// <summary>
        /// Disposing is set before the port is closed, so a wait running on a worker returns on its
        /// next timeout instead of rethrowing. A second call does nothing because Disposed is
        /// already true. Both references are cleared even when disposing is false.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                if (disposing)
                {
                    Disposing = true;

                    if (SerialWrapper != null)
                    {
                        SerialWrapper.Close();
                        SerialWrapper.Dispose();
                    }
                }

                LoginFactory = null;
                SerialWrapper = null;

                Disposed = true;
            }
        }
        #endregion
    }
}
