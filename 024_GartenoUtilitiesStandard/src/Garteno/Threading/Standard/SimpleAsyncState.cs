using System;

namespace Garteno.Threading.Standard
{
    /// <summary>
    /// SimpleAsyncState&lt;TReturnType&gt; is a simply not protected async state containing a simple
    /// async result object. It does not support a callback method
    /// </summary>
    public class SimpleAsyncState<TReturnType>:IDisposable {
        /// <summary>
        /// The state creates its own result and passes itself in, so the two reference each other.
        /// AsyncResult is what the waiting caller holds.
        /// </summary>
        public SimpleAsyncState() {
            AsyncResult=new SimpleAsyncResult<TReturnType>(this);
        }

        /// <summary>
        /// Set Result or Exception before calling this, because a waiter in FinishCall reads them
        /// as soon as the event is set.
        /// </summary>
        public void Completed() {
            DisposeCheck();
            AsyncResult.Completed();
        }

        /// <summary>
        /// Exception and Result are stored on the result object, so state and result always report
        /// the same values.
        /// </summary>
        public Exception Exception {
            get {
                return AsyncResult.Exception;
            }
            set {
                AsyncResult.Exception=value;
            }
        }

        public SimpleAsyncResult<TReturnType> AsyncResult { get; private set; }

        public TReturnType Result {
            get {
                return AsyncResult.Result;
            }
            set {
                AsyncResult.Result=value;
            }
        }

        protected void DisposeCheck() {
            if(Disposed)
                throw new ObjectDisposedException(this.ToString());
        }


        #region IDisposable Members

        /// <summary>
        /// Dispose the object.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);	// Tell GC to take us off the finalizer queue as we do not need to run! 
        }

        /// <summary>
        /// Indicates if the object has been disposed (avail only to derived classes)
        /// </summary>
        protected bool Disposed { get; private set; }

        /// <summary>
        /// Clean up code. 
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if(Disposed)
                return;

            // The owned result is disposed only on the deterministic path.
            if(disposing)
                // This is deterministic cleanup
                if(AsyncResult!=null)
                    AsyncResult.Dispose();

            // Initiate code to clean object here
            this.Exception=null;
            this.Result=default(TReturnType);

            // Set our know, now all is known clean data structures...

            Disposed=true;
        }
        #endregion
    }
}
