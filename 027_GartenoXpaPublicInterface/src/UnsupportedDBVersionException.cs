namespace Garteno.XpaPublicInterface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Thrown when a database version is not supported by the tier.
    /// </summary>
    [Serializable]
    public class UnsupportedDBVersionException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnsupportedDBVersionException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public UnsupportedDBVersionException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnsupportedDBVersionException"/> class from serialized data, so it can
        /// cross into the caller's context when the facade runs in a wrapped one.
        /// </summary>
        /// <param name="info">The serialized object data.</param>
        /// <param name="context">The source or destination.</param>
        protected UnsupportedDBVersionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
