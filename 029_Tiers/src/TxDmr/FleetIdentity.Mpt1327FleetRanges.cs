using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Tiers.T8200;
using Types;
using Types.Handlers;
using XpaCore;

namespace Tiers.Common
{
    /// <summary>
    /// The MPT1327 fleet ranges of each MPT/DMR trunked network: prefix spans, each with the
    /// individual, group and broadcast group idents of the fleet. The ranges of the network being
    /// edited are shown in a virtual item and stored back on form validation and before writing;
    /// a network with the MPT1327 dialling scheme needs at least one range.
    /// </summary>
    public partial class FleetIdentity
    {
        private const string Mpt1327NetworkIdField = "DSDBM_MPT1327_FLEET_NETWORK_ID";
        private const string Mpt1327PrefixStartField = "DSDBM_MPT1327_PREFIX_START";
        private const string Mpt1327PrefixStopField = "DSDBM_MPT1327_PREFIX_STOP";
        private const string Mpt1327IndividualLowField = "DSDBM_MPT1327_IND_LOW";
        private const string Mpt1327IndividualHighField = "DSDBM_MPT1327_IND_HIGH";
        private const string Mpt1327GroupLowField = "DSDBM_VIRTUAL_MPT1327_GRP_LOW";
        private const string Mpt1327GroupHighField = "DSDBM_VIRTUAL_MPT1327_GRP_HIGH";
        private const string Mpt1327BroadcastGroupLowField = "DSDBM_VIRTUAL_MPT1327_BC_GRP_LOW";
        private const string Mpt1327BroadcastGroupHighField = "DSDBM_VIRTUAL_MPT1327_BC_GRP_HIGH";

        /// <summary>The stored fleet ranges of every network.</summary>
        private static IDbItem Mpt1327Ranges(IProvider provider) => provider.Items[(int)dsdbm_items_main.DSDBM_MPT1327_FLEET_STRUCTURE];

        /// <summary>The fleet ranges of the network being edited.</summary>
        private static IDbItem VirtualMpt1327Ranges(IProvider provider) => provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURE];

        private static bool HasMpt1327Ranges(IProvider provider)
        {
            return provider.Items.Exists((int)dsdbm_items_main.DSDBM_MPT1327_FLEET_STRUCTURE) &&
                   provider.Items.Exists((int)dsdbm_items_main.DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURE);
        }

        /// <summary>
        /// The fleet ranges of the network in the record: the virtual records when it is the
        /// network being edited, else its stored records.
        /// </summary>
        private static IEnumerable<int> Mpt1327RangeRecords(IProvider provider, int networkRecord, out IDbItem rangesItem)
        {
            if (networkRecord == CurrentNetworkRecord(provider))
            {
                rangesItem = VirtualMpt1327Ranges(provider);
                return rangesItem.RecordNumbers.ToList();
            }

            var ranges = Mpt1327Ranges(provider);
            int networkId = NetworkIdTracker(provider, networkRecord);
            rangesItem = ranges;
            return ranges.RecordNumbers.Where(r => ranges.Fields[Mpt1327NetworkIdField].get_ValueLong(r) == networkId).ToList();
        }

