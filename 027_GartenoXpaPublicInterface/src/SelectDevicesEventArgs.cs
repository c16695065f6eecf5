namespace Garteno.XpaPublicInterface
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Event arguments for the SelectDevices event that allows the results of a user's device selection to be stored.
    /// </summary>
    public class SelectDevicesEventArgs : EventArgs
    {
        private IEnumerable<bool> _deviceSelections;

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectDevicesEventArgs"/> class.
        /// </summary>
        /// <param name="deviceLabels">The devices the be selected from out of.</param>
        public SelectDevicesEventArgs(IEnumerable<string> deviceLabels)
        {
            DeviceLabels = deviceLabels;
        }

        /// <summary>
        /// Gets the labels for the devices.
        /// </summary>
        public IEnumerable<string> DeviceLabels { get; private set; }

        /// <summary>
        /// Gets or sets the selections of the labels in <see cref="DeviceLabels"/>.
        /// </summary>
        public IEnumerable<bool> DeviceSelections 
        { 
            get
            {
                return _deviceSelections;
            }

            set
            {
                // A null value skips the count check and clears the selections. Otherwise there
                // must be one selection per label, matched by position; for 3 labels, exactly 3
                // booleans are accepted.
                if (value != null && value.Count() != DeviceLabels.Count())
                {
                    // Nothing is stored when the count is wrong, so the earlier selections remain
                    // in place.
                    throw new ArgumentException("Device Selection count must equal Device count.");
                }

                _deviceSelections = value;
            }
        }
    }
}
