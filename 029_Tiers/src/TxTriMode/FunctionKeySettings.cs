namespace Tiers.TxTriMode
{
    using Garteno.DataSchema;
    using Types;

    /// <summary>
    /// Provide support for key settings for the TxTriMode tier.
    /// </summary>
    public class FunctionKeySettings : Tiers.Tx9400.KeySettings
    {
        /// <summary>
        /// Validates if the Emergency alarm feature is enabled to one of trunked networks.
        /// </summary>
        /// <param name="tier">Tier information.</param>
        /// <param name="delegateTier">Tier content delegator.</param>
        /// <param name="newValue">New value for the field.</param>
        /// <param name="uiid">The UI id for the function key.</param>
        /// <param name="recordNumber">Currently active record number.</param>
        /// <returns>A value indicating whether the action assignment is valid.</returns>
        public virtual bool ValidateFunctionKeyAction(ITier tier, ITier delegateTier, pcapps_functionKey_t newValue, string uiid, int recordNumber)
        {
            // Validate Emergency Alarm feature enablement through all supplied networks
            if (newValue == pcapps_functionKey_t.PCUSAPPS_FUNCTIONKEY_EMERGENCY)
            {
                // MPT and DMR trunked keys must find emergency enabled on at least one network;
                // every other emergency key is checked against the P25 trunked profiles instead.
                if (this.IsMptOrDmrTrunkedFunctionKey(tier.CurrentProvider, recordNumber))
                {
                    return TierSupportHelpers.Support(tier).Emergency.ValidateEmergencyAndDuressAreEnabledOnAtLeastOneNetwork(tier);
                }

                return TierSupportHelpers.Support(tier).Emergency.ValidateEmergencyAndDuressAreEnabledOnAtLeastOneP25TrunkedProfile(tier.CurrentProvider, tier.Messenger);
            }

            // Boxed into a local because the validator takes the value as an object.
            object value = newValue;
            // Every action except emergency goes to the delegate tier's validator, looked up by
            // the key's UI id and the active record.
            return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNumber);
        }

        /// <summary>
        /// Validate the left selection key for the TxTriMode tier.
        /// </summary>
        /// <param name="tier">Current tier</param>
        /// <param name="newValue">New value for the key</param>
        /// <returns>True if the value is valid for this tier, otherwise false</returns>
        protected override bool ValidateTierSpecificLeftSelectionKey(ITier tier, uichwm_convLskAccessMenu_t newValue)
        {
            // This tier keeps the T8200 keypad-lock rule for the left selection key and does not
            // add one of its own.
            return Tiers.T8200.KeySettingsBase.ValidateLeftSelectionKeyForKeypadLock(tier, newValue);
        }
    }
}
