namespace Garteno.XpaPublicInterface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Thrown when data cannot be loaded because database corruption was detected.
    /// </summary>
    [Serializable]
    public class DatabaseCorruptionException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseCorruptionException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public DatabaseCorruptionException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseCorruptionException"/> class from serialized data, so it can
        /// cross into the caller's context when the facade runs in a wrapped one.
        /// </summary>
        /// <param name="info">The serialized object data.</param>
        /// <param name="context">The source or destination.</param>
        protected DatabaseCorruptionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
