using Garteno.UpgradeApplication.UserInterface.Facade.Properties;

namespace Garteno.UpgradeApplication.UserInterface.Facade.State
{
    /// <summary>
    /// State of the read-write protection when the protocol doesn't support protection
    /// </summary>
    public class KeyNotSupportedState : ReadWriteProtectionState
    {
        /// <summary>
        /// C'tor
        /// </summary>
        public KeyNotSupportedState() : 
            base(true,
                Resources.ReadWriteProtection_NotSupported,
                Resources.ReadWriteProtection_NotSupportedMessage,
                canLoad: false,
                canReset: false,
                canUnload: false)
        {
        }
    }
}
