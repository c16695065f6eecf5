/*
 * Exports polygon regions to KML, moves geo-fencing action data between the old and new database
 * layouts in both directions, and maps channel, group and digital-output references between UI
 * fields and stored values. Export reads regions and points from the provider's Torso, builds one
 * XDocument, writes it, and then warns about any regions it skipped. The migration methods match
 * tables by record number. Record numbers start at 1, while stored action indexes start at 0,
 * which is why +1 and -1 appear throughout. TransferDigitalOutputParametersFromUI and
 * TransferDigitalOutputParametersToUI undo each other through _lineIdToOutputTriggerDifference.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Ionic.Zip;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources;
using TerminalSupportSoftwareResources.Properties;
using Types;
using static Garteno.DataSchema.EnumExtensions;
using static Garteno.DataSchema.ProviderExtensions;

namespace Tiers.Common
{
    public partial class GeoFencing : EntityWithChildItemBase<DSDBM_GEO_FENCING_REGIONS, DSDBM_GEO_FENCING_POINTS, DSDBM_GEO_FENCING_POINTS_VIRTUAL>, IGeoFencing
    {
        #region Export
        /// <summary>
        /// Each polygon region becomes a Placemark holding its name and polygon. Regions of any
        /// other type are left out and reported in one warning after the file has been written, so
        /// they never block the export.
        /// </summary>
        internal void ExportGeoFencingData(ITier tier, string fileName)
        {
            var provider = tier.CurrentProvider;
            var output = new XDocument();
            var doc = new XElement(AddKmlNamespace("Document"));
            // Collects the names of skipped regions so the warning can list them, sorted and one
            // per line.
            var unsupportedRegionNames = new List<string>();
            var items = provider.Torso().DSDBM_GEO_FENCING_REGIONS;
            foreach (var region in items)
            {
                // Only polygon regions are written, because BuildPolygon can express nothing but
                // an outer boundary ring.
                if (region.DSDBM_GEO_FENCING_REGION_TYPE == dsdbm_geoFencingRegion_t.DSDBM_GEO_FENCING_REGION_TYPE_POLYGON)
                {
                    var placemark = new XElement(AddKmlNamespace("Placemark"));
                    placemark.Add(new XElement(AddKmlNamespace("name"), region.DSDBM_GEO_FENCING_REGION_NAME));
                    placemark.Add(BuildPolygon(provider, region.DSDBM_GEO_FENCING_REGION_ID));

                    doc.Add(placemark);
                }
                else
                {
                    unsupportedRegionNames.Add(region.DSDBM_GEO_FENCING_REGION_NAME);
                }
            }

            // The root element takes its local name from KmlExtension in the KML namespace and
            // wraps the Document element.
            output.Add(new XElement(AddKmlNamespace(KmlExtension), doc));
            WriteFile(output, fileName);

            // The warning uses the region table's description as the item name, followed by the
            // newline-joined names.
            if (unsupportedRegionNames.Any())
            {
                var names = string.Join(Environment.NewLine, unsupportedRegionNames.OrderBy(r => r));
                tier.Messenger.Notify(
                    Resources.CannotExport_UnsupportedType,
                    NotifyStyle.Warning,
                    items.DbItem.Description,
                    names);
            }
        }

        /// <summary>
        /// IsKml decides the form of the output. A KML name gets the XML saved directly. Any other
        /// name gets a zip archive with a single entry, doc.kml, that holds the XML text.
        /// </summary>
        private static void WriteFile(XDocument output, string fileName)
        {
            if (IsKml(fileName))
            {
                output.Save(fileName);
            }
            else
            {
                using (var zipFile = new ZipFile())
                {
                    zipFile.AddEntry("doc.kml", output.ToString());
                    zipFile.Save(fileName);
                }
            }
        }

        /// <summary>
        /// Selects the region's points from the whole point table by region id. Where keeps table
        /// order, so the points appear in their stored order. The coordinate text opens with a
        /// newline and closes with a newline plus twelve spaces, so the closing tag lines up with
        /// the indented point lines.
        /// </summary>
        private XElement BuildPolygon(IProvider provider, int regionId)
        {
            var coordinates = new XElement(AddKmlNamespace("coordinates"));
            var allPoints = provider.Torso().DSDBM_GEO_FENCING_POINTS;
            var regionPoints = allPoints.Where(p => p.DSDBM_GEO_FENCING_POINT_REGION_ID == regionId);
            // Note that each region scans the full point table, so the work grows with regions
            // times points.
            var formattedPoints = FormatPoints(regionPoints, "            ");
            coordinates.Value = Environment.NewLine + formattedPoints + Environment.NewLine + "            ";

            return new XElement(AddKmlNamespace("Polygon"),
                new XElement(AddKmlNamespace("outerBoundaryIs"),
                    new XElement(AddKmlNamespace("LinearRing"),
                        coordinates)));
        }

        /// <summary>
        /// Writes one line per point: the indent, two more spaces, longitude, latitude, then a
        /// fixed altitude of 0, in KML's lon,lat,alt order. For example, longitude 12.5 and
        /// latitude -33.25 give "12.50000,-33.25000,0" after the indent. With no points the result
        /// is an empty string.
        /// </summary>
        private string FormatPoints(IEnumerable<DSDBM_GEO_FENCING_POINTSRow> points, string baseIndent)
        {
            return string.Join(
                Environment.NewLine,
                points.Select(p => baseIndent +
                                   "  " +
                                   ToDecimalPoint(p.DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL, MaxLongitudeDegrees) +
                                   "," +
                                   ToDecimalPoint(p.DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL, MaxLatitudeDegrees) +
                                   ",0"));
        }

        /// <summary>
        /// Parses the stored text through GeoFencingPoint using the given degree limit. A value
        /// that won't parse throws ArgumentOutOfRangeException. That happens inside the region loop
        /// and before WriteFile, so no file is written. Valid values are formatted to exactly five
        /// decimals in the invariant culture, so the separator is a dot whatever the locale: 1.5
        /// becomes "1.50000".
        /// </summary>
        private string ToDecimalPoint(string value, int maxDegrees)
        {
            var point = new GeoFencingPoint(value, maxDegrees, false);
            if (!point.CouldParse)
            {
                throw new ArgumentOutOfRangeException(nameof(value), NotTranslated.Exception_GeoFenceFormatInvalidOnPreWrite);
            }

            return point.ToDecimal().ToString("0.00000", CultureInfo.InvariantCulture);
        }
        #endregion

        #region Backwards Compatability
        /// <summary>
        /// <para>
        /// The format of the on-entry and on-exit actions changed. This function migrates
        /// from the old format to the new format.
        /// </para>
        /// <para>
        /// Old format
        /// ========================
        /// The old format had a separate database table (DSDBM_GEO_FENCING_ENTRY_ACTION)
        /// for entry actions - only one was supported. The table was ordered by region and
        /// contained an entry for every region - even if the actual entry action was "None".
        /// The DSDBM_GEO_FENCING_REGION table defined how many exit and entry actions there
        /// were for each region.
        /// <para>
        /// For example:
        /// </para>
        /// Region    | Entry Action
        /// --------------------------------
        ///      # 1 | None           - Ignored
        ///      # 2 |                - Add new to DSDBM_GEO_FENCING_ACTION
        ///      # 3 |                - Add new to DSDBM_GEO_FENCING_ACTION
        /// </para>
        /// <para>
        /// New Format
        /// ========================
        /// The new format has a separate database table (DSDBM_GEO_FENCING_ACTION)
        /// for entry and exit actions. The table is ordered by region and each entry
        /// in the DSDBM_GEO_FENCING_REGION contains contains an index to the first entry
        /// in the actions table and how many actions there are for this trigger. Regions
        /// with no actions that trigger point to have no actions configured (an index of
        /// 0 and a count of 0). The table is ordered by region and contains an entry for
        /// every region - even if the actual entry action is "None".
        /// </para>
        /// <para>
        /// For example:
        /// </para>
        /// Region | On Entry Actions    | Offset | Count
        /// ----------------------------------------------
        ///      1 | None                |      0 |     0
        ///      2 | <Pop-op on Channel> |      0 |     1
        ///      3 | Ignore This         |      1 |     1
        ///      4 | <Send datagram to>  |      2 |     2
        ///      5 | Derp town           |      4 |     4
        /// </summary>
        /// <param name="sourceProvider">The source database</param>
        /// <param name="destProvider">The target, properly version database</param>
        public virtual void BackwardsCompatibilityMigrateToSeparateActionTable(IProvider sourceProvider, IProvider destProvider)
        {
            // The old entry-action table has one record per region, in region order, so the same
            // recordNumber addresses both tables. Note that destEntryActions here is the
            // destination region table, which holds the first-index and count fields.
            var sourceEntryActions = sourceProvider.Items[(int)dsdbm_items_main.MainGeoFencingEntryAction];
            var destEntryActions = destProvider.Items[(int)dsdbm_items_main.DSDBM_GEO_FENCING_REGIONS];
            var destActions = destProvider.Items[(int)dsdbm_items_main.MainGeoFencingActions];

            foreach (int recordNumber in sourceEntryActions.RecordNumbers)
            {
                var action = sourceEntryActions[Fields.DSDBM_GEO_FENCING_ENTRY_ACTION].get_ValueLong(recordNumber);
                // An action value of 0 counts as no action. For such regions nothing is added, and
                // their first-index and count fields are not written here.
                if (action != 0)
                {
                    // The new record number starts at 1, but the region stores a zero-based index,
                    // so 1 is taken off. For example, the second action added lands at record 2,
                    // and its region stores first index 1 with count 1.
                    var destActionRow = destActions.AddRecord();
                    destActions[Fields.DSDBM_GEO_FENCING_ACTION].set_ValueLong(destActionRow, action);
                    destEntryActions[Fields.DSDBM_GEO_FENCING_FIRST_ENTRY_ACTION].set_ValueLong(recordNumber, destActionRow - 1);
                    destEntryActions[Fields.DSDBM_GEO_FENCING_NUMBER_OF_ENTRY_ACTIONS].set_ValueLong(recordNumber, 1);
                }
            }            
        }
        /// <summary>
        /// <para>
        /// The format of the on-entry and on-exit actions changed. This function migrates
        /// from the old format to the new format.
        /// </para>
        /// See <see cref="BackwardsCompatibilityMigrateToSeparateActionTable(Types.IProvider,Types.IProvider)"/> for details
        /// of the migration
        /// </summary>
        /// <param name="sourceProvider">The source, old format database</param>
        /// <param name="destProvider">The target, new format database</param>
        public virtual bool BackwardsCompatibilityMigrateFromSeparateActionTable(IProvider sourceProvider, IProvider destProvider)
        {            
            // Reverses the migration above. Each region's single entry action is copied into the
            // old table at that region's record number.
            var sourceActions = sourceProvider.Items[(int) dsdbm_items_main.MainGeoFencingActions];
            var sourceEntryActions = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_GEO_FENCING_REGIONS];
            var destEntryActions = destProvider.Items[(int)dsdbm_items_main.MainGeoFencingEntryAction];                        

            foreach (int regionRecordNumber in sourceEntryActions.RecordNumbers)
            {
                int numberOfEntryActions = sourceEntryActions[Fields.DSDBM_GEO_FENCING_NUMBER_OF_ENTRY_ACTIONS].get_ValueLong(regionRecordNumber);

                //It is possible that someone has configured 2 entry or exit actions if so they cannot be ported back to the old
                //hdk format.
                if (numberOfEntryActions > 1 ||
                    sourceEntryActions[Fields.DSDBM_GEO_FENCING_NUMBER_OF_EXIT_ACTIONS].get_ValueLong(regionRecordNumber) > 0)
                {
                    sourceProvider.Messenger.Notify(Resources.GeoFencingOnlySingleEntryActionSupported, NotifyStyle.INF);
                    return false;
                }

                // Regions with no entry actions write nothing, so their old-table record keeps
                // whatever value it already had.
                if (numberOfEntryActions > 0)
                {
                    // DSDBM_GEO_FENCING_FIRST_ENTRY_ACTION is an index starting at 0, so we need to add 1
                    // the table starts at 1                 
                    int actionRecordNumber = sourceEntryActions[Fields.DSDBM_GEO_FENCING_FIRST_ENTRY_ACTION].get_ValueLong(regionRecordNumber) + 1;

                    // For example, a stored first index of 2 reads action record 3.
                    int action = sourceActions[Fields.DSDBM_GEO_FENCING_ACTION].get_ValueLong(actionRecordNumber);

                    destEntryActions[Fields.DSDBM_GEO_FENCING_ENTRY_ACTION].set_ValueLong(regionRecordNumber, action);
                }
            }            
            return true;
        }
        /// <summary>
        /// Record-count check on the region table, delegated to the shared compatibility helper.
        /// </summary>
        private bool BackwardsCompatibilityCheckRegionCount(IProvider sourceProvider, IProvider destProvider) =>
            _backwardsCompatibility.CheckRecordCount(sourceProvider, destProvider, dsdbm_items_main.DSDBM_GEO_FENCING_REGIONS);

        /// <summary>
        /// Only the source is checked here; destProvider is accepted but not passed on.
        /// </summary>
        private bool BackwardsCompatibilityCheckRegionCountZero(IProvider sourceProvider, IProvider destProvider) =>
            _backwardsCompatibility.CheckRecordCountZero(sourceProvider, dsdbm_items_main.DSDBM_GEO_FENCING_REGIONS);

        /// <summary>
        /// Both the action and default-action enums must hold values the target supports. The
        /// &amp;&amp; skips the second check once the first fails, and only the first check
        /// receives the form name.
        /// </summary>
        internal virtual bool BackwardsCompatibilityCheckActionsSupported(IProvider sourceProvider, IProvider destProvider) =>
            _backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, nameof(Fields.DSDBM_GEO_FENCING_ACTION), Resources.FormName_usrctlGeoFencing)
            && _backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, nameof(Fields.DSDBM_GEO_FENCING_DEFAULT_ACTION));

        #endregion

        #region Forwards Compatibility

        /// <summary>
        /// Only record 1 is copied. The single default action and its reference move from the UI
        /// table into the first record of the default-action table.
        /// </summary>
        internal void ForwardsCompatibilityMigrateToSeparateDefaultActionTable(IProvider sourceProvider, IProvider destProvider)
        {
            var source = sourceProvider.Items[(int)dsdbm_items_main.MainUI];
            var dest  = destProvider.Items[(int)dsdbm_items_main.DSDBM_GEO_FENCING_ACTIONS_DEFAULT];
            dest[Fields.DSDBM_GEO_FENCING_DEFAULT_ACTION].set_ValueLong(1, source[Fields.DSDBM_GEO_FENCING_DEFAULT_ACTION].get_ValueLong(1));
            dest[Fields.DSDBM_GEO_FENCING_DEFAULT_ACTION_REF].set_ValueLong(1, source[Fields.DSDBM_GEO_FENCING_DEFAULT_ACTION_REF].get_ValueLong(1));
        }

        /// <summary>
        /// Works out which output lines pin actions still use by subtracting
        /// _lineIdToOutputTriggerDifference from each reference, the inverse of
        /// TransferDigitalOutputParametersFromUI. Any programmable output whose event is a
        /// geo-fencing output action on an unused line then has that action removed.
        /// </summary>
        private void ForwardsCompatibilityClearUnusedProgIO(IProvider provider)
        {
            var progDigItems = provider.Torso().DSDBM_PROG_DIG_OUT;
            var usedLineIds = provider.Torso().DSDBM_GEO_FENCING_ACTIONS.Where(IsDigitalOutputPinAction).Select(a => (iogpio_sysLineId_t)(a.DSDBM_GEO_FENCING_ACTION_REF - _lineIdToOutputTriggerDifference)).ToList();

            foreach (var digProg in progDigItems)
            {
                if (digProg.DSDBM_GPO_EVENT_ID.IsGeoFencingOutputAction() && !usedLineIds.Contains(digProg.DSDBM_GPO_LINE_ID))
                {
                    T8200.CommonBackwardsCompatiblity.RemoveActionFromProgIO(provider, digProg.DSDBM_GPO_EVENT_ID);
                }
            }
        }

        /// <summary>
        /// Each audible action's reference holds a slot number. It is replaced by the zero-based
        /// record index of the notification row with that slot: slot 5 found at record 3 becomes
        /// reference 2. First throws if no row has the slot, which stops the migration.
        /// </summary>
        private void ForwardsCompatibilityMigrateAudibleNotifications(IProvider provider)
        {
            var audibleNotifications = provider.Torso().DSDBM_AUDIBLE_NOTIFICATIONS;
            var usedActions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS.Where(a => IsAudibleNotificationAction(a));
            foreach (var usedAudibleColumn in usedActions)
            {
                int slotNumber = usedAudibleColumn.DSDBM_GEO_FENCING_ACTION_REF;
                var matchingAudibleRow = audibleNotifications.First(r => r.DSDBM_AUDIBLE_NOTIFICATION_SLOT_NUMBER == slotNumber);

                // row index is zero-based
                usedAudibleColumn.DSDBM_GEO_FENCING_ACTION_REF = matchingAudibleRow.RecordNumber - 1;
            }
        }
        /// <summary>
        /// True when any default action differs from None; an empty table gives false.
        /// </summary>
        private bool IsAnyGeofencingDefaultAction(DSDBM_GEO_FENCING_ACTIONS_DEFAULT defaultActions) => defaultActions.Any(action => action.DSDBM_GEO_FENCING_DEFAULT_ACTION != dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_NONE);

        /// <summary>
        /// Reads the source setting from UI record 1 only. It notifies once, then resets every
        /// default action, not just the offending ones.
        /// </summary>
        private void ForwardsCompatibilitySetDefaultActionsToNone(IProvider provider)
        {
            var ui = provider.Torso().DSDBM_UI;
            var defaultActions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS_DEFAULT;

            if (ui[1].DSDBM_GEO_FENCING_SOURCE == dsdbm_geoFencingSource_t.DSDBM_GEO_FENCING_SOURCE_DEFAULT_ACTION &&
                IsAnyGeofencingDefaultAction(defaultActions))
            {
                // Fix up unsupported default action, which has no NONE option.
                provider.Messenger.Notify(
                    Resources.PleaseNoteThatDefaultActionsWillBeSetTo_Tk0_When_Tk1_Is_Tk2_,
                    NotifyStyle.INF,
                    defaultActions.DSDBM_GEO_FENCING_DEFAULT_ACTION.GetEnumString((int)dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_NONE),
                    ui.DSDBM_GEO_FENCING_SOURCE.GetFieldLabel(),
                    ui.DSDBM_GEO_FENCING_SOURCE.GetEnumString((int)dsdbm_geoFencingSource_t.DSDBM_GEO_FENCING_SOURCE_DEFAULT_ACTION));
                // Every row is reset, including rows that are already None.
                foreach (var action in defaultActions)
                {
                    action.DSDBM_GEO_FENCING_DEFAULT_ACTION = dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_NONE;
                }
            }
        }

        #endregion

        #region Default Voice Selection

        /// <summary>
        /// Unsupported enum values are rejected first. The rest assumes the target keeps exactly
        /// one default action.
        /// </summary>
        internal bool BackwardsCompatibilitySelectVoiceService(IProvider sourceProvider, IProvider destProvider)
        {
            if (!BackwardsCompatibilityCheckActionsSupported(sourceProvider, destProvider))
            {
                return false;
            }

            // Show a message if more than one non-None default action
            var srcDefaultActions = sourceProvider.Items[(int)dsdbm_items_main.DSDBM_GEO_FENCING_ACTIONS_DEFAULT];
            // After sorting on the action field, record 1 is expected to hold a None action
            // whenever one exists. If it does not, both actions are set and the target cannot hold
            // them, so the message reports the literal counts 2 and 1.
            srcDefaultActions.SortValuesByField(Fields.DSDBM_GEO_FENCING_DEFAULT_ACTION);
            if (srcDefaultActions[Fields.DSDBM_GEO_FENCING_DEFAULT_ACTION].get_ValueLong(1) != (int)dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_NONE)
            {
                sourceProvider.Messenger.Notify(Resources.ThereAreMore_ThanSupportedInTargetDatabase,
                    NotifyStyle.INF,
                    srcDefaultActions.Description, 2, 1);
                return false;
            }

            var dstUi = destProvider.Items[(int)dsdbm_items_main.MainUI];
            
            // Record 2 holds the remaining action, which may itself be None. It is copied, with
            // its reference, into UI record 1 of the target.
            dstUi[Fields.DSDBM_GEO_FENCING_DEFAULT_ACTION].set_ValueLong(1, srcDefaultActions[Fields.DSDBM_GEO_FENCING_DEFAULT_ACTION].get_ValueLong(2));
            dstUi[Fields.DSDBM_GEO_FENCING_DEFAULT_ACTION_REF].set_ValueLong(1, srcDefaultActions[Fields.DSDBM_GEO_FENCING_DEFAULT_ACTION_REF].get_ValueLong(2));
            return true;
        }

        /// <summary>
        /// Negative validation. Check if any of the "Default action" steps specify
        /// a "No Preference" action for the service.
        /// </summary>
        internal bool BackwardsCompatibilityCheckForNoPreferenceVoiceService(ITier tier)
        {
            // Both the default actions and the regular action steps are checked, and one match in
            // either is enough to fail.
            var defaultActions = tier.CurrentProvider.Torso().DSDBM_GEO_FENCING_ACTIONS_DEFAULT;
            var steps = tier.CurrentProvider.Torso().DSDBM_GEO_FENCING_ACTIONS;

            // Validate all:
            if (AnyVoiceServiceSetToNoPreference(defaultActions, r => r.DSDBM_GEO_FENCING_DEFAULT_ACTION, r => r.DSDBM_GEO_FENCING_DEFAULT_ACTION_REF)
                || AnyVoiceServiceSetToNoPreference(steps, r => r.DSDBM_GEO_FENCING_ACTION, r => r.DSDBM_GEO_FENCING_ACTION_REF))
            {
                // The message names the No Preference label and a field label built from the
                // action table's description and the service field's label.
                var msgValue = defaultActions.DSDBM_GEO_FENCING_DEFAULT_ACTION_SERVICE.GetEnumString((int)dsdbm_geoFencingServiceToSelect_t.DSDBM_GEO_FENCING_SERVICE_NO_PREFERENCE);
                var msgField = ((DataSchemaItem)steps).DbItem.Description.FormJoin(defaultActions.DSDBM_GEO_FENCING_DEFAULT_ACTION_SERVICE.GetFieldLabel());
                tier.Messenger.Notify(Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion_Multiple, NotifyStyle.INF, msgValue, msgField);
                return false;
            }
            return true;
        }

        /// <summary>
        /// For the select-voice-service action, the reference field holds the chosen service. A row
        /// matches when that service is No Preference. An empty item gives false.
        /// </summary>
        private bool AnyVoiceServiceSetToNoPreference<TRow>(DataSchemaItem<TRow> item, Func<TRow, dsdbm_geoFencingAction_t> getAction, Func<TRow, int> getRef)
            where TRow : Garteno.DataSchema.Row, new()
        {
            return item.Any(r => getAction(r) == dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_SELECT_VOICE_SERVICE
                && getRef(r) == (int)dsdbm_geoFencingServiceToSelect_t.DSDBM_GEO_FENCING_SERVICE_NO_PREFERENCE);
        }
        #endregion

        /// <summary>
        /// Walks every reference's records from 1 to its count in the destination. It keeps only
        /// conventional group references whose referenced scan group is not in the foreground. All
        /// failures appear together in one to-do list rather than one message each.
        /// </summary>
        internal void WarnAboutInvalidScanGroups(IProvider destinationProvider)
        {
            var messenger = destinationProvider.Messenger;
            var failures = new List<string>();
            var geoFencingRegions = destinationProvider.Torso().DSDBM_GEO_FENCING_REGIONS;
            foreach (var reference in References)
            {
                for (int i = 1; i <= reference.GetRecordCount(destinationProvider); ++i)
                {
                    if (reference.IsConventionalGroupType(destinationProvider, i))
                    {
                        int referencedRecord = reference.GetRefRecord(destinationProvider, i);
                        if (!_scanGroups.IsForeground(destinationProvider, referencedRecord))
                        {
                            // The two default references report their field label. Every other
                            // reference is treated as an action record and reported by the name of
                            // the region that owns it.
                            if (reference.IsMatch(nameof(Fields.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_TYPE)))
                            {
                                failures.Add(messenger.GetFieldLabel(nameof(Fields.DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP)));
                            }
                            else if (reference.IsMatch(nameof(Fields.DSDBM_GEO_FENCING_DEFAULT_ACTION)))
                            {
                                failures.Add(messenger.GetFieldLabel(nameof(Fields.DSDBM_GEO_FENCING_DEFAULT_ACTION)));
                            }
                            else
                            {
                                failures.Add(FindRegionNameForRawAction(geoFencingRegions, i));
                            }
                        }
                    }
                }
            }
            if (failures.Any())
            {
                var message = string.Format(Resources.AtLeastOne_Invalid, Resources.FormName_usrctlGeoFencing, GetRegionString(), Resources.ScanGroup, Resources.ScanGroups);
                messenger.ShowTodoList(message, failures, false);
            }
        }

        /// <summary>
        /// A region owns action records from its zero-based first index plus 1 through that value
        /// plus count minus 1. For example, first index 2 with count 2 covers records 3 and 4, and
        /// a count of 0 covers nothing. Only entry-action ranges are searched, so any other record
        /// falls through to Unknown.
        /// </summary>
        private string FindRegionNameForRawAction(DSDBM_GEO_FENCING_REGIONS regions, int actionRecord)
        {
            foreach (var region in regions)
            {
                int firstAction = region.DSDBM_GEO_FENCING_FIRST_ENTRY_ACTION + 1;
                int actionCount = region.DSDBM_GEO_FENCING_NUMBER_OF_ENTRY_ACTIONS;
                if (firstAction <= actionRecord && firstAction + actionCount - 1 >= actionRecord)
                {
                    return region.DSDBM_GEO_FENCING_REGION_NAME;
                }
            }

            return Resources.Unknown;
        }

        /// <summary>
        /// First throws if no reference matches the uiid.
        /// </summary>
        internal bool IsConventionalType(IProvider provider, string uiid, int recordNumber)
        {
            IChannelReference item = References.First(r => r.IsMatch(uiid));
            return item.IsConventionalType(provider, recordNumber);
        }

        /// <summary>
        /// Indexes the default-action table directly by record number.
        /// </summary>
        internal bool IsDefaultActionOfType(IProvider provider, int recordNumber, dsdbm_geoFencingAction_t type)
        {
            var default_actions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS_DEFAULT;
            var action = default_actions[recordNumber];
            return action.DSDBM_GEO_FENCING_DEFAULT_ACTION == type;
        }

        /// <summary>
        /// Same lookup as above, but on the regular action table.
        /// </summary>
        internal bool IsActionOfType(IProvider provider, int recordNumber, dsdbm_geoFencingAction_t type)
        {
            var actions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;
            var action = actions[recordNumber];
            return action.DSDBM_GEO_FENCING_ACTION == type;
        }

        /// <summary>
        /// Lets the caller test the action row with any predicate instead of a single action type.
        /// </summary>
        internal bool IsActionOfType(IProvider provider, int recordNumber, Func<DSDBM_GEO_FENCING_ACTIONSRow, bool> isMatch)
        {
            var actions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;
            var action = actions[recordNumber];
            return isMatch(action);
        }

        /// <summary>
        /// Passes false as the fallback to ConvertAndRunFunction for each reference, so the result
        /// is true if any reference reports an action of the given type.
        /// </summary>
        public virtual bool IsAnyActionOfType(IProvider provider, dsdbm_geoFencingAction_t type)
        {
            return References.Any(r => ConvertAndRunFunction<IGeoFencingReference, bool>(r, gr => gr.IsAnyActionOfType(provider, type), false));
        }

        public virtual IEnumerable<string> GetAssignedTrunkedZones(IProvider provider, int networkId)
        {
            // Each reference contributes its zones, with an empty array as the fallback. The
            // flattened result is materialized once with ToList.
            return References.SelectMany(r => ConvertAndRunFunction<IGeoFencingReference, IEnumerable<string>>(r, gr => gr.GetAssignedTrunkedZones(provider, networkId), new string[0])).ToList();
        }

        private IForeignKeyRelationship GetZoneRelationship(IProvider provider, string uiid, int foreignKeyRecordNumber)
        {
            // Both relationship helpers resolve the uiid's reference first, so they throw the same
            // way when no reference matches.
            return GetZoneChannelGroupRelationship(provider, uiid).GetZoneRelationship(provider, foreignKeyRecordNumber);
        }
        private IForeignKeyRelationship GetChannelOrGroupRelationship(IProvider provider, string uiid, int foreignKeyRecordNumber)
        {
            return GetZoneChannelGroupRelationship(provider, uiid).GetChannelOrGroupRelationship(provider, foreignKeyRecordNumber);
        }

        public Tiers.Common.ForeignKeyRelationships.ZoneGroupOrChannelForeignKeyRelationship GetZoneChannelGroupRelationship(IProvider provider, string uiid)
        {
            // First throws if no reference matches the uiid.
            IChannelReference item = References.First(r => r.IsMatch(uiid));
            return item.GetRelationship(provider);
        }

        /// <summary>
        /// For each reference, runs the general channel and group mapping first and then the
        /// geo-fencing mapping when the reference supports it. The group table is read once and
        /// shared by all references.
        /// </summary>
        public virtual void MapFromUI(IProvider provider, Func<IProvider, int, int, int> getCibRecord)
        {
            var groups = provider.Torso().DSDBM_GROUP;
            foreach (IChannelReference item in References)
            {
                item.MapFromUI(provider, getCibRecord, groups);
                (item as IGeoFencingReference)?.MapFromUI(provider);
            }
        }

        /// <summary>
        /// Mirrors MapFromUI, sharing the channel-in-zone and scan-group tables across all
        /// references.
        /// </summary>
        public virtual void MapToUI(IProvider provider)
        {
            var cibs = provider.Torso().DSDBM_CHANNEL_IN_ZONE;
            var scans = provider.Torso().DSDBM_SCAN_GROUPS_ALL;
            foreach (IChannelReference item in References)
            {
                item.MapToUI(provider, cibs, scans);
                (item as IGeoFencingReference)?.MapToUI(provider);
            }
        }

        /// <summary>
        /// Packs UI fields into the action reference. A function-key action stores the key value,
        /// and a pin action stores its line id plus _lineIdToOutputTriggerDifference. With a
        /// difference of d, line value 3 is stored as 3+d. The two checks are independent.
        /// </summary>
        public void TransferDigitalOutputParametersFromUI(IProvider provider)
        {
            foreach (var geoFencingActionRow in provider.Torso().DSDBM_GEO_FENCING_ACTIONS)
            {
                if (IsDigitalOutputKeyAction(geoFencingActionRow))
                {
                    geoFencingActionRow.DSDBM_GEO_FENCING_ACTION_REF = (int)geoFencingActionRow.DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_FUNCTION_KEY;
                }

                if (IsDigitalOutputPinAction(geoFencingActionRow))
                {
                    geoFencingActionRow.DSDBM_GEO_FENCING_ACTION_REF = (int)geoFencingActionRow.DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN + _lineIdToOutputTriggerDifference;
                }
            }
        }

        /// <summary>
        /// Unpacks what TransferDigitalOutputParametersFromUI stored, subtracting the same
        /// difference, so stored 3+d gives back line value 3.
        /// </summary>
        public void TransferDigitalOutputParametersToUI(IProvider provider)
        {
            foreach (var geoFencingActionRow in provider.Torso().DSDBM_GEO_FENCING_ACTIONS)
            {
                if (IsDigitalOutputKeyAction(geoFencingActionRow))
                {
                    geoFencingActionRow.DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_FUNCTION_KEY = (rdclcm_uiRequestSource_t)geoFencingActionRow.DSDBM_GEO_FENCING_ACTION_REF;
                }

                if (IsDigitalOutputPinAction(geoFencingActionRow))
                {
                    geoFencingActionRow.DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN = (iogpio_sysLineId_t)(geoFencingActionRow.DSDBM_GEO_FENCING_ACTION_REF - _lineIdToOutputTriggerDifference);
                }
            }
        }
    }
}
