namespace Garteno.XpaPublicInterface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Thrown when the product (tier) is unknown or could not be made active.
    /// </summary>
    [Serializable]
    public class UnknownOrUninitialisedProductException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnknownOrUninitialisedProductException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public UnknownOrUninitialisedProductException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnknownOrUninitialisedProductException"/> class from serialized data, so it can
        /// cross into the caller's context when the facade runs in a wrapped one.
        /// </summary>
        /// <param name="info">The serialized object data.</param>
        /// <param name="context">The source or destination.</param>
        protected UnknownOrUninitialisedProductException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
