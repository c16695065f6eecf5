using Garteno.Protocols.UpgradeApplication.Properties;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// The confirmation that the FPGA being upgraded is intentional.
    /// </summary>
    public class ConfirmFpgaUpgradeEventArgs : ConfirmUpgradeEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the ConfirmFpgaUpgradeEventArgs class.
        /// </summary>
        public ConfirmFpgaUpgradeEventArgs()
            : base(string.Format(Resources.ConfirmFpgaUpgrade, System.Environment.NewLine))
        {
        }
    }
}
