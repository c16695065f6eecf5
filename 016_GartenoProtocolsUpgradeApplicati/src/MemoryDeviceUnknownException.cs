using System;
using System.IO;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// Exception thrown when the type of a memory device cannot be determined.
    /// </summary>
    [Serializable]
    public class MemoryDeviceUnknownException : IOException
    {
        /// <summary>
        /// Initializes a new instance of the MemoryDeviceUnknownException class.
        /// </summary>
        /// <param name="message">An exception message.</param>
        public MemoryDeviceUnknownException(string message)
            : base(message)
        {
        }
    }
}
