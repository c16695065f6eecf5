/*
 * Controls which trunked alert tone fields can be edited and keeps their values consistent with
 * two use-default switches and the selected tone set. Initialize registers field-enable handlers,
 * field-validated handlers, a post-read step and a backwards-compatibility check with the tier
 * hooks. The handlers then read the switches and the tone set from the provider's Torso. Turning a
 * switch on resets the fields it governs, and choosing a tone set other than Garteno turns both
 * switches on.
 */
using System.Linq;
using Tiers.Common;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Handlers;

namespace Tiers.TxDmr
{
    public class TrunkedAlerts : IFeatureModule
    {
        public void Initialize(ITierHooks tierHooks)
        {
            // The use-default switches can be edited only while the Garteno tone set is selected.
            tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT",
                IsToneSetGarteno
            );
            // The emergency cadence checks only its own switch, not the tone set. It is still
            // locked for other tone sets, because OnToneSetValidated turns that switch on.
            tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE",
                p => !IsDefaultEmergencyIndicator(p)
            );
            tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_DMR_USE_DEFAULT_ALERT", 
                IsToneSetGarteno
            );
            // The ring cadences need custom alerts turned on and the Garteno tone set selected.
            foreach (var fld in _trunkedRingFields)
            {
                tierHooks.RegisterFieldEnableHandler(fld, NonEmergencyIndicatorsAvailable);
            }
            tierHooks.RegisterFieldValidatedHandler("DSDBM_MPT_DMR_USE_DEFAULT_ALERT",                OnUseDefaultAlertValidated);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT",      OnUseDefaultEmergencyIndicatorValidated);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_AUDIBLE_INDICATOR_TONESET",                OnToneSetValidated);
            tierHooks.RegisterPostReadProcessing(Method.Id<TrunkedAlerts>(this, (a, p) => PostReadProcessing(p)));
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 312, BackwardsCompatibilityCheckCustomAlerts);
        }

        private bool NonEmergencyIndicatorsAvailable(IProvider provider)
        {
            return 
                !UsingDefaultIndicators(provider) &&
                IsToneSetGarteno(provider);
        }

        /// <summary>
        /// The four ring cadence fields follow one set of rules: they are enabled together, reset
        /// together and checked together for compatibility.
        /// </summary>
        private readonly string[] _trunkedRingFields = {
            "DSDBM_MPT_ALERT_TONE_CADENCE",
            "DSDBM_MPT_GROUP_ALERT_TONE_CADENCE",
            "DSDBM_MPT_PRIORITY_ALERT_TONE_CADENCE",
            "DSDBM_MPT_PRIORITY_GROUP_ALERT_TONE_CADENCE"};

        private bool UsingDefaultIndicators(IProvider provider)
        {
            // All three readers use element 1 of the indicator record, so the switches and the
            // tone set all come from that one entry.
            return provider.Torso().DSDBM_MPT_AUDIBLE_INDICATORS[1].DSDBM_MPT_DMR_USE_DEFAULT_ALERT.ToBool();
        }

        private bool IsDefaultEmergencyIndicator(IProvider provider)
        {
            return provider.Torso().DSDBM_MPT_AUDIBLE_INDICATORS[1].DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT.ToBool();
        }

        private bool IsToneSetGarteno(IProvider provider)
        {
            return provider.Torso().DSDBM_MPT_AUDIBLE_INDICATORS[1].DSDBM_AUDIBLE_INDICATOR_TONESET == pcapps_mptToneSet_t.Garteno;
        }

         private void OnUseDefaultEmergencyIndicatorValidated(IProvider provider)
        {
            // Passing true means that turning the switch off restores the emergency cadence to its
            // default, while turning it on clears the cadence.
            SetEmergencyReceivedTone(provider, true);
        }
        
         /// <summary>
         /// Any tone set other than Garteno forces both use-default switches on. The validation
         /// handlers are then called directly so that the dependent fields are reset as well.
         /// </summary>
         private void OnToneSetValidated(IProvider provider)
        {
            if (IsToneSetGarteno(provider))
            {
                return;
            }
            
            // Each switch is written before its handler is called because both handlers read the
            // switch back. Without this, OnUseDefaultAlertValidated would return without resetting
            // the ring fields.
            provider.Torso().DSDBM_MPT_AUDIBLE_INDICATORS[1].DSDBM_MPT_DMR_USE_DEFAULT_ALERT = dsdbm_enable_t.Enabled;
            OnUseDefaultAlertValidated(provider);
            
            provider.Torso().DSDBM_MPT_AUDIBLE_INDICATORS[1].DSDBM_MPT_DMR_USE_DEFAULT_EMERGENCY_ALERT = dsdbm_enable_t.Enabled;
            OnUseDefaultEmergencyIndicatorValidated(provider);
        }

        private void OnUseDefaultAlertValidated(IProvider provider)
        {
            // Turning the switch off leaves the ring cadences as they are. Only turning it on
            // resets all four to their defaults.
            if (!UsingDefaultIndicators(provider))
            {
                return;
            }

            var audibleIndicators = provider.Torso().DSDBM_MPT_AUDIBLE_INDICATORS;
            foreach (var fieldName in _trunkedRingFields)
            {
                audibleIndicators.DbItem[fieldName].ResetToDefault();
            }
        }

        private void PostReadProcessing(IProvider provider)
        {
            // After a read, the cadence is cleared when the default emergency switch is on. A
            // custom value that was read in is kept, because reset is false.
            SetEmergencyReceivedTone(provider, false);
        }

        /// <summary>
        /// There are three outcomes. With the switch on, the cadence is empty whatever reset is.
        /// With the switch off and reset true, the default is restored. With the switch off and
        /// reset false, nothing changes.
        /// </summary>
        private void SetEmergencyReceivedTone(IProvider provider, bool reset)
        {
            var audibleIndicators = provider.Torso().DSDBM_MPT_AUDIBLE_INDICATORS;
            if (IsDefaultEmergencyIndicator(provider))
            {
                audibleIndicators[1].DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE = string.Empty;
            }
            else if (reset)
            {
                audibleIndicators.DSDBM_MPT_EMERGENCY_RECEIVED_TONE_CADENCE.ResetToDefault();
            }
        }

        private bool BackwardsCompatibilityCheckCustomAlerts(ITier tier)
        {
            var indicators = tier.CurrentProvider.Torso().DSDBM_MPT_AUDIBLE_INDICATORS.DbItem;
            // The check passes only when all four ring fields hold their default value and the
            // default emergency switch is on. Otherwise the user gets an information message and
            // false is returned.
            var allIndicatorsAreDefault = _trunkedRingFields.All(f => indicators[f].IsDefaultValue(1));
            if (allIndicatorsAreDefault && IsDefaultEmergencyIndicator(tier.CurrentProvider))
            {
                return true;
            }

            tier.Messenger.Notify(
                Resources.CustomIndicatorsMustBeDefault,
                NotifyStyle.Information,
                Resources.FormName_usrctlDMRAlerts);

            return false;
        }
    }
}
