using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using log4net;
using Garteno.Utilities.Full.IO.Serial;
using Garteno.Utilities.Standard;
using System.Collections.Generic;

namespace Garteno.Terminals.LoginManager
{
    /// <summary>
    /// Logs in over an ISerialWrapper using an IMode. The port is opened in the constructor, and
    /// this class disposes it only when it created it.
    /// </summary>
    public class Login : ILogin
    {
        readonly ILog _log;        
        /// <summary>
        /// True only when the wrapper was built here from a port name and baud rate. A wrapper
        /// passed in by the caller is never disposed by this class.
        /// </summary>
        readonly bool _disposeSerialWrapper;

        public Login(string comPort, int baudRate, IMode mode) : this(new SerialWrapper(new SerialPort(comPort, baudRate)), mode)
        {
            _disposeSerialWrapper = true;
        }

        public Login(ISerialWrapper serialPort, IMode mode)
        {
            Guard.ArgumentNotNull(serialPort, nameof(serialPort));
            Guard.ArgumentNotNull(mode, nameof(mode));

            SerialPort = serialPort;                        
            Mode = mode;
            _log = LogManager.GetLogger(typeof(Login));

            // Opened at once, so the other members can assume an open port; LoginToDevice still
            // calls Open again before it uses it.
            SerialPort.Open();
        }

        /// <summary>
        /// Resets the radio using the current mode
        /// </summary>
        public void Reset()
        {
            _log.Debug("Resetting");
            Mode.ResetRadio(SerialPort);
        }
                
        /// <summary>
        /// Tries to activate the target mode.
        /// First sends '^' through the target mode's reset and checks whether the radio answers with 'v'.
        /// If it does, the target mode is activated straight away.
        /// Otherwise just resets out of the current mode and activates into the new mode
        /// </summary>
        /// <param name="targetMode">The desired mode to activate</param>
        /// <returns></returns>
        public bool TrySwitchMode(IMode targetMode)
        {
            _log.DebugFormat("Attempting to switch to {0} from {1}.", targetMode.GetType().Name, Mode.GetType().Name);
            try
            {                
                // 94 and 118 are ASCII '^' and 'v'. Only the first reply byte is compared, so an
                // empty reply gives 0 and falls through to the full reset.
                if (targetMode.ResetRadio(SerialPort, new byte[] { 94 }, UpgradeMode.InterCharacterTimeout).FirstOrDefault() == 118)
                {
                    targetMode.Activate(SerialPort);
                    Mode = targetMode;
                    return true;
                }
                Reset();
                targetMode.Activate(SerialPort);
                Mode = targetMode;
                return true;
            }
            catch (TimeoutException)
            {
                return false;
            }            
        }
        
        /// <summary>
        /// Resets the device (if needed) then tries to activate the current mode
        /// </summary>
        public void ResetAndActivate()
        {
            // Check that the radio can enter the mode first.
            if (!Mode.AlreadyActive(SerialPort))
            {
                throw new TimeoutException($"No response from radio in {Mode.GetType().Name}...");
            }
            _log.Debug("Resetting to log in again...");            
            // The reset must come before Activate; activation expects a freshly reset radio.
            Mode.ResetRadio(SerialPort);

            Mode.Activate(SerialPort);
        }

        /// <summary>
        /// The reference to the serial port being used.
        /// </summary>
        public ISerialWrapper SerialPort { get; private set; }
        
        /// <summary>
        /// The selected serial port mode being used.
        /// </summary>
        public IMode Mode { get; private set; }
        
        /// <summary>
        /// Use an R A P reset, or plain reset.
        /// </summary>
        public bool TryRapReset { get; set; }
        
        private const int WaitForLogonInviteTime = 2000;
        private const int WaitForResetTime = 10000;
        #region Implementation of ILogin

        /// <summary>
        /// Begins the login process.
        /// </summary>
        /// <param name="callback">The callback to invoke when the login process is complete.</param>
        /// <param name="callerState">The state of the caller.</param>
        /// <returns>The result of the operation to resolve later.</returns>
        public IAsyncResult BeginLogin(AsyncCallback callback, object callerState)
        {            
            var state = new AsyncState<object, object>(callback, callerState, null);            
            ThreadPool.QueueUserWorkItem(LoginWorker, state);
            return state.AsyncResult;
        }

        private void LoginWorker(object state)
        {
            var asyncState = state as AsyncState<object, object>;
            try
            {                
                LoginToDevice();
            }
            catch (Exception ex)
            {
                asyncState.Exception = ex;
            }
            // The callback always runs, even after a failure, because the exception is stored on
            // the state instead of escaping the pool thread.
            asyncState.InvokeCallback();
        }

