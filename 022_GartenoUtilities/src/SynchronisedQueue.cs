using System;
using System.Collections;
using System.Collections.Generic;
using Garteno.Utilities.Instrumentation;
using System.Threading;
using log4net;

namespace Garteno.Utilities
{
    public class SynchronisedQueue<T>
    {
        private static ILog _log = LogManager.GetLogger("Garteno.Utilities.SynchronisedQueue");

        private IQueueInstrumentation _instrumentation;

        private volatile bool _cancelling; //flag to indicate the queue is being cancelled   
       
        private List<T> _data;

        /// <summary>
        /// Used for ordering type T
        /// </summary>
        private IComparer<T> _comparer;
        
        /// <summary>
        /// Signalled while items are available to dequeue
        /// </summary>
        private ManualResetEvent _waitHandle;

        private string _name;

        private int _warningThreshold;

        #region "Constructors"
        /// <summary>
        /// Creates a new synchronised queue
        /// </summary>
        /// <param name="name">The name of the queue</param>
        public SynchronisedQueue( string name )
            :this( name, (IComparer<T>)null )
        {
        }

        /// <summary>
        /// Creates a new synchronised queue with automatic ordering of type T
        /// </summary>
        /// <param name="name">The name of the queue</param>
        /// <param name="comparer">The IComparer object type T that determins the order of the type</param>
        public SynchronisedQueue( string name, IComparer<T> comparer )
        {
            _name = name;
            _comparer = comparer;
            _data = new List<T>( );
            _waitHandle = new ManualResetEvent( false );
        }

        /// <summary>
        /// Creates a synchronised queue
        /// </summary>
        /// <param name="name">The name of the queue</param>
        /// <param name="instrumentation">The IQueueInstrumentation when to update performance counters</param>
        public SynchronisedQueue( string name, IQueueInstrumentation instrumentation )
            :this( name, (IComparer<T>)null )
        {
            // Updating here reports the initial length of zero. Tag and Instance are still unset
            // at this point, so they go through as null.
            _instrumentation = instrumentation;
            UpdateInstrumentation( );
        }

        /// <summary>
        /// Creates a new synchronised queue with automatic ordering of type T
        /// </summary>
        /// <param name="name">The name of the queue</param>
        /// <param name="comparer">The IComparer object type T that determins the order of the type</param>
        /// <param name="instrumentation">The IQueueInstrumentation when to update performance counters</param>
        public SynchronisedQueue( string name, IComparer<T> comparer, IQueueInstrumentation instrumentation )
            :this(name, comparer)
        {
            _instrumentation = instrumentation;
            UpdateInstrumentation( );
        }
        #endregion

        #region "Properties"

        /// <summary>
        /// Gets or sets the queue size that logs a warning to log4net when reached
        /// </summary>
        public int WarningThreshold
        {
            get
            {
                return _warningThreshold;
            }
            set
            {
                _warningThreshold = value;
            }
        }

        /// <summary>
        /// Gets name of the queue
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
        }
        #endregion

        #region "Public Methods"
        /// <summary>
        /// Adds an item to the queue
        /// </summary>
        /// <param name="item">The item to add to the queue</param>
        public void Enqueue( T item )
        {
            // All access is guarded by the list's SyncRoot, so every member sees the list and the
            // event consistently.
            lock( ((ICollection)_data).SyncRoot )
            {
                //default to adding to the end of the queue
                int index = _data.Count;
                
                //if doing a manual insert into the collection then find the proper index
                if( _comparer != null )
                {
                    // With a comparer the list stays sorted, so BinarySearch gives the insert
                    // position. A negative result is the complement of the first larger element's
                    // index; for example -3 means insert at 2.
                    index = _data.BinarySearch( item, _comparer );
                    // On a match, BinarySearch may return any equal element's index, so the order
                    // among equal items is not guaranteed to be FIFO.
                    if( index < 0 )
                    {
                        //Binary Ones compliment to get the correct insert index
                        index = ~index;
                    }
                }

                _data.Insert( index, item );

                // Set is called under the lock, after the insert, so a woken reader always finds
                // the item once it gets the lock.
                _waitHandle.Set( );
                if( _log.IsDebugEnabled )
                {
                    _log.DebugFormat( "{0}: Enqueue [{1}]: {2}", _name, index, item.ToString() );
                }

                // A threshold of zero or less turns the warning off. Once reached, a warning is
                // logged on every Enqueue while the size stays at or above it.
                if( _warningThreshold > 0 &&
                    _data.Count >= _warningThreshold )
                {
                    _log.WarnFormat( "{0} has reached a size of {1}.", _name, _data.Count );
                }

                UpdateInstrumentation( );
            }
        }

        /// <summary>
        /// Forcibly puts an item on the head of the queue.  Not allowed on a sorted queue.
        /// </summary>
        /// <param name="item">The item to put at the head of the queue</param>
        public void Push( T item )
        {
            // Putting an item at index 0 would break the sorted order that BinarySearch in Enqueue
            // relies on.
            if( _comparer != null )
            {
                throw new InvalidOperationException( "Cannot push onto a sorted queue." );
            }

            lock( ((ICollection)_data).SyncRoot )
            {
                _data.Insert( 0, item );
                _waitHandle.Set( );

                UpdateInstrumentation( );
            }
        }
        
