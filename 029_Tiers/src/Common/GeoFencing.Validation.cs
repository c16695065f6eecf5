/*
 * Validates geo-fencing regions, their points and their actions, and applies the changes that
 * follow from those checks. Each validator reads rows through provider.Torso() and reports
 * problems through Messenger. It either returns false to reject an edit or queues row changes with
 * tier.Validator.AddSideEffect instead of editing rows in place. Allowed point counts all come
 * from GetPointRangeForRegionType, which is shared by region-type changes, point add and delete
 * checks, and form validation. FormValidation runs the checks in a fixed order and only corrects
 * point order and stores virtual entities once all of them pass.
 */
namespace Tiers.Common {
    using System;
    using System.Linq;
    using Garteno.DataSchema;
    using Garteno.DataSchema.Torso;
    using Garteno.Utilities;
    using Types;
    using XpaCore;
    using static Garteno.DataSchema.dsdbm_geoFencingAction_t;
    using static TerminalSupportSoftwareResources.Properties.Resources;
    using static Garteno.DataSchema.EnumExtensions;

    public partial class GeoFencing : EntityWithChildItemBase<DSDBM_GEO_FENCING_REGIONS, DSDBM_GEO_FENCING_POINTS, DSDBM_GEO_FENCING_POINTS_VIRTUAL>, IGeoFencing {

        /// <summary>
        /// Sets up fields for new region rows: the ID takes the next available value, and the name
        /// is formatted from that ID with the Region_Tk0_ resource.
        /// </summary>
        private TierItemConfiguration GetRegionItemConfiguration() {
            var itemConfiguration = new TierItemConfiguration();
            itemConfiguration.Add(nameof(DSDBM_GEO_FENCING_REGIONS.DSDBM_GEO_FENCING_REGION_ID),
                TierFieldConfiguration.SetNextAvailable());
            itemConfiguration.Add(nameof(DSDBM_GEO_FENCING_REGIONS.DSDBM_GEO_FENCING_REGION_NAME),
                TierFieldConfiguration.SetFormat(nameof(DSDBM_GEO_FENCING_REGIONS.DSDBM_GEO_FENCING_REGION_ID),
                    () => Region_Tk0_));
            return itemConfiguration;
        }

        /// <summary>
        /// An update destination applies to an action row only when its action is status or
        /// message.
        /// </summary>
        internal virtual bool IsUpdateDestinationApplicable(IProvider provider, int recordNumber) {
            return IsActionOfType(provider, recordNumber, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_STATUS) ||
                IsActionOfType(provider, recordNumber, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_MESSAGE);
        }

        private bool IsUpdateDestinationTalkgroup(IProvider provider, int recordNumber) {
            return GetUpdateDestination(provider, recordNumber) == dsdbm_updateDestination_t.TalkgroupId;
        }

        private bool IsUpdateDestinationUnitId(IProvider provider, int recordNumber) {
            return GetUpdateDestination(provider, recordNumber) == dsdbm_updateDestination_t.UnitId;
        }

        /// <summary>
        /// Reads the destination of the action at recordNumber; the talkgroup and unit ID checks
        /// above both compare against it.
        /// </summary>
        private dsdbm_updateDestination_t GetUpdateDestination(IProvider provider, int recordNumber) {
            return provider.Torso().DSDBM_GEO_FENCING_ACTIONS[recordNumber].DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION;
        }

        private static bool IsAudibleNotificationAction(DSDBM_GEO_FENCING_ACTIONSRow action) {
            return action.DSDBM_GEO_FENCING_ACTION.IsAudibleNotificationAction();
        }

        private static bool IsDigitalOutputKeyAction(DSDBM_GEO_FENCING_ACTIONSRow action) {
            return action.DSDBM_GEO_FENCING_ACTION == DSDBM_GEO_FENCING_ACTION_ACTIVATE_DIGITAL_OUTPUT_VIA_KEY || action.DSDBM_GEO_FENCING_ACTION == DSDBM_GEO_FENCING_ACTION_DEACTIVATE_DIGITAL_OUTPUT_VIA_KEY;
        }

        private static bool IsDigitalOutputPinAction(DSDBM_GEO_FENCING_ACTIONSRow action) {
            return action.DSDBM_GEO_FENCING_ACTION == DSDBM_GEO_FENCING_ACTION_ACTIVATE_DIGITAL_OUTPUT || action.DSDBM_GEO_FENCING_ACTION == DSDBM_GEO_FENCING_ACTION_DEACTIVATE_DIGITAL_OUTPUT;
        }

