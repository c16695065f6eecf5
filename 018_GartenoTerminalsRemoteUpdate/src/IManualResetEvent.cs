/*
 * Puts a manual-reset wait handle behind an interface so waits can be substituted.
 */
using System;

namespace Garteno.Terminals.RemoteUpdate
{
    public interface IManualResetEvent : IDisposable
    {
        bool WaitOne(int milliseconds);
        bool Set();
        bool Reset();
    }
}
