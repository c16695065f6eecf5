/*
 * Declares per-record emergency settings read through an IProvider: callout and cycling
 * configuration, emergency channel and zone relationships, send-to-current-workgroup checks,
 * MptDmr enablement, and resets for when a tier is transferred or a related option is turned off.
 * The members are queries and hooks that a caller invokes after a value changes or is validated.
 */
using Garteno.DataSchema;
using Types;

namespace Tiers.Common
{
    public interface IEmergency : IFeatureModule
    {
        void BackwardsCompatibilityCheckRepeatInterval(IProvider provider);
        bool BackwardsCompatibilityValidateSendToCurrentWorkgroupNotEnabled(IProvider provider);
        void CheckRepeatInterval(IProvider provider, int recordNumber);
        void DisableForceEmergencyCallsToClearCommsIfRequired(IProvider provider, int recordNumber, bool reset);
        bool EmergencySendToCurrentWorkgroup(IProvider provider, int recordNumber);
        bool EmergencySendToCurrentWorkgroupIsUsedOnAtLeastOneNetwork(IProvider provider);
        /// <summary>
        /// The range is requested per record, so the allowed repeat interval can differ between
        /// records.
        /// </summary>
        FieldRange GetCalloutRepeatIntervalRange(IProvider provider, int recordNumber);
        /// <summary>
        /// GetCalloutType and GetCyclingType share the same return enum.
        /// </summary>
        pscvem_calloutCyclingOption_t GetCalloutType(IProvider provider, int recordNumber);
        pscvem_calloutCyclingOption_t GetCyclingType(IProvider provider, int recordNumber);
        ForeignKeyRelationship GetEmergencyChannelRelationship(IProvider provider, int recordNumber);
        /// <summary>
        /// Unlike the channel relationship above, the zone relationship takes no provider or
        /// record.
        /// </summary>
        ForeignKeyRelationship GetEmergencyZoneRelationship();
        int GetFirstEmergencyChannelForZone(IProvider provider, int zoneId);
        bool IsCalloutTypeFixed(IProvider provider, int recordNumber);
        bool IsCalloutConfigured(IProvider provider, int recordNumber);
        bool IsCyclingEnabled(IProvider provider, int recordNumber);
        bool IsEmergencyChannelDedicated(IProvider provider, int recordNumber);
        bool IsEmergencyEnabled(IProvider provider, int recordNumber);
        bool IsMptDmrEmergencyEnabled(IProvider provider, int recordNumber);
        /// <summary>
        /// Among the Is queries, only this one takes an ITier instead of an IProvider.
        /// </summary>
        bool IsMptDmrSosEmergencyEnabled(ITier tier, int recordNumber);
        bool IsMultipleCalloutConfigured(IProvider provider, int recordNumber);
        void ModifyEmergencyComboItems(IProvider provider, string uiid, int recordNumber, ComboItems comboItems);
        /// <summary>
        /// IEnumerable is fully qualified here because this file does not import
        /// System.Collections.Generic.
        /// </summary>
        System.Collections.Generic.IEnumerable<int> MptDmrEmergencyEnabledNetworks(IProvider provider);
        void OnEmergencySendToCurrentWorkgroupValidated(IProvider provider, int recordNumber);
        void ResetEmergencyMicSourceOnTierTransfer(IProvider sourceProvider, IProvider destProvider);
        void ResetExternalChannelChangeIfRequired(IProvider provider, int recordNumber);
        void ResetSendLocationBeforeEmergencyIfDisabled(IProvider provider);
        bool ShouldSendLocationBeforeEmergencyBeEnabled(IProvider provider, int recordNumber);
        /// <summary>
        /// Takes the candidate string and an IMessenger, but no provider or record number.
        /// </summary>
        bool ValidateUserEmergencyDialSequence(IMessenger messenger, string newValue);
    }
}
