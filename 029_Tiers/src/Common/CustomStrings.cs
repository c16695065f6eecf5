/*
 * Keeps user-customizable UI strings consistent across three head-database items (info strings,
 * softkey strings and menu title strings), the virtual fields in the UI item that edit them, and
 * per-record flags that mark which raw strings hold custom text. After a read, OnPostRead may
 * rebuild the raw items while preserving custom records. It then copies raw values into the
 * virtual UI fields and into the info-string custom column. OnPreWrite runs the opposite copies so
 * flagged custom text lands back in the raw strings. Field-validated handlers registered in
 * Initialize keep the info-string custom column and its legacy UI fields in step during editing.
 * Compatibility handlers registered under versions 462 and 463 reset the destination string items
 * to their initial records and carry flagged custom strings across, remapping record positions
 * between the legacy and current string id enums.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Head = Garteno.DataSchema.Head;

namespace Tiers.Common
{
    /// <summary>
    /// Encapsulates UI user provided strings
    /// </summary>
    public class CustomStrings : IFeatureModule
    {
        /// <summary>
        /// Selects the copy direction in GetSetCustomString. Set writes the virtual UI field into
        /// the raw item record and updates its custom flag. Get reads the raw record back into the
        /// virtual field and its default.
        /// </summary>
        internal enum CopyDirection
        {
            Set,
            Get
        }

        /// <summary>
        /// Maps each info string id to the name of the legacy UI field that mirrors it; every name
        /// equals the id's enum member name. Because this is an expression-bodied property, each
        /// access builds a new dictionary. An id absent here has no legacy UI field, so
        /// CustomInfoStringValidated does nothing for its row.
        /// </summary>
        internal virtual Dictionary<uichwm_infoStringId_t, string> LegacyCustomStringFields => new Dictionary<uichwm_infoStringId_t, string>
        {
            { uichwm_infoStringId_t.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL, "DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_NEW_ZONE_WORKGROUP_SELECTED_INFO_STRING, "DSDBM_CUSTOM_NEW_ZONE_WORKGROUP_SELECTED_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_IN_CURRENT_ZONE_INFO_STRING, "DSDBM_CUSTOM_IN_CURRENT_ZONE_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_NOT_IN_CURRENT_ZONE_INFO_STRING, "DSDBM_CUSTOM_NOT_IN_CURRENT_ZONE_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING, "DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING, "DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING, "DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING, "DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING, "DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING, "DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_NETWORK_ONLY_INFO_STRING, "DSDBM_CUSTOM_NETWORK_ONLY_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_REPEATER_DETECTED_INFO_STRING, "DSDBM_CUSTOM_REPEATER_DETECTED_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_REPEATER_STANDBY_INFO_STRING, "DSDBM_CUSTOM_REPEATER_STANDBY_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING, "DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING, "DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING, "DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING, "DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING, "DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING, "DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING" },
            { uichwm_infoStringId_t.DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING, "DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING" }
        };

        /// <summary>
        /// Pairs UI field names with their resource default text. SetDefaultValueForUIFields
        /// applies a pair only when the field has no default string of its own.
        /// </summary>
        private readonly Dictionary<string, string> _fieldsAffectedByDatabaseModification = new Dictionary<string, string>()
        {
            { "DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL", Resources.ScrollWorkgroupDefaultValue },
            { "DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL", Resources.WorkgroupMenuDefaultValue },
            { "DSDBM_CUSTOM_SCROLL_ZONE_LABEL", Resources.ScrollZoneDefaultValue },
            { "DSDBM_CUSTOM_SCROLL_ZONE_MENU_LABEL", Resources.ZoneMenuDefaultValue }
        };

        /// <summary>
        /// Initialize CustomStrings
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            // The id and raw string columns of the info strings item are registered with false and
            // the custom string column with true. User text therefore goes through the custom
            // column, which CopyCustomStringsToRaw folds into the raw string before write.
            tierHooks.RegisterFieldEnableHandler("DSDBM_INFO_STRING_ID", false);
            tierHooks.RegisterFieldEnableHandler("DSDBM_INFO_STRINGS_STRING", false);
            tierHooks.RegisterFieldEnableHandler("DSDBM_INFO_STRINGS_CUSTOM_STRING", true);
            // Passed as a method group, this resolves to the two-argument overload, so validation
            // never changes the UI field's default.
            tierHooks.RegisterFieldValidatedHandler("DSDBM_INFO_STRINGS_CUSTOM_STRING", CustomInfoStringValidated);
            // Registers one validated handler per legacy UI field; each handler pushes that
            // field's edit back into the matching info-strings row.
            foreach (var uiid in LegacyCustomStringFields.Values)
            {
                // The foreach variable is a fresh variable in each iteration, so every lambda
                // captures its own field name rather than the last one.
                tierHooks.RegisterFieldValidatedHandler(uiid, tier => CustomLegacyInfoStringValidated(tier.CurrentProvider, uiid));
            }

            // register backwards compatibility
            tierHooks.RegisterBackwardsCompatibility(TierType.IU2Config, 462, BackwardsCompatibilityCustomStrings);
            // The same handler is registered under version 462 for the IU2, base and portable
            // tiers; the forward handlers below use 463 with the same three tiers.
            tierHooks.RegisterBackwardsCompatibility(TierType.BaseConfig, 462, BackwardsCompatibilityCustomStrings);
            tierHooks.RegisterBackwardsCompatibility(TierType.PortableConfig, 462, BackwardsCompatibilityCustomStrings);

            // register forwards compatibility
            tierHooks.RegisterForwardsCompatibility(TierType.IU2Config, 463, ForwardsCompatibilityCustomStrings);
            tierHooks.RegisterForwardsCompatibility(TierType.BaseConfig, 463, ForwardsCompatibilityCustomStrings);
            tierHooks.RegisterForwardsCompatibility(TierType.PortableConfig, 463, ForwardsCompatibilityCustomStrings);
        }

        /// <summary>
        /// Rebuilds a raw string item while keeping its custom text. Records whose flag field
        /// rawCustomField equals 1 are cached by record number, the item is rebuilt, and each
        /// cached string is written back with its flag set to 1. Example: with records 3 and 7
        /// flagged and 5 records after the rebuild, record 3 gets its text and flag back and record
        /// 7 is dropped.
        /// </summary>
        private void RebuildStringItem(IProvider provider, dsdbm_items_head itemId, string rawField, string rawCustomField)
        {
            var customStrings = new Dictionary<int, string>();
            var item = provider.HeadPartition.Items[(int)itemId];
            // Records are numbered from 1 to RecordCount inclusive.
            for (int i = 1; i <= item.RecordCount; i++)
            {
                if (item.Fields[rawCustomField].ValueLong(i) == 1)
                {
                    customStrings.Add(i, item.Fields[rawField].ValueString(i));
                }
            }

            // RebuildItem may change the record count, which is why restored record numbers are
            // range-checked below.
            item.RebuildItem();

            if (customStrings.Count > 0)
            {
                foreach (KeyValuePair<int, string> pair in customStrings)
                {
                    int key = pair.Key;
                    // Skips cached record numbers that no longer exist after the rebuild; those
                    // custom strings are lost.
                    if (key <= 0 || key > item.RecordCount)
                    {
                        continue;
                    }

                    // Restores by record number, not by string id, so a custom string returns to
                    // the position it held before the rebuild.
                    item.Fields[rawField].ValueString(key, pair.Value);
                    item.Fields[rawCustomField].ValueLong(key, 1L);
                }
            }
        }

        /// <summary>
        /// Rebuild Menu Title Strings item
        /// </summary>
        public virtual void RebuildMenuTitleStringsItem(IProvider provider)
        {
            // Menu title strings use DSDBM_CUSTOM_MENU_TITLE_STRING_DEFINED as their per-record
            // custom flag.
            RebuildStringItem(provider, dsdbm_items_head.DSDBM_MENU_TITLE_STRINGS, "DSDBM_MENU_TITLE_STRINGS_STRING", "DSDBM_CUSTOM_MENU_TITLE_STRING_DEFINED");
        }

        /// <summary>
        /// Get all Menu Title Strings
        /// </summary>
        public virtual void GetAllMenuTitleStrings(IProvider provider)
        {
            CopyAllMenuTitleStrings(provider, CopyDirection.Get);
        }

        /// <summary>
        /// Set all Menu Title Strings
        /// </summary>
        public virtual void SetAllMenuTitleStrings(IProvider provider)
        {
            CopyAllMenuTitleStrings(provider, CopyDirection.Set);
        }

        /// <summary>
        /// Copies six menu title records to or from their UI virtual fields, locating each record
        /// by its menu title string id.
        /// </summary>
        private void CopyAllMenuTitleStrings(IProvider provider, CopyDirection direction)
        {
            var headPartition = provider.HeadPartition;
            GetSetMenuTitleString(headPartition, direction, "DSDBM_CUSTOM_ZONES_MENU_TITLE", uichwm_menuTitleStringId_t.DSDBM_ZONES_MENU_TITLE_STRING_ID);
            GetSetMenuTitleString(headPartition, direction, "DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE", uichwm_menuTitleStringId_t.DSDBM_WORKGROUPS_MENU_TITLE_STRING_ID);
            GetSetMenuTitleString(headPartition, direction, "DSDBM_CUSTOM_ZONE_TYPE_MENU_TITLE", uichwm_menuTitleStringId_t.DSDBM_ZONE_TYPE_MENU_TITLE_STRING_ID);
            GetSetMenuTitleString(headPartition, direction, "DSDBM_CUSTOM_HOME_ZONE_TYPE_MENU_TITLE", uichwm_menuTitleStringId_t.DSDBM_HOME_ZONE_TYPE_MENU_TITLE_STRING_ID);
            // Both repeater records use DSDBM_CUSTOM_REPEATER_LABEL. On Set, the one label value
            // is written to both the short and the long record. On Get, the long record is read
            // last, so its text and default are what the virtual field ends up holding.
            GetSetMenuTitleString(headPartition, direction, "DSDBM_CUSTOM_REPEATER_LABEL", uichwm_menuTitleStringId_t.DSDBM_REPEATER_SHRT_MENU_TITLE_STRING_ID);
            GetSetMenuTitleString(headPartition, direction, "DSDBM_CUSTOM_REPEATER_LABEL", uichwm_menuTitleStringId_t.DSDBM_REPEATER_LONG_MENU_TITLE_STRING_ID);
        }

        private void GetSetMenuTitleString(IDbPartition headPartition, CopyDirection direction, string virtualField, uichwm_menuTitleStringId_t infoStringId)
        {
            // Bridges a menu title id to the generic copy, naming the menu title strings item, its
            // string field and its custom flag field.
            GetSetCustomString(headPartition, direction, dsdbm_items_head.DSDBM_MENU_TITLE_STRINGS, "DSDBM_MENU_TITLE_STRINGS_STRING", "DSDBM_CUSTOM_MENU_TITLE_STRING_DEFINED", virtualField, (int)infoStringId);
        }

        /// <summary>
        /// Rebuild Info Strings item
        /// </summary>
        public virtual void RebuildInfoStringItem(IProvider provider)
        {
            RebuildStringItem(provider, dsdbm_items_head.DSDBM_INFO_STRINGS, "DSDBM_INFO_STRINGS_STRING", "DSDBM_CUSTOM_INFO_STRING_DEFINED");
        }

        /// <summary>
        /// Rebuild Legacy SoftKeyStrings item
        /// </summary>
        public virtual void RebuildLSKStringItem(IProvider provider)
        {
            RebuildStringItem(provider, dsdbm_items_head.DSDBM_SOFTKEY_STRINGS, "DSDBM_SOFTKEY_STRINGS_STRING", "DSDBM_CUSTOM_SOFTKEY_STRING_DEFINED");
        }

        /// <summary>
        /// Get all Custom LSK Strings
        /// </summary>
        public virtual void GetAllCustomLSKStrings(IProvider provider)
        {
            CopyAllCustomLSKStrings(provider, CopyDirection.Get);
        }

        /// <summary>
        /// Set all Custom LSK Strings
        /// </summary>
        public virtual void SetAllCustomLSKStrings(IProvider provider)
        {
            CopyAllCustomLSKStrings(provider, CopyDirection.Set);
        }

        /// <summary>
        /// Copies four softkey string records to or from their UI virtual fields, in the same way
        /// as the menu titles.
        /// </summary>
        private void CopyAllCustomLSKStrings(IProvider provider, CopyDirection direction)
        {
            var headPartition = provider.HeadPartition;
            GetSetCustomLSKString(headPartition, direction, "DSDBM_CUSTOM_ZONES_LSK_LABEL", uichwm_softKeyStringId_t.DSDBM_ZONES_SHORT_SOFT_KEY_STRING_ID);
            GetSetCustomLSKString(headPartition, direction, "DSDBM_CUSTOM_TRUNKED_ZONES_SOFT_KEY_LABEL", uichwm_softKeyStringId_t.DSDBM_TRUNKED_ZONES_SHORT_SOFT_KEY_STRING_ID);
            GetSetCustomLSKString(headPartition, direction, "DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL", uichwm_softKeyStringId_t.DSDBM_WORKGROUP_SHORT_SOFT_KEY_STRING_ID);
            GetSetCustomLSKString(headPartition, direction, "DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL", uichwm_softKeyStringId_t.DSDBM_REPEATER_SHORT_SOFT_KEY_STRING_ID);
        }

        private void GetSetCustomLSKString(IDbPartition headPartition, CopyDirection direction, string virtualField, uichwm_softKeyStringId_t softkeyStringId)
        {
            // Softkey records use DSDBM_CUSTOM_SOFTKEY_STRING_DEFINED as their custom flag.
            GetSetCustomString(headPartition, direction, dsdbm_items_head.DSDBM_SOFTKEY_STRINGS, "DSDBM_SOFTKEY_STRINGS_STRING", "DSDBM_CUSTOM_SOFTKEY_STRING_DEFINED", virtualField, (int)softkeyStringId);
        }

        /// <summary>
        /// Copies one string between a record of a raw string item and a single-value virtual field
        /// of the UI item. The raw record is stringId + 1, so id 0 maps to record 1 and id 4 to
        /// record 5. Set writes the virtual value into the raw record, then sets the custom flag to
        /// 0 when that value equals the record's default and to 1 otherwise. Get writes the raw
        /// value into the virtual field's record 1 and adopts the raw record default as the virtual
        /// field's default.
        /// </summary>
        internal virtual void GetSetCustomString(IDbPartition headPartition, CopyDirection direction, dsdbm_items_head rawItemId, string rawStringFieldName, string rawCustomFlagFieldName, string virtualFieldName, int stringId)
        {
            var uiItem = headPartition.Items[(int)dsdbm_items_head.DSDBM_UI];
            var rawItem = headPartition.Items[(int)rawItemId];

            var recordNumber = stringId + 1;         // Item records start at 1
            // Example: an id of -1 yields record 0, and nothing is copied in either direction.
            if (recordNumber < 1)       //  indicates a symbol id that's being removed
            {
                return;
            }

            var rawStringField = rawItem.Fields[rawStringFieldName];
            var virtualField = uiItem.Fields[virtualFieldName];

            if (direction == CopyDirection.Set)
            {
                // The raw string is written even when it equals the default; only the flag
                // distinguishes custom text from default text.
                rawStringField.ValueString(recordNumber, virtualField.ValueString());

                // Only an exact match with the record default clears the flag; any other text,
                // including an empty value, marks the record as custom.
                if (virtualField.ValueString() == rawStringField.DefaultRecordValue(recordNumber))
                {
                    rawItem.Fields[rawCustomFlagFieldName].ValueLong(recordNumber, 0L);
                }
                else
                {
                    rawItem.Fields[rawCustomFlagFieldName].ValueLong(recordNumber, 1L);
                }
            }
            else
            {
                // Virtual fields hold one value, kept in record 1.
                virtualField.ValueString(1, rawStringField.ValueString(recordNumber));
                virtualField.DefaultValue = rawStringField.DefaultRecordValue(recordNumber);
            }
        }

        /// <summary>
        /// Copies the data from the raw items into the custom and virtual fields, after read.
        /// </summary>
        public virtual void OnPostRead(IProvider provider)
        {
            // Order after read: optionally rebuild the three raw items, copy softkey and menu
            // title strings to the UI, move flagged info strings into the custom column, fill
            // missing UI defaults, then sort. The virtual copies must follow the rebuild so that
            // they read the rebuilt records.
            var infoStrings = provider.Head().DSDBM_INFO_STRINGS;

            if (infoStrings[1].DSDBM_INFO_STRINGS_STRING != infoStrings.DSDBM_INFO_STRINGS_STRING.DefaultRecordValue(1))
            {
                // If the first info string is non-default, we know the strings have been
                // initialized before. This check is necessary to avoid trying to rebuild
                // the string item before the virtual item has been added to the database.
                RebuildLSKStringItem(provider);
                RebuildMenuTitleStringsItem(provider);
                RebuildInfoStringItem(provider);
            }

            // The Get copies overwrite the virtual UI fields with raw values, replacing whatever
            // those fields held before.
            GetAllCustomLSKStrings(provider);
            GetAllMenuTitleStrings(provider);
            // Moves flagged info strings into the custom column and resets their raw value to the
            // default; OnPreWrite reverses this through CopyCustomStringsToRaw.
            CopyCustomStringsToVirtual(provider);
            SetDefaultValueForUIFields(provider);

            // Capacity Max changes item order so sort it to match RR order on tuner (004448)
            infoStrings.DbItem.SortValuesByField("DSDBM_INFO_STRINGS_STRING", "DSDBM_INFO_STRING_ID");
        }

        /// <summary>
        /// Copies the data from the custom item to the raw item, prior to write.
        /// </summary>
        public virtual void OnPreWrite(IProvider provider)
        {
            // Must run before the write so the raw items hold the user's text. Softkey and menu
            // title values go from the UI virtual fields into their raw records with updated
            // flags, then custom info strings replace raw info strings, and finally the info
            // strings are sorted by string id.
            SetAllCustomLSKStrings(provider);
            SetAllMenuTitleStrings(provider);
            CopyCustomStringsToRaw(provider);

            // Capacity Max changes item order so sort it to match RR order on tuner (004448)
            provider.Head().DSDBM_INFO_STRINGS.DbItem.SortValuesByField("DSDBM_INFO_STRING_ID");
        }

        /// <summary>
        /// Sets the Default Value for fields in the UI Head item. Certain Virtual fields default values have
        /// no information on the face of XML; instead, they derive their values based on
        /// Raw Item values. The issue is in the case of a DB Modification, Raw items
        /// should be updated to new DB's version. Thus, this function should be called right after
        /// the common software has modified the App Database. This funciton serves as the
        /// handler for this purpose.
        /// </summary>
        /// <param name="provider"> This operation will be performed on this</param>
        private void SetDefaultValueForUIFields(IProvider provider)
        {
            // Each of the four listed fields whose DefaultValueString is null or empty gets the
            // resource default and is reset to it, which also replaces its current value. Fields
            // that already carry a default are left unchanged.
            var uiItem = provider.Head().DSDBM_UI.DbItem;

            foreach (var removedField in _fieldsAffectedByDatabaseModification.Where(removedField => string.IsNullOrEmpty(uiItem.Fields[removedField.Key].DefaultValueString)))
            {
                provider.Head().DSDBM_UI.DbItem.Fields[removedField.Key].DefaultValue = removedField.Value;
                provider.Head().DSDBM_UI.DbItem.Fields[removedField.Key].ResetToDefault();
            }
        }

        /// <summary>
        /// If the DSDBM_CUSTOM_INFO_STRINGS_CUSTOM_STRING field is nonempty, copies it to the legacy UI field.
        /// </summary>
        public virtual void CustomInfoStringValidated(IProvider provider, int recordNumber)
        {
            CustomInfoStringValidated(provider, recordNumber, false);
        }

        /// <summary>
        /// If the DSDBM_CUSTOM_INFO_STRINGS_CUSTOM_STRING field is non-empty, copies it to the legacy UI field.
        /// </summary>
        public virtual void CustomInfoStringValidated(IProvider provider, int recordNumber, bool setDefault)
        {
            // Finds the row by record number, but takes the legacy UI field name from the row's
            // string id, not from the record number.
            var row = provider.Head().DSDBM_INFO_STRINGS[recordNumber];
            var uiItem = provider.Head().DSDBM_UI.DbItem;
            var stringId = row.DSDBM_INFO_STRING_ID;

            //Get IU2 and CP2 legacy ui field names
            string legacyUiField;
            // Returns without change when the id has no entry in the map or the UI item lacks that
            // field, so tiers without a given legacy field are skipped.
            if (!LegacyCustomStringFields.TryGetValue(stringId, out legacyUiField) || !uiItem.Fields.Exists(legacyUiField))
            {
                return;
            }

            var customString = row.DSDBM_INFO_STRINGS_CUSTOM_STRING;

            // A null or empty custom string means the row is not customized, so the UI field shows
            // the raw string instead. Example: custom "" and raw "Zone" put "Zone" in the UI
            // field.
            if (string.IsNullOrEmpty(customString))
            {
                customString = row.DSDBM_INFO_STRINGS_STRING;
            }

            var uiField = uiItem[legacyUiField];
            uiField.ValueString(1, customString);
            // Only CopyCustomStringsToVirtual passes true, making the raw string the UI field's
            // default. By that point the raw string of each custom row has already been reset to
            // its record default.
            if (setDefault)
            {
                uiField.DefaultValue = row.DSDBM_INFO_STRINGS_STRING;
            }
        }

        /// <summary>
        /// Copies the ui field to the row's custom string, or clears it when it equals the raw string.
        /// </summary>
        public virtual void CustomLegacyInfoStringValidated(IProvider provider, string uiid)
        {
            // Works in reverse of CustomInfoStringValidated: takes the legacy UI field value and
            // stores it as the row's custom string.
            var infoStrings = provider.Head().DSDBM_INFO_STRINGS;
            var uiItem = provider.Head().DSDBM_UI.DbItem;

            var fieldValue = uiItem[uiid].ValueString();

            // Find row containing the DSDBM_INFO_STRING_ID value corresponding to the given ui field
            var stringIdForUiid = LegacyCustomStringFields.First(l => l.Value == uiid).Key;
            // First returns the first row with the matching string id and throws
            // InvalidOperationException if there is none. The map lookup above likewise needs uiid
            // to be one of LegacyCustomStringFields' values, which holds for the handlers
            // registered in Initialize.
            var row = infoStrings.First(r => r.DSDBM_INFO_STRING_ID == stringIdForUiid);
            // A value equal to the raw string is stored as empty, meaning not customized. Example:
            // raw "In Zone" with UI "In Zone" clears the custom string, while UI "In Area" stores
            // "In Area".
            if (fieldValue == row.DSDBM_INFO_STRINGS_STRING)
            {
                fieldValue = string.Empty;
            }
            row.DSDBM_INFO_STRINGS_CUSTOM_STRING = fieldValue;
        }

        /// <summary>
        /// Copies custom strings to raw strings
        /// </summary>
        internal virtual void CopyCustomStringsToRaw(IProvider provider)
        {
            // A non-empty custom string becomes the row's raw string with the flag ON. An empty
            // one sets the flag OFF and leaves the raw string untouched, which after OnPostRead is
            // the record default.
            foreach (var row in provider.Head().DSDBM_INFO_STRINGS)
            {
                var customString = row.DSDBM_INFO_STRINGS_CUSTOM_STRING;
                if (!string.IsNullOrEmpty(customString))
                {
                    row.DSDBM_INFO_STRINGS_STRING = customString;
                    row.DSDBM_CUSTOM_INFO_STRING_DEFINED = dsdbm_enable_t.DSDBM_OPTION_ON;
                }
                else
                {
                    row.DSDBM_CUSTOM_INFO_STRING_DEFINED = dsdbm_enable_t.DSDBM_OPTION_OFF;
                }
            }
        }

        /// <summary>
        /// Copies custom strings to virtual strings
        /// </summary>
        internal virtual void CopyCustomStringsToVirtual(IProvider provider)
        {
            // For rows flagged ON, this undoes CopyCustomStringsToRaw: the raw text moves into the
            // custom column and the raw string is reset to its record default. Round trip: raw
            // "Site A" flagged ON becomes custom "Site A" with default raw text, and
            // CopyCustomStringsToRaw later writes "Site A" back with the flag ON.
            var item = provider.Head().DSDBM_INFO_STRINGS;
            foreach (var row in item)
            {
                if (row.DSDBM_CUSTOM_INFO_STRING_DEFINED == dsdbm_enable_t.DSDBM_OPTION_ON)
                {
                    row.DSDBM_INFO_STRINGS_CUSTOM_STRING = row.DSDBM_INFO_STRINGS_STRING;
                    row.DSDBM_INFO_STRINGS_STRING = item.DSDBM_INFO_STRINGS_STRING.DefaultRecordValue(row.RecordNumber);
                }

                // Runs for every row, flagged or not, so each legacy UI field receives the row's
                // current text and takes the raw string as its default.
                CustomInfoStringValidated(provider, row.RecordNumber, true);
            }
        }

        /// <summary>
        /// Handles the version 462 compatibility step for the info strings and softkey strings
        /// items. Work happens only when at least one source row is flagged ON: the destination
        /// item is emptied and refilled to its initial record count, then the flagged source rows
        /// are placed into it. When no source row is flagged, the destination item is left as it
        /// is.
        /// </summary>
        private void BackwardsCompatibilityCustomStrings(IProvider sourceProvider, IProvider destProvider)
        {
            var srcInfoStrings = sourceProvider.Head().DSDBM_INFO_STRINGS;

            if (srcInfoStrings.Any(row => row.DSDBM_CUSTOM_INFO_STRING_DEFINED == dsdbm_enable_t.DSDBM_OPTION_ON))
            {
                var destInfoStrings = destProvider.Head().DSDBM_INFO_STRINGS;
                List<(int StringId, string CustomString)> customStrings;
                // Empties the destination item and recreates its initial records before any custom
                // rows are placed.
                AddDefaultRecords(destProvider, destInfoStrings, out customStrings);
                // isBackward defaults to true here, so current ids are mapped to legacy record
                // positions.
                SetCustomInfoStrings(srcInfoStrings, destInfoStrings);
            }

            var srcSoftkeyStrings = sourceProvider.Head().DSDBM_SOFTKEY_STRINGS;

            if (srcSoftkeyStrings.Any(row => row.DSDBM_CUSTOM_SOFTKEY_STRING_DEFINED == dsdbm_enable_t.DSDBM_OPTION_ON))
            {
                var destSoftkeyStrings = destProvider.Head().DSDBM_SOFTKEY_STRINGS;
                List<(int StringId, string CustomString)> customStrings;
                AddDefaultRecords(destProvider, destSoftkeyStrings, out customStrings);
                SetCustomSoftKeyStrings(srcSoftkeyStrings, destSoftkeyStrings);
            }
        }

        /// <summary>
        /// Version 463 counterpart of BackwardsCompatibilityCustomStrings, with the same condition
        /// and reset steps. The setter calls pass false, so ids are mapped from legacy positions to
        /// current ones.
        /// </summary>
        private void ForwardsCompatibilityCustomStrings(IProvider sourceProvider, IProvider destProvider)
        {
            var srcInfoStrings = sourceProvider.Head().DSDBM_INFO_STRINGS;

            if (srcInfoStrings.Any(row => row.DSDBM_CUSTOM_INFO_STRING_DEFINED == dsdbm_enable_t.DSDBM_OPTION_ON))
            {
                var destInfoStrings = destProvider.Head().DSDBM_INFO_STRINGS;
                List<(int StringId, string CustomString)> customStrings;
                AddDefaultRecords(destProvider, destInfoStrings, out customStrings);
                SetCustomInfoStrings(srcInfoStrings, destInfoStrings, false);
            }

            var srcSoftkeyStrings = sourceProvider.Head().DSDBM_SOFTKEY_STRINGS;

            if (srcSoftkeyStrings.Any(row => row.DSDBM_CUSTOM_SOFTKEY_STRING_DEFINED == dsdbm_enable_t.DSDBM_OPTION_ON))
            {
                var destSoftkeyStrings = destProvider.Head().DSDBM_SOFTKEY_STRINGS;
                List<(int StringId, string CustomString)> customStrings;
                AddDefaultRecords(destProvider, destSoftkeyStrings, out customStrings);
                SetCustomSoftKeyStrings(srcSoftkeyStrings, destSoftkeyStrings, false);
            }
        }

        /// <summary>
        /// Places each source softkey row whose flag is not OFF into the destination. The row's id
        /// is turned into an enum member name. If that name is among LegacySoftKeyStringIds' names,
        /// the destination record is the enum value of that name plus one; otherwise the whole row
        /// is copied to the same record number. Enum.Parse throws ArgumentException for a name
        /// missing from the target enum, so in forward mode each matching legacy name must also be
        /// a member of uichwm_softKeyStringId_t.
        /// </summary>
        private void SetCustomSoftKeyStrings(DataSchemaItem<Head.DSDBM_SOFTKEY_STRINGSRow> srcSoftkeyStrings, DataSchemaItem<Head.DSDBM_SOFTKEY_STRINGSRow> destSoftkeyStrings, bool isBackward = true)
        {
            string[] LegacySoftkeys = Enum.GetNames(typeof(LegacySoftKeyStringIds));
            foreach (Head.DSDBM_SOFTKEY_STRINGSRow row in srcSoftkeyStrings)
            {
                if (row.DSDBM_CUSTOM_SOFTKEY_STRING_DEFINED != dsdbm_enable_t.DSDBM_OPTION_OFF)
                {
                    bool matchNotFound = false;
                    // The null-coalescing operator binds tighter than the conditional, so only the
                    // forward branch falls back from the legacy enum to the current enum when the
                    // id has no legacy name.
                    var softkeyString = isBackward ?
                    Enum.GetName(typeof(uichwm_softKeyStringId_t), row.DSDBM_SOFTKEY_STRING_ID) :
                    Enum.GetName(typeof(LegacySoftKeyStringIds), row.DSDBM_SOFTKEY_STRING_ID)
                    ?? Enum.GetName(typeof(uichwm_softKeyStringId_t), row.DSDBM_SOFTKEY_STRING_ID);
                    foreach (string Legacysoftkey in LegacySoftkeys)
                    {
                        if (Legacysoftkey == softkeyString)
                        {
                            if (isBackward)
                            {
                                // Backward example: a name whose LegacySoftKeyStringIds value is 2
                                // goes to destination record 3, taking the row's id, its string
                                // and flag ON. An index past the destination's record count writes
                                // nothing.
                                int index = (int)(LegacySoftKeyStringIds)Enum.Parse(typeof(LegacySoftKeyStringIds), Legacysoftkey) + 1;
                                if (index <= destSoftkeyStrings.DbItem.RecordCount)
                                {
                                    destSoftkeyStrings[index].DSDBM_SOFTKEY_STRING_ID = row.DSDBM_SOFTKEY_STRING_ID;
                                    destSoftkeyStrings[index].DSDBM_CUSTOM_SOFTKEY_STRING_DEFINED = dsdbm_enable_t.DSDBM_OPTION_ON;
                                    destSoftkeyStrings[index].DSDBM_SOFTKEY_STRINGS_STRING = row.DSDBM_SOFTKEY_STRINGS_STRING;
                                    matchNotFound = true;
                                }
                            }
                            else
                            {
                                // Forward: the destination record comes from the current enum's
                                // value for the name, while the text comes from the source record
                                // at the legacy position. Example: legacy value 2 and current
                                // value 5 copy source record 3's text into destination record 6,
                                // with this row's id and flag ON.
                                int index = (int)(uichwm_softKeyStringId_t)Enum.Parse(typeof(uichwm_softKeyStringId_t), Legacysoftkey) + 1;
                                if (index <= destSoftkeyStrings.DbItem.RecordCount)
                                {
                                    int LegacySoftkeyRecordIndex = (int)(LegacySoftKeyStringIds)Enum.Parse(typeof(LegacySoftKeyStringIds), Legacysoftkey) + 1;
                                    destSoftkeyStrings[index].DSDBM_SOFTKEY_STRING_ID = row.DSDBM_SOFTKEY_STRING_ID;
                                    destSoftkeyStrings[index].DSDBM_CUSTOM_SOFTKEY_STRING_DEFINED = dsdbm_enable_t.DSDBM_OPTION_ON;
                                    destSoftkeyStrings[index].DSDBM_SOFTKEY_STRINGS_STRING = srcSoftkeyStrings[LegacySoftkeyRecordIndex].DSDBM_SOFTKEY_STRINGS_STRING;
                                    matchNotFound = true;
                                }
                            }
                        }
                    }
                    // The flag is true once a record was written. When it is false (no matching
                    // name, or an index beyond the record count), the whole source record is
                    // copied to the same record number instead.
                    if (!matchNotFound)
                    {
                        srcSoftkeyStrings.DbItem.CopyRecordToItem(row.RecordNumber, destSoftkeyStrings.DbItem, row.RecordNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Places info strings the same way SetCustomSoftKeyStrings places softkeys, keyed by
        /// LegacyInfoStringIds.
        /// </summary>
        private void SetCustomInfoStrings(DataSchemaItem<Head.DSDBM_INFO_STRINGSRow> srcInfoStrings, DataSchemaItem<Head.DSDBM_INFO_STRINGSRow> destInfoStrings, bool isBackward = true)
        {
            string[] LegacyInfostrings = Enum.GetNames(typeof(LegacyInfoStringIds));
            foreach (Head.DSDBM_INFO_STRINGSRow row in srcInfoStrings)
            {
                if (row.DSDBM_CUSTOM_INFO_STRING_DEFINED != dsdbm_enable_t.DSDBM_OPTION_OFF)
                {
                    var infoString = isBackward ?
                        Enum.GetName(typeof(uichwm_infoStringId_t), row.DSDBM_INFO_STRING_ID) :
                        Enum.GetName(typeof(LegacyInfoStringIds), row.DSDBM_INFO_STRING_ID)
                        ?? Enum.GetName(typeof(uichwm_infoStringId_t), row.DSDBM_INFO_STRING_ID);
                    bool matchNotFound = false;
                    foreach (string Legacyinfostring in LegacyInfostrings)
                    {
                        if (Legacyinfostring == infoString)
                        {
                            if (isBackward)
                            {
                                // Backward: the legacy enum value plus one is the destination
                                // record.
                                int index = (int)(LegacyInfoStringIds)Enum.Parse(typeof(LegacyInfoStringIds), Legacyinfostring) + 1;
                                if (index <= destInfoStrings.DbItem.RecordCount)
                                {
                                    destInfoStrings[index].DSDBM_INFO_STRING_ID = row.DSDBM_INFO_STRING_ID;
                                    destInfoStrings[index].DSDBM_CUSTOM_INFO_STRING_DEFINED = dsdbm_enable_t.DSDBM_OPTION_ON;
                                    destInfoStrings[index].DSDBM_INFO_STRINGS_STRING = row.DSDBM_INFO_STRINGS_STRING;
                                    matchNotFound = true;
                                }
                            }
                            else
                            {
                                int index = (int)(uichwm_infoStringId_t)Enum.Parse(typeof(uichwm_infoStringId_t), Legacyinfostring) + 1;
                                if (index <= destInfoStrings.DbItem.RecordCount)
                                {
                                    int LegacyinfostringRecordIndex = (int)(LegacyInfoStringIds)Enum.Parse(typeof(LegacyInfoStringIds), Legacyinfostring) + 1;
                                    // Unlike the softkey forward path, the destination id comes
                                    // from the source record at the legacy position, not from the
                                    // current row.
                                    destInfoStrings[index].DSDBM_INFO_STRING_ID = srcInfoStrings[LegacyinfostringRecordIndex].DSDBM_INFO_STRING_ID;
                                    destInfoStrings[index].DSDBM_CUSTOM_INFO_STRING_DEFINED = dsdbm_enable_t.DSDBM_OPTION_ON;
                                    destInfoStrings[index].DSDBM_INFO_STRINGS_STRING = srcInfoStrings[LegacyinfostringRecordIndex].DSDBM_INFO_STRINGS_STRING;
                                    matchNotFound = true;
                                }
                            }
                        }
                    }
                    if (!matchNotFound)
                    {
                        srcInfoStrings.DbItem.CopyRecordToItem(row.RecordNumber, destInfoStrings.DbItem, row.RecordNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Collects (string id, text) pairs for rows flagged 1 in the info strings or softkey
        /// strings item, choosing the item by comparing item ids. It then empties the item and adds
        /// records until RecordCount reaches InitialRecords. Example: with InitialRecords 20, the
        /// emptied item is refilled with 20 new records.
        /// </summary>
        private void AddDefaultRecords<TRow>(IProvider provider, DataSchemaItem<TRow> item, out List<(int StringId, string CustomString)> cachedCustomStrings) where TRow : Row, new()
        {
            cachedCustomStrings = new List<(int StringId, string CustomString)>();

            if (item.ItemId == provider.Head().DSDBM_INFO_STRINGS.ItemId)
            {
                var infoStrings = provider.Head().DSDBM_INFO_STRINGS;
                for (int i = 1; i <= infoStrings.DbItem.RecordCount; i++)
                {
                    if (infoStrings.DSDBM_CUSTOM_INFO_STRING_DEFINED.ValueLong(i) == 1)
                    {
                        var stringId = infoStrings.DSDBM_INFO_STRING_ID.ValueLong(i);
                        var customString = infoStrings.DSDBM_INFO_STRINGS_STRING.ValueString(i);
                        cachedCustomStrings.Add((stringId, customString));
                    }
                }
            }

            if (item.ItemId == provider.Head().DSDBM_SOFTKEY_STRINGS.ItemId)
            {
                var softkeyStrings = provider.Head().DSDBM_SOFTKEY_STRINGS;
                for (int i = 1; i <= softkeyStrings.DbItem.RecordCount; i++)
                {
                    if (softkeyStrings.DSDBM_CUSTOM_SOFTKEY_STRING_DEFINED.ValueLong(i) == 1)
                    {
                        var stringId = softkeyStrings.DSDBM_SOFTKEY_STRING_ID.ValueLong(i);
                        var customString = softkeyStrings.DSDBM_SOFTKEY_STRINGS_STRING.ValueString(i);
                        cachedCustomStrings.Add((stringId, customString));
                    }
                }
            }

            item.EmptyItem();

            // Adds records one at a time until RecordCount reaches InitialRecords; a count already
            // at or above it adds none.
            while (item.DbItem.RecordCount < item.DbItem.InitialRecords)
            {
                item.DbItem.AddRecord();
            }
        }
    }
}
