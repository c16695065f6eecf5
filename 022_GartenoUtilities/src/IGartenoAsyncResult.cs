/*
 * Extends IAsyncResult with completion methods, a settable exception and a return value.
 */
using System;

namespace Garteno.Utilities
{
    public interface IGartenoAsyncResult : IAsyncResult, IDisposable
    {
        void Completed();

        Exception Exception { set; get; }

        void FinishCall();

        object ReturnObject { set; get; }
    }
}
