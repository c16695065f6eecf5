/*
 * Validates requested enable or disable changes to radio menu items and writes custom menu labels
 * and menu layout changes into the personality database. ValidateMenuItem resolves the menu action
 * and structure, then runs the restriction manager, this class's own state-change checks, the tier
 * hooks and finally the base class checks, stopping at the first refusal. Most state-change checks
 * notify the user before refusing. The label methods read a custom string from the head
 * partition's UI item and pass it, with the field names of the conventional, trunked or popup
 * menu, to SetCustomMenuLabel. Two backwards-compatibility methods add location submenu entries
 * when converting between database versions 114 and 115.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Tiers;
using Tiers.T8200;
using Types;
using XpaCore;

namespace Tiers.TxDmr
{
    public class Menu : MenuBase
    {
        /// <summary>
        /// These are menu items that have been left as they were for the xg series,
        /// and are not yet supported on the t7200. When they are supported, this array
        /// should be removed.
        /// </summary>
        Garteno.DataSchema.uichwm_menuActionId_t[] _unsupportedMenuItemsConventional = new Garteno.DataSchema.uichwm_menuActionId_t[]
        { 
            uichwm_menuActionId_t.uichwm_menu_muteToggle, //Temporarily suppressed due to lack of mute feature
        };

        /// <summary>
        /// Determine whether the specified menu item should be allowed
        /// </summary>
        public bool ValidateMenuItem(ITier tier, string menuUiid, int recordNumber, dsdbm_enable_t newValue)
        {
            // The action ID comes from the clicked menu record. The structure item identifies
            // which menu table the record belongs to, which the level-1 check in
            // ValidateMenuItemStateChange relies on.
            uichwm_menuActionId_t action = GetActionId(tier.CurrentProvider, menuUiid, recordNumber);

            IDbItem menuStructure = GetMenuStructureItem(tier.CurrentProvider, menuUiid);

            bool newStateEnabled = (newValue == dsdbm_enable_t.dsdbm_enable_t_enable);

            // The && chain short-circuits: a refusal from the restriction manager skips the
            // state-change checks and the hooks, and a refusal from the state-change checks skips
            // the hooks.
            bool clickSuccessful =
                TierSupportHelpers.SupportBase(tier).RestrictionManager.ValidateMenuAction(tier, action, newValue) &&
                ValidateMenuItemStateChange(tier, menuStructure, action, newStateEnabled) &&
                TierSupportHelpers.Support(tier).TierHooks.HandleMenuValidating(action, tier, newValue);

            if (!clickSuccessful)
                return false;

            // The base class checks run last and only after everything above passed; the call in
            // the chain dispatches to this class's override, so both levels of checks are applied.
            return base.ValidateMenuItemStateChange(tier, menuStructure, action, newStateEnabled);
        }

        /// <summary>
        /// Some menu items are requested to be disabled by the customer, but in case it causes problems
        /// in the field this is used to allow them to be re-enabled without a firmware update.
        /// Some menu items are disabled automatically due to the configuration, not by menu enable/disable operation
        /// </summary>
        public override bool ValidateMenuItemStateChange(ITier tier, IDbItem menuStructure, uichwm_menuActionId_t menuAction, bool newStateEnabled)
        {
            // Alpha builds skip this block, so unsupported items can still be enabled there;
            // elsewhere, enabling one on the conventional level-1 menu is refused. Disabling is
            // never blocked by this check.
            if (!tier.Messenger.IsAlphaBuild)
            {
                if (menuStructure.ItemId == (int)dsdbi_t.dsdbi_HEAD_MENU_LEVEL_1 &&
                    _unsupportedMenuItemsConventional.Contains(menuAction) && newStateEnabled)
                {
                    tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.FeatureNotCurrentlySupported, NotifyStyle.Info);
                    return false;
                }
            }

            //Validate mobile-only menu items
            if (!TierSupportHelpers.Support(tier).Bluetooth.ValidateEnableBluetoothMenu(tier.Messenger, TierTypeProperties.IsMobile(tier),
                newStateEnabled, menuAction))
            {
                // The Bluetooth rules are consulted for every action, enabling or disabling, and
                // the helper is told whether the tier is mobile.
                return false;
            }

            // Enabling the handset emergency toggle is only allowed on mobile or IsTpgOrTph tiers;
            // disabling it is never blocked here.
            if (newStateEnabled && menuAction == uichwm_menuActionId_t.uichwm_menu_handsetToggleEmergency
                && !TierTypeProperties.IsMobile(tier) && !TierTypeProperties.IsTpgOrTph(tier))
            {
                tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.TPGAndMobileOnlyMenuSelectedForTPD, NotifyStyle.Info);
                return false;
            }

            // Only disabling the channel display item is checked. It is refused while both the MPT
            // channel display and the scanning icon display in record 1 are set to the switchCh
            // linked function; if either differs, disabling proceeds.
            if (!newStateEnabled && menuAction == uichwm_menuActionId_t.uichwm_menu_channelDisplayToggle)
            {
                IDbItem sdsTrunked = tier.CurrentProvider.HeadPartition.Items[(int)dsdbi_t.dsdbi_MPT_LINKED_FUNCTIONS___STATUS_ICONS];

                if (sdsTrunked.Fields[dsdbm.dsdbmdsdbi_MPT_LINKED_FUNCTIONS___STATUS_ICONSdsdbmDSDBM_MPT_CHANNEL_DISPLAY].get_ValueLong(1) == (int)dsdbm_dsdbm_linkedFunctionIds_t.dsdbm_linkedFunctions_switchCh &&
                    sdsTrunked.Fields[dsdbm.dsdbmdsdbi_MPT_LINKED_FUNCTIONS___STATUS_ICONSdsdbmDSDBM_MPT_SCANNING_ICON_DISPLAY].get_ValueLong(1) == (int)dsdbm_dsdbm_linkedFunctionIds_t.dsdbm_linkedFunctions_switchCh)
                {
                    tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.CannotDisableChannelDisplayMenuItem, NotifyStyle.Warning);
                    return false;
                }
            }

            // Enabling any of these five zone and workgroup items requires the use-zone-workgroup
            // UI setting in record 1 to equal the enabled value; disabling them is not checked.
            if (tier.CurrentProvider.Items[(int)dsdbi_t.dsdbi_MPT_USE_ZONE_WORKGROUP___UI].Fields[dsdbm.dsdbmdsdbi_MPT_USE_ZONE_WORKGROUP___UIdsdbmDSDBM_MPT_USE_ZONE_WORKGROUP_UI].get_ValueLong(1) != (int)dsdbm_inconvFeature_t.dsdbm_inconvFeature_enabled
                && newStateEnabled && (
                    menuAction == uichwm_menuActionId_t.uichwm_menu_setTextZone ||
                    menuAction == uichwm_menuActionId_t.uichwm_menu_sendToWorkgroup ||
                    menuAction == uichwm_menuActionId_t.uichwm_menu_setTextWorkgroup ||
                    menuAction == uichwm_menuActionId_t.uichwm_menu_someWorkgroupsScan ||
                    menuAction == uichwm_menuActionId_t.uichwm_menu_workgroupScan))
            {
                tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.UseWorkgroupUiRequiredForMenuItem, NotifyStyle.Warning);
                return false;
            }

            // Enabling the dealer programming option is refused when the radio unit ID helper's
            // subscribe-all check fails; no message is sent from here.
            if (newStateEnabled && menuAction == uichwm_menuActionId_t.uichwm_menu_dealerProgOption && !TierSupportHelpers.Support(tier).RadioUnitId.ValidateSubscribeAllMenuItemChecked(tier))
            {
                return false;
            }

            // For OTAP upgrade and print-programming-messages, the helper's result is returned
            // directly. The bool is turned back into the enable enum because
            // ValidateOTAPUpgradeMenuItems takes that type.
            if (menuAction == uichwm_menuActionId_t.uichwm_menu_otapUpgrade)
            {
                dsdbm_enable_t sdsDsdbmEnableT = newStateEnabled ? dsdbm_enable_t.dsdbm_enable_t_enable : dsdbm_enable_t.dsdbm_enable_t_disable;

                return TierSupportHelpers.Support(tier).Menu.ValidateOTAPUpgradeMenuItems(tier, menuStructure, menuAction, sdsDsdbmEnableT);
            }

            if (menuAction == uichwm_menuActionId_t.uichwm_menu_printProgrammingMessages)
            {
                return TierSupportHelpers.Support(tier).Menu.ValidateFixedLocationMenuItem(tier, newStateEnabled);
            }

            // Any action not refused by a check above is allowed.
            return true;
        }

        public bool IsScanningEnableableViaMenu(IProvider provider)
        {
            // Scanning counts as menu-enableable when the workgroup scan item is enabled on the
            // trunked level-1 menu.
            return IsMenuItemEnabled(provider, dsdbm_items_head.dsdbi_HEAD_MENU_LEVEL_1___TRUNKED, uichwm_menuActionId_t.uichwm_menu_workgroupScan);
        }

        public virtual void SetCustomSetZoneMenuString(IProvider provider)
        {
            // Each of these setters pairs a menu label ID with the name of the UI field holding
            // the custom text.
            SetCustomTrunkedMenuLabel(provider, uichwm_menuLabelId_t.uichwm_menuLabel_setZone, "DSDBM_CUSTOM_SET_ZONE_MENU_LABEL");
        }

        public virtual void SetCustomSetWorkgroupMenuString(IProvider provider)
        {
            SetCustomTrunkedMenuLabel(provider, uichwm_menuLabelId_t.uichwm_menuLabel_setWorkgroup, "DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL");
        }

        public virtual void SetCustomSendToWorkgroupMenuString(IProvider provider)
        {
            // Send-to-workgroup lives on the popup menu rather than the trunked level-1 menu, so
            // it calls SetCustomMenuLabel directly with the popup field names.
            string customSendToWorkgroupsMenuLabel = provider.HeadPartition.Items[(int)dsdbi_t.dsdbi_UI].Fields[dsdbm.dsdbmdsdbi_UIdsdbmDSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL].get_ValueString(1);

            SetCustomMenuLabel(provider,
                dsdbm_items_head.dsdbi_HEAD_MENU_LEVEL_1___POPUP,
                "DSDBM_POPUP_CUSTOM_MENU_LABEL_DEFINED",
                "DSDBM_POPUP_MENU_LABEL_ID",
                "DSDBM_POPUP_MENU_STRING",
                uichwm_menuLabelId_t.uichwm_menuLabel_sendToWorkgroup,
                customSendToWorkgroupsMenuLabel);
        }

        public void ProcessCustomWorkgroupMenuStrings(IProvider provider)
        {
            // Read once and shared by both labels below.
            bool useWorkgroupUI = TierSupportHelpers.Support(provider).TrunkedUserInterface.UseWorkgroupUI(provider);

            var partition = provider.Head();
            var ui = partition.DSDBM_UI;

            ProcessCustomWorkgroupMenuString(provider, ui.DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_MY_WORKGROUPS, useWorkgroupUI, SetCustomMyWorkgroupsMenuString);
            ProcessCustomWorkgroupMenuString(provider, ui.DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_WORKGROUP_SETUP, useWorkgroupUI, SetCustomWorkgroupSetupMenuString);
        }


        private void ProcessCustomWorkgroupMenuString(IProvider provider, IDbField customStringField,
            bool useWorkgroupUI, Action<IProvider> processString)
        {
            // The return value of ResetCachedTranslationsIfDefault is treated as whether the label
            // changed. A label is only rewritten when it changed and the workgroup UI is in use,
            // so an unchanged label or a disabled workgroup UI leaves the menu as it is.
            bool labelChanged = customStringField.ResetCachedTranslationsIfDefault();
            if (labelChanged && useWorkgroupUI)
            {
                processString(provider);
            }
        }


        public virtual void SetCustomMyWorkgroupsMenuString(IProvider provider)
        {
            SetCustomTrunkedMenuLabel(provider, uichwm_menuLabelId_t.uichwm_menuLabel_myWorkgroups, "DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_MY_WORKGROUPS");
        }

        public virtual void SetCustomWorkgroupSetupMenuString(IProvider provider)
        {
            SetCustomTrunkedMenuLabel(provider, uichwm_menuLabelId_t.uichwm_menuLabel_workgroupSetup, "DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_WORKGROUP_SETUP");
        }

        public virtual void SetCustomLocationMenuString(IProvider provider)
        {
            // The one own-location custom string is written twice: as the GPS info label on the
            // conventional menu and as the own-location label on the trunked menu.
            SetCustomConventionalMenuLabel(provider, uichwm_menuLabelId_t.uichwm_menuLabel_gpsInfo, "DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL");
            SetCustomTrunkedMenuLabel(provider, uichwm_menuLabelId_t.uichwm_menuLabel_ownLocation, "DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL");
        }

        private void SetCustomConventionalMenuLabel(IProvider provider, uichwm_menuLabelId_t labelId,
            string customLabelUiid)
        {
            // The custom text is read by the given field name from record 1 of the head
            // partition's UI item; SetCustomMenuLabel then gets the conventional level-1 menu and
            // its label field names.
            string customLabel = provider.HeadPartition.Items[(int)dsdbi_t.dsdbi_UI].Fields[customLabelUiid].get_ValueString(1);

            SetCustomMenuLabel(provider, dsdbm_items_head.dsdbi_HEAD_MENU_LEVEL_1, "DSDBM_CONV_CUSTOM_MENU_LABEL_DEFINED", "DSDBM_CONV_MENU_LABEL_ID", "DSDBM_CONV_MENU_STRING", labelId, customLabel);
        }

        private void SetCustomTrunkedMenuLabel(IProvider provider, uichwm_menuLabelId_t labelId,
            string customLabelUiid)
        {
            // This is the same as the conventional version, but it targets the trunked level-1
            // menu and its trunked label field names.
            string customLabel = provider.HeadPartition.Items[(int)dsdbi_t.dsdbi_UI].Fields[customLabelUiid].get_ValueString(1);

            SetCustomMenuLabel(provider, dsdbm_items_head.dsdbi_HEAD_MENU_LEVEL_1___TRUNKED, "DSDBM_TRUNKED_CUSTOM_MENU_LABEL_DEFINED", "DSDBM_TRUNKED_MENU_LABEL_ID", "DSDBM_TRUNKED_MENU_STRING", labelId, customLabel);
        }


        public virtual void BackwardsCompatiblityDb114To115(IProvider provider)
        {
            // Only menus with the GPS info label enabled in the raw data get the new entries; all
            // others are left unchanged.
            if (IsMenuItemEnabledInRaw(provider, uichwm_menuLabelId_t.uichwm_menuLabel_gpsInfo))
            {
                // The second call passes the locationServices action added by this first call as
                // its third argument, so GPS info is placed under Location Svs.
                AddSubMenuItem(provider, uichwm_menuActionId_t.uichwm_menu_personality, uichwm_menuActionId_t.uichwm_menu_personality, "Location Svs", uichwm_menuActionId_t.uichwm_menu_locationServices, uichwm_menuLabelId_t.uichwm_menuLabel_locationServices);
                AddSubMenuItem(provider, uichwm_menuActionId_t.uichwm_menu_personality, uichwm_menuActionId_t.uichwm_menu_locationServices, "GPS info", uichwm_menuActionId_t.uichwm_menu_ownLocation, uichwm_menuLabelId_t.uichwm_menuLabel_gpsInfo);
            }
        }

        public virtual void BackwardsCompatiblityDb115To114(IProvider provider)
        {
            // When converting back to 114, GPS info is added straight under the personality
            // action, without the location services level.
            if (IsMenuItemEnabledInRaw(provider, uichwm_menuLabelId_t.uichwm_menuLabel_gpsInfo))
            {
                AddSubMenuItem(provider, uichwm_menuActionId_t.uichwm_menu_personality, uichwm_menuActionId_t.uichwm_menu_personality, "GPS info", uichwm_menuActionId_t.uichwm_menu_ownLocation, uichwm_menuLabelId_t.uichwm_menuLabel_gpsInfo);
            }
        }

    }
}