        /// <summary>
        /// Row 1 of the UI table holds the geo-fencing settings read here and below; a total retry
        /// period of zero means no retry period is set.
        /// </summary>
        private bool IsCallRetryPeriodSet(IProvider provider) {
            return provider.Torso().DSDBM_UI[1].DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD != 0;
        }

        public virtual bool IsSourceInternal(IProvider provider) {
            return provider.Torso().DSDBM_UI[1].DSDBM_GEO_FENCING_SOURCE == dsdbm_geoFencingSource_t.Internal;
        }

        /// <summary>
        /// Leaving Internal while any region exists asks Yes/No, because the message warns that
        /// regions other than fixed sites will be removed; No rejects the new value. With no
        /// regions, or when choosing Internal, the change passes without a prompt. The removal
        /// itself happens in OnGeoFencingSourceValidated.
        /// </summary>
        private bool ValidateGeoFencingSource(ITier tier, dsdbm_geoFencingSource_t value, int recordNumber) {
            var regions = tier.CurrentProvider.Torso().DSDBM_GEO_FENCING_REGIONS;
            if (regions.Any() && value != dsdbm_geoFencingSource_t.Internal) {
                var d = regions.DbItem.Description;
                if(tier.Messenger.Notify(GeoFencingRegionsExceptFixedSitesWillBeRemovedDoYouWishToContinue, NotifyStyle.YesNoWarning, d) == NotifyResult.Yes) {
                    return true;
                } else {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs per action before its row is removed, so pin cleanup can still read the row;
        /// ValidateDeleteEntity calls this for each action tied to a deleted region.
        /// </summary>
        internal virtual void OnActionDeleted(IProvider provider, int recordNumber) {
            ClearDigitalOutputPinIfRequired(provider, recordNumber);
        }

        /// <summary>
        /// Acts only when the old source was Internal. It clears region data except fixed sites,
        /// resets every default action to None and reruns OnActionValidated for each, so dependent
        /// fields follow the reset. The defaults grid is refreshed once after the loop rather than
        /// per row.
        /// </summary>
        private void OnGeoFencingSourceValidated(IProvider provider, dsdbm_geoFencingSource_t oldValue, int recordNumber) {
            if (oldValue == dsdbm_geoFencingSource_t.Internal) {
                var torso = provider.Torso();
                ClearGeoFencingDataExceptFixedSites(provider);
                RefreshGeoFencingUI(provider, torso.DSDBM_GEO_FENCING_REGIONS);
                foreach (var actionDefault in torso.DSDBM_GEO_FENCING_ACTIONS_DEFAULT) {
                    actionDefault.DSDBM_GEO_FENCING_DEFAULT_ACTION = DSDBM_GEO_FENCING_ACTION_NONE;
                    OnActionValidated(provider, torso.DSDBM_GEO_FENCING_ACTIONS_DEFAULT.DSDBM_GEO_FENCING_DEFAULT_ACTION.UIID, actionDefault.RecordNumber);
                }
                provider.Messenger.RefreshGridByUIID(torso.DSDBM_GEO_FENCING_ACTIONS_DEFAULT.DSDBM_GEO_FENCING_DEFAULT_ACTION.UIID);
            }
        }

        /// <summary>
        /// True when the default action at recordNumber is manual channel selection.
        /// </summary>
        private bool IsEnableRecallManuallySelectedChannel(IProvider provider, string uiid, int recordNumber) {
            return provider.Torso().DSDBM_GEO_FENCING_ACTIONS_DEFAULT[recordNumber].DSDBM_GEO_FENCING_DEFAULT_ACTION == DSDBM_GEO_FENCING_ACTION_MANUAL_CHANNEL_SELECTION;
        }

        /// <summary>
        /// Latitude and longitude share ValidatePoint. They differ only in the degree limit, the
        /// example text and which virtual column receives the formatted value.
        /// </summary>
        public virtual bool ValidateLatitudePoint(ITier tier, string value, int recordNumber) {
            return ValidatePoint(tier, recordNumber, value, MaxLatitudeDegrees, GeoFencingExampleLatitudePoints, t => t.CurrentProvider.Torso().DSDBM_GEO_FENCING_POINTS_VIRTUAL[recordNumber], (r, v) => r.DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL = v);
        }

        public virtual bool ValidateLongitudePoint(ITier tier, string value, int recordNumber) {
            return ValidatePoint(tier, recordNumber, value, MaxLongitudeDegrees, GeoFencingExampleLongitudePoints, t => t.CurrentProvider.Torso().DSDBM_GEO_FENCING_POINTS_VIRTUAL[recordNumber], (r, v) => r.DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL = v);
        }

        /// <summary>
        /// Returns null when the text can't be parsed or is out of range. Degrees may reach
        /// maxDegrees only with zero minutes and seconds; minutes must stay below MinutesInDegree
        /// and seconds below SecondsInMinute. With a limit of 90, exactly 90 degrees passes, but 90
        /// degrees plus any minutes or seconds fails.
        /// </summary>
        private GeoFencingPoint ValidatePoint(string value, int maxDegrees, bool useInvariant = false) {
            var point = new GeoFencingPoint(value, maxDegrees, useInvariant);

            if (!point.CouldParse || point.Degrees > maxDegrees ||
                (point.Degrees == maxDegrees && (point.Minutes > 0 || point.Seconds > 0)) || point.Minutes >= MinutesInDegree || point.Seconds >= SecondsInMinute) {

                return null;
            }

            return point;
        }

        public virtual bool ValidatePoint<ItemRow>(ITier tier, int recordNumber, string value, int maxDegrees, string examples, Func<ITier, ItemRow> itemRow, Action<ItemRow, string> setValue) where ItemRow : Row {
            var point = ValidatePoint(value, maxDegrees);

            if (point == null) {
                // The examples are written with '.' and are switched to the current decimal symbol
                // so the hint matches the format the user is expected to type.
                tier.Messenger.Notify(GeoFencingInvalidFormat, NotifyStyle.OkOnly, examples.Replace(".", CommonGlobals.DecimalSymbol()));
                return false;
            }

            // The row is resolved now and captured. The queued side effect then writes the
            // FormatPoint text into it, so the stored value is the formatted form, not the raw
            // input.
            var row = itemRow.Invoke(tier);

            tier.Validator.AddSideEffect(() => setValue(row, FormatPoint(point)));
            return true;
        }

        /// <summary>
        /// Uses the region-type column's default value rather than an existing row, so the minimum
        /// is the one a newly added region needs; a polygon default would require 3 points.
        /// </summary>
        protected override int GetMinimumChildRows(DSDBM_GEO_FENCING_REGIONS entities) {
            var regionType = (dsdbm_geoFencingRegion_t)entities.DSDBM_GEO_FENCING_REGION_TYPE.DefaultValueLong;
            var limits = GetPointRangeForRegionType(regionType);
            return limits.Min;
        }

        protected override bool ValidateChildRecordCount(IProvider provider, bool adding) {
            return ValidatePointCount(provider, adding);
        }

        /// <summary>
        /// Before deleting a region, finds every action that references its ID and asks Yes/No,
        /// showing how many will go. Any answer but Yes cancels the delete. OnActionDeleted runs
        /// for each action before RemoveRows, the actions grid is refreshed, and the base class
        /// makes the final decision.
        /// </summary>
        public override bool ValidateDeleteEntity(IProvider provider, int recordNumber) {
            var regions = provider.Torso().DSDBM_GEO_FENCING_REGIONS;
            var actions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;
            var regionIdBeingDeleted = regions[recordNumber].DSDBM_GEO_FENCING_REGION_ID;
            var actionsUsingRegion = actions.Where(a => a.DSDBM_GEO_FENCING_ACTION_REGION_ID == regionIdBeingDeleted).ToArray();

            if (actionsUsingRegion.Any()) {
                if (provider.Messenger.Notify(_ForThis_WillBeRemoved, NotifyStyle.YesNo, $"{actionsUsingRegion.Count()} ", actions.DbItem.Description, GetRegionString()) != NotifyResult.Yes) {
                    return false;
                }

                foreach (var a in actionsUsingRegion) {
                    OnActionDeleted(provider, a.RecordNumber);
                }

                actions.RemoveRows(actionsUsingRegion);
                RefreshActionsGrid(provider);
            }

            return base.ValidateDeleteEntity(provider, recordNumber);
        }

        private void RefreshActionsGrid(IProvider provider) {
            provider.Messenger.RefreshGridByUIID(provider.Torso().DSDBM_GEO_FENCING_ACTIONS.DSDBM_GEO_FENCING_ACTION_REGION_ID.UIID);
        }

        /// <summary>
        /// During an overwrite paste the count check is skipped; otherwise a delete must not take
        /// the region below its minimum.
        /// </summary>
        public virtual bool ValidateDeletePoint(IProvider provider) {
            if (ChildItemVirtual(provider).DbItem.IsOverwritePaste) {
                return true;
            }

            return ValidatePointCount(provider, false, true);
        }

        /// <summary>
        /// Compares the current region's virtual point count with its type's range, and shifts the
        /// bounds by operation. For a polygon (3..50): when adding, intMask is 0, so 50 points
        /// already fails; a plain check (intMask 1) fails only at 51. When deleting, minus is 0, so
        /// 3 points fails; a plain check fails only at 2. Adding skips the minimum test and
        /// deleting skips the maximum test.
        /// </summary>
        internal virtual bool ValidatePointCount(IProvider provider, bool adding = false, bool deleting = false) {
            var virtualPoints = ChildItemVirtual(provider);
            var regions = Item(provider);
            var currentRegion = regions[GetCurrentEntityRecord(provider)];

            var minMaxPoints = GetPointRangeForRegionType(currentRegion.DSDBM_GEO_FENCING_REGION_TYPE);
            var numberOfCurrentPoints = virtualPoints.Count();
            var intMask = adding ? 0 : 1;
            var minus = deleting ? 0 : 1;
            if (!deleting && numberOfCurrentPoints >= minMaxPoints.Max + intMask) {
                NotifyError(provider, regions, currentRegion, Info_MaximumNumberAllowedForType, minMaxPoints.Max);
                return false;
            }

            if (!adding && numberOfCurrentPoints <= minMaxPoints.Min - minus) {
                NotifyError(provider, regions, currentRegion, Info_MinimumNumberAllowedForType, minMaxPoints.Min);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills the message with the region type's display string and the limit that was broken.
        /// </summary>
        private static void NotifyError(IProvider provider, DSDBM_GEO_FENCING_REGIONS regions, DSDBM_GEO_FENCING_REGIONSRow currentRegion, string message, int limit) {
            var points = regions.DSDBM_GEO_FENCING_REGION_TYPE.GetEnumString((int)currentRegion.DSDBM_GEO_FENCING_REGION_TYPE);
            provider.Messenger.Notify(message, NotifyStyle.OkOnly, points, limit);
        }

        /// <summary>
        /// A total of zero skips the check; otherwise the total must be at least the time between
        /// retries. A total of 30 with 10 between retries passes, while 5 with 10 fails.
        /// </summary>
        internal virtual bool ValidateCallRetries(IProvider provider) {
            var fields = provider.Torso().DSDBM_UI;
            var totalTimeInSeconds = fields[1].DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD;
            if(totalTimeInSeconds != 0 && totalTimeInSeconds < fields[1].DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES) {
                provider.Messenger.Notify(_Tk0_MustBeGreaterThanOrEqualTo_Tk1_, NotifyStyle.OkOnly,
                    fields.DSDBM_GEO_FENCING_CALLS_TOTAL_RETRY_PERIOD.GetFieldLabel(),
                    fields.DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES.GetFieldLabel());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Stops at the first pin action whose pin is 0 and reports that field's label with the
        /// display string for value 0.
        /// </summary>
        internal virtual bool ValidateDigitalOutputAssignments(IProvider provider) {
            var actions = provider.Torso().DSDBM_GEO_FENCING_ACTIONS;

            foreach (var a in actions) {
                if (IsDigitalOutputPinAction(a) && (int)a.DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN == 0) {
                    var field = actions.DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN.GetFieldLabel();
                    var eValue = actions.DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN.GetEnumString(0);
                    provider.Messenger.Notify(_CannotBeSetTo_, NotifyStyle.OkOnly, field, eValue);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A count that fits the new type's range is accepted with no prompt. Otherwise the user
        /// must confirm, and a side effect is queued. It trims points beyond Max, keeping the first
        /// Max record numbers, and adds points until Min is reached. A polygon with 5 points
        /// changed to a rectangle loses 3, and a circle's single point changed to a polygon gains
        /// 2.
        /// </summary>
        public virtual bool ValidateRegionType(ITier tier, dsdbm_geoFencingRegion_t newValue) {
            var points = tier.CurrentProvider.Torso().DSDBM_GEO_FENCING_POINTS_VIRTUAL;
            var newRange = GetPointRangeForRegionType(newValue);
            var currentCount = points.Count();

            if (newRange.Includes(currentCount)) {
                return true;
            }

            if (tier.Messenger.Notify(_ForThis_WillBeUpdated, NotifyStyle.YesNo, points.DbItem.Description, GetRegionString()) != NotifyResult.Yes) {
                return false;
            }

            tier.Validator.AddSideEffect(() => {
                // The region ID is read when the side effect runs, and each point added below is
                // tied to it.
                var regionIdToUse = GetCurrentEntityId(tier.CurrentProvider);
                if (currentCount > newRange.Max) {
                    points.DbItem.DeleteRecords(points.DbItem.RecordNumbers.Skip(newRange.Max));
                }

                while (points.Count() < newRange.Min) {
                    points.Add().DSDBM_GEO_FENCING_POINT_REGION_ID = regionIdToUse;
                }

                tier.Messenger.RefreshGridByUIID(points.DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL.UIID);
            });
            return true;
        }

        /// <summary>
        /// Circles and fixed sites take exactly one point, rectangles two, and polygons 3 to 50;
        /// any other type throws.
        /// </summary>
        internal virtual Range<int> GetPointRangeForRegionType(dsdbm_geoFencingRegion_t type) {
            switch (type) {
                case dsdbm_geoFencingRegion_t.DSDBM_GEO_FENCING_REGION_CIRCLE:
                    return new Range<int>(1, 1);

                case dsdbm_geoFencingRegion_t.DSDBM_GEO_FENCING_REGION_RECTANGLE:
                    return new Range<int>(2, 2);

                case dsdbm_geoFencingRegion_t.DSDBM_GEO_FENCING_REGION_POLYGON:
                    return new Range<int>(3, 50);

                case dsdbm_geoFencingRegion_t.FixedSite:
                    return new Range<int>(1, 1);

                default:
                    throw new ArgumentOutOfRangeException(nameof(type));
            }
        }

        /// <summary>
        /// Links the last action row to the region at record 1. Last() throws if no action exists,
        /// so this must follow adding an action.
        /// </summary>
        public void PostAddAction(IProvider provider) {
            var t = provider.Torso();
            var r = t.DSDBM_GEO_FENCING_REGIONS[1];
            t.DSDBM_GEO_FENCING_ACTIONS.Last().DSDBM_GEO_FENCING_ACTION_REGION_ID = r.DSDBM_GEO_FENCING_REGION_ID;
        }

        public virtual bool IsRadiusApplicable(IProvider provider, int recordNumber) {
            return Item(provider)[recordNumber].DSDBM_GEO_FENCING_REGION_TYPE == dsdbm_geoFencingRegion_t.DSDBM_GEO_FENCING_REGION_CIRCLE;
        }

        /// <summary>
        /// The system code applies only on a DMR tier and only to fixed-site regions.
        /// </summary>
        public virtual bool IsSysCodeApplicable(IProvider provider, int recordNumber) {
            return TierTypeProperties.IsDmr(provider) && Item(provider)[recordNumber].DSDBM_GEO_FENCING_REGION_TYPE == dsdbm_geoFencingRegion_t.FixedSite;
        }

        /// <summary>
        /// Every virtual point needs both coordinates, a non-internal source allows only fixed-site
        /// regions, and the count, retry and digital output checks must pass. Any failure returns
        /// before AutoCorrectPointOrder and StoreVirtualEntities run, so nothing is stored from a
        /// form that failed. Stored points are checked again when the form is closing.
        /// </summary>
        public virtual bool FormValidation(IProvider provider, FormValidationType validateType) {

            if(validateType == FormValidationType.ClosingOk) {
                provider.Messenger.RefreshGridByUIID("DSDBM_GEO_FENCING_ACTION_REGION_ID");
            }

            var virtualPoints = provider.Torso().DSDBM_GEO_FENCING_POINTS_VIRTUAL;

            if (virtualPoints.Any(r => string.IsNullOrEmpty(r.DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL) || string.IsNullOrEmpty(r.DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL))) {
                provider.Messenger.Notify(GeoFencingAllPointsMustBeSpecified, NotifyStyle.OkOnly);
                return false;
            }

            var fences = provider.Torso().DSDBM_GEO_FENCING_REGIONS;
            if (fences.Any()) {
                if (!IsSourceInternal(provider)) {
                    if (fences.Any(r => !r.DSDBM_GEO_FENCING_REGION_TYPE.Equals(dsdbm_geoFencingRegion_t.FixedSite))) {
                        provider.Messenger.Notify(GeoFencingOnlyFixedSitesAllowed, NotifyStyle.OkOnly);
                        return false;
                    }
                }
            }

            // Short-circuit order means only the first failing check shows its message; the count
            // check runs only when points exist.
            if ((virtualPoints.Any() && !ValidatePointCount(provider)) || !ValidateCallRetries(provider) || !ValidateDigitalOutputAssignments(provider)) {
                return false;
            }

            // Order is corrected before storing so the stored points keep the corrected sequence.
            AutoCorrectPointOrder(provider);
            StoreVirtualEntities(provider);

            var points = provider.Torso().DSDBM_GEO_FENCING_POINTS;

            if (validateType.IsFormClosing() && points.Any(r => string.IsNullOrEmpty(r.DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL) || string.IsNullOrEmpty(r.DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL))){
                provider.Messenger.Notify(GeoFencingAllPointsMustBeSpecifiedRaw, NotifyStyle.OkOnly);
                return false;
            }

            return true;
        }
    }
}
