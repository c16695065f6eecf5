using System;
using System.Threading;

namespace Garteno.Utilities.Standard {
    /// <summary>
    /// Summary description for GartenoEventAsyncResult.
    /// </summary>
    internal abstract class EventAsyncResult : IAsyncResult, IDisposable {
        /// <summary>
        /// Derived classes supply the work. Complete is what signals waiters and runs the callback.
        /// </summary>
        public abstract void Fire();

        public EventAsyncResult() {
            AsyncWaitHandle = new ManualResetEvent(false);
        }

        /// <summary>
        /// The order is flag, then handle, then callback. The callback sees IsCompleted as true and
        /// a signaled handle, and runs on the thread calling Complete.
        /// </summary>
        public void Complete() {
            IsCompleted = true;
            // The handle is typed as WaitHandle. After Dispose it is null, and the
            // null-conditional skips the Set.
            var manualResetEvent = AsyncWaitHandle as ManualResetEvent;
            manualResetEvent?.Set();

            AsyncCallback?.Invoke(this);
        }

        #region IAsyncResult for the IAsyncResult style event calls

        public AsyncCallback AsyncCallback { get; set; }


        public Exception Exception { get; set; }    // Used by the async approach to handle exception

        public object AsyncState { get; set; }

        public WaitHandle AsyncWaitHandle { get; private set; }

        public bool CompletedSynchronously { get; set; }

        public bool IsCompleted { get; protected set; }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Dispose the object.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
            // Tell GC to take us off the finalizer queue as we do not need to run! 
        }

        protected bool Disposed { get; private set; }

        /// <summary>
        /// Clean up code. 
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (Disposed) return;

            if (disposing) {
                // This is deterministic cleanup
                AsyncWaitHandle.Dispose();
            }

            // Initiate code to clean object here
            Exception = null;
            AsyncWaitHandle = null;
            AsyncCallback = null;
            AsyncState = null;
            // Set our know, now all is known clean data structures...

            Disposed = true;
        }
        #endregion
    }
}
