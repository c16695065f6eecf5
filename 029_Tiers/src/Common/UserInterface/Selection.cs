/*
 * Registers per-tier compatibility callbacks for user-interface preference fields and implements
 * each one by delegating to the two collaborators passed to the constructor. Initialize pairs
 * every callback with a tier type and a number. The backwards callbacks return the bool from
 * EnsureFieldNotSet, EnsureValuesAreDefault or the function key check. The single forwards
 * callback copies one integer field from a source provider to a destination provider. The class
 * holds no state beyond its collaborators, and the private callbacks are only reached through the
 * hooks that Initialize fills.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using XpaCore;
using Types;

namespace Tiers.Common.UserInterface
{
    /// <summary>
    /// Encapsulates miscellaneous logic related to selectable UI features (PTT, Volume, Rotate Display, etc).
    /// </summary>
    public class Selection : IFeatureModule
    {
        /// <summary>
        /// Every backwards check except rotate display, and the forwards copy, go through this
        /// helper.
        /// </summary>
        private readonly ICommonBackwardsCompatibility _backwardsCompatibility;
        /// <summary>
        /// Used only by the rotate display check.
        /// </summary>
        private readonly FunctionKeys _functionKeys;

        public Selection(ICommonBackwardsCompatibility backwardsCompatibility, FunctionKeys functionKeys)
        {
            _backwardsCompatibility = backwardsCompatibility;
            _functionKeys = functionKeys;
        }

        /// <summary>
        /// Each registration ties a callback to a tier type and a number; the same callback may
        /// appear several times with different tiers or numbers.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            // Forwards compatibility
            tierHooks.RegisterForwardsCompatibility(TierType.AstroMaster,
                307, ForwardsCompatibilityCopyDisableOnOffButton);
            // Both master tiers receive the identical copy with the same number.
            tierHooks.RegisterForwardsCompatibility(TierType.AstroMaster2,
                307, ForwardsCompatibilityCopyDisableOnOffButton);

            // Backwards compatibility
            tierHooks.RegisterBackwardsCompatibility(TierType.AstroSpectraP1,
                223,
                BackwardsCompatibilityReturnToPreviousChannel);
            // The same check is registered for two tiers under different numbers, 223 and 173.
            tierHooks.RegisterBackwardsCompatibility(TierType.SmartNetMaster,
                173,
                BackwardsCompatibilityReturnToPreviousChannel);
            tierHooks.RegisterBackwardsCompatibility(TierType.AstroSpectraP1,
                228, BackwardsCompatibilityAutoScroll);
            tierHooks.RegisterBackwardsCompatibility(TierType.AstroSpectraP1,
                241,
                BackwardsCompatibilityModeFunctionKeyLedIndication);
            tierHooks.RegisterBackwardsCompatibility(TierType.SmartNetMaster,
                213,
                BackwardsCompatibilityServiceUpdateDisplayTimeout);
            tierHooks.RegisterBackwardsCompatibility(TierType.AstroSpectraP1,
                247,
                BackwardsCompatibilityUseCurrentZoneForSetWorkgroup);
            tierHooks.RegisterBackwardsCompatibility(TierType.AstroSpectraP1,
                248,
                BackwardsCompatibilityIncomingCallUnlocksPtt);
            // Rotate display is checked under number 301 for both tiers, and its callback receives
            // a tier rather than a provider.
            tierHooks.RegisterBackwardsCompatibility(TierType.AstroSpectraP1,
                301, BackwardsCompatibilityCheckRotateDisplay);
            tierHooks.RegisterBackwardsCompatibility(TierType.SmartNetMaster,
                301, BackwardsCompatibilityCheckRotateDisplay);
            tierHooks.RegisterBackwardsCompatibility(TierType.AstroSpectraP1,
                312,
                BackwardsCompatibilityCheckSuppressSelectedTone);
        }

        private bool BackwardsCompatibilityReturnToPreviousChannel(IProvider sourceProvider)
        {
            // The field lives on a different form depending on the source: DMR sources report
            // against the conventional preferences form, all others against the P25 form.
            var appName = TierTypeProperties.IsDmr(sourceProvider)
                ? Resources.FormName_usrctlUIPreferencesConv
                : Resources.FormName_usrctlUIPreferencesP25;
            return _backwardsCompatibility.EnsureFieldNotSet(sourceProvider,
                "DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE", appName);
        }

        /// <summary>
        /// Both the conventional and the trunked auto-repeat scroll fields must be unset for this
        /// check to pass.
        /// </summary>
        private bool BackwardsCompatibilityAutoScroll(IProvider sourceProvider)
        {
            var fieldNotSet = _backwardsCompatibility.EnsureFieldNotSet(sourceProvider,
                "DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV", Resources.FormName_usrctlUIPreferencesConv);

            // The && short-circuits: if the conventional field is set, the trunked field is never
            // checked, so only the first failure is reported.
            return fieldNotSet && _backwardsCompatibility.EnsureFieldNotSet(sourceProvider,
                "DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED", Resources.FormName_usrctlMPTUIPreferencesDmr);
        }

        private bool BackwardsCompatibilityModeFunctionKeyLedIndication(IProvider sourceProvider)
        {
            // Unlike the field-not-set checks, this compares the field against its default inside
            // the head UI preferences item rather than naming a form.
            return _backwardsCompatibility.EnsureValuesAreDefault(sourceProvider, dsdbm_items_head.DSDBM_UI_PREFERENCES,
                "DSDBM_MODE_FUNCTION_KEY_LED_INDICATION");
        }

        private bool BackwardsCompatibilityServiceUpdateDisplayTimeout(IProvider sourceProvider)
        {
            return _backwardsCompatibility.EnsureValuesAreDefault(sourceProvider, dsdbm_items_head.DSDBM_UI_PREFERENCES,
                "DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT");
        }

        private bool BackwardsCompatibilityUseCurrentZoneForSetWorkgroup(IProvider sourceProvider)
        {
            return _backwardsCompatibility.EnsureFieldNotSet(sourceProvider,
                "DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE", Resources.FormName_usrctlMPTUIPreferencesDmr);
        }

        private bool BackwardsCompatibilityIncomingCallUnlocksPtt(IProvider sourceProvider)
        {
            return _backwardsCompatibility.EnsureFieldNotSet(sourceProvider,
                "DSDBM_INCOMING_CALL_UNLOCKS_PTT", Resources.FormName_usrctlDMRKeypadLock);
        }

        private bool BackwardsCompatibilityCheckRotateDisplay(ITier tier)
        {
            // Inspects the tier's current provider and passes only when no function key is
            // assigned to rotate display.
            return _functionKeys.ValidateFunctionKeyNotAssigned(tier.CurrentProvider,
                pcapps_functionKey_t.PCAPPS_FUNCTION_KEY_ROTATE_DISPLAY);
        }

        private void ForwardsCompatibilityCopyDisableOnOffButton(IProvider sourceProvider,
            IProvider destinationProvider)
        {
            // Names the SPECS item under both the head and main schemas together with the field,
            // so the helper can locate the on/off button value on each side of the copy.
            _backwardsCompatibility.CopyIntegerField(sourceProvider, destinationProvider, dsdbm_items_head.DSDBM_SPECS,
                dsdbm_items_main.DSDBM_SPECS, "DSDBM_DISABLE_ON_OFF_BUTTON");
        }

        private bool BackwardsCompatibilityCheckSuppressSelectedTone(IProvider sourceProvider)
        {
            // Reported against the conventional preferences form whatever the source's modulation.
            return _backwardsCompatibility.EnsureFieldNotSet(sourceProvider,
                "DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING", Resources.FormName_usrctlUIPreferencesConv);
        }
    }
}