        /// <summary>
        /// The multi-protocol tier reaches no DMR tier code, so it runs the fleet range steps
        /// through these hooks; the DMR tier calls them itself.
        /// </summary>
        private void RegisterMpt1327FleetRangeHooks(ITierHooks tierHooks)
        {
            if (tierHooks.TierType != TierType.TxMulti)
            {
                return;
            }

            tierHooks.RegisterPostAddProcessingHandler("MPT1327FleetRangeDefinition", OnPostAddMPT1327FleetRange);
            tierHooks.RegisterFormValidationHandler("usrctlDMRFleetIdentity", FormValidateAndStoreMpt1327FleetRanges);
            tierHooks.RegisterFieldValidatingHandler<int>(Mpt1327PrefixStartField, ValidateMPT1327PrefixStart);
            tierHooks.RegisterFieldValidatingHandler<int>(Mpt1327PrefixStopField, ValidateMPT1327PrefixStop);
            tierHooks.RegisterPostReadProcessing(Method.Id(this, (fleet, provider) => fleet.PostReadProcessing(provider)), Method.Id<T8200ProvOwn>(p => p.PostReadProcessing(null)));
            tierHooks.RegisterPreWriteProcessing(Method.Id(this, (fleet, provider) => fleet.PreWriteProcessing(provider)), Method.Id<T8200ProvOwn>(p => p.PreWriteProcessing(null)));
            // The dialling scheme change as the DMR tier makes it: leaving MPT1327 is agreed to and
            // removes the network's ranges, and a network become MPT1327 gets its first range.
            tierHooks.RegisterFieldValidatingHandler<dsdbm_diallingScheme_t>("DSDBM_MPT_DIALLING_SCHEME", ValidateChangeDiallingScheme);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_diallingScheme_t>("DSDBM_MPT_DIALLING_SCHEME", OnChangeFleetDiallingScheme);
            tierHooks.RegisterFieldValidatedHandler<dsdbm_diallingScheme_t>("DSDBM_MPT_DIALLING_SCHEME", (tier, oldScheme, recordNumber) => { OnDiallingSchemeChanged(tier, oldScheme, recordNumber); return true; });
        }

        #region Dialling scheme

        /// <summary>
        /// Leaving the MPT1327 dialling scheme removes the network's fleet ranges (and the MPT1327
        /// prefix/ident of its group memberships), so the user must agree when there are any.
        /// </summary>
        public virtual bool ValidateChangeDiallingScheme(ITier tier, dsdbm_diallingScheme_t newScheme, int recordNumber)
        {
            var provider = tier.CurrentProvider;
            if (!HasMpt1327Ranges(provider) || newScheme == dsdbm_diallingScheme_t.MPT1327 ||
                GetDiallingScheme(provider, recordNumber) != dsdbm_diallingScheme_t.MPT1327)
            {
                return true;
            }

            IDbItem rangesItem;
            if (!Mpt1327RangeRecords(provider, recordNumber, out rangesItem).Any())
            {
                return true;
            }

            string question = GetMpt1327GroupMemberships(provider, NetworkIdTracker(provider, recordNumber)).Any()
                ? Resources.ChangingDiallingSchemesWillResultInRemovalOfDataFromTheFleetRangeGridAndGroupMembershipGridDoYou
                : Resources.ChangingDiallingSchemesWillResultInRemovalOfDataFromTheFleetRangeGridDoYouWantToContinue;
            return tier.Messenger.Notify(question, NotifyStyle.YesNo) == NotifyResult.Yes;
        }

