/*
 * Sends '^' on the serial port every 200 ms from a timer until a DataReceived batch contains 'v',
 * then unhooks the handler, runs the optional mode's Activate and completes the async state. Any
 * exception from Activate is stored on that state rather than thrown. A shared lock keeps the
 * timer's writes apart from the handler's reads, and two flags stop further writes after detection
 * or during disposal. BeginConnecting must run before EndConnecting, which blocks until the
 * callback has fired.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using Garteno.Utilities.Full.IO.Serial;
using Garteno.Utilities.Standard;
using System.Runtime.CompilerServices;

namespace Garteno.Terminals.LoginManager
{
    public class RadioDetector : IRadioDetector
    {
        private ISerialWrapper _serialPort;
        private object _portLock = new object(); // For thread safety.
        /// <summary>
        /// Set under the lock once 'v' is seen; the timer keeps ticking until Dispose, but this
        /// flag makes each tick skip its write.
        /// </summary>
        private bool _vRecieved;
        private Timer _timer;
        private AsyncState<object> _asyncState;
        private bool _disposing;

        public RadioDetector(ISerialWrapper serialPort)
        {
            Guard.ArgumentNotNull(serialPort, "serialPort");
            _serialPort = serialPort;
        }

        public RadioDetector(ISerialWrapper serialPort, IMode detectionAction) : this(serialPort)
        {
            DetectionAction = detectionAction;
        }

        public IAsyncResult BeginConnecting(object callerState, AsyncCallback callback)
        {
            // Created before the port opens and the timer starts, because a 'v' arriving early
            // makes the data handler use this state.
            _asyncState = new AsyncState<object>(callback, callerState);
            StartTryingToConnect();
            return _asyncState.AsyncResult;
        }

        private void OnDeviceDetected()
        {
            try
            {
                if (DetectionAction != null)
                {
                    DetectionAction.Activate(_serialPort);
                }
            }
            catch (Exception ex)
            {
                _asyncState.Exception = ex;
            }
            // Runs whether or not Activate threw, so the caller is always called back and must
            // inspect the state's exception.
            _asyncState.InvokeCallback();
        }

        private void StartTryingToConnect()
        {
            _serialPort.DataReceived += SerialPort_DataReceived;
            _serialPort.Open();
            // Due time 0 sends the first '^' at once; timer callbacks run on thread pool threads
            // and can overlap the data handler.
            _timer = new Timer(SendReset, null, 0, 200); // Start sending '^' every 200 milliseconds.
        }

        public void EndConnecting(IAsyncResult result)
        {
            result.AsyncWaitHandle.WaitOne(); // Wait for any outstanding async act to finish.
            // Simply finish the async call.
            _asyncState.AsyncResult.FinishCall();
        }

        public ISerialWrapper SerialPort { get { return _serialPort; } }

        private IMode DetectionAction { get; set; }

        private void SerialPort_DataReceived(object sender, EventArgs e)
        {
            lock (_portLock)
            {
                // Read the characters in the serial port.
                int count = _serialPort.BytesToRead;
                var data = new byte[count];
                _serialPort.Read(data, 0, count);
                // A 'v' anywhere in the batch counts, so a batch of "xxv" detects; the other bytes
                // read here are dropped.
                if (data.Contains((byte)'v'))
                {
                    _vRecieved = true;
                    _serialPort.DataReceived -= SerialPort_DataReceived;
                    OnDeviceDetected();
                }
            }
        }

        private void SendReset(object state)
        {
            // This unlocked check spares each later tick from taking the lock once detection or
            // disposal has happened.
            if (!_vRecieved && !_disposing)
            {
                lock (_portLock)
                {
                    // It may be possible that by getting the lock we've been passed a v response by the recieved event.
                    if (!_vRecieved && !_disposing)
                    {
                        _serialPort.Write("^");
                    }
                }
            }
        }

        #region Implement disposable pattern        

        /// <summary>
        /// Disposes off the object
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected bool Disposed { get; private set; }

        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                if (disposing)
                {
                    // Set first so a tick still in progress skips its write; Timer.Dispose does
                    // not wait for running callbacks, so the port is disposed under the lock.
                    _disposing = true;
                    _asyncState?.Dispose();
                    _timer?.Dispose();
                    lock (_portLock)
                    {
                        _serialPort?.Dispose();
                    }
                }
                Disposed = true;
            }
        }

        #endregion
    }
}
