/*
 * Provides the key-settings tier support for TxDmr: function key actions unique to this tier,
 * trunked menu items that need the zone and workgroup UI, compatibility hooks and validation of
 * left selection key, scroll key and function key choices. Initialize registers forward hooks that
 * strip the repeater mode action for starter8200 at 330 and 335, and a backwards check for ex8200
 * at 235 that fails when prev or next zone is on a conventional or P25 key. Each validator
 * notifies through tier.Messenger and returns false to reject a value.
 * ValidateTrunkedLeftSelectionKey may also write the conventional LSK field after the user
 * confirms.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.T8200;
using Types;
using TerminalSupportSoftwareResources.Properties;
using XpaCore;
using Tiers.Common;

namespace Tiers.TxDmr
{
    /// <summary>
    /// The home of the KeySettings tier support code.
    /// </summary>
    public class KeySettings : KeySettingsBase, IFeatureModule
    {
        /// <summary>
        /// Actions that conventional or P25 function keys may not take outside alpha builds;
        /// ValidateFunctionKeys checks new values against it.
        /// </summary>
        private pcapps_functionKey_t[] _unsupportedActionsConventional = {
                                                                             pcapps_functionKey_t.pcapps_functionKey_new_call
                                                                         };

        /// <summary>
        /// Unique Function Key Actions pertaining to this tier
        /// </summary>
        protected override IEnumerable<pcapps_functionKey_t> UniqueFunctionKeyActions
        {
            get
            {
                // A new array is built on each read, so a caller changing the returned array does
                // not change the set.
                return new[]
                    {
                        pcapps_functionKey_t.pcapps_functionKey_repeater_mode,
                        pcapps_functionKey_t.pcapps_functionKey_scanning,
                        pcapps_functionKey_t.pcapps_functionKey_auto_manual,
                    };
            }
        }

        /// <summary>
        /// Trunked left selection key menus that show zones or workgroups, which only the zone and
        /// workgroup UI offers.
        /// </summary>
        public IEnumerable<uichwm_mptLskAccessMenu_t> LeftSelectorItemsRequiringUseWorkgroupUI
        {
            get
            {
                // ValidateTrunkedLeftSelectionKey rejects any of these while UseWorkgroupUI is
                // false for the current provider.
                return new[]
                    {
                        uichwm_mptLskAccessMenu_t.UICHWM_MPT_LSK_ACCESS_MENU_ZONES,
                        uichwm_mptLskAccessMenu_t.UICHWM_MPT_LSK_ACCESS_MENU_ZONES_ALL,
                        uichwm_mptLskAccessMenu_t.UICHWM_MPT_LSK_ACCESS_MENU_WORKGROUPS,
                    };
            }
        }

        /// <summary>
        /// Trunked quick access (scroll key) menus that show or scroll zones or workgroups, which
        /// only the zone and workgroup UI offers.
        /// </summary>
        public IEnumerable<uichwm_mptQuickAccessMenu_t> QuickAccessMenuItemsRequiringUseWorkgroupUI
        {
            get
            {
                // ValidateScrollKey rejects any of these while UseWorkgroupUI is false.
                return new[]
                    {
                        uichwm_mptQuickAccessMenu_t.UICHWM_MPT_QUICK_ACCESS_MENU_ZONE,
                        uichwm_mptQuickAccessMenu_t.UICHWM_MPT_QUICK_ACCESS_MENU_WORKGROUP,
                        uichwm_mptQuickAccessMenu_t.UICHWM_MPT_QUICK_ACCESS_SCROLL_ZONE,
                        uichwm_mptQuickAccessMenu_t.UICHWM_MPT_QUICK_ACCESS_SCROLL_WORKGROUP,
                        uichwm_mptQuickAccessMenu_t.UICHWM_MPT_QUICK_ACCESS_SCROLL_WORKGROUP_ALL,
                    };
            }
        }

        public override void Initialize(ITierHooks tierHooks)
        {
            // Base initialization runs before this tier adds its own compatibility hooks.
            base.Initialize(tierHooks);
            
            // There exist behaviors where the current tier can have an action that the older tier can't handle.
            // Must remove those types of actions before delegation...
            tierHooks.RegisterForwardsCompatibility(TierType.starter8200,
                330,
                ForwardsCompatibilityClearRepeaterToggle);

            // The same handler is registered under 335 too, so the repeater mode action is removed
            // for both 330 and 335.
            tierHooks.RegisterForwardsCompatibility(TierType.starter8200,
                335,
                ForwardsCompatibilityClearRepeaterToggle);

            // The handler returns bool, so this check can fail rather than change settings.
            tierHooks.RegisterBackwardsCompatibility(TierType.ex8200,
                235,
                BackwardsCompatibilityHandleZoneFunctionKeys);
        }

        private void ForwardsCompatibilityClearRepeaterToggle(IProvider provider)
        {
            // Removes only from head key settings; torso key settings are left as they are.
            RemoveActionFromHeadKeySettings(provider, uicmpa_uiProgrammableActionType_t.uicmpa_pa_RepeaterMode);
        }

        private bool BackwardsCompatibilityHandleZoneFunctionKeys(ITier tier)
        {
            // True only when neither prev zone nor next zone is assigned; && skips the next zone
            // check once prev zone is found.
            return ValidateConventionalOrP25FunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.pcapps_functionKey_prev_zone)
                && ValidateConventionalOrP25FunctionKeyNotAssigned(tier.CurrentProvider, pcapps_functionKey_t.pcapps_functionKey_next_zone);
        }

        /// <summary>
        /// Return whether scanning can be turned on via any of the MPT/DMR Trunked function keys.
        /// </summary>
        public bool IsScanningEnableableViaFunctionKey(IProvider provider)
        {
            // Asks the helper's KeySettings whether trunked_hot_zone_prev is assigned to an MPT or
            // DMR trunked key for this provider.
            return TierSupportHelpers.Support(provider).KeySettings.IsFunctionAssignedToMptOrDmrTrunkedKey(provider, pcapps_functionKey_t.pcapps_functionKey_trunked_hot_zone_prev);
        }

        protected override bool ValidateTierSpecificLeftSelectionKey(ITier tier, uichwm_convLskAccessMenu_t newValue)
        {
            // Conventional LSK values only go through the keypad lock check shared with the base.
            return ValidateLeftSelectionKeyForKeypadLock(tier, newValue);
        }

        public bool ValidateTrunkedLeftSelectionKey(ITier tier, uichwm_mptLskAccessMenu_t newValue)
        {
            // Checks run in a fixed order and the first failure returns false; the field writes
            // below happen only after a prompt that was not cancelled.
            string messageText = null;

            // Without the workgroup UI, zone and workgroup menus cannot be shown, so those LSK
            // values are refused.
            if (!TierSupportHelpers.Support(tier).TrunkedUserInterface.UseWorkgroupUI(tier.CurrentProvider) &&
                LeftSelectorItemsRequiringUseWorkgroupUI.Contains(newValue))
            {
                tier.Messenger.Notify(Resources.UseWorkgroupUiRequiredForLsk);
                return false;
            }
            
            // We can have "Unset" for the LSK only if using Alpha Workgroup UI
            if (TierSupportHelpers.Support(tier).TrunkedUserInterface.UseWorkgroupUI(tier.CurrentProvider) &&
                newValue == uichwm_mptLskAccessMenu_t.uichwm_mpt_lsk_none)
            {
                // With the workgroup UI on, the trunked LSK must have a menu; uichwm_mpt_lsk_none
                // is refused.
                tier.Messenger.Notify(Resources.UseWorkgroupUiRequiredUnsetForLsk);
                return false;
            }

            // If KeypadLock is selected for Trunked LSK for this tier => 
            if (newValue == uichwm_mptLskAccessMenu_t.uichwm_mpt_lsk_keypad_lock)
            {
                // we need to check if the Conv/Base tier has a conflict
                bool returnVal = TierSupportHelpers.Support(tier).KeySettings.ValidateLSKSetToKeypadLock(tier);
                // A conflict found by the cross-mode keypad lock check stops validation before any
                // prompt or write.
                if (returnVal == false)
                {
                    return false;
                }

                messageText = string.Format(Resources.ThisWillForceOtherModeToUseLeftSelectionKeyForKeypadLock,
                    System.Environment.NewLine);
                // Only Cancel rejects; Yes and No both go on and clear the conventional LSK to
                // none.
                if (tier.Messenger.Notify(messageText,
                    NotifyStyle.YesNoCancel) == NotifyResult.Cancel)
                {
                    return false;
                }

                ((IPartitionReader) tier.CurrentProvider).get_Field("DSDBM_CONV_LSK_ACCESS_MENU")
                    .set_ValueLong(1,
                        (int) uichwm_convLskAccessMenu_t.uichwm_conv_lsk_none);
            }

            // Reads the stored trunked LSK at record 1. If it is already keypad lock, the
            // conventional LSK becomes base_unset; when the new value is also keypad lock, the
            // user sees both prompts and this write replaces the earlier none.
            if (((IPartitionReader) tier.CurrentProvider).get_Field("DSDBM_MPT_LSK_ACCESS_MENU").get_ValueLong(1) ==
                (uint) uichwm_mptLskAccessMenu_t.uichwm_mpt_lsk_keypad_lock)
            {
                messageText = string.Format(Resources.ThisWillForceOtherLskToBeUnassigned,
                    System.Environment.NewLine);
                if (tier.Messenger.Notify(messageText,
                    NotifyStyle.YesNoCancel) == NotifyResult.Cancel)
                {
                    return false;
                }

                ((IPartitionReader) tier.CurrentProvider).get_Field("DSDBM_CONV_LSK_ACCESS_MENU")
                    .set_ValueLong(1,
                        (int) uichwm_convLskAccessMenu_t.uichwm_conv_lsk_base_unset);
            }

            return true;
        }

        public bool ValidateScrollKey(ITier tier, uichwm_mptQuickAccessMenu_t scrollKey)
        {
            // With the workgroup UI on, every scroll key value is accepted.
            if (TierSupportHelpers.Support(tier).TrunkedUserInterface.UseWorkgroupUI(tier.CurrentProvider))
            {
                return true;
            }
            if (!QuickAccessMenuItemsRequiringUseWorkgroupUI.Contains(scrollKey))
            {
                return true;
            }

            // Reached only when the workgroup UI is off and the key needs it.
            tier.Messenger.Notify(Resources.UseWorkgroupUiRequiredForScrollKey);
            return false;
        }

        public bool ValidateFunctionKeys(ITier tier, ITier delegateTier, string uiid, pcapps_functionKey_t newValue, int recordNumber)
        {
            // Alpha builds skip this check, so there conventional or P25 keys may take new_call.
            if (!tier.Messenger.IsAlphaBuild)
            {
                if (IsConventionalOrP25FunctionKey(tier.CurrentProvider, recordNumber) &&
                    _unsupportedActionsConventional.Contains(newValue))
                {
                    // Example: new_call on a conventional key in a non-alpha build shows the
                    // action's label in the message and returns false.
                    var actionString = GetFunctionKeyLabel(tier.CurrentProvider, newValue);
                    tier.Messenger.Notify(Resources.FunctionKeyActionNotCurrentlySupported, NotifyStyle.OK, actionString);
                    return false;
                }
            }

            // The delegate tier's validator runs before this tier's own multiple-key and
            // per-action rules.
            if (!delegateTier.Validator.ValidatingByUIID(uiid, newValue, recordNumber))
            {
                return false;
            }

            if (!ValidateMultipleKeyRules(tier.CurrentProvider, newValue, recordNumber))
            {
                return false;
            }

            // Last step: per-action rules, which may prompt or read the torso.
            return ValidateFunctionKey(tier, newValue);
        }

        public bool ValidateFunctionKey(ITier tier, pcapps_functionKey_t newActionId)
        {
            // The label is computed for every action but is used only by the auto_manual case.
            var functionKeyLabel = GetFunctionKeyLabel(tier.CurrentProvider, newActionId);
            Torso torso = tier.CurrentProvider.Torso();

            switch (newActionId)
            {
                case pcapps_functionKey_t.pcapps_functionKey_trunked_hot_zone_prev:
                    // Reads the workgroup UI flag directly from torso record 1 rather than through
                    // TrunkedUserInterface.
                    if (!torso.DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR[1].DSDBM_MPT_USE_ZONE_WORKGROUP_UI.ToBool())
                    {
                        tier.Messenger.Notify(Resources.UseWorkgroupUiRequiredForFunctionKeyOption);
                        return false;
                    }
                    break;
                case pcapps_functionKey_t.pcapps_functionKey_auto_manual:
                    // The auto manual mode support decides the result, so its verdict is returned
                    // without further checks here.
                    return TierSupportHelpers.Support(tier).AutoManualMode.ValidateFunctionKey(
                        tier.CurrentProvider,
                        functionKeyLabel);
            }
            // Actions with no case here, and hot zone prev with the workgroup UI on, are accepted.
            return true;
        }

        public virtual void BackwardsCompatibilityClearUnsupportedFunctionKeyActions(IProvider provider)
        {
            // VoiceSwitch is removed from head key settings for every provider, portable or not.
            RemoveActionFromHeadKeySettings(provider, uicmpa_uiProgrammableActionType_t.uicmpa_pa_VoiceSwitch);

            if (TierTypeProperties.IsPortable(provider))
            {
                // The portables don't support combined dark/brightness controls
                RemoveActionFromHeadKeySettings(provider, uicmpa_uiProgrammableActionType_t.uicmpa_pa_DimmerBrightness);
                // Torso settings use the radio programmable action type, so the same control is
                // cleared with a separate enum value.
                RemoveActionFromTorsoKeySettings(provider, uicmpa_radioProgrammableActionType_t.uicmpa_pa_radio_DimmerBrightness);
            }
        }
    }
}
