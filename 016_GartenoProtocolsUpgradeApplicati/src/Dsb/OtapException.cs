namespace Garteno.Protocols.UpgradeApplication.Dsb
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// An exception that is thrown by the OTAP class upon error conditions
    /// </summary>
    [Serializable]
    public class OtapException : Exception
    {
        public OtapException() { }
        public OtapException(string message) : base(message) { }
        /// <summary>
        /// Keeps the underlying failure available as InnerException.
        /// </summary>
        public OtapException(string message, Exception inner) : base(message, inner) { }
        /// <summary>
        /// Deserialization needs this constructor; without it a serialized OtapException cannot be
        /// rebuilt.
        /// </summary>
        protected OtapException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
