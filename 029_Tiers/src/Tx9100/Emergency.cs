/*
 * Holds the validation and field-update rules for the emergency settings of channel profiles in
 * the current provider. Network records are read from item 21 and emergency records from item 53,
 * using the same record number for both. Validate methods reject a change and return false or a
 * failed ValidationResult, usually after a tier.Messenger notice. When a change is accepted, they
 * call the Enable methods, which clear or reset the fields that depend on it. Writes to the
 * emergency zone and channel are registered as validator side effects, not applied at once. Final
 * checks loop over every record, and two conversion methods map old cycling settings to
 * post-emergency fields and back.
 */
namespace Tiers.Tx9100
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Garteno.DataSchema;
    using Garteno.Utilities;

    using XpaCore;

    using Tiers.Common;

    using Types;

    
    /// <summary>
    /// Implements IEmergency over the common Emergency base and declares no fields of its own, so
    /// every decision comes from the provider records read at call time, plus inherited members
    /// such as _channelProfile.
    /// </summary>
    public class Emergency : global::Tiers.Common.Emergency, IEmergency
    {
        #region Constructors
        /// <summary>
        /// Passes all four dependencies to the base class unchanged.
        /// </summary>
        public Emergency(
                ICommonBackwardsCompatibility backwardsCompatibility, 
                IChannelProfile channelProfile, 
                LocationServices locationServices, 
                FunctionKeys functionKeys)
            : base(backwardsCompatibility, channelProfile, locationServices, functionKeys) 
        { 
        }
        #endregion

        #region Public functions
        /// <summary>
        /// Checks a toggle of EmergencyEnabled for the network at recordNumber, then updates the
        /// dependent fields. It returns false only when turning emergency off is blocked because
        /// another emergency-enabled network uses a dedicated emergency channel that belongs to
        /// this network. Turning it on never fails here; it can only warn about itinerant channels.
        /// </summary>
        public bool ValidateEmergencyEnabled(ITier tier, string uiid, dsdbm_enable_t newValue, int recordNumber)
        {
            // Holds the record being changed; the loop compares both its index and the tracker's
            // network field against this number.
            int emNetworkRecord = recordNumber; // number of current network in EM
            int currentChannelProfile = 0;
            IProvider provider = tier.CurrentProvider;
            if (newValue == dsdbm_enable_t.dsdbm_enable_true)
            {
                // If this network profile is set as emergency enabled.
                currentChannelProfile = provider.Items[21].Fields["DSDBM_NETWORK_ID"].ValueLong(recordNumber);
                // Finds the item 53 record whose NetworkID equals this network's id; the
                // TxOnHighPower value of that record decides whether the itinerant check runs.
                int rxMasterRecNo = provider.Items[53].Fields["NetworkID"].FindLong(currentChannelProfile);
                if (provider.Items[53].Fields["TxOnHighPower"].ValueLong(rxMasterRecNo) ==
                    (int)dsdbm_enable_t.dsdbm_enable_true)
                {
                    // Called for its warning only; the returned flag is ignored, so enabling goes
                    // ahead either way.
                    DoesProfileContainItinerantChan(tier, recordNumber, true);
                }
            }
            else
            {
                // A network is being turned off check to see if the EmChannel being used is on this profile and show a pop up message if it is.
                for (int i = 1; i <= provider.Items[21].RecordCount; i++)
                {
                    // Skips the record being turned off and looks only at other networks that have
                    // emergency on and a dedicated channel type, because only those point at a
                    // fixed zone and channel. The loop index is used as the record number for both
                    // the item 21 and the item 53 reads below.
                    if ((i != emNetworkRecord) && 
                        (provider.Field("EmergencyEnabled").ValueLong(i) == (int)dsdbm_enable_t.dsdbm_enable_true) &&
                        (provider.Field("EmChannelType").ValueLong(i) == (int)pscvem_emergencyChannelType_t.pscvem_emergencyChannelType_dedicated))
                    {
                        // currentChannelProfile now holds the other network's id, which becomes
                        // the profile argument of the error message.
                        currentChannelProfile = provider.Field("DSDBM_NETWORK_ID").ValueLong(i);
                        // The zone and channel come from the other network's emergency record.
                        int emZoneID = provider.Items[53].Fields["DSDBM_53_ZONE_ID"].ValueLong(i);
                        int emChannel = provider.Items[53].Fields["DSDBM_53_CHANNEL_NUMBER"].ValueLong(i);
                        // Turns that zone and channel into a CIB record, which both tracker
                        // lookups below use as their key.
                        int cibRecord = TierSupportHelpers.Support(tier).CibTable.FindCibRec(tier, emZoneID, emChannel, (int)ZoneReqIDconstants.CIB_ZONE_REQID_ACTUAL);
                        bool emergencyForRx = false;

                        // short operational mode zones
                        int chanIdTracker = provider.Items[5].FindRecNumOfId("ChannelIDTracker", cibRecord, ZoneReqIDconstants.CIB_ZONE_REQID_ACTUAL);
                        // A result of -1 means no tracker record. The channel counts as part of
                        // this network only when its stored network number equals emNetworkRecord.
                        // Example: turning off record 3 while record 5 has a dedicated channel
                        // whose tracker shows ChannelNetworkID_t9k = 3 sets emergencyForRx and
                        // refuses the change.
                        if (chanIdTracker != -1 && provider.Field("ChannelNetworkID_t9k").ValueLong(chanIdTracker) == emNetworkRecord)
                        {
                            emergencyForRx = true;
                        }
                        else 
                        {
                            // long operational mode zones
                            chanIdTracker = provider.Items[1123].FindRecNumOfId("ChannelIDTracker", cibRecord, ZoneReqIDconstants.CIB_ZONE_REQID_ACTUAL);
                            // Item 1123 is searched only when item 5 has no matching tracker, or
                            // its tracker points at another network.
                            if (chanIdTracker != -1 && provider.Field("1123.ChannelNetworkIdUI").ValueLong(chanIdTracker) == emNetworkRecord)
                            {
                                emergencyForRx = true;
                            }
                        }

                        if (emergencyForRx)
                        {
                            string message = TerminalSupportSoftwareResources.Properties.Resources.YouCanNotTurnOffEmergencyForThisChannelProfileBecauseItContainsChannel_WhichIsBeingUsedAsAnEmerg;
                            string channelLabel = TierSupportHelpers.Support(tier).Channels.GetChannelLabelForMessage(tier.CurrentProvider, emZoneID, emChannel);
                            // The message gets the channel number, its label and the other
                            // network's id as its arguments, in that order.
                            tier.Messenger.Notify(message, NotifyStyle.Error, emChannel.ToString(), channelLabel, currentChannelProfile.ToString());
                            // Returns before any Enable call or EmTxOnHighPower write, so a
                            // refused change leaves every field as it was.
                            return false;
                        }
                    }
                }
            }

            // Once the change is accepted, the dependent fields are updated in this order: manual
            // response and callout, then the dedicated channel with its zone, then the callout
            // type again, then the cycling fields.
            EnableEmergencyFields(tier, uiid, newValue, recordNumber);
            EnableEmergencyDedicatedChannelFields(tier, uiid, newValue, recordNumber);
            EnableEmergencyCalloutFields(tier, uiid, newValue, recordNumber);
            EnableEmergencyCyclingFields(tier, uiid, newValue, recordNumber);
            // EmTxOnHighPower takes the new enable value itself: turning emergency on writes true
            // and turning it off writes false.
            provider.Field("EmTxOnHighPower").ValueLong(recordNumber, (int)newValue);
            return true;
        }

        /// <summary>
        /// Validates Emergency Channel type dedicated or last used.
        /// </summary>
        /// <param name="tier">tier</param>
        /// <param name="uiid">emHwKey</param>
        /// <param name="value">value</param>
        /// <param name="recordNumber">networkRecordNumber</param>
        public bool ValidateEmergencyChannelType(ITier tier, string uiid, object value, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            // Maps the network record to its item 53 record by NetworkID; only the last-used
            // branch reads the result.
            int currentChannelProfile = provider.Items[21].Fields["DSDBM_NETWORK_ID"].ValueLong(recordNumber);
            int rxMasterRecNo = provider.Items[53].Fields["NetworkID"].FindLong(currentChannelProfile);

            // checks if last used or dedicated emergency selected and does the network one channel allow either of these options.
            pscvem_emergencyChannelType_t emergencyChannelType = (pscvem_emergencyChannelType_t)value;
            // Only lastUsed and dedicated are checked; any other channel type goes straight to the
            // field update at the end.
            switch (emergencyChannelType)
            {
                case pscvem_emergencyChannelType_t.pscvem_emergencyChannelType_lastUsed:
                    {
                        // As when enabling emergency, a TxOnHighPower record only triggers the
                        // itinerant-channel warning; the change itself is still accepted.
                        if (provider.Items[53].Fields["TxOnHighPower"].ValueLong(rxMasterRecNo) ==
                            (int)dsdbm_enable_t.dsdbm_enable_true)
                        {
                            DoesProfileContainItinerantChan(tier, recordNumber, true);
                        }
                    }

                    break;
                case pscvem_emergencyChannelType_t.pscvem_emergencyChannelType_dedicated:
                    {
                        // checks that the first channel in the selected zone is valid for dedicated channel
                        ForeignKeyRelationship emergencyRelationship = GetEmergencyZoneRelationship();
                        // If the emergency zone relationship offers no items, no zone exists that
                        // a dedicated channel could use.
                        if (emergencyRelationship.GetItems(tier.CurrentProvider).Any())
                        {
                            // The first key offered is taken as the zone, and that zone's first
                            // emergency channel is the one tested.
                            int zoneId = emergencyRelationship.GetItems(tier.CurrentProvider).First().Key;
                            int channelNumber = GetFirstEmergencyChannelForZone(provider, zoneId);
                            if (!TierSupportHelpers.Support(tier).ChannelProfile.IsDedicatedChannelValid(tier, zoneId, channelNumber, recordNumber))
                            {
                                // The rejection comes from IsDedicatedChannelValid; this method
                                // adds no message of its own on this path.
                                return false;
                            }
                        }
                        else
                        {
                            string message = TerminalSupportSoftwareResources.Properties.Resources.YouCanNotSetChannelTypeToDedicatedBecauseThereIsNotAnyChannelsOnAnyNetworksWithEmergencyEnabled;
                            tier.Messenger.Notify(message, NotifyStyle.Error);
                            return false;
                        }

                        // checks callout is valid
                        if (!TierSupportHelpers.Support(tier).ChannelProfile.CheckEmCalloutSetting(tier, uiid, 0, 0, Convert.ToInt32(recordNumber), recordNumber))
                        {
                            // Both helper checks get 0 for zone and channel and get the record
                            // number twice. A failing callout check returns here, before the ANI
                            // check can run.
                            return false;
                        }

                        // checks Ani is valid
                        if (!TierSupportHelpers.Support(tier).ChannelProfile.CheckAniSetting(tier, uiid, 0, 0, Convert.ToInt32(recordNumber), recordNumber))
                        {
                            // The ANI check runs only after the callout check has passed.
                            return false;
                        }

                        break;
                    }
            }

            // Reached for lastUsed, for a dedicated type that passed every check, and for any
            // other value. The new channel type is read from value only when uiid is
            // EmChannelType.
            EnableEmergencyDedicatedChannelFields(tier, uiid, value, recordNumber);
            return true;
        }


        /// <summary>
        /// Handles a change to either the emergency zone field or the emergency channel field. For
        /// any other uiid, zone and channel stay 0 and only the two checks at the end run.
        /// </summary>
        public bool ValidateEmergencyChannel(ITier tier, string uiid, int value, int recordNumber)
        {
            int zoneId = 0;
            int channelNumber = 0;

            var fields = tier.CurrentProvider.Items[53];
            switch (uiid)
            {
                case "DSDBM_53_ZONE_ID":
                    zoneId = value;
                    // Changing the zone picks that zone's first emergency channel. Storing it is
                    // registered as a validator side effect, not done here.
                    channelNumber = GetFirstEmergencyChannelForZone(tier.CurrentProvider, zoneId);
                    // The lambda captures channelNumber and recordNumber, which are not changed
                    // after this point, so the deferred call sees the values worked out here.
                    tier.Validator.AddSideEffect(() => TierSupportHelpers.Support(tier).ChannelProfile.UpdateEmergencyChannel(tier.CurrentProvider, channelNumber, recordNumber));
                    break;
                case "DSDBM_53_CHANNEL_NUMBER":
                    {
                        // Get the zone number from the emergency record
                        channelNumber = value;
                        // The zone comes from the stored emergency record, because only the
                        // channel is changing.
                        zoneId = fields.Fields["DSDBM_53_ZONE_ID"].ValueLong(recordNumber);
                        tier.Validator.AddSideEffect(() => TierSupportHelpers.Support(tier).Zones.UpdateChannelID(tier, uiid, channelNumber, recordNumber));
                        break;
                    }
            }

            // && short-circuits, so the callout check runs only when OnChangeEmChannel accepts the
            // change. It gets the real zone and channel, and 0 in the slot where
            // ValidateEmergencyChannelType passes the record number.
            return TierSupportHelpers.Support(tier).ChannelProfile.OnChangeEmChannel(tier, zoneId, channelNumber, recordNumber) &&
                   TierSupportHelpers.Support(tier).ChannelProfile.CheckEmCalloutSetting(tier, uiid, zoneId, channelNumber, 0, recordNumber);
        }

        /// <summary>
        /// Validates that an emergency sequence is defined when an ANI or specific callout type is selected.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="uiid">The UIID.</param>
        /// <param name="value">The value.</param>
        /// <param name="recordNumber">The record number.</param>
        public virtual ValidationResult ValidateEmergencyCalloutType(ITier tier, string uiid, object value, int recordNumber)
        {
            // Starts as success; only an ANI-sequence or specific callout on a selectCall or
            // mdc1200 network can turn it into a failure.
            var validationResult = Result.Success();
            // Read up front because both signalling branches let digital and provoice modulation
            // skip the sequence requirement.
            int modType = tier.CurrentProvider.Field("DSDBM_NETWORK_MODULATION_TYPE").ValueLong(recordNumber);

            var typeSelected = (pscvem_calloutCyclingOption_t)value;
            switch (typeSelected)
            {
                case pscvem_calloutCyclingOption_t.pscvem_calloutCyclingOption_aniSequence:
                case pscvem_calloutCyclingOption_t.pscvem_calloutCyclingOption_specific:
                    {
                        // The signalling type comes from the stored record, not from the value
                        // being checked.
                        switch ((cpcvnw_networkType_t)tier.CurrentProvider.Field("SignallingType").ValueLong(recordNumber))
                        {
                            case cpcvnw_networkType_t.cpcvnw_networkType_selectCall:
                                {
                                    // Example: an analog selectCall network with no DTMF emergency
                                    // sequence fails. The same network on digital modulation
                                    // passes, even with the sequence empty.
                                    if (string.IsNullOrEmpty(TierSupportHelpers.Support(tier).Dtmf.GetEmergencySequence(tier, recordNumber)) &&
                                        modType != (int)cpapcv_networkModulationType_t.cpapcv_networkModulationType_digital &&
                                        modType != (int)cpapcv_networkModulationType_t.cpapcv_networkModulationType_provoice)
                                    {
                                        validationResult = Result.Failure(TerminalSupportSoftwareResources.Properties.Resources.YouCanNotEnableEmergencyAniForThisChannelProfileBecauseAnEmergencySequenceHasNotBeenDefined);
                                    }
                                    break;
                                }

                            case cpcvnw_networkType_t.cpcvnw_networkType_mdc1200:
                                {
                                    // Same rule as the DTMF branch, but using the MDC emergency
                                    // sequence; nesting the tests gives the same result.
                                    if (string.IsNullOrEmpty(TierSupportHelpers.Support(tier).Mdc.GetEmergencySequence(tier, recordNumber)))
                                    {
                                        if (modType != (int)cpapcv_networkModulationType_t.cpapcv_networkModulationType_digital &&
                                            modType != (int)cpapcv_networkModulationType_t.cpapcv_networkModulationType_provoice)
                                        {
                                            validationResult = Result
                                                .Failure(
                                                    TerminalSupportSoftwareResources.Properties.Resources.YouCanNotEnableEmergencyAniForThisChannelProfileBecauseAnEmergencySequenceHasNotBeenDefined);
                                        }
                                    }

                                    break;
                                }
                            // FleetSync2 and any other signalling type need no sequence for these
                            // callout options.
                            case cpcvnw_networkType_t.cpcvnw_networkType_fleetSync2:
                            default:
                                {
                                    break;
                                }
                        }

                        break;
                    }

                // Continuous or any other callout option needs no sequence check.
                case pscvem_calloutCyclingOption_t.pscvem_calloutCyclingOption_continuous:
                default:
                    {
                        break;
                    }
            }

            // The callout fields are updated only on success, so a failure leaves EmCalloutType as
            // it was. The update runs IsCalloutEnabled, which can reset EmCalloutType to 0.
            if (validationResult.Successful)
            {
                EnableEmergencyCalloutFields(tier, uiid, value, recordNumber);
            }

            return validationResult;
        }

        /// <summary>
        /// Accepts every value. Its only work is the cycling field update, and that acts only when
        /// uiid is EmergencyEnabled.
        /// </summary>
        public bool ValidateEmergencyCyclingType(ITier tier, string uiid, object value, int recordNumber)
        {
            EnableEmergencyCyclingFields(tier, uiid, value, recordNumber);
            return true;
        }

        /// <summary>
        /// Ensure an EmCyclingANI value can only be selected when the signalling system
        /// of the network has an ANI sequence defined.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="value">The value.</param>
        /// <param name="recordNumber">The record number.</param>
        public bool ValidateEmCyclingANI(ITier tier, object value, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            // Only turning EmCyclingANI on is checked; turning it off is accepted without any
            // reads.
            if ((dsdbm_enable_t)value == dsdbm_enable_t.dsdbm_enable_true)
            {
                switch ((cpcvnw_networkType_t)provider.Field("SignallingType").ValueLong(recordNumber))
                {
                    case cpcvnw_networkType_t.cpcvnw_networkType_mdc1200:
                        {
                            // An MDC1200 network with no ANI hex sequence is refused without a
                            // message, unlike the selectCall branch below.
                            if (string.IsNullOrEmpty(provider.Field("DSDBM_MDC1200_ANI_SEQUENCE_HEX").ValueString(recordNumber)))
                            {
                                return false;
                            }
                            
                            break;
                        }
                    case cpcvnw_networkType_t.cpcvnw_networkType_selectCall:
                        {
                            // Reads the DTMFAniSequence8200 field directly, not the Dtmf helper
                            // that callout validation uses.
                            if (string.IsNullOrEmpty(provider.Field("DTMFAniSequence8200").ValueString(recordNumber)))
                            {
                                string message = TerminalSupportSoftwareResources.Properties.Resources.TheDtmfSignallingSystemForThisChannelProfileDoesNotHaveAnAniSequencePleaseEnterAnAniSequenceBeforeAc;
                                tier.Messenger.Notify(message, NotifyStyle.Error);
                                return false;
                            }
                            break;
                        }
                    // Other signalling types have no ANI sequence to check, so the option is
                    // accepted.
                    default:
                        {
                            break;
                        }
                }
            }
            return true;
        }

        /// <summary>
        /// Clears manual response when the new state or the network type cannot support it, and
        /// passes the change to the callout and force-emergency logic.
        /// </summary>
        public void EnableEmergencyFields(ITier tier, string uiid, dsdbm_enable_t value, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            bool setEmergency = (value == dsdbm_enable_t.dsdbm_enable_true);
            bool supportsRadioChecks = IsNetworkP25ConvOrRepeaterOrDualWithDigitalTx(tier, recordNumber);
            // Called for its side effect: IsCalloutEnabled resets EmCalloutType when callout is
            // not possible under the new value. Its result is discarded.
            IsCalloutEnabled(tier, uiid, value, recordNumber);

            // Both bools are already worked out, so the non-short-circuit & gives the same result
            // as &&. Manual response survives only when emergency is being turned on for a network
            // that IsNetworkP25ConvOrRepeaterOrDualWithDigitalTx accepts. Enabling emergency on an
            // analog network still clears it.
            if (!(setEmergency & supportsRadioChecks))
            {
                provider.Field("DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED").ValueLong(recordNumber, (int)dsdbm_enable_t.dsdbm_enable_false);
            }

            if (!setEmergency)
            {
                // Only turning emergency off passes the record to the inherited
                // DisableForceEmergencyCallsToClearCommsIfRequired, with true as its third
                // argument.
                DisableForceEmergencyCallsToClearCommsIfRequired(tier.CurrentProvider, recordNumber, true);
            }
        }

        /// <summary>
        /// Decides whether callout is possible from four inputs: emergency enabled, signalling
        /// type, modulation and dual Tx mode. Each input is read from the stored record unless uiid
        /// names it, in which case the pending value replaces it, so the result reflects the change
        /// before it is stored. When callout is not possible it also resets EmCalloutType.
        /// </summary>
        public virtual bool IsCalloutEnabled(ITier tier, string uiid, object value, int recordNumber = 0)
        {
            bool calloutEnabled = false;
            var minWinItems = tier.CurrentProvider.Items[21];
            var priorityCallItems = tier.CurrentProvider.Items[1081];
            // Only the fleetSync2 branches use this value, counting the item 1081 records whose
            // free-form signalling system id matches it.
            int networkSignallingID = minWinItems.Fields["NetworkSignallingID"].ValueLong(recordNumber);

            var provider = tier.CurrentProvider;
            // Emergency counts as on only when the stored value is exactly 1.
            bool emergencyEnabled = provider.Field("EmergencyEnabled").ValueLong(recordNumber) == 1;
            cpcvnw_networkType_t networkType = (cpcvnw_networkType_t)provider.Field("SignallingType").ValueLong(recordNumber);
            cpapcv_networkModulationType_t networkModulation = (cpapcv_networkModulationType_t)provider.Field("DSDBM_NETWORK_MODULATION_TYPE").ValueLong(recordNumber);
            dsdbm_apcoTalkback_t apcoTalkback = (dsdbm_apcoTalkback_t)provider.Field("DSDBM_APCO_DUAL_TX_MODE").ValueLong(recordNumber);
      
            // Matched without regard to case; a uiid that names none of these four leaves all the
            // stored values in place. uiid must not be null, since ToUpperInvariant is called on
            // it.
            switch (uiid.ToUpperInvariant())
            {
                case "EMERGENCYENABLED":
                    emergencyEnabled = ((dsdbm_enable_t)value == dsdbm_enable_t.dsdbm_enable_true);
                    break;
                case "SIGNALLINGTYPE":
                    networkType = (cpcvnw_networkType_t)value;
                    break;
                case "DSDBM_NETWORK_MODULATION_TYPE":
                    networkModulation = (cpapcv_networkModulationType_t)value;
                    break;
                case "DSDBM_APCO_DUAL_TX_MODE":
                    apcoTalkback = (dsdbm_apcoTalkback_t)value;
                    break;
            }

            // Any modulation value not listed here leaves calloutEnabled false.
            switch (networkModulation)
            {
                case cpapcv_networkModulationType_t.cpapcv_networkModulationType_analog:
                    {
                        // On analog, callout needs emergency on and something to send: a non-empty
                        // DTMF or MDC emergency sequence, or at least one matching item 1081
                        // record for fleetSync2.
                        if (emergencyEnabled)
                        {
                            switch (networkType)
                            {
                                case cpcvnw_networkType_t.cpcvnw_networkType_selectCall:
                                    calloutEnabled = !string.IsNullOrEmpty(TierSupportHelpers.Support(tier).Dtmf.GetEmergencySequence(tier, recordNumber));
                                    break;
                                case cpcvnw_networkType_t.cpcvnw_networkType_mdc1200:
                                    calloutEnabled = !string.IsNullOrEmpty(TierSupportHelpers.Support(tier).Mdc.GetEmergencySequence(tier, recordNumber));
                                    break;
                                case cpcvnw_networkType_t.cpcvnw_networkType_fleetSync2:
                                    calloutEnabled = priorityCallItems.CountMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", networkSignallingID) > 0;
                                    break;
                                default:
                                    calloutEnabled = false;
                                    break;
                            }
                        }
                        break;
                    }
                case cpapcv_networkModulationType_t.cpapcv_networkModulationType_apcoP25Dual:
                    {
                        // On dual modulation, immediateP25 behaves like a digital network and
                        // interoperable applies the analog rules. Any other talkback mode leaves
                        // callout false.
                        switch (apcoTalkback)
                        {
                            case dsdbm_apcoTalkback_t.dsdbm_apcoTalkback_immediateP25:
                                calloutEnabled = emergencyEnabled;
                                break;
                            case dsdbm_apcoTalkback_t.dsdbm_apcoTalkback_interoperable:
                                if (emergencyEnabled)
                                {
                                    switch (networkType)
                                    {
                                        case cpcvnw_networkType_t.cpcvnw_networkType_selectCall:
                                            calloutEnabled = !string.IsNullOrEmpty(TierSupportHelpers.Support(tier).Dtmf.GetEmergencySequence(tier, recordNumber));
                                            break;
                                        case cpcvnw_networkType_t.cpcvnw_networkType_mdc1200:
                                            calloutEnabled = !string.IsNullOrEmpty(TierSupportHelpers.Support(tier).Mdc.GetEmergencySequence(tier, recordNumber));
                                            break;
                                        case cpcvnw_networkType_t.cpcvnw_networkType_fleetSync2:
                                            calloutEnabled = priorityCallItems.CountMatchesLong("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID", networkSignallingID) > 0;
                                            break;
                                        default:
                                            calloutEnabled = false;
                                            break;
                                    }
                                }
                                break;
                        }
                        break;
                    }
                case cpapcv_networkModulationType_t.cpapcv_networkModulationType_digital:
                case cpapcv_networkModulationType_t.cpapcv_networkModulationType_provoice:
                case cpapcv_networkModulationType_t.cpapcv_networkModulationType_mototrboTier2:
                    // On these digital modulations, callout simply follows the emergency enabled
                    // state.
                    calloutEnabled = emergencyEnabled;
                    break;
                case cpapcv_networkModulationType_t.cpapcv_networkModulationType_m25:
                    // m25 reports callout as enabled even when emergency is off.
                    calloutEnabled = true;
                    break;
            }

            if (!calloutEnabled)
            {
                // EmCalloutType is reset to 0 whenever callout is not possible; when it is
                // possible, the stored type is left as it is.
                tier.CurrentProvider.Field("EmCalloutType").ValueLong(recordNumber, 0);
            }

            return calloutEnabled;
        }

        /// <summary>
        /// Uses the pending value when uiid is EmergencyEnabled or EmChannelType, and the stored
        /// values otherwise. A disabled record loses its channel type, and an enabled record with a
        /// dedicated type gets a fresh default zone and channel.
        /// </summary>
        public void EnableEmergencyDedicatedChannelFields(ITier tier, string uiid, object value, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            bool emergencyEnabled = provider.Field("EmergencyEnabled").ValueLong(recordNumber) == 1;
            pscvem_emergencyChannelType_t emergencyChannelType = (pscvem_emergencyChannelType_t)provider.Field("EmChannelType").ValueLong(recordNumber);
            switch (uiid.ToUpperInvariant())
            {
                case "EMERGENCYENABLED":
                    emergencyEnabled = ((dsdbm_enable_t)value == dsdbm_enable_t.dsdbm_enable_true);
                    break;
                case "EMCHANNELTYPE":
                    emergencyChannelType = (pscvem_emergencyChannelType_t)value;
                    break;
            }

            if (!emergencyEnabled)
            {
                // Writes 0, not a named enum member, as the channel type of a disabled record.
                tier.CurrentProvider.Field("EmChannelType").ValueLong(recordNumber, 0);
            }

            // Every time emergency is turned on with a dedicated type, or a dedicated type is
            // chosen while emergency is on, the existing zone and channel choice is replaced by
            // the default.
            if (emergencyEnabled && (emergencyChannelType == pscvem_emergencyChannelType_t.pscvem_emergencyChannelType_dedicated))
            {
                ResetEmergencyZoneAndChannelFields(tier, recordNumber);
            }
        }

        /// <summary>
        /// Picks a default emergency zone and channel for recordNumber and registers the writes as
        /// a side effect. Nothing happens when item 8 holds no zone records.
        /// </summary>
        public void ResetEmergencyZoneAndChannelFields(ITier tier, int recordNumber)
        {
            var zonesItems = tier.CurrentProvider.Items[8];
            if (zonesItems.RecordCount == 0)
            {
                return;
            }

            int zoneId = 0;
            int channelNumber = 0;
            ForeignKeyRelationship emergencyRelationship = GetEmergencyZoneRelationship();
            // Prefers the first zone offered by the emergency zone relationship, with its first
            // emergency channel. Otherwise it uses the zone of item 8 record 1 and that zone's
            // lowest channel number.
            if (emergencyRelationship.GetItems(tier.CurrentProvider).Any())
            {
                zoneId = emergencyRelationship.GetItems(tier.CurrentProvider).First().Key;
                channelNumber = GetFirstEmergencyChannelForZone(tier.CurrentProvider, zoneId);
            }
            else
            {
                zoneId = zonesItems.Fields["DSDBM_ZONE_ID"].ValueLong(1);
                channelNumber = TierSupportHelpers.Support(tier).Channels.GetMinChannelNumberForZone(tier, zoneId);
            }

            // Both writes sit in one deferred lambda, so the zone and channel are applied
            // together; zoneId and channelNumber no longer change by this point.
            tier.Validator.AddSideEffect(() =>
                {
                    tier.CurrentProvider.Field("DSDBM_53_ZONE_ID").ValueLong(recordNumber, zoneId);
                    TierSupportHelpers.Support(tier).ChannelProfile.UpdateEmergencyChannel(tier.CurrentProvider, channelNumber, recordNumber);
                });
        }

        public void OnZonePostDeleteProcessing(ITier tier)
        {
            // A deleted zone is handled like a deleted channel: every emergency record whose zone
            // and channel pair no longer exists in item 7 is reset.
            OnChannelPostDeleteProcessing(tier);
        }

        public void OnChannelPostDeleteProcessing(ITier tier)
        {
            IDbItem emergencyItems = tier.CurrentProvider.Items[53];
            var channelsItem = tier.CurrentProvider.Items[7];
            // Select is deferred, so each Contains call below enumerates item 7 again as it stands
            // at that moment. Tuple<int, int> compares by value, so a match needs equal zone and
            // equal channel numbers.
            var channelIdTrackers = channelsItem.RecordNumbers.Select(
                channelRecord =>
                    new Tuple<int, int>(
                        channelsItem.Fields["DSDBM_CIB_ZONE_ID"].ValueLong(channelRecord),
                        channelsItem.Fields["DSDBM_CIB_CHANNEL_NUMBER"].ValueLong(channelRecord)));
            
            // Example: after channel 4 of zone 2 is deleted, an emergency record pointing at zone
            // 2, channel 4 finds no match and gets a new default through
            // ResetEmergencyZoneAndChannelFields, whose writes are deferred.
            foreach (int emergencyRecord in emergencyItems.RecordNumbers)
            {
                int zoneId = tier.CurrentProvider.Field("DSDBM_53_ZONE_ID").ValueLong(emergencyRecord);
                int channelNumber = tier.CurrentProvider.Field("DSDBM_53_CHANNEL_NUMBER").ValueLong(emergencyRecord);

                if (!channelIdTrackers.Contains(
                    new Tuple<int, int>(zoneId, channelNumber)))
                {
                    ResetEmergencyZoneAndChannelFields(tier, emergencyRecord);
                }
            }
        }

        /// <summary>
        /// Discards the result of IsCalloutEnabled and keeps only its side effect of resetting
        /// EmCalloutType.
        /// </summary>
        public void EnableEmergencyCalloutFields(ITier tier, string uiid, object value, int recordNumber)
        {
            IsCalloutEnabled(tier, uiid, value, recordNumber);
        }

        /// <summary>
        /// Acts only when uiid is EmergencyEnabled, compared without regard to case, and the new
        /// value is not true. Then EmCyclingANI is cleared and cancel-on-PTT is set to disabled; in
        /// every other case no field is written.
        /// </summary>
        public void EnableEmergencyCyclingFields(ITier tier, string uiid, object value, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            if (CommonGlobals.EqualsIgnoreCaseInvariant(uiid, "EMERGENCYENABLED"))
            {
                if ((dsdbm_enable_t)value != dsdbm_enable_t.dsdbm_enable_true)
                {
                    // Emergency Disabled, disable EM Cycling ANI check box and wipe values.
                    provider.Field("EmCyclingANI").ValueLong(recordNumber, 0);
                    provider.Field("DSDBM_EMERG_CYCLING_CANCEL_ON_PTT").ValueLong(
                        recordNumber, 
                        (int)dsdbm_cyclingCancelOnPtt_t.dsdbm_cyclingCancelOnPtt_disabled);
                }
            }
        }

        /// <summary>
        /// Runs the form-level checks for one network and returns the first failure. A recordNumber
        /// of 0 means the record stored in CurrentNetworkNr of record 1. For example,
        /// ValidateEmergencyForm(tier) with CurrentNetworkNr set to 4 checks record 4.
        /// </summary>
        public ValidationResult ValidateEmergencyForm(ITier tier, int recordNumber = 0)
        {
            IProvider provider = tier.CurrentProvider;
            int currentNetworkRecordNumber = recordNumber == 0 ? provider.Field("CurrentNetworkNr").ValueLong(1) : recordNumber;
            var minWinItems = tier.CurrentProvider.Items[21];
            var rxMasterItems = tier.CurrentProvider.Items[53];
            // All four conditions must hold for this failure. The same record number indexes both
            // item 21 and item 53.
            if ((minWinItems["EmergencyEnabled"].ValueLong(currentNetworkRecordNumber) == 1)
               && (rxMasterItems["CyclingType"].ValueLong(currentNetworkRecordNumber) == 0) // Continuous
               && (rxMasterItems["CalloutType"].ValueLong(currentNetworkRecordNumber) == 0) //  Callout
               && (rxMasterItems["DSDBM_EMERG_POST_EMERG_ACTION"].ValueLong(currentNetworkRecordNumber) != 0)) // EmAction
            {
                return Result.Failure(TerminalSupportSoftwareResources.Properties.Resources.ACalloutAndorCyclingPhaseMustBeSpecifiedWhenTheEmergencyEnabledCheckBoxIsSelectedSelectContinuousOrF);
            }

            // A dedicated channel type is rejected when the channel number is still -1.
            if (rxMasterItems["ChannelType"].ValueLong(currentNetworkRecordNumber) == 1 // Dedicated
                && (rxMasterItems["DSDBM_53_CHANNEL_NUMBER"].ValueLong(currentNetworkRecordNumber) // Error if no channel was set
                    == -1))
            {
                return Result.Failure(TerminalSupportSoftwareResources.Properties.Resources.YouMustSpecifyAChannelWhenTheChannelTypeIsSetToDedicated);
            }

            // A non-zero callout type is checked again through ValidateEmergencyCalloutType under
            // uiid EmCalloutType. If that check passes, the callout field update also runs and can
            // reset EmCalloutType.
            if (rxMasterItems["CalloutType"].ValueLong(currentNetworkRecordNumber) != 0)
            {
                int value = rxMasterItems["CalloutType"].ValueLong(currentNetworkRecordNumber);
                return this.ValidateEmergencyCalloutType(tier, "EmCalloutType", value, currentNetworkRecordNumber);
            }

            return Result.Success();
        }

        /// <summary>
        /// Returns one result for each network record, successes included. Record numbers start at
        /// 1, so the 0 fallback of ValidateEmergencyForm is never used here.
        /// </summary>
        public IEnumerable<ValidationResult> FinalValidateEmergency(ITier tier)
        {
            var results = new ValidationResultSet();

            // Although a form will typically only contain one call emergency record, errors could be returned back for more than one record so ensure all are checked
            for (int recordNumber = 1; recordNumber <= tier.CurrentProvider.Items[21].RecordCount; recordNumber++)
            {
                results.Add(this.ValidateEmergencyForm(tier, recordNumber));
            }

            return results;
        }

        public bool DisableManualResponse(ITier tier, int recordNumber)
        {
            // When manual response is off, this returns true and changes nothing.
            if (tier.CurrentProvider.Field("DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED").ValueLong(recordNumber) == 1)
            {
                string message = TerminalSupportSoftwareResources.Properties.Resources
                    .EmergencyManualResponseIsSelectedAndIsOnlySupportedOnP25ConvOrDualWithDigitalTxsPressYesToDisable;
                // Only an explicit No keeps both fields and returns false; any other answer goes
                // on to clear them.
                if (tier.Messenger.Notify(message, NotifyStyle.YesNo) == NotifyResult.No)
                {
                    return false;
                }

                tier.CurrentProvider.Field("DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED")
                    .ValueLong(recordNumber, (int)dsdbm_enable_t.dsdbm_enable_false);

                // EmCyclingType goes back to its field default along with manual response being
                // turned off.
                tier.CurrentProvider.Field("EmCyclingType").ValueLong(
                    recordNumber, 
                    tier.CurrentProvider.Field("EmCyclingType").DefaultValueLong);
            }

            return true;
        }

        /// <summary>
        /// Resets the TxOnHighPower field of every emergency record.
        /// </summary>
        /// <param name="tier">The tier.</param>
        public void On110WBoosterEnabled(ITier tier)
        {
            // Writes 0, not the field default, to records 1 through RecordCount of item 53,
            // whatever their emergency state.
            var rxMaserItems = tier.CurrentProvider.Items[53];

            for (int i = 1; i <= rxMaserItems.RecordCount; i++)
            {
                rxMaserItems.Fields["TxOnHighPower"].ValueLong(i, 0);
            }
        }

        /// <summary>
        /// The Brazil compliance check runs first, whether or not emergency is enabled. After that,
        /// a record with emergency off accepts any value, and only a value of 1 is checked further.
        /// </summary>
        public bool ValidateTxOnHighPower(ITier tier, int value, int recordNumber)
        {
            if (!TierSupportHelpers.Support(tier).Compliance.ValidateEmergencyTxOnHighPowerForBrazil(tier, (dsdbm_enable_t)value, recordNumber))
            {
                return false;
            }

            if (tier.CurrentProvider.Items[21].Fields["EmergencyEnabled"].ValueLong
                (recordNumber) == 0)
            {
                return true;
            }

            var provider = tier.CurrentProvider;
            var longRxFreqTable = provider.Items[1123];
            if (value == 1)
            {
                // if emergency channel type is set to dedicated channel need to check if the dedicated channel frequency is itinerant. Emergency over itinerant frequencies 
                // is not permitted as it can cause the SU to not function as expected under emergency conditions.
                if (provider.Items[53].Fields["ChannelType"].ValueLong(recordNumber) ==
                    (int)pscvem_emergencyChannelType_t.pscvem_emergencyChannelType_dedicated)
                {
                    // For a dedicated channel, the emergency record's ChannelIDTracker finds the
                    // matching item 1123 record. Its Tx frequency string is converted with
                    // CDblLocal and tested for FCC restriction; a restricted frequency gives a
                    // warning and returns false.
                    int emgChanIdTracker = provider.Items[53].Fields["ChannelIDTracker"].ValueLong(recordNumber);
                    int rxFreqTableRecordNumber = longRxFreqTable.Fields["ChannelIDTracker"].FindLong(emgChanIdTracker);
                    if (TierSupportHelpers.Support(tier).Compliance.IsFccComplianceEnabledAndFrequencyRestricted(
                        tier.CurrentProvider, 
                        CommonGlobals.CDblLocal(longRxFreqTable.Fields["ChannelTxFreqUI"].ValueString(rxFreqTableRecordNumber))))
                    {
                        string message = TerminalSupportSoftwareResources.Properties.Resources.TxOnHighPowerCannotBeEnabledBecauseTheDedicatedChannelIsAnItinerantChannel;
                        tier.Messenger.Notify(message, NotifyStyle.Warning);
                        return false;
                    }
                }
                else 
                {
                    // For any other channel type, a restricted channel only causes a warning; the
                    // change is still accepted.
                    DoesProfileContainItinerantChan(tier, recordNumber, true);
                }
            }

            return true;
        }

        /// <summary>
        /// channelProfileRecordNumber indexes item 53 to get the NetworkID. The method returns true
        /// at the first item 1123 channel of that network whose Tx frequency is restricted, warning
        /// first when warnUser is set. It returns false when nothing matches or no channel carries
        /// that network id.
        /// </summary>
        public bool DoesProfileContainItinerantChan(ITier tier, int channelProfileRecordNumber, bool warnUser)
        {
            int[] channelRecordNumbersFound = null;
            var provider = tier.CurrentProvider;
            var longRxFreqTable = provider.Items[1123];
            int currentChannelProfile = provider.Items[53].Fields["NetworkID"].ValueLong(
                channelProfileRecordNumber);
            // The array starts as null and is read only when FindMatchesLong reports a match.
            if (provider.Items[1123].Fields["ChannelNetworkIdUI"].FindMatchesLong(
                currentChannelProfile,
                ref channelRecordNumbersFound))
            {
                foreach (int channelRecord in channelRecordNumbersFound)
                {
                    if (TierSupportHelpers.Support(tier).Compliance.IsFccComplianceEnabledAndFrequencyRestricted(
                        tier.CurrentProvider,
                        CommonGlobals.CDblLocal(longRxFreqTable.Fields["ChannelTxFreqUI"].ValueString(channelRecord))))
                    {
                        // At most one warning is shown per call, because the loop returns at the
                        // first restricted channel.
                        if (warnUser)
                        {
                            string message =
                            TerminalSupportSoftwareResources.Properties.Resources
                                .ThisChannelProfileContainsAnItinerantChannelTheRadioWillNotTransmitOnHighPowerIfTheEmergencyChannelI;
                            tier.Messenger.Notify(message, NotifyStyle.Warning);
                        }

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// For each item 200 record on analog modulation, or on dual modulation in interoperable
        /// mode, forces DSDBM_APCO_EMERG_IMPOLITE to false and leaves other records as they are. It
        /// returns nothing and reports no error.
        /// </summary>
        public void FinalValidatePriorityCall(ITier tier)
        {
            var priorityCallItems = tier.CurrentProvider.Items[200];
            for (int recordNumber = 1; recordNumber <= priorityCallItems.RecordCount; recordNumber++)
            {
                if (priorityCallItems.Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(recordNumber) ==
                    (int)cpapcv_networkModulationType_t.cpapcv_networkModulationType_analog
                    || (priorityCallItems.Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(recordNumber) ==
                    (int)cpapcv_networkModulationType_t.cpapcv_networkModulationType_apcoP25Dual
                    && priorityCallItems.Fields["DSDBM_APCO_DUAL_TX_MODE"].ValueLong(recordNumber) == (int)dsdbm_apcoTalkback_t.dsdbm_apcoTalkback_interoperable))
                {
                    priorityCallItems.Fields["DSDBM_APCO_EMERG_IMPOLITE"].ValueLong(recordNumber, (int)dsdbm_enable_t.dsdbm_enable_false);
                }
            }
        }

        /// <summary>
        /// Returns true for digital, for mototrboTier2, and for dual modulation with immediateP25
        /// talkback; every other combination returns false.
        /// </summary>
        public virtual bool IsNetworkP25ConvOrRepeaterOrDualWithDigitalTx(ITier tier, int currentNetworkRecordNumber)
        {
            var provider = tier.CurrentProvider;
            int supportedNetworkModulationType = provider.Field("DSDBM_NETWORK_MODULATION_TYPE").ValueLong(currentNetworkRecordNumber);
            int apcoTalkbackField = provider.Field("DSDBM_APCO_DUAL_TX_MODE").ValueLong(
                currentNetworkRecordNumber);
            switch (supportedNetworkModulationType)
            {
                case (int)cpapcv_networkModulationType_t.cpapcv_networkModulationType_digital:
                case (int)cpapcv_networkModulationType_t.cpapcv_networkModulationType_mototrboTier2:
                    {
                        break;
                    }

                case (int)cpapcv_networkModulationType_t.cpapcv_networkModulationType_apcoP25Dual:
                    {
                        // If the network supports dual analog/digital tx mode and it is in digital
                        // mode then it can also support repeater/backdoor.
                        if (apcoTalkbackField != (int)dsdbm_apcoTalkback_t.dsdbm_apcoTalkback_immediateP25)
                        {
                            return false;
                        }

                        break;
                    }
                
                default:
                    {
                        return false;
                    }
            }

            return true;
        }

        /// <summary>
        /// Returns true for analog, for m25, and for dual modulation with interoperable talkback.
        /// With IsNetworkP25ConvOrRepeaterOrDualWithDigitalTx, this means a dual network counts as
        /// digital on immediateP25, as analog on interoperable, and as neither on any other
        /// talkback value.
        /// </summary>
        public bool IsAnalogTx(ITier tier, int currentNetworkRecordNumber)
        {
            var provider = tier.CurrentProvider;
            int supportedNetworkModulationType = provider.Field("DSDBM_NETWORK_MODULATION_TYPE").ValueLong(currentNetworkRecordNumber);
            int apcoTalkbackField = provider.Field("DSDBM_APCO_DUAL_TX_MODE").ValueLong(
                currentNetworkRecordNumber);
            switch (supportedNetworkModulationType)
            {
                case (int)cpapcv_networkModulationType_t.cpapcv_networkModulationType_analog:
                case (int)cpapcv_networkModulationType_t.cpapcv_networkModulationType_m25:
                    {
                        return true;
                    }
                
                case (int)cpapcv_networkModulationType_t.cpapcv_networkModulationType_apcoP25Dual:
                    {
                        // If the network supports dual analog/digital tx mode and it is in analog mode
                        // then it can also support repeater/backdoor.
                        if (apcoTalkbackField == (int)dsdbm_apcoTalkback_t.dsdbm_apcoTalkback_interoperable)
                        {
                            return true;
                        }

                        break;
                    }
            }

            return false;
        }

        /// <summary>
        /// Refuses to turn priority calling off while manual response is stored as 1; turning it on
        /// is accepted without any reads.
        /// </summary>
        public bool ValidateEmergencyPriorityCalling(ITier tier, dsdbm_enable_t priorityCallingValue, int recordNumber)
        {
            var provider = tier.CurrentProvider;

            if (priorityCallingValue == dsdbm_enable_t.dsdbm_enable_false &&
                provider.Field("DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED").ValueLong(recordNumber) == 1)
            {
                string message = TerminalSupportSoftwareResources.Properties.Resources.UnableToUnselectEnablePriorityCallingAsManualResponseIsSelected;
                tier.Messenger.Notify(message, NotifyStyle.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Counts the item 21 records whose EmergencyEnabled is true, returning 0 when there are
        /// none.
        /// </summary>
        public int NumberOfNetworksEmergencyEnabled(ITier tier)
        {
            int numberOfNetworks = 0;
            IProvider provider = tier.CurrentProvider;
            for (int recordNumber = 1; recordNumber <= provider.Items[21].RecordCount; recordNumber++)
            {
                if (provider.Field("EmergencyEnabled").ValueLong(recordNumber) == (int)dsdbm_enable_t.dsdbm_enable_true)
                {
                    numberOfNetworks++;
                }
            }

            return numberOfNetworks;
        }

        /// <summary>
        /// Returns a single failure if any network has manual response on together with NMEA GPS
        /// reporting, however many networks match. The format is read through the inherited
        /// _channelProfile.
        /// </summary>
        public ValidationResult FinalValidateManualResponse(IProvider provider)
        {
            if (provider.Items[21].RecordNumbers
                                                                .Where(networkRecord =>
                                                                    IsManualResponseCheckboxChecked(provider, networkRecord)
                                                                    && _channelProfile.GetGpsReportingFormat(provider, networkRecord) == locrep_gpsReportingFormat_t.locrep_gpsReportingFormat_nmea)
                                                                .Any())
            {
                return Result.Failure(TerminalSupportSoftwareResources.Properties.Resources.ManualResponseRequiresThatLocReportingFormatIsP25Nmea);
            }

            return Result.Success();
        }

        /// <summary>
        /// Only turning manual response on is checked against the GPS reporting format; turning it
        /// off is accepted.
        /// </summary>
        public virtual bool OnChangeStateManualResponse(ITier tier, dsdbm_enable_t newState, int recordNumber)
        {
            if (newState == dsdbm_enable_t.dsdbm_enable_true && 
                _channelProfile.GetGpsReportingFormat(tier.CurrentProvider, recordNumber) == locrep_gpsReportingFormat_t.locrep_gpsReportingFormat_nmea)
            {
                string message = TerminalSupportSoftwareResources.Properties.Resources.ManualResponseRequiresThatLocReportingFormatIsP25Nmea;
                tier.Messenger.Notify(message, NotifyStyle.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rewrites the fields that depend on manual response, for either new state. With manual
        /// response on, it writes impolite true, a specific callout, a repeat interval of 10000 and
        /// continuous cycling. With it off, it restores the defaults and a continuous callout. In
        /// both cases the channel type becomes lastUsed and stealth false powerdown is turned off.
        /// </summary>
        public virtual void OnManualResponseValidated(ITier tier, int recordNumber)
        {
            bool isManualResponse = tier.CurrentProvider.Items[21]
                .Fields["DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED"].ValueLong(recordNumber) == (int)dsdbm_enable_t.dsdbm_enable_true ? true : false;

            // Covert mic option is not supported when manual response is on
            tier.CurrentProvider.HeadPartition.Items[34]
                .Fields["CovertMicFitted"].ResetToDefault(1);
            // The covert mic reset hits record 1 in both the head and torso partitions, whatever
            // recordNumber or the new state is.
            tier.CurrentProvider.TorsoPartition.Items[34]
                .Fields["CovertMicFitted"].ResetToDefault(1);

            var provider = tier.CurrentProvider;
            var miscDbItems = provider.Items[200];
            var miscDbFields = miscDbItems.Fields;
            // “Polite Answer” field must be disabled (unchecked) when “Manual Response” is enabled
            var miscDbField = miscDbFields["DSDBM_APCO_EMERG_IMPOLITE"];
            // With manual response on, true is written; with it off, the field default is
            // restored.
            miscDbField.ValueLong(recordNumber, isManualResponse ? (int)dsdbm_enable_t.dsdbm_enable_true : miscDbField.DefaultValueLong);
            var rxMasterChannels = provider.Items[53];
            var rxMasterChannelsDbFields = rxMasterChannels.Fields;
            var rxMasterDbField = rxMasterChannelsDbFields["ChannelType"];
            // The channel type becomes last used in both states, replacing any dedicated
            // selection.
            rxMasterDbField.ValueLong(recordNumber, (int)pscvem_emergencyChannelType_t.pscvem_emergencyChannelType_lastUsed);
            rxMasterDbField = rxMasterChannelsDbFields["CalloutType"];
            rxMasterDbField.ValueLong(recordNumber, isManualResponse ? (int)pscvem_calloutCyclingOption_t.pscvem_calloutCyclingOption_specific : (int)pscvem_calloutCyclingOption_t.pscvem_calloutCyclingOption_continuous);
            rxMasterDbField = rxMasterChannelsDbFields["CalloutNumber"];
            // Resets record 1, not recordNumber.
            rxMasterDbField.ResetToDefault(1);           
            var cyclingField = rxMasterChannelsDbFields["CalloutRepeatInterval"];
            // With manual response on, 10000 is written as it stands; with it off, the field
            // default is restored.
            cyclingField.ValueLong(recordNumber, isManualResponse ? 10000 : cyclingField.DefaultValueLong);
            var stealthFalsePowerDown = rxMasterChannelsDbFields["StealthFalsePowerdown"];
            stealthFalsePowerDown.ValueLong(recordNumber, (int)dsdbm_enable_t.dsdbm_enable_false);
            // “Cycling ANI” field must be be disabled on all cycling select boxes.
            rxMasterDbField = rxMasterChannelsDbFields["CyclingType"];
            rxMasterDbField.ValueLong(recordNumber, isManualResponse ? (int)pscvem_calloutCyclingOption_t.pscvem_calloutCyclingOption_continuous : rxMasterDbField.DefaultValueLong);
            EnableEmergencyCyclingFields(tier, "EMCYCLINGTYPE", rxMasterDbField.ValueLong(recordNumber), recordNumber);
        }

        // Writes back to the "provider" the source's "Cycling" field information in the format for the Post Emergency fields. Only used by migration.
        public void ConvertCyclingToPostEmergency(IProvider sourceProvider, IProvider destProvider)
        {
            // For each source record, the old cycling settings are turned into post-emergency
            // fields of the destination at the same record number. The loop runs up to the source
            // record count.
            IDbItem emergencyItemsSource = sourceProvider.Items[53];
            IDbItem emergencyItemsDest = destProvider.Items[53];

            for (int recordNumberDest = 1; recordNumberDest <= emergencyItemsSource.RecordCount; recordNumberDest++)
            {
                // A CyclingTxTime of 0 gives continuous cycling, no post-emergency action and the
                // default Tx time. A validation cycling type also turns the post-emergency timeout
                // on.
                if (emergencyItemsSource.Fields["CyclingTxTime"].ValueLong(recordNumberDest) == 0)
                {
                    emergencyItemsDest.Fields["CyclingType"].ValueLong(recordNumberDest, (int)pscvem_cyclingType_t.pscvem_cyclingType_continuous);
                    emergencyItemsDest.Fields["DSDBM_EMERG_POST_EMERG_ACTION"].ValueLong(recordNumberDest, (int)dsdbm_postEmergAction_t.pscvem59_postEmergAction_none);
                    emergencyItemsDest.Fields["CyclingTxTime"].ValueLong(recordNumberDest, emergencyItemsDest.Fields["CyclingTxTime"].DefaultValueLong);
                    if (emergencyItemsSource.Fields["CyclingType"].ValueLong(recordNumberDest) == (int)pscvem_cyclingType_t.pscvem_cyclingType_validation)
                    {
                        emergencyItemsDest.Fields["DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT"].ValueLong(recordNumberDest, (int)dsdbm_enable_t.dsdbm_enable_true);
                        // use the number of hops and the interval to calculate the timeout that we'll set
                        int numberOfHops = emergencyItemsSource.Fields["CyclingNumber"].ValueLong(recordNumberDest);
                        // convert from seconds to mins and round
                        int rxIntervalInSeconds = emergencyItemsSource.Fields["CyclingRxTime"].ValueLong(recordNumberDest);
                        // The product is taken in integer math, then divided by 60.0 and rounded
                        // to even at a midpoint. Example: 5 hops × 30 s = 150, and 150 / 60.0 =
                        // 2.5, which rounds to 2 minutes.
                        int timeoutValue = Convert.ToInt32(Math.Round(numberOfHops * rxIntervalInSeconds / 60.0));
                        // keep the timeout value in range (1min-10mins)
                        if (timeoutValue == 0)
                        {
                            // Example: 20 hops × 45 s = 900 s, or 15 minutes, which is cut down to
                            // 10; a rounded 0 is raised to 1.
                            timeoutValue = 1;
                        }
                        else if (timeoutValue > 10)
                        {
                            timeoutValue = 10;
                        }

                        emergencyItemsDest.Fields["DSDBM_EMERG_POST_EMERG_TIMEOUT"].ValueLong(recordNumberDest, timeoutValue);
                    }
                }

                // A positive Tx time only sets the post-emergency action to enableCyclingAni. A
                // negative one matches neither branch, so the destination record is left as it is.
                if (emergencyItemsSource.Fields["CyclingTxTime"].ValueLong(recordNumberDest) > 0)
                {
                    emergencyItemsDest.Fields["DSDBM_EMERG_POST_EMERG_ACTION"].ValueLong(recordNumberDest, (int)dsdbm_postEmergAction_t.pscvem59_postEmergAction_enableCyclingAni);
                }
            }
        }

        // Writes back to the "provider" the source's "Post Emergency" field information in the format for the cycling fields. Only used by migration.
        public void ConvertPostEmergencyToCycling(IProvider sourceProvider, IProvider destProvider)
        {
            // Reverses the conversion above. The loop runs up to the destination record count, and
            // each record number indexes both providers.
            IDbItem emergencyItemsSource = sourceProvider.Items[53];
            IDbItem emergencyItemsDest = destProvider.Items[53];

            for (int recordNumber = 1; recordNumber <= emergencyItemsDest.RecordCount; recordNumber++)
            {
                // Only non-cyclical and non-postemergency need converting here. Cyclical and/or postemergency have been converted programmatically already.
                if (emergencyItemsSource.Fields["CyclingType"].ValueLong(recordNumber) == (int)pscvem_cyclingType_t.pscvem_cyclingType_continuous
                    & emergencyItemsSource.Fields["DSDBM_EMERG_POST_EMERG_ACTION"].ValueLong(recordNumber) == (int)dsdbm_postEmergAction_t.pscvem59_postEmergAction_none)
                {
                    // The non-short-circuit & evaluates both sides. Only records with continuous
                    // cycling and no post-emergency action reach this point, and they get a
                    // CyclingTxTime of 0.
                    emergencyItemsDest.Fields["CyclingTxTime"].ValueLong(recordNumber, 0);

                    // With the timeout on, the cycling type becomes validation and CyclingRxTime
                    // takes the timeout minutes unchanged. For example, a 5-minute timeout writes
                    // CyclingNumber 60 and CyclingRxTime 5. With it off, the type becomes non.
                    if (emergencyItemsSource.Fields["DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT"].ValueLong(recordNumber) == (int)dsdbm_enable_t.dsdbm_enable_true)
                    {
                        emergencyItemsDest.Fields["CyclingType"].ValueLong(recordNumber, (int)pscvem_cyclingType_t.pscvem_cyclingType_validation);
                        int timeoutInMins = emergencyItemsSource.Fields["DSDBM_EMERG_POST_EMERG_TIMEOUT"].ValueLong(recordNumber);
                        // "worst case number of hops", one per minute.
                        emergencyItemsDest.Fields["CyclingNumber"].ValueLong(recordNumber, 60);
                        emergencyItemsDest.Fields["CyclingRxTime"].ValueLong(recordNumber, timeoutInMins);
                    }
                    else
                    {
                        emergencyItemsDest.Fields["CyclingType"].ValueLong(recordNumber, (int)pscvem_cyclingType_t.pscvem_cyclingType_non);
                    }
                }
            }
        }
                

        /// <summary>
        /// Virtual; true only when the item 21 manual response field equals the enable-true value.
        /// </summary>
        public virtual bool IsManualResponseCheckboxChecked(IProvider provider, int recordNumber)
        {
            return provider.Items[21].Fields["DSDBM_NETWORK_EMERGENCY_MANUAL_RESPONSE_ENABLED"].ValueLong(recordNumber) ==
                (int)dsdbm_enable_t.dsdbm_enable_true;
        }
        #endregion
    }
}
