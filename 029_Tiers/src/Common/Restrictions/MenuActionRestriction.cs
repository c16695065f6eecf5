/*
 * Forces one menu action to a wanted enabled or disabled state in each menu structure item that
 * GetMenuStructureItems lists for the tier's type. For each item it reads the current state
 * through the T8200 Menu, writes the wanted state only where the two differ, and records the label
 * of the first item whose write reports success. That label decides the result: no label means
 * plain success; otherwise it returns a success with an enabled or disabled message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using Tiers.T8200;
using Types;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common.Restrictions
{
    internal class MenuActionRestriction
        : Restriction
    {
        public uichwm_menuActionId_t MenuAction { get; private set; }
        public dsdbm_enable_t DesiredState { get; private set; }

        public MenuActionRestriction(uichwm_menuActionId_t menuAction, dsdbm_enable_t state)
        {
            // The Uiid is the action name alone for RowDisabled, otherwise the name plus ":" and
            // the state. For example, uichwm_menuActionMusicShuffle with RowEnabled gives
            // "uichwm_menuActionMusicShuffle:RowEnabled".
            Uiid = menuAction.ToString() + ((state == dsdbm_enable_t.RowDisabled) ? String.Empty : String.Format(":{0}", state));
            MenuAction = menuAction;
            DesiredState = state;
        }

        public override ValidationResult ApplyRestriction(ITier tier)
        {
            var menu = tier.SupportBase().T8200.Menu;
            var menuItems = GetMenuStructureItems(tier.CurrentTierInfo.TierType).ToList();
            string menuLabel = String.Empty;
            menuItems.ForEach(
                menuItem =>
                {
                    bool isMenuEnabled = menu.IsMenuItemEnabled(tier.CurrentProvider, menuItem, MenuAction);
                    if (isMenuEnabled != DesiredState.ToBool())
                    {
                        bool isUpdated = menu.SetMenuItemState(tier.CurrentProvider, MenuAction, DesiredState, menuItem);
                        // Only the first successful update sets menuLabel; later updates are still
                        // applied but are not named in the message.
                        if (isUpdated && string.IsNullOrEmpty(menuLabel))
                        {
                            //use menu label for first item changed
                            menuLabel = menu.GetMenuLabel(tier.CurrentProvider, tier.CurrentProvider.HeadPartition.Items[(int)menuItem], MenuAction, true);
                        }
                    }
                });

            if (string.IsNullOrEmpty(menuLabel))
            {
                return ValidationResult.Success();
            }
            else
            {
                var messageFmt = DesiredState == dsdbm_enable_t.RowDisabled ? Resources.Restrictions_MenuActionDisabled : Resources.Restrictions_MenuActionEnabled;
                return new ValidationResult(true, String.Format(messageFmt, menuLabel));
            }
        }

        /// <summary>
        /// Yields menu entries 1, 2 and 4 for every tier type, and entry 5 only when the type is
        /// Positron.
        /// </summary>
        private IEnumerable<dsdbm_items_head> GetMenuStructureItems(TierType type)
        {
            yield return dsdbm_items_head.DSDBM_MENU_ENTRY1_ITEM;
            yield return dsdbm_items_head.DSDBM_MENU_ENTRY2_ITEM;
            yield return dsdbm_items_head.DSDBM_MENU_ENTRY4_ITEM;
            if (type == TierType.Positron)
            {
                yield return dsdbm_items_head.DSDBM_MENU_ENTRY5_ITEM;
            }
        }
    }
}
