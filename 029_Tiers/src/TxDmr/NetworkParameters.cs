/*
 * Sets up the DMR network parameter settings form. Twelve DMR network timing and control fields
 * share one enable rule, which delegates to the trunked-network support for the tier. A
 * backwards-compatibility check, registered for the DmrTx tier type with 330, makes sure the
 * registration timeout field holds a value.
 */
using Tiers.Common;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.TxDmr
{
    public class NetworkParameters : IFeatureModule
    {
        /// <summary>
        /// Module initialisation
        /// </summary>
        /// <param name="tierHooks"></param>
        public void Initialize(ITierHooks tierHooks)
        {
            // Field enable handlers
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_TJ", IsNetworkDmrOrDualMode);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_TT", IsNetworkDmrOrDualMode);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_REGISTRATION_TIMEOUT", IsNetworkDmrOrDualMode);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_TW", IsNetworkDmrOrDualMode);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_TC", IsNetworkDmrOrDualMode);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_TD", IsNetworkDmrOrDualMode);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_NW", IsNetworkDmrOrDualMode);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_ND1", IsNetworkDmrOrDualMode);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_ND2", IsNetworkDmrOrDualMode);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_NR", IsNetworkDmrOrDualMode);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_NE", IsNetworkDmrOrDualMode);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_STUN_ENABLED", IsNetworkDmrOrDualMode);

            // Backwards compatibility
            tierHooks.RegisterBackwardsCompatibility(Types.TierType.DmrTx, 330, BackwardsCompatibilityCheckRegistrationTimeout);
        }

        /// <summary>
        /// Called per record by the field enable hooks. It asks the trunked-network support whether
        /// the network is DMR or dual mode.
        /// </summary>
        private bool IsNetworkDmrOrDualMode(Types.IProvider provider, int recordNumber)
        {
            return TierSupportHelpers.Support(provider).TrunkedNetworks.IsNetworkDmrOrDualMode(provider, recordNumber);
        }

        private bool BackwardsCompatibilityCheckRegistrationTimeout(Types.IProvider provider)
        {
            // Passes the settings form's name and 0 to EnsureFieldHasValue for the registration
            // timeout field, and returns its result as the result of the check.
            return TierSupportHelpers.Support(provider).BackwardsCompatibility.EnsureFieldHasValue<int>(
                    provider,
                    "DSDBM_DMR_REGISTRATION_TIMEOUT",
                    Resources.FormName_usrctlDMRNetworkParameters,
                    0);
        }
    }

}
