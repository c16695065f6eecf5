/*
 * Declares a disposable queue of T with enqueue, peek, predicate search and removal, size and
 * clearing, wakeup and terminate calls, plus tag, instance, wait and warning settings.
 */
namespace Garteno.Utilities
{
    using System;

    public interface IThreadEventQueue<T> : IDisposable
    {
        void Clear();
        void Enqueue(T item);
        bool Exists(Predicate<T> match);
        T FindAndRemoveFirst(Predicate<T> match);
        string Instance { get; set; }
        T Peek();
        int Size();
        string Tag { get; set; }
        void Terminate();
        int WaitTime { get; set; }
        void Wakeup();
        int WarningThreashold { get; set; }
    }
}
