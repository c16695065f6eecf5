namespace Tiers.Tx9100
{
    using Garteno.DataSchema;
    using Tiers.T8200;
    using Types;
    using XpaCore;

    /// <summary>
    /// Tx9100 specfic menu implementation.
    /// </summary>
    public class Menu : MenuBase
    {
        /// <summary>
        /// The get multi conv or p25 menu structure.
        /// </summary>
        /// <param name="provider">The provider to use to get the structure from.</param>
        /// <returns>The menu structure.</returns>
        protected IDbItem GetMultiConvOrP25MenuStructure(IProvider provider)
        {
            // The head item index comes from GetMultiConvOrP25Item, so the same caller works for
            // both multi-conventional and P25 databases without knowing which one is loaded.
            return provider.HeadPartition.Items[(int)GetMultiConvOrP25Item(provider)];
        }

        /// <summary>
        /// Gets the menu action id from the menu at a specific record.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <returns>The <see cref="uichwm_menuActionId_t"/>.</returns>
        protected uichwm_menuActionId_t GetMenuActionId(IProvider provider, int recordNumber)
        {
            IDbItem structure = GetMultiConvOrP25MenuStructure(provider);

            // The window id field name differs between the multi and APCO layouts, so it must
            // match the structure chosen above or the field lookup fails.
            string windowIdFieldName = provider.IsMulti() ? "DSDBM_MULTI_MENU_WINDOW_ID" :
                                      "DSDBM_APCO_MENU_WINDOW_ID";

            return (uichwm_menuActionId_t)structure.Fields[windowIdFieldName].ValueLong(recordNumber);
        }

        /// <summary>
        /// Updates the Transmitter Menu for 8025 APCO DB version 389 to 385.
        /// </summary>
        /// <param name="destProvider">Destination Dbase.</param>
        public void UpdateMenuForDbV389To385(IProvider destProvider)
        {
            IDbPartition destPartition = destProvider.HeadPartition;
            IDbItem transmitterParentMenuItem = destPartition.Items[4];
            IDbItem extMenu = destPartition.Items[5];

            // A result of zero means the top window was not found, and the whole update is
            // skipped.
            int menuWindowTop = extMenu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong(107);

            // The GPS Info item is inserted only when action 23 is enabled under the top window,
            // so a database without it is left unchanged.
            if (menuWindowTop != 0 && FindEnabledMenuIdInRaw(extMenu, (uichwm_menuActionId_t)23, menuWindowTop) != 0)
            {
                int transmitMenu = FindDescendantMenuId(extMenu, (uichwm_menuActionId_t)120, menuWindowTop);
                // GPS Info goes back beside the Transmit menu at the same level, undoing the
                // Location Services grouping that the 385 to 389 update creates.
                InsertSiblingEntry(extMenu, transmitterParentMenuItem, transmitMenu, "GPS Info", (uichwm_menuActionId_t)23, true, (uichwm_menuLabelId_t)138);
            }
        }

        /// <summary>
        /// This is for updating the Menu DB version 385 to 389.
        /// This method adds a new Location Services submenu next to Transmit and adds a GPS Info menu item beneath it.
        /// </summary>
        /// <param name="destProvider">Destination Provider.</param>
        public void UpdateMenuForDbV385To389(IProvider destProvider)
        {
            IDbPartition destPartition = destProvider.HeadPartition;
            IDbItem transmitterParentMenuItem = destPartition.Items[4];
            IDbItem extMenu = destPartition.Items[5];

            // When this is zero the database has no top window and nothing is changed.
            int menuWindowTop = extMenu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong(107); //107 is main radio top menu Id.

            if (menuWindowTop != 0 && FindEnabledMenuIdInRaw(extMenu, (uichwm_menuActionId_t)23, menuWindowTop) != 0)
            {
                int transmitMenu = FindDescendantMenuId(extMenu, (uichwm_menuActionId_t)120, menuWindowTop); // 120 is the Transmit menu Id.

                // The new Location Services submenu will be added underneath Tx9100 to be on the same level as Transmit.
                InsertSiblingEntry(extMenu, transmitterParentMenuItem, transmitMenu, "Location Services", (uichwm_menuActionId_t)152, true, (uichwm_menuLabelId_t)207);

                // A GPS Info menu item is added as a child of the new Location Services menu that was just created.
                int gpsInfoMenu = FindDescendantMenuId(extMenu, (uichwm_menuActionId_t)152, menuWindowTop); // 152 is the Location Services menu Id.
                // The Location Services entry has to exist before this lookup, so the insert above
                // must stay first or the child has no parent to attach to.
                AppendChildEntry(extMenu, transmitterParentMenuItem, gpsInfoMenu, "GPS Info", (uichwm_menuActionId_t)23, true, (uichwm_menuLabelId_t)138);
            }
        }

        /// <summary>
        /// This will remove Tx Cal Menu item when a TxCal window does exist.
        /// </summary>
        /// <param name="destProvider">Destination Provider.</param>
        public void APCOUpdateMenuDB242ToDB243(IProvider destProvider)
        {
            int txMeterId = 0;
            int txParentMenuId = 0;
            bool htemp = false;
            IDbPartition destPartition = destProvider.HeadPartition;
            IDbItem extMenu = destPartition.Items[5];

            // Every lookup below is scoped to this top window, so zero means there is no menu tree
            // to work on.
            int menuWindowTop = extMenu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)uichwm_menuActionId_t.uichwm_windowDefinition);

            if (menuWindowTop != 0)
            {
                txParentMenuId = this.FindDescendantMenuId(extMenu, uichwm_menuActionId_t.uichwm_transmitMenu, menuWindowTop);
                txMeterId = this.FindDescendantMenuId(extMenu, uichwm_menuActionId_t.uichwm_txCalMenu, menuWindowTop);
                // The link flags are taken before removal, because removing the Tx Cal item
                // changes the next and previous links being read here.
                htemp = (extMenu.Fields["DSDBM_MENU_NEXT"].ValueLong(txMeterId) > 1 &&
                         extMenu.Fields["DSDBM_MENU_PREVIOUS"].ValueLong(txMeterId) > 1 &&
                         extMenu.Fields["DSDBM_MENU_NEXT"].ValueLong(txParentMenuId) > 1 &&
                         extMenu.Fields["DSDBM_MENU_PREVIOUS"].ValueLong(txParentMenuId) > 1);

                // Tx Cal is removed first and only added back under Transmit when a Bandwidth
                // Selection menu is present; without that menu it stays removed.
                if (txMeterId != 0)
                {
                    this.RemoveMenuItem(extMenu, txMeterId);

                    // We will check if BandwidthSelection menu exists
                    if (this.FindDescendantMenuId(extMenu, uichwm_menuActionId_t.uichwm_bandwidthSelection, menuWindowTop) != 0)
                    {
                        if (txParentMenuId != 0)
                        {
                            // Both items come from the same top window, so a zero Transmit id
                            // means there is no parent and re-adding is skipped.
                            this.AppendChildEntry(extMenu, destPartition.Items[4], txParentMenuId, "Tx Cal", uichwm_menuActionId_t.uichwm_txCalMenu, htemp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method will be used to update the Menu DB versions from 244 to 252.
        /// </summary>
        /// <param name="destProvider">Destination Provider.</param>
        public void APCOUpdateMenuDb244ToDb252(IProvider destProvider)
        {
            IDbPartition destPartition = destProvider.HeadPartition;
            IDbItem extMenu = destPartition.Items[5];
            IDbItem menuParent = destPartition.Items[4];

            int windowTop = extMenu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)uichwm_menuActionId_t.uichwm_windowDefinition);

            if (windowTop != 0)
            {
                int encryptId = this.FindDescendantMenuId(extMenu, uichwm_menuActionId_t.uichwm_subscriberEncryptionMenu, windowTop);
                // This stays minus one when no encryption menu exists, so the -1 check below
                // skips the child entries.
                int otarMenuId = -1;

                if (encryptId != 0)
                {
                    otarMenuId = this.InsertSiblingEntry(extMenu, menuParent, encryptId, "OTAR", uichwm_menuActionId_t.uichwm_otarMenu, false, (uichwm_menuLabelId_t)180);
                }

                // Minus one is treated here as a failed insert, and the OTAR children are added
                // only when the insert did not return it.
                if (otarMenuId != -1)
                {
                    this.AppendChildEntry(extMenu, menuParent, otarMenuId, "Rekey Request", uichwm_menuActionId_t.uichwm_otarRekeyRequest, false, (uichwm_menuLabelId_t)181);
                    // Change Keyset goes in as a sibling of OTAR, while Rekey Request goes in as
                    // its child.
                    this.InsertSiblingEntry(extMenu, menuParent, otarMenuId, "Change Keyset", uichwm_menuActionId_t.uichwm_otarKeySetChange, false, (uichwm_menuLabelId_t)179);
                }
            }
        }

        /// <summary>
        /// This method will be used to attempt to downgrade Menu DB version 252 to 244.
        /// </summary>
        /// <param name="destProvider">Destination Provider.</param>
        public void APCOUpdateMenuDbV252ToDb244(IProvider destProvider)
        {
            IDbPartition destPartition = destProvider.HeadPartition;
            IDbItem extMenu = destPartition.Items[5];

            int windowTop = extMenu.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((int)uichwm_menuActionId_t.uichwm_windowDefinition);

            // Children are removed before their OTAR parent, which is the reverse of the order the
            // 244 to 252 upgrade adds them.
            if (windowTop != 0)
            {
                // Remove Key Set Change.
                int OTARMenuId = this.FindDescendantMenuId(extMenu, uichwm_menuActionId_t.uichwm_otarKeySetChange, windowTop);

                if (OTARMenuId != 0)
                {
                    this.RemoveMenuItem(extMenu, OTARMenuId);
                }

                // Remove Rekey Request.
                OTARMenuId = this.FindDescendantMenuId(extMenu, uichwm_menuActionId_t.uichwm_otarRekeyRequest, windowTop);

                if (OTARMenuId != 0)
                {
                    this.RemoveMenuItem(extMenu, OTARMenuId);
                }

                // Remove OTAR.
                OTARMenuId = this.FindDescendantMenuId(extMenu, uichwm_menuActionId_t.uichwm_otarMenu, windowTop);

                if (OTARMenuId != 0)
                {
                    this.RemoveMenuItem(extMenu, OTARMenuId);
                }
            }
        }

        /// <summary>
        /// Set the Custom Menu in the menu based on the language.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="menuLabelId">The menu label id.</param>
        /// <param name="newMenuLabel">The new menu label.</param>
        public virtual void SetCustomMenuLabel(IProvider provider, uichwm_menuLabelId_t menuLabelId, string newMenuLabel)
        {
            // Multi and APCO databases keep their custom labels in separate items and fields, so
            // the provider type picks which set is written.
            if (provider.IsMulti())
            {
                this.SetCustomMenuLabel(
                    provider,
                    dsdbm_items_head.DSDBM_MULTI_SS_EXTENDED,
                    "DSDBM_MULTI_CUSTOM_MENU_LABEL_DEFINED",
                    "DSDBM_MULTI_MENU_LABEL_ID",
                    "DSDBM_MULTI_MENU_STRING",
                    menuLabelId,
                    newMenuLabel);
            }
            else
            {
                this.SetCustomMenuLabel(
                    provider,
                    dsdbm_items_head.DSDBM_APCO_SS_EXTENDED,
                    "DSDBM_APCO_CUSTOM_MENU_LABEL_DEFINED",
                    "DSDBM_APCO_MENU_LABEL_ID",
                    "DSDBM_APCO_MENU_STRING",
                    menuLabelId,
                    newMenuLabel);
            }
        }

        /// <summary>
        /// Set the Custom Popup Menu in the menu based on the language.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="menuLabelId">The menu label id.</param>
        /// <param name="newMenuLabel">The new menu label.</param>
        public virtual void SetCustomPopupMenuLabel(IProvider provider, uichwm_menuLabelId_t menuLabelId, string newMenuLabel)
        {
            this.SetCustomMenuLabel(
                provider,
                dsdbm_items_head.DSDBM_POPUP_SS_EXTENDED,
                "DSDBM_POPUP_CUSTOM_MENU_LABEL_DEFINED",
                "DSDBM_POPUP_MENU_LABEL_ID",
                "DSDBM_POPUP_MENU_STRING",
                menuLabelId,
                newMenuLabel);
        }

        /// <summary>
        /// Validate menu item before allow user to change its value on NPSPAC Multi Conv radios.
        /// </summary>
        /// <param name="destTier">Destination Tier.</param>
        /// <param name="recordNumber">Record Number.</param>
        /// <param name="value">New Value.</param>
        /// <returns>True if valid to modify value. Otherwise, false.</returns>
        public bool ValidateMenuItemOnTier(ITier destTier, int recordNumber, dsdbm_enable_t value)
        {
            uichwm_menuActionId_t action = GetMenuActionId(destTier.CurrentProvider, recordNumber);

            // Restriction rules are checked first, so a restricted action is refused before any
            // 3-way selector or dependency message is shown.
            if (!destTier.SupportBase().RestrictionManager.ValidateMenuAction(destTier, action, value))
            {
                return false;
            }

            // On portables, action 93 is refused when the 3-way selector is already assigned to
            // scan, and the user is told why.
            if (destTier.IsPortable() &&
                (action == (uichwm_menuActionId_t)93) &&
                (destTier.CurrentProvider.Torso().DSDBM_PORTABLE[1].DSDBM_3WAY_SELECTOR_ASSIGNMENT == iohp_portable3WayAssignment_t.iohp_scan))
            {
                destTier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.CannotSelectEncryptionMenuAs3WaySelectorhasAlreadyBeenAssigned, NotifyStyle.Information);
                return false;
            }

            // Only enable value 1 counts as turning the item on; any other value is passed on as
            // off.
            return this.ValidateEnableMenuItem(destTier, action, value == (dsdbm_enable_t)1)
                && destTier.Support().TierHooks.HandleMenuValidating(action, destTier, value);
        }

        /// <summary>
        /// Validates if a menu item can be enabled/disabled.
        /// </summary>
        /// <param name="tier">Reference to the tier.</param>
        /// <param name="menuAction">Menu action being validated.</param>
        /// <param name="newState">New state.</param>
        /// <returns>Whether or not the menu item can be enabled/disabled.</returns>
        public bool ValidateEnableMenuItem(ITier tier, uichwm_menuActionId_t menuAction, bool newState)
        {
            // The base state-change check runs before the per-action rules, and a refusal there
            // ends validation at once.
            if (!base.ValidateMenuItemStateChange(tier, tier.CurrentProvider.HeadPartition.Items[(int)GetMultiConvOrP25Item(tier.CurrentProvider)], menuAction, newState))
            {
                return false;
            }

            switch (menuAction)
            {
                case uichwm_menuActionId_t.uichwm_repeaterTerminalToggle:
                    // Turning the repeater toggle off never needs dependency checks, because only
                    // enabling it can clash with the digital IO or permit settings.
                    if (!newState)
                    {
                        return true;
                    }

                    return tier.Support().RepeaterNetwork.ValidateDependencies(tier,
                        TerminalSupportSoftwareResources.Properties.Resources.RepeaterCannotBeSetBothAsDigitalIoActionAndMenuItem,
                        TerminalSupportSoftwareResources.Properties.Resources.RepeaterCannotBeSetAsMenuItemUnlessPermitRepeaterOperationsIsChecked);

                case uichwm_menuActionId_t.uichwm_scanMenuToggle:
                    // When item 220 is absent the rule is skipped. When its selector value is 5,
                    // turning scan off is refused.
                    if (tier.CurrentProvider.Items.Exists(220) && ((tier.CurrentProvider.Items[220].Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT"].ValueLong(1) == 5) && !newState))
                    {
                        tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.CannotAssignMenuToScanningAsThe3WaySelectorHasAlreadyBeenAssigned, NotifyStyle.Information);
                        return false;
                    }
                    else
                    {
                        // An allowed scan change falls through to the default result of true.
                        break;
                    }

                case uichwm_menuActionId_t.uichwm_gpsInfoMenu:
                    return tier.Support().Menu.ValidateFixedLocationMenuItem(tier, newState);
            }

            return true;
        }

        /// <summary>
        /// Validate Location Services Menu Item for dependency.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="recordNumber">Record Number.</param>
        /// <param name="newState">The new state.</param>
        /// <returns>True if Valid. Otherwise, false.</returns>
        public bool ValidateLocationServicesMenuItems(ITier tier, int recordNumber, int newState)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem primaryMenuItem = this.GetMultiConvOrP25MenuStructure(provider);
            uichwm_menuActionId_t menuAction = this.GetMenuActionId(provider, recordNumber);

            bool gpsItem = menuAction == (uichwm_menuActionId_t)152;
            bool fixedLocationItem = menuAction == uichwm_menuActionId_t.uichwm_FixedLocationMenu;

            bool locationItem = gpsItem || fixedLocationItem;

            // Disabling is always allowed, and so is any change to an item that is not a location
            // item.
            if (newState == 0 || !locationItem)
            {
                return true;
            }

            // Enabling a location item needs at least one profile set to P25 NMEA and the NMEA
            // optional extensions turned on.
            var validationResult = this.EnableLocationServiceMenuItem(tier);
            if (!validationResult.Successful)
            {
                // The label is passed to the message so the notice can name the menu item that was
                // refused.
                string menuLabel = this.GetMenuLabel(provider, primaryMenuItem, menuAction, false);
                tier.Messenger.Notify(validationResult.ErrorMessage, NotifyStyle.Information, menuLabel);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The enable location service menu item.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <returns>The validation result.</returns>
        private Garteno.Utilities.ValidationResult EnableLocationServiceMenuItem(ITier tier)
        {
            if (tier.Support().ChannelProfile.AnyProfileSetToP25Nmea(tier.CurrentProvider)
                && tier.Support().Gps.IsP25NmeaOptionalExtensionsEnabled(tier.CurrentProvider))
            {
                return Garteno.Utilities.ValidationResult.Success();
            }
            else
            {
                return Garteno.Utilities.ValidationResult.Failure(TerminalSupportSoftwareResources.Properties.Resources.ToEnableThe_Tk0_MenuItemAtLeastOnProfileMustBeSetToP25Nmea);
            }
        }

        /// <summary>
        /// Disables both Fixed Location and Dynamic Location Menu Item.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <returns>True if menu item has been updated. Otherwise, false.</returns>
        public virtual bool DisableLocationServices(IProvider provider)
        {
            dsdbm_items_head databaseHead = GetMultiConvOrP25Item(provider);
            bool dbModified = this.SetMenuItemState(provider, (uichwm_menuActionId_t)152, dsdbm_enable_t.dsdbm_disabled, databaseHead);
            // A non-short-circuit OR is used so that both items are always disabled and the result
            // is true if either one changed.
            dbModified = dbModified | this.SetMenuItemState(provider, uichwm_menuActionId_t.uichwm_FixedLocationMenu, dsdbm_enable_t.dsdbm_disabled, databaseHead);
            return dbModified;
        }

        /// <summary>
        /// Checks whether the terminal repeater toggle is menu enabled.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <returns>Whether the menu item is enabled or not.</returns>
        public bool IsTerminalRepeaterItemEnabled(IProvider provider)
        {
            return IsMenuItemEnabled(provider, this.GetMultiConvOrP25Item(provider), (uichwm_menuActionId_t)156);
        }

        public void SetCustomRepeaterToggleMenuString(IProvider provider)
        {
            // The custom label is read from record 1 of the virtual field in head item 38, then
            // written to the matching label id.
            this.SetCustomMenuString(provider, "DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL", uichwm_menuLabelId_t.uichwm_customRepeaterToggle);
        }

        public void SetCustomRepeaterMenuStrings(IProvider provider)
        {
            // All three repeater labels take the same custom repeater text.
            this.SetCustomMenuString(provider, "DSDBM_CUSTOM_REPEATER_LABEL", uichwm_menuLabelId_t.uichwm_toLinkRepeaterZoneTo);
            this.SetCustomMenuString(provider, "DSDBM_CUSTOM_REPEATER_LABEL", uichwm_menuLabelId_t.uichwm_toPermitRepeaterOperations);

            this.SetCustomMenuString(provider, "DSDBM_CUSTOM_REPEATER_LABEL", uichwm_menuLabelId_t.uichwm_repeaterTerminalToggle);
        }

        /// <summary>
        /// The set custom menu string.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="virtualField">The virtual field.</param>
        /// <param name="labelId">The label id.</param>
        public void SetCustomMenuString(IProvider provider, string virtualField, uichwm_menuLabelId_t labelId)
        {
            string customLabel = provider.HeadPartition.Items[38].Fields[virtualField].ValueString(1);
            this.SetCustomMenuLabel(provider, labelId, customLabel);
        }

        /// <summary>
        /// Template method called after a transfer has been completed.
        /// In this case we have already transfered the item, but as a result of the sql querying we need to 
        /// ensure values have been set correctly.
        /// </summary>
        /// <param name="destinationTier">The tier we are transfering to.</param>
        /// <param name="destinationPartition">The destination partition.</param>
        /// <param name="sourcePartition">The source partition, which is transfered from.</param>
        public void PostTransferProcessing(ITier destinationTier, IDbPartition destinationPartition, IDbPartition sourcePartition)
        {
            // Labels are set only when the destination has a menu item 5, so databases without a
            // menu are skipped.
            if (destinationPartition.Items.Exists(5))
            {
                this.TransferCommonVirtualMenuItems(sourcePartition.Items[1004], destinationPartition.Items[(int)GetMultiConvOrP25Item(destinationTier.CurrentProvider)], destinationTier);
                IDbItem clientBatch = sourcePartition.Items[38];
                // The labels are read from the source item 38, since they are values the transfer
                // may not have set correctly in the destination.
                string customZonesMenuLabel = clientBatch.Fields["DSDBM_CUSTOM_ZONES_MENU_LABEL"].ValueString(1);
                string customChangeZoneMenuLabel = clientBatch.Fields["DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL"].ValueString(1);
                string customRepeaterToggleMenuLabel = clientBatch.Fields["DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL"].ValueString(1);
                this.SetCustomMenuLabel(destinationTier.CurrentProvider, uichwm_menuLabelId_t.uichwm_zoneMenu, customZonesMenuLabel);
                this.SetCustomPopupMenuLabel(destinationTier.CurrentProvider, uichwm_menuLabelId_t.uichwm_changeZoneMenu, customChangeZoneMenuLabel);
                this.SetCustomMenuLabel(destinationTier.CurrentProvider, uichwm_menuLabelId_t.uichwm_repeaterTerminalToggle, customRepeaterToggleMenuLabel);
                this.SetCustomRepeaterMenuStrings(destinationTier.CurrentProvider);
            }
        }
    }
}