        /// <summary>
        /// Applies an agreed change of dialling scheme to the fleet: leaving MPT1327 removes the
        /// network's fleet ranges and clears the MPT1327 prefix/ident of its group memberships.
        /// </summary>
        public virtual bool OnChangeFleetDiallingScheme(ITier tier, dsdbm_diallingScheme_t newScheme, int recordNumber)
        {
            var provider = tier.CurrentProvider;
            if (!HasMpt1327Ranges(provider) || newScheme == dsdbm_diallingScheme_t.MPT1327 ||
                GetDiallingScheme(provider, recordNumber) != dsdbm_diallingScheme_t.MPT1327)
            {
                return true;
            }

            IDbItem rangesItem;
            var records = Mpt1327RangeRecords(provider, recordNumber, out rangesItem).ToArray();
            if (records.Any())
            {
                rangesItem.DeleteRecords(records);
            }

            var memberships = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_GROUP_ADDRESSES];
            foreach (var membership in GetMpt1327GroupMemberships(provider, NetworkIdTracker(provider, recordNumber)))
            {
                memberships.Fields["DSDBM_MPT_GROUP_PREFIX_UI"].ResetToDefault(membership);
                memberships.Fields["DSDBM_MPT_GROUP_IDENT_UI"].ResetToDefault(membership);
            }
            return true;
        }

        /// <summary>
        /// A network that has become MPT1327 gets one fleet range over all prefixes and
        /// individual idents when it has none, as an MPT1327 network needs at least one.
        /// </summary>
        public virtual void OnDiallingSchemeChanged(ITier tier, dsdbm_diallingScheme_t oldScheme, int recordNumber)
        {
            var provider = tier.CurrentProvider;
            if (!HasMpt1327Ranges(provider) || oldScheme == dsdbm_diallingScheme_t.MPT1327 ||
                GetDiallingScheme(provider, recordNumber) != dsdbm_diallingScheme_t.MPT1327)
            {
                return;
            }

            IDbItem rangesItem;
            if (Mpt1327RangeRecords(provider, recordNumber, out rangesItem).Any())
            {
                return;
            }

            int record = rangesItem.AddRecord();
            rangesItem.Fields[Mpt1327NetworkIdField].set_ValueLong(record, NetworkIdTracker(provider, recordNumber));
            rangesItem.Fields[Mpt1327PrefixStartField].set_ValueLong(record, Mpt1327PrefixMin);
            rangesItem.Fields[Mpt1327PrefixStopField].set_ValueLong(record, Mpt1327PrefixMax);
            rangesItem.Fields[Mpt1327IndividualLowField].set_ValueLong(record, Mpt1327IdentMin);
            rangesItem.Fields[Mpt1327IndividualHighField].set_ValueLong(record, Mpt1327IdentMax);
            tier.Messenger.RefreshGridByUIID(Mpt1327PrefixStartField);
        }

        /// <summary>The group memberships of the network that have an MPT1327 prefix or ident.</summary>
        private static IEnumerable<int> GetMpt1327GroupMemberships(IProvider provider, int networkId)
        {
            if (!provider.Items.Exists((int)dsdbm_items_main.DSDBM_MPT_D_RU_GROUP_ADDRESSES))
            {
                return Enumerable.Empty<int>();
            }

            var memberships = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_GROUP_ADDRESSES];
            return memberships.RecordNumbers.Where(r =>
                memberships.Fields["DSDBM_MPT_GROUPS_NETWORK_ID"].get_ValueLong(r) == networkId &&
                (memberships.Fields["DSDBM_MPT_GROUP_PREFIX_UI"].get_ValueLong(r) != 0 ||
                 memberships.Fields["DSDBM_MPT_GROUP_IDENT_UI"].get_ValueLong(r) != 0)).ToList();
        }

        #endregion

        #region Adding and deleting fleet ranges

        /// <summary>
        /// Fleet ranges can be added only to an MPT1327 network, and only while the item has
        /// room.
        /// </summary>
        public virtual bool RequestAddMPT1327FleetRange(ITier tier)
        {
            var provider = tier.CurrentProvider;
            if (!HasMpt1327Ranges(provider))
            {
                return false;
            }

            if (GetCurrentDiallingScheme(provider) != dsdbm_diallingScheme_t.MPT1327)
            {
                tier.Messenger.Notify(Resources.MayNotAddFleetRangeUnlessMPT1327, NotifyStyle.Warning);
                return false;
            }

            var ranges = Mpt1327Ranges(provider);
            var view = VirtualMpt1327Ranges(provider);
            int networkId = NetworkIdTracker(provider, Math.Max(1, CurrentNetworkRecord(provider)));
            int otherNetworks = ranges.RecordNumbers.Count(r => ranges.Fields[Mpt1327NetworkIdField].get_ValueLong(r) != networkId);
            if (otherNetworks + view.RecordCount >= ranges.MaxRecords)
            {
                tier.Messenger.Notify(Resources.Info_MaximumNumber_Tk0_AllowedOverAll_Tk1_Is_Tk2_, NotifyStyle.Warning,
                                      view.Description, ranges.Description, ranges.MaxRecords);
                return false;
            }
            return true;
        }

        /// <summary>An MPT1327 network keeps at least one fleet range.</summary>
        public virtual bool RequestDeleteMPT1327FleetRange(ITier tier)
        {
            var provider = tier.CurrentProvider;
            if (!HasMpt1327Ranges(provider))
            {
                return false;
            }

            if (VirtualMpt1327Ranges(provider).RecordCount <= 1)
            {
                tier.Messenger.Notify(Resources.CannotDeleteOnlyRecordInFleetRangeTable, NotifyStyle.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A new fleet range belongs to the network being edited and starts at the first prefix
        /// after the highest one in use.
        /// </summary>
        public virtual void OnPostAddMPT1327FleetRange(ITier tier)
        {
            var provider = tier.CurrentProvider;
            var view = VirtualMpt1327Ranges(provider);
            int newRecord = view.RecordCount;
            if (newRecord < 1)
            {
                return;
            }

            int networkId = NetworkIdTracker(provider, Math.Max(1, CurrentNetworkRecord(provider)));
            int highestStop = view.RecordNumbers.Where(r => r != newRecord)
                                  .Select(r => view.Fields[Mpt1327PrefixStopField].get_ValueLong(r))
                                  .DefaultIfEmpty(Mpt1327PrefixMin - 1)
                                  .Max();
            int prefix = Math.Min(highestStop + 1, Mpt1327PrefixMax);

            view.Fields[Mpt1327NetworkIdField].set_ValueLong(newRecord, networkId);
            view.Fields[Mpt1327PrefixStartField].set_ValueLong(newRecord, prefix);
            view.Fields[Mpt1327PrefixStopField].set_ValueLong(newRecord, prefix);
        }

        #endregion

        #region Field validation

        /// <summary>
        /// The first prefix of a fleet range must be an MPT1327 prefix, not above the last one, and
        /// outside the prefix spans of the network's other fleet ranges.
        /// </summary>
        public virtual bool ValidateMPT1327PrefixStart(ITier tier, int value, int recordNumber)
        {
            var view = VirtualMpt1327Ranges(tier.CurrentProvider);
            int stop = view.Fields[Mpt1327PrefixStopField].get_ValueLong(recordNumber);
            return ValidateMpt1327PrefixRange(tier, Mpt1327PrefixStartField, value, value, Math.Max(stop, value), recordNumber);
        }

        /// <summary>The last prefix of a fleet range: as the first, and not below it.</summary>
        public virtual bool ValidateMPT1327PrefixStop(ITier tier, int value, int recordNumber)
        {
            var view = VirtualMpt1327Ranges(tier.CurrentProvider);
            int start = view.Fields[Mpt1327PrefixStartField].get_ValueLong(recordNumber);
            return ValidateMpt1327PrefixRange(tier, Mpt1327PrefixStopField, value, start, value, recordNumber);
        }

        private bool ValidateMpt1327PrefixRange(ITier tier, string uiid, int value, int start, int stop, int recordNumber)
        {
            if (!ValidateInRange(tier, uiid, value, new FieldRange(Mpt1327PrefixMin, Mpt1327PrefixMax)))
            {
                return false;
            }

            var result = ValidateMpt1327PrefixSpan(VirtualMpt1327Ranges(tier.CurrentProvider), start, stop, recordNumber);
            if (!result.Successful)
            {
                tier.Messenger.Notify(result.ErrorMessage, NotifyStyle.Warning);
            }
            return result.Successful;
        }

        /// <summary>
        /// A prefix span must not run backwards nor overlap the span of another of the records.
        /// </summary>
        private static ValidationResult ValidateMpt1327PrefixSpan(IDbItem ranges, int start, int stop, int recordNumber, IEnumerable<int> otherRecords = null)
        {
            if (start > stop)
            {
                return Result.Failure(Resources.ThePrefixStartMustNotBeGreaterThanThePrefixStop);
            }

            foreach (var record in (otherRecords ?? ranges.RecordNumbers).Where(r => r != recordNumber))
            {
                int otherStart = ranges.Fields[Mpt1327PrefixStartField].get_ValueLong(record);
                int otherStop = ranges.Fields[Mpt1327PrefixStopField].get_ValueLong(record);
                if (start <= otherStop && otherStart <= stop)
                {
                    return Result.Failure(Resources.ThePrefixRange_Tk0_To_Tk1_OverlapsTheRange_Tk2_To_Tk3_OfAnotherFleetStructure,
                                          start, stop, otherStart, otherStop);
                }
            }
            return Result.Success();
        }

        /// <summary>
        /// The individual idents of a fleet range are MPT1327 idents, the low one not above the
        /// high one.
        /// </summary>
        public virtual bool ValidateMPT1327FleetRangeIndividualValues(ITier tier, string uiid, int recordNumber, int value)
        {
            if (!ValidateInRange(tier, uiid, value, new FieldRange(Mpt1327IdentMin, Mpt1327IdentMax)))
            {
                return false;
            }

            var view = VirtualMpt1327Ranges(tier.CurrentProvider);
            bool isLow = uiid == Mpt1327IndividualLowField;
            int low = isLow ? value : view.Fields[Mpt1327IndividualLowField].get_ValueLong(recordNumber);
            int high = isLow ? view.Fields[Mpt1327IndividualHighField].get_ValueLong(recordNumber) : value;
            return ValidateLowNotAboveHigh(tier, isLow ? Mpt1327IndividualLowField : Mpt1327IndividualHighField, value, low, high);
        }

        /// <summary>
        /// The group and broadcast group idents of a fleet range are entered as text: empty for
        /// none, else an MPT1327 ident, the low one not above the high one.
        /// </summary>
        public virtual bool ValidateMPT1327FleetRangeGroupValues(ITier tier, string uiid, int recordNumber, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return true;
            }

            int ident;
            var range = new FieldRange(Mpt1327IdentMin, Mpt1327IdentMax);
            if (!int.TryParse(value, out ident))
            {
                tier.Messenger.Notify(Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_, NotifyStyle.Warning,
                                      tier.Messenger.GetFieldLabel(uiid), range.Min, range.Max);
                return false;
            }
            if (!ValidateInRange(tier, uiid, ident, range))
            {
                return false;
            }

            bool isBroadcast = uiid == Mpt1327BroadcastGroupLowField || uiid == Mpt1327BroadcastGroupHighField;
            string lowField = isBroadcast ? Mpt1327BroadcastGroupLowField : Mpt1327GroupLowField;
            string highField = isBroadcast ? Mpt1327BroadcastGroupHighField : Mpt1327GroupHighField;
            bool isLow = uiid == lowField;
            string partner = VirtualMpt1327Ranges(tier.CurrentProvider).Fields[isLow ? highField : lowField].get_ValueString(recordNumber);
            if (string.IsNullOrEmpty(partner))
            {
                return true;
            }

            int partnerIdent = GetIntegerStartStopValue(partner);
            return ValidateLowNotAboveHigh(tier, uiid, ident, isLow ? ident : partnerIdent, isLow ? partnerIdent : ident);
        }

        private static bool ValidateLowNotAboveHigh(ITier tier, string uiid, int value, int low, int high)
        {
            if (low <= high)
            {
                return true;
            }

            int min = value == low ? Mpt1327IdentMin : low;
            int max = value == low ? high : Mpt1327IdentMax;
            tier.Messenger.Notify(Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_, NotifyStyle.Warning,
                                  tier.Messenger.GetFieldLabel(uiid), min, max);
            return false;
        }

        #endregion

        #region Form and final validation

        /// <summary>Leaving the page: the fleet ranges are checked, then stored as the network's.</summary>
        private bool FormValidateAndStoreMpt1327FleetRanges(ITier tier)
        {
            if (!FormValidateMpt1327FleetRanges(tier) || !FormValidateWorkgroupAssignmentsForFleetIdentity(tier))
            {
                return false;
            }

            CopyMPT1327RangesFromVirtualToRaw(tier);
            return true;
        }

        /// <summary>
        /// An MPT1327 network being edited needs at least one fleet range, and its prefix spans
        /// must not overlap.
        /// </summary>
        public virtual bool FormValidateMpt1327FleetRanges(ITier tier)
        {
            var provider = tier.CurrentProvider;
            if (!HasMpt1327Ranges(provider) || GetCurrentDiallingScheme(provider) != dsdbm_diallingScheme_t.MPT1327)
            {
                return true;
            }

            var view = VirtualMpt1327Ranges(provider);
            if (view.RecordCount == 0)
            {
                tier.Messenger.Notify(Resources.InvalidDiallingSchemeConfigurationNoFleetRangeExists, NotifyStyle.Warning);
                return false;
            }

            foreach (var record in view.RecordNumbers)
            {
                var result = ValidateMpt1327PrefixSpan(view, view.Fields[Mpt1327PrefixStartField].get_ValueLong(record),
                                                       view.Fields[Mpt1327PrefixStopField].get_ValueLong(record), record);
                if (!result.Successful)
                {
                    tier.Messenger.Notify(result.ErrorMessage, NotifyStyle.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>Every MPT1327 network needs at least one fleet range, without overlapping prefix spans.</summary>
        public virtual IEnumerable<ValidationResult> FinalValidateMpt1327FleetRanges(ITier tier)
        {
            var results = new ValidationResultSet();
            var provider = tier.CurrentProvider;
            if (!HasMpt1327Ranges(provider))
            {
                return results;
            }

            foreach (var networkRecord in Mpt1327NetworkRecords(provider))
            {
                IDbItem rangesItem;
                var records = Mpt1327RangeRecords(provider, networkRecord, out rangesItem).ToList();
                if (!records.Any())
                {
                    results.Add(Resources.TrunkedNetwork_Tk0_InvalidDiallingSchemeConfigurationNoFleetRangeExists, NetworkIdTracker(provider, networkRecord));
                    continue;
                }

                foreach (var record in records)
                {
                    var result = ValidateMpt1327PrefixSpan(rangesItem, rangesItem.Fields[Mpt1327PrefixStartField].get_ValueLong(record),
                                                           rangesItem.Fields[Mpt1327PrefixStopField].get_ValueLong(record), record, records);
                    if (!result.Successful)
                    {
                        results.Add(result);
                        break;
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// The prefix/ident talkgroup of each workgroup assignment of an MPT1327 network must lie
        /// in one of the network's fleet ranges.
        /// </summary>
        public virtual IEnumerable<ValidationResult> FinalValidateWorkgroupAssignmentPrefixIndividualGroupId(ITier tier)
        {
            var results = new ValidationResultSet();
            var provider = tier.CurrentProvider;
            if (!HasMpt1327Ranges(provider) || !provider.Items.Exists((int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP))
            {
                return results;
            }

            foreach (var networkRecord in Mpt1327NetworkRecords(provider))
            {
                if (GetAssignmentsOutsideFleetRanges(provider, networkRecord).Any())
                {
                    results.Add(Resources.TrunkedNetwork_InvalidDiallingSchemeConfigurationNoFleetRangeExistsForWorkgroupAssignment, NetworkIdTracker(provider, networkRecord));
                }
            }
            return results;
        }

        /// <summary>The workgroup assignments of the MPT1327 network being edited, against its fleet ranges.</summary>
        public virtual bool FormValidateWorkgroupAssignmentsForFleetIdentity(ITier tier)
        {
            var provider = tier.CurrentProvider;
            int networkRecord = CurrentNetworkRecord(provider);
            if (!HasMpt1327Ranges(provider) || networkRecord < 1 ||
                !provider.Items.Exists((int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP) ||
                GetDiallingScheme(provider, networkRecord) != dsdbm_diallingScheme_t.MPT1327)
            {
                return true;
            }

            if (GetAssignmentsOutsideFleetRanges(provider, networkRecord).Any())
            {
                tier.Messenger.Notify(Resources.TrunkedNetwork_InvalidDiallingSchemeConfigurationNoFleetRangeExistsForWorkgroupAssignment, NotifyStyle.Warning);
                return false;
            }
            return true;
        }

        /// <summary>The records of the networks whose dialling scheme is MPT1327.</summary>
        private IEnumerable<int> Mpt1327NetworkRecords(IProvider provider)
        {
            return provider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY].RecordNumbers
                           .Where(r => GetDiallingScheme(provider, r) == dsdbm_diallingScheme_t.MPT1327)
                           .ToList();
        }

        /// <summary>
        /// The workgroup assignments of the network that call a prefix/ident talkgroup which none
        /// of the network's fleet ranges holds as an individual, group or broadcast group ident.
        /// </summary>
        private IEnumerable<int> GetAssignmentsOutsideFleetRanges(IProvider provider, int networkRecord)
        {
            var assignments = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];
            int networkId = NetworkIdTracker(provider, networkRecord);
            IDbItem rangesItem;
            var rangeRecords = Mpt1327RangeRecords(provider, networkRecord, out rangesItem).ToList();

            return assignments.RecordNumbers
                .Where(r => assignments.Fields["DSDBM_MATRIX_NETWORK_ID"].get_ValueLong(r) == networkId &&
                            assignments.Fields["DSDBM_MATRIX_ELEMENT_GROUP_USES_PREFIX_IDENT"].get_ValueLong(r) != 0)
                .Where(r => !IsInMpt1327FleetRange(rangesItem, rangeRecords,
                    assignments.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX"].get_ValueLong(r),
                    assignments.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT"].get_ValueLong(r)))
                .ToList();
        }

        private bool IsInMpt1327FleetRange(IDbItem ranges, IEnumerable<int> records, int prefix, int ident)
        {
            foreach (var record in records)
            {
                if (prefix < ranges.Fields[Mpt1327PrefixStartField].get_ValueLong(record) ||
                    prefix > ranges.Fields[Mpt1327PrefixStopField].get_ValueLong(record))
                {
                    continue;
                }

                if (IsIdentInRange(ident, ranges.Fields[Mpt1327IndividualLowField].get_ValueLong(record), ranges.Fields[Mpt1327IndividualHighField].get_ValueLong(record)) ||
                    IsIdentInRange(ident, ranges.Fields[Mpt1327GroupLowField].get_ValueString(record), ranges.Fields[Mpt1327GroupHighField].get_ValueString(record)) ||
                    IsIdentInRange(ident, ranges.Fields[Mpt1327BroadcastGroupLowField].get_ValueString(record), ranges.Fields[Mpt1327BroadcastGroupHighField].get_ValueString(record)))
                {
                    return true;
                }
            }
            return false;
        }

        private static bool IsIdentInRange(int ident, int low, int high)
        {
            return ident >= low && ident <= high;
        }

        /// <summary>A group range entered as text; an empty low end means the range has no idents.</summary>
        private bool IsIdentInRange(int ident, string low, string high)
        {
            return !string.IsNullOrEmpty(low) && IsIdentInRange(ident, GetIntegerStartStopValue(low), GetIntegerStartStopValue(high));
        }

        #endregion

        #region Virtual and stored ranges

        /// <summary>Stores the fleet ranges shown as those of the network being edited.</summary>
        public virtual void CopyMPT1327RangesFromVirtualToRaw(ITier tier)
        {
            CopyMpt1327RangesFromVirtualToRaw(tier.CurrentProvider, 0);
        }

        /// <summary>The stored ranges take the network id plus the offset (-1 once written ids are zero-based).</summary>
        private static void CopyMpt1327RangesFromVirtualToRaw(IProvider provider, int networkIdOffset)
        {
            int networkRecord = CurrentNetworkRecord(provider);
            if (!HasMpt1327Ranges(provider) || networkRecord < 1)
            {
                return;
            }

            int networkId = NetworkIdTracker(provider, networkRecord) + networkIdOffset;
            var ranges = Mpt1327Ranges(provider);
            var view = VirtualMpt1327Ranges(provider);
            foreach (var record in view.RecordNumbers)
            {
                view.Fields[Mpt1327NetworkIdField].set_ValueLong(record, networkId);
            }
            ranges.EmptyItemByFilterLong(Mpt1327NetworkIdField, networkId, true);
            view.CopyToItem(ranges);
            ranges.SortValuesByField(Mpt1327NetworkIdField, Mpt1327PrefixStartField);
        }

        /// <summary>After reading, the fleet ranges of the network being edited are shown.</summary>
        public virtual void PostReadProcessing(IProvider provider)
        {
            int networkRecord = CurrentNetworkRecord(provider);
            if (networkRecord >= 1)
            {
                ShowMpt1327Ranges(provider, NetworkIdTracker(provider, networkRecord));
            }
        }

        /// <summary>Shows the stored fleet ranges of the network as those being edited.</summary>
        private static void ShowMpt1327Ranges(IProvider provider, int networkId)
        {
            if (!HasMpt1327Ranges(provider))
            {
                return;
            }

            var view = VirtualMpt1327Ranges(provider);
            view.EmptyItem(true);
            Mpt1327Ranges(provider).CopyToItemByFilterLong(view, Mpt1327NetworkIdField, networkId);
        }

        /// <summary>
        /// Before writing, the fleet ranges shown are stored as those of the network being edited.
        /// This runs after the delegate's MPT pre-write, which on DMR tiers has made the stored
        /// ranges' network ids zero-based (written form), so there the network's ranges are stored
        /// under its id less one.
        /// </summary>
        public virtual void PreWriteProcessing(IProvider provider)
        {
            CopyMpt1327RangesFromVirtualToRaw(provider, provider.IsDmr() ? -1 : 0);
        }

        #endregion

        /// <summary>
        /// Dynamic regrouping is set per network in this tier: each network takes the setting the
        /// source configuration has for it (its only setting when it has one record), any enabled
        /// value becoming standard dynamic regrouping.
        /// </summary>
        public virtual void MigrateDynamicRegroupValue(IProvider sourceProvider, IProvider destProvider)
        {
            IDbField source;
            if (!sourceProvider.TryGetField("DSDBM_MPT_DYNAMIC_REGROUP", out source) || source.RecordCount < 1 ||
                !destProvider.Items.Exists((int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY))
            {
                return;
            }

            var destination = destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY].Fields["DSDBM_MPT_DYNAMIC_REGROUP"];
            foreach (var record in destination.RecordNumbers)
            {
                int sourceRecord = Math.Min(record, source.RecordCount);
                var value = source.get_ValueLong(sourceRecord) == (int)dsdbm_mptDynamicRegroup_t.DSDBM_MPT_DYNAMIC_REGROUP_DISABLED
                    ? dsdbm_mptDynamicRegroup_t.DSDBM_MPT_DYNAMIC_REGROUP_DISABLED
                    : dsdbm_mptDynamicRegroup_t.DSDBM_MPT_DYNAMIC_REGROUP_STANDARD;
                destination.set_ValueLong(record, (int)value);
            }
        }
    }
}
