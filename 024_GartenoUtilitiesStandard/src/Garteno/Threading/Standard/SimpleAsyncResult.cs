using System;
using System.Threading;

namespace Garteno.Threading.Standard
{
    /// <summary>
    /// AsyncResult Encapsulates the multithreaded and/or asynchronous call a class implementors need to
    /// conform to wait on a result.
    /// </summary>
    public class SimpleAsyncResult<TReturnType> : IAsyncResult, IDisposable
    {
        /// <summary>
        /// The given state is what AsyncState returns. The result starts not completed, with an
        /// unsignaled manual-reset event, so waiters block until Completed runs.
        /// </summary>
        public SimpleAsyncResult(SimpleAsyncState<TReturnType> state)
        {
            TypedAsyncState = state;

            IsCompleted = false;
            // The event is manual-reset, so once set it lets every waiter through, including later
            // FinishCall calls, without blocking.
            WaitOnCompletion = new ManualResetEvent(false);
        }

        public Exception Exception { get; set; }

        public TReturnType Result { get; set; }

        /// <summary>
        /// AsyncState is an IAsyncResult specific method for providing the type of the AsyncState object. Not to be
        /// confused with the Result object. TypedAsyncState is a class which stores all the things needed by this class.
        /// </summary>
        public SimpleAsyncState<TReturnType> TypedAsyncState { get; set; }

        /// <summary>
        /// Completed sets the event which allows wait on completion to run
        /// </summary>
        public void Completed()
        {
            DisposeCheck();

            // Set the object as completed and then set the event
            IsCompleted = true;
            // IsCompleted is set before the event, so a thread woken by the handle already reads
            // it as true.
            WaitOnCompletion.Set();
        }

        /// <summary>
        /// Calling FinishCall waits for the call to be completed and then returns the proper result or exception
        /// for consumption by the call
        /// </summary>
        public TReturnType FinishCall()
        {
            DisposeCheck();

            // This wait has no timeout. If Completed is never called, it never returns.
            WaitOnCompletion.WaitOne();

            // A stored exception wins over Result and is thrown to the waiting caller instead of
            // returning.
            if (Exception != null)
                throw Exception;

            return Result;
        }

        /// <summary>
        /// WaitOnCompletion is the event to wait on for completion
        /// </summary>
        private ManualResetEvent WaitOnCompletion { get; set; }

        #region IAsyncResult Members

        /// <summary>
        /// AsyncState returns typedAsyncState
        /// </summary>
        public object AsyncState
        {
            get { return TypedAsyncState; }
        }

        /// <summary>
        /// Returns wait on completion as the AsyncWaitHandle so that interfaces will work
        /// </summary>
        public WaitHandle AsyncWaitHandle
        {
            get { return WaitOnCompletion; }
        }

        /// <summary>
        /// This is always false, because completion is reported only through Completed.
        /// </summary>
        public bool CompletedSynchronously
        {
            get { return false; }
        }

        /// <summary>
        /// This is the 'official' flag of complete. This is what is returned to code waiting for completion of this call
        /// </summary>
        public bool IsCompleted { get; private set; }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Throws an object disposed exception if any call is made post a dispose
        /// </summary>
        protected void DisposeCheck()
        {
            if (Disposed)
                throw new ObjectDisposedException(ToString());
        }

        /// <summary>
        /// Dispose the object
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            // Tell GC to take us off the finalizer queue as we do not need to run!
        }

        /// <summary>
        /// Indicates if the object has been disposed (avail only to derived classes)
        /// </summary>
        protected bool Disposed { get; private set; }

        /// <summary>
        /// Clean up code
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Repeated Dispose calls return here.
            if (Disposed)
                return;

            // The paired state is disposed only on the deterministic path, as the public Dispose
            // calls it.
            if (disposing)
                // This is deterministic cleanup
                if (TypedAsyncState != null)
                    TypedAsyncState.Dispose();

            // Initiate code to clean object here
            TypedAsyncState = null;
            Exception = null;
            TypedAsyncState = null;
            // After disposal, AsyncWaitHandle returns null.
            WaitOnCompletion = null;
            Result = default(TReturnType);

            // Set our know, now all is known clean data structures

            Disposed = true;
        }

        #endregion
    }
}
