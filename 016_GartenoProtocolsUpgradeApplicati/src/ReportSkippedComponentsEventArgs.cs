using System;
using System.Collections.Generic;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// Holds the information concerning the components that are not going to be upgraded.
    /// </summary>
    public class ReportSkippedComponentsEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the components that are not available to be upgraded due to login constraints.
        /// </summary>
        public IEnumerable<string> Unauthorised { get; private set; }

        /// <summary>
        /// Gets the components that did not get upgraded as they are already at the firmware version being loaded.
        /// </summary>
        public IEnumerable<string> AlreadyLoaded { get; private set; }

        /// <summary>
        /// Initializes a new instance of the ReportSkippedComponentsEventArgs class.
        /// </summary>
        /// <param name="unauthorised">Skipped upgrades due to unauthorisation.</param>
        /// <param name="alreadyLoaded">Skipped upgrades due to being already upto date.</param>
        public ReportSkippedComponentsEventArgs(IEnumerable<string> unauthorised, IEnumerable<string> alreadyLoaded)
        {
            // Both sequences are stored by reference without a null check, so either may be null.
            // Later changes to the caller's collections are visible to handlers.
            this.Unauthorised = unauthorised;
            this.AlreadyLoaded = alreadyLoaded;
        }
    }
}
