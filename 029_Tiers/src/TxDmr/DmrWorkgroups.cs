/*
 * Supplies the workgroup-specific field names, item numbers and label resources that the
 * matrix-dimension base class uses, and adds workgroup operations on top of them. Deleting a
 * workgroup runs a chain of checks: cross-network assignments, three- and sixteen-way selector
 * use, and assignment references. Only when every check passes does it remove that workgroup's
 * assignment records and clear its voice-annunciation file name. Renaming trims the name, rejects
 * clashes, then pushes the new name into matrix assignments, assignment references and, on
 * portable tiers, the selector position names. The remaining members answer emergency-workgroup,
 * hidden-flag and name-to-record lookups, and build combo lists and sets of allowed assignment
 * types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Tiers.TxDmr
{
    /// <summary>
    /// Each override below hands the base class one field name, item number, enum value or
    /// resource, so that it can treat workgroups as one matrix dimension.
    /// </summary>
    public class DmrWorkgroups : DmrMatrixDimension
    {
        /// <summary>
        /// Holds the network id of a workgroup record; ValidateDeleteWorkgroup reads it from the
        /// virtual item to look for cross-network assignments.
        /// </summary>
        public override string IdField { get { return "DSDBM_WORKGROUPS_NETWORK_ID"; } }

        public override dsdbm_items_main RawItemNumber { get { return dsdbm_items_main.dsdbm_matrix_workgroup; } }

        public override dsdbm_items_main VirtualItemNumber { get { return dsdbm_items_main.dsdbm_virtual_workgroup; } }

        protected override iohp_portable3WayAssignment_t ThreeWayAssignmentType { get { return iohp_portable3WayAssignment_t.uiohp_3_wayASSIGNMENT_NO_ASSIGNMENT_DMR_WORKGROUP; } }

        protected override dsdbm_alphaLabelType_t AlphaLabelType { get { return dsdbm_alphaLabelType_t.uicmau_alpha_ID_matrix_Workgroups; } }

        protected override string DimensionNameField { get { return "DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"; } }

        protected override string DimensionNameAssignmentField { get { return "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME"; } }

        /// <summary>
        /// The format is wrapped in a lambda, so the resource property is read each time the format
        /// is requested rather than once when the property is first used.
        /// </summary>
        protected override Func<string> GetDimensionLabelFormat { get { return () => Resources.Workgroup_Tk0_; } }

        protected override Func<string> GetDimensionLabelFormatAbbreviated { get { return () => Resources.Workgrp_Tk0_; } }

        protected override string LabelRefField { get { return "DSDBM_WORKGROUPS_LABEL_REF"; } }

        protected override string NotScannableField { get { return "DSDBM_WORKGROUP_NOT_SCANNABLE"; } }

        protected override string BackwardsCompatibility38To39ZerothName
        {
            // Backwards compatibility only: Index 0 in the workgroup and zone tables was not used prior to SW3.9 
            get { return Resources.DontUseThisItsForBackwardsCompatibilityOnlyNotAssigned; }
        }

        #region deleting workgroup

        /// <summary>
        /// Returns false at the first failing check, and nothing has been deleted by then. The
        /// cross-network check notifies the user here, while the selector and reference checks are
        /// handed their own message text or do their own reporting. Only the true path deletes
        /// assignment records and touches the voice-annunciation setting.
        /// </summary>
        public bool ValidateDeleteWorkgroup(ITier tier, int workgroupRecordNumber)
        {
            // The network id and name are both read from the virtual item at the same record, so
            // workgroupRecordNumber must index the virtual workgroup table.
            int networkId = tier.CurrentProvider.Items[(int)VirtualItemNumber].Fields[IdField].ValueLong(workgroupRecordNumber);
            // The name is needed because assignments refer to their workgroup by name, not by
            // record number.
            string workgroupName = tier.CurrentProvider.Items[(int)VirtualItemNumber].Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].ValueString(workgroupRecordNumber);
            if (TierSupportHelpers.Support(tier).DmrAssignments.GetCrossNetworkAssignmentsForWorkgroup(tier.CurrentProvider, networkId, workgroupName).Any())
            {
                tier.Messenger.Notify(Resources.CannotRemoveWorkgroupDueToCrossNetworkAssignments);
                return false;
            }
            // The || short-circuits, so the sixteen-way check runs only when the three-way check
            // finds no use of the workgroup.
            if (TierSupportHelpers.Support(tier).TrunkedSelectors.IsWorkgroupUsedByThreeWaySelector(tier, workgroupRecordNumber, Resources.CannotRemoveWorkgroupDueToThreeWaySelectorAssignment) ||
                TierSupportHelpers.Support(tier).TrunkedSelectors.IsWorkgroupUsedBySixteenWaySelector(tier, workgroupRecordNumber, Resources.CannotRemoveWorkgroupDueToSixteenWaySelectorAssignment))
            {
                return false;
            }
            // Holds the workgroup's own name plus the names of its assignments that replace the
            // workgroup name; see WorkgroupsToCheck.
            var dimensionMemberNamesToCheck = WorkgroupsToCheck(tier.CurrentProvider, workgroupRecordNumber);
            if (!TierSupportHelpers.Support(tier).AssignmentReferences.ValidateDeleteWorkgroup(tier.CurrentProvider, dimensionMemberNamesToCheck))
            {
                return false;
            }
            // Deletion starts only after every check above has passed, so a rejected delete leaves
            // the assignment table untouched.
            IDbItem item = tier.CurrentProvider.Items[(int)dsdbm_items_main.dsdbm_virtual_matrix_assignment];
            // Matches are deleted last-first, so removing one record cannot disturb the numbers of
            // matches still waiting to be deleted if the item renumbers records after a deletion.
            foreach (int record in item.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME"].FindMatchesString(workgroupName).Reverse())
                item.DeleteRecord(record);
            TierSupportHelpers.Support(tier).VoiceAnnunciation.ClearVoiceAnnunciationFileNameIfRequired(tier, uicmau_voiceAnnunciationIndicatorId_t.uicmau_va_ID_DMR_workgroup, workgroupRecordNumber);
            return true;
        }

        #endregion

        /// <summary>
        /// Returns false and changes nothing when the trimmed name is already used as an assignment
        /// or workgroup name, or when it fails the matrix dimension-name validation. Passing null
        /// for value throws at the Trim call.
        /// </summary>
        public bool OnChangeWorkgroupName(ITier tier, int recordNr, string value)
        {
            // Trimming means that " North " and "North" are checked and stored as the same name.
            value = value.Trim();
            if (TierSupportHelpers.Support(tier).DmrAssignments.IsAssignmentNameInUse(tier.CurrentProvider, value))
            {
                tier.Messenger.Notify(Resources.Tk0_IsInUseAsAnAssignmentOrWorkgroupName, default(NotifyStyle), value);
                return false;
            }
            if (!TierSupportHelpers.Support(tier).Matrix.IsNewDimensionMemberNameValid(tier, MatrixDimension.Workgroup, value))
                return false;

            // The old name must be read before any update, because the dependent tables are found
            // by matching on the old name.
            string oldWorkgroupName = tier.CurrentProvider.Items[(int)VirtualItemNumber].Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].ValueString(recordNr);
            TierSupportHelpers.Support(tier).Matrix.UpdateAssignmentDimensionMemberNames(tier.CurrentProvider, MatrixDimension.Workgroup, oldWorkgroupName, value);
            // The current network id scopes the assignment-reference rename to the network now
            // being edited.
            int networkId = TierSupportHelpers.Support(tier).TrunkedNetworks.GetCurrentNetworkId(tier.CurrentProvider);
            TierSupportHelpers.Support(tier).AssignmentReferences.OnWorkgroupNameChanged(tier.CurrentProvider, oldWorkgroupName, value, networkId);
            // Only portable tiers have three- and sixteen-way selector position names to keep in
            // step with the workgroup name.
            if (XpaCore.TierTypeProperties.IsPortable(tier))
            {
                Update3WayAssignmentPositionName(tier.CurrentProvider, oldWorkgroupName, value);
                Update16WayAssignmentPositionName(tier.CurrentProvider, "DSDBM_16_WAY_OPTION_TRUNKED", oldWorkgroupName, value, iohp_portable16WayAssignment_t.uioph_16_wayASSIGNMENT_TRUNKED_NETWORKING_MOTOTRBO_DMR_WORKGROUP, iohp_portable16WayAssignment_t.uioph_16_wayASSIGNMENT_TRUNKED_MOTOTRBO_NETWORKING_WORKGROUP);
            }
            return true;
        }

        /// <summary>
        /// Convenience overload that passes an empty zone name.
        /// </summary>
        public void GetWorkgroupsComboItems(IProvider provider, ComboItems comboItems, string uiid, int recordNumber)
        {
            GetWorkgroupsComboItems(provider, comboItems, uiid, recordNumber, string.Empty);
        }

        /// <summary>
        /// Builds a list of suitable workgroups for the assignments, radiobuttons etc.
        /// prevailing workgroup and all
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="comboItems">The items list</param>
        /// <param name="uiid">The UIID of the field, mapped to a particular dbitem.dbfield name in TierSupportHelpers.AssignmentReferences.FieldsInSameValueSpace</param>
        /// <param name="recordNumber">The record number of the assignment we're currently examining. </param>
        /// <param name="zoneName">The name of the zone in which the assignment row resides. </param>
        public void GetWorkgroupsComboItems(IProvider provider, ComboItems comboItems, string uiid, int recordNumber, string zoneName)
        {
            // The list is cleared first, so it holds only the entries produced by this call.
            comboItems.Clear();
            // When the startup-workgroup field is edited and trunked selectors use workgroups, the
            // only choice offered is the "from selector" entry and no workgroup names are listed.
            if (uiid == "DSDBM_DMR_STARTUP_WORKGROUP_NAME" && TierSupportHelpers.Support(provider).TrunkedSelectors.UsingWorkgroups(provider))
            {
                comboItems.Add(Resources.FromSelector);
            }
            else
            {
                comboItems.AddRange(ListValidWorkgroupsForZone(provider, uiid, zoneName, recordNumber));
            }
        }

        #region emergency workgroups

        /// <summary>
        /// Workgroup requires TX at all times, emergency call is sent to selected workgroup rather than current workgroup, one group call per workgroup, response group is common to all.
        /// </summary>
        public virtual bool IsEmergencyWorkgroupSetOnAtLeastOneNetwork(IProvider provider)
        {
            // True when any emergency-workgroup record has a name set; an item with no records
            // gives false.
            return provider.Items[(int)dsdbm_items_main.dsdbm_mpt_emergency_workgroup].RecordNumbers.Any(r => IsEmergencyWorkgroupSet(provider, r));
        }

        public virtual bool IsEmergencyWorkgroupSet(IProvider provider, int recordNumber)
        {
            // A record counts as set when its name differs from the row-zero dimension name, which
            // is treated as the "not assigned" marker.
            return provider.Items[(int)dsdbm_items_main.dsdbm_mpt_emergency_workgroup].Fields["DSDBM_EMERGENCY_WORKGROUP_NAME"].ValueString(recordNumber) != DimensionNameRowZero(provider);
        }

        public virtual void OnEmergencyWorkgroupChanged(IProvider provider, int recordNumber)
        {
            IDbItem workgroups = provider.Items[(int)dsdbm_items_main.dsdbm_mpt_emergency_workgroup];
            // When a workgroup is chosen, the record is forced to send emergency calls as a
            // talk-group alias with the TG prefix and zero prime address number and identity.
            // Choosing the row-zero name leaves the record unchanged.
            if (workgroups.Fields["DSDBM_EMERGENCY_WORKGROUP_NAME"].ValueString(recordNumber) != DimensionNameRowZero(provider))
            {
                workgroups.Fields["DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP"].set_ValueLong(recordNumber, (int)dsdbm_mptSendToCurrentWorkgroup_t.ui_trunked_SEND_WORKGROUP_EMERGENCY_CALLS_TALK_GROUP_ALLIAS);
                workgroups.Fields["DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM"].set_ValueLong(recordNumber, 0);
                workgroups.Fields["DSDBM_MPT_PRIME_EMERGENCY_PREFIX"].set_ValueLong(recordNumber, (int)dsdbm_mptTalkGroupWorkgroupPrefix_t.ui_mpt_prefix_TG);
                workgroups.Fields["DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT"].set_ValueLong(recordNumber, 0);
            }
            return;
        }

        /// <summary>
        /// also see IsEmergencyWorkgroupSet to check if emergency workgroup is set for current network
        /// gets value from individual emergency group setting 
        /// used by emergency button status radio button and emergency system button
        /// moved from DmrNetwork.cs
        /// use workgroup name because emergency tables have exclusive field instead of record number
        /// </summary>
        public virtual bool IsEmergencyWorkgroup(IProvider provider, string workgroupName)
        {
            var datafield = provider.Items[(int)dsdbm_items_main.dsdbm_mpt_emergency_workgroup];
            var networkIdField = datafield.Fields["DSDBM_MPT_FLEET_ID_NETWORK_ID"];
            var currentNetworkId = TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkId(provider);
            var workgroupNameField = datafield.Fields["DSDBM_EMERGENCY_WORKGROUP_NAME"];
            // A record matches only when both its network id equals the current network and its
            // name equals workgroupName; records for other networks are ignored.
            return datafield.RecordNumbers
                .Where(record => networkIdField.ValueLong(record) == currentNetworkId)
                .Where(record => workgroupNameField.ValueString(record) == workgroupName)
                .Any();
        }

        #endregion

        /// <summary>
        /// Yields the records in the assignment item whose workgroup name matches and whose element
        /// type is one of assignmentTypes. The field lookups run inside the lambdas, so they are
        /// repeated for each record.
        /// </summary>
        private IEnumerable<int> GetAssignementsMatchingTypeFromWorkgroup(IDbItem assignments, string workgroupName, IEnumerable<uimpdm_matrixElementType_t> assignmentTypes)
        {
            return assignments.RecordNumbers
                .Where(record => assignments.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME"].ValueString(record) == workgroupName)
                .Where(record => assignmentTypes.Contains((uimpdm_matrixElementType_t)assignments.Fields["DSDBM_MATRIX_ELEMENT_TYPE"].ValueLong(record)))
                .Distinct();
        }

        /// <summary>
        /// Returns names of workgroups whose hidden flag is 0 and that own at least one assignment
        /// of an allowed type. The query is lazy, so fields are re-read each time the result is
        /// enumerated.
        /// </summary>
        public IEnumerable<string> ListVisibleWorkgroupsWithAssignmentsMatchingType(IDbItem workgroups, IDbItem assignments, IEnumerable<uimpdm_matrixElementType_t> assignmentTypes)
        {
            return workgroups.RecordNumbers
                .Select(record => new { record, workgroupName = workgroups.Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].ValueString(record) })
                .Where(a => workgroups.Fields["DSDBM_WORKGROUP_HIDDEN"].ValueLong(a.record) == 0)
                .Where(a => GetAssignementsMatchingTypeFromWorkgroup(assignments, a.workgroupName, assignmentTypes).Any())
                .Select(a => a.workgroupName);
        }

        /// <summary>
        /// For details on uiid see comments on GetWorkgroupsComboItems
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="uiid"></param>
        /// <param name="zoneName"></param>
        /// <returns></returns>
        public virtual IEnumerable<string> ListValidWorkgroupsForZone(IProvider provider, string uiid, string zoneName, int recordNumber)
        {
            // Delegates to AssignmentReferences, which maps uiid to its field and value space.
            return TierSupportHelpers.Support(provider).AssignmentReferences.ListValidWorkgroupsForZone(provider, uiid, zoneName, recordNumber);
        }

        /// <summary>
        /// Auto-subscribed zones accept every type in AllAssignmentTypes; any other subscription
        /// value accepts group elements only.
        /// </summary>
        public HashSet<uimpdm_matrixElementType_t> AssignmentTypesAllowedForZoneSubscriptions(dsdbm_mptGroupIsSubscribed_t subscriptionType)
        {
            if (subscriptionType == dsdbm_mptGroupIsSubscribed_t.uidmr_autoSubscribed)
            {
                return AllAssignmentTypes();
            }
            else
            {
                // A new set is built on each call, so a caller that modifies the returned set does
                // not affect later callers.
                return new HashSet<uimpdm_matrixElementType_t> { uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_GROUP };
            }
        }

        public HashSet<uimpdm_matrixElementType_t> AssignmentTypesAllowedForStartupZone()
        {
            return new HashSet<uimpdm_matrixElementType_t> {uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_INDIVIDUAL,
                                                            uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_GROUP};
        }

        /// <summary>
        /// Lists all seven element types, from individual to no-action.
        /// </summary>
        public HashSet<uimpdm_matrixElementType_t> AllAssignmentTypes()
        {
            return new HashSet<uimpdm_matrixElementType_t> {uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_INDIVIDUAL,
                uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_DIAL_STRING,
                uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_NETWORK,
                uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_CONVENTIONAL_CHANNEL,
                uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_GROUP,
                uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_CONVENTIONAL_GROUP,
                uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_NO_ACTION};
        }

        public HashSet<uimpdm_matrixElementType_t> AssignmentTypesAllowedForEmergency()
        {
            return GroupAndIndividualAssignmentsOnly();
        }

        /// <summary>
        /// Virtual, so a subclass can widen or narrow the emergency set by overriding this method
        /// alone.
        /// </summary>
        public virtual HashSet<uimpdm_matrixElementType_t> GroupAndIndividualAssignmentsOnly()
        {
            return new HashSet<uimpdm_matrixElementType_t> { uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_GROUP, uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_INDIVIDUAL };
        }

        /// <summary>
        /// Get the names of workgroups that should be checked for unintentionally revealing assignments that are to be deleted by the workgroup deletion.
        /// This does not include subscriptions, since they reference talkgroups/teams, not workgroups.
        /// </summary>
        private IEnumerable<string> WorkgroupsToCheck(IProvider provider, int workgroupRecordNumber)
        {
            // DimensionNameField resolves to the same workgroup-name field that
            // ValidateDeleteWorkgroup reads directly.
            string workgroupName = provider.Items[(int)VirtualItemNumber].Fields[DimensionNameField].ValueString(workgroupRecordNumber);
            var assignments = provider.Torso().DSDBM_VIRTUAL_MATRIX_ASSIGNMENT;
            // Example: for workgroup "WG1" with assignments A and B under WG1, both with the
            // replace-workgroup-name flag set, and C under WG1 without it, the result is {"WG1",
            // "A", "B"}.
            return new[] { workgroupName }
                .Concat(assignments.Where(assignmentRow => assignmentRow.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME == workgroupName && assignmentRow.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME.ToBool())
                .Select(assignmentRow => assignmentRow.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME))
                .ToArray(); // The ToArray is so that the Concat above isn't evaluated lazily, otherwise it can throw for Db SetField while enumerating.
        }

        /// <summary>
        /// Label-record pointers are moved first, then the workgroup-zone references are increased
        /// by one, then the sixteen-way pointers and finally the three-way pointers, to make room
        /// for the row-zero entry.
        /// </summary>
        protected override void BackwardsCompatibilityIncrementRecordPointers(IProvider destProvider)
        {
            // update pointers to label table records to values
            // make room in the alpha label table for label pointer 0 entry. since 3.9 i.e. from 36 onwards          
            BackwardsCompatibilityIncrementAlphaLabelRecordPointers(destProvider);

            // increment d@dsdbm_matrix_workgroup_zone.DSDBM_MATRIX_WORKGROUP_REFs by one up to NUM_WORKGROUPS only (exclude index 0)          
            UpdatePointers(destProvider.Items[(int)dsdbm_items_main.dsdbm_matrix_workgroup_zone]["DSDBM_MATRIX_WORKGROUP_REF"], 1);

            // increment d@dsdbm_uip3way_assignments_options.DSDBM_MATRIX_WORKGROUP_CHANNEL_REF by one up to NUM_WORKGROUPS only (exclude index 0)
            BackwardsCompatibilityIncrement16WayPointers(destProvider);

            // uiohw_DmrWorkGroupTable from 0 to 1, update 3WAY assignment pointers by 1 to downrev
            BackwardsCompatibilityIncrement3WayPointers(destProvider);
        }
         
        /// <summary>
        /// Searches the virtual workgroup item by name only and returns the first matching record,
        /// or -1 if there is none. Unlike the private overload, it does not filter by network.
        /// </summary>
        public int GetWorkgroupRecordByName(IProvider provider, string workgroupName)
        {
            var workgroupsInCurrentNetworkItem = provider.Items[(int)dsdbm_items_main.dsdbm_virtual_workgroup];
            var workgroupRecords = workgroupsInCurrentNetworkItem.RecordNumbers
                                                                 .Where(record => workgroupsInCurrentNetworkItem.Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].ValueString(record) == workgroupName);
            if (workgroupRecords.Any())
                return workgroupRecords.First();
            return -1;
        }

        /// <summary>
        /// As we have two WORKGROUP tables (one raw MX_WORKGROUP for pertz and one virtual VIRTUAL_MX_WORKGROUP for ui) care should be
        /// used, since matching is done on name fields only, which corresponds the workgroup in the network in either table.
        /// Some errors may be thrown if the rule is not followed, specially if match cannot be made (CONCAT_TABLE_ERROR)
        /// </summary>
        private int GetWorkgroupRecordByName(IDbItem workgroups, string workgroupName, int networkId)
        {
            // A record matches only when both its name and its network id match. With no match the
            // method returns -1, which IsWorkgroupHidden treats as "not hidden".
            var workgroupRecords = workgroups.RecordNumbers
                                             .Where(record => workgroups.Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].ValueString(record) == workgroupName)
                                             .Where(record => workgroups.Fields["DSDBM_WORKGROUPS_NETWORK_ID"].ValueLong(record) == networkId);
            if (workgroupRecords.Any())
                return workgroupRecords.First();
            return -1;
        }

        #region workgroup grouping 4.1+

        /// <summary>
        /// The raw or virtual workgroup item is chosen through useVirtualItem. A supplied
        /// workgroupRecord is used as given, and workgroupName and networkId are then ignored. A
        /// workgroup is hidden only when its flag is exactly 1; an unknown workgroup yields false.
        /// </summary>
        public virtual bool IsWorkgroupHidden(IProvider provider, string workgroupName, int networkId, bool useVirtualItem = false, int? workgroupRecord = null)
        {
            IDbItem item = provider.Items[(int)TierSupportHelpers.Support(provider).TrunkedSelectors.GetItemNumber(useVirtualItem, dsdbm_items_main.dsdbm_matrix_workgroup)];
            if (workgroupRecord == null)
            {
                workgroupRecord = GetWorkgroupRecordByName(item, workgroupName, networkId);
            }

            if (workgroupRecord != -1 && item.Fields["DSDBM_WORKGROUP_HIDDEN"].ValueLong((int)workgroupRecord) == 1)
                return true;
            return false;
        }

        #endregion

        /// <summary>
        /// Returns null for a null or empty zone name. Otherwise it returns the first
        /// zone-workgroup row in the given network and zone that has replace-workgroup-name active
        /// and an assignment name equal to workgroupName, or null when no row matches.
        /// </summary>
        public virtual DSDBM_MATRIX_ZONE_WORKGROUPRow GetAssignmentsWithNameReplace(IProvider provider, int networkId, string zoneName, string workgroupName)
        {
            if (string.IsNullOrEmpty(zoneName))
            {
                return null;
            }

            return (provider.Torso().DSDBM_MATRIX_ZONE_WORKGROUP
                                    .Where(assignmentRow => assignmentRow.DSDBM_MATRIX_NETWORK_ID == networkId)
                                    .Where(assignmentRow => assignmentRow.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME == dsdbm_enable_t.ACTIVE)
                                    .Where(assignmentRow => assignmentRow.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME == zoneName)
                                    .Where(assignmentRow => assignmentRow.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME == workgroupName)).FirstOrDefault();
        }

        #region Initiate Talk Interrupt
                
        /// <summary>
        /// Resets the initiate-TX-interrupt field to its default on every workgroup of the current
        /// network's virtual table; an empty table leaves nothing to reset.
        /// </summary>
        internal virtual void ResetInitiateTxInterruptIfRequired(IProvider provider)
        {
            var workgroups = provider.Torso().DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK;
            foreach (var workgroup in workgroups)
            {
                workgroups.DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT.ResetToDefault(workgroup.RecordNumber);
            }
        }
        #endregion
    }
}
