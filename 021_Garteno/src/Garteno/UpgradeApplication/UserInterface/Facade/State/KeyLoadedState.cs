using Garteno.UpgradeApplication.UserInterface.Facade.Properties;

namespace Garteno.UpgradeApplication.UserInterface.Facade.State
{
    /// <summary>
    /// State of the read-write protection when a key has been loaded and the radio's protection is disabled
    /// </summary>
    public class KeyLoadedState : ReadWriteProtectionState
    {
        /// <summary>
        /// C'tor
        /// </summary>
        public KeyLoadedState() : 
            base(true,
                Resources.ReadWriteProtection_KeyLoaded,
                Resources.ReadWriteProtection_KeyLoadedMessage,
                canLoad: false,
                canReset: true,
                canUnload: true)
        {
        }
    }
}
