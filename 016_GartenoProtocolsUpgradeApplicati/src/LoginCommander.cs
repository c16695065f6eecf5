/*
 * Puts a serial-connected radio into upgrade-related login states and waits for reset prompts from
 * it. LoginInUpgradeMode first asks the DSB layer whether it is already active, then tries to log
 * in at 19200 and then at 9600 baud, and reads the reply to set IsDsb and ConnectedToTP8100 or to
 * raise UpgradeApplicationRequired. Reset waits read bytes until an expected character sequence
 * arrives, either on the calling thread or on a thread-pool worker that EndWaitOnReset finishes. A
 * ManualPowerCycleManager can end a wait through the shared _cancelling flag. _closeSerialWrapper
 * decides whether each public call and Dispose close the port.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using log4net;
using Garteno.DirectSerialBearer;
using Garteno.Protocols.UpgradeApplication.Commander;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Terminals.LoginManager;
using Garteno.Utilities.Full.IO.Serial;
using Garteno.Utilities.Standard;
using IGartenoAsyncResult = Garteno.Utilities.IGartenoAsyncResult;



namespace Garteno.Protocols.UpgradeApplication
{
    public class LoginCommander : ILoginCommander, IDisposable
    {
        private readonly static ILog _log = LogManager.GetLogger(typeof(LoginCommander));
        private EventHandler<EventArgs<string>> _upgradeApplicationRequired;
        private EventHandler<EventArgs<int>> _baudRateChanged;
        /// <summary>
        /// A reply containing this byte anywhere marks a device without a bootloader; its text is
        /// then checked for the upgrade-application marker.
        /// </summary>
        private const byte _noBootloaderLoginPrompt = (byte)'V';
        /// <summary>
        /// Only a reply made of exactly this single byte causes RadioStunnedException.
        /// </summary>
        private const byte _stunnedLoginPrompt = (byte)'s';
        /// <summary>
        /// Only a reply made of exactly this single byte causes RadioKilledException.
        /// </summary>
        private const byte _killedLoginPrompt = (byte)'k';
        private ILoginFactory _loginFactory;
        private ISerialWrapper _serialWrapper;
        private IDsbLayer _dsbLayer;
        private readonly object _eventLock = new object();

        /// <summary>
        /// Set from the power-cycle manager's cancel event, on whatever thread raises it; the
        /// private WaitOnReset loop reads it and clears it at its next read timeout.
        /// </summary>
        private bool _cancelling;
        /// <summary>
        /// When true, public calls close the port after use and Dispose closes and disposes it;
        /// when false the caller keeps ownership of the port.
        /// </summary>
        private bool _closeSerialWrapper;
        /// <summary>
        /// Set at the start of Dispose so that a wait running on another thread returns at its next
        /// 300 ms read timeout.
        /// </summary>
        private bool _disposing;

        public LoginCommander(ILoginFactory loginFactory, ISerialWrapper serialWrapper, IDsbLayer dsbLayer, bool closeSerialWrapper)
        {
            Guard.ArgumentNotNull(serialWrapper, "serialWrapper");
            Guard.ArgumentNotNull(loginFactory, "loginFactory");

            _loginFactory = loginFactory;
            _serialWrapper = serialWrapper;
            _dsbLayer = dsbLayer;
            _closeSerialWrapper = closeSerialWrapper;
        }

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

        /// <summary>
        /// Returns true if DSB is already active, or if a login attempt at either speed got a reply
        /// before timing out; returns false if both attempts time out. The stunned and killed
        /// exceptions escape to the caller, because only TimeoutException is caught.
        /// </summary>
        public bool LoginInUpgradeMode(bool tryRapReset)
        {
            DoDisposeCheck();

            var login = _loginFactory.CreateLogin<UpgradeMode>(_serialWrapper);
            login.TryRapReset = tryRapReset;

            try
            {
                _serialWrapper.Open();

                // Reports the current speed before the DSB check, so listeners know which rate is
                // in use.
                EventFiringProxy.Fire(_baudRateChanged, this, new EventArgs<int>(_serialWrapper.BaudRate));
                // Adds the subscribers present at this moment to the login mode's own speed
                // changes; the finally block removes them again.
                login.Mode.BaudRateChanged += _baudRateChanged;

                var success = false;

                _log.Info("Checking if DSB is already active...");
                IsDsb = _dsbLayer.IsDsbActive();

                // The login is skipped, but the finally block still resets the speed and closes an
                // owned port.
                if (IsDsb)
                {
                    return true;
                }

                // The first rate that answers ends the loop. For example, if 19200 times out and
                // 9600 answers, ConnectedToTP8100 becomes true and the method returns true.
                foreach (var baudRate in new[] { 19200, 9600 })
                {
                    try
                    {
                        _log.InfoFormat("Logging in at {0}...", baudRate);
                        _serialWrapper.BaudRate = baudRate;
                        EventFiringProxy.Fire(_baudRateChanged, this, new EventArgs<int>(_serialWrapper.BaudRate));

                        //Login
                        var response = login.LoginToDevice();
                        // Set before the reply is examined, so a reply that is not rejected counts
                        // as success even if it matches no prompt.
                        success = true;

                        if (response.SequenceEqual(new[] { _stunnedLoginPrompt }))
                        {
                            throw new RadioStunnedException();
                        }

                        if (response.SequenceEqual(new[] { _killedLoginPrompt }))
                        {
                            throw new RadioKilledException();
                        }

                        if (response.Contains(_noBootloaderLoginPrompt))
                        {
                            //We are missing the Bootloader. Check if the present upgrade application is compliant with OTAP2.
                            string upgradeAppVersion = Encoding.ASCII.GetString(response, 0, response.Length);
                            // Any reply text without this marker raises
                            // UpgradeApplicationRequired, passing the whole reply as an ASCII
                            // string.
                            if (!upgradeAppVersion.Contains("TMAB1*"))
                            {
                                EventFiringProxy.Fire(_upgradeApplicationRequired, this, new EventArgs<string>(upgradeAppVersion));
                            }
                        }

                        //Comms are very slow at 9600, so this is where we can detect a TP8100.
                        //NOTE = Do not remove the existing TP8100 detection at 19200 without recheck.  The way it is done, dependent on slower line speed, adds robustness.
                        if (_serialWrapper.BaudRate == 9600)
                        {
                            _log.Debug("No timeout at 9600! Setting ConnectedToTP8100");
                            ConnectedToTP8100 = true;
                            //Dont do any checks on RAP, since device doesnt support command anyways
                        }

                        // True only when the last reply byte is the DSB end-of-frame marker; an
                        // empty reply makes LastOrDefault return 0.
                        IsDsb = response.LastOrDefault() == DsbFraming.EndOfFrame;

                        break;
                    }
                    catch (TimeoutException)
                    {
                    }
                }

                return success;
            }
            finally
            {
                login.Mode.BaudRateChanged -= _baudRateChanged;
                // The speed always goes back to 19200, even after a login at 9600, and
                // BaudRateChanged is not raised for this reset.
                _serialWrapper.BaudRate = 19200;

                if (_closeSerialWrapper)
                {
                    _serialWrapper.Close();
                }
            }

        }

        /// <summary>
        /// Logs in without a reset; a timeout gives false, and the port is closed afterwards only
        /// if owned.
        /// </summary>
        public bool LoginInUnprotectedUpgradeMode()
        {
            DoDisposeCheck();

            _serialWrapper.Open();
            EventFiringProxy.Fire(_baudRateChanged, this, new EventArgs<int>(_serialWrapper.BaudRate));

            var login = _loginFactory.CreateLogin<UnprotectedUpgradeMode>(_serialWrapper);

            var success = true;
            try
            {
                login.LoginWithoutReset();
            }
            catch (TimeoutException)
            {
                success = false;
            }

            if (_closeSerialWrapper)
            {
                _serialWrapper.Close();
            }

            return success;
        }

        /// <summary>
        /// Uses the port as it is and does not open or close it. A TimeoutException from the reset
        /// wait propagates before any login starts. migratingToOtap2 chooses the
        /// MigrationUpgradeMode login. With retryLogin, a timeout on the login without reset falls
        /// back to a full LoginToDevice.
        /// </summary>
        public void LoginWithoutReset(bool retryLogin, bool migratingToOtap2 = false)
        {
            DoDisposeCheck();

            _serialWrapper.BaudRate = BaudRate.Is19200.ForSerialPort;

            _log.Info("Waiting for reset...");
            WaitOnReset(PacketTimer.OtapReset, "v", _serialWrapper);

            ILogin login = migratingToOtap2 ? _loginFactory.CreateLogin<MigrationUpgradeMode>(_serialWrapper) : _loginFactory.CreateLogin<UpgradeMode>(_serialWrapper); 

            try
            {
                _log.Info("Logging in without reset...");
                login.LoginWithoutReset();
            }
            catch (TimeoutException)
            {
                if (!retryLogin)
                {
                    throw;
                }

                login.LoginToDevice();
            }
        }

        public void WaitOnReset(PacketTimer timer)
        {
            WaitOnReset(timer, "v");
        }

        /// <summary>
        /// Opens the port, blocks until waitOn is seen, then closes the port only if it is owned.
        /// </summary>
        public void WaitOnReset(PacketTimer timer, string waitOn)
        {
            DoDisposeCheck();

            _serialWrapper.Open();
            WaitOnReset(timer, waitOn, _serialWrapper);

            if (_closeSerialWrapper)
            {
                _serialWrapper.Close();
            }
        }

        /// <summary>
        /// Advances through waitOn only on matching bytes and does not go back on a mismatch, so
        /// the sequence may have other bytes between its characters: for "ab", the bytes a, x, b
        /// complete the wait. Only read timeouts count toward the limit. With a TimeoutPeriod of
        /// 1000, timeouts add up to 300, 600, 900 and then 1200, which exceeds the limit and
        /// rethrows. Cancellation or disposal makes the method return normally.
        /// </summary>
        private void WaitOnReset(PacketTimer timer, string waitOn, ISerialWrapper serialWrapper)
        {
            EventFiringProxy.Fire(_baudRateChanged, this, new EventArgs<int>(serialWrapper.BaudRate));

            var oldReadTimeout = serialWrapper.ReadTimeout;
            const int readInterval = 300;
            var resetWaitTime = timer.TimeoutPeriod;

            try
            {
                var readSoFar = 0;
                // The short read timeout makes the loop check the cancel and dispose flags every
                // 300 ms.
                serialWrapper.ReadTimeout = readInterval;
                var index = 0;
                while (index < waitOn.Length)
                {
                    try
                    {
                        if (serialWrapper.ReadByte() == waitOn[index])
                        {
                            index++;
                        }
                    }
                    catch (TimeoutException)
                    {
                        if (_disposing || _cancelling)
                        {
                            // Cleared here so that the next wait is not cancelled straight away.
                            _cancelling = false;
                            return;
                        }

                        readSoFar += readInterval;
                        if (readSoFar > resetWaitTime)
                        {
                            throw;
                        }
                    }
                }
            }
            finally
            {
                // Restores the caller's read timeout whether the wait matched, timed out or was
                // cancelled.
                serialWrapper.ReadTimeout = oldReadTimeout;
            }
        }

        /// <summary>
        /// Opens the port and returns at once; the wait runs on a thread-pool worker through the
        /// public WaitOnReset overloads, which open the port again and close it if it is owned.
        /// Pair each call with EndWaitOnReset.
        /// </summary>
        public IAsyncResult BeginWaitOnReset(PacketTimer timer, ManualPowerCycleManager powerCycleManager)
        {
            DoDisposeCheck();

            _serialWrapper.Open();
            
            EventFiringProxy.Fire(_baudRateChanged, this, new EventArgs<int>(_serialWrapper.BaudRate));

            var result = new AsyncResult(new AsyncState<int>(null ,timer));
            ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        // After a cancelled wait returns, ResetComplete still runs, but
                        // WaitForAction then returns false because the manager recorded the
                        // cancel. A PowerCycleType value not listed here waits for nothing before
                        // ResetComplete.
                        if (powerCycleManager != null)
                        {
                            powerCycleManager.RadioResetCancelled += PowerCycleManager_RadioResetCancelled;
                            switch (powerCycleManager.PowerCycleType)
                            {
                                case ManualPowerCycleType.WaitForLoginPrompt:
                                    WaitOnReset(timer);
                                    break;

                                case ManualPowerCycleType.WaitForUpgradeMode:
                                    WaitOnReset(timer, "¯¯");
                                    break;

                                case ManualPowerCycleType.WaitForBigV:
                                    WaitOnReset(timer, "V");
                                    break;
                                    
                            }

                            powerCycleManager.RadioResetCancelled -= PowerCycleManager_RadioResetCancelled;
                            powerCycleManager.ResetComplete();
                        }
                        else
                        {
                            WaitOnReset(timer);
                        }
                    }
                    catch (Exception e)
                    {
                        // The exception is kept on the result instead of being lost on the worker
                        // thread; EndWaitOnReset reaches it through FinishCall.
                        result.Exception = e;
                    }
                    finally
                    {
                        // Runs in a finally block so that the async result is marked complete on
                        // success, failure or cancel.
                        result.Completed();
                    }
                });
            
            return result;
        }

        /// <summary>
        /// Only sets the flag; the wait loop sees it at its next read timeout.
        /// </summary>
        private void PowerCycleManager_RadioResetCancelled(object sender, System.EventArgs e)
        {
            _cancelling = true;
        }

        /// <summary>
        /// Closes an owned port even when finishing the call throws. Only IGartenoAsyncResult is
        /// accepted.
        /// </summary>
        public void EndWaitOnReset(IAsyncResult result)
        {
            DoDisposeCheck();

            if (result is IGartenoAsyncResult gartenoAsyncResult)
            {
                try
                {
                    gartenoAsyncResult.FinishCall();
                }
                finally
                {
                    if (_closeSerialWrapper)
                    {
                        _serialWrapper.Close();
                    }
                }
            }
            else
            {
                throw new ArgumentException("Expected 'result' to be of type AsyncResult");
            }
        }

        /// <summary>
        /// Does nothing except throw ObjectDisposedException once the object is disposed.
        /// </summary>
        public void EndLoginAttempt()
        {
            DoDisposeCheck();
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
        /// Set to true only by a successful login at 9600 and never set back to false.
        /// </summary>
        public bool ConnectedToTP8100
        {
            get;
            private set;
        }

        /// <summary>
        /// Set by the DSB-active check and by the last byte of a login reply.
        /// </summary>
        public bool IsDsb
        {
            get; private set;
        }

        private void DoDisposeCheck()
        {
            if (Disposed)
            {
                throw new ObjectDisposedException(ToString());
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected bool Disposed { get; private set; }

        /// <summary>
        /// A second call does nothing. The serial wrapper is closed and disposed only if this
        /// instance owns it, while a non-null DSB layer is always disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                if (disposing)
                {
                    _disposing = true;

                    _loginFactory = null;
                    if (_serialWrapper != null && _closeSerialWrapper)
                    {
                        _serialWrapper.Close();
                        _serialWrapper.Dispose();
                        _serialWrapper = null;
                    }

                    if (_dsbLayer != null)
                    {
                        _dsbLayer.Dispose();
                        _dsbLayer = null;
                    }
                }

                Disposed = true;
            }
        }
    }
}
