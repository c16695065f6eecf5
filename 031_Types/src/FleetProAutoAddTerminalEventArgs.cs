using System;

namespace Types
{
    /// <summary>
    /// Asks the user whether radios should be added to the fleet automatically; the handler fills
    /// in the answers.
    /// </summary>
    public class FleetProAutoAddTerminalEventArgs : EventArgs
    {
        public bool AutoAddRadio { get; set; }

        /// <summary>
        /// Ask again the next time a radio is not in the fleet.
        /// </summary>
        public bool AskAgain { get; set; }
    }
}
