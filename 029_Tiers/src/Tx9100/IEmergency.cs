using System;
using System.Collections.Generic;
using Tiers.Common;
using Tiers.T8200;
using Types;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;

namespace Tiers.Tx9100
{
    /// <summary>
    /// Interface definition for emergency operations.
    /// </summary>
    public interface IEmergency : Tiers.Common.IEmergency, IFeatureModule
    {
        /// <summary>
        /// Convert emergency copied in-place cycling settings to post emergency settings.
        /// </summary>
        /// <param name="sourceProvider">The source provider.</param>
        /// <param name="destProvider">The destination provider.</param>
        void ConvertCyclingToPostEmergency(IProvider sourceProvider, IProvider destProvider);

        /// <summary>
        /// Convert emergency existing post emergency settings to cycling settings.
        /// </summary>
        /// <param name="sourceProvider">The source provider.</param>
        /// <param name="destProvider">The destination provider.</param>
        void ConvertPostEmergencyToCycling(IProvider sourceProvider, IProvider destProvider);

        /// <summary>
        /// Disable manual response.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        /// <returns>Returns true if the provider value has changed; False otherwise.</returns>
        bool DisableManualResponse(ITier tier, int recordNumber);

        /// <summary>
        /// Checks whether the channel profile at the given record number contains an itinerant
        /// channel. When warnUser is true the check may also tell the user about it; when false it
        /// only answers. The result is true if such a channel is present. The record number indexes
        /// channel profile records, which are counted separately from the network or emergency
        /// records used by the other members here.
        /// </summary>
        bool DoesProfileContainItinerantChan(ITier tier, int channelProfileRecordNumber, bool warnUser);

        /// <summary>
        /// Enables or disables Emergency callout fields based on if callout is enabled or disabled.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="uiid">UIID of modified field</param>
        /// <param name="value">Changed value of the modified field.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        void EnableEmergencyCalloutFields(ITier tier, string uiid, object value, int recordNumber);

        /// <summary>
        /// Enables or disables Emergency cycling fields based on if callout is enabled or disabled.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="uiid">UIID of modified field</param>
        /// <param name="value">Changed value of the modified field.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        void EnableEmergencyCyclingFields(ITier tier, string uiid, object value, int recordNumber);

        /// <summary>
        /// Enables or disables the Emergency Dedicated channel fields based on if callout is enabled or disabled.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="uiid">UIID of modified field</param>
        /// <param name="value">Changed value of the modified field.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        void EnableEmergencyDedicatedChannelFields(ITier tier, string uiid, object value, int recordNumber);

        /// <summary>
        /// Calls EnableEmergencyCalloutFields, EnableEmergencyCyclingFields, and EnableEmergencyDedicatedChannelFields methods based on the UIID passed in.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="uiid">UIID of modified field</param>
        /// <param name="value">Changed value of the modified field.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        void EnableEmergencyFields(ITier tier, string uiid, dsdbm_enable_t value, int recordNumber);

        /// <summary>
        /// Last chance to change emergency validation failures.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <returns>An enumerable of ValidationResults for any lists that failed.</returns>
        IEnumerable<Garteno.Utilities.ValidationResult> FinalValidateEmergency(ITier tier);

        /// <summary>
        /// Manual response final validation - ensure strings are not empty.
        /// </summary>
        /// <param name="provider">Provided Provider.</param>
        /// <returns>Validation Result.</returns>
        Garteno.Utilities.ValidationResult FinalValidateManualResponse(IProvider provider);

        /// <summary>
        /// Finally will test for priority call feature code. If missing the minimum 1 second tx and receive setting will be reset to 0.
        /// </summary>
        /// <param name="tier">Tier.</param>
        void FinalValidatePriorityCall(ITier tier);

        /// <summary>
        /// Determine if we are an analogue radio or a digital radio by checking trunking type index for DigitalTrunking or COTTrunking.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="currentNetworkRecordNumber">The current network record number.</param>
        /// <returns>True if we are analog and false if we are a digital radio.</returns>
        bool IsAnalogTx(ITier tier, int currentNetworkRecordNumber);

        /// <summary>
        /// Is callout enabled?
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="uiid">UIID of modified field</param>
        /// <param name="value">Changed value of the modified field.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        /// <returns>True if callout is enabled; False otherwise.</returns>
        bool IsCalloutEnabled(ITier tier, string uiid, object value, int recordNumber = 0);

        /// <summary>
        /// Manual Response UI logic.
        /// </summary>
        /// <param name="provider">Provided Provider.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        /// <returns>True if the checkbox was checked and it wasn't previously checked.</returns>
        bool IsManualResponseCheckboxChecked(IProvider provider, int recordNumber);

