/*
 * Runs request/reply exchanges over an upgrade-application upper layer. Packets raised by the
 * layer's PacketHandler go onto a locked queue and signal a ManualResetEvent. WaitAndDequeue takes
 * them off one at a time, polling in short slices until a packet arrives, the current packet timer
 * reports a timeout, StopWaiting is called or disposal starts. WaitOnReply wraps that loop under
 * its own lock and turns a timeout into a TimeoutException. The Begin/End methods run it on the
 * thread pool, so SendAndWait can start waiting before the packet goes out. Most members first
 * check that the object is not disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using log4net;
using Garteno.Protocols.Layering;
using Garteno.Protocols.UpgradeApplication.Packets;
using Garteno.Protocols.UpgradeApplication.Packets.Fields;
using Garteno.Protocols.UpgradeApplication.Layers;
using Garteno.Utilities.Standard;
using Garteno.Threading.Standard;

namespace Garteno.Protocols.UpgradeApplication.Commander
{
    public class Transactor : IDisposableTransactor
    {
        /// <summary>
        /// Default poll slice, in milliseconds, for WaitAndDequeue; it bounds how long a waiter can
        /// miss a flag that does not signal the event, such as Disposing.
        /// </summary>
        public static readonly int DefaultWaitOnPacketTimeout = 200;

        private static readonly ILog Log = LogManager.GetLogger(typeof(Transactor));
        /// <summary>
        /// Log levels are read once when the type is initialised, so later logging configuration
        /// changes do not affect these checks.
        /// </summary>
        private static readonly bool LogIsDebugEnabled = Log.IsDebugEnabled;
        private static readonly bool LogIsInfoEnabled = Log.IsInfoEnabled;

        private IUpgradeApplicationUpperLayer _upperLayer;
        /// <summary>
        /// Replies from the layer's event, guarded by ReplyPacketQueueLock. Packets stay queued
        /// until a wait dequeues them, so a reply arriving before anyone waits is kept.
        /// </summary>
        private Queue<UpgradeApplicationPacket> _replyPacketQueue = new Queue<UpgradeApplicationPacket>();
        /// <summary>
        /// Serialises WaitOnReply so that only one waiter dequeues and handles the timeout state at
        /// a time.
        /// </summary>
        private readonly object _waitOnReplyLock = new object();
        /// <summary>
        /// Set by StopWaiting to end a wait early without a timeout. WaitAndDequeue clears it on
        /// entry, so it only ends a wait that is already running.
        /// </summary>
        private volatile Boolean StoppedWaiting;
        private bool _isDisposed;

        protected int WaitOnPacketTimeout { get; set; }
        private Boolean IsTimedOut { get; set; }
        private Object ReplyPacketQueueLock { get; set; }

        public IUpgradeApplicationUpperLayer UpgradeApplicationLayer
        {
            get
            {
                DoDisposeCheck();
                return _upperLayer;
            }
            private set
            {
                DoDisposeCheck();
                _upperLayer = value;
            }
        }

        /// <summary>
        /// Signalled by a new packet, a timeout or StopWaiting; reset only when the last queued
        /// packet is taken, under the queue lock.
        /// </summary>
        protected ManualResetEvent WaitOnReplyPacketQueue { get; set; }
        /// <summary>
        /// The timer of the current exchange; StartPacketTimer stops the previous one before
        /// replacing it.
        /// </summary>
        protected IPacketTimer PacketTimer { get; set; }
        /// <summary>
        /// Lock guarding both changes to TimedOutEvent subscriptions and the firing of that event.
        /// </summary>
        protected Object EventObject { get; set; }
        protected EventHandler<EventArgs> TimedOutEvent { get; set; }

        public BaudRate BaudRate
        {
            get
            {
                DoDisposeCheck();
                return UpgradeApplicationLayer.BaudRate;
            }

            set
            {
                DoDisposeCheck();
                UpgradeApplicationLayer.BaudRate = value;
            }
        }

        /// <summary>
        /// Checks support by opening the layer, switching to the rate and restoring the previous
        /// one. An IOException or ArgumentOutOfRangeException from any of these means unsupported,
        /// and other exceptions propagate. If the switch itself throws, the restore is not
        /// attempted.
        /// </summary>
        public Boolean IsBaudRateSupportedByPort(BaudRate rate)
        {
            DoDisposeCheck();
            try
            {
                // Adapts to mock objects replacing the physical interfaces
                UpgradeApplicationLayer.Open();

                var currentBaudRate = BaudRate;
                BaudRate = rate;
                BaudRate = currentBaudRate;
                return true;
            }
            catch (IOException)         // does port not support baud rate?
            {
                return false;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
        }

        public event EventHandler<EventArgs> TimedOut
        {
            add
            {
                DoDisposeCheck();
                lock (EventObject) { TimedOutEvent = (EventHandler<EventArgs>) Delegate.Combine(TimedOutEvent, value); }
            }
            remove
            {
                DoDisposeCheck();
                lock (EventObject) { TimedOutEvent = (EventHandler<EventArgs>) Delegate.Remove(TimedOutEvent, value); }
            }
        }

        /// <summary>
        /// EventObject is created first because the TimedOut accessors lock on it.
        /// </summary>
        public Transactor(ILog log, IUpgradeApplicationUpperLayer layer)
        {
            EventObject = new Object();

            UpgradeApplicationLayer = layer;
            UpgradeApplicationLayer.PacketHandler += OnPacketReceived;

            WaitOnReplyPacketQueue = new ManualResetEvent(false);
            ReplyPacketQueueLock = new Object();

            Disposing = false;
            IsTimedOut = false;
            // Each wait polls in slices of this length, 200 ms unless a subclass changes it.
            WaitOnPacketTimeout = DefaultWaitOnPacketTimeout;

        }

        /// <summary>
        /// Returns the first packet taken from the queue, which need not match the request. The
        /// timer starts only after the send, so the timeout is counted from transmission. The
        /// layer's receive timeout is the same period.
        /// </summary>
        public UpgradeApplicationPacket SendAndWait(UpgradeApplicationPacket packet, IPacketTimer timer)
        {
            DoDisposeCheck();
            // The wait is queued before the send so that a fast reply is not missed. Replies are
            // buffered in the queue either way. IsTimedOut is cleared before the waiter is queued.
            IsTimedOut = false;
            var result = BeginWaitOnReply();
            Send(packet);
            StartPacketTimer(timer);

            StartReceive(timer.TimeoutPeriod);

            return EndWaitOnReply(result);
        }

        /// <summary>
        /// Wakes the current waiter at once; WaitOnReply then returns null instead of throwing,
        /// because the timeout flag is not set.
        /// </summary>
        public void StopWaiting()
        {
            DoDisposeCheck();
            StoppedWaiting = true;

            WaitOnReplyPacketQueue.Set();
        }


        /// <summary>
        /// Setting the event wakes a waiter at once instead of after its poll slice. The handler is
        /// ignored once disposal has begun, so a late timer tick does not touch fields being
        /// released.
        /// </summary>
        private void OnTimedOut(Object sender, EventArgs e)
        {
            if (!Disposing)
            {
                IsTimedOut = true;

                WaitOnReplyPacketQueue.Set();


                lock (EventObject)
                {
                    EventFiringProxy.Fire(TimedOutEvent, this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Packets that arrive after disposal starts are dropped.
        /// </summary>
        private void OnPacketReceived(Object sender, PacketReceivedEventArgs<UpgradeApplicationPacket> e)
        {
            if (!Disposing)
            {
                EnqueuePacket(e.Packet);
            }
        }

        /// <summary>
        /// Starts the packet timer and sends the packet
        /// </summary>
        /// <param name="packet"></param>
        /// <param name="timer"></param>
        public virtual void Send(UpgradeApplicationPacket packet, IPacketTimer timer)
        {
            DoDisposeCheck();
            IsTimedOut = false;
            // The timer starts before the packet is sent, so here the timeout period includes the
            // send itself, unlike in SendAndWait.
            StartPacketTimer(timer);
            Send(packet);           //  send packet, detect failures
        }

        protected void StartPacketTimer(IPacketTimer timer)
        {
            DoDisposeCheck();
            // stop our old timer, if its still running
            if (PacketTimer != null) PacketTimer.StopTimer();
            PacketTimer = timer;
            // Subscribed on every start; EndPacketTimer removes the handler when a wait finishes
            // without a timeout.
            PacketTimer.TimedOut += OnTimedOut;
            // Cleared after the old timer is stopped and before the new one starts, so only the
            // new timer can end the next wait.
            IsTimedOut = false;
            PacketTimer.StartTimer();
        }

        protected void EndPacketTimer()
        {
            DoDisposeCheck();
            // Nothing to stop if no exchange has started a timer yet.
            if (PacketTimer == null) return;
            PacketTimer.StopTimer();
            PacketTimer.TimedOut -= OnTimedOut;
        }

        /// <summary>
        /// Sends packet syncronously 
        /// </summary>
        /// <param name="packet"></param>
        public void Send(UpgradeApplicationPacket packet)
        {
            DoDisposeCheck();
            if (LogIsDebugEnabled) Log.DebugFormat("Sending '{0}'", packet.Name);
            // NOTE: open upper layer so that unit test can use mocked layer
            UpgradeApplicationLayer.Open();
            UpgradeApplicationLayer.Send(packet);
        }

        public Boolean SendAndWait(UpgradeApplicationPacket packet, IPacketTimer timer, out UpgradeApplicationPacket replyPacket)
        {
            DoDisposeCheck();
            if (LogIsDebugEnabled) Log.Debug("Entering 'SendAndWait(UpgradeApplicationPacket, IPacketTimer, out UpgradeApplicationPacket)'");

            replyPacket = null;

            replyPacket = SendAndWait(packet, timer);

            // True when any reply arrived; null comes back when the wait was stopped or disposal
            // began.
            return replyPacket != null;
        }

        /// <summary>
        /// Sends one packet, then keeps reading replies until one whose id equals waitOnResponse
        /// arrives, no packet comes back or a timeout is flagged. getTimer picks each wait's timer
        /// from the packet last sent or received. For example, sending A and receiving a progress
        /// packet P and then the final F gives callbacks for P and F, with the second wait timed by
        /// getTimer(P). A TimeoutException from WaitOnReply in the loop is not caught here.
        /// </summary>
        public void SendAndWaitOnPacket(UpgradeApplicationPacket packetToSend, 
                                        Func<UpgradeApplicationPacket, IPacketTimer> getTimer,
                                        PacketType waitOnResponse,
                                        Action<UpgradeApplicationPacket> packetReceivedCallback)
        {
            DoDisposeCheck();
            if (Log.IsDebugEnabled) Log.Debug("Entering 'SendAndWaitOnPacket(UpgradeApplicationPacket packetToSend, Func<UpgradeApplicationPacket, IPacketTimer>, PacketType, Action<UpgradeApplicationPacket>)'");

             // The callback is optional; when given, it sees every non-null reply, including the
             // final expected one.
             Boolean invokePacketReceivedEvent = (packetReceivedCallback != null);

            UpgradeApplicationPacket replyPacket;
            
            var timer = getTimer(packetToSend);

            if (SendAndWait(packetToSend, timer, out replyPacket))
            {
                if (invokePacketReceivedEvent) packetReceivedCallback(replyPacket);
                if (LogIsInfoEnabled) Log.InfoFormat("Received packet '{0}'", replyPacket.Name);
                
                
                // If the first reply is already the expected response, no further wait is made.
                if (replyPacket.PacketId.Equals(waitOnResponse) == false)
                {
                    do
                    {
                        timer = getTimer(replyPacket);

                        replyPacket = WaitOnReply(timer);
                        if (invokePacketReceivedEvent && replyPacket != null) packetReceivedCallback(replyPacket);
                        if (LogIsInfoEnabled && replyPacket != null) Log.InfoFormat("Received packet '{0}'", replyPacket.Name);
                    } while (replyPacket != null && //  but not null or
                             replyPacket.PacketId.Equals(waitOnResponse) == false && //  but not expected response or
                             IsTimedOut == false);                                   //      not timed-out
                }
            }

            if (Log.IsDebugEnabled) Log.Debug("Leaving 'SendAndWaitOnPacket(UpgradeApplicationPacket packetToSend, Func<UpgradeApplicationPacket, IPacketTimer>, PacketType, Action<UpgradeApplicationPacket>)'");
        }
        
        /// <summary>
        /// Thread-pool style send: any exception is stored on the state instead of being thrown,
        /// and the state's callback is invoked whether or not the send succeeded.
        /// </summary>
        private void Send(Object state)
        {
            var asyncState = state as SendPacketAsyncState;

            if (state != null)
            {
                var packet = asyncState.Packet;
                if (packet != null)
                {
                    try
                    {
                        Send(packet);
                    }
                    catch (Exception exception)
                    {
                        asyncState.Exception = exception;
                    }
                }

                asyncState.InvokeCallback();
            }
        }

        public UpgradeApplicationPacket WaitOnReply(IPacketTimer timer)
        {
            DoDisposeCheck();
            // Starting the timer here clears the timeout flag before the wait begins.
            StartPacketTimer(timer);

            return WaitOnReply();
        }

        /// <summary>
        /// Blocks until WaitAndDequeue returns. On a normal end it stops and detaches the timer and
        /// returns the packet or null. When the timeout flag is set, it clears the flag and throws
        /// TimeoutException, and any packet taken in the same pass is not returned. During disposal
        /// it returns without touching the timer.
        /// </summary>
        public UpgradeApplicationPacket WaitOnReply()
        {
            DoDisposeCheck();
            UpgradeApplicationPacket retVal = null;

            lock (_waitOnReplyLock)
            {
                // The flag is cleared when a timer starts and when a timeout is reported, so a
                // timeout that fires before this wait begins still ends it.
                retVal = WaitAndDequeue();
                if (Disposing == false)
                {
                    if (IsTimedOut == false)
                    {
                        EndPacketTimer();
                        if (LogIsDebugEnabled)
                        {
                            if (retVal == null)
                            {
                                Log.Debug("Received null packet");
                            }
                            else
                            {
                                Log.DebugFormat("Received '{0}'", retVal.Name);
                            }
                        }
                    }
                    else
                    {
                        string message = string.Format("Timed out after {0} milliseconds while waiting on a reply packet",
                                                       PacketTimer.TimeoutPeriod);
                        if (LogIsDebugEnabled) Log.Debug(message);
                        // Cleared before throwing so that the next wait does not end at once on
                        // this stale timeout.
                        IsTimedOut = false;
                        throw new TimeoutException(message);
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Thread-pool body for the untimed BeginWaitOnReply. The result or exception is kept on
        /// the state, and Completed runs in finally, so the state is completed even when the wait
        /// throws.
        /// </summary>
        private void WaitOnReply(Object state)
        {
            var asyncState = state as SimpleAsyncState<UpgradeApplicationPacket>;
            if (asyncState != null)
            {
                try
                {
                    asyncState.Result = WaitOnReply();
                }
                catch (Exception exception)
                {
                    asyncState.Exception = exception;
                }
                finally
                {
                    asyncState.Completed();
                }
            }
        }

        /// <summary>
        /// Same as the untimed body, but starts the state's timer before waiting.
        /// </summary>
        private void WaitOnReplyWithTimer(Object state)
        {
            var asyncState = state as WaitOnReplyAsyncState;
            if (asyncState != null)
            {
                try
                {
                    asyncState.Result = WaitOnReply(asyncState.Timer);
                }
                catch (Exception exception)
                {
                    asyncState.Exception = exception;
                }
                finally
                {
                    asyncState.Completed();
                }
            }
        }

        /// <summary>
        /// No dispose check here, but the property getter throws ObjectDisposedException once the
        /// object is disposed.
        /// </summary>
        public void Close()
        {
            UpgradeApplicationLayer.Close();
        }

        /// <summary>
        /// Returns at once; the wait runs on a thread-pool thread, and its result is collected with
        /// EndWaitOnReply.
        /// </summary>
        public IAsyncResult BeginWaitOnReply(IPacketTimer timer)
        {
            DoDisposeCheck();
            var state = new WaitOnReplyAsyncState(timer);
            ThreadPool.QueueUserWorkItem(WaitOnReplyWithTimer, state);

            return state.AsyncResult;
        }
        
        public IAsyncResult BeginWaitOnReply()
        {
            DoDisposeCheck();
            var state = new SimpleAsyncState<UpgradeApplicationPacket>();
            ThreadPool.QueueUserWorkItem(WaitOnReply, state);

            return state.AsyncResult;
        }

        public UpgradeApplicationPacket EndWaitOnReply(IAsyncResult result)
        {
            DoDisposeCheck();
            UpgradeApplicationPacket replyPacket = null;

            // Only results created by these Begin methods are recognised; any other IAsyncResult
            // gives null.
            var sync  = result as SimpleAsyncResult<UpgradeApplicationPacket>;
            if (sync != null)
            {
                replyPacket = sync.FinishCall();
            }

            return replyPacket;
        }

        private void EnqueuePacket(UpgradeApplicationPacket packet)
        {
            lock (ReplyPacketQueueLock)
            {
                _replyPacketQueue.Enqueue(packet);
            }

            // Signalled after the packet is already in the queue, so a woken waiter finds it
            // there.
            WaitOnReplyPacketQueue.Set();
        }

        /// <summary>
        /// Loops until a packet is dequeued or a timeout, stop or disposal is flagged, returning
        /// null in the last three cases.
        /// </summary>
        private UpgradeApplicationPacket WaitAndDequeue()
        {
            // Cleared on entry, so a StopWaiting call made before this wait began is not seen.
            StoppedWaiting = false;
            UpgradeApplicationPacket packet = null;

            while (!(IsTimedOut || Disposing || StoppedWaiting || (packet != null)))
            {
                lock (ReplyPacketQueueLock)
                {
                    if (_replyPacketQueue.Count > 0)
                    {
                        packet = _replyPacketQueue.Dequeue();

                        if (_replyPacketQueue.Count == 0)
                        {
                            // The event is reset only when the queue is empty, so a waiter is not
                            // put to sleep while packets remain.
                            WaitOnReplyPacketQueue.Reset();
                        }
                    }
                }
                
                if (packet == null)
                {
                    // Waits at most one poll slice so that flags which don't signal the event,
                    // such as Disposing, are rechecked; with the default of 200 ms, a disposal is
                    // noticed within about that time.
                    WaitOnReplyPacketQueue.WaitOne(WaitOnPacketTimeout, false);
                }
            }

            return packet;
        }
        
        public void StartReceive(Int32 packetTimeout)
        {
            DoDisposeCheck();
            // The packet timeout is handed to the layer unchanged; SendAndWait passes the timer's
            // period.
            _upperLayer.StartReceive(packetTimeout);
        }

        private void DoDisposeCheck()
        {
            if (Disposed)
            {
                // The object's ToString text becomes the exception's object name.
                throw new ObjectDisposedException(ToString());
            }
        }

        #region Implementation of IDisposable

        public void Dispose()
        {
            // Set before teardown so that event handlers drop late packets and timeouts, and
            // running waits end on their next pass.
            Disposing = true;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected Boolean Disposed
        {
            get
            {
                return _isDisposed;
            }
        }

        protected Boolean Disposing { get; set; }

        /// <summary>
        /// Only the first call does any work. The layer is unsubscribed before it is closed, so no
        /// packet is queued during teardown. The layer and timer are disposed only when disposing
        /// is true.
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            if (!_isDisposed)
            {
                UpgradeApplicationLayer.PacketHandler -= OnPacketReceived;
                UpgradeApplicationLayer.Close();

                if(PacketTimer != null) PacketTimer.TimedOut -= OnTimedOut;

                if (disposing)
                {
                    UpgradeApplicationLayer.Dispose();
                    if(PacketTimer != null) PacketTimer.Dispose();
                }

                // Release all objects allocated on the heap
                EventObject = null;
                PacketTimer = null;
                _replyPacketQueue = null;
                ReplyPacketQueueLock = null;
                UpgradeApplicationLayer = null;
                WaitOnReplyPacketQueue = null;

                // Set last because the UpgradeApplicationLayer accessors used above run the
                // dispose check and would throw once this is true.
                _isDisposed = true;
            }
        }
        #endregion

       #region nested types
        /// <summary>
        /// Carries the timer that a thread-pool wait should start, alongside the usual result and
        /// exception.
        /// </summary>
        private class WaitOnReplyAsyncState : SimpleAsyncState<UpgradeApplicationPacket>
        {
            internal WaitOnReplyAsyncState(IPacketTimer timer)
            {
                Timer = timer;
            }

            internal IPacketTimer Timer
            {
                get;
                private set;
            }
        }
        #endregion

    }
}
