using Garteno.UpgradeApplication.UserInterface.Facade.Properties;

namespace Garteno.UpgradeApplication.UserInterface.Facade.State
{
    /// <summary>
    /// State of the read-write protection when multiple valid keys are attached and the radio's protection is disabled
    /// </summary>
    public class MultipleKeysState : ReadWriteProtectionState
    {
        /// <summary>
        /// C'tor
        /// </summary>
        public MultipleKeysState() : 
            base(true,
                Resources.ReadWriteProtection_MultipleKeys,
                Resources.ReadWriteProtection_MultipleKeysMessage,
                canLoad: false,
                canReset: false,
                canUnload: false)
        {
        }
    }
}
