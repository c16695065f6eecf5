using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Garteno.Utilities.Standard {
    /// <summary>
    /// Provides a simple dedicated thread to run code on
    /// </summary>
    public class ActionWorkerQueue : IDisposable, IActionWorkerQueue {
        private readonly Thread _thread;

        private readonly ConcurrentQueue<Action> _queue;

        private readonly ManualResetEventSlim _dataInQueue;

        /// <summary>
        /// The thread is created but not started. Call Start once before Invoke, or nothing drains
        /// the queue and Invoke blocks.
        /// </summary>
        public ActionWorkerQueue(string threadName) {
            _dataInQueue = new ManualResetEventSlim((false));
            _queue = new ConcurrentQueue<Action>();
            _thread = new Thread(WorkerLoop) { Name = threadName };
        }

        public void Start() {
            _thread.Start();
        }

        /// <summary>
        /// The action is enqueued before the event is set, so the woken worker finds it.
        /// </summary>
        private void QueueAction(Action action) {
            _queue.Enqueue(action);

            _dataInQueue.Set();
        }

        /// <summary>
        ///     Invoke runs the method on the worker thread, blocking the callers thread.
        /// </summary>
        /// <param name="action"></param>
        public void Invoke(Action action) {
            // Calls made on the worker thread run inline. Queuing here and waiting would make the
            // worker wait on itself.
            if (Thread.CurrentThread == _thread) {
                action();
                return;
            }

            Exception thrownException = null;
            var actionComplete = new ManualResetEvent(false);
            // Catching on the worker keeps a throwing action from ending the worker thread and
            // hands the error to the caller.
            QueueAction(() => {
                try {
                    action();
                }
                catch (Exception ex) {
                    thrownException = ex;
                }

                actionComplete.Set();
            });

            actionComplete.WaitOne();
            // The worker's exception reaches the caller as the single inner exception of an
            // AggregateException.
            if (thrownException != null)
                throw new AggregateException(new Exception[] { thrownException });
        }

        /// <summary>
        ///     BeginInvoke runs the method on the worker thread, NOT blocking the callers thread.
        /// </summary>
        /// <param name="action"></param>
        public void BeginInvoke(Action action) {
            // On the worker thread, the action runs at once, ahead of anything still queued.
            if (Thread.CurrentThread == _thread) {
                action();
                return;
            }

            QueueAction(action);
        }

        /// <summary>
        /// Actions run one at a time, in enqueue order, until Disposing is set. When the queue is
        /// empty, the worker waits on the event.
        /// </summary>
        private void WorkerLoop() {
            while (!Disposing) {
                if (Disposing)
                    return;

                if (_queue.TryDequeue(out var action))
                    action();
                else {
                    _dataInQueue.Reset();
                    // An action queued, or Dispose called, after the failed dequeue may have set
                    // the event before the reset: look again before waiting.
                    if (_queue.IsEmpty && !Disposing)
                        _dataInQueue.Wait();
                }
            }
        }

        protected bool Disposing { get; set; }

        protected virtual void Dispose(bool disposing) {
            if (!disposing)
                return;

            // This flag is set before the worker is woken, so the loop exits. Queued actions that
            // have not run are dropped.
            Disposing = true;

            if (_thread != null) {
                _dataInQueue.Set();
                // The worker may still reset or wait on the event until it sees Disposing, so the
                // event is disposed only once the worker has ended.
                _thread.Join();
                _dataInQueue.Dispose();
            }
        }

        #region IDisposable Members

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
            // Tell GC to take us off the finalizer queue as we do not need to run! 
        }

        #endregion
    }
}
