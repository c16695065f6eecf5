using System;
using System.Collections.Generic;

namespace Garteno.UpgradeApplication.UserInterface.Facade
{
    /// <summary>
    /// Asks which configured device (by network id) a connected device is to take, when more than
    /// one would fit. The handler sets NetworkId, or Cancel to stop the write.
    /// </summary>
    public class SelectDeviceEventArgs : EventArgs
    {
        public SelectDeviceEventArgs(IEnumerable<MultiDeviceConfigBindingSource> existingDevices, IEnumerable<MultiDeviceConfigBindingSource> configurationDevices)
        {
            ExistingDevices = existingDevices;
            ConfigurationDevices = configurationDevices;
        }

        /// <summary>
        /// The devices connected to the port, as reported.
        /// </summary>
        public IEnumerable<MultiDeviceConfigBindingSource> ExistingDevices { get; }

        /// <summary>
        /// The configured devices that may be chosen.
        /// </summary>
        public IEnumerable<MultiDeviceConfigBindingSource> ConfigurationDevices { get; }

        public int NetworkId { get; set; }

        public bool Cancel { get; set; }
    }
}