        /// <summary>
        /// Waits for a response from the device, and then performs an initial login to it.
        /// </summary>
        public byte[] LoginToDevice()
        {
            _log.Debug("Logging in to device.");
            SerialPort.Open();
            // We need to reset the device.
            var responseList = new List<byte>();
            // If the mode is already active, nothing is sent and an empty array is returned.
            if (!Mode.AlreadyActive(SerialPort))
            {
                // At 9600 baud the 2 s logon-invite wait applies; every other rate allows 10 s for
                // a reset.
                SerialPort.ReadTimeout = SerialPort.BaudRate == 9600 ? WaitForLogonInviteTime : WaitForResetTime;
                // Stale bytes are discarded so that an earlier 'v', 'k' or 's' cannot be taken as
                // the reply to this reset.
                int bytes = SerialPort.BytesToRead;
                if (bytes != 0)
                {
                    var junk = new byte[bytes];
                    SerialPort.Read(junk, 0, bytes);
                }
                string s = (TryRapReset ? "^\r005e\r" : "^");
                _log.DebugFormat("\tSend '{0}'", s);
                SerialPort.Write(s);
                _log.Debug("\tRead to 'v'");
                
                bool waiting = true;
                
                bool timedOut = false;

                // The timer only raises a flag, and the loop sees it before each read.
                using (var timeOutTimer = new Timer(timerState => { timedOut = true; }, null, SerialPort.ReadTimeout, Timeout.Infinite))
                {
                    while (waiting && !timedOut)
                    {
                        var b = (byte)SerialPort.ReadByte();
                        responseList.Add(b);
                        
                        // 's' stops waiting without activating. The bytes read so far are
                        // returned, unless the timer has already fired, in which case a timeout is
                        // thrown.
                        if (b == 's')
                        {
                            break;
                        }
                        // 'k' returns at once with the bytes read, leaving the mode unactivated.
                        if (b == 'k')
                        {
                            return responseList.ToArray();
                        }
                        if (b == 'v' || b == 'V')
                        {
                            // Stopped first so that time spent in Activate cannot count as a
                            // timeout.
                            timeOutTimer.Change(Timeout.Infinite, Timeout.Infinite);
                            // At 9600 baud the radio is only woken here and the mode is not
                            // activated.
                            if (SerialPort.BaudRate != 9600)
                            {
                                // The wake byte as received, 'v' or 'V', is handed to the mode,
                                // and its reply follows it in the result.
                                responseList.AddRange(Mode.Activate(SerialPort, b));
                            }
                            waiting = false;
                        }
                    }
                }
                if (timedOut)
                {
                    throw new TimeoutException();
                }
            }
            return responseList.ToArray();
        }
        /// <summary>
        /// Ends the login process.
        /// </summary>
        /// <param name="result">The result of the operation.</param>
        public void EndLogin(IAsyncResult result)
        {
            (result as AsyncResult).FinishCall();
        }
        #endregion

        /// <summary>
        /// Logs in to a device without resetting it.
        /// </summary>
        /// <param name="callback">The callback to invoke when logon is complete.</param>
        /// <param name="callerState">The piece of state that is returned to the caller </param>
        /// <returns>The result.</returns>
        public IAsyncResult BeginLoginWithoutReset(AsyncCallback callback, object callerState)
        {
            var state = new AsyncState<object, object>(callback, callerState, null);
            ThreadPool.QueueUserWorkItem(LoginWithoutReset, state);
            return state.AsyncResult;
        }

        private void LoginWithoutReset(object state)
        {
            var asyncState = state as AsyncState<object, object>;
            try
            {                
                LoginWithoutReset();
            }
            catch (Exception ex)
            {
                asyncState.Exception = ex;
            }
            asyncState.InvokeCallback();
        }

        /// <summary>
        /// Logs in to a device by activating the current mode, without using radio resets to wake up the radio.
        /// </summary>
        public void LoginWithoutReset()
        {
            _log.Debug("Logging in without reset.");
            // Passes 'v' as if the radio had just answered a reset, so activation goes ahead
            // without waking it.
            Mode.Activate(SerialPort, (byte)'v');
        }

        /// <summary>
        /// Ends the login process.
        /// </summary>
        /// <param name="result">The result that we've been waiting for.</param>
        public void EndLoginWithoutReset(IAsyncResult result)
        {
            (result as AsyncResult).FinishCall();
        }

        #region Dispose Pattern        

        /// <summary>
        /// Disposes off the object
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected bool Disposed { get; private set; }

        protected bool Disposing { get; private set; }

        protected virtual void Dispose(bool disposing)
        {
            _log.DebugFormat("{0}: Disposing", ToString());
            // Set before the Disposed check, so it is true after any call, including repeated
            // ones.
            Disposing = true;
            if (!Disposed)
            {
                if (disposing)
                {
                    // A wrapper supplied by the caller is left open and remains referenced.
                    if (SerialPort != null && _disposeSerialWrapper)
                    {
                        SerialPort.Dispose();
                        SerialPort = null;
                    }
                }
                Disposed = true;
            }
        }

        #endregion

   }
}
