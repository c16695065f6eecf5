using System;
using Garteno.Protocols.UpgradeApplication.Properties;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// Represents an error when loading a file, where the current log in does not have access to upgrade or downgrade
    /// one of the files in the archive.
    /// </summary>
    [Serializable]
    public class ComponentLockedException : ApplicationException
    {
        /// <summary>
        /// Initializes a new instance of the ComponentLockedException class.
        /// </summary>
        public ComponentLockedException()
            : this(string.Format(Resources.ComponentLocked, Environment.NewLine))
        {
        }

        /// <summary>
        /// Initializes a new instance of the ComponentLockedException class with a specified error message.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        public ComponentLockedException(string message)
            : base(message)
        {
        }
    }
}
