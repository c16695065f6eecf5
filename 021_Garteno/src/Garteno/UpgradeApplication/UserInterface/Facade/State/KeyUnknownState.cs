using Garteno.UpgradeApplication.UserInterface.Facade.Properties;

namespace Garteno.UpgradeApplication.UserInterface.Facade.State
{
    /// <summary>
    /// State of the read-write protection when the radio's protection status is unknown
    /// </summary>
    public class KeyUnknownState : ReadWriteProtectionState
    {
        /// <summary>
        /// C'tor
        /// </summary>
        public KeyUnknownState()
            : base(true,
                Resources.ReadWriteProtection_Unknown,
                Resources.ReadWriteProtection_UnknownMessage,
                canLoad: true,
                canReset: true,
                canUnload: false)
        {
        }
    }
}
