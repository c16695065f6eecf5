using Garteno.UpgradeApplication.UserInterface.Facade.Properties;

namespace Garteno.UpgradeApplication.UserInterface.Facade.State
{
    /// <summary>
    /// State of the read-write protection when no key matching the radio's ID has been loaded and the radio's protection is disabled
    /// </summary>
    public class KeyMismatchState : ReadWriteProtectionState
    {
        /// <summary>
        /// C'tor
        /// </summary>
        public KeyMismatchState() : 
            base(true,
                Resources.ReadWriteProtection_KeyMismatch,
                Resources.ReadWriteProtection_KeyMismatchMessage,
                canLoad: true,
                canReset: false,
                canUnload: true)
        {
        }
    }
}
