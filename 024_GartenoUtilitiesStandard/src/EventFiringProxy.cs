using System;
using System.ComponentModel;
using System.Threading;
using Garteno.Utilities.Standard.Properties;

namespace Garteno.Utilities.Standard {
    /// <summary>
    /// Raises events for publishers. A null handler (no subscribers) is ignored. Each subscriber
    /// whose target is an ISynchronizeInvoke needing it (a control) is called on that target's
    /// thread; the others run on the calling thread. Fire can also be written handler.Fire(sender, args).
    /// </summary>
    public static class EventFiringProxy {
        /// <summary>
        /// Calls every subscriber in turn and returns when all have run, so a handler's changes to
        /// args are seen by the publisher. An exception from a subscriber reaches the caller.
        /// </summary>
        public static void Fire<T>(this EventHandler<T> handler, object sender, T args) {
            if (handler == null)
                return;

            foreach (EventHandler<T> subscriber in handler.GetInvocationList()) {
                var synchronizer = subscriber.Target as ISynchronizeInvoke;
                if (synchronizer != null && synchronizer.InvokeRequired)
                    synchronizer.Invoke(subscriber, new object[] { sender, args });
                else
                    subscriber(sender, args);
            }
        }

        /// <summary>
        /// Fires the event on a pool thread and returns at once.
        /// </summary>
        public static IAsyncResult BeginFire<T>(EventHandler<T> handler, object sender, T args) {
            return BeginFire(handler, sender, args, null, null);
        }

        /// <summary>
        /// Fires the event on a pool thread and returns at once; callback (if any) runs on that
        /// thread once every subscriber has run. Pass the result to EndFire to see a subscriber's
        /// exception.
        /// </summary>
        public static IAsyncResult BeginFire<T>(EventHandler<T> handler, object sender, T args, AsyncCallback callback, object state) {
            var result = new PublisherAsyncFireResult<T>(handler, sender, args) {
                AsyncCallback = callback,
                AsyncState = state
            };

            ThreadPool.QueueUserWorkItem(_ => result.Fire());
            return result;
        }

        /// <summary>
        /// Waits for a BeginFire to finish. A subscriber's exception is thrown here as the inner
        /// exception of an AsyncOperationFailedException.
        /// </summary>
        public static void EndFire(IAsyncResult asyncResult) {
            var result = asyncResult as EventAsyncResult;
            if (result == null)
                throw new ArgumentException(Resources.EventFiringProxy_EndFire_ArgumentException_WrongTypeOfAscynResult, nameof(asyncResult));

            if (!result.IsCompleted)
                result.AsyncWaitHandle.WaitOne();

            var exception = result.Exception;

            if (exception != null)
                throw new AsyncOperationFailedException(Resources.EventFiringProxy_EndFire_AsyncOperationFailedException, exception);
        }

        /// <summary>
        /// The result BeginFire hands out: it fires the event and keeps what a subscriber threw.
        /// </summary>
        private sealed class PublisherAsyncFireResult<T> : EventAsyncResult {
            private readonly EventHandler<T> _handler;
            private readonly object _sender;
            private readonly T _args;

            public PublisherAsyncFireResult(EventHandler<T> handler, object sender, T args) {
                _handler = handler;
                _sender = sender;
                _args = args;
            }

            public override void Fire() {
                try {
                    EventFiringProxy.Fire(_handler, _sender, _args);
                }
                catch (Exception ex) {
                    Exception = ex;
                }

                Complete();
            }
        }
    }
}
