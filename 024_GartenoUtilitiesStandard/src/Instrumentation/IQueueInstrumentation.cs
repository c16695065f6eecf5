namespace Garteno.Utilities.Standard.Instrumentation
{
    using System;
    using Garteno.Utilities.Instrumentation;

    /// <summary>
    /// Receives the length of a queue each time it changes.
    /// </summary>
    public interface IQueueInstrumentation : IInstrumentation
    {
        /// <summary>
        /// Tag and instance identify which queue the reported length belongs to, matching the
        /// queue's Tag and Instance.
        /// </summary>
        void SetQueueLength(int length, String tag, String instance);
    }
}