        /// <summary>
        /// True when the network at the given record is P25 conventional, a repeater network, or a
        /// dual network with a digital transmit side. The "or" list means that a network matching
        /// any one of these types returns true, so adding a new network type needs a decision about
        /// whether it belongs in this group. The record number is for a network record, so a zone
        /// or channel record number should not be passed in.
        /// </summary>
        bool IsNetworkP25ConvOrRepeaterOrDualWithDigitalTx(ITier tier, int currentNetworkRecordNumber);
        /// <summary>
        /// Counts the networks that have emergency enabled. ValidateEmergencyEnabled depends on
        /// this count when the emergency button is turned on, so the count has to reflect the
        /// stored state before the requested change is applied. A result of zero is valid and means
        /// that no network has emergency enabled.
        /// </summary>
        int NumberOfNetworksEmergencyEnabled(ITier tier);

        /// <summary>
        /// Handles the case when the 1-10watt booster gets enabled.
        /// </summary>
        /// <param name="tier">Tier.</param>
        void On110WBoosterEnabled(ITier tier);

        /// <summary>
        /// Manual Response UI logic.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="newState">The new state.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        bool OnChangeStateManualResponse(ITier tier, dsdbm_enable_t newState, int recordNumber);

        /// <summary>
        /// Handles the delete processing when deleting an emergency channel.
        /// </summary>
        /// <param name="tier">Tier.</param>
        void OnChannelPostDeleteProcessing(ITier tier);

        /// <summary>
        /// Manual Response UI logic.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        void OnManualResponseValidated(ITier tier, int recordNumber);

        /// <summary>
        /// Handles the delete processing when deleting an emergency zone.
        /// </summary>
        /// <param name="tier">Tier.</param>
        void OnZonePostDeleteProcessing(ITier tier);

        /// <summary>
        /// Resets lmr emergency fields.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        void ResetEmergencyZoneAndChannelFields(ITier tier, int recordNumber);

        /// <summary>
        /// Validates the Emergency cycling ANI.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="value">Changed value of the modified field.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        /// <returns>True if the ANI is valid; False otherwise.</returns>
        bool ValidateEmCyclingANI(ITier tier, object value, int recordNumber);

        /// <summary>
        /// Validates emergency callout type.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="uiid">UIID of modified field</param>
        /// <param name="value">Changed value of the modified field.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        /// <returns>Validation result.</returns>
        Garteno.Utilities.ValidationResult ValidateEmergencyCalloutType(ITier tier, string uiid, object value, int recordNumber);

        /// <summary>
        /// Validates emergency channel change.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="uiid">UIID of modified field</param>
        /// <param name="value">Changed value of the modified field.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        /// <returns>True is the emergency channel does not exist; False otherwise.</returns>
        bool ValidateEmergencyChannel(ITier tier, string uiid, int value, int recordNumber);

        /// <summary>
        /// Validates emergency channel type.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="uiid">UIID of modified field</param>
        /// <param name="value">Changed value of the modified field.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        /// <returns>True if the emergency channel is not of type conventional or talk in channel; false otherwise.</returns>
        bool ValidateEmergencyChannelType(ITier tier, string uiid, object value, int recordNumber);

        /// <summary>
        /// Validates the emergency cycling type.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="uiid">UIID of modified field</param>
        /// <param name="value">Changed value of the modified field.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        /// <returns>True is the Emergency Cycling Type is set to All Channels; False otherwise.</returns>
        bool ValidateEmergencyCyclingType(ITier tier, string uiid, object value, int recordNumber);

        /// <summary>
        /// Validates emergency button eanbled.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="uiid">UIID of modified field</param>
        /// <param name="newValue">The new value being set.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        /// <returns>True is the new value is dsdbm_enable_t.FUNC_DISABLE or the number of networks with emergency enabled will be greater than 1.</returns>
        bool ValidateEmergencyEnabled(ITier tier, string uiid, dsdbm_enable_t newValue, int recordNumber);

        /// <summary>
        /// Validates emergency fields on the emergency form. Validates emergency alarm settings, emergency callback settings, emergency cycling settings, emergency dedicated mode settings and emergency screen pulse settings.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        /// <returns>Validation result if any of the validations for different types of emergencies fails, null otherwise.</returns>
        Garteno.Utilities.ValidationResult ValidateEmergencyForm(ITier tier, int recordNumber = 0);

        /// <summary>
        /// Validates emergency priority calling.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="priorityCallingValue">The requested priority calling value.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        /// <returns>True is the priority calling feature cannot be changed while priority calling is not enabled; False otherwise.</returns>
        bool ValidateEmergencyPriorityCalling(ITier tier, dsdbm_enable_t priorityCallingValue, int recordNumber);

        /// <summary>
        /// Validates high power transmit when emergency is enabled.
        /// </summary>
        /// <param name="tier">Tier.</param>
        /// <param name="value">Changed value of the modified field.</param>
        /// <param name="recordNumber">The record number being written to.</param>
        /// <returns>True is the emergency button type is not set to force emergency; False otherwise.</returns>
        bool ValidateTxOnHighPower(ITier tier, int value, int recordNumber);
    }
}
