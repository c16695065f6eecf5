using System.ComponentModel;
using Garteno.Utilities;

namespace UI
{
    /// <summary>
    /// Validation event args
    /// </summary>
    public class ManualValidateEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ManualValidateEventArgs()
            : base()
        {
        }
    }
}
