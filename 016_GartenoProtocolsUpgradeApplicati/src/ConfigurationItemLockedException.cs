using System;
using Garteno.Protocols.UpgradeApplication.Properties;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// Represents an error that occurs when reading user files, where the user does not have access to and of the configuration items.
    /// </summary>
    [Serializable]
    public class ConfigurationItemLockedException : ApplicationException
    {
        /// <summary>
        /// Initializes a new instance of the ConfigurationItemLockedException class.
        /// </summary>
        public ConfigurationItemLockedException()
            : base(
                string.Format(
                    Resources.ConfigurationItemCannontBeErased,
                    Environment.NewLine))
        {
        }
    }
}
