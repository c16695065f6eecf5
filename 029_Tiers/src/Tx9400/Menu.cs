/*
 * Extends the Tx9100 menu rules for this tier using the multi-conventional menu structure. After
 * each read, a hook turns on the Talker and Talkgroup items when Talker, Talkgroup and
 * Access_Configuration are all disabled and both APCO display values are nonzero. A state change
 * is validated in order: unsupported items cannot be enabled outside alpha builds, then the
 * Bluetooth check runs, then three actions get their feature checks. A helper swaps call-queuing
 * menu ids during backwards compatibility.
 */
using System.Linq;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using XpaCore;
using Types;
using Types.Handlers;
using Tiers.Common;

namespace Tiers.Tx9400
{
    public class Menu : Tx9100.Menu
    {
        #region Public Attributes

        /// <summary>
        /// Virtual so a derived tier can point these rules at another structure item; read
        /// processing uses it for both its checks and its updates.
        /// </summary>
        public virtual dsdbm_items_head MenuStructureItem
        {
            get { return dsdbm_items_head.DSDBM_MENU_STRUCTURE_MULTI_CONV; }
        }

        #endregion

        /// <summary>
        /// Blocked only when being enabled outside alpha builds; disabling these items passes this
        /// check.
        /// </summary>
        private uichwm_menuActionId_t[] _unsupportedMenuItems = new[]
        {
            uichwm_menuActionId_t.Ambience_Enable,
            uichwm_menuActionId_t.AudioServiceProfiles,
            uichwm_menuActionId_t.RadioAuthentication,
            uichwm_menuActionId_t.LoneWorker,
        };
            
        public override void Initialize(ITierHooks tierHooks)
        {
            base.Initialize(tierHooks);
            tierHooks.RegisterPostReadProcessing(Method.Id(this, (Menu m, IProvider p) => m.PostReadProcessing(p)));
        }

        protected void PostReadProcessing(IProvider provider)
        {
            // DBM-19549, always show APCO Talker/Talkgroup menus, if configured
            var dsAPCO = provider.Torso().DSDBM_APCO_NETWORK;
            var talker = dsAPCO.DSDBM_APCO_TALKER_DISPLAY;
            var talkgroup = dsAPCO.DSDBM_APCO_TALKGROUP_DISPLAY;

            // If any of the three items is already enabled, the existing configuration is left as
            // it is and nothing is forced on.
            if (IsMenuItemEnabled(provider, MenuStructureItem, uichwm_menuActionId_t.Talker) || 
                IsMenuItemEnabled(provider, MenuStructureItem, uichwm_menuActionId_t.Talkgroup) ||
                IsMenuItemEnabled(provider, MenuStructureItem, uichwm_menuActionId_t.Access_Configuration))
            {
                return;
            }

            // Must both have value specified!  Ignore/do nothing in this case.
            if (talker.get_ValueLong(1) == 0 || talkgroup.get_ValueLong(1) == 0)
            {
                return;
            }

            // Example: with all three items off, talker 3 and talkgroup 5 turn both items on,
            // while a talker of 0 leaves them off.
            SetMenuItemState(provider, uichwm_menuActionId_t.Talker, dsdbm_enable_t.On, MenuStructureItem);
            SetMenuItemState(provider, uichwm_menuActionId_t.Talkgroup, dsdbm_enable_t.On, MenuStructureItem);
        }

        public bool ValidateMenuItemByRecordNumber(ITier tier, int recordNumber, dsdbm_enable_t newValue)
        {
            // The structure comes from GetMultiConvOrP25MenuStructure rather than
            // MenuStructureItem, and the record number is resolved to its action id before the
            // shared check.
            var menu = GetMultiConvOrP25MenuStructure(tier.CurrentProvider);

            var id = GetMenuActionId(tier.CurrentProvider, recordNumber);

            return ValidateMenuItemStateChange(tier, menu, id, newValue == dsdbm_enable_t.On);
        }

        public override bool ValidateMenuItemStateChange(ITier tier, IDbItem menuStructure, uichwm_menuActionId_t menuAction, bool newStateEnabled)
        {
            if (!tier.Messenger.IsAlphaBuild && _unsupportedMenuItems.Contains(menuAction) && newStateEnabled)
            {
                tier.Messenger.Notify(Resources.FeatureNotCurrentlySupported, NotifyStyle.ok);
                return false;
            }

            // Runs for every action, not only Bluetooth ones; the helper gets the action, the new
            // state and whether the tier is mobile.
            if (!TierSupportHelpers.Support(tier).Bluetooth.ValidateEnableBluetoothMenu(tier.Messenger, tier.IsMobile(), newStateEnabled, menuAction))
            {
                return false;
            }

            // Only these three actions get a further check; any other action that passed the
            // checks above is accepted.
            switch (menuAction)
            {
                // Enabling this action is already refused outside alpha builds, so this branch is
                // reached in alpha builds or when disabling.
                case uichwm_menuActionId_t.RadioAuthentication:
                    return TierSupportHelpers.Support(tier).TrunkedNetwork.ValidateRadioAuthenticationMenu(tier.CurrentProvider);

                case uichwm_menuActionId_t.Check_Update:
                    // The bool is turned back into an enable value because these helpers take
                    // dsdbm_enable_t.
                    return TierSupportHelpers.Support(tier).Menu.ValidateOTAPUpgradeMenuItems(tier, menuStructure, menuAction, newStateEnabled ? dsdbm_enable_t.On : dsdbm_enable_t.Off);

                case uichwm_menuActionId_t.Ambience:
                    return
                        TierSupportHelpers.Support(tier).AudioProfiles.ValidateActiveNoiseCancellationMenu(tier, newStateEnabled ? dsdbm_enable_t.On : dsdbm_enable_t.Off);
            }

            return true;
        }

        /// <summary>
        /// Finds the root record of the Voice_Channels__Call_Q action, then swaps the legacy
        /// outbound and answer queue menu ids with the current label ids in the direction given by
        /// upgrading.
        /// </summary>
        public void SwapCallQueuingMenuIds(IProvider destProvider, bool upgrading)
        {
            int rootRecord = GetRootRecord(destProvider, uichwm_menuActionId_t.Voice_Channels__Call_Q);
            SwapMenuIdsOnBackwardsCompatibility(destProvider, rootRecord, upgrading, LegacyMenuIds.FLEX_Outbound_Queue_Menu, LegacyMenuIds.FLEX_Answer_Queue_Menu, uichwm_menuLabelId_t.Voice_Channels__Call_Q, uichwm_menuLabelId_t.Call_Queuing);
        }
    }
}
