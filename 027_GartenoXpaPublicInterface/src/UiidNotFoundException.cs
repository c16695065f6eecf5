namespace Garteno.XpaPublicInterface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Thrown when a UIID does not exist in the active tier's data.
    /// </summary>
    [Serializable]
    public class UiidNotFoundException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UiidNotFoundException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public UiidNotFoundException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UiidNotFoundException"/> class from serialized data, so it can
        /// cross into the caller's context when the facade runs in a wrapped one.
        /// </summary>
        /// <param name="info">The serialized object data.</param>
        /// <param name="context">The source or destination.</param>
        protected UiidNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
