/*
 * Keeps the auto voice service selection field in step with the additional voice services field
 * for each call-options record, both while editing and when data moves forward to the unified
 * vehicle tier. The enable handler allows auto selection only where additional services is on, and
 * the validated handler copies the value across. The forward handlers reset diversity receive and
 * repeat that copy for every record. The backward check for IMPACT500V1 passes only when the voice
 * services function key and both newer fields are unused.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.Common
{
    public class UnifiedVehicle : IFeatureModule
    {
        private readonly ICommonBackwardsCompatibility _backwardsCompatibility;
        private readonly FunctionKeys _functionKeys;

        public UnifiedVehicle(
            ICommonBackwardsCompatibility backwardsCompatibility,
            FunctionKeys functionKeys)
        {
            _backwardsCompatibility = backwardsCompatibility;
            _functionKeys = functionKeys;
        }

        public void Initialize(ITierHooks tierHooks)
        {
            // Auto selection is editable in a record only while that record's additional voice
            // services value converts to true.
            tierHooks.RegisterFieldEnableHandler("DSDBM_COMMON_AUTO_VOICE_SERVICE_SELECTION", IsAdditionalVoiceServicesEnabled);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_COMMON_ADDITIONAL_VOICE_SERVICES", OnAdditionalVoiceServicesValidated);
            tierHooks.RegisterForwardsCompatibility(TierType.GartenoUnifiedVehicle, 307, ForwardsCompatibilityResetDiversityReceive);
            // Both forward handlers share the number 307; this one copies additional services into
            // auto selection across every call-options record, not just one.
            tierHooks.RegisterForwardsCompatibility(TierType.GartenoUnifiedVehicle, 307, ForwardsCompatibilitySetAutoVoiceServiceSelection);
            tierHooks.RegisterBackwardsCompatibility(TierType.IMPACT500V1, 241, BackwardsCompatibilityVoiceServices);
        }

        private bool IsAdditionalVoiceServicesEnabled(IProvider provider, int recordNumber) =>
            provider.Torso().DSDBM_MPT_CALL_OPTIONS[recordNumber].DSDBM_COMMON_ADDITIONAL_VOICE_SERVICES.ToBool();

        private void OnAdditionalVoiceServicesValidated(IProvider provider, int recordNumber)
        {
            var callOptions = provider.Torso().DSDBM_MPT_CALL_OPTIONS[recordNumber];
            // After each validation, auto selection takes the same value as additional services
            // for that record, so turning services off also turns auto selection off.
            callOptions.DSDBM_COMMON_AUTO_VOICE_SERVICE_SELECTION = callOptions.DSDBM_COMMON_ADDITIONAL_VOICE_SERVICES;
        }

        private void ForwardsCompatibilityResetDiversityReceive(IProvider destinationProvider)
        {
            // Diversity receive is put back to its reset value on the destination rather than
            // copied from the source.
            _backwardsCompatibility.ResetField(destinationProvider, dsdbm_items_main.DSDBM_COMMON_DIVERSITY_RECEIVE, "DSDBM_COMMON_DIVERSITY_RECEIVE");
        }

        private void ForwardsCompatibilitySetAutoVoiceServiceSelection(IProvider destinationProvider)
        {
            foreach (var callOptions in destinationProvider.Torso().DSDBM_MPT_CALL_OPTIONS)
            {
                callOptions.DSDBM_COMMON_AUTO_VOICE_SERVICE_SELECTION = callOptions.DSDBM_COMMON_ADDITIONAL_VOICE_SERVICES;
            }
        }

        internal bool BackwardsCompatibilityVoiceServices(ITier tier)
        {
            // The && chain stops at the first failing check, so the field checks run only when the
            // function key is not assigned.
            return
                _functionKeys.ValidateMptOrDmrTrunkedFunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.DSDBP_VOICE_SERVICES_FK) &&
                _backwardsCompatibility.EnsureFieldNotSet(tier, "DSDBM_COMMON_ADDITIONAL_VOICE_SERVICES", Resources.FormName_usrctlGartenoUnifiedVehicle) &&
                _backwardsCompatibility.EnsureFieldNotSet(tier, "DSDBM_COMMON_DIVERSITY_RECEIVE", Resources.FormName_usrctlGartenoUnifiedVehicle);
        }
    }
}
