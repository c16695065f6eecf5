using Garteno.Protocols.UpgradeApplication.Properties;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// The confirmation that the boot code being downgraded is intentional.
    /// </summary>
    public class ConfirmBootCodeDowngradeEventArgs : ConfirmUpgradeEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the ConfirmBootCodeDowngradeEventArgs class.
        /// </summary>
        public ConfirmBootCodeDowngradeEventArgs()
            : base(string.Format(Resources.ConfirmBootCodeDowngrade, System.Environment.NewLine))
        {
        }
    }
}
