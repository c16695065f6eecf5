using System;
using Garteno.Protocols.UpgradeApplication.Properties;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// Thrown when the device that was reported does not match a connected device when the Associate message is sent.
    /// </summary>
    [Serializable]
    public class DevicesDoNotMatchException : ApplicationException
    {
        /// <summary>
        /// Initializes a new instance of the DevicesDoNotMatchException class.
        /// </summary>
        public DevicesDoNotMatchException()
            : base(string.Format(Resources.DevicesConnectedDoNotMatchReported, Environment.NewLine))
        {
        }
    }
}
