using System;

namespace Devices
{
    /// <summary>
    /// Wraps a system exception with the standard error message.
    /// </summary>
    internal class WrappedSystemException : Exception
    {
        /// <summary>
        /// The message is always the standard one. The original error is kept as InnerException.
        /// </summary>
        public WrappedSystemException(Exception innerException)
            : base(ErrorMessages.GetWrappedSystemExceptionMessage(), innerException)
        {
        }
    }
}
