using Garteno.Protocols.UpgradeApplication.Properties;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// The confirmation that the image being upgraded is due to be non-roll-back-able.
    /// </summary>
    public class ConfirmNoRollbackEventArgs : ConfirmUpgradeEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the ConfirmNoRollbackEventArgs class.
        /// </summary>
        public ConfirmNoRollbackEventArgs()
            : base(string.Format(Resources.ConfirmNoRollback, System.Environment.NewLine))
        {
        }
    }
}
