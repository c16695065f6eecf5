using System;

namespace Garteno.UpgradeApplication.UserInterface.Facade
{
    /// <summary>
    /// A system configuration table could not be built for, or written to, the connected devices.
    /// </summary>
    [Serializable]
    public class DeviceConfigurationException : Exception
    {
        public DeviceConfigurationException(string message)
            : base(message)
        {
        }

        public DeviceConfigurationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
