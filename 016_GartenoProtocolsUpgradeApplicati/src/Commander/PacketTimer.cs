/*
 * Wraps a one-shot System.Threading.Timer that raises TimedOut when a fixed period passes without
 * the timer being stopped or reset. Instances come only from the static properties, and each
 * property returns a new timer with a preset period, so the caller owns it and must dispose it.
 * StartTimer arms the countdown once, ResetTimer restarts it from the full period, and StopTimer
 * disarms it. The callback clears HasStarted and then fires the event on a thread-pool thread.
 */
using System;
using System.Threading;
using Garteno.Utilities.Standard;
using log4net;

namespace Garteno.Protocols.UpgradeApplication.Commander
{
	public class PacketTimer : IPacketTimer, IDisposable
	{
		#region Parameters

        private static readonly ILog Log = LogManager.GetLogger(typeof(PacketTimer));
        private static readonly bool LogIsDebugEnabled = Log.IsDebugEnabled;

        public string Name { get; set; }

        public int TimeoutPeriod { get; protected set; }

		private readonly object EventObject             = new object();

        /// <summary>
        /// Volatile because the timer callback clears it on a thread-pool thread while callers read
        /// and set it on their own threads.
        /// </summary>
        private volatile bool _hasStarted               = false;
        public bool HasStarted
        {
            get
            {
                return _hasStarted;
            }
        }

        private Timer _timer;

        #endregion


	    /// <summary>
	    /// Add and remove lock EventObject so that concurrent subscriptions from different threads
	    /// cannot lose each other's handlers while delegates are combined.
	    /// </summary>
	    public event EventHandler<EventArgs> TimedOut
        {
            add
            {
                lock(EventObject)
                {
                    this.TimedOutEvent = (EventHandler<EventArgs>) Delegate.Combine(this.TimedOutEvent, value);
                }
            }
            remove
            {
                lock(EventObject)
                {
                    this.TimedOutEvent = (EventHandler<EventArgs>) Delegate.Remove(this.TimedOutEvent, value);
                }
            }
        }

        protected EventHandler<EventArgs> TimedOutEvent { get; set; }

		#region General Functions

        /// <summary>
        /// Note PacketTimer is intentionally protected so that you can't create them with arbitrary timeout values.
        /// THose, can only be created using the static properties.
        /// </summary>
        /// <param name="timeoutPeriodInMilliseconds"></param>
        protected PacketTimer(int timeoutPeriodInMilliseconds, string name)
        {
            this.TimeoutPeriod  = timeoutPeriodInMilliseconds;
            // For example, name NormalResponse with 2000 gives "NormalResponse (2000
            // milliseconds)".
            this.Name           = string.Format("{0} ({1} milliseconds)", name, timeoutPeriodInMilliseconds);

            // A due time and period of -1 (Timeout.Infinite) create the timer disarmed, so nothing
            // fires until StartTimer or ResetTimer arms it.
            _timer              = new Timer(OnTimedOut, null, -1, -1);
        }

        public void StartTimer()
        {
            if(LogIsDebugEnabled)
            {
                Log.DebugFormat("Starting timer");
            }

            if(_hasStarted == false)
            {
                // A period of -1 makes the timer one-shot: it fires once after TimeoutPeriod
                // milliseconds and must be re-armed to fire again.
                _timer.Change(this.TimeoutPeriod, -1);
                _hasStarted = true;
            }
            else
            {
                // Starting twice throws; use ResetTimer to restart a countdown that is already
                // running.
                throw new InvalidOperationException("The timer is already started");
            }
        }

        private void OnTimedOut(Object state)
        {
            if(LogIsDebugEnabled)
            {
                Log.Debug("Timed Out");
            }

            // Cleared before the event fires, so a handler can call StartTimer again without
            // hitting the already-started exception.
            _hasStarted = false;

		    EventFiringProxy.Fire(this.TimedOutEvent, this, EventArgs.Empty);
        }

        public void StopTimer()
        {
            if(LogIsDebugEnabled)
            {
                Log.Debug("Stopping timer");
            }

            _timer.Change(-1, -1);
            _hasStarted = false;
        }

        public void ResetTimer()
        {
            if(LogIsDebugEnabled)
            {
                Log.Debug("Resetting timer");
            }

            // Unlike StartTimer, this never checks the flag. It arms a stopped timer or pushes a
            // running one back to a full TimeoutPeriod from now.
            _timer.Change(this.TimeoutPeriod, -1);
            _hasStarted = true;
        }

        public override string ToString ()
        {
            // Returns only the period, for example "2000", not Name.
            return this.TimeoutPeriod.ToString();
        }

		#endregion

		#region Disposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected bool Disposed { get; private set; }

        /// <summary>
        /// When disposing == true, release all managed resources.
        /// 
        /// This function signature is used to implement IDisposable.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if(! Disposed)
            {
                // Only the explicit Dispose path releases the timer, while the Disposed flag
                // blocks any second release.
                if(disposing && _timer != null)
                {
                    _timer.Dispose();
                    _timer          = null;
                }

                Disposed            = true;
            }
        }

		#endregion


        #region Timer instances

        /// <summary>
        /// Each get builds a new, disarmed instance; 2000 ms is two seconds.
        /// </summary>
        public static PacketTimer NormalResponse
        {
            get
            {
                return new PacketTimer(2000, "NormalResponse");
            }
        }

        public static PacketTimer BlockOperation
        {
            get
            {
                return new PacketTimer(10000, "BlockOperation");
            }
        }

        public static PacketTimer PowerCycle
        {
            get
            {
                // 300000 ms is five minutes, the longest preset here.
                return new PacketTimer(300000, "PowerCycle");
            }
        }

        public static PacketTimer OtapReset
        {
            get
            {
                return new PacketTimer(30000, "OTAP Reset");
            }
        }

        public static PacketTimer BaudRateSettlingPeriod
        {
            get
            {
                return new PacketTimer(100, "BaudRateSettlingPeriod");
            }
        }
        public static PacketTimer BaudRateUnsupportedPeriod
        {
            get
            {
                // At 40 ms this is the shortest preset.
                return new PacketTimer(40, "BaudRateUnsupportedPeriod");
            }
        }
        #endregion
    }
}
