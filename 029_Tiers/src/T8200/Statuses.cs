/*
 * Keeps status labels and control statuses for selcall signalling systems in step across several
 * database items, reached through IPartitionReader.Items by item number or through the typed Torso
 * tables. Initialize registers the module's hooks: label-field enabling and propagation, portable
 * form validation, clean-up after a mobile-to-portable transfer, backwards-compatibility enum
 * checks and combo filtering. Label generation builds circular, doubly linked lists of alpha label
 * records; links are stored as record number minus one, and readers add one back. Home labels move
 * between the home, filtered and programmable-IO items through ConstructHomeStatuses,
 * UpdateFilteredHomeStatusLabels, SetFilteredHomeStatusLabels and GenerateHomeStatusTable. Free
 * status values come from InitialiseStatusList followed by FilterAvailableControlStatuses, and
 * item records are numbered from 1.
 */
namespace Tiers.T8200
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Garteno.DataSchema;
    using Garteno.Utilities;
    using Tiers.Common;
    using Tiers.T8100;
    using TerminalSupportSoftwareResources.Properties;
    using Types;
    using Types.Vector;
    using XpaCore;

    /// <summary>
    /// The Statuses feature module.
    /// </summary>
    internal class Statuses : IFeatureModule
    {
        /// <summary>
        /// Only mobiles support Emergency and Digital Switchable Antenna control statuses.
        /// </summary>
        internal static IEnumerable<rdclcm_controlType_t> MobileOnlyControlTypes = new[] { rdclcm_controlType_t.EMERGENCY, rdclcm_controlType_t.DSwAntMob, rdclcm_controlType_t.DSwAntSpkrMic };

        /// <summary>
        /// Item numbers passed to IPartitionReader.Items. The rest of the class reaches each item
        /// only through these constants, so they must match the partition layout the provider
        /// exposes.
        /// </summary>
        private const int SelcallItem = 29;
        private const int SelcallControlStatusItem = 32;
        private const int AlphaLabelsItem = 73;
        private const int HomeStatusLabelsItem = 77;
        private const int StatusConstLabelsItem = 78;
        private const int GlobalListPointersItem = 79;
        private const int AniPresetStatusItem = 1078;
        private const int AutoAckPresetStatusItem = 1080;
        private const int AutoFixedStatusItem = 1104;
        private const int CurrentControlStatusEntriesItem = 1115;
        private const int FilteredHomeStatusesItem = 1130;
        private const int ProgIoStatusLabelsItem = 1131;
        private const int ProgIoStatusLabelsBackupItem = 1132;

        /// <summary>
        /// The two list pointers are record numbers inside DSDBM_GLOBAL_LIST_POINTER (item 79) that
        /// hold the zero-based head of each label ring. The two type values are written into
        /// DSDBM_ALPHA_LABEL_TYPE to mark which ring an alpha label record belongs to.
        /// </summary>
        private const int HomeStatusLabelListPointer = 11;
        private const int SingleStatusLabelListPointer = 14;
        private const int HomeStatusLabelType = 10;
        private const int StatusLabelType = 13;

        #region IFeatureModule implementation

        /// <summary>
        /// Initializes external communication between tier features.
        /// </summary>
        /// <param name="tierHooks">The hook for any communication between tier feature modules.</param>
        public void Initialize(ITierHooks tierHooks)
        {
            // The label cell of a current control status row is editable only when the
            // two-argument IsDigitalOutputControlStatus overload accepts that row. That overload
            // requires the current selcall to be record 1, to use status labels, and the row to
            // have a digital I/O type.
            tierHooks.RegisterFieldEnableHandler("DSDBM_1115_LABEL", IsDigitalOutputControlStatus);
            // Once a label edit passes validation, OnControlStatusLabelChanged copies the new text
            // into the programmable IO label table and the intermediate entries.
            tierHooks.RegisterFieldValidatedHandler("DSDBM_1115_LABEL", OnControlStatusLabelChanged);
            // Portable forms are rejected when a mobile-only type still has Rx enabled; see
            // FormValidateControlStatusTypes.
            tierHooks.RegisterFormValidationHandler("usrctlControlStatus", FormValidateControlStatusTypes);
            // Each of these source/destination tier pairs runs the same clean-up on the portable
            // provider after a transfer: Rx is disabled on rows whose type is mobile-only.
            tierHooks.RegisterPreparePostTransferProcessing(TierType.Mobile, TierType.PortableAmerica, PrepareTransferMobileToPortable);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.MobileNonEuropeOpenSky, TierType.PortableAmerica, PrepareTransferMobileToPortable);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.MobileNonEuropeOpenSky, TierType.PortableNonAmericaNotTaitp25, PrepareTransferMobileToPortable);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.MobileNonEuropeOpenSky, TierType.PortableNonAmericaTaitp25, PrepareTransferMobileToPortable);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.MobileTrunkedMpt1327, TierType.PortableAmerica, PrepareTransferMobileToPortable);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.MobileTrunkedMpt1327, TierType.PortableNonAmericaNotTaitp25, PrepareTransferMobileToPortable);
            tierHooks.RegisterPreparePostTransferProcessing(TierType.MobileTrunkedMpt1327, TierType.PortableNonAmericaTaitp25, PrepareTransferMobileToPortable);
            // The two mobile registrations compare source and destination enum support. The
            // portable registration instead uses the one-provider overload, which rejects a fixed
            // set of Type values.
            tierHooks.RegisterBackwardsCompatibility(TierType.MobileNonEuropeOpenSkyTaitp25, 330, BackwardsCompatibilityCheckControlStatusValues);
            tierHooks.RegisterBackwardsCompatibility(TierType.MobileNonEuropeOpenSkyTaitp25, 341, BackwardsCompatibilityCheckControlStatusValues);
            tierHooks.RegisterBackwardsCompatibility(TierType.PortableNonEuropeOpenSky, 341, BackwardsCompatibilityCheckControlStatusValuesP25);
            // Removes unsupported entries from every ControlStatusType combo before it is shown.
            tierHooks.RegisterModifyComboItemsByUiidHandler("ControlStatusType", ProcessSelcallComboItems);
        }

        #endregion

        /// <summary>
        /// Delegates to the shared backwards-compatibility helper for the Type column of
        /// DSDBM_SELCALL_CONTROL_STATUS. The form category and form name are joined into the
        /// location string used in any message, and the result of the helper is returned unchanged.
        /// </summary>
        private bool BackwardsCompatibilityCheckControlStatusValues(IProvider sourceProvider, IProvider destProvider)
        {
            return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, dsdbm_items_main.DSDBM_SELCALL_CONTROL_STATUS, "Type", TerminalSupportSoftwareResources.Properties.Resources.FormCategory_Conventional_Features.FormJoinWithTrailing(TerminalSupportSoftwareResources.Properties.Resources.FormName_usrctlControlStatus), "ControlStatusType");
        }

        /// <summary>
        /// Enumerable.Range(15, 7) yields the values 15 through 21. All stops at the first value
        /// that EnsureEnumValueNotSet rejects, so the later values are not checked once one of them
        /// fails, and the method returns false.
        /// </summary>
        private bool BackwardsCompatibilityCheckControlStatusValuesP25(IProvider provider)
        {
            return Enumerable.Range(15, 7).All(unsupportedValue =>
                TierSupportHelpers.Support(provider).BackwardsCompatibility.EnsureEnumValueNotSet(provider, dsdbm_items_main.DSDBM_SELCALL_CONTROL_STATUS, "Type", TerminalSupportSoftwareResources.Properties.Resources.FormCategory_Conventional_Features.FormJoinWithTrailing(TerminalSupportSoftwareResources.Properties.Resources.FormName_usrctlControlStatus), unsupportedValue, "ControlStatusType"));
        }

        /// <summary>
        /// A stop notification counts as configured when the row's type is MONITOR or the stop type
        /// passed in, and only if Rx is active on that row. For example, a MONITOR row with Rx
        /// inactive returns false.
        /// </summary>
        internal static bool IsStopNotificationConfigured(Garteno.DataSchema.Torso.DSDBM_SELCALL_CONTROL_STATUSRow row, rdclcm_controlType_t matchingStopType)
        {
            return (row.DSDBM_SELCALL_CTRL_STATUS_TYPE == rdclcm_controlType_t.MONITOR || row.DSDBM_SELCALL_CTRL_STATUS_TYPE == matchingStopType) && row.IsRxActive;
        }

        /// <summary>
        /// Lists each type that appears on at least one Rx-active selcall control status row, once
        /// each, in the order the rows first use it. The method is virtual so a tier can override
        /// it.
        /// </summary>
        internal virtual IReadOnlyList<rdclcm_controlType_t> GetConfiguredControlTypes(IProvider provider)
        {
            return provider.Torso().DSDBM_SELCALL_CONTROL_STATUS
                .Where(r => r.IsRxActive)
                .Select(r => r.DSDBM_SELCALL_CTRL_STATUS_TYPE)
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// Rejects a portable configuration while any current control status row has a mobile-only
        /// type with Rx enabled. The result feeds form validation.
        /// </summary>
        internal bool FormValidateControlStatusTypes(IProvider provider)
        {
            // Mobile tiers accept every type, so the table is not scanned.
            if (TierTypeProperties.IsMobile(provider))
            {
                // mobiles support everything
                return true;
            }

            var currentControlStatuses = provider.Torso().DSDBM_CURRENT_CONTROL_STATUS_ENTRIES;
            // Only the first offending row is reported. The message names that row's value, the Rx
            // field label, the Rx state text and the type text, and the method then returns false.
            foreach (var row in currentControlStatuses)
            {
                if (MobileOnlyControlTypes.Contains(row.DSDBM_1115_TYPE) && row.DSDBM_1115_RX == pcapps_controlStatus_t.ENABLED)
                {
                    var receiveString = currentControlStatuses.DSDBM_1115_RX.GetEnumString((int)row.DSDBM_1115_RX);
                    var type = currentControlStatuses.DSDBM_1115_TYPE.GetEnumString((int)row.DSDBM_1115_TYPE);
                    provider.Messenger.Notify(Resources._CannotBeEnabledAs_IsNotSupportedOnPortables, NotifyStyle.Ok, row.DSDBM_1115_VALUE_TRACKER, currentControlStatuses.DSDBM_1115_RX.GetFieldLabel(), receiveString, type);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs on the destination provider after a mobile configuration has been transferred to a
        /// portable. Mobile-only rows are kept with their type unchanged; only their Rx flag is set
        /// to Disabled, which lets FormValidateControlStatusTypes pass afterwards.
        /// </summary>
        public virtual void PrepareTransferMobileToPortable(IProvider portableProvider)
        {
            foreach (var statusRow in portableProvider.Torso().DSDBM_SELCALL_CONTROL_STATUS)
            {
                if (MobileOnlyControlTypes.Contains(statusRow.DSDBM_SELCALL_CTRL_STATUS_TYPE))
                {
                    statusRow.DSDBM_SELCALL_CTRL_STATUS_RX = dsdbm_enable_t.Disabled;
                }
            }
        }

        /// <summary>
        /// Generate status labels. These MUST begin at position 0, and relate to the stored values 1:1.
        /// </summary>
        /// <param name="tier">The tier.</param>
        public void GenerateStatusDefaultLabels(ITier tier)
        {
            // The constant labels item is emptied first so its records start afresh and line up
            // one-for-one with the control types, starting at Off. The alpha labels item is not
            // emptied, so the new ring is appended after any records it already holds.
            IProvider provider = tier.CurrentProvider;
            ((IPartitionReader)provider).Items[StatusConstLabelsItem].EmptyItem(true);
            IDbItem alphaLabels = ((IPartitionReader)provider).Items[AlphaLabelsItem];
            IDbItem constLabels = ((IPartitionReader)provider).Items[StatusConstLabelsItem];

            // The loop below runs from Off up to and including this value. The upper bound depends
            // on the tier, as chosen in GetMaximumControlType.
            rdclcm_controlType_t labelCount = GetMaximumControlType(provider);

            // lastStatusLabel is the previous alpha record, with -1 meaning none yet. mid is the
            // head record of the ring, which is the Off entry.
            int lastStatusLabel = -1;
            int mid = 0;
            for (rdclcm_controlType_t i = rdclcm_controlType_t.Off; i <= labelCount; i++)
            {
                // Add alpha label.
                int alphaRecord = alphaLabels.AddRecord();
                // The Off entry is the head of the ring. Its zero-based index is stored in the
                // single-status-label slot of the global list pointers so that readers can find
                // the ring.
                if (i == rdclcm_controlType_t.Off)
                {
                    mid = alphaRecord;
                    ((IPartitionReader)provider).Items[GlobalListPointersItem].Fields["DSDBM_GLOBAL_LIST_POINTER"].set_ValueLong(SingleStatusLabelListPointer, alphaRecord - 1);
                }

                // Each constant label record points to its alpha record as a zero-based index, and
                // the alpha record stores the control type value as its reference id.
                int recordNumber = constLabels.AddRecord();
                constLabels.Fields["DSDBM_STATUS_CONST_LABELS_ALPHA_REF"].set_ValueLong(recordNumber, alphaRecord - 1);
                alphaLabels.Fields["DSDBM_ALPHA_LABEL_REF_ITEM_ID"].set_ValueLong(alphaRecord, (int)i);
                string statusLabel = ControlStatus.GetConstStatusLabel(constLabels, i);
                alphaLabels.Fields["DSDBM_ALPHA_LABEL_LABEL"].set_ValueString(alphaRecord, statusLabel);
                alphaLabels.Fields["DSDBM_ALPHA_LABEL_TYPE"].set_ValueLong(alphaRecord, StatusLabelType);

                // Connect to the previous and next labels.
                if (lastStatusLabel != -1)
                {
                    // Links are zero-based. Suppose the head lands in alpha record 5 and the next
                    // entry in record 6: record 6 gets prev = 4 and record 5 gets next = 5.
                    alphaLabels.Fields["DSDBM_ALPHA_LABEL_PREV_ITEM"].set_ValueLong(alphaRecord, lastStatusLabel - 1);
                    alphaLabels.Fields["DSDBM_ALPHA_LABEL_NEXT_ITEM"].set_ValueLong(lastStatusLabel, alphaRecord - 1);
                }

                // The last type closes the ring. Its next link points to the head and the head's
                // prev link points back to it, so both directions wrap around.
                if (i == labelCount)
                {
                    alphaLabels.Fields["DSDBM_ALPHA_LABEL_NEXT_ITEM"].set_ValueLong(alphaRecord, mid - 1);
                    alphaLabels.Fields["DSDBM_ALPHA_LABEL_PREV_ITEM"].set_ValueLong(mid, alphaRecord - 1);
                }

                // Remembered so that the next iteration can link back to this record.
                lastStatusLabel = alphaRecord;
            }
        }

        /// <summary>
        /// Tiers reported as 8200 or 9100 get labels up to DSwAntSpkrMic. Every other tier stops at
        /// EMERGENCY, so the antenna-control types get no default labels there.
        /// </summary>
        private static rdclcm_controlType_t GetMaximumControlType(IProvider provider)
        {
            if (!TierTypeProperties.Is8200(provider) && !TierTypeProperties.Is9100(provider))
            {
                return rdclcm_controlType_t.EMERGENCY;
            }
            else
            {
                return rdclcm_controlType_t.DSwAntSpkrMic;
            }
        }

        /// <summary>
        /// Generate Home Signalling System Status Labels.
        /// </summary>
        /// <param name="tier">The tier.</param>
        public void GenerateHomeSigSysStatusLabels(ITier tier)
        {
            // Builds a ring of 101 alpha records: one head record followed by one record for each
            // home status value from 0 to 99.
            IProvider provider = tier.CurrentProvider;
            IDbItem alphaLabels = ((IPartitionReader)provider).Items[AlphaLabelsItem];
            IDbItem homeStatusLabels = ((IPartitionReader)provider).Items[HomeStatusLabelsItem];

            // The home labels are sorted by value before they are looked up by value below.
            homeStatusLabels.SortValuesByField("DSDBM_HOME_STATUS_LABELS_VALUE");
            // The head record has an empty label and reference id 100, which keeps it apart from
            // the 0–99 ids of the entries. Its zero-based index becomes the home-status list
            // pointer.
            int alphaRecord = alphaLabels.AddRecord();
            alphaLabels.Fields["DSDBM_ALPHA_LABEL_LABEL"].set_ValueString(alphaRecord, string.Empty);
            alphaLabels.Fields["DSDBM_ALPHA_LABEL_TYPE"].set_ValueLong(alphaRecord, HomeStatusLabelType);
            alphaLabels.Fields["DSDBM_ALPHA_LABEL_REF_ITEM_ID"].set_ValueLong(alphaRecord, 100);
            ((IPartitionReader)provider).Items[GlobalListPointersItem].Fields["DSDBM_GLOBAL_LIST_POINTER"].set_ValueLong(HomeStatusLabelListPointer, alphaRecord - 1);
            int mid = alphaRecord;

            var last = mid;
            // Every value from 0 to 99 gets an alpha record, whether or not a home label exists
            // for it, so a value's position in the ring follows from the value itself.
            for (int i = 0; i <= 99; i++)
            {
                alphaRecord = alphaLabels.AddRecord();
                int homeStatusRecord = homeStatusLabels.FindRecNumOfId("DSDBM_HOME_STATUS_LABELS_VALUE", i, VectorBase.Forwards);
                // When a home label has this value, its text is copied and the home label stores a
                // back-reference to the alpha record as a zero-based index. Values without a label
                // get an empty string.
                if (homeStatusRecord != -1)
                {
                    alphaLabels.Fields["DSDBM_ALPHA_LABEL_LABEL"].set_ValueString(alphaRecord, homeStatusLabels.Fields["DSDBM_HOME_STATUS_LABELS_LABEL"].get_ValueString(homeStatusRecord));
                    homeStatusLabels.Fields["DSDBM_HOME_STATUS_LABELS_ALPHA_REF"].set_ValueLong(homeStatusRecord, alphaRecord - 1);
                }
                else
                {
                    alphaLabels.Fields["DSDBM_ALPHA_LABEL_LABEL"].set_ValueString(alphaRecord, string.Empty);
                }

                alphaLabels.Fields["DSDBM_ALPHA_LABEL_TYPE"].set_ValueLong(alphaRecord, HomeStatusLabelType);
                // The first entry links back to the head, because last starts at mid. Each later
                // entry links to the one before it.
                alphaLabels.Fields["DSDBM_ALPHA_LABEL_PREV_ITEM"].set_ValueLong(alphaRecord, last - 1);
                alphaLabels.Fields["DSDBM_ALPHA_LABEL_NEXT_ITEM"].set_ValueLong(last, alphaRecord - 1);
                alphaLabels.Fields["DSDBM_ALPHA_LABEL_REF_ITEM_ID"].set_ValueLong(alphaRecord, i);
                // Value 99 closes the ring: its next link points to the head and the head's prev
                // link points to it.
                if (i == 99)
                {
                    alphaLabels.Fields["DSDBM_ALPHA_LABEL_NEXT_ITEM"].set_ValueLong(alphaRecord, mid - 1);
                    alphaLabels.Fields["DSDBM_ALPHA_LABEL_PREV_ITEM"].set_ValueLong(mid, alphaRecord - 1);
                }

                last = alphaRecord;
            }
        }

        /// <summary>
        /// Filters the full Home Status Labels table into the filtered home statuses table,
        /// leaving out values used by control statuses.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="selcallRecordNumber">The SELCALL record number to update.</param>
        /// <returns>Returns true.</returns>
        public bool UpdateFilteredHomeStatusLabels(ITier tier, int selcallRecordNumber)
        {
            // Rebuilds the filtered home statuses from the full home label list, leaving out any
            // value already taken by a current control status. When the given selcall record does
            // not use labels, nothing is changed but the grids are still refreshed.
            IDbItem homeStatusLabels = ((IPartitionReader)tier.CurrentProvider).Items[HomeStatusLabelsItem];
            IDbItem filteredHomeStatuses = ((IPartitionReader)tier.CurrentProvider).Items[FilteredHomeStatusesItem];
            IProvider provider = tier.CurrentProvider;
            // The flag is read from the selcall record passed in, not from the current selcall
            // number.
            if (((IPartitionReader)provider).Items[SelcallItem].Fields["DSDBM_SELCALL_USE_STATUS_LABELS"].get_ValueLong(selcallRecordNumber) == 1)
            {
                // clear the current overall stop statuses
                ((IPartitionReader)provider).Items[FilteredHomeStatusesItem].EmptyItem(true);
                ((IPartitionReader)provider).Items[ProgIoStatusLabelsItem].EmptyItem(true);

                if (homeStatusLabels.RecordCount != 0)
                {
                    // Keeps a home label only if no current control status row has the same
                    // ValueTracker. For example, home labels 3, 4 and 7 with a control status on 4
                    // leave 3 and 7 in the filtered item.
                    for (int x = 1; x <= homeStatusLabels.RecordCount; x++)
                    {
                        int val = homeStatusLabels.Fields["DSDBM_HOME_STATUS_LABELS_VALUE"].get_ValueLong(x);

                        if (((IPartitionReader)provider).Items[CurrentControlStatusEntriesItem].FindRecNumOfId("ValueTracker", val, VectorBase.Forwards) == -1)
                        {
                            int newRecord = filteredHomeStatuses.AddRecord();
                            filteredHomeStatuses.Fields["DSDBM_HOME_STATUS_VALUE"].set_ValueLong(newRecord, val);
                            filteredHomeStatuses.Fields["DSDBM_HOME_STATUS_LABEL"].set_ValueString(newRecord, homeStatusLabels.Fields["DSDBM_HOME_STATUS_LABELS_LABEL"].get_ValueString(x));
                        }
                    }
                }

                ((IPartitionReader)provider).Items[ProgIoStatusLabelsBackupItem].CopyToItem(((IPartitionReader)provider).Items[ProgIoStatusLabelsItem]);
            }

            // Both grids are refreshed on every call, whatever the use-labels flag holds, and the
            // method always returns true.
            tier.Messenger.RefreshGridByUIID("DSDBM_HOME_STATUS_VALUE");
            tier.Messenger.RefreshGridByUIID("DSDBM_HOME_PROGIO_STATUS_VALUE");
            return true;
        }

        /// <summary>
        /// Sets the filtered home status labels.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <returns>Returns true.</returns>
        public bool SetFilteredHomeStatusLabels(ITier tier)
        {
            // Copies the edited filtered statuses back into the full home label item and copies
            // the working programmable IO labels into their backup, which is the reverse of
            // UpdateFilteredHomeStatusLabels.
            IProvider provider = tier.CurrentProvider;
            // The current selcall record number is held in record 1 of the CURRENTSELCALLNUMBER
            // field.
            int curSel = ((IPartitionReader)provider).get_Field("CURRENTSELCALLNUMBER").get_ValueLong(1);
            if (((IPartitionReader)provider).Items[SelcallItem].Fields["DSDBM_SELCALL_USE_STATUS_LABELS"].get_ValueLong(curSel) == 1)
            {
                ((IPartitionReader)provider).Items[HomeStatusLabelsItem].EmptyItem(true);
                ((IPartitionReader)provider).Items[ProgIoStatusLabelsBackupItem].EmptyItem(true);

                // The home labels were emptied above, so they end up holding exactly the filtered
                // records. Values used by control statuses are left out of them here;
                // GenerateHomeStatusTable merges the backed-up programmable IO entries back in.
                var filteredHomeStatuses = ((IPartitionReader)provider).Items[FilteredHomeStatusesItem];
                var homeStatusLabels = ((IPartitionReader)provider).Items[HomeStatusLabelsItem];

                var filteredRecordCount = filteredHomeStatuses.RecordCount;
                if (filteredRecordCount != 0)
                {
                    for (int i = 1; i <= filteredRecordCount; i++)
                    {
                        int newRecord = homeStatusLabels.AddRecord();
                        homeStatusLabels.Fields["DSDBM_HOME_STATUS_LABELS_VALUE"].set_ValueLong(newRecord, filteredHomeStatuses.Fields["DSDBM_HOME_STATUS_VALUE"].get_ValueLong(i));
                        homeStatusLabels.Fields["DSDBM_HOME_STATUS_LABELS_LABEL"].set_ValueString(newRecord, filteredHomeStatuses.Fields["DSDBM_HOME_STATUS_LABEL"].get_ValueString(i));
                    }
                }

                ((IPartitionReader)provider).Items[ProgIoStatusLabelsItem].CopyToItem(((IPartitionReader)provider).Items[ProgIoStatusLabelsBackupItem]);
            }

            // Always true, including when the current selcall does not use labels and nothing is
            // copied.
            return true;
        }

        /// <summary>
        /// Generates the home status table.
        /// </summary>
        /// <param name="tier">The tier.</param>
        public void GenerateHomeStatusTable(ITier tier)
        {
            // Merges the programmable IO backup into the home labels. A home label with the same
            // value has its text overwritten by the backup's label; a value not yet present is
            // appended.
            IProvider provider = tier.CurrentProvider;
            IDbItem progIoBackup = ((IPartitionReader)provider).Items[ProgIoStatusLabelsBackupItem];
            IDbItem homeStatusLabels = ((IPartitionReader)provider).Items[HomeStatusLabelsItem];
            // Sorting happens before the merge, so any records appended by the loop land at the
            // end and are not placed in value order.
            homeStatusLabels.SortValuesByField("DSDBM_HOME_STATUS_LABELS_VALUE");

            int progIoRecordCount = progIoBackup.RecordCount;
            if (progIoRecordCount != 0)
            {
                for (int i = 1; i <= progIoRecordCount; i++)
                {
                    int homeRecord = homeStatusLabels.FindRecNumOfId("DSDBM_HOME_STATUS_LABELS_VALUE", progIoBackup.Fields["DSDBM_HOME_PROGIO_STATUS_VALUE"].get_ValueLong(i), VectorBase.Forwards);
                    // There is no home label for this value yet, so a new record is appended and
                    // then filled.
                    if (homeRecord == -1)
                    {
                        homeRecord = homeStatusLabels.AddRecord();
                    }

                    homeStatusLabels.Fields["DSDBM_HOME_STATUS_LABELS_VALUE"].set_ValueLong(homeRecord, progIoBackup.Fields["DSDBM_HOME_PROGIO_STATUS_VALUE"].get_ValueLong(i));
                    homeStatusLabels.Fields["DSDBM_HOME_STATUS_LABELS_LABEL"].set_ValueString(homeRecord, progIoBackup.Fields["DSDBM_HOME_PROGIO_STATUS_LABEL"].get_ValueString(i));
                }
            }
        }

        /// <summary>
        /// Construct the home statuses table.
        /// </summary>
        /// <param name="tier">The requesting tier.</param>
        public void ConstructHomeStatuses(ITier tier)
        {
            // Finds the selcall that uses status labels, refreshes the home label texts from their
            // alpha records, and moves the labels of its digital I/O control statuses out of the
            // home labels and into the programmable IO backup.
            int[] recordNumbers = null;
            int x = 0;
            int selCallID = 0;
            IProvider provider = tier.CurrentProvider;
            bool exitLoop = false;

            // search for the SELCALL that uses status labels
            IDbField useStatusLabelsField = ((IPartitionReader)provider).Items[SelcallItem].Fields["DSDBM_SELCALL_USE_STATUS_LABELS"];
            // The scan picks the first selcall record whose use-labels flag is 1, and x holds that
            // record.
            for (int i = 1; i <= useStatusLabelsField.RecordCount; i++)
            {
                if (useStatusLabelsField.get_ValueLong(i) == 1)
                {
                    x = i;
                    exitLoop = true;
                    // exitLoop has just been set, so this always breaks on the first match.
                    if (exitLoop)
                    {
                        break;
                    }
                }
            }

            // When no selcall uses labels the method returns before touching any item.
            if (!exitLoop)
            {
                return;
            }

            // Control statuses are later matched on SignalSystemId against this SelcallID value.
            selCallID = ((IPartitionReader)provider).Items[SelcallItem].Fields["SelcallID"].get_ValueLong(x);
            IDbItem homeStatusLabels = ((IPartitionReader)provider).Items[HomeStatusLabelsItem];
            IDbItem alphaLabels = ((IPartitionReader)provider).Items[AlphaLabelsItem];
            IDbItem controlStatuses = ((IPartitionReader)provider).Items[SelcallControlStatusItem];
            IDbItem progIoBackup = ((IPartitionReader)provider).Items[ProgIoStatusLabelsBackupItem];

            // Emptied so that the loop below rebuilds the backup only from this selcall's digital
            // I/O statuses.
            if (progIoBackup.RecordCount != 0)
            {
                progIoBackup.EmptyItem(true);
            }

            // Refreshes every home label's text from the alpha record it refers to. The stored
            // reference is zero-based, so one is added to get the record number.
            for (int i = 1; i <= homeStatusLabels.RecordCount; i++)
            {
                homeStatusLabels.Fields["DSDBM_HOME_STATUS_LABELS_LABEL"].set_ValueString(i, alphaLabels.Fields["DSDBM_ALPHA_LABEL_LABEL"].get_ValueString(homeStatusLabels.Fields["DSDBM_HOME_STATUS_LABELS_ALPHA_REF"].get_ValueLong(i) + 1));
            }

            // recordNumbers receives the control status records (item 32) whose SignalSystemId
            // matches, and the body runs only when there is at least one.
            if (controlStatuses.FindMatchesLong("SignalSystemId", selCallID, ref recordNumbers))
            {
                foreach (var row in recordNumbers)
                {
                    var ctrlStatType = (rdclcm_controlType_t)controlStatuses.Fields["Type"].get_ValueLong(row);
                    // Only digital I/O types move to the programmable IO list; other types leave
                    // the home labels as they are.
                    if (this.IsDigitalOutputControlStatus(ctrlStatType))
                    {
                        int val = controlStatuses.Fields["Value"].get_ValueLong(row);
                        int homeRecord = homeStatusLabels.FindRecNumOfId("DSDBM_HOME_STATUS_LABELS_VALUE", val, VectorBase.Forwards);
                        // A digital status whose value has no home label adds nothing to the
                        // backup.
                        if (homeRecord != -1)
                        {
                            // The alpha reference is zero-based, so it is incremented before being
                            // used as a record number.
                            int alphaRecord = homeStatusLabels.Fields["DSDBM_HOME_STATUS_LABELS_ALPHA_REF"].get_ValueLong(homeRecord);
                            alphaRecord++;

                            // create a new record in the programmable IO stop statuses table
                            int newRowNumber = progIoBackup.AddRecord();

                            // set the record number
                            progIoBackup.Fields["DSDBM_HOME_PROGIO_STATUS_VALUE"].set_ValueLong(newRowNumber, val);
                            // The backup keeps value, label text and control type, which lets
                            // later code find the entry by type as well as by value.
                            progIoBackup.Fields["DSDBM_HOME_PROGIO_STATUS_LABEL"].set_ValueString(newRowNumber, alphaLabels.Fields["DSDBM_ALPHA_LABEL_LABEL"].get_ValueString(alphaRecord));
                            progIoBackup.Fields["DSDBM_SELCALL_CTRL_STATUS_TYPE"].set_ValueLong(newRowNumber, (int)ctrlStatType);

                            // The home label is deleted once its data is in the backup, so a value
                            // appears in only one of the two lists.
                            homeStatusLabels.DeleteRecord(homeRecord);
                        }
                    }
                }
            }

            // Rebuilds the filtered item using the use-labels flag of selcall record 1, whichever
            // record x was found above.
            UpdateFilteredHomeStatusLabels(tier, 1);
        }

        /// <summary>
        /// Get a list of available statuses for the ControlStatusType and ControlStatusValue comboboxes.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="comboItems">The items in the combo.</param>
        /// <param name="uiid">The combo UIID.</param>
        /// <param name="rec">The current record number.</param>
        /// <returns>Returns true.</returns>
        public bool GetListAvailableStatuses(ITier tier, ComboItems comboItems, string uiid, int rec)
        {
            // Fills a combo with the status values still free for the current selcall, in
            // ascending order. Values used by other rows, by presets and by home labels are
            // removed first.
            IProvider provider = tier.CurrentProvider;
            int ctrlStatRecNumber = ((IPartitionReader)provider).get_Field("CURRENTSELCALLNUMBER").get_ValueLong(1);
            // Starts from every value 0 to max-1. For example, a Tx format with one 'S' gives 0 to
            // 15 and any other count gives 0 to 99.
            VLong statuses = this.InitialiseStatusList(this.MaxStatuses(tier, ctrlStatRecNumber));
            dsdbm_enable_t txEnabled = dsdbm_enable_t.Disabled;

            // The Tx state is read only for the value combo and only when the stored field is
            // numeric; otherwise Disabled is assumed. That means fixed-format burst values are
            // also excluded, because FilterAvailableControlStatuses drops them whenever Tx is not
            // Enabled.
            if (uiid == "ControlStatusValue" && CommonGlobals.IsNumeric(((IPartitionReader)provider).Items[CurrentControlStatusEntriesItem].Fields["Tx"].get_ValueLong(rec)))
            {
                txEnabled = (dsdbm_enable_t)((IPartitionReader)provider).Items[CurrentControlStatusEntriesItem].Fields["Tx"].get_ValueLong(rec);
            }

            // For the value combo the row's own record is passed, so its current value stays
            // selectable. The type combo passes -1, which removes every row's value.
            this.FilterAvailableControlStatuses(tier, statuses, uiid, txEnabled, uiid == "ControlStatusValue" ? rec : -1);

            // The combo is cleared first, so an empty list leaves it with no items at all.
            comboItems.Clear();
            if (statuses.Count != 0)
            {
                for (int i = 0; i <= statuses.Count - 1; i++)
                {
                    comboItems.Add(statuses[i].ToString());
                }
            }

            return true;
        }

        /// <summary>
        /// Check that the current control status type does not conflict with existing statuses, in which case
        /// allow the User to swap.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="newType">The new Control Status Type value.</param>
        /// <param name="rec">The control status record.</param>
        /// <returns>True if the new type is valid.</returns>
        public bool ValidateChangedControlStatusType(ITier tier, rdclcm_controlType_t newType, int rec)
        {
            // Set only when both the old and the new type already own a programmable IO record and
            // their values were swapped. In that case the add/remove step at the end is skipped.
            bool validDigitalStatusTypeSwap = false;

            IProvider provider = tier.CurrentProvider;
            IDbItem controlStatuses = ((IPartitionReader)provider).Items[CurrentControlStatusEntriesItem];
            IDbItem progIoStatuses = ((IPartitionReader)provider).Items[ProgIoStatusLabelsItem];

            // Every other row that already uses newType triggers a prompt. Declining any one of
            // them rejects the change outright.
            for (int r = 1; r <= controlStatuses.RecordCount; r++)
            {
                if ((r != rec) && ((int)newType == controlStatuses.Fields["Type"].get_ValueLong(r)))
                {
                    string noteOne = Resources.TheControlStatusTypeMustBeUniqueThisTypeHasBeenUsedByControlStatusValue_Tk0__Tk1_DoYouWantToSwapThem;
                    // The other row's value is passed as the first message argument, together with
                    // a line break.
                    string val = controlStatuses.Fields["ValueTracker"].get_ValueLong(r).ToString();

                    if (tier.Messenger.Notify(noteOne, NotifyStyle.YesNo, val, Environment.NewLine) == NotifyResult.Yes)
                    {
                        // Read before the Type fields are swapped below, so this is the type rec
                        // had before the change.
                        rdclcm_controlType_t oldType = (rdclcm_controlType_t)controlStatuses.Fields["Type"].get_ValueLong(rec);

                        // Labels are swapped together with the types, so each label moves with its
                        // type.
                        string swapStr = controlStatuses.Fields["DSDBM_1115_LABEL"].get_ValueString(rec);
                        string newStr = controlStatuses.Fields["DSDBM_1115_LABEL"].get_ValueString(r);
                        controlStatuses.Fields["DSDBM_1115_LABEL"].set_ValueString(rec, newStr);
                        controlStatuses.Fields["DSDBM_1115_LABEL"].set_ValueString(r, swapStr);

                        // swap the home stop statuses across if the types are different... if they're both digital statuses this may not apply
                        if (this.IsDigitalOutputControlStatus(oldType) || this.IsDigitalOutputControlStatus(newType))
                        {
                            int recNumberOld = -1;
                            int recNumberNew = -1;

                            // Finds the programmable IO record for each type. If a type appears
                            // more than once, the last match wins.
                            for (int i = 1; i <= progIoStatuses.RecordCount; i++)
                            {
                                int progIoType = progIoStatuses.Fields["DSDBM_SELCALL_CTRL_STATUS_TYPE"].get_ValueLong(i);
                                if (progIoType == (int)newType)
                                {
                                    recNumberNew = i;
                                }

                                if (progIoType == (int)oldType)
                                {
                                    recNumberOld = i;
                                }
                            }

                            // Both types own a record, so only the values are exchanged. For
                            // example, old-type value 12 and new-type value 30 end up as 30 and
                            // 12.
                            if (recNumberOld != -1 && recNumberNew != -1)
                            {
                                IDbField valueData = progIoStatuses.Fields["DSDBM_HOME_PROGIO_STATUS_VALUE"];
                                int temp = valueData.get_ValueLong(recNumberOld);
                                valueData.set_ValueLong(recNumberOld, valueData.get_ValueLong(recNumberNew));
                                valueData.set_ValueLong(recNumberNew, temp);
                                validDigitalStatusTypeSwap = true;
                            }
                            else if (recNumberOld != -1)
                            {
                                progIoStatuses.Fields["DSDBM_HOME_PROGIO_STATUS_VALUE"].set_ValueLong(recNumberOld, controlStatuses.Fields["ValueTracker"].get_ValueLong(r));
                            }
                            else if (recNumberNew != -1)
                            {
                                progIoStatuses.Fields["DSDBM_HOME_PROGIO_STATUS_VALUE"].set_ValueLong(recNumberNew, controlStatuses.Fields["ValueTracker"].get_ValueLong(rec));
                            }
                        }

                        // Row rec receives the new type and the conflicting row receives the old
                        // one, keeping each type unique across the rows.
                        controlStatuses.Fields["Type"].set_ValueLong(rec, (int)newType);
                        controlStatuses.Fields["Type"].set_ValueLong(r, (int)oldType);
                        tier.Messenger.RefreshGridByUIID("ControlStatusType");
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            // Runs when the type changed without a conflict, or after a swap in which both records
            // were not already present. In the swap case the Type read for rec below is already
            // newType.
            if (!validDigitalStatusTypeSwap)
            {
                rdclcm_controlType_t oldType = (rdclcm_controlType_t)controlStatuses.Fields["Type"].get_ValueLong(rec);
                // Removes the programmable IO records that belong to the type being replaced.
                if (IsDigitalOutputControlStatus(oldType))
                {
                    for (int i = 1; i <= progIoStatuses.RecordCount; i++)
                    {
                        if (progIoStatuses.Fields["DSDBM_SELCALL_CTRL_STATUS_TYPE"].get_ValueLong(i) == (int)oldType)
                        {
                            progIoStatuses.DeleteRecord(i);
                        }
                    }
                }

                // A digital new type gets a fresh programmable IO record that carries rec's value.
                // Its label is not set here.
                if (IsDigitalOutputControlStatus(newType))
                {
                    int newRecNumber = progIoStatuses.AddRecord();
                    progIoStatuses.Fields["DSDBM_HOME_PROGIO_STATUS_VALUE"].set_ValueLong(newRecNumber, controlStatuses.Fields["ValueTracker"].get_ValueLong(rec));
                    progIoStatuses.Fields["DSDBM_SELCALL_CTRL_STATUS_TYPE"].set_ValueLong(newRecNumber, (int)newType);
                }
            }

            return true;
        }

        /// <summary>
        /// Copies an edited label to the other places that hold it. Rows without a digital I/O type
        /// return at once.
        /// </summary>
        public void OnControlStatusLabelChanged(IProvider provider, int recordNumber)
        {
            var torso = provider.Torso();
            var currCtrlStatusRow = torso.DSDBM_CURRENT_CONTROL_STATUS_ENTRIES[recordNumber];
            var statusValue = currCtrlStatusRow.DSDBM_1115_VALUE_TRACKER;
            if (!IsDigitalOutputControlStatus(currCtrlStatusRow.DSDBM_1115_TYPE))
            {
                return;
            }

            var labelValue = currCtrlStatusRow.DSDBM_1115_LABEL;

            // First throws InvalidOperationException when no programmable IO label row has this
            // value, so one must exist before a digital label is edited.
            torso.DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELS.First(r => r.DSDBM_HOME_PROGIO_STATUS_VALUE == statusValue).DSDBM_HOME_PROGIO_STATUS_LABEL = labelValue;
            // The row's type, taken as an integer, is compared with the status value. On each
            // match, every intermediate entry whose DSDBM_TYPE equals that value gets the new
            // label.
            foreach (var row in torso.DSDBM_SELCALL_CONTROL_STATUS)
            {
                if ((int)row.DSDBM_SELCALL_CTRL_STATUS_TYPE == statusValue)
                {
                    int signalingSystemId = row.DSDBM_SELCALL_CTRL_STATUS_SIG_SYSTEM_ID;
                    foreach (var controlStausToSend in torso.DSDBM_INTERMEDIATE_CONTROL_STATUS_ENTRIES)
                    {
                        if (controlStausToSend.DSDBM_TYPE == statusValue)
                        {
                            controlStausToSend.DSDBM_LABEL = labelValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ensure the UI displays the correct Status Value, even if the control status type combobox has been changed.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="newValue">The new Status Value.</param>
        /// <param name="rec">The control status record.</param>
        /// <returns>True on success.</returns>
        public bool ValidateChangedControlStatusValue(ITier tier, int newValue, int rec)
        {
            // Accepts a new value for a control status row only if CheckControlStatusConflicts
            // passes for it. When it fails, the message has already been shown and false is
            // returned.
            bool updatedFilteredHomeStatusValue = false;
            IProvider provider = tier.CurrentProvider;
            IDbItem controlStatuses = ((IPartitionReader)provider).Items[CurrentControlStatusEntriesItem];
            IDbItem progIoStatuses = ((IPartitionReader)provider).Items[ProgIoStatusLabelsItem];
            // The row's value before the change is read so that programmable IO records carrying
            // it can be found.
            int currVal = controlStatuses.Fields["ValueTracker"].get_ValueLong(rec);
            dsdbm_enable_t txEnabled = (dsdbm_enable_t)controlStatuses.Fields["Tx"].get_ValueLong(rec);
            if (this.CheckControlStatusConflicts(tier, newValue, txEnabled))
            {
                IDbField progIoValues = progIoStatuses.Fields["DSDBM_HOME_PROGIO_STATUS_VALUE"];
                // Every programmable IO record that carried the old value is moved to the new one,
                // which keeps its label tied to this row.
                for (int i = 1; i <= progIoValues.RecordCount; i++)
                {
                    if (progIoValues.get_ValueLong(i) == currVal)
                    {
                        progIoValues.set_ValueLong(i, newValue);
                    }
                }

                updatedFilteredHomeStatusValue = true;
            }

            return updatedFilteredHomeStatusValue;
        }

        /// <summary>
        /// Checks the added control status.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <returns>Returns true on success.</returns>
        public bool CheckAddedControlStatus(ITier tier)
        {
            // Fills in a row that has just been added to the current control status entries: the
            // selcall id, the lowest free value, the first unused type, a label, and, where
            // needed, a programmable IO record.
            IProvider provider = tier.CurrentProvider;
            var controlStatusEntries = provider.Torso().DSDBM_CURRENT_CONTROL_STATUS_ENTRIES;
            IDbItem progIoStatuses = ((IPartitionReader)provider).Items[ProgIoStatusLabelsItem];
            int ctrlStatRecNumber = ((IPartitionReader)provider).get_Field("CURRENTSELCALLNUMBER").get_ValueLong(1);
            int selNumberToCopy = ((IPartitionReader)provider).Items[SelcallItem].Fields["SelcallID"].get_ValueLong(ctrlStatRecNumber);

            var digitalIOLabelRows = provider.Torso().DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELS;

            // Get the number of statuses allowed for the current selcall
            VLong statuses = new VLong();
            statuses = this.InitialiseStatusList(this.MaxStatuses(tier, ctrlStatRecNumber));
            // The new row is taken to be the last record, so the record count doubles as its
            // record number.
            int newRowNumber = controlStatusEntries.Count();
            var typeField = controlStatusEntries.DSDBM_1115_TYPE;
            var availableValues = typeField.ComboIndexValues;
            // The types of every other row are collected, and the new row's own default type is
            // excluded so that it does not count as used.
            var dsdbm1115Types = typeField.RecordNumbers.Where(r => r != newRowNumber).Select(r => typeField.get_ValueLong(r)).ToList();
            // Picks the first combo type not used by another row. For example, with combo values
            // 0, 1, 2 and 3 and other rows on 0 and 2, the new type is 1. First throws when every
            // type is already taken.
            int newType = availableValues.Except(dsdbm1115Types).First();

            // Tx is treated as Disabled, so fixed-format burst values are removed as well. Because
            // the list is sorted, statuses[0] is the lowest free value.
            this.FilterAvailableControlStatuses(tier, statuses, "ControlStatusValue", dsdbm_enable_t.Disabled, newRowNumber);
            controlStatusEntries[newRowNumber].DSDBM_1115_SELCALL_ID = selNumberToCopy;
            controlStatusEntries[newRowNumber].DSDBM_1115_VALUE_TRACKER = statuses[0];
            controlStatusEntries[newRowNumber].DSDBM_1115_TYPE = (rdclcm_controlType_t)newType;
            rdclcm_controlType_t ctrlStatType = controlStatusEntries[newRowNumber].DSDBM_1115_TYPE;
            controlStatusEntries[newRowNumber].DSDBM_1115_LABEL = ControlStatus.GetConstStatusLabel(progIoStatuses, ctrlStatType);
            // For a digital type that already has a programmable IO label row, that shared label
            // replaces the constant label.
            if (this.IsDigitalOutputControlStatus(ctrlStatType))
            {
                var digitalIOControlStatusLabels = digitalIOLabelRows.FirstOrDefault(r => r.DSDBM_SELCALL_CTRL_STATUS_TYPE == ctrlStatType);
                if (digitalIOControlStatusLabels != null)
                {
                    controlStatusEntries[newRowNumber].DSDBM_1115_LABEL = progIoStatuses.Fields["DSDBM_HOME_PROGIO_STATUS_LABEL"].get_ValueString(digitalIOControlStatusLabels.RecordNumber);
                }
            }

            // On portables a mobile-only type starts with Rx disabled, which keeps
            // FormValidateControlStatusTypes from rejecting the form.
            if (TierTypeProperties.IsPortable(tier) && MobileOnlyControlTypes.Contains((rdclcm_controlType_t)newType))
            {
                controlStatusEntries[newRowNumber].DSDBM_1115_RX = pcapps_controlStatus_t.DISABLED;
            }

            // For the home system, a digital type must have a programmable IO record. One is
            // created with the row's value, type and constant label when none exists; otherwise
            // the row takes the existing label.
            if (TierSupportHelpers.Support(tier).SelcallUtils.IsCurrentSystemHomeSystem(tier) && IsDigitalOutputControlStatus(ctrlStatType))
            {
                var digitalIOControlStatusLabels = digitalIOLabelRows.FirstOrDefault(r => r.DSDBM_SELCALL_CTRL_STATUS_TYPE == ctrlStatType);
                if (digitalIOControlStatusLabels == null)
                {
                    int newRecord = progIoStatuses.AddRecord();
                    progIoStatuses.Fields["DSDBM_HOME_PROGIO_STATUS_VALUE"].set_ValueLong(newRecord, controlStatusEntries[newRowNumber].DSDBM_1115_VALUE_TRACKER);
                    progIoStatuses.Fields["DSDBM_SELCALL_CTRL_STATUS_TYPE"].set_ValueLong(newRecord, (int)controlStatusEntries[newRowNumber].DSDBM_1115_TYPE);
                    progIoStatuses.Fields["DSDBM_HOME_PROGIO_STATUS_LABEL"].set_ValueString(newRecord, ControlStatus.GetConstStatusLabel(progIoStatuses, ctrlStatType));
                }
                else
                {
                    controlStatusEntries[newRowNumber].DSDBM_1115_LABEL = progIoStatuses.Fields["DSDBM_HOME_PROGIO_STATUS_LABEL"].get_ValueString(digitalIOControlStatusLabels.RecordNumber);
                }
            }

            return true;
        }

        /// <summary>
        /// Add a new status label to the control status label list.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <returns>Returns true on success.</returns>
        public bool AddStatusLabel(ITier tier)
        {
            // Assigns a value and a default label to the filtered home status that was just
            // appended. The value is the lowest one not used by a control status or by any other
            // filtered label.
            VLong statuses = this.InitialiseStatusList(this.MaxStatuses(tier));
            IProvider provider = tier.CurrentProvider;
            IDbItem filteredHomeStatuses = ((IPartitionReader)provider).Items[FilteredHomeStatusesItem];

            // the last record is the newly added one
            int filteredRecordCount = filteredHomeStatuses.RecordCount;

            // remove existing statuses
            IDbField controlStatusValues = ((IPartitionReader)provider).Items[CurrentControlStatusEntriesItem].Fields["ValueTracker"];
            // Control status values are removed. The remaining list is still sorted, so index 0
            // stays the lowest free value.
            for (int i = 1; i <= controlStatusValues.RecordCount; i++)
            {
                int recNum = statuses.Find(controlStatusValues.get_ValueLong(i), SearchDirection.BackFromEnd);
                if (recNum != -1)
                {
                    statuses.Remove(recNum);
                }
            }

            IDbField homeStatusValues = filteredHomeStatuses.Fields["DSDBM_HOME_STATUS_VALUE"];
            // The last record is the new one and is left out, so its own placeholder value does
            // not block anything. For example, with max 16, control statuses on 0 and 1 and labels
            // on 2, the value chosen is 3.
            for (int i = 1; i <= filteredRecordCount - 1; i++)
            {
                int recNum = statuses.Find(homeStatusValues.get_ValueLong(i), SearchDirection.BackFromEnd);
                if (recNum != -1)
                {
                    statuses.Remove(recNum);
                }
            }

            // the list is sorted, get the first value
            int toUse = statuses[0];
            // The value goes into the new last record, and its label is the radio-language status
            // resource formatted with that value.
            homeStatusValues.set_ValueLong(filteredRecordCount, toUse);
            string statusStr = homeStatusValues.RunForRadioLanguage(() => Resources.Status__Tk0_); // use the radio language
            filteredHomeStatuses.Fields["DSDBM_HOME_STATUS_LABEL"].set_ValueString(filteredRecordCount, string.Format(statusStr, toUse)); // home status label

            return true;
        }

        /// <summary>
        /// Gets the value from ValueTracker control.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="rec">The control status record.</param>
        public void GetControlStatusValue(ITier tier, int rec)
        {
            // Copies the stored Value of a selcall control status record into ValueTracker.
            // SetControlStatusValue makes the copy in the other direction.
            IDbItem controlStatuses = ((IPartitionReader)tier.CurrentProvider).Items[SelcallControlStatusItem];

            // copy value from value to tracker
            controlStatuses.Fields["ValueTracker"].set_ValueLong(rec, controlStatuses.Fields["Value"].get_ValueLong(rec));
        }

        /// <summary>
        /// Sets the value field from ValueTracker control.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="rec">The control status record.</param>
        public void SetControlStatusValue(ITier tier, int rec)
        {
            // Copies ValueTracker back into Value for the same record, the reverse of
            // GetControlStatusValue.
            IDbItem controlStatuses = ((IPartitionReader)tier.CurrentProvider).Items[SelcallControlStatusItem];

            // copy value from tracker to value
            controlStatuses.Fields["Value"].set_ValueLong(rec, controlStatuses.Fields["ValueTracker"].get_ValueLong(rec));
        }

        /// <summary>
        /// Returns a sorted list holding every value from 0 to max-1, with 100 as the default
        /// bound. For example, max 16 yields 0 to 15. Callers then remove values that are taken and
        /// read index 0 as the lowest free one.
        /// </summary>
        private VLong InitialiseStatusList(int max = 100)
        {
            VLong statuses = new VLong();
            statuses.Capacity = max;
            statuses.Sorted = true;

            for (int i = 0; i <= max - 1; i++)
            {
                statuses.Add(i);
            }

            return statuses;
        }

        /// <summary>
        /// Check that we can add a new status record (limit is determined from TxFormat).
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="controlStatus">True if a control status</param>
        /// <returns>True if the limit has not currently been reached.</returns>
        public bool CanAddStatusRecord(ITier tier, bool controlStatus)
        {
            // Despite its name, this flag carries the method's result.
            bool isDroppedDownDsbm1115TrackerValue = false;
            int max = 0;
            bool useStatusLabels = false;
            string msg = string.Empty;

            IProvider provider = tier.CurrentProvider;
            int curSel = ((IPartitionReader)provider).get_Field("CURRENTSELCALLNUMBER").get_ValueLong(1);
            IDbItem selcalls = ((IPartitionReader)provider).Items[SelcallItem];

            // Only the status-label path needs the use-labels flag. A control status may be added
            // on any selcall.
            if (!controlStatus)
            {
                useStatusLabels = selcalls.Fields["DSDBM_SELCALL_USE_STATUS_LABELS"].get_ValueLong(curSel) == 1;
            }

            string format = selcalls.Fields["DerivedTxFormat"].get_ValueString(curSel);

            if (!controlStatus)
            {
                // Status labels may only be added on the selcall whose use-labels flag is set; any
                // other selcall is refused with a message.
                if (!useStatusLabels)
                {
                    msg = Resources.OnlyTheSignallingSystemThatHasUseLabelsEnabledMayDefineStatusLabelsStatusLabelsCannotBeAddedToThisSi;
                    tier.Messenger.Notify(msg, NotifyStyle.Ok);
                    return false;
                }
            }
            else
            {
                // A control status can only be added when at least one value remains free after
                // the filtering. Tx is treated as Disabled here, so fixed-format burst values
                // count as used.
                VLong itemsToBeAdded = this.InitialiseStatusList(this.MaxStatuses(tier, curSel));
                this.FilterAvailableControlStatuses(tier, itemsToBeAdded, "ControlStatusValue", dsdbm_enable_t.Disabled);

                isDroppedDownDsbm1115TrackerValue = itemsToBeAdded.Count > 0;
                if (!isDroppedDownDsbm1115TrackerValue)
                {
                    msg = Resources.CannotAddAControlStatusAllPossibleStatusValuesAreInUsePleaseRemoveOneOrMoreAutoacknowledgeAniFixedFo;
                    tier.Messenger.Notify(msg, NotifyStyle.Ok);
                    return isDroppedDownDsbm1115TrackerValue;
                }
            }

            // This cap differs from MaxStatuses: a format with no 'S', or with three or more,
            // gives 0 here, so the count check below always fails and the message reports a limit
            // of 0.
            switch (CommonGlobals.CharCount(format, 'S'))
            {
                case 1:
                    max = 16;
                    break;
                case 2:
                    max = 100;
                    break;
                default:
                    max = 0;
                    break;
            }

            // Control statuses and filtered home labels share the limit. For example, with one
            // 'S', 10 control statuses plus 6 labels make 16, which is not below 16, so the add is
            // refused.
            if (((IPartitionReader)provider).Items[CurrentControlStatusEntriesItem].RecordCount + ((IPartitionReader)provider).Items[FilteredHomeStatusesItem].RecordCount < max)
            {
                isDroppedDownDsbm1115TrackerValue = true;
            }
            else
            {
                msg = Resources.ATotalOf_Tk0_StatusesMayBeDefinedForThisSignallingSystemBasedOnTheNumberOfSCharactersInTheTxFormat_T;
                tier.Messenger.Notify(msg, NotifyStyle.Ok, max.ToString(), format);
                isDroppedDownDsbm1115TrackerValue = false;
            }

            return isDroppedDownDsbm1115TrackerValue;
        }

        /// <summary>
        /// Deletes the control status.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="rec">The record to delete.</param>
        /// <returns>Returns true on success.</returns>
        public bool DeleteControlStatus(ITier tier, int rec)
        {
            // Only the programmable IO label for the row's value is removed; the control status
            // row itself is not touched here.
            IProvider provider = tier.CurrentProvider;
            IDbItem progIoStatuses = ((IPartitionReader)provider).Items[ProgIoStatusLabelsItem];

            // remove from rxCtrlSts
            int controlStatusValue = ((IPartitionReader)provider).Items[CurrentControlStatusEntriesItem].Fields["ValueTracker"].get_ValueLong(rec);
            // The loop stops after the first matching record, so a duplicate value would leave a
            // second record behind.
            for (int i = 1; i <= progIoStatuses.RecordCount; i++)
            {
                if (progIoStatuses.Fields["DSDBM_HOME_PROGIO_STATUS_VALUE"].get_ValueLong(i) == controlStatusValue)
                {
                    progIoStatuses.DeleteRecord(i);
                    break;
                }
            }

            return true;
        }

        /// <summary>
        /// Copies the control statuses of type digital output to the filtered grid.
        /// </summary>
        /// <param name="tier">The tier.</param>
        public void CopyControlStatusesToFilteredGrid(ITier tier)
        {
            // Appends a programmable IO record for each digital I/O row, with its value, its type
            // and a fixed literal label. The item is not emptied first, so every call appends
            // again.
            IProvider provider = tier.CurrentProvider;
            var controlStatuses = ((IPartitionReader)provider).Items[CurrentControlStatusEntriesItem];
            var home = ((IPartitionReader)provider).Items[ProgIoStatusLabelsItem];

            for (int i = 1; i <= controlStatuses.RecordCount; i++)
            {
                // if it's a digital output
                rdclcm_controlType_t ctrlStatType = (rdclcm_controlType_t)controlStatuses.Fields["Type"].get_ValueLong(i);
                if (this.IsDigitalOutputControlStatus(ctrlStatType))
                {
                    int newRecNumber = home.AddRecord();
                    home.Fields["DSDBM_HOME_PROGIO_STATUS_VALUE"].set_ValueLong(newRecNumber, controlStatuses.Fields["ValueTracker"].get_ValueLong(i));
                    home.Fields["DSDBM_SELCALL_CTRL_STATUS_TYPE"].set_ValueLong(newRecNumber, controlStatuses.Fields["Type"].get_ValueLong(i));
                    home.Fields["DSDBM_HOME_PROGIO_STATUS_LABEL"].set_ValueString(newRecNumber, "test dig 2");
                }
            }
        }

        /// <summary>
        /// Backs the field-enable hook for the label cell. It returns false when the current
        /// selcall does not use status labels or is not record 1; otherwise the row's type decides.
        /// </summary>
        private bool IsDigitalOutputControlStatus(IProvider provider, int recordNumber)
        {
            rdclcm_controlType_t ctrlStatType = provider.Torso().DSDBM_CURRENT_CONTROL_STATUS_ENTRIES[recordNumber].DSDBM_1115_TYPE;
            int curSel = ((IPartitionReader)provider).get_Field("CURRENTSELCALLNUMBER").get_ValueLong(1);
            ((IPartitionReader)provider).Items[SelcallItem].Fields["SelcallID"].get_ValueLong(curSel);

            if (provider.Torso().DSDBM_SELCALL[curSel].DSDBM_SELCALL_USE_STATUS_LABELS.Equals(dsdbm_enable_t.Disabled))
            {
                return false;
            }

            // SELCALL 1 only
            if (curSel != 1)
            {
                return false;
            }

            return this.IsDigitalOutputControlStatus(ctrlStatType);
        }

        /// <summary>
        /// True for types from DIG_INPUT1 to DIG_OUTPUT2 inclusive, by the enum's numeric order, so
        /// every value declared between those two counts as well.
        /// </summary>
        private bool IsDigitalOutputControlStatus(rdclcm_controlType_t ctrlStatType)
        {
            return (ctrlStatType >= rdclcm_controlType_t.DIG_INPUT1) && (ctrlStatType <= rdclcm_controlType_t.DIG_OUTPUT2);
        }

        /// <summary>
        /// Gives the size of the value range for a selcall: 16 when its Tx format has exactly one
        /// 'S', and 100 for any other count, including none. Passing -1 means the current selcall.
        /// </summary>
        private int MaxStatuses(ITier tier, int selcallRec = -1)
        {
            IProvider provider = tier.CurrentProvider;

            if (selcallRec == -1)
            {
                // get the active selcall record
                selcallRec = ((IPartitionReader)provider).get_Field("CURRENTSELCALLNUMBER").get_ValueLong(1);
            }

            IDbField formatField = ((IPartitionReader)provider).Items[SelcallItem].Fields["DerivedTxFormat"];
            string format = formatField.get_ValueString(selcallRec);

            switch (CommonGlobals.CharCount(format, 'S'))
            {
                case 1:
                    return 16;
                case 2:
                    return 100;
                default:
                    return 100;
            }
        }

        /// <summary>
        /// Clears Labels for all Home & Programmable Status statuses.
        /// </summary>
        /// <param name="tier">The tier.</param>
        public void ResetStatusLabels(ITier tier)
        {
            // Empties the programmable IO labels and their backup, the filtered home statuses and
            // the home labels. Alpha label records are left in place.
            IProvider provider = tier.CurrentProvider;
            ((IPartitionReader)provider).Items[ProgIoStatusLabelsBackupItem].EmptyItem(true);
            ((IPartitionReader)provider).Items[ProgIoStatusLabelsItem].EmptyItem(true);
            ((IPartitionReader)provider).Items[FilteredHomeStatusesItem].EmptyItem(true);
            ((IPartitionReader)provider).Items[HomeStatusLabelsItem].EmptyItem(true);
        }

        /// <summary>
        /// Rejects a value already used as a status burst. Auto-acknowledge and ANI presets always
        /// count; fixed-format bursts count only while Tx is not Enabled. Each check stops at the
        /// first hit, shows its own message and returns false.
        /// </summary>
        private bool CheckControlStatusConflicts(ITier tier, int statusVal, dsdbm_enable_t txEnabled)
        {
            IProvider provider = tier.CurrentProvider;
            // Burst fields hold text, so the value is compared through its string form; for
            // example, 5 is searched for as "5".
            if (((IPartitionReader)provider).Items[AutoAckPresetStatusItem].CountMatchesString("DSDBM_SELCALL_FREE_FORM_STATUS_BURST", System.Convert.ToString(statusVal)) != 0)
            {
                tier.Messenger.Notify(Resources.TheStatusValue_Tk0_CannotBeUsedAsAControlStatusItIsInUseAsAStatusBurstForAnAutoacknowledgementPresetS, NotifyStyle.Ok, statusVal.ToString());
                return false;
            }

            if (((IPartitionReader)provider).Items[AniPresetStatusItem].CountMatchesString("DSDBM_SELCALL_FREE_FORM_STATUS_BURST", System.Convert.ToString(statusVal)) != 0)
            {
                tier.Messenger.Notify(Resources.TheStatusValue_Tk0_CannotBeUsedAsAControlStatusItIsInUseAsAStatusBurstForAnAniPresetSequencePleaseSel, NotifyStyle.Ok, statusVal.ToString());
                return false;
            }

            if (txEnabled != dsdbm_enable_t.Enabled && ((IPartitionReader)provider).Items[AutoFixedStatusItem].CountMatchesString("BurstSequence", System.Convert.ToString(statusVal)) != 0)
            {
                tier.Messenger.Notify(Resources.TheStatusValue_Tk0_CannotBeUsedAsAControlStatusItIsInUseAsAStatusBurstForFixedFormatBurstsAndTheContr, NotifyStyle.Ok, statusVal.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes values that are taken from the sorted list, in place; the return value is always
        /// true. ctrlStatRec, when not -1, is the row whose own value stays available.
        /// </summary>
        private bool FilterAvailableControlStatuses(ITier tier, VLong sorted, string uiid, dsdbm_enable_t txEnabled, int ctrlStatRec = -1)
        {
            int recNumToRemove = 0;
            int statusVal = 0;
            IProvider provider = tier.CurrentProvider;
            IDbItem controlStatuses = ((IPartitionReader)provider).Items[CurrentControlStatusEntriesItem];

            // don't allow the use of statuses already defined for rx ctrl statuses
            for (int i = 1; i <= controlStatuses.RecordCount; i++)
            {
                // When a record is given, every other row's value is removed. With -1, every row's
                // value is removed.
                if (ctrlStatRec != -1)
                {
                    // don't remove the current one
                    if (i != ctrlStatRec)
                    {
                        recNumToRemove = sorted.Find(controlStatuses.Fields["ValueTracker"].get_ValueLong(i), SearchDirection.BackFromEnd);
                        if (recNumToRemove != -1)
                        {
                            sorted.Remove(recNumToRemove);
                        }
                    }
                }
                else
                {
                    recNumToRemove = sorted.Find(controlStatuses.Fields["ValueTracker"].get_ValueLong(i), SearchDirection.BackFromEnd);
                    if (recNumToRemove != -1)
                    {
                        sorted.Remove(recNumToRemove);
                    }
                }
            }

            // only get status values for control statuses
            if (uiid == "ControlStatusValue")
            {
                IDbItem autoAckPresets = ((IPartitionReader)provider).Items[AutoAckPresetStatusItem];
                for (int i = 1; i <= autoAckPresets.RecordCount; i++)
                {
                    // ensure the status value is an integer
                    if (int.TryParse(autoAckPresets.Fields["DSDBM_SELCALL_FREE_FORM_STATUS_BURST"].get_ValueString(i), out statusVal))
                    {
                        recNumToRemove = sorted.Find(statusVal, SearchDirection.BackFromEnd);
                        if (recNumToRemove != -1)
                        {
                            sorted.Remove(recNumToRemove);
                        }
                    }
                }

                IDbItem aniPresets = ((IPartitionReader)provider).Items[AniPresetStatusItem];
                for (int i = 1; i <= aniPresets.RecordCount; i++)
                {
                    // ensure the status value is an integer
                    if (int.TryParse(aniPresets.Fields["DSDBM_SELCALL_FREE_FORM_STATUS_BURST"].get_ValueString(i), out statusVal))
                    {
                        recNumToRemove = sorted.Find(statusVal, SearchDirection.BackFromEnd);
                        if (recNumToRemove != -1)
                        {
                            sorted.Remove(recNumToRemove);
                        }
                    }
                }

                // Fixed-format burst values are removed only when Tx is not Enabled; with Tx
                // Enabled a row may share a value with a fixed-format burst.
                if (txEnabled != dsdbm_enable_t.Enabled)
                {
                    IDbItem autoFixed = ((IPartitionReader)provider).Items[AutoFixedStatusItem];
                    for (int i = 1; i <= autoFixed.RecordCount; i++)
                    {
                        // ensure the burst sequence is an integer
                        if (int.TryParse(autoFixed.Fields["BurstSequence"].get_ValueString(i), out statusVal))
                        {
                            recNumToRemove = sorted.Find(statusVal, SearchDirection.BackFromEnd);
                            if (recNumToRemove != -1)
                            {
                                sorted.Remove(recNumToRemove);
                            }
                        }
                    }
                }
            }

            // Filtered home label values are removed for both combos, so a value is never shared
            // by a label and a control status.
            IDbField homeStatusValues = ((IPartitionReader)provider).Items[FilteredHomeStatusesItem].Fields["DSDBM_HOME_STATUS_VALUE"];
            for (int i = 1; i <= homeStatusValues.RecordCount; i++)
            {
                recNumToRemove = sorted.Find(homeStatusValues.get_ValueLong(i), SearchDirection.BackFromEnd);

                if (recNumToRemove != -1)
                {
                    sorted.Remove(recNumToRemove);
                }
            }

            return true;
        }

        /// <summary>
        /// Validate the control status values to ensure they're within ranges.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <returns>An enumerable of errored control statuses if any.</returns>
        public System.Collections.Generic.IEnumerable<ValidationResult> FinalValidateControlStatus(ITier tier)
        {
            // Reports each selcall control status whose value falls outside the range allowed by
            // its signalling system's format. An empty result means everything passed.
            var validationResults = new ValidationResultSet();
            IProvider provider = tier.CurrentProvider;

            IDbItem selcalls = ((IPartitionReader)provider).Items[SelcallItem];
            int selcallCount = selcalls.RecordCount;
            if (selcallCount == 0)
            {
                return validationResults;
            }

            // Each row holds a signalling system id, the number of 'S' characters in its Tx format
            // and the number in its Rx format. The row index is the selcall record number minus
            // one.
            int[,] df_sig_sys = new int[selcallCount, 3];

            // store the signalling system and the S counts of the DerivedTxFormat and DerivedRxFormat
            for (int j = 1; j <= selcallCount; j++)
            {
                df_sig_sys[j - 1, 0] = selcalls.Fields["SignalSystemId"].get_ValueLong(j);
                df_sig_sys[j - 1, 1] = CommonGlobals.CharCount(selcalls.Fields["DerivedTxFormat"].get_ValueString(j), 'S');
                df_sig_sys[j - 1, 2] = CommonGlobals.CharCount(selcalls.Fields["DerivedRxFormat"].get_ValueString(j), 'S');
            }

            // x is the 1-based selcall record in use, and it carries over from one control status
            // to the next.
            int x = 1;
            IDbItem controlStatuses = ((IPartitionReader)provider).Items[SelcallControlStatusItem];

            for (int k = 1; k <= controlStatuses.RecordCount; k++)
            {
                int sig_sys = controlStatuses.Fields["SignalSystemId"].get_ValueLong(k);

                // The table is searched only when the id changes from the previous record. If no
                // selcall has the id, x keeps its last value.
                if (sig_sys != df_sig_sys[x - 1, 0])
                {
                    for (int i = 1; i <= selcallCount; i++)
                    {
                        if (sig_sys == df_sig_sys[i - 1, 0])
                        {
                            x = i;
                            break;
                        }
                    }
                }

                int val = controlStatuses.Fields["ValueTracker"].get_ValueLong(k);
                // Rx values are checked against the Rx format and Tx values against the Tx format.
                // For example, Rx on with one 'S' and value 20 fails, because the range is 0 to
                // 15.
                if (controlStatuses.Fields["Rx"].get_ValueLong(k) == 1 && !this.CheckRange(val, df_sig_sys[x - 1, 2]))
                {
                    var message = Resources.OneOrMoreControlStatusValuesForSelcallSystem_Tk0_AreOutsideOfTheAllowedRangeTheseMustBeUpdatedBefore;
                    // A message is added for each failing check, so the same system can be
                    // reported more than once.
                    validationResults.Add(message, Convert.ToString(df_sig_sys[x - 1, 0]));
                }

                if (controlStatuses.Fields["Tx"].get_ValueLong(k) == 1 && !this.CheckRange(val, df_sig_sys[x - 1, 1]))
                {
                    var message = Resources.OneOrMoreControlStatusValuesForSelcallSystem_Tk0_AreOutsideOfTheAllowedRangeTheseMustBeUpdatedBefore;
                    validationResults.Add(message, Convert.ToString(df_sig_sys[x - 1, 0]));
                }
            }

            return validationResults;
        }

        /// <summary>
        /// No 'S' accepts any value, one 'S' accepts 0 to 15, two accept 0 to 99, and more than two
        /// reject every value.
        /// </summary>
        private bool CheckRange(int val, int sCount)
        {
            switch (sCount)
            {
                case 0:
                    return true;
                case 1:
                    return val >= 0 && val <= 15;
                case 2:
                    return val >= 0 && val <= 99;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Validate the Tx processing on a per record basis.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="value">The new value.</param>
        /// <param name="rec">The control status record.</param>
        /// <returns>True if the processing is valid.</returns>
        public bool ValidateTxProcessing(ITier tier, pcapps_controlStatus_t value, int rec)
        {
            // Turning Tx off is refused while a fixed-format burst uses the row's value; turning
            // it on is always allowed.
            string valuePadded = string.Empty;

            if (value == pcapps_controlStatus_t.ENABLED)
            {
                // we can modify
                return true;
            }

            IProvider provider = tier.CurrentProvider;
            int df_sig_sys = ((IPartitionReader)provider).Items[CurrentControlStatusEntriesItem].Fields["ValueTracker"].get_ValueLong(rec);
            // A single-digit value is also checked in two-digit form. For example, 7 is searched
            // as both "7" and "07".
            if (System.Convert.ToString(df_sig_sys).Length < 2)
            {
                valuePadded = '0' + System.Convert.ToString(df_sig_sys);
            }

            // check if the value is used in auto fixed - can't disable tx if used
            if (((IPartitionReader)provider).Items[AutoFixedStatusItem].CountMatchesString("BurstSequence", System.Convert.ToString(df_sig_sys)) != 0 || ((IPartitionReader)provider).Items[AutoFixedStatusItem].CountMatchesString("BurstSequence", valuePadded) != 0)
            {
                string noteOne = Resources.TxProcessingMustBeYesForThisControlStatusValue_Tk0_AsThereIsAFixedFormatStatusBurstThatUsesThatValue;
                string valueAsString = System.Convert.ToString(df_sig_sys);

                tier.Messenger.Notify(noteOne, NotifyStyle.Ok, valueAsString);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check that we can save to File or Unit, if labels are being used.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="format">The current TxFormat.</param>
        /// <param name="rec">The control status record.</param>
        /// <param name="final">True if finally validating.</param>
        /// <returns>True if it's okay to continue.</returns>
        public bool ValidateChangedTxFormat(ITier tier, string format, int rec, bool final = false)
        {
            // Checks the filtered home label values against the range allowed by the given Tx
            // format. Selcall records that do not use labels always pass.
            int max = 0;
            int min = 0;
            bool outOfRange = false;

            IProvider provider = tier.CurrentProvider;
            IDbItem selcalls = ((IPartitionReader)provider).Items[SelcallItem];
            if (selcalls.Fields["DSDBM_SELCALL_USE_STATUS_LABELS"].get_ValueLong(rec) == 1)
            {
                int formatCS = CommonGlobals.CharCount(format, 'S');
                // With one 'S' the range is 0 to 15 and with two it is 0 to 99. Any other count
                // leaves both bounds at 0, so only the value 0 passes.
                switch (formatCS)
                {
                    case 1:
                        max = 15;
                        min = 0;
                        break;
                    case 2:
                        min = 0;
                        max = 99;
                        break;
                }

                // The check stops at the first out-of-range value.
                for (int i = 1; i <= ((IPartitionReader)provider).Items[FilteredHomeStatusesItem].RecordCount; i++)
                {
                    int val = ((IPartitionReader)provider).Items[FilteredHomeStatusesItem].Fields["DSDBM_HOME_STATUS_VALUE"].get_ValueLong(i);
                    if ((val > max) || (val < min))
                    {
                        outOfRange = true;
                        break;
                    }
                }
            }

            if (outOfRange)
            {
                // During final validation no prompt is shown and an out-of-range value simply
                // fails.
                if (final)
                {
                    return false;
                }

                string noteOne = Resources.OneOrMoreStatusValuesForStatusLabelsAreOutsideOfTheAllowedRangeTheseMustBeUpdatedBeforeSavingToFileO;
                // Interactively the user may continue anyway: Yes returns true and No returns
                // false.
                if (tier.Messenger.Notify(noteOne, NotifyStyle.YesNo) == NotifyResult.Yes)
                {
                    return true;
                }
            }

            return !outOfRange;
        }

        /// <summary>
        /// Method used to validate the device and file uploads.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <returns>A success or failure result.</returns>
        public ValidationResult FinalValidate(ITier tier)
        {
            // check labels
            IProvider provider = tier.CurrentProvider;
            // Runs the final-mode format check for every selcall record, returning a failure at
            // the first one that does not pass and success when all of them do.
            IDbItem selcalls = ((IPartitionReader)provider).Items[SelcallItem];

            for (int j = 1; j <= selcalls.RecordCount; j++)
            {
                if (!this.ValidateChangedTxFormat(tier, selcalls.Fields["DerivedTxFormat"].get_ValueString(j), j, true))
                {
                    return Result.Failure(Resources.OneOrMoreStatusValuesForStatusLabelsAreOutsideOfTheAllowedRangeTheseMustBeUpdatedBeforeSavingToFileO);
                }
            }

            return Result.Success();
        }

        /// <summary>
        /// Check that the Status Label isn't used elsewhere.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="label">The new label.</param>
        /// <returns>True if okay.</returns>
        public bool ValidateStatusLabel(ITier tier, string label)
        {
            // A label is rejected when the same text already appears in the programmable IO labels
            // or in the filtered home labels, which keeps the two sets free of shared labels.
            IProvider provider = tier.CurrentProvider;
            if (((IPartitionReader)provider).Items[ProgIoStatusLabelsItem].Fields["DSDBM_HOME_PROGIO_STATUS_LABEL"].FindString(label, SearchDirection.BackFromEnd) != -1 ||
                ((IPartitionReader)provider).Items[FilteredHomeStatusesItem].Fields["DSDBM_HOME_STATUS_LABEL"].FindString(label, SearchDirection.BackFromEnd) != -1)
            {
                string noteOne = Resources.TheLabel_Tk0_HasBeenUsedAsAStatusLabelOrADigitalOutputControlStatusLabelPleaseEnterAUniqueLabelForTh;
                tier.Messenger.Notify(noteOne, NotifyStyle.Ok, label);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the enabled state of the UseLabels combo. Only the SELCALL record that uses labels,
        /// or any record if none does, is enabled.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="rec">The SELCALL record in question.</param>
        /// <returns>True if the use labels combo should be enabled.</returns>
        public bool EnabledStateUseLabels(ITier tier, int rec)
        {
            // FindLong searches from the end for a record whose use-labels flag is 1; -1 means
            // none. Only that record keeps the combo enabled, or every record when none has the
            // flag, so labels can be switched on for only one selcall from this combo.
            var useLabelsField = ((IPartitionReader)tier.CurrentProvider).Items[SelcallItem].Fields["DSDBM_SELCALL_USE_STATUS_LABELS"];
            int columnInEnabledState = useLabelsField.FindLong(1, SearchDirection.BackFromEnd);

            return columnInEnabledState == rec || columnInEnabledState == -1;
        }

        /// <summary>
        /// The three types removed from the ControlStatusType combo by ProcessSelcallComboItems.
        /// </summary>
        private IEnumerable<rdclcm_controlType_t> GetUnsupportedControlStatusTypes()
        {
            yield return rdclcm_controlType_t.DSwAntMob;
            yield return rdclcm_controlType_t.DIG_INPUT5;
            yield return rdclcm_controlType_t.DIG_INPUT6;
        }

        /// <summary>
        /// Allow tiers to refine the comboItems for ControlStatusType grid combo.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="comboItems">The control status type combo items.</param>
        public virtual void ProcessSelcallComboItems(IProvider provider, ComboItems comboItems)
        {
            // Each unsupported type is removed by its integer value. The method is virtual, so a
            // derived tier can change which types are removed.
            foreach (var type in GetUnsupportedControlStatusTypes())
            {
                comboItems.Remove((int)type);
            }
        }
    }
}