        /// <summary>
        /// Removes the first item in the queue.
        /// </summary>
        /// <returns>The item at the front of the queue.</returns>
        public T Dequeue(int timeout)
        {
            T rv = default(T);

            // WaitOne blocks until an item arrives, Cancel is called or the timeout passes. With
            // timeout 0 it only polls, and with -1 it waits forever. A timeout, a cancel or a lost
            // race for the last item all return default(T).
            if( _waitHandle.WaitOne( timeout, false ) &&
                !_cancelling )
            {
                lock( ((ICollection)_data).SyncRoot )
                {
                    // Several readers can wake on the same signal, because the event is
                    // manual-reset, so the queue may already be empty once the lock is taken.
                    if( _data.Count > 0 )
                    {
                        rv = _data[0];
                        _data.RemoveAt( 0 );
                    }

                    // The event stays set while any items remain, so waiting readers keep draining
                    // without a new Enqueue.
                    if( _data.Count == 0 )
                    {
                        if( _log.IsDebugEnabled )
                        {
                            _log.DebugFormat( "{0}: Queue empty.", _name );
                        }
                        // Resetting happens inside the lock, so an Enqueue cannot insert and Set
                        // between the count check and this Reset and leave an item unsignalled.
                        _waitHandle.Reset( );
                    }
                    
                    UpdateInstrumentation( );
                }
            }

            return rv;
        }

        /// <summary>
        /// Signals all Dequeue methods to unblock and return nothing even if there are items in
        /// the queue.
        /// </summary>
        public void Cancel()
        {
            // The flag is set before signalling, so woken readers see it and return default(T).
            // The flag is never cleared, so every later Dequeue also returns nothing, even when
            // items remain.
            _cancelling = true;
            _waitHandle.Set( );
        }

        /// <summary>
        /// Retrieves the item at the front of the queue but doesn't remove it
        /// </summary>
        /// <returns>The item at the front of the queue.</returns>
        public T Peek()
        {
            T rv = default(T);

            lock( ((ICollection)_data).SyncRoot )
            {
                if( _data.Count > 0 )
                {
                    rv = _data[0];
                }
            }

            return rv;
        }

        /// <summary>
        /// Gets the number of items in the queue
        /// </summary>
        /// <returns>The number of items in the queue</returns>
        public int Size()
        {
            int rv = 0;

            lock( ((ICollection)_data).SyncRoot )
            {
                rv = _data.Count;
            }

            return rv;
        }

        /// <summary>
        /// Empties the queue.
        /// </summary>
        public void Clear()
        {
            lock( ((ICollection)_data).SyncRoot )
            {
                _data.Clear( );
                // Unlike Remove and FindAndRemoveFirst, which leave the event set, this reset
                // makes readers block again at once.
                _waitHandle.Reset( );
                if( _log.IsDebugEnabled )
                {
                    _log.DebugFormat( "{0}: Queue cleared.", _name );
                }
                UpdateInstrumentation( );
            }
        }

        /// <summary>
        /// Checks to see if an item in the queue matches the given criteria
        /// </summary>
        /// <param name="match">The predicate to check for</param>
        /// <returns>True if a matching item is in the queue</returns>
        public bool Exists( Predicate<T> match )
        {
            bool exists = false;

            lock( ((ICollection)_data).SyncRoot )
            {
                exists = _data.Exists( match );
            }

            return exists;
        }

        /// <summary>
        /// Finds and removes the first instance in the queue that matches the given predicate.
        /// </summary>
        /// <param name="match">The predicate to find a match for</param>
        public T FindAndRemoveFirst( Predicate<T> match )
        {
            T rv = default( T );

            lock( ((ICollection)_data).SyncRoot )
            {
                int index = _data.FindIndex( match );
                // A negative index means nothing matched, so nothing is removed.
                if( index >= 0 )
                {
                    // The element is removed by its position, so only the matching item is taken.
                    rv = _data[index];
                    _data.RemoveAt( index );
                    UpdateInstrumentation( );
                }
            }

            return rv;
        }

        /// <summary>
        /// Removes all instances that match the given predicate
        /// </summary>
        /// <param name="match">The predate to remove all matches for</param>
        public void Remove( Predicate<T> match )
        {
            lock( ((ICollection)_data).SyncRoot )
            {
                _data.RemoveAll( match );
                UpdateInstrumentation( );
            }
        }

        /// <summary>
        /// Summarizes the queue used for instrumentation
        /// </summary>
        public string Tag
        {
            get;
            set;
        }

        /// <summary>
        /// Summarizes the queue used for instrumentation
        /// </summary>
        public string Instance
        {
            get;
            set;
        }
        #endregion

        #region "Private Methods"
        /// <summary>
        /// Updates the queue size instrumentatino if enabled
        /// </summary>
        void UpdateInstrumentation()
        {
            // Tag and Instance are compared only with string.Empty, so a null Tag or Instance
            // still reaches SetQueueLength.
            if( _instrumentation != null &&
                Tag != string.Empty &&
                Instance != string.Empty )
            {
                _instrumentation.SetQueueLength( _data.Count, Tag, Instance );
            }
        }
        #endregion
    }
}
