/*
 * Mirrors the members of System.Diagnostics.Stopwatch as an interface, so timing code can take an
 * injectable stopwatch.
 */
using System;

namespace Garteno.Terminals.RemoteUpdate
{
    public interface IStopwatch
    {
        TimeSpan Elapsed { get; }
        long ElapsedMilliseconds { get; }
        long ElapsedTicks { get; }
        bool IsRunning { get; }
        void Reset();
        void Restart();
        void Start();
        void Stop();
    }
}
