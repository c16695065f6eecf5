/*
 * Manages a radio configuration's address book: validation before programming,
 * backwards-compatibility checks, spreadsheet import, and upkeep of the personal address book. An
 * import asks the user first, then checks the file's worksheets, and only then clears every
 * address-book item. After that it loads roles and entries as new records and builds a
 * label/role-to-entry-ID lookup from them. It then fills the MPT, analog and conventional/P25
 * worksheets into records that already exist, using that lookup. _addressBookCleared carries state
 * from ImportAddressBookFromFile back to ImportAddressBook, so a failed import only wipes the book
 * if data had already been cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;
using DataProvider;

namespace Tiers.Common
{
    /// <summary>
    /// Feature module for the address book; the spreadsheet-reading helpers it calls (worksheet
    /// checks, column search, record import) come from ImportBase.
    /// </summary>
    public class AddressBook : ImportBase, IFeatureModule
    {
        /// <summary>
        /// Performs the field and enum checks that the registered backwards-compatibility handlers
        /// delegate to.
        /// </summary>
        ICommonBackwardsCompatibility _backwardsCompatibility;
        /// <summary>
        /// Passed as the column argument of the ImportBase overload used by ImportMptData.
        /// </summary>
        const int _firstDataColumn = 2;
        /// <summary>
        /// Set once an import has cleared the existing address book; a file rejected before that
        /// leaves the book, and the entry shown, as they were.
        /// </summary>
        bool _addressBookCleared;

        public AddressBook(ICommonBackwardsCompatibility backwardsCompatibility)
        {
            _backwardsCompatibility = backwardsCompatibility;
        }

        #region IFeatureModule Members

        /// <summary>
        /// Registers four checks against the DMR tier under the keys 189, 235 and 315; two
        /// different handlers share key 315.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterBackwardsCompatibility(
                TierType.Dmr,
                189,
                new BoolProviderProviderHandler(BackwardsCompatibilityCheckP25AndConvEntryType));

            tierHooks.RegisterBackwardsCompatibility(
                TierType.Dmr,
                235,
                new BoolProviderHandler(BackwardsCompatibilityCheckAddressBookDisplayOptions));

            tierHooks.RegisterBackwardsCompatibility(
                TierType.Dmr,
                315,
                new BoolProviderProviderHandler(BackwardsCompatibilityCheckP25AndConvEntryType));

            tierHooks.RegisterBackwardsCompatibility(
                TierType.Dmr,
                315,
                new BoolProviderProviderHandler(BackwardsCompatibilityCheckAnalogSignallingType));
        }
        #endregion IFeatureModule Members

        /// <summary>
        /// Fails only when all three hold: some LSK, scroll key or function key offers the address
        /// book or private call; the shared entries item has no records; and the personal address
        /// book is disabled. A configuration without the address book table passes at once.
        /// </summary>
        public virtual ValidationResult RunFinalValidation(
            Types.IProvider provider,
            FunctionKeys functionKeys)
        {
            if (!provider.Torso().DSDBM_ADDRESS_BOOK.Exists())
            {
                return Result.Success();
            }

            // Check that if the address book is selected by any slots at
            // least one address is selected.
            if (functionKeys.IsFunctionAssignedToConventionalOrP25Lsk(provider, uichwm_convLskAccessMenu_t.ADDRESS_BOOK) ||
                functionKeys.IsFunctionAssignedToMptOrDmrTrunkedLsk(provider, uichwm_mptLskAccessMenu_t.ADDRESS_BOOK) ||
                functionKeys.IsFunctionAssignedToConventionalOrP25ScrollKeys(provider, uichwm_convQuickAccessMenu_t.ADDRESS_BOOK) ||
                functionKeys.IsFunctionAssignedToMptOrDmrTrunkedScrollKeys(provider, uichwm_mptQuickAccessMenu_t.ADDRESS_BOOK) ||
                functionKeys.IsFunctionAssignedToKey(provider, pcapps_functionKey_t.PRIVATE_CALL))
            {
                // Either the shared entries or an enabled personal book is enough for the assigned
                // keys to have something to show.
                if (provider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_ENTRIES].RecordCount == 0 &&
                    !IsPersonalAddressBookEnabled(provider))
                {
                    return Result.Failure(Resources.EmptyAddressBookSelectedForFunctionKeys);
                }
            }

            return Result.Success();
        }

        /// <summary>
        /// Checks that all channel and network address book presets are valid.
        /// </summary>
        public virtual ValidationResult FinalValidateAddressBookPresets(Types.IProvider provider)
        {
            // Each helper returns one string per invalid preset, and an empty sequence when all
            // presets are valid.
            var channelResults = TierSupportHelpers.SupportBase(provider).TxDmr.ChannelAddressBookPresets.FinalValidateChannelPresetsAreValid(provider);
            var networkResults = TierSupportHelpers.SupportBase(provider).TxDmr.NetworkAddressBookPresets.FinalValidateNetworkPresetsAreValid(provider);

            if (channelResults.Any() || networkResults.Any())
            {
                // Example: channel results ["A","B"] and no network results give one block,
                // "Channels:", "A", "B", joined by newlines; a network block would follow after
                // another newline.
                var presetResults = FormatResultsForPresets(channelResults, networkResults);

                return Result.Failure(Resources.AtLeastOneAddressBookPresetInvalid, string.Join(Environment.NewLine, presetResults));
            }

            return Result.Success();
        }

        /// <summary>
        /// Adds a headed block only for a non-empty list, so the result holds zero, one or two
        /// strings, with channels always first.
        /// </summary>
        internal virtual IEnumerable<string> FormatResultsForPresets(
            IEnumerable<string> channelResults,
            IEnumerable<string> networkResults)
        {
            List<string> presetResults = new List<string>();
            if (channelResults.Any())
            {
                presetResults.Add(FormatResults(Resources.Channels, channelResults));
            }

            if (networkResults.Any())
            {
                presetResults.Add(FormatResults(Resources.FormName_Networks, networkResults));
            }

            return presetResults;
        }

        private string FormatResults(
            string header,
            IEnumerable<string> values)
        {
            // Header, a colon, then each value on its own line; there is no trailing newline.
            return header + ":" + Environment.NewLine + string.Join(Environment.NewLine, values);
        }

        /// <summary>
        /// Creates analog ID records for each shared entry, then pads the personal aliases item up
        /// to the personal book's record count. Example: 5 personal records and 2 alias records
        /// means 3 alias records are added; if aliases already equal or exceed the book, nothing
        /// changes.
        /// </summary>
        public virtual void BackwardsCompatibilityCreateAnalogIdRecords(
            Types.IProvider destProvider,
            AddressBookEntry addressBookEntry)
        {
            // Build up the analog entry ID records.
            foreach (int recordNr in destProvider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_ENTRIES].RecordNumbers)
            {
                addressBookEntry.CreateAnalogIdEntries(destProvider, recordNr);
            }

            IDbItem bookItem = destProvider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_PERSONAL];
            IDbItem analogIdsItem = destProvider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_PERSONAL_ALIASES];
            while (analogIdsItem.RecordCount < bookItem.RecordCount)
            {
                analogIdsItem.AddRecord();
            }
        }

        /// <summary>
        /// &amp;&amp; short-circuits, so the first field that EnsureFieldIsSet reports false stops
        /// the check and later fields are not examined.
        /// </summary>
        private bool BackwardsCompatibilityCheckAddressBookDisplayOptions(Types.IProvider provider)
        {
            return _backwardsCompatibility.EnsureFieldIsSet(provider, "DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV", Resources.FormName_usrctlUIPreferencesConv) &&
            _backwardsCompatibility.EnsureFieldIsSet(provider, "DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV", Resources.FormName_usrctlUIPreferencesConv) &&
            _backwardsCompatibility.EnsureFieldIsSet(provider, "DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_TRUNKED", Resources.FormName_usrctlMPTUIPreferencesDmr) &&
            _backwardsCompatibility.EnsureFieldIsSet(provider, "DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_TRUNKED", Resources.FormName_usrctlMPTUIPreferencesDmr);
        }

        /// <summary>
        /// Compares the P25/conventional entry-type enum values between the source and destination
        /// providers for the P25/conventional entries item.
        /// </summary>
        private bool BackwardsCompatibilityCheckP25AndConvEntryType(
            IProvider sourceProvider,
            IProvider destProvider)
        {
            return _backwardsCompatibility.EnsureEnumValuesSupported(
                sourceProvider,
                destProvider,
                dsdbm_items_main.DSDBM_ADDRESS_BOOK_ENTRIES_P25_CONVENTIONAL,
                "DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE");
        }

        /// <summary>
        /// Same enum check as above, applied to the global presets' signalling-type field.
        /// </summary>
        private bool BackwardsCompatibilityCheckAnalogSignallingType(
            IProvider sourceProvider,
            IProvider destProvider)
        {
            return _backwardsCompatibility.EnsureEnumValuesSupported(
                sourceProvider,
                destProvider,
                dsdbm_items_main.DSDBM_GLOBAL_PRESETS,
                "DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE");
        }

        /// <summary>
        /// Full import driven from the UI. Returns false if the user cancels the clear warning or
        /// the import fails. Grids and the navigator are refreshed on every path except cancel.
        /// </summary>
        public virtual bool ImportAddressBook(ITier tier, AddressBookEntry addressBookEntry)
        {
            var result = tier.Messenger.Notify(
                Resources.PerformingAnImportWillClearAllExistingAddressBookDataQuery,
                NotifyStyle.OkCancel);

            // Cancelling here returns before any data is touched.
            if (result == NotifyResult.Cancel)
            {
                return false;
            }

            // Get the file to import
            string fileToLoad = tier.CurrentProvider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_IMPORT]
                .Fields["DSDBM_ADDRESS_BOOK_IMPORT_FILENAME"].get_ValueString(1);

            // Reset before each run; ImportAddressBookFromFile sets it only after it has emptied
            // the items.
            _addressBookCleared = false;
            ValidationResult result2 = ImportAddressBookFromFile(tier, addressBookEntry, fileToLoad);
            if (result2.Successful)
            {
                // Moves the navigator to the first entry of the newly imported data.
                tier.CurrentProvider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_NAVIGATOR].Fields["DSDBM_CURRENT_ADDRESS_BOOK_ENTRY_NR"].set_ValueLong(1, 1);
                ReportUnusedColumns(tier.Messenger);
            }
            else
            {
                tier.Messenger.Notify(
                    string.Format(Resources.AddressBookImportFailed_, result2.ErrorMessage),
                    NotifyStyle.Error);

                // If data was cleared and the import then failed, the items may be partly filled.
                // They are emptied again and the navigator is set to 0, which leaves only one
                // fresh roles record. If the file was rejected before the clear, the existing book
                // and navigator are left alone.
                if (_addressBookCleared)
                {
                    tier.CurrentProvider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_NAVIGATOR].Fields["DSDBM_CURRENT_ADDRESS_BOOK_ENTRY_NR"].set_ValueLong(1, 0);

                    ClearAddressBookData(tier.CurrentProvider);

                    tier.CurrentProvider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_ROLES].AddRecord();
                }
            }

            // Runs on success and on failure, so any unused-column state from this import does not
            // carry into the next one.
            ClearUnusedColumns();

            // Lets the entry editor re-read its position after the navigator value may have
            // changed.
            addressBookEntry.OnNavigatorPositionChanged(tier.CurrentProvider);

            tier.Messenger.RefreshGridByUIID("DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL");
            tier.Messenger.RefreshGridByUIID("DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID");
            tier.Messenger.UpdateNavigatorByGridId("AddressBookEntries");

            return result2.Successful;
        }

        /// <summary>
        /// Order matters. The filename and worksheet checks run before ClearAddressBookData, so a
        /// bad file never empties the book. Roles load before entries, and the label/role lookup is
        /// built only after both exist. The MPT, analog and conventional/P25 sheets then fill
        /// records that the earlier steps created. The first failing step returns its result and
        /// skips the rest.
        /// </summary>
        public virtual ValidationResult ImportAddressBookFromFile(ITier tier, AddressBookEntry addressBookEntry, string filename)
        {
            IDbItem mptEntries = tier.CurrentProvider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_MPT_ENTRIES];
            IDbItem mptNetwork = tier.CurrentProvider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_MPT_NETWORK];
            IDbItem convAnalog = tier.CurrentProvider.Items[DSDBM_items.DSDBM_GLOBAL_PRESETS];
            IDbItem convAnalogIds = tier.CurrentProvider.Items[DSDBM_items.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_IDS];
            IDbItem convOrP25 = tier.CurrentProvider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_ENTRIES_P25_CONVENTIONAL];
            IDbItem convOrP25Ids = tier.CurrentProvider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_IDS_P25_CONVENTIONAL];

            if (string.IsNullOrEmpty(filename))
            {
                return ValidationResult.Failure(Resources.AFileMustBeSpecifiedToImportData);
            }

            // The tier type picks the worksheet names. A DMR tier expects "MPT/DMR Trunked" and
            // "DMR Conventional"; any other tier expects "MPT" and "P25".
            bool isDmr = TierTypeProperties.IsDmr(tier);
            // Dmr = MPT/DMR Trunked and DMR Conventional, otherwise MPT and P25
            string mptOrDmrWorksheet = isDmr ? Resources.MptDmrTrunked : Resources.MPT;
            string convOrP25Worksheet = isDmr ? Resources.DmrConventional : Resources.P25;

            string[] expectedWorksheets = new string[]
            {
                Resources.Version,
                Resources.Roles,
                Resources.Entries,
                mptOrDmrWorksheet,
                convOrP25Worksheet,
                Resources.Analog
            };
            var worksheetResult = ValidateWorksheets(filename, expectedWorksheets);
            if (!worksheetResult.Successful)
            {
                return worksheetResult;
            }

            tier.Messenger.RaiseProcessingStart(Resources.ImportingData);
            // From here on the book is empty. The flag tells ImportAddressBook that a later
            // failure must leave it cleared and consistent.
            ClearAddressBookData(tier.CurrentProvider);
            _addressBookCleared = true;

            // Switch off some things that slow down the import and aren't required.
            tier.Messenger.ResetShowMessagesWhilePasting();
            // UI updates on field change stay off for the whole import; the finally block turns
            // them back on.
            tier.CurrentProvider.UpdateUIOnFieldChange = false;

            // The finally block restores the message mode, ends the processing indicator and
            // re-enables UI updates. It runs even on an early return or an exception.
            try
            {
                var results2 = ImportRoles(tier, filename);
                if (!results2.Successful)
                {
                    return results2;
                }

                results2 = ImportEntries(tier, filename);
                if (!results2.Successful)
                {
                    return results2;
                }

                // Look up entry IDs by entry label and role
                var entryIdLookupByLabelRole = BuildEntryIdLookupByLabelRole(tier.CurrentProvider);

                // The lambda is wrapped with the MPT network and MPT entries items, which are
                // passed along with the import action.
                results2 = PerformActionOnVirtualItem(
                    () => ImportMptData(tier, filename, mptOrDmrWorksheet, entryIdLookupByLabelRole),
                    mptNetwork,
                    mptEntries);
                if (!results2.Successful)
                {
                    return results2;
                }

                results2 = PerformActionOnVirtualItem(
                    () => ImportAnalogData(tier, filename, entryIdLookupByLabelRole),
                    convAnalogIds,
                    convAnalog);
                if (!results2.Successful)
                {
                    return results2;
                }

                results2 = PerformActionOnVirtualItem(
                    () => ImportConvOrP25Data(tier, filename, convOrP25Worksheet, entryIdLookupByLabelRole),
                    convOrP25Ids,
                    convOrP25);
                if (!results2.Successful)
                {
                    return results2;
                }
            }
            finally
            {
                tier.Messenger.ResetShowMessagesWhilePasting();
                tier.Messenger.RaiseProcessingEnd();
                tier.CurrentProvider.UpdateUIOnFieldChange = true;
            }

            return ValidationResult.Success();
        }

        internal virtual ValidationResult ImportAnalogData(
            ITier tier,
            string filename,
            Dictionary<string, Dictionary<string, int>> entryIdLookupByLabelRole)
        {
            return ImportWorksheetDataToExistingRecords(
                tier,
                filename,
                Resources.Analog,
                dsdbm_items_main.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_IDS,
                "DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_ID",
                entryIdLookupByLabelRole);
        }

        internal virtual ValidationResult ImportConvOrP25Data(
            ITier tier,
            string filename,
            string worksheetName,
            Dictionary<string, Dictionary<string, int>> entryIdLookupByLabelRole)
        {
            return ImportWorksheetDataToExistingRecords(
                tier,
                filename,
                worksheetName,
                dsdbm_items_main.DSDBM_ADDRESS_BOOK_IDS_P25_CONVENTIONAL,
                "DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_ID",
                entryIdLookupByLabelRole);
        }

        /// <summary>
        /// Builds label → role label → entry ID. Role ID 0 always maps to the "None" text, so
        /// entries without a role can be matched. Example: entries ("Base", role 0, ID 7) and
        /// ("Base", role 3 labelled "Dispatch", ID 9) give {"Base": {None: 7, "Dispatch": 9}}.
        /// </summary>
        internal virtual Dictionary<string, Dictionary<string, int>> BuildEntryIdLookupByLabelRole(IProvider provider)
        {
            IDbItem entries = provider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_ENTRIES];

            IDbItem roles = provider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_ROLES];

            // set up roles cache
            // 0 = none
            Dictionary<int, string> rolesById = new Dictionary<int, string> { { 0, Resources.None } };
            foreach (int recordNr in roles.RecordNumbers)
            {
                int key = roles.Fields["DSDBM_ADDRESS_BOOK_ROLE_ID"].get_ValueLong(recordNr);
                string value = roles.Fields["DSDBM_ADDRESS_BOOK_ROLE_LABEL_VIRTUAL"].get_ValueString(recordNr);
                // Dictionary.Add throws if two role records share an ID, or if a role uses ID 0.
                rolesById.Add(key, value);
            }

            Dictionary<string, Dictionary<string, int>> entryIdLookupByLabelRole = new Dictionary<string, Dictionary<string, int>>();
            foreach (int recordNr in entries.RecordNumbers)
            {
                string label = entries.Fields["DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL"].get_ValueString(recordNr);
                int entryId = entries.Fields["DSDBM_ADDRESS_BOOK_ENTRY_ID"].get_ValueLong(recordNr);
                // Holds the entry's role ID, despite the variable's name; it is resolved through
                // rolesById below.
                int networkId = entries.Fields["DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID"].get_ValueLong(recordNr);
                if (!entryIdLookupByLabelRole.ContainsKey(label))
                {
                    entryIdLookupByLabelRole.Add(label, new Dictionary<string, int>());
                }
                // Throws KeyNotFoundException if an entry names a role ID that is not in the roles
                // item. It throws ArgumentException if two entries share both label and role.
                entryIdLookupByLabelRole[label].Add(rolesById[networkId], entryId);
            }

            return entryIdLookupByLabelRole;
        }

        /// <summary>
        /// Reads the MPT network item and maps entry ID → network ID → record number. Example:
        /// record 12 with entry 7 and network 2 gives lookup[7][2] = 12. A repeated entry/network
        /// pair makes Dictionary.Add throw.
        /// </summary>
        internal virtual Dictionary<int, Dictionary<int, int>> BuildMptRecordNumberLookupByEntryNetwork(IProvider provider)
        {
            Dictionary<int, Dictionary<int, int>> lookup = new Dictionary<int, Dictionary<int, int>>();
            IDbItem mptEntries = provider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_MPT_NETWORK];
            foreach (int recordNr in mptEntries.RecordNumbers)
            {
                int entryId = mptEntries.Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_ID"].get_ValueLong(recordNr);
                int networkId = mptEntries.Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID"].get_ValueLong(recordNr);
                if (!lookup.ContainsKey(entryId))
                {
                    lookup.Add(entryId, new Dictionary<int, int>());
                }
                lookup[entryId].Add(networkId, recordNr);
            }

            return lookup;
        }

        /// <summary>
        /// Empties the five pairs of items that make up the address book: shared entries and roles,
        /// MPT entries and networks, analog presets and their entry IDs, the two P25/conventional
        /// network tables, and the P25/conventional entries with their IDs.
        /// </summary>
        internal virtual void ClearAddressBookData(IProvider provider)
        {
            provider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_ENTRIES].EmptyItem(true);
            provider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_ROLES].EmptyItem(true);

            provider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_MPT_ENTRIES].EmptyItem(true);
            provider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_MPT_NETWORK].EmptyItem(true);

            provider.Items[DSDBM_items.DSDBM_GLOBAL_PRESETS].EmptyItem(true);
            provider.Items[DSDBM_items.DSDBM_GLOBAL_PRESET_ADDRESS_BOOK_ENTRY_IDS].EmptyItem(true);

            provider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_NON_NETWORK_P25_CONVENTIONAL].EmptyItem(true);
            provider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_P25_CONVENTIONAL_NETWORK].EmptyItem(true);

            provider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_ENTRIES_P25_CONVENTIONAL].EmptyItem(true);
            provider.Items[DSDBM_items.DSDBM_ADDRESS_BOOK_IDS_P25_CONVENTIONAL].EmptyItem(true);
        }

        /// <summary>
        /// Overload for worksheets keyed by entry label and role; it names those two columns and
        /// passes no record-number function and no follow-up action.
        /// </summary>
        internal virtual ValidationResult ImportWorksheetDataToExistingRecords(
           ITier tier,
           string filename,
           string worksheetName,
           dsdbm_items_main itemId,
           string idUiid,
           Dictionary<string, Dictionary<string, int>> entryIdLookupByLabelRole)
        {
            return ImportWorksheetDataToExistingRecords(
                tier,
                filename,
                worksheetName,
                itemId,
                idUiid,
                "DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL",
                "DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID",
                entryIdLookupByLabelRole,
                (Func<int, int>)null,
                (Action)null);
        }

        /// <summary>
        /// Imports the MPT worksheet into existing MPT records. The three lookups start as null and
        /// are filled by prepareForImport, which the base overload is expected to call with the
        /// sheet data before getRecordNumber. getRecordNumber depends on those captured
        /// dictionaries.
        /// </summary>
        internal virtual ValidationResult ImportMptData(
            ITier tier,
            string filename,
            string worksheetName,
            Dictionary<string, Dictionary<string, int>> entryIdLookupByLabelRole)
        {
            Dictionary<int, int> entryIdLookupByDataRow = null;
            Dictionary<int, int> networkIdLookupByDataRow = null;
            Dictionary<int, Dictionary<int, int>> recordNumberLookupByEntryNetwork = null;

            // Resolves each data row to an entry ID (from label and role) and a network ID. It
            // then indexes the current MPT network records. The first lookup failure stops it with
            // that error.
            Func<string[,], IDbItem, ValidationResult> prepareForImport = (data, destinationItem) =>
            {                
                var entryIdLookupResult = BuildIdLookupByDataRow(
                    tier,
                    worksheetName,
                    data,
                    "DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL",
                    "DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID",
                    entryIdLookupByLabelRole);
                if (!entryIdLookupResult.Successful)
                {
                    return ValidationResult.Failure(entryIdLookupResult.ErrorMessage);
                }
                entryIdLookupByDataRow = entryIdLookupResult.Result;

                var networkIdLookupResult = BuildNetworkIdLookupByDataRow(tier, worksheetName, data);
                if (!networkIdLookupResult.Successful)
                {
                    return ValidationResult.Failure(networkIdLookupResult.ErrorMessage);
                }
                networkIdLookupByDataRow = networkIdLookupResult.Result;

                recordNumberLookupByEntryNetwork = BuildMptRecordNumberLookupByEntryNetwork(tier.CurrentProvider);
                return ValidationResult.Success();
            };

            // Example: row 3 resolves to entry 7 and network 2; with lookup[7][2] = 12, that row's
            // values go to record 12. A pair with no record throws KeyNotFoundException.
            Func<int, int> getRecordNumber = (rowIndex) =>
            {
                int entryId = entryIdLookupByDataRow[rowIndex];
                int networkId = networkIdLookupByDataRow[rowIndex];
                return recordNumberLookupByEntryNetwork[entryId][networkId];
            };

            return ImportWorksheetDataToExistingRecords(tier, filename, worksheetName, dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT_ENTRIES, dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT_NETWORK, _firstDataColumn, prepareForImport, getRecordNumber, (Action)null);
        }

        /// <summary>
        /// Maps each worksheet data row to a network ID taken from the combo values of the MPT
        /// network field. Row 0 is treated as the header, so rows start at 1.
        /// </summary>
        internal virtual ValidationResult<Dictionary<int, int>> BuildNetworkIdLookupByDataRow(ITier tier, string worksheetName, string[,] data)
        {
            Dictionary<int, int> networkIdLookupByDataRow = new Dictionary<int, int>();

            // Get networks for MPT and MPT/DMR Trunked
            var comboHelper = tier.Messenger.BuildComboHelper(
                tier.CurrentProvider,
                "DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID");

            string networkLabel = tier.Messenger.GetFieldLabel("DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID");

            // The column is found by the field's display label; -1 means that header is absent.
            int networkColumn = FindColumn(networkLabel, data);
            if (networkColumn == -1)
            {
                return ValidationResult<Dictionary<int, int>>.Failure(string.Format(Resources.TheRequiredField_WasNotFoundInThe_Worksheet, networkLabel, worksheetName));
            }

            for (int row = 1; row < data.GetLength(0); row++)
            {
                // Surrounding whitespace is trimmed before the value is matched against the combo
                // list.
                string networkValue = data[row, networkColumn].Trim();
                var networkResult = comboHelper.ValidateComboValue(1, networkValue);
                // The first value not in the combo list fails the whole sheet, and the message
                // names the value, the column label and the worksheet.
                if (!networkResult.Successful)
                {
                    return ValidationResult<Dictionary<int, int>>.Failure(string.Format(Resources._IsAnInvalidValueFor_InThe_Worksheet, networkValue, networkLabel, worksheetName));
                }
                networkIdLookupByDataRow.Add(row, Convert.ToInt32(networkResult.Result));
            }

            return ValidationResult<Dictionary<int, int>>.Success(networkIdLookupByDataRow);
        }

        /// <summary>
        /// Roles are imported as new records into the roles item; the "AddressBookRoles" string is
        /// the grid ID handed to the base importer.
        /// </summary>
        internal virtual ValidationResult ImportRoles(ITier tier, string filename)
        {
            return ImportWorksheetDataToNewRecords(
                tier,
                filename,
                Resources.Roles,
                "AddressBookRoles",
                dsdbm_items_main.DSDBM_ADDRESS_BOOK_ROLES);
        }

        /// <summary>
        /// Same as ImportRoles for entries. These must exist before the label/role lookup is built.
        /// </summary>
        internal virtual ValidationResult ImportEntries(ITier tier, string filename)
        {
            return ImportWorksheetDataToNewRecords(
                tier,
                filename,
                Resources.Entries,
                "AddressBookEntries",
                dsdbm_items_main.DSDBM_ADDRESS_BOOK_ENTRIES);
        }

        /// <summary>
        /// oldValue is the setting before the change. NO means it has just been enabled, so the
        /// book is filled to capacity; any other old value empties it. Totals are recalculated in
        /// both cases.
        /// </summary>
        public virtual void OnPersonalAddressBookEnabledChanged(IProvider provider, dsdbm_enable_t oldValue)
        {
            if (oldValue == dsdbm_enable_t.NO)
            {
                PopulatePersonalAddressBook(provider);
            }
            else
            {
                ClearPersonalAddressBook(provider);
            }

            UpdatePersonalAddressBookTotals(provider);
        }

        /// <summary>
        /// The four items that make up the personal book. PreProgramValidateReadOnlyItems uses the
        /// first one to stand for the whole group.
        /// </summary>
        public static readonly IEnumerable<dsdbm_items_main> PersonalAddressBookItems =
            new[]
            {
                dsdbm_items_main.DSDBM_ADDRESS_BOOK_PERSONAL,
                dsdbm_items_main.DSDBM_ADDRESS_BOOK_PERSONAL_AUDIO_ALERTS_LIST,
                dsdbm_items_main.DSDBM_ADDRESS_BOOK_PERSONAL_CALL_ALERT_REPLY_MESSAGES,
                dsdbm_items_main.DSDBM_ADDRESS_BOOK_PERSONAL_ALIASES
            };

        /// <summary>
        /// Items that do not exist in this provider are skipped.
        /// </summary>
        internal virtual void PopulatePersonalAddressBook(IProvider provider)
        {
            foreach (var itemId in PersonalAddressBookItems)
            {
                if (provider.Items.Exists((int)itemId))
                {
                    PopulatePersonalAddressBookItem(provider.Items[(int)itemId]);
                }
            }
        }

        /// <summary>
        /// Adds blank records until the item reaches MaxRecords; an item that is already full is
        /// left unchanged.
        /// </summary>
        private void PopulatePersonalAddressBookItem(IDbItem item)
        {
            while (item.RecordCount < item.MaxRecords)
            {
                item.AddRecord();
            }
        }

        internal virtual void ClearPersonalAddressBook(IProvider provider)
        {
            foreach (var itemId in PersonalAddressBookItems)
            {
                provider.Items[(int)itemId].EmptyItem(true);
            }
        }

        /// <summary>
        /// Recomputes the totals, then sets the enabled flag from whether the personal table has
        /// any records.
        /// </summary>
        internal virtual void UpdatePersonalAddressBookFields(IProvider provider)
        {
            UpdatePersonalAddressBookTotals(provider);
            provider.Torso().DSDBM_CONFIGURATIONS[1].DSDBM_PERSONAL_ADDRESS_BOOK_ENABLED = provider.Torso().DSDBM_ADDRESS_BOOK_PERSONAL.Any().ToEnable();
        }

        /// <summary>
        /// Capacity is the number of personal records. Count includes only records whose name is
        /// not blank after NUL characters become spaces. Example: a name of three NULs turns into
        /// three spaces, so it is not counted.
        /// </summary>
        public virtual void UpdatePersonalAddressBookTotals(IProvider provider)
        {
            DSDBM_ADDRESS_BOOK_PERSONAL personalTable = provider.Torso().DSDBM_ADDRESS_BOOK_PERSONAL;
            provider.Torso().DSDBM_CONFIGURATIONS[1].DSDBM_PERSONAL_ADDRESS_BOOK_CAPACITY = personalTable.Count();
            int count = personalTable.
                Count(e => !string.IsNullOrWhiteSpace(e.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_NAME.Replace('\0', ' ')));
            provider.Torso().DSDBM_CONFIGURATIONS[1].DSDBM_PERSONAL_ADDRESS_BOOK_COUNT = count;
        }

        public virtual bool IsPersonalAddressBookEnabled(IProvider provider)
        {
            return provider.Torso().DSDBM_CONFIGURATIONS[1].DSDBM_PERSONAL_ADDRESS_BOOK_ENABLED.ToBool();
        }

        /// <summary>
        /// Checks the personal address book before programming. Returns false only when the
        /// personal items are to be read and the device cannot hold them, or the device and the
        /// configuration disagree on having them. Otherwise the check passes, and on a mismatch the
        /// items are marked to be skipped instead.
        /// </summary>
        public bool PreProgramValidateReadOnlyItems(
            IProvider provider,
            IProviderReader<IPartitionReader> targetProvider,
            ProgrammingParameters programmingParams)
        {
            // Not all XPAs currently have this tier, so ignore if it is missing.
            if (TierTypeProperties.IsCal(provider) ||
                TierTypeProperties.IsRadioAssembly(provider) ||
                !provider.Torso().DSDBM_ADDRESS_BOOK_PERSONAL.Exists())
            {
                return true;
            }

            IEnumerable<dsdbm_items_main> personalAddressBookItems = PersonalAddressBookItems;

            // True when the personal book is among the read-only torso items this programming run
            // will read.
            bool beingReadTorso = programmingParams.ReadOnlyTorsoItemsToProgram.Contains(
                personalAddressBookItems.First());

            // Null means the device does not support the item; otherwise it tells whether the
            // device already holds personal records.
            bool? deviceHasTorso = targetProvider.RecordsExist((int)personalAddressBookItems.First());

            if (!deviceHasTorso.HasValue)
            {
                // Not supported in device.
                if (beingReadTorso)
                {
                    provider.Messenger.Notify(Resources.PersonalAddressBookProgramNotSupported, NotifyStyle.Error);
                    return false;
                }

                // Otherwise don't worry about it.
                return true;
            }

            // The reading provider is switched to its torso partition before it is filled, so the
            // records are added there.
            if (deviceHasTorso.Value)
            {
                // Force population of the personal address book in the provider used for reading.
                IProvider read = programmingParams.ProviderForReading;
                read.SetCurrentPartition(read.TorsoPartition);
                PopulatePersonalAddressBook(read);
            }

            int count = provider.Torso().DSDBM_ADDRESS_BOOK_PERSONAL.Count();

            // A mismatch is an empty local book with a filled device book, or the reverse.
            if ((count == 0 && deviceHasTorso.Value) || (count != 0 && !deviceHasTorso.Value))
            {
                if (beingReadTorso)
                {
                    provider.Messenger.Notify(Resources.PersonalAddressBookProgramMismatch, NotifyStyle.Error);
                    return false;
                }
                else
                {
                    // Skip reading these items on program.
                    programmingParams.ReadOnlyTorsoItemsToSkipReadingOnProgram = personalAddressBookItems;
                }
            }

            return true;
        }
    }
}
