namespace Garteno.XpaPublicInterface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Thrown when data cannot be loaded because its tier cannot be recognised.
    /// </summary>
    [Serializable]
    public class TierNotRecognisedException : UnknownOrUninitialisedProductException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TierNotRecognisedException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public TierNotRecognisedException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TierNotRecognisedException"/> class from serialized data, so it can
        /// cross into the caller's context when the facade runs in a wrapped one.
        /// </summary>
        /// <param name="info">The serialized object data.</param>
        /// <param name="context">The source or destination.</param>
        protected TierNotRecognisedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
