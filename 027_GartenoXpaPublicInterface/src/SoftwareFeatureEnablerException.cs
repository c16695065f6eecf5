namespace Garteno.XpaPublicInterface
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Thrown when a software feature enabler file is invalid or cannot be processed.
    /// </summary>
    [Serializable]
    public class SoftwareFeatureEnablerException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SoftwareFeatureEnablerException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public SoftwareFeatureEnablerException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoftwareFeatureEnablerException"/> class from serialized data, so it can
        /// cross into the caller's context when the facade runs in a wrapped one.
        /// </summary>
        /// <param name="info">The serialized object data.</param>
        /// <param name="context">The source or destination.</param>
        protected SoftwareFeatureEnablerException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
