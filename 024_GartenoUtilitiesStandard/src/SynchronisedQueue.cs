/*
 * Queue shared between threads. Its list is guarded by locking on the list itself, and a
 * manual-reset event stays set while items may be waiting, so consumers can block in Dequeue.
 * Without a comparer items leave in arrival order and Push adds to the front; with a comparer the
 * list is kept sorted. Cancel wakes every waiter for good, and each change reports the new length
 * to optional instrumentation.
 */
using System.Collections.Generic;
using System.Threading;
using Garteno.Utilities.Standard.Instrumentation;

namespace Garteno.Utilities.Standard
{
    public class SynchronisedQueue<T>
    {
        private readonly ILogWrapper _log;
        private IQueueInstrumentation _instrumentation;
        /// <summary>
        /// Volatile so that Dequeue on another thread sees Cancel without taking the lock; it is
        /// never cleared, so cancellation is permanent.
        /// </summary>
        private volatile bool _cancelling;
        private List<T> _data;
        private IComparer<T> _comparer;
        private ManualResetEvent _waitHandle;
        private string _name;
        private int _warningThreshold;

        public SynchronisedQueue(string name, ILogWrapper log)
            : this(name, (IComparer<T>)null, log)
        {
        }

        public SynchronisedQueue(string name, IComparer<T> comparer, ILogWrapper log)
        {
            _name = name;
            _comparer = comparer;
            _data = new List<T>();
            _waitHandle = new ManualResetEvent(false);
            _log = log;
        }

        public SynchronisedQueue(string name, IQueueInstrumentation instrumentation, ILogWrapper log)
            : this(name, null, instrumentation, log)
        {
        }

        public SynchronisedQueue(string name, IComparer<T> comparer, IQueueInstrumentation instrumentation, ILogWrapper log)
            : this(name, comparer, log)
        {
            _instrumentation = instrumentation;
            UpdateInstrumentation();
        }

        /// <summary>
        /// Zero or less turns the size warning off. Otherwise Enqueue logs a warning on every
        /// insertion while the count is at or above it, so a threshold of 100 warns at 100, 101 and
        /// so on.
        /// </summary>
        public int WarningThreshold
        {
            get { return _warningThreshold; }
            set { _warningThreshold = value; }
        }

        public string Name => _name;

        public void Enqueue(T item)
        {
            lock (_data)
            {
                var index = _data.Count;

                if (_comparer != null)
                {
                    // BinarySearch returns the index of a match or the complement of the insertion
                    // point, so the list stays sorted, and an item equal to an existing one goes
                    // in front of the element found.
                    index = _data.BinarySearch(item, _comparer);
                    if (index < 0)
                        index = ~index;
                }

                _data.Insert(index, item);
                _waitHandle.Set();
                // Checking IsDebugEnabled first means item.ToString() runs only when debug output
                // is on.
                if (_log.IsDebugEnabled)
                    _log.DebugFormat("{0}: Enqueue [{1}]: {2}", _name, index, item.ToString());

                // Check queue size
                if (_warningThreshold > 0 && _data.Count >= _warningThreshold)
                    _log.WarnFormat("{0} has reached a size of {1}.", _name, _data.Count);

                UpdateInstrumentation();
            }
        }

        public void Push(T item)
        {
            // An insert at the front would break the order a comparer keeps, so sorted queues
            // refuse it.
            if (_comparer != null)
                throw new System.InvalidOperationException("Cannot push onto a sorted queue.");

            lock (_data)
            {
                _data.Insert(0, item);
                _waitHandle.Set();
                UpdateInstrumentation();
            }
        }

        public T Dequeue(int timeout)
        {
            var item = default(T);
            // The timeout is in milliseconds, as WaitOne takes it; a timeout, cancellation or an
            // empty list all give default(T).
            if (_waitHandle.WaitOne(timeout) && !_cancelling)
                lock (_data)
                {
                    // Remove and FindAndRemoveFirst leave the event set, so the list may be
                    // empty here.
                    if (_data.Count > 0)
                    {
                        item = _data[0];
                        _data.RemoveAt(0);
                    }
                    if (_data.Count == 0)
                    {
                        if (_log.IsDebugEnabled)
                            _log.DebugFormat("{0}: Queue empty.", _name);
                        // Resetting when the list empties makes later Dequeue calls block until
                        // the next Enqueue or Push sets the event again.
                        _waitHandle.Reset();
                    }
                    UpdateInstrumentation();
                }

            return item;
        }

        public void Cancel()
        {
            _cancelling = true;
            // Setting the manual-reset event releases every thread waiting in Dequeue at once, and
            // from then on Dequeue returns default(T) without removing items.
            _waitHandle.Set();
        }

        public T Peek()
        {
            var item = default(T);
            lock (_data)
            {
                if (_data.Count > 0)
                    item = _data[0];
            }
            return item;
        }

        public int Size()
        {
            int size;
            lock (_data)
            {
                size = _data.Count;
            }
            return size;
        }

        public void Clear()
        {
            lock (_data)
            {
                _data.Clear();
                _waitHandle.Reset();
                if (_log.IsDebugEnabled)
                    _log.DebugFormat("{0}: Queue cleared.", _name);
                UpdateInstrumentation();
            }
        }

        public bool Exists(System.Predicate<T> match)
        {
            lock (_data)
            {
                return _data.Exists(match);
            }
        }

        public T FindAndRemoveFirst(System.Predicate<T> match)
        {
            lock (_data)
            {
                var item = default(T);
                var index = _data.FindIndex(match);
                if (index >= 0)
                {
                    item = _data[index];
                    _data.RemoveAt(index);
                    UpdateInstrumentation();
                }
                return item;
            }
        }

        public void Remove(System.Predicate<T> match)
        {
            lock (_data)
            {
                _data.RemoveAll(match);
                UpdateInstrumentation();
            }
        }

        public string Tag { get; set; }
        public string Instance { get; set; }

        private void UpdateInstrumentation()
        {
            // Tag and Instance start null, which passes this check, so only an explicit empty
            // string stops reporting. The constructor calls this outside the lock, and every other
            // caller holds it.
            if (_instrumentation != null && Tag != string.Empty && Instance != string.Empty)
                _instrumentation.SetQueueLength(_data.Count, Tag, Instance);
        }
    }
}
