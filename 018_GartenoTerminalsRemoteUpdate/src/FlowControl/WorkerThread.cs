/*
 * Runs a work action over and over on a dedicated named thread until disposed, handing it a wait
 * handle that the action sleeps on. Start may be called only once. Dispose raises the stop flag,
 * signals the handle to wake a sleeping action and then joins the thread.
 */
using System;
using System.Threading;

namespace Garteno.Terminals.RemoteUpdate.FlowControl
{
    public class WorkerThread : IDisposable, IWorkerThread
    {
        /// <summary>
        /// The flag is volatile so that the loop thread sees the stop flag set by Dispose.
        /// </summary>
        protected volatile bool _disposing = false;

        private Action<IManualResetEvent> _workAction;
        private IManualResetEvent _cancelableSleeper;
        private Thread _workerThread;
        private readonly string _name;

        public WorkerThread(string name)
        {
            _name = name;
        }

        public void Start(Action<IManualResetEvent> work)
        {
            if (_workerThread != null)
            {
                throw new InvalidOperationException("Worker already started");
            }

            _workAction = work;
            _cancelableSleeper = new ManualResetEventWrapper(false);

            _workerThread = new Thread(WorkerLoop) {Name = _name};
            _workerThread.Start();
        }

        private void WorkerLoop()
        {
            while (!_disposing)
            {
                _workAction.Invoke(_cancelableSleeper);
            }
        }

        protected void Dispose(bool disposing)
        {
            _disposing = true;
            if (disposing && _workerThread != null)
            {
                // Signalling first lets a pass that is blocked in a long wait return, so Join
                // doesn't sit out the whole wait.
                _cancelableSleeper.Set();

                _workerThread.Join();
                _cancelableSleeper.Dispose();
            }

            _workerThread = null;
            _cancelableSleeper = null;
            _workAction = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
