using Garteno.Protocols.UpgradeApplication.Properties;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// The confirmation that the encryption being downgraded is intentional.
    /// </summary>
    public class ConfirmEncryptionDowngradeEventArgs : ConfirmUpgradeEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the ConfirmEncryptionDowngradeEventArgs class.
        /// </summary>
        public ConfirmEncryptionDowngradeEventArgs()
            : base(
                string.Format(
                    Resources.ChangingToACryptoLimitedDsp,
                    System.Environment.NewLine))
        {
        }
    }
}
