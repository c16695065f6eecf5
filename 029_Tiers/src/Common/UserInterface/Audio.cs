/*
 * Registers audio-related handlers with the tier hooks and implements them. The handlers are
 * field-enable predicates, field and form validators that warn through the messenger, a final
 * emergency-mic check, post-read and post-transfer resets, and forwards and backwards
 * compatibility steps keyed by tier type and a number. Initialize is the only place these handlers
 * are wired up, so none of them fire before it runs. PostReadShowBalanceAudioField sets the
 * _balancedAudioEnable flag that IsBalancedAudioEnabled later reads, so the balanced audio field's
 * enable state depends on a read having run first.
 */
using System;
using System.Linq;
using JetBrains.Annotations;
using Garteno.DataSchema;
using Garteno.Utilities;
using Types;
using Types.Handlers;
using XpaCore;
using Extensions = Types.Extensions;
using Head = Garteno.DataSchema.Head;
using Torso = Garteno.DataSchema.Torso;
using Properties = TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common.UserInterface
{
    public class Audio : IFeatureModule
    {
        private readonly ICommonBackwardsCompatibility _backwardsCompatibility;
        private readonly FunctionKeys _functionKeys;
        private readonly Menu _menu;
        private readonly RadioFunctions _radioFunctions;

        /// <summary>
        /// Starts false and is only ever set to true, by PostReadShowBalanceAudioField when a read
        /// finds balanced audio Off; once set, it stays true for the life of this instance.
        /// </summary>
        private bool _balancedAudioEnable;

        public Audio([NotNull] ICommonBackwardsCompatibility backwardsCompatibility, [NotNull] FunctionKeys functionKeys, [NotNull] Menu menu, [NotNull] RadioFunctions radioFunctions)
        {
            _backwardsCompatibility = backwardsCompatibility;
            _functionKeys = functionKeys;
            _menu = menu;
            _radioFunctions = radioFunctions;
        }

        public void Initialize([NotNull] ITierHooks tierHooks)
        {
            // Handlers are keyed by field or form name strings, and both mic sensitivity fields
            // share one enable predicate.
            tierHooks.RegisterFieldEnableHandler("DSDBM_MIC_SENSITIVITY_LEVEL", new BoolProviderHandler(IsProgrammableMicSensitivityEnabled));
            tierHooks.RegisterFieldEnableHandler("DSDBM_AUX_MIC_SENSITIVITY_LEVEL", new BoolProviderHandler(IsProgrammableMicSensitivityEnabled));
            tierHooks.RegisterFieldEnableHandler("DSDBM_BALANCED_AUDIO", new BoolProviderHandler(IsBalancedAudioEnabled));

            // Each lambda binds its own field name and warning text, so ValidateAudioBoost can
            // label the prompt with the field being edited.
            tierHooks.RegisterFieldValidatingHandler("DSDBM_RECEIVED_AUDIO_GAIN", new BoolMessengerValueHandler<dsdbm_enable_t>((m, value) => ValidateAudioBoost(m, "DSDBM_RECEIVED_AUDIO_GAIN", value, Properties.Resources.AudioBoostWarning)));
            tierHooks.RegisterFieldValidatingHandler("DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES", new BoolMessengerValueHandler<dsdbm_enable_t>((m, value) => ValidateAudioBoost(m, "DSDBM_RECEIVED_AUDIO_GAIN_ON_ACCESSORIES", value, Properties.Resources.AudioBoostAccessoryWarning)));

            tierHooks.RegisterFieldValidatingHandler("DSDBM_BALANCED_AUDIO", new BoolTierValueHandler<dsdbm_enable_t>(ValidateBalancedAudio));

            tierHooks.RegisterFieldValidatingHandler("DSDBM_SEARCH_ALERT_REDUCED_VOLUME", new BoolMessengerValueHandler<dsdbm_enable_t>((m, value) => ValidateSearchAlertAudio(m, "DSDBM_SEARCH_ALERT_REDUCED_VOLUME", value, Properties.Resources.SearchAlertVolumeWarning)));

            tierHooks.RegisterFormValidationHandler("usrctlDMRUIPreferences", new BoolProviderHandler(FormValidationVolumeLevelFields));
            tierHooks.RegisterFormValidationHandler("usrctlUIPreferencesP25Phase2", new BoolProviderHandler(FormValidationVolumeLevelFields));

            tierHooks.RegisterFinalValidationHandler(new ResultProviderHandler(FinalValidateEmergencyMic));

            // The second argument names other post-read methods tied to this registration: none
            // for SUS tiers, otherwise RadioFunctions.PostReadProcessing, whose default(IProvider)
            // argument only serves to form the method reference.
            tierHooks.RegisterPostReadProcessing(
                Method.Id<Audio>(this, (a, provider) => a.PostReadSetAudioFieldsIfRequired(provider)),
                tierHooks.TierType == TierType.SUS ? Array.Empty<IMethodId>() : new[] {Method.Id<RadioFunctions>(f => f.PostReadProcessing(default(IProvider)))});

            tierHooks.RegisterPostReadProcessing(Method.Id<Audio>(this, (a, provider) => a.PostReadShowBalanceAudioField(provider)), Array.Empty<IMethodId>());

            // PostTransferSetAudioFields is registered for twelve source/destination pairs: each
            // of TPG, TPQ and TPH into TPS or TPT, and each of TPQA, TPQC and TPQB into TPK or
            // TPKB.
            tierHooks.RegisterPostTransferProcessing(TierType.TPG, TierType.TPS, PostTransferSetAudioFields);
            tierHooks.RegisterPostTransferProcessing(TierType.TPQ, TierType.TPS, PostTransferSetAudioFields);
            tierHooks.RegisterPostTransferProcessing(TierType.TPH, TierType.TPS, PostTransferSetAudioFields);
            tierHooks.RegisterPostTransferProcessing(TierType.TPG, TierType.TPT, PostTransferSetAudioFields);
            tierHooks.RegisterPostTransferProcessing(TierType.TPQ, TierType.TPT, PostTransferSetAudioFields);
            tierHooks.RegisterPostTransferProcessing(TierType.TPH, TierType.TPT, PostTransferSetAudioFields);
            tierHooks.RegisterPostTransferProcessing(TierType.TPQA, TierType.TPK, PostTransferSetAudioFields);
            tierHooks.RegisterPostTransferProcessing(TierType.TPQC, TierType.TPK, PostTransferSetAudioFields);
            tierHooks.RegisterPostTransferProcessing(TierType.TPQB, TierType.TPK, PostTransferSetAudioFields);
            tierHooks.RegisterPostTransferProcessing(TierType.TPQA, TierType.TPKB, PostTransferSetAudioFields);
            tierHooks.RegisterPostTransferProcessing(TierType.TPQC, TierType.TPKB, PostTransferSetAudioFields);
            tierHooks.RegisterPostTransferProcessing(TierType.TPQB, TierType.TPKB, PostTransferSetAudioFields);

            // The same handler is registered for TPR and TPKC with a different number for each.
            tierHooks.RegisterForwardsCompatibility(TierType.TPR, 189, ForwardsCompatibilityDisableBalancedAudio);
            tierHooks.RegisterForwardsCompatibility(TierType.TPKC, 137, ForwardsCompatibilityDisableBalancedAudio);
            tierHooks.RegisterForwardsCompatibility(TierType.TPR, 335, ForwardsCompatibilitySetAuxMicSensitivity);
            tierHooks.RegisterForwardsCompatibility(TierType.TPKC, 326, ForwardsCompatibilitySetAuxMicSensitivity);

            // Backwards handlers come in three shapes: one takes an ITier, one a single provider,
            // and one a source and a destination provider.
            tierHooks.RegisterBackwardsCompatibility(TierType.TPH, 228, BackwardsCompatibilityCheckForVoxFunctionKey);
            tierHooks.RegisterBackwardsCompatibility(TierType.TPR, 228, BackwardsCompatibilityCheckForVoxInitialState);
            tierHooks.RegisterBackwardsCompatibility(TierType.TPH, 235, BackwardsCompatibilityCheckEmergencyMic);
            tierHooks.RegisterBackwardsCompatibility(TierType.TPQB, 201, BackwardsCompatibilityCheckEmergencyMic);
            tierHooks.RegisterBackwardsCompatibility(TierType.TPS, 307, BackwardsCompatibilityCheckForAncFunctionKey);
            tierHooks.RegisterBackwardsCompatibility(TierType.TPK, 307, BackwardsCompatibilityCheckForAncFunctionKey);
            tierHooks.RegisterBackwardsCompatibility(TierType.TPR, 330, BackwardsCompatibilityCheckAuxMicSensitivity);
            tierHooks.RegisterBackwardsCompatibility(TierType.TPKC, 325, BackwardsCompatibilityCheckAuxMicSensitivity);
            tierHooks.RegisterBackwardsCompatibility(TierType.TPQ, 340, BackwardsCompatibilityCheckAuxMicValue);
            tierHooks.RegisterBackwardsCompatibility(TierType.TPQC, 340, BackwardsCompatibilityCheckAuxMicValue);
        }

        /// <summary>
        /// Returns whether the change may go ahead. Switching to Off shows a warning labelled with
        /// the field and is accepted only on a Yes answer, while any other value passes without a
        /// prompt.
        /// </summary>
        public virtual bool ValidateSearchAlertAudio(IMessenger messenger, string uiid, dsdbm_enable_t newValue, string message)
        {
            // Only notify if the value is changed to Off
            if (newValue == dsdbm_enable_t.Off)
            {
                var fieldLabel = messenger.GetFieldLabel(uiid);
                var result = messenger.Notify(message, NotifyStyle.Warning, fieldLabel);
                return result == NotifyResult.Yes;
            }
            return true;
        }

        /// <summary>
        /// Off always passes; any other value prompts, so the result is false whenever the user
        /// answers anything but Yes.
        /// </summary>
        public virtual bool ValidateAudioBoost(IMessenger messenger, string uiid, dsdbm_enable_t newValue, string message)
        {
            // Only notify if the value is changed to On
            if (newValue == dsdbm_enable_t.Off)
                return true;
            var fieldLabel = messenger.GetFieldLabel(uiid);
            var result = messenger.Notify(message, NotifyStyle.Warning, fieldLabel);
            return result == NotifyResult.Yes;
        }

        /// <summary>
        /// The mic sensitivity fields are enabled if any channel record has extended ALC On, or if
        /// the MPT net config item exists and its record 1 has it On. The Exists check stops the
        /// MPT lookup when that item is absent. For example, two channels both Off and no MPT item
        /// gives false.
        /// </summary>
        public virtual bool IsProgrammableMicSensitivityEnabled([NotNull] IProvider provider)
        {
            IDbItem channels = provider.Items[(int)dsdbm_items_main.CHANNEL];
            bool channelPredicate = channels.RecordNumbers.Any(r => channels.Fields["DSDBM_CHANNEL_EXTENDED_ALC_ENABLED"].get_ValueLong(r) == (int)dsdbm_enable_t.On);
            bool mptPredicate = provider.Items.Exists((int)dsdbm_items_main.MPT_NET_CONFIG) && (provider.Items[(int)dsdbm_items_main.MPT_NET_CONFIG].Fields["DSDBM_MPT_EXTENDED_ALC_ENABLED"].get_ValueLong(1)==(int)dsdbm_enable_t.On);
            return channelPredicate || mptPredicate;
        }

        /// <summary>
        /// Compares record 1 of the head's maximum volume with record 1 of the torso's minimum, and
        /// equal values pass. For example, a max of 5 with a min of 5 is accepted, while a max of 4
        /// with a min of 5 shows an error naming both fields and returns false.
        /// </summary>
        internal bool FormValidationVolumeLevelFields([NotNull] IProvider provider)
        {
            Torso.DSDBM_SPECS torsoSpecs = provider.Torso().DSDBM_SPECS;
            Head.DSDBM_SPECS headSpecs = provider.Head().DSDBM_SPECS; 

            if (headSpecs[1].DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL < torsoSpecs[1].DSDBM_SPECS_MINIMUM_VOLUME_LEVEL)
            {
                provider.Messenger.Notify(Properties.Resources._Tk0_MustBeGreaterThanOrEqualTo_Tk1_, NotifyStyle.Error, headSpecs.DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL.GetFieldLabel(), torsoSpecs.DSDBM_SPECS_MINIMUM_VOLUME_LEVEL.GetFieldLabel());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Succeeds unless the emergency mic is Palm_Mic, in which case at least one of the four
        /// PTT mic select fields must be Copilot_Palm_Mic.
        /// </summary>
        internal ValidationResult FinalValidateEmergencyMic([NotNull] IProvider provider)
        {
            Torso.DSDBM_SPECS torsoSpecs = provider.Torso().DSDBM_SPECS;
            if (torsoSpecs[1].DSDBM_SPECS_EMERGENCY_MIC != uicmem_emergencyAudioSrc_t.Palm_Mic)
                return Result.Success();

            Torso.DSDBM_PTT pttSettings = provider.Torso().DSDBM_PTT;
            var micSelectFields = new[]
            {
                pttSettings.DSDBM_MIC_SELECT_1,
                pttSettings.DSDBM_MIC_SELECT_2,
                pttSettings.DSDBM_MIC_SELECT_3,
                pttSettings.DSDBM_MIC_SELECT_4,
            };

            // The null-conditional turns a missing mic select field into a null that never equals
            // the value, so absent fields count as non-matching instead of throwing.
            if (micSelectFields.Any(f => f?.get_ValueLong(1) == (int) pttMicSelect_t.Copilot_Palm_Mic))
                return Result.Success();

            var emergencyMicName = torsoSpecs.DSDBM_SPECS_EMERGENCY_MIC.GetFieldLabel();
            var emergencyMicValue = torsoSpecs.DSDBM_SPECS_EMERGENCY_MIC.GetEnumString((int) uicmem_emergencyAudioSrc_t.Palm_Mic);

            // The failure message names mic select 3 on the PTT form, although any of the four
            // fields would satisfy the check.
            var micSelectName = Extensions.FormJoin(Properties.Resources.FormName_usrctlPTT, pttSettings.DSDBM_MIC_SELECT_3.GetFieldLabel());
            var micSelectValue = pttSettings.DSDBM_MIC_SELECT_3.GetEnumString((int) pttMicSelect_t.Copilot_Palm_Mic);

            return Result.Failure(Properties.Resources._CannotBeSetTo_AsNo_SetTo_, emergencyMicName, emergencyMicValue, micSelectName, micSelectValue);
        }

        internal bool ValidateBalancedAudio(ITier tier, Garteno.DataSchema.dsdbm_enable_t newValue)
        {
            // On tiers that are not TPG or TPH, or when the new value is On, the change passes
            // silently; turning balanced audio off on TPG or TPH needs a Yes.
            if (!TierTypeProperties.IsTpgOrTph(tier) || newValue == Garteno.DataSchema.dsdbm_enable_t.On)
                return true;
            var result = tier.Messenger.Notify(Properties.Resources.AudioCompatibilityDisableWarning, NotifyStyle.Warning);
            return result == NotifyResult.Yes;
        }

        // CFS037578.030 If the selected product doesn't support DSP remove ability to change the volume level
        private void PostReadSetAudioFieldsIfRequired([NotNull] IProvider provider)
        {
            // Providers that are not TPG or TPH have the head's maximum volume reset to default,
            // skipped when that field is null; TPG and TPH providers instead have received audio
            // gain forced Off.
            if (!TierTypeProperties.IsTpgOrTph(provider))
                provider.Head().DSDBM_SPECS.DSDBM_SPECS_MAXIMUM_VOLUME_LEVEL?.ResetToDefault(1);
            else
                provider.Torso().DSDBM_UI[1].DSDBM_RECEIVED_AUDIO_GAIN = dsdbm_enable_t.Off;
        }

        [UsedImplicitly]
        private void PostTransferSetAudioFields([NotNull] IProvider provider)
        {
            // Resets digital mic AGC, the low and high audio level definitions, and mic
            // sensitivity to their defaults, touching record 1 only.
            Torso.DSDBM_UI torsoAudio = provider.Torso().DSDBM_UI;
            torsoAudio.DSDBM_DIGITAL_MIC_AGC.ResetToDefault(1);
            torsoAudio.DSDBM_UI_AUDIO_LEVEL_DEFINITION_LOW.ResetToDefault(1);
            torsoAudio.DSDBM_UI_AUDIO_LEVEL_DEFINITION_HIGH.ResetToDefault(1);
            provider.Torso().DSDBM_SPECS.DSDBM_MIC_SENSITIVITY_LEVEL.ResetToDefault(1);
        }

        [UsedImplicitly]
        public virtual void ForwardsCompatibilityDisableBalancedAudio([NotNull] IProvider provider)
        {
            // Writes Off straight into record 1 of the UI item's balanced audio field by name.
            provider.Items[(int)dsdbm_items_main.UI]["DSDBM_BALANCED_AUDIO"].set_ValueLong(1, (int)dsdbm_enable_t.Off);
        }

        // CFS023061.224
        private void ForwardsCompatibilitySetAuxMicSensitivity([NotNull] IProvider provider)
        {
            // Source and destination are the same provider, so the aux mic sensitivity is seeded
            // from the existing main mic sensitivity value within that data.
            _backwardsCompatibility.CopyIntegerField(provider, provider, dsdbm_items_main.SPECS, "DSDBM_MIC_SENSITIVITY_LEVEL", "DSDBM_AUX_MIC_SENSITIVITY_LEVEL");
        }

        private bool BackwardsCompatibilityCheckForVoxFunctionKey(ITier tier)
        {
            // Checks the tier's current provider rather than a provider passed in, asking
            // FunctionKeys whether VOX is assigned to a key.
            return _functionKeys.ValidateFunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.VOX);
        }
        private bool BackwardsCompatibilityCheckForVoxInitialState([NotNull] IProvider provider)
        {
            // The PTT form name is passed so the helper can point the user to where the VOX
            // initial state is set.
            return _backwardsCompatibility.EnsureFieldNotSet(provider, "DSDBM_VOX_INITIAL_STATE", Properties.Resources.FormName_usrctlPTT);
        }

        [UsedImplicitly]
        private bool BackwardsCompatibilityCheckEmergencyMic([NotNull] IProvider sourceProvider, [NotNull] IProvider destProvider)
        {
            // see labels "CovertMicFitted_t9k" and "PalmMicFitted_t1k" this option is not needed for t1k/c2k
            return _backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "CovertMicFitted_t9k");
        }

        private bool BackwardsCompatibilityCheckAuxMicValue([NotNull] IProvider sourceProvider, [NotNull] IProvider destProvider)
        {
            // Compares the aux mic sensitivity enum values between the source and destination
            // providers.
            return _backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_AUX_MIC_SENSITIVITY_LEVEL");
        }

        private bool BackwardsCompatibilityCheckForAncFunctionKey(ITier tier)
        {
            // Same pattern as the VOX key check, applied to the ActiveNoiseControl function.
            return _functionKeys.ValidateFunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.ActiveNoiseControl);
        }

        // CFS023061.228
        private bool BackwardsCompatibilityCheckAuxMicSensitivity([NotNull] IProvider provider)
        {
            // Checks the aux and main mic sensitivity fields in one provider against each other.
            return _backwardsCompatibility.CheckFieldsHaveSameValue(provider, "DSDBM_AUX_MIC_SENSITIVITY_LEVEL", "DSDBM_MIC_SENSITIVITY_LEVEL");
        }

        // CFS7098.10
        // Only show the field for PTT_T5330_T5360_T5460_CSA_TX_NT or PTT_T5330_T5360_T5460_CSA_TX
        // product. Otherwise hide this field.
        private void PostReadShowBalanceAudioField(IProvider provider)
        {
            // Returns early when the UI item lacks the balanced audio field, leaving the flag as
            // it was.
            if (!provider.Items[(int)dsdbm_items_main.UI].Fields.Exists("DSDBM_BALANCED_AUDIO"))
                return;
            // Update global flag telling the to show field if the record is set to off. 
            if (provider.Torso().DSDBM_UI[1].DSDBM_BALANCED_AUDIO == dsdbm_enable_t.Off)
                _balancedAudioEnable = true;
        }
        private bool IsBalancedAudioEnabled(IProvider provider)
        {
            // Enabled when an earlier read found balanced audio Off, or on an alpha build
            // regardless of the data.
            return _balancedAudioEnable || provider.Messenger.IsAlphaBuild;
        }
    }
}
