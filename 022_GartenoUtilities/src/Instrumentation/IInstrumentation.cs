namespace Garteno.Utilities.Instrumentation
{
    /// <summary>
    /// Marker for the instrumentation hooks that queues and workers report to.
    /// </summary>
    public interface IInstrumentation
    {
    }
}
