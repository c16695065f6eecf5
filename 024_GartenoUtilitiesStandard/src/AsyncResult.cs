using System;
using System.Threading;

namespace Garteno.Utilities.Standard {
    /// <summary>
    /// The worker stores ReturnObject or Exception and then calls Completed. Callers wait through
    /// FinishCall or the wait handle.
    /// </summary>
    public class AsyncResult : IGartenoAsyncResult {
        private object _state;
        private bool _isCompleted;
        private ManualResetEvent _waithandle;
        private Exception _exception;
        private object _returnObject;
        private System.Boolean _isDisposed;



        /// <summary>
        /// The given state is returned unchanged as AsyncState.
        /// </summary>
        public AsyncResult(object state) {
            _state = state;
            _waithandle = new ManualResetEvent(false) { };
        }

        //This marks the async operation represented by this object as completed,
        //at which point the wait handle is signaled; invoking the callback
        //   must be performed by the caller of this method
        public void Completed() {
            // The flag is set before the signal, so a woken waiter reads IsCompleted as true.
            _isCompleted = true;
            _waithandle.Set();
        }

        public Exception Exception {
            get { return _exception; }
            set { _exception = value; }
        }

        public object ReturnObject {
            get { return _returnObject; }
            set { _returnObject = value; }
        }

        //This function doesn't return until the async operation is finished and its result
        //has been stored in this object. Callers of synchronous wrappers will call this
        public void FinishCall() {

            //This function will block until the waithandle has been signaled, which
            //happens on the worker thread when the async call finishes
            _waithandle.WaitOne();

            // A stored exception is thrown on the waiting thread instead of letting the call
            // return normally.
            if (_exception != null)
                throw _exception;

        }

        public object AsyncState {
            get { return _state; }
        }

        public System.Threading.WaitHandle AsyncWaitHandle {
            get { return this._waithandle; }
        }

        public bool CompletedSynchronously {
            get { return false; }
        }

        public bool IsCompleted {
            get { return this._isCompleted; }
        }

        #region IDisposable Members

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);	// Tell GC to take us off the finalizer queue as we do not need to run! 
        }

        protected bool Disposed { get { return _isDisposed; } }

        protected virtual void Dispose(bool disposing) {
            // Repeated Dispose calls return here.
            if (_isDisposed) return;

            if (disposing)
                // This is deterministic cleanup
                if (_waithandle != null)
                    _waithandle.Dispose();

            // Initiate code to clean object here
            _waithandle = null;

            // Set our know, now all is known clean data structures...
            _isDisposed = true;
        }
        #endregion

        /// <summary>
        /// Makes an async call synchronous by waiting on the async result which is set when 
        /// the async operation finishes on the worker thread
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public static object FinishAsyncCall(IAsyncResult result) {
            // Only this type or a derived one is accepted. A null argument or any other
            // IAsyncResult gets an ArgumentException.
            var combatcallresult = result as AsyncResult;
            if (combatcallresult == null)
                throw new ArgumentException("Invalid Async Result");

            //This function will block until the waithandle has been signaled, which
            //happens on the worker thread when the async call finishes
            combatcallresult.FinishCall();

            // This is read only after the wait, so it holds what the worker stored before
            // Completed. It is null if the worker stored nothing.
            return combatcallresult.ReturnObject;
        }
    }
}
