/*
 * Moves the radio's menu tree between one raw main-menu table and several per-mode virtual tables
 * (conventional, trunked, APCO, dual watch and pop-ups). In the raw table, link fields (parent,
 * next, previous, first child, entry point) hold a record number minus one, with 0 also serving as
 * "no link"; the virtual tables written here hold plain record numbers. OnPostRead splits the raw
 * tree into the virtual tables by following each entry point, and AddHiddenMenuItems then places
 * every record not yet reached as a disabled item; both share one recordHandled array that maps
 * source records to destination records. WriteListToRaw and WriteDeadTree write a virtual sibling
 * ring back to raw form, while RebuildMenu captures each raw record's label-ID path, enabled state
 * and custom label, resets the tables to defaults and reapplies what still matches. A raw record
 * counts as disabled when it, or an ancestor below the top level, has a zero next or previous
 * link.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using Tiers.Common;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Types.Vector;
using XpaCore;

namespace Tiers.T8200
{
    public abstract class MenuBase : Common.Menu, IFeatureModule
    {
        /// <summary>
        /// Depth limit shared by BacktrackPath, BacktrackPathMenuIDs and IsNodeDisabled. Each
        /// recursion passes its count plus one, and once the count reaches 50 the path methods
        /// return an empty piece and IsNodeDisabled reports the node as disabled. A loop in the
        /// parent links therefore ends instead of recursing without bound.
        /// </summary>
        private const short _menuRecursionWatchdog = 50;

        /// <summary>
        /// Window IDs that ClearHiddenIfNotAlpha passes to RebuildMenu as invalid items. A rebuilt
        /// record whose window ID is listed does not get its captured enabled state back and keeps
        /// state 0 in the handled-records array.
        /// </summary>
        private uichwm_menuActionId_t[] _hiddenUnlessAlphaMenuItems =
        {
            uichwm_menuActionId_t.mainMenu_standbyTerminalActivity_k,
            uichwm_menuActionId_t.mainMenu_voiceAnnunciation_k
        };

        /// <summary>
        /// Window IDs that ClearNotYetSupportedTp9900MenuItems always passes to RebuildMenu, so
        /// those records lose any enabled state captured before the rebuild.
        /// </summary>
        private uichwm_menuActionId_t[] _notYetSupportedTp9900MenuItems =
        {
            uichwm_menuActionId_t.consoleActions_prioritisedMpt_k,
            uichwm_menuActionId_t.consoleActions_prioritisedConventional_k,
            uichwm_menuActionId_t.consoleActions_prioritisedApco_k
        };

        /// <summary>
        /// Registers this module's callbacks with the tier hooks; nothing here runs menu code
        /// directly. The numeric arguments and the cast tier values are passed through as given,
        /// and each registration pairs one value with one handler.
        /// </summary>
        public virtual void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterForwardsCompatibility(TierType.pt970_t, 325, ClearHiddenIfNotAlpha);
            tierHooks.RegisterForwardsCompatibility(TierType.pt971_t, 325, ClearHiddenIfNotAlpha);
            tierHooks.RegisterForwardsCompatibility(TierType.dmrSubscriber_t, 451, ClearNotYetSupportedTp9900MenuItems);
            // hide the fixed location menu item if GPS not supported
            TierType[] p25TierTypes = { TierType.portableTp8500p25_t, TierType.mobileTm8700p25_t, TierType.dmTp8700p25_t };
            TierType[] mptTierTypes = { TierType.mobileMptTm8552_t, TierType.dmMptTp8852_t, TierType.portableMptHybridTp8563_t, TierType.portableMptProTp9900_t };
            // Each of the three P25 tier types is registered twice, once per cast tier value,
            // giving six registrations that all run ClearFixedLocationMenuItem.
            foreach (TierType tierType in p25TierTypes)
            {
                tierHooks.RegisterPreparePostTransferProcessing((TierType)33, tierType, ClearFixedLocationMenuItem);
                tierHooks.RegisterPreparePostTransferProcessing((TierType)37, tierType, ClearFixedLocationMenuItem);
            }
            // Same pattern for the four MPT tier types with two other cast values, giving eight
            // registrations in all.
            foreach (TierType tierType in mptTierTypes)
            {
                tierHooks.RegisterPreparePostTransferProcessing((TierType)65, tierType, ClearFixedLocationMenuItem);
                tierHooks.RegisterPreparePostTransferProcessing((TierType)69, tierType, ClearFixedLocationMenuItem);

            }
        }

        /// <summary>
        /// Rebuilds the destination menu only when the messenger reports a non-alpha build. On an
        /// alpha build, the captured enabled states of the listed items survive untouched.
        /// </summary>
        private void ClearHiddenIfNotAlpha(IProvider destinationProvider)
        {
            if (!destinationProvider.Messenger.IsAlphaBuild)
                RebuildMenu(destinationProvider, _hiddenUnlessAlphaMenuItems);
        }

        /// <summary>
        /// Runs the full RebuildMenu unconditionally with the unsupported list, so every record not
        /// in that list still gets its captured state back.
        /// </summary>
        private void ClearNotYetSupportedTp9900MenuItems(IProvider destinationProvider)
        {
            RebuildMenu(destinationProvider, _notYetSupportedTp9900MenuItems);
        }

        /// <summary>
        /// Writes only to sourceProvider's head partition. For a P25 phase 2 source, the
        /// fixed-location item is turned off in the APCO structure. For any other source, the
        /// repeater-mode item is turned off in the trunked structure and the fixed-location item in
        /// the conventional structure.
        /// </summary>
        private void ClearFixedLocationMenuItem(IProvider sourceProvider, IProvider destProvider)
        {
            if (sourceProvider.IsP25Phase2())
            {
                SetMenuItemEnableState(sourceProvider, dsdbm_items_head.DSDBM_MENU_STRUCTURE_APCO, uichwm_menuLabelId_t.preferences_fixedLocation_k, dsdbm_enable_t.dsdbm_enable_OFF);
            }
            else
            {
                SetMenuItemEnableState(sourceProvider, dsdbm_items_head.DSDBM_MENU_STRUCTURE_TRUNKED, 
                    uichwm_menuLabelId_t.preferences_repeaterMode_k, dsdbm_enable_t.dsdbm_enable_OFF);
                SetMenuItemEnableState(sourceProvider, dsdbm_items_head.DSDBM_MENU_STRUCTURE_CONVENTIONAL, uichwm_menuLabelId_t.preferences_fixedLocation_k, dsdbm_enable_t.dsdbm_enable_OFF);
            }
        }

        /// <summary>
        /// Disabling is always accepted. Enabling is refused, with a notification, when the GPS
        /// allow-user-fixed-location setting is not switch_ON. For example, isEnable true with the
        /// setting off returns false, while isEnable false returns true whatever the setting.
        /// </summary>
        public bool ValidateFixedLocationMenuItem(ITier tier, bool isEnable)
        {
            bool isValid = true;
            bool gpsValid = tier.CurrentProvider.Torso().DSDBM_DEFAULT_GPS.DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION.get_ValueLong()==(int)switch_t.switch_ON;

            if (!gpsValid && isEnable)
            {
                tier.Messenger.Notify(Resources.WarningOptionCannotBeSelectedEnableAllowFixedLocationTryAgain);
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Looks up the menu structure item by its enum index and maps the enabled field name for
        /// that item's ID through MapFieldName. It then writes state into the record that
        /// TryGetMenuItemRecordNumber finds for the label; if no record is found, nothing is
        /// written.
        /// </summary>
        private void SetMenuItemEnableState(IProvider provider, dsdbm_items_head menuItemId, uichwm_menuLabelId_t menuLabel, dsdbm_enable_t state)
        {
            IDbPartition headPartition = provider.HeadPartition;
            IDbItem structureItem = headPartition.Items[(int)menuItemId];
            IDbField statusField = structureItem.Fields[MapFieldName("DSDBM_MENU_ENABLED",structureItem.ItemId)];
            int fixedLocationRecordNumber;
            if (TryGetMenuItemRecordNumber(structureItem, menuLabel, out fixedLocationRecordNumber))
            {
                statusField.set_ValueLong(fixedLocationRecordNumber, (int)state);
            }
        }

        /// <summary>
        /// Makes room at record 1 of a virtual table. Each menu field's no-argument value is
        /// written into destRecord, records whose parent is 1 are re-pointed at destRecord,
        /// destRecord is linked directly after record 1, and record 1's first child is cleared.
        /// AddHiddenItem then writes the new item's details over record 1, which is why the method
        /// returns 1.
        /// </summary>
        protected int SwapFirstRecord(IDbItem dest, int destItemId, int destRecord)
        {
            Int32[] matchingChildRecords = null;

            IDbField idField = dest.Fields[MapFieldName("DSDBM_MENU_WINDOW_ID", destItemId)];
            idField.set_ValueLong(destRecord, idField.get_ValueLong());

            IDbField stringField = dest.Fields[MapFieldName("DSDBM_MENU_STRING", destItemId)];
            stringField.set_ValueString(destRecord, stringField.get_ValueString());

            IDbField childrenField = dest.Fields[MapFieldName("DSDBM_MENU_CHILD_COUNT", destItemId)];
            childrenField.set_ValueLong(destRecord, childrenField.get_ValueLong());

            IDbField parentField = dest.Fields[MapFieldName("DSDBM_MENU_PARENT", destItemId)];
            // Children of the record being vacated must follow its contents to destRecord.
            // FindMatchesLong returns false when no record has parent 1, and then nothing is
            // re-pointed.
            if (parentField.FindMatchesLong(1, ref matchingChildRecords))
                foreach (Int32 childRecord in matchingChildRecords)
                    parentField.set_ValueLong(childRecord, destRecord);
            parentField.set_ValueLong(destRecord, parentField.get_ValueLong());

            IDbField nextField = dest.Fields[MapFieldName("DSDBM_MENU_NEXT", destItemId)];
            nextField.set_ValueLong(destRecord, nextField.get_ValueLong());
            // Record 1 now leads the sibling ring: its next link points to destRecord, and the
            // following lines set destRecord's previous link back to 1.
            nextField.set_ValueLong(1, destRecord);

            IDbField previousField = dest.Fields[MapFieldName("DSDBM_MENU_PREVIOUS", destItemId)];
            previousField.set_ValueLong(destRecord, 1);

            IDbField firstChildField = dest.Fields[MapFieldName("DSDBM_MENU_CHILD", destItemId)];
            firstChildField.set_ValueLong(destRecord, firstChildField.get_ValueLong());
            // Record 1 is left without children, since its old children were moved under
            // destRecord above.
            firstChildField.set_ValueLong(1, 0);

            IDbField enabledField = dest.Fields[MapFieldName("DSDBM_MENU_ENABLED", destItemId)];
            enabledField.set_ValueLong(destRecord, enabledField.get_ValueLong());

            IDbField labelIdField = dest.Fields[MapFieldName("DSDBM_MENU_LABEL_ID", destItemId)];
            labelIdField.set_ValueLong(destRecord, labelIdField.get_ValueLong());

            // The custom-label flag field exists only in some table layouts, so it is copied only
            // when present.
            if (dest.Fields.Exists(MapFieldName("DSDBM_CUSTOM_MENU_LABEL_DEFINED", destItemId)))
            {
                IDbField customMenuLabelDefined = dest.Fields[MapFieldName("DSDBM_CUSTOM_MENU_LABEL_DEFINED", destItemId)];
                customMenuLabelDefined.set_ValueLong(destRecord, customMenuLabelDefined.get_ValueLong());
            }
            // Callers write the incoming item's details into the returned record, which is always
            // record 1.
            return 1;
        }

        /// <summary>
        /// Copies the display fields of one menu record: window ID, string, label ID, custom-label
        /// flag, and for virtual targets the child count. Link fields are never copied, so callers
        /// set parent, next, previous and child themselves. The branch is chosen by the
        /// destination's item ID, and any other ID copies nothing.
        /// </summary>
        protected void CopyDetails(IDbItem source, IDbItem dest, int sourceRecord, int destRecord)
        {
            Int32 destItemId = dest.ItemId;
            switch ((dsdbm_items_head)destItemId)
            {
                // Writing back into the raw main menu: source field names are mapped by the
                // source's item ID and destination names are used as they are. Child count is not
                // copied here, because WriteListToRaw and WriteDeadTree compute it.
                case dsdbm_items_head.DSDBM_MENU_STRUCTURE_main_menu:
                    Int32 sourceItemId = source.ItemId;
                    dest.Fields["DSDBM_MENU_WINDOW_ID"].set_ValueLong(destRecord, source.Fields[MapFieldName("DSDBM_MENU_WINDOW_ID", sourceItemId)].get_ValueLong(sourceRecord));
                    dest.Fields["DSDBM_MENU_STRING"].set_ValueString(destRecord, source.Fields[MapFieldName("DSDBM_MENU_STRING", sourceItemId)].get_ValueString(sourceRecord));
                    if (dest.Fields.Exists("DSDBM_MENU_LABEL_ID"))
                        dest.Fields["DSDBM_MENU_LABEL_ID"].set_ValueLong(destRecord, source.Fields[MapFieldName("DSDBM_MENU_LABEL_ID", sourceItemId)].get_ValueLong(sourceRecord));
                    // When the destination has the custom-label flag but the source lacks it, 0 is
                    // written so an earlier value in that record cannot remain.
                    if (dest.Fields.Exists("DSDBM_CUSTOM_MENU_LABEL_DEFINED"))
                    {
                        if (source.Fields.Exists(MapFieldName("DSDBM_CUSTOM_MENU_LABEL_DEFINED", sourceItemId)))
                            dest.Fields["DSDBM_CUSTOM_MENU_LABEL_DEFINED"].set_ValueLong(destRecord, source.Fields[MapFieldName("DSDBM_CUSTOM_MENU_LABEL_DEFINED", sourceItemId)].get_ValueLong(sourceRecord));
                        else
                            dest.Fields["DSDBM_CUSTOM_MENU_LABEL_DEFINED"].set_ValueLong(destRecord, 0);
                    }
                    break;

                // Importing from the raw main menu into a virtual table reverses the naming:
                // destination field names are mapped by the destination's item ID, and source
                // names are used as they are.
                case dsdbm_items_head.DSDBM_MENU_STRUCTURE_CONVENTIONAL:
                case dsdbm_items_head.DSDBM_MENU_STRUCTURE_TRUNKED:
                case dsdbm_items_head.DSDBM_MENU_STRUCTURE_TRUNKED_DUAL_WATCH:
                case dsdbm_items_head.DSDBM_MENU_STRUCTURE_APCO:
                case dsdbm_items_head.DSDBM_MENU_STRUCTURE_POP_UPS:
                    dest.Fields[MapFieldName("DSDBM_MENU_WINDOW_ID", destItemId)].set_ValueLong(destRecord, source.Fields["DSDBM_MENU_WINDOW_ID"].get_ValueLong(sourceRecord));
                    dest.Fields[MapFieldName("DSDBM_MENU_STRING", destItemId)].set_ValueString(destRecord, source.Fields["DSDBM_MENU_STRING"].get_ValueString(sourceRecord));
                    if (source.Fields.Exists("DSDBM_MENU_LABEL_ID"))
                        dest.Fields[MapFieldName("DSDBM_MENU_LABEL_ID", destItemId)].set_ValueLong(destRecord, source.Fields["DSDBM_MENU_LABEL_ID"].get_ValueLong(sourceRecord));
                    dest.Fields[MapFieldName("DSDBM_MENU_CHILD_COUNT", destItemId)].set_ValueLong(destRecord, source.Fields["DSDBM_MENU_CHILD_COUNT"].get_ValueLong(sourceRecord));
                    // The custom-label flag is copied only when both tables carry it; otherwise
                    // the destination keeps whatever its record already holds.
                    if (source.Fields.Exists("DSDBM_CUSTOM_MENU_LABEL_DEFINED") && dest.Fields.Exists(MapFieldName("DSDBM_CUSTOM_MENU_LABEL_DEFINED", destItemId)))
                        dest.Fields[MapFieldName("DSDBM_CUSTOM_MENU_LABEL_DEFINED", destItemId)].set_ValueLong(destRecord, source.Fields["DSDBM_CUSTOM_MENU_LABEL_DEFINED"].get_ValueLong(sourceRecord));
                    break;
            }
        }

        public bool CheckBoxEnabled()
        {
            return true; // default for 82xos
        }

        public bool LabelEditEnabled()
        {
            return false; // default for 82xx os
        }
            
        /// <summary>
        /// Restores every record whose label is not customised to the default-language string for
        /// its label ID, then refreshes the custom-label strings. Called after a read, so that
        /// uncustomised labels follow the default language.
        /// </summary>
        public void ResetMenuStringLanguageOnPostRead(ITier tier)
        {
            IProvider sourceProvider = tier.CurrentProvider;

            IDbItem menuStructureTable = sourceProvider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_MENU_STRUCTURE_main_menu];
            IDictionary<string, string> labelsLookupForDefaultLanguage = BuildMenuStringLookup(menuStructureTable);
            // Records are numbered from 1. The lookup is keyed by the label ID written as a
            // decimal string, and indexing a Dictionary with a missing key throws
            // KeyNotFoundException, so every label ID in the table must appear among the field's
            // default label IDs.
            for (int i = 1; i <= menuStructureTable.RecordCount; i++)
            {
                if (menuStructureTable.Fields.Exists("DSDBM_CUSTOM_MENU_LABEL_DEFINED"))
                    if (menuStructureTable.Fields["DSDBM_CUSTOM_MENU_LABEL_DEFINED"].get_ValueLong(i) == (Int32)labelDefined_t.notDefined)
                        menuStructureTable.Fields["DSDBM_MENU_STRING"].set_ValueString(i, labelsLookupForDefaultLanguage[Convert.ToString(menuStructureTable.Fields["DSDBM_MENU_LABEL_ID"].get_ValueLong(i))]);
            }

            // SetCustomMenuStrings reads the custom-label flag field unconditionally, so it is
            // only called when that field exists.
            if (menuStructureTable.Fields.Exists("DSDBM_CUSTOM_MENU_LABEL_DEFINED"))
                SetCustomMenuStrings(tier.CurrentProvider);
        }

        /// <summary>
        /// Pairs the label-ID defaults with the string defaults by array position, using the plain
        /// defaults when language is null or empty and the language-specific defaults otherwise.
        /// For example, labels 7 and 9 with strings A and B give 7 to A and 9 to B. A repeated
        /// label ID makes Dictionary.Add throw ArgumentException, and a string array shorter than
        /// the label array throws IndexOutOfRangeException.
        /// </summary>
        public static IDictionary<string, string> BuildMenuStringLookup(IDbItem menuStructure, string language = null)
        {
            Dictionary<string, string> lookup = new Dictionary<string, string>();

            string[] defaultLabels = menuStructure.Fields["DSDBM_MENU_LABEL_ID"].RecordDefaultArray;
            IDbField menuStringField = menuStructure.Fields["DSDBM_MENU_STRING"];
            string[] defaultStrings = String.IsNullOrEmpty(language)
                    ? menuStringField.RecordDefaultArray
                    : menuStringField.RecordDefaultArrayForLanguage(language);
            for (int i = 0; i < defaultLabels.Length; i++)
                lookup.Add(defaultLabels[i], defaultStrings[i]);

            return lookup;
        }

        /// <summary>
        /// Walks every record of the main menu; for each label that has a companion field in the
        /// strings table, it hands the record to SetCustomMenuString. The two workgroup labels are
        /// handled only when the zone/workgroup UI flag is on, and go through
        /// SetCustomWorkgroupMenuString instead. Labels not listed are left alone.
        /// </summary>
        public void SetCustomMenuStrings(IProvider provider)
        {
            IDbItem tableMenuStructure = provider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_MENU_STRUCTURE_main_menu];
            IDbField menuLabelIdField = tableMenuStructure.Fields["DSDBM_MENU_LABEL_ID"];
            IDbField menuStringField = tableMenuStructure.Fields["DSDBM_MENU_STRING"];
            IDbField customMenuDefinedField = tableMenuStructure.Fields["DSDBM_CUSTOM_MENU_LABEL_DEFINED"];
            bool useZonesWorkgroupUi = false;
            // The flag is read from item 148 only when that item and its field both exist, and
            // counts as on only for the value 1. Otherwise it stays false and the workgroup labels
            // are skipped.
            if (provider.Items.Exists(148))
            {
                IDbItem itemMptSpecialFeatures = provider.Items[148];
                if (itemMptSpecialFeatures.Fields.Exists("DSDBM_MPT_USE_ZONE_WORKGROUP_UI"))
                {
                    useZonesWorkgroupUi = itemMptSpecialFeatures.Fields["DSDBM_MPT_USE_ZONE_WORKGROUP_UI"].get_ValueLong() == 1;
                }
            }
            for (int currentMenuRecord = 1; currentMenuRecord <= tableMenuStructure.RecordCount; currentMenuRecord++)
            {
                var labelId = (uichwm_menuLabelId_t)menuLabelIdField.get_ValueLong(currentMenuRecord);
                switch (labelId)
                {
                    case uichwm_menuLabelId_t.mainMenu_zones_k:
                        SetCustomMenuString(provider, menuStringField, customMenuDefinedField, currentMenuRecord, labelId, "DSDBM_CUSTOM_ZONES_MENU_LABEL");
                        break;
                    case uichwm_menuLabelId_t.supervisor_changeZone_k:
                        SetCustomMenuString(provider, menuStringField, customMenuDefinedField, currentMenuRecord, labelId, "DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL");
                        break;
                    case uichwm_menuLabelId_t.configureSettings_setZone_k:
                        SetCustomMenuString(provider, menuStringField, customMenuDefinedField, currentMenuRecord, labelId, "DSDBM_CUSTOM_SET_ZONE_MENU_LABEL");
                        break;
                    case uichwm_menuLabelId_t.configureSettings_setWorkgroup_k:
                        SetCustomMenuString(provider, menuStringField, customMenuDefinedField, currentMenuRecord, labelId, "DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL");
                        break;
                    case uichwm_menuLabelId_t.advancedSend_sendToWorkgroup_k:
                        SetCustomMenuString(provider, menuStringField, customMenuDefinedField, currentMenuRecord, labelId, "DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL");
                        break;
                    case uichwm_menuLabelId_t.supervisor_repeaterToggle_k:
                        SetCustomMenuString(provider, menuStringField, customMenuDefinedField, currentMenuRecord, labelId, "DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL");
                        break;
                    case uichwm_menuLabelId_t.supervisor_workgroups_k:
                        if (useZonesWorkgroupUi)
                        {
                            SetCustomWorkgroupMenuString(provider, menuStringField, customMenuDefinedField, currentMenuRecord, labelId, "DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_WORKGROUP_SETUP");
                        }
                        break;
                    case uichwm_menuLabelId_t.mainMenu_workgroups_k:
                        if (useZonesWorkgroupUi)
                        {
                            SetCustomWorkgroupMenuString(provider, menuStringField, customMenuDefinedField, currentMenuRecord, labelId, "DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_MY_WORKGROUPS");
                        }
                        break;
                    case uichwm_menuLabelId_t.fixedLocation_ownLocation_k:
                        SetCustomMenuString(provider, menuStringField, customMenuDefinedField, currentMenuRecord, labelId, "DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL");
                        break;
                    case uichwm_menuLabelId_t.fixedLocation_teamLocations_k:
                        SetCustomMenuString(provider, menuStringField, customMenuDefinedField, currentMenuRecord, labelId, "DSDBM_CUSTOM_TEAM_LOCATIONS_MENU_LABEL");
                        break;
                }
            }
        }

        /// <summary>
        /// Marks the record's label as not defined when its current string equals the radio default
        /// for the label ID, and as defined otherwise. It then copies the current string into
        /// record 1 of the named strings-table field and sets that field's default to the radio
        /// default. Nothing happens if the strings table lacks the field.
        /// </summary>
        internal virtual void SetCustomMenuString(IProvider provider, IDbField menuStringField, IDbField customMenuDefinedField, Int32 currentMenuRecord, uichwm_menuLabelId_t labelId, String customStringFieldUiid)
        {
            IDbItem tableStrings = provider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_STRINGS];
            if (tableStrings.Fields.Exists(customStringFieldUiid))
            {
                IDbField customStringField = tableStrings.Fields[customStringFieldUiid];
                String defaultMenuString = GetDefaultRadioStringForLabelId(provider, labelId);
                if (menuStringField.get_ValueString(currentMenuRecord) == defaultMenuString)
                {
                    customMenuDefinedField.set_ValueLong(currentMenuRecord, (Int32)labelDefined_t.notDefined);
                }
                else
                {
                    customMenuDefinedField.set_ValueLong(currentMenuRecord, (Int32)labelDefined_t.defined);
                }

                // The strings table keeps one custom value per field in record 1, so when several
                // menu records share a label, the last one walked decides the stored text.
                customStringField.set_ValueString(1, menuStringField.get_ValueString(currentMenuRecord));
                customStringField.DefaultValue = defaultMenuString;
            }
        }

        /// <summary>
        /// Works in the opposite direction to SetCustomMenuString. While the menu string still
        /// equals the radio default, the menu takes the stored custom string from record 1 of the
        /// strings table and is flagged as defined. The resulting menu string is then stored back
        /// into that record, and the field is reset to its default if the two match ignoring case.
        /// </summary>
        private void SetCustomWorkgroupMenuString(IProvider provider, IDbField menuStringField, IDbField customMenuDefinedField, Int32 currentMenuRecord, uichwm_menuLabelId_t labelId, String customStringFieldUiid)
        {
            IDbItem tableStrings = provider.HeadPartition.Items[(int)dsdbm_items_head.DSDBM_STRINGS];
            if (tableStrings.Fields.Exists(customStringFieldUiid))
            {
                IDbField customStringField = tableStrings.Fields[customStringFieldUiid];
                String currentMenuString = menuStringField.get_ValueString(currentMenuRecord);

                if (currentMenuString == GetDefaultRadioStringForLabelId(provider, labelId))
                {
                    customMenuDefinedField.set_ValueLong(currentMenuRecord, (Int32)labelDefined_t.defined);
                    menuStringField.set_ValueString(currentMenuRecord, customStringField.get_ValueString(1));
                }
                customStringField.set_ValueString(1, menuStringField.get_ValueString(currentMenuRecord));
                if (CommonGlobals.EqualsIgnoreCase(customStringField.DefaultValueString, customStringField.get_ValueString(1)))
                {
                    customStringField.ResetToDefault(1);
                }
            }
        }

        /// <summary>
        /// Rebuilds every virtual menu table from the raw main menu after a read. The virtual
        /// tables are emptied first; then each entry point's branch is copied with
        /// WriteEntriesToVirtualTable, and finally AddHiddenMenuItems places the records no branch
        /// reached as disabled items. recordHandled is indexed by raw record number minus one: -1
        /// marks a record to skip, 0 a record not yet placed, and a positive value the destination
        /// record it was copied to.
        /// </summary>
        public void OnPostRead(ITier tier)
        {
            IProvider sourceProvider = tier.CurrentProvider;
            IDbPartition sourceHeadPartition = sourceProvider.HeadPartition;

            IDbItem destConvTable = sourceHeadPartition.Items[(int)dsdbm_items_head.DSDBM_MENU_STRUCTURE_CONVENTIONAL];
            IDbItem destMptTable = sourceHeadPartition.Items[(int)dsdbm_items_head.DSDBM_MENU_STRUCTURE_TRUNKED];
            IDbItem destPopupTable = sourceHeadPartition.Items[(int)dsdbm_items_head.DSDBM_MENU_STRUCTURE_POP_UPS];
            IDbItem sourceTable = sourceHeadPartition.Items[(int)dsdbm_items_head.DSDBM_MENU_STRUCTURE_main_menu];
            IDbItem destApcoTable = null;
            IDbItem destDualTable = null;
            // APCO and dual-watch tables exist only in some layouts, so they are looked up and
            // emptied only when present; otherwise their variables stay null.
            if (sourceHeadPartition.Items.Exists((int)dsdbm_items_head.DSDBM_MENU_STRUCTURE_APCO))
            {
                destApcoTable = sourceHeadPartition.Items[(int)dsdbm_items_head.DSDBM_MENU_STRUCTURE_APCO];
                destApcoTable.EmptyItem();
            }
            if (sourceHeadPartition.Items.Exists((int)dsdbm_items_head.DSDBM_MENU_STRUCTURE_TRUNKED_DUAL_WATCH))
            {
                destDualTable = sourceHeadPartition.Items[(int)dsdbm_items_head.DSDBM_MENU_STRUCTURE_TRUNKED_DUAL_WATCH];
                destDualTable.EmptyItem();
            }

            destConvTable.EmptyItem();
            destMptTable.EmptyItem();
            destPopupTable.EmptyItem();

            if (sourceTable.RecordCount > 0)
            {
                Int32[] recordHandled = new Int32[sourceTable.RecordCount];
                // Record 1 is the root of the whole tree and is marked -1, so neither the branch
                // copy nor the hidden-item pass ever places it.
                recordHandled[0] = -1;
                IDbItem entryPointTable = sourceHeadPartition.Items[(int)dsdbm_items_head.DSDBM_MENU_ENTRY_POINTS];

                // Entry points are visited in record order, and each one selects a mode and a
                // destination table. APCO and dual watch are looked up under the conventional
                // mode; any other entry point goes to the pop-up table under the mode stored on
                // that entry point.
                for (Int32 lv = 1; lv <= entryPointTable.RecordCount; lv++)
                {
                    Int32 virtualRecord = -1;
                    uichwm_menuActionId_t entryPointId = (uichwm_menuActionId_t)entryPointTable.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(lv);
                    Int32 entryPointType = 0;
                    IDbItem destTable;

                    switch (entryPointId)
                    {
                        case uichwm_menuActionId_t.mainMenu_conventional_k:
                            entryPointType = (Int32)entryPointMode_t.Conventional;
                            destTable = destConvTable;
                            break;
                        case uichwm_menuActionId_t.mainMenu_trunked_k:
                            entryPointType = (Int32)entryPointMode_t.Trunked;
                            destTable = destMptTable;
                            break;
                        case uichwm_menuActionId_t.mainMenu_trunkedApco25_k:
                            entryPointType = (Int32)entryPointMode_t.Conventional;
                            destTable = destApcoTable;
                            break;
                        case uichwm_menuActionId_t.mainMenu_trunkedDual_k:
                            entryPointType = (Int32)entryPointMode_t.Conventional;
                            destTable = destDualTable;
                            break;
                        default:
                            entryPointType = entryPointTable.Fields["DSDBM_MENU_ENTRY_POINT_MODE"].get_ValueLong(lv);
                            destTable = destPopupTable;
                            break;
                    }
                    // FindMatch returns the first entry point with the same mode and ID, which may
                    // be a different record from lv. When the mode is -1, no search is made and
                    // virtualRecord stays -1, so the entry point is skipped.
                    if (entryPointType != -1)
                        virtualRecord = entryPointTable.FindMatch(new String[2] { "DSDBM_MENU_ENTRY_POINT_MODE", "DSDBM_MENU_ENTRY_POINT_ID" }, new Object[2] { entryPointType, entryPointId }, MatchType.CaseInsensitive);

                    if (virtualRecord > 0)
                    {
                        // The virtual entry point is set to one past the destination table's
                        // current record count, the record number the branch's first added record
                        // is expected to take.
                        entryPointTable.Fields["DSDBM_MENU_ENTRY_POINT_VIRTUAL"].set_ValueLong(virtualRecord, destTable.RecordCount + 1);

                        // The stored entry point is a raw link, so adding 1 gives the record
                        // number in the main menu.
                        Int32 destRecord = entryPointTable.Fields["DSDBM_MENU_ENTRY_POINT"].get_ValueLong(virtualRecord) + 1;
                        //check if the menu root is mirroring the real root record
                        if (sourceTable.Fields["DSDBM_MENU_WINDOW_ID"].get_ValueLong(destRecord) == (Int32)entryPointId)
                        {
                            entryPointTable.Fields["DSDBM_MENU_STRING"].set_ValueString(virtualRecord, sourceTable.Fields["DSDBM_MENU_STRING"].get_ValueString(destRecord));
                            if (entryPointTable.Fields.Exists("DSDBM_MENU_LABEL_ID"))
                                entryPointTable.Fields["DSDBM_MENU_LABEL_ID"].set_ValueLong(virtualRecord, sourceTable.Fields["DSDBM_MENU_LABEL_ID"].get_ValueLong(destRecord));
                            if (entryPointTable.Fields.Exists("DSDBM_CUSTOM_MENU_LABEL_DEFINED") && sourceTable.Fields.Exists("DSDBM_CUSTOM_MENU_LABEL_DEFINED"))
                                entryPointTable.Fields["DSDBM_CUSTOM_MENU_LABEL_DEFINED"].set_ValueLong(virtualRecord, sourceTable.Fields["DSDBM_CUSTOM_MENU_LABEL_DEFINED"].get_ValueLong(destRecord));

                            // When the entry record mirrors the branch root, the root itself is
                            // not copied. Its label moves onto the entry point, it is marked -1,
                            // and the import starts at its first child, again converting the raw
                            // child link with +1.
                            recordHandled[destRecord - 1] = -1;
                            //if it is, skip the record in processing
                            destRecord = sourceTable.Fields["DSDBM_MENU_CHILD"].get_ValueLong(destRecord) + 1;
                        }
                        else
                        {
                            // When the entry record is not the root, only the label of the first
                            // record with that window ID is copied to the entry point. Setting
                            // destRecord to 0 then stops any branch from being imported.
                            Int32 matchRecord = sourceTable.Fields["DSDBM_MENU_WINDOW_ID"].FindLong((Int32)entryPointId);
                            entryPointTable.Fields["DSDBM_MENU_STRING"].set_ValueString(virtualRecord, sourceTable.Fields["DSDBM_MENU_STRING"].get_ValueString(matchRecord));
                            entryPointTable.Fields["DSDBM_MENU_LABEL_ID"].set_ValueLong(virtualRecord, sourceTable.Fields["DSDBM_MENU_LABEL_ID"].get_ValueLong(matchRecord));
                            if (entryPointTable.Fields.Exists("DSDBM_CUSTOM_MENU_LABEL_DEFINED") && sourceTable.Fields.Exists("DSDBM_CUSTOM_MENU_LABEL_DEFINED"))
                                entryPointTable.Fields["DSDBM_CUSTOM_MENU_LABEL_DEFINED"].set_ValueLong(virtualRecord, sourceTable.Fields["DSDBM_CUSTOM_MENU_LABEL_DEFINED"].get_ValueLong(matchRecord));
                            destRecord = 0;
                        }

                        // import the entire branch of this menu item
                        if (destRecord != 0)
                            WriteEntriesToVirtualTable(tier.CurrentProvider, ref recordHandled, sourceTable,
                                                       destTable, destRecord);
                    }
                }
                // headerLength is the entry point count plus one. AddHiddenMenuItems treats
                // unplaced records numbered above it as ordinary items to attach under their root,
                // and those at or below it as roots of whole branches.
                AddHiddenMenuItems(sourceTable, destConvTable, destMptTable, destPopupTable, destApcoTable,
                                   destDualTable, ref recordHandled, sourceHeadPartition.Items[(int)dsdbm_items_head.DSDBM_MENU_ENTRY_POINTS].RecordCount + 1);
            }
        }

        /// <summary>
        /// Copies one sibling ring of the raw main menu, and recursively every branch below it,
        /// into a virtual table as enabled items. Raw next links are converted with +1 while
        /// walking, and destination links are written as plain record numbers. For example, raw
        /// records 5, 6 and 7 with next values 5, 6 and 4 form the ring 5, 6, 7, 5. If they land as
        /// records 1, 2 and 3, the loop links 1 to 2 to 3, and the closing step sets next of 3 to 1
        /// and previous of 1 to 3.
        /// </summary>
        private Boolean WriteEntriesToVirtualTable(IProvider provider, ref Int32[] recordHandled, IDbItem source, IDbItem dest, Int32 sourceStart, Int32 destParent = 0)
        {
            Int32 start = 0;
            Int32 firstChild = 0;
            Int32 destItemId = dest.ItemId;
            Int32 lastAddedRecord = -1;
            Int32 firstDestRecord = 0;

            Int32 destRecord = 0;
            Int32 sourceRecord = sourceStart;
            Int32 watchDog = 0;
            // The watchdog caps the walk at the source record count, so a ring that never returns
            // to sourceStart still ends. The return value tells whether the walk came back to its
            // start.
            Int32 maxWatch = source.RecordCount;
            do
            {
                // Window IDs from hintText_MPT_assignTalkgroup_k upward are treated as hint text
                // and are not added. Their recordHandled entries stay 0, and AddHiddenItem marks
                // such records -1 when it meets them.
                if (source.Fields["DSDBM_MENU_WINDOW_ID"].get_ValueLong(sourceRecord) < (Int32)uichwm_menuActionId_t.hintText_MPT_assignTalkgroup_k)
                {
                    //skip hint text
                    destRecord = dest.AddRecord();
                    // Recording the destination before recursing lets AddHiddenItem later find
                    // this record's position when placing a hidden sibling.
                    recordHandled[sourceRecord - 1] = destRecord;

                    if (lastAddedRecord == -1)
                    {
                        // The first record added at this level becomes the parent's first child;
                        // at top level (destParent 0) no child link is written.
                        if (destParent != 0)
                            dest.Fields[MapFieldName("DSDBM_MENU_CHILD", destItemId)].set_ValueLong(destParent, destRecord);
                        firstDestRecord = destRecord;
                    }
                    else
                    {
                        dest.Fields[MapFieldName("DSDBM_MENU_NEXT", destItemId)].set_ValueLong(lastAddedRecord, destRecord);
                        dest.Fields[MapFieldName("DSDBM_MENU_PREVIOUS", destItemId)].set_ValueLong(destRecord, lastAddedRecord);
                    }

                    CopyDetails(source, dest, sourceRecord, destRecord);
                    dest.Fields[MapFieldName("DSDBM_MENU_PARENT", destItemId)].set_ValueLong(destRecord, destParent);
                    // Every record reached from an entry point is enabled; only AddHiddenItem and
                    // AddHiddenBranch write disabled records.
                    dest.Fields[MapFieldName("DSDBM_MENU_ENABLED", destItemId)].set_ValueLong(destRecord, (Int32)dsdbm_enable_t.dsdbm_enable_ON);

                    // if this record has a child import it.
                    if (source.Fields["DSDBM_MENU_CHILD_COUNT"].get_ValueLong(sourceRecord) != 0)
                    {
                        // Children are followed only when the raw child count is non-zero, and the
                        // raw first-child link is converted with +1.
                        firstChild = source.Fields["DSDBM_MENU_CHILD"].get_ValueLong(sourceRecord) + 1;
                        WriteEntriesToVirtualTable(provider, ref recordHandled, source, dest, firstChild, destRecord);
                    }
                    lastAddedRecord = destRecord;
                }

                start = source.Fields["DSDBM_MENU_NEXT"].get_ValueLong(sourceRecord) + 1;
                sourceRecord = start;

                watchDog++;
            }
            while (start != sourceStart && watchDog < maxWatch);//check if we have come full circle or reached the end.

            // Closes the ring by joining the last and first added records; a single added record
            // ends up pointing to itself both ways.
            dest.Fields[MapFieldName("DSDBM_MENU_NEXT", destItemId)].set_ValueLong(lastAddedRecord, firstDestRecord);
            dest.Fields[MapFieldName("DSDBM_MENU_PREVIOUS", destItemId)].set_ValueLong(firstDestRecord, lastAddedRecord);

            return (start == sourceStart);
        }

        public virtual void RebuildMenu(IProvider provider)
        {
            RebuildMenu(provider, null);
        }

        /// <summary>
        /// Resets both raw tables to their defaults while carrying over the user's choices. Before
        /// the reset, it records for each record from 2 on the label-ID path from
        /// BacktrackPathMenuIDs, the enabled state from IsRawMenuItemEnabled and any custom label.
        /// After the reset, each default record whose path was captured takes back its old state
        /// unless its window ID is in invalidItems, and custom labels are reapplied by label ID.
        /// CorrectRawDataEnabledStates and RebuildMenuEntriesChildren then turn the states into
        /// links, and entry points whose root ends up disabled are zeroed.
        /// </summary>
        public virtual void RebuildMenu(IProvider provider, uichwm_menuActionId_t[] invalidItems)
        {
            Int32 index = 0;
            //need to check for valid recall states before rebuilding the menu
            Int32 lv = 0;
            Int32 sourceItemId = 4;//must be in the tables order mpt, conv, pop/up
            Int32 destItemId = 5;

            Boolean mptEntryFound = false;
            Boolean convEntryFound = false;
            Boolean apcoEntryFound = false;
            Boolean dualEntryFound = false;

            IDbPartition partition = provider.HeadPartition;

            // operatorTable is read below through entry-point fields, and destTable through
            // menu-structure fields.
            IDbItem operatorTable = partition.Items[sourceItemId];
            IDbItem destTable = partition.Items[destItemId];

            // A flag starts true for a mode whose entry point already has raw value 0 before the
            // rebuild. Flags can also become true later, and every true flag zeroes that entry
            // point at the end.
            for (lv = 1; lv <= operatorTable.RecordCount; lv++)
            {
                if (operatorTable.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(lv) == (Int32)uichwm_menuActionId_t.mainMenu_conventional_k)
                {
                    if (operatorTable.Fields["DSDBM_MENU_ENTRY_POINT"].get_ValueLong(lv) == 0)
                    { convEntryFound = true; }
                }
                else if (operatorTable.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(lv) == (Int32)uichwm_menuActionId_t.mainMenu_trunked_k)
                {
                    if (operatorTable.Fields["DSDBM_MENU_ENTRY_POINT"].get_ValueLong(lv) == 0)
                    { mptEntryFound = true; }
                }
                else if (operatorTable.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(lv) == (Int32)uichwm_menuActionId_t.mainMenu_trunkedApco25_k)
                {
                    if (operatorTable.Fields["DSDBM_MENU_ENTRY_POINT"].get_ValueLong(lv) == 0)
                    { apcoEntryFound = true; }
                }
                else if (operatorTable.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(lv) == (Int32)uichwm_menuActionId_t.mainMenu_trunkedDual_k)
                {
                    if (operatorTable.Fields["DSDBM_MENU_ENTRY_POINT"].get_ValueLong(lv) == 0)
                    { dualEntryFound = true; }
                }
            }

            // build up the itemIDs for all the menu items in current locale to set up custom menu labels
            VString menuItemsIDs = new VString();
            // The four vectors are filled in step. menuItemsIDs and menuItemsStates hold one entry
            // per record from 2, while the label-ID and string vectors hold only records flagged
            // as custom, so their indexes do not line up with the first two.
            VLong menuItemsStates = new VLong();
            VLong menuInputLabelId = new VLong();
            VString menuInput = new VString();
            Int32 recordCount = destTable.RecordCount;
            menuItemsIDs.Capacity = recordCount;
            menuItemsStates.Capacity = recordCount;
            menuInputLabelId.Capacity = recordCount;
            menuInput.Capacity = recordCount;

            IDbField parentFieldDestTable = destTable.Fields["DSDBM_MENU_PARENT"];
            IDbField menuLabelIdDestTable = destTable.Fields["DSDBM_MENU_LABEL_ID"];
            for (lv = 2; lv <= recordCount; lv++) // start at 2 because 1 is not a valid destination return
            {
                // Loop to create the key zones/team location as if its a path of the current chosen menu structure
                menuItemsIDs.Add(BacktrackPathMenuIDs(parentFieldDestTable, menuLabelIdDestTable, lv));
                // IsRawMenuItemEnabled yields 1 or 0 for the record, judged from its own links and
                // its ancestors' links.
                menuItemsStates.Add(IsRawMenuItemEnabled(destTable, lv));
                if (destTable.Fields.Exists("DSDBM_CUSTOM_MENU_LABEL_DEFINED"))
                {
                    if (destTable.Fields["DSDBM_CUSTOM_MENU_LABEL_DEFINED"].get_ValueLong(lv) == 1)
                    {
                        menuInputLabelId.Add(destTable.Fields["DSDBM_MENU_LABEL_ID"].get_ValueLong(lv));
                        menuInput.Add(destTable.Fields["DSDBM_MENU_STRING"].get_ValueString(lv)); // The String of new string
                    }
                }
            }
            // Clean up the menu
            RestoreRawMenuItemsToDefaults(operatorTable, destTable);

            // After the reset, the same field objects are read again over the new records.
            // handledRecords is indexed by record number, so it has one extra slot; index 0 is
            // unused, and every record starts at state 0.
            int[] handledRecords = new int[destTable.RecordCount + 1];

            for (lv = 1; lv <= destTable.RecordCount; lv++)
                handledRecords[lv] = 0;

            for (lv = 2; lv <= destTable.RecordCount; lv++) // start at 2 because records above one are not valid destination records
            {
                // Find returns the first captured index with the same path, or -1. A default
                // record with no captured match keeps state 0.
                index = menuItemsIDs.Find(BacktrackPathMenuIDs(parentFieldDestTable, menuLabelIdDestTable, lv), Types.Vector.SearchDirection.Forward);

                //for legacy branches we might not have an updated tree path
                //we need to check for any instances of the branch that might be enabled
                //be warned - if the menu IDs are not unique, this code will break
                //and will need to get smarter
                if (index > -1)
                {
                    // A null invalidItems list excludes nothing; a listed window ID keeps state 0
                    // even when its path was captured.
                    if (invalidItems == null || !invalidItems.Contains((uichwm_menuActionId_t)destTable.Fields["DSDBM_MENU_WINDOW_ID"].get_ValueLong(lv)))
                    {
                        handledRecords[lv] = menuItemsStates[index];
                    }
                }
                if (destTable.Fields.Exists("DSDBM_CUSTOM_MENU_LABEL_DEFINED"))
                {
                    // Custom labels are matched by label ID alone, so every default record
                    // carrying a captured label ID gets the captured string and the defined flag.
                    Int32 index1 = menuInputLabelId.Find(destTable.Fields["DSDBM_MENU_LABEL_ID"].get_ValueLong(lv), Types.Vector.SearchDirection.Forward);
                    if (index1 != -1)
                    {
                        destTable.Fields["DSDBM_CUSTOM_MENU_LABEL_DEFINED"].set_ValueLong(lv, 1);
                        destTable.Fields["DSDBM_MENU_STRING"].set_ValueString(lv, menuInput[index1]);
                    }
                }
            }

            // For each mode entry point, the states under its root are corrected. The earlier flag
            // is passed in, so a mode whose entry point was already 0 has every child set to 1. If
            // the root's state is 0 afterwards, the flag is set so the entry point is zeroed
            // below.
            for (lv = 1; lv <= operatorTable.RecordCount; lv++)
            {
                if (operatorTable.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(lv) == (Int32)uichwm_menuActionId_t.mainMenu_conventional_k)
                {
                    CorrectRawDataEnabledStates(destTable, ref handledRecords,
                        operatorTable.Fields["DSDBM_MENU_ENTRY_POINT"].get_ValueLong(lv) + 1, convEntryFound);
                    if (handledRecords[operatorTable.Fields["DSDBM_MENU_ENTRY_POINT"].get_ValueLong(lv) + 1] == 0)
                    { convEntryFound = true; }
                }
                else if (operatorTable.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(lv) == (Int32)uichwm_menuActionId_t.mainMenu_trunked_k)
                {
                    CorrectRawDataEnabledStates(destTable, ref handledRecords,
                        operatorTable.Fields["DSDBM_MENU_ENTRY_POINT"].get_ValueLong(lv) + 1, mptEntryFound);
                    if (handledRecords[operatorTable.Fields["DSDBM_MENU_ENTRY_POINT"].get_ValueLong(lv) + 1] == 0)
                    { mptEntryFound = true; }
                }
                else if (operatorTable.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(lv) == (Int32)uichwm_menuActionId_t.mainMenu_trunkedApco25_k)
                {
                    CorrectRawDataEnabledStates(destTable, ref handledRecords,
                        operatorTable.Fields["DSDBM_MENU_ENTRY_POINT"].get_ValueLong(lv) + 1, apcoEntryFound);
                    if (handledRecords[operatorTable.Fields["DSDBM_MENU_ENTRY_POINT"].get_ValueLong(lv) + 1] == 0)
                    { apcoEntryFound = true; }
                }
                else if (operatorTable.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(lv) == (Int32)uichwm_menuActionId_t.mainMenu_trunkedDual_k)
                {
                    CorrectRawDataEnabledStates(destTable, ref handledRecords,
                        operatorTable.Fields["DSDBM_MENU_ENTRY_POINT"].get_ValueLong(lv) + 1, dualEntryFound);
                    if (handledRecords[operatorTable.Fields["DSDBM_MENU_ENTRY_POINT"].get_ValueLong(lv) + 1] == 0)
                    { dualEntryFound = true; }
                }
            }
            //update the menu entry points
            for (lv = 1; lv <= operatorTable.RecordCount; lv++)
            {
                // The non-short-circuit | operator evaluates all four comparisons, giving the same
                // result as || here.
                if (operatorTable.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(lv) == (Int32)uichwm_menuActionId_t.mainMenu_conventional_k |
                    operatorTable.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(lv) == (Int32)uichwm_menuActionId_t.mainMenu_trunked_k |
                    operatorTable.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(lv) == (Int32)uichwm_menuActionId_t.mainMenu_trunkedApco25_k |
                    operatorTable.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(lv) == (Int32)uichwm_menuActionId_t.mainMenu_trunkedDual_k)
                {
                    RebuildMenuEntriesChildren(destTable, handledRecords,
                        operatorTable.Fields["DSDBM_MENU_ENTRY_POINT"].get_ValueLong(lv) + 1);
                }
            }
            // An entry point whose flag is true has its raw link set to 0, which IsNodeDisabled
            // treats as disabling the nodes directly under that root.
            for (lv = 1; lv <= operatorTable.RecordCount; lv++)
            {
                if ((operatorTable.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(lv) == (Int32)uichwm_menuActionId_t.mainMenu_conventional_k) &&
                    convEntryFound == true)
                {
                    operatorTable.Fields["DSDBM_MENU_ENTRY_POINT"].set_ValueLong(lv, 0);
                }
                else if ((operatorTable.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(lv) == (Int32)uichwm_menuActionId_t.mainMenu_trunked_k) &&
                    mptEntryFound == true)
                {
                    operatorTable.Fields["DSDBM_MENU_ENTRY_POINT"].set_ValueLong(lv, 0);
                }
                else if ((operatorTable.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(lv) == (Int32)uichwm_menuActionId_t.mainMenu_trunkedApco25_k) &&
                    apcoEntryFound == true)
                {
                    operatorTable.Fields["DSDBM_MENU_ENTRY_POINT"].set_ValueLong(lv, 0);
                }
                else if ((operatorTable.Fields["DSDBM_MENU_ENTRY_POINT_ID"].get_ValueLong(lv) == (Int32)uichwm_menuActionId_t.mainMenu_trunkedDual_k) &&
                    dualEntryFound == true)
                {
                    operatorTable.Fields["DSDBM_MENU_ENTRY_POINT"].set_ValueLong(lv, 0);
                }
            }
        }

        /// <summary>
        /// Builds an upper-case text path for a main-menu record by recursing up the parent links
        /// (raw value +1) and joining the pieces with underscores, root first. For example, record
        /// 9 named Set zone with raw parent 6 leads to record 7, named Zones with parent 0, giving
        /// ZONES_SET ZONE. Once the depth reaches the watchdog, the piece at that depth is empty.
        /// </summary>
        public String BacktrackPath(IDbPartition source, Int32 current, Int32 recursionCount = 1)
        {
            String path = String.Empty;
            
            if (recursionCount < _menuRecursionWatchdog)
            {
                IDbItem sourceItem = source.Items[(Int32)dsdbm_items_head.DSDBM_MENU_STRUCTURE_main_menu];
                Int32 parent = sourceItem.Fields["DSDBM_MENU_PARENT"].get_ValueLong(current);
                if (parent != 0)
                {
                    path = String.Concat(BacktrackPath(source, parent + 1, recursionCount + 1), "_", sourceItem.Fields["DSDBM_MENU_STRING"].get_ValueString(current).ToUpper());
                }
                else
                {
                    // important, we need the root menu not to be the parent of all menu items. In this case, we will go from
                    // root -> conv/mpt/popup/hint -> record.  so only the conv/mpt/popup/hint can be the parent of the root node
                    if (sourceItem.Fields["DSDBM_MENU_STRING"].get_ValueString(current) == "Main menu")
                    {
                        // A root named Main menu is named by its window ID instead: supervisor or
                        // APCO roots give MAIN MENU, IDs below 30 give CONVENTIONAL, and all
                        // others give TRUNKED.
                        Int32 rootType = sourceItem.Fields["DSDBM_MENU_WINDOW_ID"].get_ValueLong(current);

                        if (rootType == (Int32)uichwm_menuActionId_t.mainMenu_supervisor_k || rootType == (Int32)uichwm_menuActionId_t.mainMenu_trunkedApco25_k)
                        {
                            path = "MAIN MENU";
                        }
                        else if (rootType < 30)
                        {
                            path = "CONVENTIONAL";
                        }
                        else
                        {
                            path = "TRUNKED";
                        }
                    }
                    else
                    {
                        path = sourceItem.Fields["DSDBM_MENU_STRING"].get_ValueString(current).ToUpper();
                    }
                }
            }
            return path;
        }
        /// <summary>
        /// Builds the same kind of path as BacktrackPath, but from label IDs read through
        /// labelIdField; RebuildMenu uses it as the key for matching records before and after a
        /// reset. For example, record 9 with label 55 and raw parent 6 leads to record 7 with label
        /// 20 and parent 0, giving 20_55. Depth at the watchdog yields an empty piece.
        /// </summary>
        public String BacktrackPathMenuIDs(IDbField parentField, IDbField labelIdField, Int32 current, Int32 recursionCount = 1)
        {
            String path = String.Empty; 

            if (recursionCount < _menuRecursionWatchdog)
            {
                Int32 parent = parentField.get_ValueLong(current);
                Int32 windowID = labelIdField.get_ValueLong(current);
                
                if (parent != 0)
                {
                    path = String.Concat(BacktrackPathMenuIDs(parentField, labelIdField, parent + 1, recursionCount + 1), "_", 
                        Convert.ToString(windowID));
                }
                else
                {
                    // important, we need the root menu not to be the parent of all menu items. In this case, we will go from
                    // root -> conv/mpt/popup/hint -> record.  so only the conv/mpt/popup/hint can be the parent of the root node
                    if (windowID == (Int32)uichwm_menuLabelId_t.mainMenu_supervisor_k)
                    {
                            path = "1";//the menu id for supervisor is 104
                    }
                    else if (windowID == (Int32)uichwm_menuLabelId_t.mainMenu_trunkedDual_k)
                    {
                        path = "3";
                    }
                    else if (windowID == (Int32)uichwm_menuLabelId_t.mainMenu_trunkedApco25_k)
                    {
                        path = "143";
                    }
                    else
                    {
                        path = Convert.ToString(windowID);
                    }
                }
            }
            return path;
        }

        /// <summary>
        /// Reads the record's window ID through the field name mapped for the item, and reports
        /// whether that ID is among the hidden items for this messenger's build and tier type.
        /// </summary>
        public Boolean HideMenu(IMessenger messenger,IDbItem menuItem, Int32 recordNumber)
        {
            String fieldUiid = MapFieldName("DSDBM_MENU_WINDOW_ID",
                (dsdbm_items_head)menuItem.ItemId);
            var menuStructureTable = (uichwm_menuActionId_t)menuItem[fieldUiid].get_ValueLong(recordNumber);

            return GetAllHiddenMenuItems(messenger).Contains(menuStructureTable);
        }
        
        /// <summary>
        /// Switching an item off is always allowed. Switching on is checked by the feature that
        /// owns the action; the lone-worker check is told whether the structure is the trunked one.
        /// For other actions, enabling a voice-annunciation item is refused with a notification
        /// while voice annunciation is off.
        /// </summary>
        public virtual Boolean ValidateMenuItemStateChange(ITier tier, IDbItem menuStructure, uichwm_menuActionId_t menuAction, Boolean newStateEnabled)
        {
            if (newStateEnabled == false)
            {
                return true;
            }
            switch (menuAction)
            {
                case uichwm_menuActionId_t.feature_loneWorker_k:
                    return TierSupportHelpers.Support(tier).LoneWorker.ValidateLoneWorkerIsSelectable(tier, menuStructure.ItemId == (Int32)dsdbm_items_head.DSDBM_MENU_STRUCTURE_TRUNKED);
                case uichwm_menuActionId_t.sounds_assignKeypressToneToButton_k:
                    return TierSupportHelpers.Support(tier).Tones.OnAssignKeypressToneMenu(tier.CurrentProvider, menuStructure, this);
                case uichwm_menuActionId_t.preferences_configurePaSpeaker_k:
                    return TierSupportHelpers.Support(tier).PASpeaker.ValidateChangePASpeakerMenuState(tier, newStateEnabled);
                case uichwm_menuActionId_t.preferences_configurePaVolume_k:
                    return TierSupportHelpers.Support(tier).PASpeaker.ValidateChangePAVolumeMenuState(tier, newStateEnabled);
                default:
                    if (!TierSupportHelpers.Support(tier).VoiceAnnunciation.IsVoiceAnnunciationEnabled(tier.CurrentProvider) && newStateEnabled && TierSupportHelpers.Support(tier).VoiceAnnunciation.IsVoiceAnnunciationMenuItem(menuAction))
                    {
                        tier.Messenger.Notify(Resources.OptionCannotBeSelectedEnableVoiceAnnunciationsTryAgain);
                        return false;
                    }
                    return true;
            }
        }
        /// <summary>
        /// Resolves the menu structure for the field UIID, reads the window ID stored at
        /// recordNumber, and passes it on with the old state unchanged.
        /// </summary>
        public virtual void MenuItemValidated(ITier tier, String uiid, Int32 recordNumber, dsdbm_enable_t oldState)
        {
            IDbItem menuStructure = GetMenuStructureItem(tier.CurrentProvider, uiid);
            String fieldUiid = GetMenuWindowFieldId(menuStructure);
            var menuAction = (uichwm_menuActionId_t)menuStructure.Fields[fieldUiid].get_ValueLong(recordNumber);
            MenuItemValidatedByWindowId(tier, uiid, menuAction, oldState);
        }

        public virtual void MenuItemValidatedByWindowId(ITier tier, String uiid, uichwm_menuActionId_t windowId, dsdbm_enable_t oldState)
        {
            // The new state is derived by flipping the old one: OFF becomes ON, and any other
            // value becomes OFF.
            dsdbm_enable_t newState = oldState == dsdbm_enable_t.dsdbm_enable_OFF ? dsdbm_enable_t.dsdbm_enable_ON : dsdbm_enable_t.dsdbm_enable_OFF;

            // Only the PA speaker item, the two function-key items and the time item trigger
            // follow-up work; other window IDs do nothing.
            switch (windowId)
            {
                case uichwm_menuActionId_t.preferences_configurePaSpeaker_k:
                    TierSupportHelpers.Support(tier).PASpeaker.OnPASpeakerMenuValidated(tier.CurrentProvider, uiid, newState);
                    break;
                case uichwm_menuActionId_t.preferences_configureFunctionKey_functionKeyOne_k:
                case uichwm_menuActionId_t.preferences_configureFunctionKey_functionKeyTwo_k:
                case uichwm_menuActionId_t.preferences_time_k:
                    TierSupportHelpers.Support(tier).Clock.OnFunctionKeyOrMenuItemEnabled(tier.CurrentProvider);
                    break;
            }
        }

        /// <summary>
        /// Second pass of OnPostRead, placing every source record still at 0 in recordHandled. A
        /// record numbered above headerLength is placed on its own by AddHiddenItem in the table of
        /// its root's mode, with unknown roots going to the pop-ups. A record at or below
        /// headerLength is taken as a root, and only its first-child branch is added with
        /// AddHiddenBranch, chosen by its own window ID; unmatched IDs add nothing. Placing one
        /// record can place others first, and those then have non-zero entries and are skipped.
        /// </summary>
        private void AddHiddenMenuItems(IDbItem source, IDbItem destConv, IDbItem destMpt,
                                            IDbItem destPopup, IDbItem destApco, IDbItem destDual,
                                            ref Int32[] recordHandled, Int32 headerLength)
        {
            uichwm_menuActionId_t rootAction = 0;
            for (Int32 lv = 1; lv <= recordHandled.Length; lv++)
            {
                if (recordHandled[lv - 1] == 0)
                {
                    if (lv > headerLength)
                    {
                        //process a legacy entry point
                        rootAction = RootActionId(source, lv);
                        switch (rootAction)
                        {
                            case uichwm_menuActionId_t.mainMenu_conventional_k:
                                AddHiddenItem(source, destConv, ref recordHandled, lv);
                                break;
                            case uichwm_menuActionId_t.mainMenu_trunkedApco25_k:
                                AddHiddenItem(source, destApco, ref recordHandled, lv);
                                break;
                            case uichwm_menuActionId_t.mainMenu_trunked_k:
                                AddHiddenItem(source, destMpt, ref recordHandled, lv);
                                break;
                            case uichwm_menuActionId_t.mainMenu_trunkedDual_k:
                                AddHiddenItem(source, destDual, ref recordHandled, lv);
                                break;
                            default: //pop-up's
                                AddHiddenItem(source, destPopup, ref recordHandled, lv);
                                break;
                        }

                    }
                    else
                    {
                        //process a possible rogue record with its child
                        Int32 firstChild = source.Fields["DSDBM_MENU_CHILD"].get_ValueLong(lv) + 1;
                        rootAction = (uichwm_menuActionId_t)source.Fields["DSDBM_MENU_WINDOW_ID"].get_ValueLong(lv);
                        switch (rootAction)
                        {
                            case uichwm_menuActionId_t.mainMenu_conventional_k:
                                AddHiddenBranch(source, destConv, ref recordHandled, firstChild, 0);
                                break;
                            case uichwm_menuActionId_t.mainMenu_trunkedApco25_k:
                                AddHiddenBranch(source, destApco, ref recordHandled, firstChild, 0);
                                break;
                            case uichwm_menuActionId_t.mainMenu_popUp_k: //pop-up's
                                AddHiddenBranch(source, destPopup, ref recordHandled, firstChild, 0);
                                break;
                            case uichwm_menuActionId_t.mainMenu_trunked_k:
                                AddHiddenBranch(source, destMpt, ref recordHandled, firstChild, 0);
                                break;
                            case uichwm_menuActionId_t.mainMenu_trunkedDual_k:
                                AddHiddenBranch(source, destDual, ref recordHandled, firstChild, 0);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Climbs parent links (raw +1) from the given record until it meets a parent link of 0 or
        /// 1, and returns the window ID of the record reached. With raw parent 1 the walk moves
        /// onto record 2; with raw parent 0 it stays on the record holding that link. For example,
        /// record 30 with raw parent 11 leads to record 12, and if record 12's raw parent is 1, the
        /// result is record 2's window ID. The loop is capped at the record count.
        /// </summary>
        private uichwm_menuActionId_t RootActionId(IDbItem source, Int32 record)
        {
            uichwm_menuActionId_t rootAction = 0;
            Int32 current = 0;
            Int32 previous = record;
            Int32 watchdog = source.RecordCount;
            Int32 recurseCount = 0;
            do
            {
                current = source.Fields["DSDBM_MENU_PARENT"].get_ValueLong(previous);

                if (current != 0)
                {
                    // Each step moves to the parent record; a raw parent of 0 leaves previous on
                    // the current record.
                    previous = current + 1;
                }

                recurseCount++;
            }
            while (current >= 2 && recurseCount < watchdog); // if we bottom out we have a problem!?!

            if (previous != 0)
                rootAction = (uichwm_menuActionId_t)source.Fields["DSDBM_MENU_WINDOW_ID"].get_ValueLong(previous);
            return rootAction;
        }

        /// <summary>
        /// Places a single unplaced raw record into a virtual table as a disabled item beside an
        /// already placed sibling, then adds its whole subtree with AddHiddenBranch. Hint-text
        /// records, and records with neither a next nor a previous link, are marked -1 and left
        /// out.
        /// </summary>
        private void AddHiddenItem(IDbItem source, IDbItem dest, ref Int32[] recordHandled, Int32 sourceRecord)
        {
            Int32 destItemId = dest.ItemId;
            Int32 destPrev = 0;
            Int32 destNext = 0;
            Int32 destParent = -1;
            //hint/data entries don't appear in the menu by default
            if (source.Fields["DSDBM_MENU_WINDOW_ID"].get_ValueLong(sourceRecord) >= (Int32)uichwm_menuActionId_t.hintText_MPT_assignTalkgroup_k)
            {
                recordHandled[sourceRecord - 1] = -1;
                return;
            }
            Int32 sourceNext = source.Fields["DSDBM_MENU_NEXT"].get_ValueLong(sourceRecord);
            Int32 sourcePrev = source.Fields["DSDBM_MENU_PREVIOUS"].get_ValueLong(sourceRecord);

            if (sourceNext == 0 && sourcePrev == 0)
            {
                recordHandled[sourceRecord - 1] = -1;
                return;
            }
            //grab details of the next or previous record that already exists in the destination table
            if (sourceNext != 0)
            {
                sourceNext++; //convert to raw data value, more efficient to save logic later
                destNext = recordHandled[sourceNext - 1];
                destPrev = dest.Fields[MapFieldName("DSDBM_MENU_PREVIOUS", destItemId)].get_ValueLong(destNext);
            }
            else
            {
                sourcePrev++; //convert to raw data value, more efficient to save logic later
                destPrev = recordHandled[sourcePrev - 1];
                // An unplaced previous sibling is placed first by recursion, so a chain of
                // unplaced siblings is placed from its earliest member forward. sourceNext is then
                // recomputed from that sibling's raw next link.
                if (destPrev==0)
                {
                    AddHiddenItem(source, dest, ref recordHandled, sourcePrev);
                    destPrev = recordHandled[sourcePrev - 1];
                }
                destNext = dest.Fields[MapFieldName("DSDBM_MENU_NEXT", destItemId)].get_ValueLong(destPrev);

                sourceNext = source.Fields["DSDBM_MENU_NEXT"].get_ValueLong(sourcePrev) + 1;
            }
            //can't guarantee the passed parent is correct - bad agent
            if (destParent == -1)
            {
                // The parent is taken from whichever destination neighbour exists, next first;
                // with neither, destParent stays -1 and no parent is written.
                if (destNext != 0)
                {
                    destParent = dest.Fields[MapFieldName("DSDBM_MENU_PARENT", destItemId)].get_ValueLong(destNext);
                }
                else if (destPrev != 0)
                {
                    destParent = dest.Fields[MapFieldName("DSDBM_MENU_PARENT", destItemId)].get_ValueLong(destPrev);
                }
            }

            Int32 destRecord = dest.AddRecord();
            recordHandled[sourceRecord - 1] = destRecord;

            // If next exists so must the parent!!!
            if (source.Fields["DSDBM_MENU_NEXT"].get_ValueLong(sourceRecord) != 0 && destParent > 0)
                dest.Fields[MapFieldName("DSDBM_MENU_CHILD", destItemId)].set_ValueLong(destParent, destRecord);

            // Adding a child raises the parent's child count by one and records the parent on the
            // new record.
            if (destParent > 0)
            {
                Int32 childCount = dest.Fields[MapFieldName("DSDBM_MENU_CHILD_COUNT", destItemId)].get_ValueLong(destParent);
                dest.Fields[MapFieldName("DSDBM_MENU_CHILD_COUNT", destItemId)].set_ValueLong(destParent, childCount + 1);
                dest.Fields[MapFieldName("DSDBM_MENU_PARENT", destItemId)].set_ValueLong(destRecord, destParent);
            }

            // This record is going to become the first
            if (source.Fields["DSDBM_MENU_NEXT"].get_ValueLong(sourceRecord) != 0 && destParent <= 0)
            {
                // With a next sibling but no parent, the new item must take record 1.
                // SwapFirstRecord moves record 1's contents to the new record, so the source next
                // sibling now maps to that record and this source record maps to 1.
                recordHandled[sourceNext - 1] = destRecord;
                recordHandled[sourceRecord - 1] = 1;
                destRecord = SwapFirstRecord(dest, destItemId, destRecord);
            }
            else
            {
                // Otherwise the new record is spliced between destPrev and destNext, with all four
                // links written.
                dest.Fields[MapFieldName("DSDBM_MENU_NEXT", destItemId)].set_ValueLong(destPrev, destRecord);
                dest.Fields[MapFieldName("DSDBM_MENU_PREVIOUS", destItemId)].set_ValueLong(destRecord, destPrev);
                dest.Fields[MapFieldName("DSDBM_MENU_PREVIOUS", destItemId)].set_ValueLong(destNext, destRecord);
                dest.Fields[MapFieldName("DSDBM_MENU_NEXT", destItemId)].set_ValueLong(destRecord, destNext);
            }

            // Details are copied after any swap, so they land in the record that now holds this
            // item; ENABLED 0 then marks it disabled.
            CopyDetails(source, dest, sourceRecord, destRecord);
            dest.Fields[MapFieldName("DSDBM_MENU_ENABLED", destItemId)].set_ValueLong(destRecord, 0);

            //take care of any decendents
            Int32 sourceChild = source.Fields["DSDBM_MENU_CHILD"].get_ValueLong(sourceRecord);
            // The raw first-child link is converted to a record number with +1 before the subtree
            // is added under the new record.
            if (sourceChild != 0)
            {
                AddHiddenBranch(source, dest, ref recordHandled, /*convert to raw*/ +1 + sourceChild, destRecord);
            }
        }

        /// <summary>
        /// Copies a whole raw sibling ring and its descendants into a virtual table as disabled
        /// items, marking each in recordHandled. It uses the same ring-walking, watchdog and
        /// link-closing rules as WriteEntriesToVirtualTable. It differs in writing ENABLED 0, in
        /// following children whenever the first-child link is non-zero rather than the child
        /// count, and in returning nothing.
        /// </summary>
        public void AddHiddenBranch(IDbItem source, IDbItem dest, ref Int32[] recordHandled, Int32 sourceStart, Int32 parent)
        {
            Int32 start = 0;
            Int32 firstChild = 0;
            Int32 destItemId = dest.ItemId;
            Int32 lastAddedRecord = -1;
            Int32 firstDestRecord = 0;

            Int32 destRecord = 0;
            Int32 sourceRecord = sourceStart;
            Int32 watchDog = 0;
            Int32 maxWatch = source.RecordCount;
            do
            {
                if (source.Fields["DSDBM_MENU_WINDOW_ID"].get_ValueLong(sourceRecord) < (Int32)uichwm_menuActionId_t.hintText_MPT_assignTalkgroup_k)
                {
                    destRecord = dest.AddRecord();
                    recordHandled[sourceRecord - 1] = destRecord;

                    CopyDetails(source, dest, sourceRecord, destRecord);
                    // The parent link is written before the sibling links. A parent of 0 marks a
                    // top-level branch, and then no first-child link is written.
                    dest.Fields[MapFieldName("DSDBM_MENU_PARENT", destItemId)].set_ValueLong(destRecord, parent);

                    if (lastAddedRecord == -1)
                    {
                        firstDestRecord = destRecord;
                        if (parent != 0)
                            dest.Fields[MapFieldName("DSDBM_MENU_CHILD", destItemId)].set_ValueLong(parent, destRecord);
                    }
                    else
                    {
                        dest.Fields[MapFieldName("DSDBM_MENU_NEXT", destItemId)].set_ValueLong(lastAddedRecord, destRecord);
                        dest.Fields[MapFieldName("DSDBM_MENU_PREVIOUS", destItemId)].set_ValueLong(destRecord, lastAddedRecord);
                    }

                    dest.Fields[MapFieldName("DSDBM_MENU_ENABLED", destItemId)].set_ValueLong(destRecord, 0);

                    // if this record has a child import it.
                    firstChild = source.Fields["DSDBM_MENU_CHILD"].get_ValueLong(sourceRecord);
                    if (firstChild != 0)
                    {
                        AddHiddenBranch(source, dest, ref recordHandled, +1 + firstChild, destRecord);
                    }
                    lastAddedRecord = destRecord;
                }

                // The raw next link is converted with +1; the walk ends back at sourceStart or
                // after as many steps as there are source records.
                start = source.Fields["DSDBM_MENU_NEXT"].get_ValueLong(sourceRecord) + 1;
                sourceRecord = start;

                watchDog++;
            }
            while (start != sourceStart && watchDog < maxWatch);//check if we have come full circle or reached the end.

            dest.Fields[MapFieldName("DSDBM_MENU_NEXT", destItemId)].set_ValueLong(lastAddedRecord, firstDestRecord);
            dest.Fields[MapFieldName("DSDBM_MENU_PREVIOUS", destItemId)].set_ValueLong(firstDestRecord, lastAddedRecord);
        }

        /// <summary>
        /// Writes one sibling ring of a virtual table, and everything below it, into the raw table,
        /// appending one raw record per source record. Source links are used directly as record
        /// numbers, and destination links are written minus one. Records with ENABLED equal to
        /// switch_ON join the rebuilt ring, are counted as the parent's children, and have their
        /// children written by recursion. Any other record only gets a previous link, and its
        /// children are written by WriteDeadTree. parent is the destination record of the parent,
        /// or -1 at top level.
        /// </summary>
        protected void WriteListToRaw(IDbItem source, IDbItem dest, Int32 sourceStart, Int32 parent = -1)
        {
            // Start parent always refers to the record that is one less the record we wish to write stuff too

            Int32 firstChild = 0;
            Int32 sourceItemId = source.ItemId;
            Int32 lastRecord = -1;
            Int32 prevRecord = -1;
            Int32 firstEntered = -1;
            Int32 lastEntered = -1;

            Int32 destRecord = 0;
            Int32 sourceRecord = sourceStart;
            Int32 watchDog = 0;
            Int32 maxWatch = source.RecordCount;

            Int32 childrenCount = 0;
            //If we have a requested parent then we do not want to write empty records to the db (its damn inefficient)
            do
            {
                destRecord = dest.AddRecordWithoutDefaults();
                if (parent != -1)
                {
                    dest.Fields["DSDBM_MENU_PARENT"].set_ValueLong(destRecord, parent - 1);
                }
                firstChild = source.Fields[MapFieldName("DSDBM_MENU_CHILD", sourceItemId)].get_ValueLong(sourceRecord);

                if (source.Fields[MapFieldName("DSDBM_MENU_ENABLED", sourceItemId)].get_ValueLong(sourceRecord) == (Int32)switch_t.switch_ON)
                {
                    childrenCount++;
                    // The first enabled record becomes the parent's first child. If disabled
                    // records came before it, the first of those gets a next link to it.
                    if (firstEntered == -1)
                    {
                        firstEntered = destRecord;
                        if (parent != -1)
                        {
                            dest.Fields["DSDBM_MENU_CHILD"].set_ValueLong(parent, destRecord - 1);
                        }
                        if (lastRecord != -1)
                        {
                            dest.Fields["DSDBM_MENU_NEXT"].set_ValueLong(lastRecord, firstEntered - 1);
                        }
                    }
                    else
                    {
                        // Later enabled records are chained after the last enabled one. For
                        // example, with source A on, B off and C on written to records 10, 11 and
                        // 12 under parent 9: record 9's child becomes 9 (record 10), record 11
                        // gets previous 9, record 10 gets next 11, and record 12 gets previous 9.
                        // The ring is then closed with previous of 10 set to 11 and next of 12 set
                        // to 9, and record 9's child count becomes 2.
                        dest.Fields["DSDBM_MENU_NEXT"].set_ValueLong(lastEntered, destRecord - 1);
                        dest.Fields["DSDBM_MENU_PREVIOUS"].set_ValueLong(destRecord, lastEntered - 1);
                    }

                    if (firstChild != 0)
                        WriteListToRaw(source, dest, firstChild, destRecord);

                    lastEntered = destRecord;
                }
                else
                {
                    // A disabled record points back to the record written just before it, whether
                    // enabled or not. It gets no next link from this method and is not counted
                    // among the parent's children.
                    if (prevRecord != -1)
                    {
                        dest.Fields["DSDBM_MENU_PREVIOUS"].set_ValueLong(destRecord, prevRecord - 1);
                    }
                    if (firstChild != 0)
                        WriteDeadTree(source, dest, firstChild, destRecord);
                }

                if (lastRecord == -1)
                    lastRecord = destRecord; //keep track of the first record in the disconnected branch
                prevRecord = destRecord;

                // Details are copied after the links; the main-menu branch of CopyDetails touches
                // neither link fields nor the child count.
                CopyDetails(source, dest, sourceRecord, destRecord);

                // The walk follows the virtual next link directly, and stops back at sourceStart
                // or after as many steps as the source has records.
                sourceRecord = source.Fields[MapFieldName("DSDBM_MENU_NEXT", sourceItemId)].get_ValueLong(sourceRecord);

                watchDog += 1;
            }
            while (sourceRecord != sourceStart && watchDog < maxWatch);//check if we have come full circle or reached the end.

            // Only enabled records are counted, so a parent whose children are all disabled gets a
            // count of 0.
            if (parent != -1)
            {
                dest.Fields["DSDBM_MENU_CHILD_COUNT"].set_ValueLong(parent, childrenCount);
            }
            if (lastEntered != -1)
            {
                //This point has already been set if there is no parent or no children being written.
                dest.Fields["DSDBM_MENU_PREVIOUS"].set_ValueLong(firstEntered, lastEntered - 1);
                dest.Fields["DSDBM_MENU_NEXT"].set_ValueLong(lastEntered, firstEntered - 1);
            }
        }

        /// <summary>
        /// Writes the subtree below a disabled record into the raw table, appending one record per
        /// source record. Unlike WriteListToRaw, it links every record into a closed ring and
        /// counts every record as a child of parent, whatever its ENABLED value. It recurses into
        /// each child list the same way.
        /// </summary>
        protected void WriteDeadTree(IDbItem source, IDbItem dest, Int32 sourceStart, Int32 parent = -1)
        {
            Int32 firstChild = 0;
            Int32 sourceItemId = source.ItemId;
            Int32 lastAddedRecord = -1;
            Int32 firstDestRecord = -1;

            Int32 destRecord = 0;
            Int32 sourceRecord = sourceStart;
            Int32 watchDog = 0;
            Int32 maxWatch = source.RecordCount;

            Int32 childrenCount = 0;

            do
            {
                childrenCount++;

                destRecord = dest.AddRecordWithoutDefaults();

                if (firstDestRecord == -1)
                {
                    firstDestRecord = destRecord;
                    if (parent != -1)
                    {
                        // The first record becomes the parent's first child, stored as a raw link
                        // (record number minus one).
                        dest.Fields["DSDBM_MENU_CHILD"].set_ValueLong(parent, destRecord - 1);
                    }
                }
                else
                {
                    dest.Fields["DSDBM_MENU_PREVIOUS"].set_ValueLong(destRecord, lastAddedRecord - 1);
                    dest.Fields["DSDBM_MENU_NEXT"].set_ValueLong(lastAddedRecord, destRecord - 1);
                }

                CopyDetails(source, dest, sourceRecord, destRecord);

                if (parent != -1)
                {
                    dest.Fields["DSDBM_MENU_PARENT"].set_ValueLong(destRecord, parent - 1);
                }

                firstChild = source.Fields[MapFieldName("DSDBM_MENU_CHILD", sourceItemId)].get_ValueLong(sourceRecord);

                if (firstChild != 0)
                    WriteDeadTree(source, dest, firstChild, destRecord);

                lastAddedRecord = destRecord;

                sourceRecord = source.Fields[MapFieldName("DSDBM_MENU_NEXT", sourceItemId)].get_ValueLong(sourceRecord);

                watchDog++;
            }
            while (sourceRecord != sourceStart && watchDog < maxWatch);//check if we have come full circle or reached the end.

            // Closing the ring makes a lone record point to itself in both directions.
            if (lastAddedRecord != -1)
            {
                dest.Fields["DSDBM_MENU_PREVIOUS"].set_ValueLong(firstDestRecord, lastAddedRecord - 1);
                dest.Fields["DSDBM_MENU_NEXT"].set_ValueLong(lastAddedRecord, firstDestRecord - 1);
            }

            if (parent != -1)
            {
                dest.Fields["DSDBM_MENU_CHILD_COUNT"].set_ValueLong(parent, childrenCount);
            }
        }

        /// <summary>
        /// Counts siblings with ENABLED 1 around a virtual sibling ring, following next links
        /// directly as record numbers. A zero next link aborts the walk and returns -1. For
        /// example, a ring 3, 4, 5, 3 with ENABLED values 1, 0, 1 returns 2. The walk is capped at
        /// the field's record count.
        /// </summary>
        protected Int32 EnabledCount(IDbItem table, Int32 firstSibling)
        {
            Int32 itemID = table.ItemId;
            IDbField enabledField = table.Fields[MapFieldName("DSDBM_MENU_ENABLED", itemID)];
            IDbField nextField = table.Fields[MapFieldName("DSDBM_MENU_NEXT", itemID)];

            Int32 sibling = firstSibling;
            Int32 siblingCount = 0;

            Int32 watchDog = 0;
            Int32 maxWatch = enabledField.RecordCount;

            do
            {
                if (enabledField.get_ValueLong(sibling) == 1)
                {
                    siblingCount++;
                }
                sibling = nextField.get_ValueLong(sibling);

                if (sibling == 0)
                {
                    siblingCount = -1;//invalid sibling
                    break;
                }
                watchDog++;
            }
            while (sibling != firstSibling && watchDog < maxWatch);

            return siblingCount;
        }

        /// <summary>
        /// Adds a Send To branch to a raw menu. It finds or appends the entry point with mode 2 and
        /// the advanced-send ID, appends a root record for it, and appends three child records
        /// linked into a closed ring under that root. All links are written as raw values, record
        /// number minus one.
        /// </summary>
        protected void AddSendToMenu(IDbItem entryPoints, IDbItem menu)
        {
            Int32 parent = entryPoints.FindMatch(new String[2] { "DSDBM_MENU_ENTRY_POINT_MODE", "DSDBM_MENU_ENTRY_POINT_ID" }, new Object[] { 2, uichwm_menuActionId_t.advancedSend_k }, MatchType.CaseInsensitive);
            Int32 sibling = 0;
            Int32 first = 0;
            Int32[] menuRecords = new Int32[3];

            // FindMatch returning 0 means no matching entry point exists, so one is appended and
            // given the mode and ID.
            if (parent == 0)
            {
                parent = entryPoints.AddRecordWithoutDefaults();
                entryPoints.Fields["DSDBM_MENU_ENTRY_POINT_MODE"].set_ValueLong(parent, 2);
                entryPoints.Fields["DSDBM_MENU_ENTRY_POINT_ID"].set_ValueLong(parent, (Int32)uichwm_menuActionId_t.advancedSend_k);
            }

            first = menu.AddRecordWithoutDefaults();
            menu.Fields["DSDBM_MENU_WINDOW_ID"].set_ValueLong(first, (Int32)uichwm_menuActionId_t.advancedSend_k);
            menu.Fields["DSDBM_MENU_STRING"].set_ValueString(first, "Send To");
            menu.Fields["DSDBM_MENU_CHILD_COUNT"].set_ValueLong(first, 3);
            // The root has no parent, and its next and previous links are 0; its child count is
            // fixed at 3 to match the three children added below.
            menu.Fields["DSDBM_MENU_PARENT"].set_ValueLong(first, 0);
            menu.Fields["DSDBM_MENU_NEXT"].set_ValueLong(first, 0);
            menu.Fields["DSDBM_MENU_PREVIOUS"].set_ValueLong(first, 0);

            // The entry point stores the root as a raw link, record number minus one.
            entryPoints.Fields["DSDBM_MENU_ENTRY_POINT"].set_ValueLong(parent, first - 1);

            menuRecords[0] = menu.AddRecordWithoutDefaults();
            menuRecords[1] = menu.AddRecordWithoutDefaults();
            menuRecords[2] = menu.AddRecordWithoutDefaults();

            menu.Fields["DSDBM_MENU_CHILD"].set_ValueLong(first, menuRecords[0] - 1);
            IDbField firstchildField = menu.Fields["DSDBM_MENU_CHILD"];
            for (sibling = 0; sibling <= 2; sibling++)
                firstchildField.set_ValueLong(menuRecords[sibling], 0);
            IDbField childCountField = menu.Fields["DSDBM_MENU_CHILD_COUNT"];
            for (sibling = 0; sibling <= 2; sibling++)
                childCountField.set_ValueLong(menuRecords[sibling], 0);
            IDbField parentField = menu.Fields["DSDBM_MENU_PARENT"];
            for (sibling = 0; sibling <= 2; sibling++)
                parentField.set_ValueLong(menuRecords[sibling], first - 1);
            IDbField nextField = menu.Fields["DSDBM_MENU_NEXT"];
            // Next links run from menuRecords[0] to [1] to [2] and back to [0], and previous links
            // run the reverse way, so the three children form a closed ring.
            nextField.set_ValueLong(menuRecords[0], menuRecords[1] - 1);
            nextField.set_ValueLong(menuRecords[1], menuRecords[2] - 1);
            nextField.set_ValueLong(menuRecords[2], menuRecords[0] - 1);
            IDbField previousField = menu.Fields["DSDBM_MENU_PREVIOUS"];
            previousField.set_ValueLong(menuRecords[0], menuRecords[2] - 1);
            previousField.set_ValueLong(menuRecords[1], menuRecords[0] - 1);
            previousField.set_ValueLong(menuRecords[2], menuRecords[1] - 1);
            IDbField idField = menu.Fields["DSDBM_MENU_WINDOW_ID"];
            idField.set_ValueLong(menuRecords[0], (Int32)uichwm_menuActionId_t.sendToDispatcher_k);
            idField.set_ValueLong(menuRecords[1], (Int32)uichwm_menuActionId_t.sendToPreset_k);
            idField.set_ValueLong(menuRecords[2], (Int32)uichwm_menuActionId_t.sendToDialledNumber_k);
            IDbField stringField = menu.Fields["DSDBM_MENU_STRING"];
            stringField.set_ValueString(menuRecords[0], "Dispatcher call");
            stringField.set_ValueString(menuRecords[1], "Send to preset");
            stringField.set_ValueString(menuRecords[2], "Send to dialled");

            return;
        }

        public void V16MenuCleanup(IProvider provider)
        {
            //if an older radio does not have send to, add it to the main menu - assumes send to moved somewhere else in itself or a peer
            IDbPartition partition = provider.HeadPartition;
            IDbItem menuEntryPoints = partition.Items[4];
            IDbItem mainMenu = partition.Items[5];

            // The last entry point carrying the advanced-send ID is used; only a positive result
            // is acted on, so without such an entry point nothing changes.
            Int32 sendEntry = menuEntryPoints.Fields["DSDBM_MENU_ENTRY_POINT_ID"].FindLong((Int32)uichwm_menuActionId_t.advancedSend_k,SearchDirection.Backwards);
            if (sendEntry > 0)
            {
                // The stored entry link is a raw link, so +1 gives the record number.
                sendEntry = menuEntryPoints.Fields["DSDBM_MENU_ENTRY_POINT"].get_ValueLong(sendEntry) + 1;
                // The menu is added only when the record the entry point leads to does not carry
                // the advanced-send window ID.
                if (mainMenu.Fields["DSDBM_MENU_WINDOW_ID"].get_ValueLong(sendEntry) != (Int32)uichwm_menuActionId_t.advancedSend_k)
                {
                    AddSendToMenu(menuEntryPoints, mainMenu);
                }
            }
        }


        /// <summary>
        /// Appends a new record to the raw tree as the last child of parent, given as a record
        /// number, and returns the new record's number. firstChild of 1 means the parent's raw
        /// child link is 0, so it has no children yet. For example, parent 8 with raw child 9 has
        /// first child 10; if record 10's raw previous is 11, the last sibling is 12. A new enabled
        /// record 20 then gets next 9 and previous 11, while record 12's next and record 10's
        /// previous both become 19.
        /// </summary>
        protected internal virtual Int32 AppendChildEntry(IDbItem tree, IDbItem entryPoints, Int32 parent, String label, uichwm_menuActionId_t menuId, Boolean enabled = true, uichwm_menuLabelId_t labelId = 0, Boolean customMenuLabelDefined = false)
        {
            Int32 nextField = 0;
            Int32 prevField = 0;

            if (enabled == false)
            {
                enabled = IsNodeDisabled(tree, entryPoints, parent, 1);
            }

            Int32 firstChild = tree.Fields["DSDBM_MENU_CHILD"].get_ValueLong(parent) + 1;
            Int32 childrenCount = tree.Fields["DSDBM_MENU_CHILD_COUNT"].get_ValueLong(parent);
            Int32 newRecord = tree.AddRecord();
            if (firstChild == 1)
            {
                nextField = newRecord;
                prevField = newRecord;
            }
            else
            {
                nextField = firstChild;
                prevField = tree.Fields["DSDBM_MENU_PREVIOUS"].get_ValueLong(firstChild) + 1;
            }
            tree.Fields["DSDBM_MENU_WINDOW_ID"].set_ValueLong(newRecord, (Int32)menuId);
            if (labelId != 0)
            {
                tree.Fields["DSDBM_MENU_LABEL_ID"].set_ValueLong(newRecord, (Int32)labelId);
            }
            tree.Fields["DSDBM_MENU_CHILD_COUNT"].set_ValueLong(newRecord, 0);
            tree.Fields["DSDBM_MENU_CHILD"].set_ValueLong(newRecord, 0);
            tree.Fields["DSDBM_MENU_PARENT"].set_ValueLong(newRecord, parent - 1);
            tree.Fields["DSDBM_MENU_STRING"].set_ValueString(newRecord, label);
            if (tree.Fields.Exists("DSDBM_CUSTOM_MENU_LABEL_DEFINED"))
            {
                tree.Fields["DSDBM_CUSTOM_MENU_LABEL_DEFINED"].set_ValueLong(newRecord, Convert.ToInt16(customMenuLabelDefined));
            }

            // The new record's next link is kept when it is enabled or when it is the only child;
            // a disabled record among existing siblings gets next 0.
            if ((enabled == true) || (firstChild == 1))
            {
                tree.Fields["DSDBM_MENU_NEXT"].set_ValueLong(newRecord, nextField - 1);
            }
            else
            {
                tree.Fields["DSDBM_MENU_NEXT"].set_ValueLong(newRecord, 0);
            }

            // Its previous link is kept when it is enabled or when it joins existing siblings; a
            // disabled only child gets previous 0. Either way a disabled record ends with one zero
            // link, which is how a disabled raw record is recognised.
            if ((firstChild != 1 && enabled == false) || (enabled == true))
            {
                tree.Fields["DSDBM_MENU_PREVIOUS"].set_ValueLong(newRecord, prevField - 1);
            }
            else
            {
                tree.Fields["DSDBM_MENU_PREVIOUS"].set_ValueLong(newRecord, 0);
            }

            // Only an enabled record is spliced into the ring, counted in the parent's child
            // count, and made the first child when the parent had none. A disabled record is
            // linked one way only and left uncounted.
            if (enabled == true)
            {
                if (newRecord != nextField)
                {
                    tree.Fields["DSDBM_MENU_NEXT"].set_ValueLong(prevField, newRecord - 1);
                    tree.Fields["DSDBM_MENU_PREVIOUS"].set_ValueLong(nextField, newRecord - 1);
                }

                tree.Fields["DSDBM_MENU_CHILD_COUNT"].set_ValueLong(parent, childrenCount + 1);

                if (firstChild <= 1)
                {
                    tree.Fields["DSDBM_MENU_CHILD"].set_ValueLong(parent, newRecord - 1);
                }
            }

            return newRecord;
        }

        /// <summary>
        /// Creates a raw record placed before the record `before` in its sibling ring and returns
        /// its number. It returns -1 without adding anything when `before` has neither a next nor a
        /// previous link. The neighbours come from `before`'s links: with only a next link, the
        /// previous of that next record is used; with only a previous link, the next of that
        /// previous record; with both, the slot between `before`'s previous and `before` itself.
        /// </summary>
        protected Int32 InsertSiblingEntry(IDbItem tree, IDbItem entryPoints, Int32 before, String label, uichwm_menuActionId_t menuId, Boolean enabled = true, uichwm_menuLabelId_t labelId = 0, Boolean customMenuLabelDefined = false)
        {
            Int32 nextField = 0;
            Int32 prevField = 0;
            Int32 firstChild = 0;
            var returnValue = -1;

            Int32 firstToBeLast = tree.Fields["DSDBM_MENU_NEXT"].get_ValueLong(before);
            Int32 lastToBeFirst = tree.Fields["DSDBM_MENU_PREVIOUS"].get_ValueLong(before);

            // The parent is converted from its raw link to a record number with +1.
            Int32 parent = tree.Fields["DSDBM_MENU_PARENT"].get_ValueLong(before) + 1;

            if (enabled == false)
            {
                enabled = IsNodeDisabled(tree, entryPoints, parent, 1);
            }

            // firstChild is the parent's first child as a record number; it decides which single
            // link a disabled record keeps.
            firstChild = tree.Fields["DSDBM_MENU_CHILD"].get_ValueLong(parent) + 1;
            if (lastToBeFirst == 0 && firstToBeLast == 0)
            {
                return returnValue;
            }
            else if (lastToBeFirst == 0 && firstToBeLast != 0)
            {
                prevField = tree.Fields["DSDBM_MENU_PREVIOUS"].get_ValueLong(firstToBeLast + 1) + 1;
                nextField = firstToBeLast + 1;
            }
            else if (lastToBeFirst != 0 && firstToBeLast == 0)
            {
                prevField = lastToBeFirst + 1;
                nextField = tree.Fields["DSDBM_MENU_NEXT"].get_ValueLong(lastToBeFirst + 1) + 1;
            }
            else
            {
                prevField = tree.Fields["DSDBM_MENU_PREVIOUS"].get_ValueLong(before) + 1;
                nextField = before;
            }

            Int32 newRecord = tree.AddRecord();

            tree.Fields["DSDBM_MENU_WINDOW_ID"].set_ValueLong(newRecord, (Int32)menuId);
            if (labelId != 0)
                tree.Fields["DSDBM_MENU_LABEL_ID"].set_ValueLong(newRecord, (Int32)labelId);
            tree.Fields["DSDBM_MENU_CHILD_COUNT"].set_ValueLong(newRecord, 0);
            tree.Fields["DSDBM_MENU_CHILD"].set_ValueLong(newRecord, 0);
            tree.Fields["DSDBM_MENU_PARENT"].set_ValueLong(newRecord, parent - 1);
            tree.Fields["DSDBM_MENU_STRING"].set_ValueString(newRecord, label);
            if (tree.Fields.Exists("DSDBM_CUSTOM_MENU_LABEL_DEFINED"))
            {
                tree.Fields["DSDBM_CUSTOM_MENU_LABEL_DEFINED"].set_ValueLong(newRecord, Convert.ToInt16(customMenuLabelDefined));
            }


            // An enabled record is spliced between prevField and nextField with all links written,
            // and the parent's child count is raised. When `before` has no next link, `before`'s
            // previous link is also pointed at the new record.
            if (enabled == true)
            {
                if (firstToBeLast == 0)
                {
                    tree.Fields["DSDBM_MENU_PREVIOUS"].set_ValueLong(before, newRecord - 1);
                }

                tree.Fields["DSDBM_MENU_NEXT"].set_ValueLong(prevField, newRecord - 1);
                tree.Fields["DSDBM_MENU_PREVIOUS"].set_ValueLong(nextField, newRecord - 1);

                Int32 childrenCount = tree.Fields["DSDBM_MENU_CHILD_COUNT"].get_ValueLong(parent);
                tree.Fields["DSDBM_MENU_CHILD_COUNT"].set_ValueLong(parent, childrenCount + 1);

                tree.Fields["DSDBM_MENU_NEXT"].set_ValueLong(newRecord, nextField - 1);
                tree.Fields["DSDBM_MENU_PREVIOUS"].set_ValueLong(newRecord, prevField - 1);
            }
            else
            {
                // A disabled record gets only one link: a next link when it sits in front of the
                // parent's first child, otherwise a previous link. The parent's count is
                // unchanged.
                if (nextField == firstChild)
                {
                    tree.Fields["DSDBM_MENU_NEXT"].set_ValueLong(newRecord, nextField - 1);
                    tree.Fields["DSDBM_MENU_PREVIOUS"].set_ValueLong(newRecord, 0);
                }
                else
                {
                    tree.Fields["DSDBM_MENU_NEXT"].set_ValueLong(newRecord, 0);
                    tree.Fields["DSDBM_MENU_PREVIOUS"].set_ValueLong(newRecord, prevField - 1);
                }
            } // end of if enabled==false

            return newRecord;
        }

        /// <summary>
        /// Searches a raw tree depth-first for a record with the given window ID. It starts at
        /// record `start`, follows next links (raw +1) along each ring and child links into each
        /// branch, and returns the first matching record number, or 0 when none is found. Each ring
        /// walk ends when it returns to start, reaches record 1 (what a raw next link of 0 converts
        /// to), or takes as many steps as the tree has records. Only the window ID is compared.
        /// </summary>
        protected Int32 FindEnabledMenuIdInRaw(IDbItem tree, uichwm_menuActionId_t menuId, Int32 start)
        {
            Int32 found = 0;
            Int32 sibling = start;
            Int32 watchDog = tree.RecordCount;
            Int32 recurseCount = 0;
            do
            {
                if (tree.Fields["DSDBM_MENU_WINDOW_ID"].get_ValueLong(sibling) == (Int32)menuId)
                {
                    found = sibling;
                    break;
                }

                Int32 child = tree.Fields["DSDBM_MENU_CHILD"].get_ValueLong(sibling);
                if (child != 0)
                {
                    // A match anywhere in a child branch ends the whole search, so a sibling's
                    // branch is searched before the siblings after it.
                    found = FindEnabledMenuIdInRaw(tree, menuId, child + 1);
                    if (found != 0)
                    {
                        break;
                    }
                }
                sibling = tree.Fields[MapFieldName("DSDBM_MENU_NEXT",tree.ItemId)].get_ValueLong(sibling) + 1;
                recurseCount++;
            }
            while (sibling != start && !(sibling == 1  || recurseCount >= watchDog));

            return found;
        }
        /// <summary>
        /// Unlinks a record from the raw tree and blanks it; the record itself stays in the table.
        /// When the record has non-zero parent, next and previous links, the parent's child count
        /// is reduced. If this was the first child, the parent's first child moves to the next
        /// sibling, or to 0 when it was the last child. Every other record whose next or previous
        /// link points at this record is then redirected past it.
        /// </summary>
        public void RemoveMenuItem(IDbItem menu, Int32 record)
        {
            Int32 parent = menu.Fields["DSDBM_MENU_PARENT"].get_ValueLong(record) + 1;
            Int32 next = menu.Fields["DSDBM_MENU_NEXT"].get_ValueLong(record) + 1;
            Int32 previous = menu.Fields["DSDBM_MENU_PREVIOUS"].get_ValueLong(record) + 1;


            if (previous != 1 && next != 1 && parent != 1)
            {
                Int32 count = menu.Fields["DSDBM_MENU_CHILD_COUNT"].get_ValueLong(parent);
                menu.Fields["DSDBM_MENU_CHILD_COUNT"].set_ValueLong(parent, count - 1);
                if (menu.Fields["DSDBM_MENU_CHILD"].get_ValueLong(parent) == record - 1)
                {
                    if (count > 1)
                    {
                        menu.Fields["DSDBM_MENU_CHILD"].set_ValueLong(parent, next - 1);
                    }
                    else
                    {
                        menu.Fields["DSDBM_MENU_CHILD"].set_ValueLong(parent, 0);
                    }
                }
            }
            if (record != 1)
            {
                // The scan covers every record rather than only the two neighbours, so any other
                // link into the removed record is also redirected. When the record is 1, no
                // redirection is done.
                for (Int32 lv = 1; lv <= menu.RecordCount; lv++)
                {
                    if (lv != record)
                    {
                        if (menu.Fields["DSDBM_MENU_PREVIOUS"].get_ValueLong(lv) + 1 == record)
                        {
                            menu.Fields["DSDBM_MENU_PREVIOUS"].set_ValueLong(lv, previous - 1);
                        }
                        if (menu.Fields["DSDBM_MENU_NEXT"].get_ValueLong(lv) + 1 == record)
                        {
                            menu.Fields["DSDBM_MENU_NEXT"].set_ValueLong(lv, next - 1);
                        }
                    }
                }
            }
            // Clearing the window ID, parent, next and previous leaves a record that matches no
            // window-ID search and has zero links.
            menu.Fields["DSDBM_MENU_WINDOW_ID"].set_ValueLong(record,0);
            menu.Fields["DSDBM_MENU_PARENT"].set_ValueLong(record, 0);
            menu.Fields["DSDBM_MENU_NEXT"].set_ValueLong(record, 0);
            menu.Fields["DSDBM_MENU_PREVIOUS"].set_ValueLong(record, 0);
        }

        /// <summary>
        /// Returns the first record with menuId whose ancestor chain, followed through raw parent
        /// links +1, reaches ancestor, or 0 when none does. Matches are tried in the order
        /// FindMatchesLong returns them, and each climb stops on reaching ancestor or record 1. For
        /// example, with ancestor 7 and a match at record 40 whose parents lead from 40 to 22 to 7,
        /// record 40 is returned.
        /// </summary>
        public virtual Int32 FindDescendantMenuId(IDbItem tree, uichwm_menuActionId_t menuId, Int32 ancestor)
        {
            Int32 foundRecord = 0;

            Int32[] matches = null;
            if (tree.Fields["DSDBM_MENU_WINDOW_ID"].FindMatchesLong((Int32)menuId, ref matches))
            {
                foreach (var windowIdMatch in matches)
                {                    
                    Int32 parent;
                    Int32 previous = windowIdMatch;
                    do
                    {
                        parent = tree.Fields["DSDBM_MENU_PARENT"].get_ValueLong(previous) + 1;

                        if (parent == ancestor)
                        {
                            foundRecord = windowIdMatch;
                            break;
                        }

                        previous = parent;
                    }

                    while (parent != 1);

                    if (foundRecord != 0)
                    {
                        break;
                    }
                }
            }
            return foundRecord;
        }

        /// <summary>
        /// Decides whether a raw record counts as disabled. Record 0, depth at the watchdog, or a
        /// zero next or previous link all give true. Otherwise the parent is found through its raw
        /// link +1. When the parent's number is at most the entry-point count plus one, it is
        /// treated as an entry root, and the record is disabled only if an entry point with the
        /// parent's window ID exists and has raw value 0. For example, with six entry points,
        /// parents at records 1 to 7 are treated this way; higher parents are checked by recursion.
        /// </summary>
        internal virtual Boolean IsNodeDisabled(IDbItem tree, IDbItem menuEntryPoints, Int32 record, Int32 watchdog)
        {
            if (record == 0)
            {
                return true;
            }
            if (watchdog >= _menuRecursionWatchdog)
            {
                return true;
            }
            // A zero link on the record itself is enough; ancestors are only consulted when both
            // of its links are set.
            if (tree.Fields["DSDBM_MENU_PREVIOUS"].get_ValueLong(record) == 0 || tree.Fields["DSDBM_MENU_NEXT"].get_ValueLong(record) == 0)
            {
                return true;
            }
            Int32 parent = tree.Fields["DSDBM_MENU_PARENT"].get_ValueLong(record) + 1;
            if (parent <= menuEntryPoints.RecordCount + 1)// parent is a member of the menu entry points
            {
                Int32 windowID = tree.Fields["DSDBM_MENU_WINDOW_ID"].get_ValueLong(parent);
                // The entry point is looked up by the parent's window ID; if no entry point
                // matches, the record is not disabled.
                Int32 entryPointRecord = menuEntryPoints.Fields["DSDBM_MENU_ENTRY_POINT_ID"].FindLong(windowID);
                return (entryPointRecord > 0) && (menuEntryPoints.Fields["DSDBM_MENU_ENTRY_POINT"].get_ValueLong(entryPointRecord) == 0);
            }
            else
            {
                return IsNodeDisabled(tree, menuEntryPoints, parent, (watchdog + 1));
            }
        }

        /// <summary>
        /// Works bottom-up over the children of currentEntry, found as records whose raw parent
        /// equals currentEntry minus one, recursing into each child first. enabledStates is indexed
        /// by record number. With enableAllNodes, every child is set to 1. Otherwise the states
        /// stay as they are if any child already has 1; if none does, every child is set to 1 and
        /// currentEntry to 0. For example, node 10 with children 11 and 12, both at 0, ends with 11
        /// and 12 at 1 and 10 at 0. A record with no children is left unchanged.
        /// </summary>
        protected void CorrectRawDataEnabledStates(IDbItem menuStructure, ref Int32[] enabledStates, Int32 currentEntry, Boolean enableAllNodes = false)
        {
            Int32[] matchingParentRecords = null;
            if (menuStructure.Fields["DSDBM_MENU_PARENT"].FindMatchesLong(currentEntry - 1, ref matchingParentRecords))
            {
                var numberOfMatches = matchingParentRecords.Length;
                for (Int32 lv = 0; lv < numberOfMatches; lv++)
                {
                    CorrectRawDataEnabledStates(menuStructure, ref enabledStates, matchingParentRecords[lv], enableAllNodes);
                }
                if (enableAllNodes)
                {
                    for (Int32 lv = 0; lv < numberOfMatches; lv++)
                    {
                        enabledStates[matchingParentRecords[lv]] = 1 /* enabled */;
                    }
                    //we've forced the whole caboodle on, nothing to parental bullying down
                    return;
                }
                for (Int32 lv = 0; lv < numberOfMatches; lv++)
                {
                    if (enabledStates[matchingParentRecords[lv]] == 1 /* enabled */)
                    {
                        //whole parents are allowed to be picky!
                        return;
                    }
                }
                //they are not - disable the brats
                for (Int32 lv = 0; lv < numberOfMatches; lv++)
                {
                    enabledStates[matchingParentRecords[lv]] = 1; /* enabled */
                }
                //and disable the entry point
                enabledStates[currentEntry] = 0;
            }
        }

        /// <summary>
        /// Relinks the sibling ring below parentMenuEntry from the states in enabledStates,
        /// recursing into children that have children. It first pulls into the ring any record that
        /// points into a sibling while having a zero link on its other side, placing it in front of
        /// the first child or after the sibling it points back to. It then walks the ring, keeping
        /// records whose state is 1 and unlinking the others. Finally it closes the ring, and if
        /// the first child's state is 0, moves the first child onward and unlinks it too.
        /// </summary>
        protected void RebuildMenuEntriesChildren(IDbItem menuStructure, Int32[] enabledStates, Int32 parentMenuEntry)
        {

            Int32[] matchingParentRecords = null;
            Int32 lv = 0;
            Int32 disabledMenuRecord = 0;
            Int32 numberOfMatches = 0;

            IDbField nextField = menuStructure.Fields["DSDBM_MENU_NEXT"];
            IDbField prevField = menuStructure.Fields["DSDBM_MENU_PREVIOUS"];
            IDbField firstChildField = menuStructure.Fields["DSDBM_MENU_CHILD"];
            IDbField childCountField = menuStructure.Fields["DSDBM_MENU_CHILD_COUNT"];

            // Children are found as records whose raw parent equals parentMenuEntry minus one;
            // when none exist, nothing changes.
            if (menuStructure.Fields["DSDBM_MENU_PARENT"].FindMatchesLong(parentMenuEntry - 1, ref matchingParentRecords))
            {
                //how many nodes are pointing to this parent node
                numberOfMatches = matchingParentRecords.Length;

                Int32 rootSibling = firstChildField.get_ValueLong(parentMenuEntry) + 1;
                //find the first node that is pointing into me
                disabledMenuRecord = DisabledMenuEntryPointingIntoCurrentMenuEntry(menuStructure, rootSibling, false);

                //if there was a disabled node pointing into me, that will now be my first child
                if (disabledMenuRecord != 0)
                {
                    rootSibling = disabledMenuRecord;
                    firstChildField.set_ValueLong(parentMenuEntry, rootSibling - 1);
                    //neither the parent nor the new child should point to each other as we are modifying the record itself
                    prevField.set_ValueLong(rootSibling, prevField.get_ValueLong(nextField.get_ValueLong(rootSibling) + 1));
                    nextField.set_ValueLong(prevField.get_ValueLong(rootSibling) + 1, rootSibling - 1);
                    prevField.set_ValueLong(nextField.get_ValueLong(rootSibling) + 1, rootSibling - 1);
                }
                //look at all the children of the parent to see if any point to me
                lv = 1;
                // The walk takes as many ring steps as there are children, with raw next +1 giving
                // each following sibling.
                for (; lv <= numberOfMatches; lv++)
                {
                    if (childCountField.get_ValueLong(rootSibling) > 0)
                        RebuildMenuEntriesChildren(menuStructure, enabledStates, rootSibling);
                    //find the first entry further along the chain that points into me
                    disabledMenuRecord = DisabledMenuEntryPointingIntoCurrentMenuEntry(menuStructure, rootSibling, true);
                    //if found, fix the list to push it ahead of me
                    if (disabledMenuRecord != 0)
                    {
                        nextField.set_ValueLong(disabledMenuRecord, nextField.get_ValueLong(rootSibling));
                        prevField.set_ValueLong(nextField.get_ValueLong(disabledMenuRecord) + 1, disabledMenuRecord - 1);
                        nextField.set_ValueLong(rootSibling, disabledMenuRecord - 1);
                    }
                    rootSibling = nextField.get_ValueLong(rootSibling) + 1;
                } // end of for(lv...)
                // The count is reset to the number of children found, then lowered once for each
                // child dropped below.
                childCountField.set_ValueLong(parentMenuEntry, numberOfMatches);
                // In this pass disabledMenuRecord holds the last kept record, starting at the
                // first child, and rootSibling holds the record being examined.
                disabledMenuRecord = firstChildField.get_ValueLong(parentMenuEntry) + 1;
                rootSibling = nextField.get_ValueLong(disabledMenuRecord) + 1;
                lv = 1;
                //find all the children that are disabled and rebuild the entry point chain accordingly
                for (; lv <= (numberOfMatches - 1); lv++)
                {
                    //this and it's children a keepers
                    if (enabledStates[rootSibling] == 1)
                    {
                        prevField.set_ValueLong(rootSibling, disabledMenuRecord - 1);
                        disabledMenuRecord = rootSibling;
                        rootSibling = nextField.get_ValueLong(rootSibling) + 1;
                    }
                    else
                    {
                        // A dropped record is bypassed by the last kept record, and its own next
                        // link is set to 0, which marks it disabled.
                        nextField.set_ValueLong(disabledMenuRecord, nextField.get_ValueLong(rootSibling));
                        nextField.set_ValueLong(rootSibling, 0);
                        childCountField.set_ValueLong(parentMenuEntry, childCountField.get_ValueLong(parentMenuEntry) - 1);
                        rootSibling = nextField.get_ValueLong(disabledMenuRecord) + 1;
                    }
                }
                //fix the loop
                prevField.set_ValueLong(rootSibling, disabledMenuRecord - 1);
                //reset the first child pointer if needed
                if (enabledStates[firstChildField.get_ValueLong(parentMenuEntry) + 1] == 0)
                {
                    // If the first child itself is dropped, the parent's first child moves to the
                    // record after it and the ring is rejoined around it, leaving its previous
                    // link 0.
                    firstChildField.set_ValueLong(parentMenuEntry, nextField.get_ValueLong(rootSibling));
                    childCountField.set_ValueLong(parentMenuEntry, childCountField.get_ValueLong(parentMenuEntry) - 1);
                    nextField.set_ValueLong(disabledMenuRecord, nextField.get_ValueLong(rootSibling));
                    prevField.set_ValueLong(nextField.get_ValueLong(rootSibling) + 1, disabledMenuRecord - 1);
                    prevField.set_ValueLong(rootSibling, 0);
                }
            }

        }

        /// <summary>
        /// Finds a record that points at menuEntry from one side while its other link is 0. With
        /// previousPointingIn, that is the first record whose raw previous is menuEntry minus one
        /// and whose next is 0; otherwise, the first whose raw next is menuEntry minus one and
        /// whose previous is 0. Returns that record number, or 0 when there is none.
        /// </summary>
        protected Int32 DisabledMenuEntryPointingIntoCurrentMenuEntry(IDbItem menuStructure, Int32 menuEntry, Boolean previousPointingIn)
        {
            Int32[] matchingMenuEntryRecords = null;
            if (previousPointingIn)
            {
                if (menuStructure.Fields["DSDBM_MENU_PREVIOUS"].FindMatchesLong(menuEntry - 1, ref matchingMenuEntryRecords))
                {
                    foreach (Int32 matchRecord in matchingMenuEntryRecords)
                    {
                        if (menuStructure.Fields["DSDBM_MENU_NEXT"].get_ValueLong(matchRecord) == 0)
                        {
                            return matchRecord;
                        }
                    }
                }
            }
            else if (menuStructure.Fields["DSDBM_MENU_NEXT"].FindMatchesLong(menuEntry - 1, ref matchingMenuEntryRecords))
            {
                foreach (Int32 matchRecord in matchingMenuEntryRecords)
                {
                    if (menuStructure.Fields["DSDBM_MENU_PREVIOUS"].get_ValueLong(matchRecord) == 0)
                    {
                        return matchRecord;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Copies the current strings of the zones and supervisor change-zone menu items into their
        /// menu-title strings.
        /// </summary>
        public virtual void CopyAllCustomMenuTitles(IProvider provider)
        {
            CopyMenuStringToMenuTitle(provider, uichwm_menuLabelId_t.mainMenu_zones_k, uichwm_menuTitleStringId_t.changeZoneTitle_k);
            CopyMenuStringToMenuTitle(provider, uichwm_menuLabelId_t.supervisor_changeZone_k, uichwm_menuTitleStringId_t.supervisor_changeZone_k);
        }

        /// <summary>
        /// Uses the first main-menu record carrying the label ID. The title record number is the
        /// title enum value plus 1, so value 0 writes record 1. When no record has the label,
        /// nothing is written.
        /// </summary>
        private void CopyMenuStringToMenuTitle(IProvider provider, uichwm_menuLabelId_t menuLabelId, uichwm_menuTitleStringId_t menuTitleString)
        {
            IDbPartition partition = provider.HeadPartition;
            IDbItem tableMenuStructure = partition.Items[(int)dsdbm_items_head.DSDBM_MENU_STRUCTURE_main_menu];

            for (Int32 currentMenuRecord = 1; currentMenuRecord <= tableMenuStructure.RecordCount; currentMenuRecord++)
            {
                if (tableMenuStructure.Fields["DSDBM_MENU_LABEL_ID"].get_ValueLong(currentMenuRecord) == (Int32)menuLabelId)
                {
                    // Data always starts at 1
                    var tableMenuTitleStrings = partition.Items[(int)dsdbm_items_head.DSDBM_MENU_TITLE_STRINGS];
                    tableMenuTitleStrings.Fields["DSDBM_MENU_TITLE_STRINGS_STRING"].set_ValueString((int)menuTitleString + 1, tableMenuStructure.Fields["DSDBM_MENU_STRING"].get_ValueString(currentMenuRecord));
                    break;
                }
            }
        }

        /// <summary>
        /// Empties both tables and refills each with MinRecords records added through AddRecord.
        /// RebuildMenu then reads parent and label links from these new records, so its matching
        /// works on whatever AddRecord places in them.
        /// </summary>
        protected void RestoreRawMenuItemsToDefaults(IDbItem menuEntryPoints, IDbItem menuStructure)
        {
            Int32 lv = 0;
            menuEntryPoints.EmptyItem(false);
            lv = 1;
            for (; lv <= menuEntryPoints.MinRecords; lv++)
            {
                menuEntryPoints.AddRecord();
            }
            menuStructure.EmptyItem(false);
            lv = 1;
            for (; lv <= menuStructure.MinRecords; lv++)
            {
                menuStructure.AddRecord();
            }
        }

        /// <summary>
        /// Returns 1 when the record, and each ancestor below the top-level record, has non-zero
        /// next and previous links, and 0 otherwise. The climb follows raw parent links +1 and
        /// stops at a record whose parent is 0, whose own links are not checked. More than 50 steps
        /// also returns 0. For example, record 15 with raw parent 6 and both links set leads to
        /// record 7; if record 7 has raw parent 1 and next 0, the result is 0.
        /// </summary>
        protected Int32 IsRawMenuItemEnabled(IDbItem menuStructure, Int32 recordNumber)
        {
            Int32 enabled = 1;
            Int32 recursionCount = 0;
            const int maxRecursions = 50;
            while (menuStructure.Fields["DSDBM_MENU_PARENT"].get_ValueLong(recordNumber) != 0)
            {
                recursionCount += 1;
                if (recursionCount > maxRecursions)
                {
                    enabled = 0;
                    break;
                }
                if (menuStructure.Fields["DSDBM_MENU_PREVIOUS"].get_ValueLong(recordNumber) == 0 || menuStructure.Fields["DSDBM_MENU_NEXT"].get_ValueLong(recordNumber) == 0)
                {
                    enabled = 0;
                    break;
                }
                recordNumber = menuStructure.Fields["DSDBM_MENU_PARENT"].get_ValueLong(recordNumber) + 1;
            }
            return (enabled);
        }

        public virtual Boolean IsMenuItemEnabledInRaw(IProvider provider, uichwm_menuActionId_t menuId)
        {
            return IsMenuItemEnabledInRaw(provider, "DSDBM_MENU_WINDOW_ID", (Int32)menuId);
        }

        public virtual Boolean IsMenuItemEnabledInRaw(IProvider provider, uichwm_menuLabelId_t menuId)
        {
            return IsMenuItemEnabledInRaw(provider, "DSDBM_MENU_LABEL_ID", (Int32)menuId);
        }

        /// <summary>
        /// Only the first record with the given value is checked. No match returns false, and a
        /// match counts as enabled when IsRawMenuItemEnabled returns switch_ON.
        /// </summary>
        private Boolean IsMenuItemEnabledInRaw(IProvider provider, String uiid, Int32 id)
        {
            IDbPartition partition = provider.HeadPartition;
            IDbItem tableMenuStructure = partition.Items[(int)dsdbm_items_head.DSDBM_MENU_STRUCTURE_main_menu];

            Int32[] matchingMenuRecords = tableMenuStructure.Fields[uiid].FindMatchesLong(id);
            if (matchingMenuRecords.Length == 0)
                return false;

            return (IsRawMenuItemEnabled(tableMenuStructure, matchingMenuRecords[0]) == (Int32)switch_t.switch_ON);
        }

        /// <summary>
        /// Writes newMenuLabel into every record of the given table that carries menuLabelId. It
        /// then sets the custom-label flag to 0 when the text equals the radio default for that
        /// label, and to 1 otherwise; the flag is written only on the last matching record.
        /// </summary>
        protected void SetCustomMenuLabel(IProvider provider, dsdbm_items_head virtualMenuItemId, String customLabelFieldName, String menuLabelFieldName, String menuStringFieldName, uichwm_menuLabelId_t menuLabelId, String newMenuLabel)
        {
            IDbPartition partition = provider.HeadPartition;
            Int32 customMenuLabelRecordDefined = 0;
            Int32 currentMenuRecord = 0;
            IDbItem virtualMenuItem = partition.Items[(int)virtualMenuItemId];

            IDbField menuLabelField = virtualMenuItem.Fields[menuLabelFieldName];
            IDbField menuStringField = virtualMenuItem.Fields[menuStringFieldName];

            for (currentMenuRecord = 1; currentMenuRecord <= virtualMenuItem.RecordCount; currentMenuRecord++)
            {
                if (menuLabelField.get_ValueLong(currentMenuRecord) == (Int32)menuLabelId)
                {
                    menuStringField.set_ValueString(currentMenuRecord, newMenuLabel);
                    customMenuLabelRecordDefined = currentMenuRecord;
                }
            }

            if (GetDefaultRadioStringForLabelId(provider, menuLabelId) == newMenuLabel)
            {
                virtualMenuItem.Fields[customLabelFieldName].set_ValueLong(customMenuLabelRecordDefined, 0);
            }
            else
            {
                virtualMenuItem.Fields[customLabelFieldName].set_ValueLong(customMenuLabelRecordDefined, 1);
            }
        }


        /// <summary>
        /// Returns the first record of item 5 whose window ID equals rootAction, or 0 when none
        /// does, since FirstOrDefault of an empty int list is 0.
        /// </summary>
        internal int GetRootRecord(IProvider destProvider, uichwm_menuActionId_t rootAction)
        {
            IDbItem menuStructure = destProvider.HeadPartition.Items[5];
            
            List<int> recordsMatching = menuStructure.RecordNumbers.Where(
                recordNumber => menuStructure.Fields["DSDBM_MENU_WINDOW_ID"].get_ValueLong(recordNumber) == (int) rootAction).ToList();

            return recordsMatching.FirstOrDefault();
        }


        internal void SwapMenuIdsOnBackwardsCompatibility(IProvider destProvider, int rootRecord, bool upgrade, 
            LegacyMenuIds oldId, LegacyMenuIds newId, uichwm_menuLabelId_t oldLabelId, uichwm_menuLabelId_t newLabelId)
        {
            SwapMenuIdsOnBackwardsCompatibility(destProvider, rootRecord, upgrade, (uichwm_menuActionId_t) oldId, (uichwm_menuActionId_t) newId, oldLabelId, newLabelId);
        }

        /// <summary>
        /// With upgrade, the old IDs are replaced by the new ones; without it, the new IDs by the
        /// old. The record changed is the first descendant of rootRecord with the from-ID. Its
        /// window ID is always rewritten, and its label ID only when it still holds the from-label.
        /// </summary>
        internal void SwapMenuIdsOnBackwardsCompatibility(IProvider destProvider, int rootRecord, bool upgrade, 
            uichwm_menuActionId_t oldId, uichwm_menuActionId_t newId, uichwm_menuLabelId_t oldLabelId, uichwm_menuLabelId_t newLabelId)
        {
            IDbItem menuStructure = destProvider.HeadPartition.Items[5];

            uichwm_menuActionId_t fromActionId = upgrade ? oldId : newId;
            uichwm_menuActionId_t toActionId = upgrade ? newId : oldId;
            uichwm_menuLabelId_t fromLabelId = upgrade ? oldLabelId : newLabelId;
            uichwm_menuLabelId_t toLabelId = upgrade ? newLabelId : oldLabelId;

            int recordNumber = FindDescendantMenuId(menuStructure, fromActionId, rootRecord);

            menuStructure.Fields["DSDBM_MENU_WINDOW_ID"].set_ValueLong(
                recordNumber,(int)toActionId);

            if (menuStructure.Fields["DSDBM_MENU_LABEL_ID"].get_ValueLong(recordNumber) == (int) fromLabelId)
                menuStructure.Fields["DSDBM_MENU_LABEL_ID"].set_ValueLong(
                recordNumber, (int) toLabelId);
        }

        /// <summary>
        /// Finds the trunked root and applies five ID swaps under it, in the direction given by
        /// upgrading; when the trunked root is absent, nothing changes.
        /// </summary>
        public void SwapMptDiagnosticsMenuIds(IProvider destProvider, bool upgrading)
        {
            int menuRecord = GetRootRecord(destProvider, uichwm_menuActionId_t.mainMenu_trunked_k);
            if (menuRecord == 0)
                return;

            SwapMenuIdsOnBackwardsCompatibility(destProvider, menuRecord, upgrading,
                uichwm_menuActionId_t.diagnostics_advancedDetailsOriginal_k,
                uichwm_menuActionId_t.diagnostics_advancedDetailsOriginal_k,
                
                uichwm_menuLabelId_t.diagnostics_advancedDetailsOriginalType_channelInformation_k,
                uichwm_menuLabelId_t.diagnostics_advancedDetailsType_channelInformation_k);

            SwapMenuIdsOnBackwardsCompatibility(destProvider, menuRecord, upgrading,
                LegacyMenuIds.diagnostics_advancedDetailsOriginalType_channelInformationLocation_k,
                LegacyMenuIds.diagnostics_advancedDetailsType_channelInformationLocation_k,

                uichwm_menuLabelId_t.diagnostics_advancedDetailsOriginalType_channelInformationLocation_k,
                uichwm_menuLabelId_t.diagnostics_advancedDetailsType_channelInformationLocation_k);

            SwapMenuIdsOnBackwardsCompatibility(destProvider, menuRecord, upgrading,
                uichwm_menuActionId_t.diagnostics_advancedDetailsOriginalType_channelInformationAbsoluteLocation_k,
                uichwm_menuActionId_t.diagnostics_advancedDetailsOriginalType_channelInformationAbsoluteLocation_k,

                uichwm_menuLabelId_t.diagnostics_advancedDetailsOriginalType_channelInformationAbsoluteLocation_k,
                uichwm_menuLabelId_t.diagnostics_advancedDetailsType_channelInformationAbsoluteLocation_k);

            SwapMenuIdsOnBackwardsCompatibility(destProvider, menuRecord, upgrading, 
                LegacyMenuIds.diagnostics_advancedDetailsOriginalType_networkStatus_k,
                LegacyMenuIds.diagnostics_advancedDetailsType_networkStatus_k,

                uichwm_menuLabelId_t.diagnostics_advancedDetailsOriginalType_networkStatus_k,
                uichwm_menuLabelId_t.diagnostics_advancedDetailsType_networkStatus_k);

            SwapMenuIdsOnBackwardsCompatibility(destProvider, menuRecord, upgrading,
                LegacyMenuIds.diagnostics_advancedDetailsOriginalType_networkStatusAbsoluteLocation_k,
                LegacyMenuIds.diagnostics_advancedDetailsType_networkStatusAbsoluteLocation_k,

                uichwm_menuLabelId_t.diagnostics_advancedDetailsOriginalType_networkStatusAbsoluteLocation_k,
                uichwm_menuLabelId_t.diagnostics_advancedDetailsType_networkStatusAbsoluteLocation_k);
        }

        /// <summary>
        /// Adds the new item as a sibling of siblingMenuId by appending it to that item's parent's
        /// child list, so it lands at the end of the sibling ring.
        /// </summary>
        internal virtual int AddSiblingMenuItem(IProvider provider, uichwm_menuActionId_t rootMenuId, uichwm_menuActionId_t siblingMenuId, 
                            String newLabel, uichwm_menuActionId_t childMenuId, uichwm_menuLabelId_t childLabelId)
        {
            return AddMenuItem(provider, rootMenuId, siblingMenuId, false, newLabel, childMenuId, childLabelId);
        }

        internal virtual int AddSubMenuItem(IProvider provider, uichwm_menuActionId_t rootMenuId, uichwm_menuActionId_t parentMenuId, 
                            String newLabel, uichwm_menuActionId_t childMenuId, uichwm_menuLabelId_t childLabelId)
        {
            // An override of -1 means no override record, so the target is searched for under the
            // root.
            return AddSubMenuItem(provider, rootMenuId, parentMenuId, newLabel, childMenuId, childLabelId, -1);
        }

        internal virtual int AddSubMenuItem(IProvider provider, uichwm_menuActionId_t rootMenuId, uichwm_menuActionId_t parentMenuId,
                            String newLabel, uichwm_menuActionId_t childMenuId, uichwm_menuLabelId_t childLabelId, int overrideTargetRecord)
        {
            return AddMenuItem(provider, rootMenuId, parentMenuId, true, newLabel, childMenuId, childLabelId, overrideTargetRecord);
        }

        /// <summary>
        /// Finds the first main-menu record with rootMenuId, returning -1 if there is none, then
        /// picks the target. The target is the override record when given, the root itself when
        /// targetMenuId is the root, or the first descendant of the root with targetMenuId,
        /// returning -1 if there is none. The new item's enabled state follows whether the target
        /// counts as disabled, and AppendChildEntry's new record number is returned.
        /// </summary>
        private int AddMenuItem(IProvider provider, uichwm_menuActionId_t rootMenuId, uichwm_menuActionId_t targetMenuId, bool isParent,
                            String newLabel, uichwm_menuActionId_t childMenuId, uichwm_menuLabelId_t childLabelId, int overrideTargetRecord = -1)
        {
            IDbPartition partition = provider.HeadPartition;
            IDbItem structureItem = partition.Items[(Int32)dsdbm_items_head.DSDBM_MENU_STRUCTURE_main_menu];
            IDbItem entryPoints = partition.Items[(int)dsdbm_items_head.DSDBM_MENU_ENTRY_POINTS];

            var rootRecords = from recordNumber in structureItem.RecordNumbers
                              where structureItem.Fields["DSDBM_MENU_WINDOW_ID"].get_ValueLong(recordNumber) == (int)rootMenuId
                              select recordNumber;

            var rootRecord = rootRecords.FirstOrDefault();
            if (rootRecord == 0)
            {   //Menu entry not found
                return -1;
            }
            
            int targetRecord = rootRecord;
            if (overrideTargetRecord != -1)
            {
                targetRecord = overrideTargetRecord;
            }
            //if the relative window is not the root of this menu
            else if (targetMenuId != rootMenuId)
            {   
                targetRecord = FindDescendantMenuId(structureItem, targetMenuId, rootRecord);
                if (targetRecord == 0)
                {   //Target record not identified
                    return -1;
                }
            }
            //State is based on both menu and record if an item being overwritten is hidden for some reason
            //the state needs to take that into account
            bool isEnabled = !IsNodeDisabled(structureItem, entryPoints, targetRecord, 1);

            //the parenthood will be whatever the target is - unless specifically left as the window itself
            if (!isParent)
            {
                // For a sibling, the target is replaced by its parent. The enabled state above was
                // already computed from the target itself before this switch.
                targetRecord = structureItem["DSDBM_MENU_PARENT"].get_ValueLong(targetRecord) + 1;
            }

            return AppendChildEntry(structureItem, entryPoints, targetRecord, newLabel, childMenuId, isEnabled, childLabelId, false);
        }

        /// <summary>
        /// Returns true when the item is not enabled in the conventional, trunked or APCO
        /// structure. Otherwise it notifies the user with the item's label from the first structure
        /// where it is enabled, and returns false.
        /// </summary>
        public virtual bool ValidateMenuItemNotAssigned(IProvider provider, uichwm_menuActionId_t menuId)
        {
            var structure = provider.Head();

            var structures = new[]
                                {
                                    structure.DSDBM_MENU_STRUCTURE_CONVENTIONAL.DbItem, 
                                    structure.DSDBM_MENU_STRUCTURE_TRUNKED.DbItem, 
                                    structure.DSDBM_MENU_STRUCTURE_APCO.DbItem
                                };

            var notSupported = structures.Where(menuStructure => IsMenuItemEnabled(menuStructure, menuId)).ToArray();

            if (notSupported.Length == 0)
                return true;

            provider.Messenger.Notify(Resources.MenuItemNotSupportedInTargetDatabase, 
                NotifyStyle.Small,
                GetMenuLabel(provider, notSupported[0], menuId, true));

            return false;
        }

        /// <summary>
        /// Lazily yields the window IDs hidden for this messenger's build and tier type, adding
        /// groups for non-alpha builds, portables, mobiles, tiers without dual-boot support,
        /// multi-mode tiers and DMR tiers. An ID can be yielded more than once, for example
        /// lever-switch demo on a non-alpha portable; HideMenu only tests membership with Contains,
        /// so repeats make no difference there.
        /// </summary>
        private IEnumerable<uichwm_menuActionId_t> GetAllHiddenMenuItems(IMessenger messenger)
        {
            if(!messenger.IsAlphaBuild)
            {
                yield return uichwm_menuActionId_t.mainMenu_standbyTerminalActivity_k;
                yield return uichwm_menuActionId_t.mainMenu_voiceAnnunciation_k;
                yield return uichwm_menuActionId_t.mainMenu_leverSwitchDemo_k;
            }           
            
            TierType tierType = messenger.TierType;
            if (tierType.IsPortable())
            {
                yield return uichwm_menuActionId_t.mainMenu_deviceName_k;
                yield return uichwm_menuActionId_t.mainMenu_leverSwitchDemo_k;
                yield return uichwm_menuActionId_t.mainMenu_deviceStatus_k;
                yield return (uichwm_menuActionId_t)17;
                yield return uichwm_menuActionId_t.preferences_configurePaSpeaker_k;
                yield return uichwm_menuActionId_t.preferences_configurePaVolume_k;
                yield return uichwm_menuActionId_t.preferences_configurePaSpeakerMute_k;
                yield return uichwm_menuActionId_t.preferences_maxUnmuteVolume_k;
                yield return uichwm_menuActionId_t.displaySound_backlight_k;
                yield return uichwm_menuActionId_t.displaySound_vibrateAlertType_k;
                yield return uichwm_menuActionId_t.backlightControl_pressTimeoutNotEinkRadios_k;
                yield return uichwm_menuActionId_t.pressTimeout_k;
                yield return uichwm_menuActionId_t.displaySound_alertTone_k;
                yield return uichwm_menuActionId_t.displaySound_beepAlertLoudness_k;
                yield return uichwm_menuActionId_t.mainMenu_storedMessages_k;
                // On portables, tunnelled commands stay visible only for TPG or TPH tier types.
                if (!tierType.IsTpgOrTph())
                {
                    yield return uichwm_menuActionId_t.mainMenu_tunnelledCommands_k;
                }
            }
            if (tierType.IsMobile())
            {
                yield return uichwm_menuActionId_t.mainMenu_sendReport_k;
                yield return uichwm_menuActionId_t.mainMenu_energyCounter_k;
                yield return uichwm_menuActionId_t.backlightControl_pressTimeoutEinkRadios_k;
                yield return (uichwm_menuActionId_t)328;
                yield return uichwm_menuActionId_t.mainMenu_voiceAnnunciation_k;
                if (tierType.IsDmr())
                {
                    yield return uichwm_menuActionId_t.mainMenu_categoryDetailsPanels_k;
                    yield return uichwm_menuActionId_t.mainMenu_timeslotDetailsPanels_k;
                }
            }
            if (!IsTierTypeSupportedWithDualBootSwitch(messenger))
            {
                yield return uichwm_menuActionId_t.mainMenu_interProcessorCommunicationCompatibility_k;
            }  
            // Multi-mode tiers hide the three prioritised console actions; a DMR tier that is not
            // multi-mode hides the DMR main-menu item instead.
            if (tierType.IsMulti())
            {
                yield return uichwm_menuActionId_t.consoleActions_prioritisedMpt_k;
                yield return uichwm_menuActionId_t.consoleActions_prioritisedConventional_k;
                yield return uichwm_menuActionId_t.consoleActions_prioritisedApco_k;
            }
            else if (tierType.IsDmr())
            {
                yield return uichwm_menuActionId_t.mainMenu_dmr_k;
            }
        }              
        /// <summary>
        /// True only on an alpha build for a TPG or TPH tier type; in every other case,
        /// GetAllHiddenMenuItems hides the inter-processor communication item.
        /// </summary>
        private bool IsTierTypeSupportedWithDualBootSwitch(IMessenger messenger)
        {
            //If dual boot tier if build is not alpha, hide this menu          
            return messenger.IsAlphaBuild && messenger.TierType.IsTpgOrTph();
        }
    }
}
