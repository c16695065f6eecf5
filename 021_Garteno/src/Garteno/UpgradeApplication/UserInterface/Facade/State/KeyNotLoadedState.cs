using Garteno.UpgradeApplication.UserInterface.Facade.Properties;

namespace Garteno.UpgradeApplication.UserInterface.Facade.State
{
    /// <summary>
    /// State of the read-write protection when no key has been loaded and the radio's protection is disabled
    /// </summary>
    public class KeyNotLoadedState : ReadWriteProtectionState
    {
        /// <summary>
        /// C'tor
        /// </summary>
        public KeyNotLoadedState() : 
            base(true,
                Resources.ReadWriteProtection_KeySupported,
                Resources.ReadWriteProtection_KeySupportedMessage,
                canLoad: true,
                canReset: false,
                canUnload: true)
        {
        }
    }
}
