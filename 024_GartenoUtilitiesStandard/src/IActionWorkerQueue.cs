using System;

namespace Garteno.Utilities.Standard
{
    /// <summary>
    /// A dedicated thread that runs the actions given to it one at a time, in order.
    /// </summary>
    public interface IActionWorkerQueue : IDisposable
    {
        /// <summary>Starts the worker thread; call once before Invoke.</summary>
        void Start();

        /// <summary>Runs the action on the worker thread and waits for it to finish.</summary>
        void Invoke(Action action);

        /// <summary>Queues the action on the worker thread without waiting.</summary>
        void BeginInvoke(Action action);
    }
}
