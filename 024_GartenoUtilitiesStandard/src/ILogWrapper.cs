namespace Garteno.Utilities.Standard
{
    /// <summary>
    /// The logging calls the queues make, so they can log without depending on one logging
    /// library.
    /// </summary>
    public interface ILogWrapper
    {
        bool IsDebugEnabled { get; }

        void DebugFormat(string format, params object[] args);

        void WarnFormat(string format, params object[] args);
    }
}
