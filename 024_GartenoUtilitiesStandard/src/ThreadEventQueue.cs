/*
 * Runs one background worker thread that takes items from a SynchronisedQueue and passes each
 * non-null item to a callback supplied by the caller. The callback's return value asks the worker
 * to pause for that many milliseconds, and Wakeup cuts such a pause short. Producers call Enqueue,
 * while peeking, searching, removal and the logging tags are passed through to the wrapped queue.
 * The worker loop runs until the terminated flag is set, either by Terminate or by Dispose, which
 * also cancels the queue and waits for the thread to finish.
 */
namespace Garteno.Utilities.Standard
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using Instrumentation;

    /// <summary>
    /// Threaded Queue
    /// </summary>
    public class ThreadEventQueue<T> : IDisposable, IThreadEventQueue<T>
    {
        #region Private Fields
        private SynchronisedQueue<T> _data;
        private Thread _thread;
        private Func<T, int> _processItem;
        private bool _terminated;
        /// <summary>
        /// Passed to every Dequeue call and -1 unless WaitTime sets it. It is read on each loop
        /// pass, so a change applies from the next Dequeue.
        /// </summary>
        private int _waitTime = -1;
        /// <summary>
        /// Starts unsignalled. The worker waits on it during a pause and Wakeup signals it.
        /// </summary>
        private ManualResetEvent _sleepInterupt = new ManualResetEvent(false);
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public ThreadEventQueue(string name, Func<T, int> processItem, ILogWrapper log)
            : this(name, processItem, (IComparer<T>)null, log)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public ThreadEventQueue(string name, Func<T, int> processItem, IComparer<T> comparer, ILogWrapper log)
            : this(name, processItem, comparer, (IQueueInstrumentation)null, log)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public ThreadEventQueue(string name, Func<T, int> processItem, IQueueInstrumentation instrumentation, ILogWrapper log)
            : this(name, processItem, (IComparer<T>)null, instrumentation, log)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public ThreadEventQueue(string name, Func<T, int> processItem, IComparer<T> comparer, IQueueInstrumentation instrumentation, ILogWrapper log)
        {
            // The thread is created before the queue so its managed id can be part of the name
            // handed to the queue.
            _thread = new Thread(ServiceQueue);
            _thread.Name = name + " " + _thread.ManagedThreadId;
            // Background thread, so a queue that is never disposed does not keep the process
            // alive.
            _thread.IsBackground = true;

            _data = new SynchronisedQueue<T>(_thread.Name, comparer, instrumentation, log);
            _processItem = processItem;
            // Cleared here, not on the thread, so a Dispose before the thread runs is not undone.
            _terminated = false;

            // Started last, after every field the loop reads has been set.
            _thread.Start();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Number of events that the queue will process before it displays a warning.
        /// Warning reset when queue drops below the warning threashold.
        /// </summary>
        public int WarningThreashold
        {
            get { return _data.WarningThreshold; }
            set { _data.WarningThreshold = value; }
        }

        /// <summary>
        /// The time (mS) the queue should wait for an event before checking for termination.
        /// </summary>
        public int WaitTime
        {
            get { return _waitTime; }
            set { _waitTime = value; }
        }
        #endregion

        #region Public Methods
        private void ServiceQueue()
        {
            while (!_terminated)
            {
                T item = _data.Dequeue(_waitTime);
                // Null results are skipped. The flag is checked again so an item taken just as
                // termination was requested is not processed.
                if (item != null && !_terminated)
                {
                    int sleepTime = _processItem.Invoke(item);
                    // A zero or negative return means carry on at once. For example, returning 500
                    // pauses the worker for up to 500 ms before its next Dequeue.
                    if (sleepTime > 0)
                    {
                        Sleep(sleepTime);
                    }
                }
            }
        }

        /// <summary>
        /// Only sets the flag. The worker exits after its current Dequeue or callback returns, and
        /// unlike Dispose this neither cancels the queue nor joins the thread.
        /// </summary>
        public void Terminate()
        {
            _terminated = true;
        }

        private void Sleep(int milliseconds)
        {
            // Reset first so that a Wakeup sent before this pause began does not end it
            // immediately.
            _sleepInterupt.Reset();
            _sleepInterupt.WaitOne(milliseconds);
        }

        public void Wakeup()
        { 
            _sleepInterupt.Set();
        }

        /// <summary>Add an item to the queue.</summary>
        public void Enqueue(T item)
        {
            _data.Enqueue(item);
        }

        /// <summary>View first item.</summary>
        public T Peek()
        {
            return _data.Peek();
        }

        /// <summary>Clear the queue (does not abort any current processing i.e. only removes pending items).</summary>
        public void Clear()
        {
            _data.Clear();
        }

        public bool Exists(Predicate<T> match)
        {
            return _data.Exists(match);
        }

        public int Size()
        {
            return _data.Size();
        }

        /// <summary>Tag for logging.</summary>
        public string Tag
        {
            get 
            {
                // Returns an empty string rather than failing when no queue is held.
                if (_data != null)
                {
                    return _data.Tag;
                }
                return String.Empty;
            }
            set 
            {
                if (_data != null)
                {
                    _data.Tag = value;
                }
            }
        }

        /// <summary>The instance the queue belongs to.</summary>
        public string Instance
        {
            get 
            {
                if (_data != null)
                {
                    return _data.Instance;
                }
                return String.Empty;
            }
            set 
            {
                if (_data != null)
                {
                    _data.Instance = value;
                }
            }
        }

        public T FindAndRemoveFirst(Predicate<T> match)
        {
            return _data.FindAndRemoveFirst(match);
        }
        #endregion

        #region Disposing pattern
        /// <summary>Dispose all resources.</summary>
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
                    if (_thread != null)
                    {
                        // Sets the flag and cancels the queue before Join, so Dispose blocks until
                        // the worker loop has exited, including any callback or pause in progress.
                        // Nulling the thread makes later calls skip this block.
                        _terminated = true;
                        _data.Cancel();
                        _thread.Join();
                        _thread = null;
                    }
                }
                // On the finalizer path (disposing false) this only marks the object disposed.
                Disposed = true;
            }
        }
        #endregion
    }
}
