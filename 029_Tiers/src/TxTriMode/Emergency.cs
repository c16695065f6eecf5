namespace Tiers.TxTriMode
{
    using System.Linq;
    using Garteno.DataSchema;
    using Tiers.Common;
    using TerminalSupportSoftwareResources.Properties;
    using Types;

    /// <summary>
    /// Emergency support of the TxTriMode tier: the shared MPT/DMR and P25 emergency rules plus the
    /// dial strings and key hold times this tier adds.
    /// </summary>
    public class Emergency : Tiers.Common.Emergency
    {
        private const int MptFleetIdentity = (int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY;
        private const int Networks = (int)dsdbm_items_main.DSDBM_NETWORKS;

        private readonly IChannelProfile _profiles;

        public Emergency(ICommonBackwardsCompatibility backwardsCompatibility, IChannelProfile channelProfile, LocationServices locationServices, FunctionKeys functionKeys)
            : base(backwardsCompatibility, channelProfile, locationServices, functionKeys)
        {
            _profiles = channelProfile;
        }

        /// <summary>
        /// An MPT/DMR trunked emergency key only has an effect on a network with emergency set up;
        /// the user is warned when no network has it. The key is still accepted.
        /// </summary>
        public virtual bool ValidateEmergencyAndDuressAreEnabledOnAtLeastOneNetwork(ITier tier)
        {
            if (!MptDmrEmergencyEnabledNetworks(tier.CurrentProvider).Any())
            {
                tier.Messenger.Notify(Resources.OneOrMoreNetworksDoNotHaveEmergencyModeEnabledThisMayResultInTheFunctionKeyHavingNoEffect, NotifyStyle.OK);
            }
            return true;
        }

        /// <summary>
        /// The conventional/P25 emergency key: warns when no P25 trunked profile has emergency
        /// enabled. The key is still accepted.
        /// </summary>
        public virtual bool ValidateEmergencyAndDuressAreEnabledOnAtLeastOneP25TrunkedProfile(IProvider provider, IMessenger messenger)
        {
            if (!EmergencyTrunkedProfiles(provider).Any())
            {
                messenger.Notify(Resources.OneOrMoreNetworksDoNotHaveEmergencyModeEnabledThisMayResultInTheFunctionKeyHavingNoEffect, NotifyStyle.OK);
            }
            return true;
        }

        /// <summary>
        /// The MPT emergency dial string is used in place of the prime emergency address, so it can
        /// be edited only while no prime address number or ident is set.
        /// </summary>
        public virtual bool GetMptEmergencyDialStringEnabledState(IProvider provider, int recordNumber)
        {
            var item = provider.Items[MptFleetIdentity];
            return item.Fields["DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM"].ValueLong(recordNumber) <= 0
                   && item.Fields["DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT"].ValueLong(recordNumber) <= 0;
        }

        /// <summary>
        /// The prime emergency number, prefix and ident are edited only while no MPT emergency dial
        /// string is set.
        /// </summary>
        public virtual bool GetMptNumPrefixIdentEnabledState(IProvider provider, int recordNumber)
        {
            return string.IsNullOrEmpty(provider.Items[MptFleetIdentity].Fields["DSDBM_MPT_EMERGENCY_DIAL_STRING"].get_ValueString(recordNumber));
        }

        /// <summary>
        /// A trunked profile with an emergency dial string dials it instead of changing to an
        /// emergency channel.
        /// </summary>
        public virtual bool IsEmergencyDialStringSet(IProvider provider, int recordNumber)
        {
            return !string.IsNullOrEmpty(provider.Items[Networks].Fields["DSDBM_EMERGENCY_DIAL_STRING"].get_ValueString(recordNumber));
        }

        /// <summary>
        /// Emergency, duress and lone worker dial strings follow the emergency/duress dial string
        /// rules; an empty string is allowed.
        /// </summary>
        public virtual bool ValidateEmergencyDialString(IProvider provider, IMessenger messenger, string uiid, string newValue)
        {
            return new DialStrings().Validate(messenger, newValue, true, true);
        }

        public virtual bool ValidateMptEmergencyDuressKeyEmergencyTiming(IProvider provider, IMessenger messenger, int newValue)
        {
            return ValidateKeyHoldTime(provider, messenger, newValue, "DSDBM_DURESS_KEY_HOLD_TIME", "DSDBM_CANCEL_CALL_KEY_HOLD_TIME");
        }

        public virtual bool ValidateMptEmergencyDuressKeyDuressTiming(IProvider provider, IMessenger messenger, int newValue)
        {
            return ValidateKeyHoldTime(provider, messenger, newValue, "DSDBM_EMERGENCY_KEY_HOLD_TIME", "DSDBM_CANCEL_CALL_KEY_HOLD_TIME");
        }

        public virtual bool ValidateMptEmergencyDuressKeyCancelTiming(IProvider provider, IMessenger messenger, int newValue)
        {
            return ValidateKeyHoldTime(provider, messenger, newValue, "DSDBM_EMERGENCY_KEY_HOLD_TIME", "DSDBM_DURESS_KEY_HOLD_TIME");
        }

        /// <summary>
        /// One key raises emergency, duress or cancels the call by how long it is held, so the
        /// three hold times must differ.
        /// </summary>
        private static bool ValidateKeyHoldTime(IProvider provider, IMessenger messenger, int newValue, string otherUiid1, string otherUiid2)
        {
            if (provider.Field(otherUiid1).ValueLong(1) == newValue || provider.Field(otherUiid2).ValueLong(1) == newValue)
            {
                messenger.Notify(Resources.TheEmergencyDuressAndCancelCallKeyHoldTimesMustAllBeDifferent, NotifyStyle.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Before saving: every trunked profile with emergency enabled must have valid emergency
        /// and duress dial strings, and an emergency key on the conventional/P25 keys needs a
        /// trunked profile with emergency. The message is shown here.
        /// </summary>
        public virtual bool FinalValidation(ITier tier, FunctionKeys keySettings)
        {
            var provider = tier.CurrentProvider;
            var networks = provider.Items[Networks];
            foreach (int recordNumber in EmergencyTrunkedProfiles(provider))
            {
                if (!ValidateEmergencyDialString(provider, tier.Messenger, "DSDBM_EMERGENCY_DIAL_STRING", networks.Fields["DSDBM_EMERGENCY_DIAL_STRING"].get_ValueString(recordNumber))
                    || !ValidateEmergencyDialString(provider, tier.Messenger, "DSDBM_DURESS_DIAL_STRING", networks.Fields["DSDBM_DURESS_DIAL_STRING"].get_ValueString(recordNumber)))
                {
                    return false;
                }
            }

            if (keySettings.IsFunctionAssignedToConventionalOrP25Key(provider, pcapps_functionKey_t.Emergency_mode)
                && !provider.Items[Networks].RecordNumbers.Any(r => IsEmergencyEnabled(provider, r)))
            {
                tier.Messenger.Notify(Resources.EmergencyModeWillNotOperateCorrectlyOnAllTrunkedNetworksAsEmergencyIsNotConfiguredOnAllTrunkedNetworks, NotifyStyle.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A profile changed to analog (or dual with analog transmit) cannot force emergency calls
        /// to clear the channel; a profile no longer trunked keeps no emergency/duress dial string.
        /// </summary>
        public virtual void OnModulationTypeValidated(ITier tier, cpapcv_networkModulationType_t oldValue, int recordNumber, bool isAnalogOrDualWithAnalogTx, FunctionKeys keySettings)
        {
            var provider = tier.CurrentProvider;
            DisableForceEmergencyCallsToClearCommsIfRequired(provider, recordNumber, isAnalogOrDualWithAnalogTx);
            if (oldValue == cpapcv_networkModulationType_t.P25Trunked && !_profiles.IsProfileTrunked(provider, recordNumber))
            {
                var networks = provider.Items[Networks];
                networks.Fields["DSDBM_EMERGENCY_DIAL_STRING"].ResetToDefault(recordNumber);
                networks.Fields["DSDBM_DURESS_DIAL_STRING"].ResetToDefault(recordNumber);
            }
        }

        /// <summary>
        /// Older databases know no duress: a duress dial string set on any trunked profile stops
        /// the transfer.
        /// </summary>
        public virtual bool BackwardsCompatibilityCheckForEmergencyDuressMode(IProvider provider, IMessenger messenger, FunctionKeys keySettings)
        {
            var networks = provider.Items[Networks];
            if (networks.RecordNumbers.Any(r => !string.IsNullOrEmpty(networks.Fields["DSDBM_DURESS_DIAL_STRING"].get_ValueString(r))))
            {
                messenger.Notify(Resources.DuressIsNotSupportedInTheTargetDatabaseVersion, NotifyStyle.Error);
                return false;
            }
            return true;
        }

        private System.Collections.Generic.IEnumerable<int> EmergencyTrunkedProfiles(IProvider provider)
        {
            return provider.Items[Networks].RecordNumbers.Where(r => _profiles.IsProfileTrunked(provider, r) && IsEmergencyEnabled(provider, r));
        }
    }
}
