using System;

namespace Garteno.Utilities.Standard {
    /// <summary>
    /// This pairs a caller's callback and state with an AsyncResult. T is a typed view of the
    /// untyped ReturnObject.
    /// </summary>
    public class AsyncState<T> : IDisposable {
        private System.AsyncCallback _callback;
        private object _callersState;
        private AsyncResult _asyncResult;
        private System.Boolean _isDisposed;

        public AsyncState(AsyncCallback callback, object callersState) {
            _callback = callback;
            _callersState = callersState;
            // callersState also goes to the result, so the callback sees it as AsyncState. Setting
            // CallersState later does not change what the result reports.
            _asyncResult = new AsyncResult(callersState);
        }

        //callback that the caller gives us to invoke after our work has completed
        public AsyncCallback Callback {
            get { return this._callback; }
            set { this._callback = value; }
        }

        //pass through to the IAsyncResult since the caller shouldn't care
        //that there is some sort of wrapper associated with this async call
        public object CallersState {
            get { return this._callersState; }
            set { this._callersState = value; }
        }

        //the result of the async operation
        public System.Exception Exception {
            get { return _asyncResult.Exception; }
            set { _asyncResult.Exception = value; }
        }

        public T ReturnObject {
            // The cast throws InvalidCastException if the stored object is not a T. If nothing was
            // stored and T is a value type, unboxing null throws NullReferenceException.
            get { return (T)_asyncResult.ReturnObject; }
            set { _asyncResult.ReturnObject = value; }
        }

        //gives direct access to the resultant object
        public AsyncResult AsyncResult {
            get { return _asyncResult; }
            set { _asyncResult = value; }
        }

        /// <summary>
        /// This function must be called to complete and invoke the callback to the client listening for the completion of the 
        /// asynchronous call
        /// </summary>
        public void InvokeCallback() {

            //marks the IAsyncResult implementation as completed and then invokes the callback
            _asyncResult.Completed();

            // The callback runs on the thread that calls InvokeCallback, after the result is
            // signaled. So FinishAsyncCall inside the callback returns without blocking.
            if (_callback != null) {
                //generic start point of callback
                _callback(_asyncResult);
            }

        }

        #region IDisposable Members

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);	// Tell GC to take us off the finalizer queue as we do not need to run! 
        }

        protected bool Disposed { get { return _isDisposed; } }

        protected virtual void Dispose(bool disposing) {
            if (this._isDisposed) return;

            // After this, the result's wait handle is gone.
            if (disposing)
                // This is deterministic cleanup
                if (_asyncResult != null)
                    _asyncResult.Dispose();

            // Set our know, now all is known clean data structures...
            _isDisposed = true;
        }

        #endregion
    }
}
