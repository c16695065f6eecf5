using Garteno.UpgradeApplication.UserInterface.Facade.Properties;

namespace Garteno.UpgradeApplication.UserInterface.Facade.State
{
    /// <summary>
    /// State of the read-write protection when the key is being loaded to the radio
    /// </summary>
    public class LoadKeyToRadioState : ReadWriteProtectionState
    {
        /// <summary>
        /// C'tor
        /// </summary>
        public LoadKeyToRadioState() : 
            base(true,
                Resources.ReadWriteProtection_LoadingKey,
                Resources.ReadWriteProtection_LoadingKeyMessage,
                canLoad: false,
                canReset: false,
                canUnload: false)
        {
        }
    }
}
