/*
 * Adjusts the microphone audio source when T7100 and T7200 databases are converted, and warns when
 * the automatic microphone is selected. Both conversion directions act only when the restriction
 * manager reports a DUAL radio model. The forward hook sets record 3 of AudioIOMicSource to
 * automatic in the provider it receives, and the backward hook sets it to MIC1 in the destination.
 * Selecting automatic for MicSelect1_t9k on a non-mobile radio produces a warning with the field
 * label, the value name and the version constant.
 */
using Types;
using Tiers.T8200;
using TerminalSupportSoftwareResources.Properties;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using static Garteno.DataSchema.ProviderExtensions;
using static XpaCore.TierTypeProperties;

namespace Tiers.Common.UserInterface
{
    public class Ptt : IFeatureModule
    {
        /// <summary>
        /// Used only as a text argument in the automatic-microphone warning.
        /// </summary>
        private const string AUTOMATIC_AUDIO_SOURCE_LATEST_SUPPORTED_VERSION = "0440";

        public void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterForwardsCompatibility(TierType.T7100, 335, ForwardsCompatibilitySetAudioSource);
            tierHooks.RegisterForwardsCompatibility(TierType.T7200, 335, ForwardsCompatibilitySetAudioSource);

            tierHooks.RegisterBackwardsCompatibility(TierType.T7100, 330, BackwardsCompatibilitySetAudioSource);
            tierHooks.RegisterBackwardsCompatibility(TierType.T7200, 330, BackwardsCompatibilitySetAudioSource);

            tierHooks.RegisterFieldValidatedHandler("MicSelect1_t9k", OnSelectedAutomaticAudioSourcePtt);
        }

        private void ForwardsCompatibilitySetAudioSource(IProvider provider)
        {
            if (!AudioSourceNeedsChanging(provider))
            {
                return;
            }

            provider.Items[(int)dsdbm_items_main.DSDBM_AUDIOIO]["AudioIOMicSource"].set_ValueLong(
                recordNumber: 3 /*dual microphone*/, 
                value: (int)dsdbm_audioIOMicSource_t.AUTOMATIC);
        }

        /// <summary>
        /// The radio type is read from the source provider, but the new value is written only to
        /// the destination.
        /// </summary>
        private void BackwardsCompatibilitySetAudioSource(IProvider sourceProvider, IProvider destProvider)
        {
            if (!AudioSourceNeedsChanging(sourceProvider))
            {
                return;
            }

            destProvider.Items[(int)dsdbm_items_main.DSDBM_AUDIOIO]["AudioIOMicSource"].set_ValueLong(
                recordNumber: 3 /*dual microphone*/,
                value: (int)dsdbm_audioIOMicSource_t.MIC1);
        }

        /// <summary>
        /// Mobile providers get no warning. For other providers, a warning is shown only when
        /// record 1 of DSDBM_MIC_SELECT_1 is automatic, and the selected value itself is left
        /// unchanged.
        /// </summary>
        private void OnSelectedAutomaticAudioSourcePtt(IProvider provider)
        {
            if (provider.IsMobile())
            {
                return;
            }

            if (provider.Torso().DSDBM_PTT[1].DSDBM_MIC_SELECT_1 == cpcmac_micIdentity_t.AUTOMATIC)
            {
                provider.Messenger.Notify(
                    Resources.OnlySupportsTheValueOf_Tk1_FromThe_Tk2_DatabaseVersionPleaseConsiderChangingTheValueOf_Tk0_,
                    NotifyStyle.Warning,
                    provider.Messenger.GetFieldLabel("MicSelect1_t9k"),
                    provider.Torso().DSDBM_PTT.DSDBM_MIC_SELECT_1.GetEnumString((int)cpcmac_micIdentity_t.AUTOMATIC),
                    AUTOMATIC_AUDIO_SOURCE_LATEST_SUPPORTED_VERSION
                );
            }
        }

        /// <summary>
        /// Both conversion handlers depend on this check, so any radio model other than DUAL keeps
        /// its stored microphone source.
        /// </summary>
        private static bool AudioSourceNeedsChanging(IProvider provider)
        {
            return TierSupportHelpers.SupportBase(provider).RestrictionManager.GetRadioType(provider) == dsdbm_radioModel_t.DUAL;
        }
    }
}
