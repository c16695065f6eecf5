namespace Garteno.XpaPublicInterface
{
    using Garteno.Utilities;

    /// <summary>
    /// Event args for when the StatusUpdate event needs event arguments.
    /// </summary>
    /// <typeparam name="T">Type of the data for the event message.</typeparam>
    public class StatusUpdateEventArgs<T> : EventArgs<T>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StatusUpdateEventArgs{T}"/> class.
        /// </summary>
        /// <param name="data">The message to notify the listener of.</param>
        public StatusUpdateEventArgs(T data)
        {
            // Data comes from the EventArgs base class. ForcePrint starts false, so a listener may
            // suppress the message unless the raiser sets ForcePrint afterwards.
            this.Data = data;
            this.ForcePrint = false;
        }

        /// <summary>
        /// Gets or sets a value indicating whether a listener can't suppress the message.
        /// </summary>
        public bool ForcePrint { get; set; }
    }
}
