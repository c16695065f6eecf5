/*
 * Extends IInstrumentation with reporting a queue length for a tag and instance.
 */
namespace Garteno.Utilities.Instrumentation
{
    using System;

    public interface IQueueInstrumentation : IInstrumentation
    {
        void SetQueueLength(int length, String tag, String instance);
    }
}
