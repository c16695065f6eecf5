using Garteno.UpgradeApplication.UserInterface.Facade.Properties;

namespace Garteno.UpgradeApplication.UserInterface.Facade.State
{
    /// <summary>
    /// State of the read-write protection when no valid keys are attached and the radio's protection is disabled
    /// </summary>
    public class NoValidKeysState : ReadWriteProtectionState
    {
        /// <summary>
        /// C'tor
        /// </summary>
        public NoValidKeysState() : 
            base(false,
                Resources.ReadWriteProtection_NoValidKeys,
                Resources.ReadWriteProtection_NoValidKeysMessage,
                canLoad: false,
                canReset: false,
                canUnload: false)
        {
        }
    }
}
