/*
 * Registers the radio assembly tier's field rules with the tier hooks. Three selector-related
 * fields are enabled only on portable tiers and are reset when disabled. The speaker type field is
 * reset when disabled and validated per tier type. A TPD backwards compatibility check is also
 * added. A rule exists only once Initialize has registered it.
 */
using XpaCore;

namespace Tiers.RadioAssembly
{
    public class RadioAssemblyFeature : Common.IFeatureModule
    {
        public void Initialize(Common.ITierHooks tierHooks)
        {   
            tierHooks.RegisterFieldEnableHandler("DSDBM_PORTABLE_NUMBER_OF_KEYS", IsPortable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_PORTABLE_SELECTOR_TYPE", IsPortable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_THREE_WAY_SELECTOR", IsPortable);
            // Both selector fields are registered for reset together with the number-of-keys
            // field, while speaker type below is registered on its own.
            const string keysField = "DSDBM_PORTABLE_NUMBER_OF_KEYS";
            tierHooks.ResetIfDisabled("DSDBM_PORTABLE_SELECTOR_TYPE", keysField);
            tierHooks.ResetIfDisabled("DSDBM_THREE_WAY_SELECTOR", keysField);
            tierHooks.ResetIfDisabled("DSDBM_SPEAKER_TYPE");
            tierHooks.RegisterBackwardsCompatibility(Types.TierType.TPD, 2, BackwardsCompatiblityTpdSpeakerTypeMustBeFoster1W);
            tierHooks.RegisterFieldValidatingHandler<Garteno.DataSchema.dsdbm_speakerType_t>("DSDBM_SPEAKER_TYPE", ValidateSpeakerType);
            

        }

        public static bool BackwardsCompatiblityTpdSpeakerTypeMustBeFoster1W(Types.IProvider sourceProvider)
        {
            // The speaker type comes from index 1 of the radio assembly data and is read before
            // the TPD test, so the lookup runs for every tier type. Only a TPD source whose value
            // is not FOSTER_4_OHM gets the warning and a false result.
            var speakerType = Garteno.DataSchema.ProviderExtensions.RadioAssembly(sourceProvider).DSDBM_RADIO_ASSEMBLY_DATA[1].DSDBM_SPEAKER_TYPE;
            if  ( TierTypeProperties.IsTpd(sourceProvider) &&
                speakerType != Garteno.DataSchema.dsdbm_speakerType_t.DSDBM_SPEAKERTYPE_FOSTER_4_OHM) 
            {
                sourceProvider.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.SpeakerTypeDbVersionDisableWarning, Types.NotifyStyle.Warning);
                return false ; 
            }

            return true; 
        }
        private bool ValidateSpeakerType(Types.IProvider provider, Garteno.DataSchema.dsdbm_speakerType_t newValue)
        {
            // Accepts NONE on mobile, INTERNAL on TPG or TPH, and any value on TPD. For example,
            // INTERNAL on a mobile that is not TPG or TPH falls through to the warning and is
            // rejected.
            if (TierTypeProperties.IsMobile(provider) && newValue == Garteno.DataSchema.dsdbm_speakerType_t.DSDBM_SPEAKERTYPE_NONE)
            {
                return true; 
            }
            if (TierTypeProperties.IsTpgOrTph(provider) && newValue == Garteno.DataSchema.dsdbm_speakerType_t.DSDBM_SPEAKERTYPE_INTERNAL)
            {
                return true;
            }

            if (TierTypeProperties.IsTpd(provider))
            {
                return true; 
            }

            provider.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.SpeakerTypeTierDisableWarning, Types.NotifyStyle.Warning);
            return false;

         
        }
        private bool IsPortable(Types.IProvider provider)
        {
            return TierTypeProperties.IsPortable(provider);
        }
    }
}
