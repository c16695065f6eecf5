/*
 * Maintains the trunked matrix of workgroup-by-zone assignments, where each assignment row points
 * at one element: a talkgroup or individual, a dial string, a conventional channel or scan group,
 * or another assignment on a different network. After a read, raw rows holding zero-based
 * references are expanded into name and value fields, and the current network's rows are copied
 * into virtual items that the forms edit. On form exit the virtual rows are copied back, and
 * before a write the names are resolved into references again and a talkgroup lookup table is
 * rebuilt. The remaining methods are form callbacks that validate edits, gather dependent changes
 * into a DependencyCleanup, ask the user to confirm, and then run the queued actions. No instance
 * state is kept: everything is read through the provider or tier passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using Tiers.Common.ForeignKeyRelationships;
using Types;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using XpaCore;

namespace Tiers.TxDmr
{
    /// <summary>
    /// Declares no fields besides the three grid identifier constants, so methods may be called in
    /// any order as long as the provider's items are in the state each method expects, such as
    /// names filled in by post-read processing before pre-write processing runs.
    /// </summary>
    public class Matrix : IFeatureModule
    {
        public const string MATRIX_ZONE_GRIDID = "Matrix.Zone";
        public const string MATRIX_WORKGROUP_GRIDID = "Matrix.Workgroup"; 
        public const string MATRIX_ASSIGNMENT_GRIDID = "Matrix.Assignment";

        /// <see cref="IFeatureModule.Initialize(ITierHooks)"/>
        public void Initialize(ITierHooks tierHooks)
        {
            //removes assignments that reference neither a zone nor a workgroup and notifies the user
            tierHooks.RegisterForwardsCompatibility(TierType.TxDmr, 320, ForwardsCompatibilityCheckForUnreferencedAssignments);
            // Both checks are keyed on the TxDmr tier. The forward check is registered against 320
            // and the backward one against 330; how those numbers select when a check runs is
            // decided by ITierHooks.
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 330, BackwardsCompatibilityCheckAssignmentType);
        }

        /// <summary>
        /// Works on the destination provider's raw assignment item through its typed rows. Rows
        /// whose zone and workgroup references are both 0 are removed. References are zero-based
        /// record indexes (post-read processing adds 1), so 0 is the index of the first zone row
        /// and the first workgroup row.
        /// </summary>
        internal void ForwardsCompatibilityCheckForUnreferencedAssignments(IProvider destinationProvider)
        {
            Garteno.DataSchema.Torso.DSDBM_MATRIX_ZONE_WORKGROUP matrixZoneWorkgroupItem = destinationProvider.Torso().DSDBM_MATRIX_ZONE_WORKGROUP;

            // ToList takes a snapshot, so RemoveRows gets a fixed list rather than a query over
            // the item it is changing, and Count afterwards still reports how many rows were
            // removed.
            List<Garteno.DataSchema.Torso.DSDBM_MATRIX_ZONE_WORKGROUPRow> unreferencedAssignments =
                    matrixZoneWorkgroupItem.Where(a => a.DSDBM_MATRIX_ZONE_REF == 0 && a.DSDBM_MATRIX_WORKGROUP_REF == 0).ToList();

            if (unreferencedAssignments.Any())
            {
                matrixZoneWorkgroupItem.RemoveRows(unreferencedAssignments);
                // The user is told only when at least one row was removed; the count fills the
                // resource's format placeholder.
                destinationProvider.Messenger.Notify(Resources.UnreferencedAssignmentsWillBeRemoved, NotifyStyle.Notification_OK, unreferencedAssignments.Count);
            }
        }

        /// <summary>
        /// Hands the check to the shared backwards-compatibility support: element type values in
        /// the source's raw assignment item must be supported by the destination, and the joined
        /// form name is supplied for its messages. The bool it returns is passed straight back to
        /// the hook.
        /// </summary>
        private bool BackwardsCompatibilityCheckAssignmentType(IProvider sourceProvider, IProvider destProvider)
        {
            return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider,
                                                                                                               dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP, nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE),
                                                                                                               Resources.FormName_usrctlDMRWorkgroupMatrix.FormJoin());
        }

        /// <summary>
        /// Given a matrix item (DSDBM_VIRTUAL_MATRIX_ASSIGNMENT or DSDBM_MATRIX_ZONE_WORKGROUP)
        /// returns a formatted string for the network, zone and workgroup.
        /// </summary>
        /// <param name="provider">Provider that matrixItem belongs to.</param>
        /// <param name="item">Item containing a row for a matrix assignment</param>
        /// <param name="recordNumber">Record number in matrixItem for the assignment.</param>
        internal string FormatNetworkWorkgroupZone(IProvider provider, IDbItem item, int recordNumber)
        {
            // The network id is read from the given item at the given record, so this overload
            // works for either the raw or the virtual assignment item as long as both carry these
            // field names; the id becomes a display name through TrunkedNetworks.
            int networkId = item.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_NETWORK_ID)].get_ValueLong(recordNumber);
            string networkName = TierSupportHelpers.Support(provider).TrunkedNetworks.GetNetworkName(provider, networkId);
            string workgroupName = item.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME)].get_ValueString(recordNumber);
            string zoneName = item.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)].get_ValueString(recordNumber);
            return FormatNetworkWorkgroupZone(networkName, workgroupName, zoneName);
        }

        /// <summary>
        /// The parameters arrive as network, workgroup, zone but are passed to the resource as
        /// network, zone, workgroup. For example ("North", "Ops", "Z1") gives "North" to
        /// placeholder 0, "Z1" to placeholder 1 and "Ops" to placeholder 2.
        /// </summary>
        internal string FormatNetworkWorkgroupZone(string networkName, string workgroupName, string zoneName)
        {
            return string.Format(Resources.Tk0_Dash_Tk1_Dash_Tk2, networkName, zoneName, workgroupName);
        }

        /// <summary>
        /// Repopulates the three virtual items from the raw items for the given network: workgroups
        /// first, then zones, then assignments. The workgroup and zone grids are refreshed by UIID
        /// after their items are replaced; no refresh is requested here for the assignment item.
        /// </summary>
        internal void OnChangeTrunkedNetwork(IProvider provider, int newNetworkId)
        {
            TierSupportHelpers.Support(provider).DmrWorkgroups.CopyRawToVirtual(provider, newNetworkId);
            provider.Messenger.RefreshGridByUIID(nameof(DSDBM_VIRTUAL_MATRIX_WORKGROUP.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME));

            TierSupportHelpers.Support(provider).DmrZones.CopyRawToVirtual(provider, newNetworkId);
            provider.Messenger.RefreshGridByUIID(nameof(DSDBM_VIRTUAL_MATRIX_ZONE.DSDBM_VIRTUAL_MATRIX_ZONE_NAME));

            TierSupportHelpers.Support(provider).DmrAssignments.CopyRawToVirtual(provider, newNetworkId);
        }

        /// <summary>
        /// Asks ChangeFieldValues to replace oldNumber with newNumber in the channel-or-group field
        /// of rows whose conventional zone equals zoneId. The virtual item's field names are used
        /// for both the raw and the virtual item, so both items must carry these names.
        /// </summary>
        private void ChangeConventionalChannelOrGroupNumberInItem(IDbItem item, int zoneId, int oldNumber, int newNumber)
        {
            item.ChangeFieldValues(nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE), zoneId,
                                   nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP), oldNumber, newNumber);
        }

        /// <summary>
        /// Categorical conventional Channel numbers may be changed in the GUI during a session.
        /// 
        /// After this happens we have to look up all trunked workgroups (which has a matrix assignment with the changed item) and update their
        /// channel number
        /// </summary>
        /// <param name="provider">Provider the item changed, may be virtual or a clone</param>
        /// <param name="oldChannelNumber">The previous value of the channel number (before the change, it will still have been committed to the data item)</param>
        /// <param name="recordNumber">Row of channel item that changed in the grid.</param>
        public virtual void OnChangeConventionalChannelNumber(IProvider provider, int oldChannelNumber, int recordNumber)
        {
            const int channelTableIndex = (int)dsdbm_items_main.DSDBM_CHANNEL;
            const int matrixAssignmentTableIndex = (int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP;
            const int virtualMatrixAssignmentTableIndex = (int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT;

            // The channel row has already been committed, so the number read here is the new one;
            // the old value comes only from the caller.
            int newChannelNumber = provider.Items[channelTableIndex].Fields[nameof(DSDBM_CHANNEL.DSDBM_CHANNEL_CHANNEL_NUMBER)].get_ValueLong(recordNumber);
            int channelZoneId = provider.Items[channelTableIndex].Fields[nameof(DSDBM_CHANNEL.ZoneID)].get_ValueLong(recordNumber);

            // Both the raw and the virtual assignment items are updated so they agree. Pre-write
            // processing later matches each channel assignment's zone and number in
            // DSDBM_CHANNEL_IN_ZONE and throws ApplicationException if the pair no longer exists.
            ChangeConventionalChannelOrGroupNumberInItem(provider.Items[matrixAssignmentTableIndex], channelZoneId, oldChannelNumber, newChannelNumber);
            ChangeConventionalChannelOrGroupNumberInItem(provider.Items[virtualMatrixAssignmentTableIndex], channelZoneId, oldChannelNumber, newChannelNumber);
        }

        /// <summary>
        /// Categorical conventional Group numbers may be changed in the GUI during a session.
        /// 
        /// After this happens we have to look up all trunked workgroups (which has a matrix assignment with the changed item) and update their
        /// scan group number
        /// </summary>
        /// <param name="provider">Provider the item changed, may be virtual or a clone</param>
        /// <param name="oldScanGroupNumber">The previous value of the group number (before the change, it will still have been committed to the data item)</param>
        /// <param name="recordNumber">Row of scan group item that changed in the grid.</param>
        public virtual void OnChangeConventionalGroupNumber(IProvider provider, int oldScanGroupNumber, int recordNumber)
        {
            const int scanGroupTableIndex = (int)dsdbm_items_main.DSDBM_SCAN_GROUPS_ALL;
            const int matrixAssignmentTableIndex = (int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP;
            const int virtualMatrixAssignmentTableIndex = (int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT;

            // Despite its name, newChannelNumber holds the scan group's new UI group number, read
            // after the change was committed; the zone id comes from the same scan group row.
            int newChannelNumber = provider.Items[scanGroupTableIndex].Fields[nameof(DSDBM_SCAN_GROUPS_ALL.DSDBM_GROUP_GROUP_NUMBER_UI)].get_ValueLong(recordNumber);
            int channelZoneId = provider.Items[scanGroupTableIndex].Fields[nameof(DSDBM_SCAN_GROUPS_ALL.ZoneID)].get_ValueLong(recordNumber);

            // As for channels, both assignment items are kept in step; pre-write processing
            // matches the zone and group number against DSDBM_VIRTUAL_SCAN_GROUPS_ALL and throws
            // ApplicationException when nothing matches.
            ChangeConventionalChannelOrGroupNumberInItem(provider.Items[matrixAssignmentTableIndex], channelZoneId, oldScanGroupNumber, newChannelNumber);
            ChangeConventionalChannelOrGroupNumberInItem(provider.Items[virtualMatrixAssignmentTableIndex], channelZoneId, oldScanGroupNumber, newChannelNumber);
        }

        /// <summary>
        /// Processing done on exit of form. Copies the virtual workgroups, zones and assignments of the current network back to the raw items.
        /// </summary>
        internal void OnFormValidate(IProvider provider)
        {
            // The edits in the virtual items belong to the network that is current now, so its id
            // is resolved once and used for all three copies back to the raw items: workgroups,
            // zones, then assignments, the same order OnChangeTrunkedNetwork copies them out.
            int networkId = TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkId(provider);
            TierSupportHelpers.Support(provider).DmrWorkgroups.CopyVirtualToRaw(provider, networkId);
            TierSupportHelpers.Support(provider).DmrZones.CopyVirtualToRaw(provider, networkId);
            TierSupportHelpers.Support(provider).DmrAssignments.CopyVirtualToRaw(provider, networkId);
        }

        /// <summary>
        /// Runs after a read. Labels are copied from the alpha label item into the workgroup and
        /// zone name fields, special names are reset, and assignment labels are copied in; only
        /// then is each raw assignment expanded, because that step reads those workgroup and zone
        /// names. Finally, if a trunked network exists, the current network's data is copied into
        /// the virtual items.
        /// </summary>
        internal void OnPostReadProcessing(IProvider provider)
        {
            TierSupportHelpers.Support(provider).AlphaLabelUtil.CopyLabelsFromAlphaLabelItem(provider, dsdbm_items_main.DSDBM_WORKGROUPS, nameof(Garteno.DataSchema.Torso.DSDBM_WORKGROUPS.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME), nameof(DSDBM_WORKGROUPS.DSDBM_WORKGROUPS_LABEL_REF));
            TierSupportHelpers.Support(provider).AlphaLabelUtil.CopyLabelsFromAlphaLabelItem(provider, dsdbm_items_main.DSDBM_MPT_DMR_ZONES, nameof(Garteno.DataSchema.Torso.DSDBM_MPT_DMR_ZONES.DSDBM_VIRTUAL_MATRIX_ZONE_NAME), nameof(DSDBM_MPT_DMR_ZONES.DSDBM_MPT_DMR_ZONES_LABEL_REF));
            TierSupportHelpers.Support(provider).DmrWorkgroups.ResetSpecialDimensionNames(provider);
            TierSupportHelpers.Support(provider).DmrZones.ResetSpecialDimensionNames(provider);

            // Assignment labels go straight into the raw assignment item, passing the name field
            // to fill and DSDBM_MATRIX_ELEMENT_LABEL as the label reference field.
            TierSupportHelpers.Support(provider).AlphaLabelUtil.CopyLabelsFromAlphaLabelItem(provider, dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP, nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME), nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_LABEL));

            PostReadProcessingMatrixAssignment(provider);

            // Without a trunked network there is nothing to place in the virtual items, so the
            // method stops after expanding the raw rows.
            if (!TierSupportHelpers.Support(provider).TrunkedNetworks.TrunkedNetworkExists(provider))
            {
                //no trunked zones, exit
                return;
            }
            // DSDBM_CURRENT_MPT_NETWORK_ID is a single value read at record 1; it holds a record
            // number in the network ID tracker item, and the tracker field at that record gives
            // the id passed on. For example, a stored 2 means the id is read from tracker record
            // 2.
            int currentNetworkRecordNumber = provider.get_Field(nameof(dsdbm_fields.DSDBM_CURRENT_MPT_NETWORK_ID)).get_ValueLong(1);
            int networkIdTracker = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDTRACKER].Fields[nameof(dsdbm_fields.DSDBM_MPT_NETWORK_IDTRACKER)].get_ValueLong(currentNetworkRecordNumber);

            OnChangeTrunkedNetwork(provider, networkIdTracker);
        }

        /// <summary>
        /// Runs before a write, in an order the later steps depend on: unused dial strings are
        /// deleted and the talkgroup/individual table is rebuilt first, names are copied into the
        /// alpha label item, then every assignment's references are recomputed against the tables
        /// as they now stand, and zone hidden flags are set last.
        /// </summary>
        internal void OnPreWriteProcessing(IProvider provider)
        {
            // Deleting dial string rows shifts record numbers, which does not matter here because
            // every dial string assignment's element reference is recomputed afterwards in
            // PreWriteProcessingMatrixAssignment.
            CleanupUnusedDialStrings(provider);
            // Must precede PreWriteProcessingMatrixAssignment: that step looks up each individual
            // or group assignment's prefix and ident in the rebuilt table and throws
            // ArgumentException when the pair is missing.
            RebuildGroupIndividual(provider);
            TierSupportHelpers.Support(provider).AlphaLabelUtil.CopyLabelsToAlphaLabelItem(provider, dsdbm_items_main.DSDBM_WORKGROUPS, nameof(Garteno.DataSchema.Torso.DSDBM_WORKGROUPS.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME), nameof(DSDBM_WORKGROUPS.DSDBM_WORKGROUPS_LABEL_REF), dsdbm_alphaLabelType_t.DSDBM_ALPHA_LABEL_TYPE_DMR_DIMENSION_MEMBER);
            TierSupportHelpers.Support(provider).AlphaLabelUtil.CopyLabelsToAlphaLabelItem(provider, dsdbm_items_main.DSDBM_MPT_DMR_ZONES, nameof(Garteno.DataSchema.Torso.DSDBM_MPT_DMR_ZONES.DSDBM_VIRTUAL_MATRIX_ZONE_NAME), nameof(DSDBM_MPT_DMR_ZONES.DSDBM_MPT_DMR_ZONES_LABEL_REF), dsdbm_alphaLabelType_t.DSDBM_ALPHA_LABEL_TYPE_DMR_ZONE);
            // Workgroup and zone labels use the plain copy; assignment labels go through the
            // unique variant, with their own label type.
            TierSupportHelpers.Support(provider).AlphaLabelUtil.CopyUniqueWorkgroupAssignmentLabelsToAlphaLabelItem(provider, dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP, nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME), nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_LABEL), dsdbm_alphaLabelType_t.DSDBM_ALPHA_LABEL_TYPE_DMR_MATRIX_ASSIGNMENT);
            PreWriteProcessingMatrixAssignment(provider);
            // Computed from the raw assignment item once its references are final; see
            // PreWriteProcessingSetHiddenZoneFlag.
            PreWriteProcessingSetHiddenZoneFlag(provider);
        }

        /// <summary>
        /// Turns the names held in each raw assignment row into zero-based references. The
        /// talkgroup/individual table is sorted first, so record numbers looked up later are final.
        /// Zone and workgroup references are then filled, the assignment item is sorted by network,
        /// workgroup reference and zone reference, and only after that sort are element references
        /// computed, because a cross-network reference is a record number in this same item and
        /// sorting would move it. The lookup table is built last.
        /// </summary>
        internal void PreWriteProcessingMatrixAssignment(IProvider provider)
        {
            // Sort keys are ident first, then prefix; ConstructTalkgroupLookUpTable later walks
            // the table in this sorted order.
            provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_INDIVIDUAL].SortValuesByField(new string[] { nameof(DSDBM_TALKGROUP_INDIVIDUAL.DSDBM_TALKGROUP_INDIVIDUAL_IDENT), nameof(DSDBM_TALKGROUP_INDIVIDUAL.DSDBM_TALKGROUP_INDIVIDUAL_PREFIX) });
            IDbItem matrixZoneWorkgroupItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];

            // First pass: zone and workgroup references, which the following sort uses as keys.
            for (int recordNumber = 1; recordNumber <= matrixZoneWorkgroupItem.RecordCount; ++recordNumber)
            {
                PreWriteProcessZoneAndWorkgroupRefs(provider, recordNumber);
            }

            // Sort the matrix items in Network, then Workgroup, then Zone order
            matrixZoneWorkgroupItem.SortValuesByField(new string[] { nameof(DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_NETWORK_ID),
                                                                     nameof(DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_WORKGROUP_REF),
                                                                     nameof(DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_ZONE_REF)});

            // Second pass, after the sort, so record numbers in this item are stable when
            // cross-network targets are looked up.
            for (int recordNumber = 1; recordNumber <= matrixZoneWorkgroupItem.RecordCount; ++recordNumber)
            {
                // -1 marks that no lookup was done: a row whose element type matches none of the
                // cases keeps its existing DSDBM_MATRIX_ELEMENT_REF.
                int indexInActualItem = -1;
                switch (matrixZoneWorkgroupItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)].get_ValueLong(recordNumber))
                {
                    case (int)uimpdm_matrixElementType_t.MatrixElementTypeGroup:
                    case (int)uimpdm_matrixElementType_t.MatrixElementTypeIndividual:
                        // Group and individual share one table. The lookup helpers return
                        // one-based record numbers; all but the dial string helper throw when
                        // nothing matches, and the exception propagates out of this method, while
                        // the dial string helper adds a missing string.
                        indexInActualItem = GetTalkgroupIndividualRecordNumber(provider, recordNumber);
                        break;
                    case (int)uimpdm_matrixElementType_t.MatrixElementTypeDialString:
                        indexInActualItem = GetDialStringRecordNumber(provider, recordNumber);
                        break;
                    case (int)uimpdm_matrixElementType_t.MatrixElementTypeChannel:
                        indexInActualItem = GetConventionalChannelRecordNumber(provider, recordNumber);
                        break;
                    case (int)uimpdm_matrixElementType_t.MatrixElementTypeScanGroup:
                        indexInActualItem = GetConventionalGroupRecordNumber(provider, recordNumber);
                        break;
                    case (int)uimpdm_matrixElementType_t.MatrixElementTypeCrossNetwork:
                        indexInActualItem = GetCrossNetworkMappingRecordNumber(provider, recordNumber);
                        break;
                }
                if (indexInActualItem != -1)
                {
                    // Stored zero-based: a match at record 3 is saved as 2, and post-read
                    // processing adds 1 to get back to record 3.
                    matrixZoneWorkgroupItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_REF)].set_ValueLong(recordNumber, indexInActualItem - 1);
                }
            }

            // Needs the final element references and the final talkgroup order, so it runs after
            // both are settled.
            ConstructTalkgroupLookUpTable(provider);
        }

        /// <summary>
        /// Construct the Group or Individual to Network, Workgroup and Zone Lookup table. The lookup table enables fast lookup of the assignment(s)
        /// which are assigned to the given Group or Individual specified by its URI falling within its Prefix and Ident range. Multiple assignments
        /// are common for trunked assignment. 
        /// </summary>
        /// <param name="provider">The read-through provider which offers access to the individual/group items.</param>
        public void ConstructTalkgroupLookUpTable(IProvider provider)
        {
            // For every talkgroup/individual record, the lookup item gets one row per individual
            // or group assignment whose element reference points at it, in ascending assignment
            // order; the talkgroup row stores where its block starts (DSDBM_FIRST_ASSIGNMENT) and
            // its length (DSDBM_ASSIGNMENT_COUNTS). Example: record 1 used by assignment 3 gives
            // lookup row 1 pointing at 2, first 0, count 1; record 2 used by assignments 5 and 9
            // gives lookup rows 2 and 3 pointing at 4 and 8, first 1, count 2.
            IDbItem individualGroupItem = provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_INDIVIDUAL];
            IDbItem lookupItem = provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_LOOKUP];
            IDbItem assignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];
            IDbField matrixElementType = assignmentItem.Fields[nameof(DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_ELEMENT_TYPE)];
            IDbField matrixElementRef = assignmentItem.Fields[nameof(DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_ELEMENT_REF)];

            // The lookup item is emptied so a rebuild starts from nothing and never appends to an
            // earlier table.
            lookupItem.EmptyItem(true);

            for (int recordNumber = 1; recordNumber <= individualGroupItem.RecordCount; recordNumber++)
            {
                // Element references are stored zero-based, so the one-based talkgroup record is
                // converted before comparing.
                int checkTalkgroupIndividualRecordNumber = recordNumber - 1;

                // The query is deferred and runs again for Any, the loop, First and Count; nothing
                // inside the loop changes the assignment item, so each run yields the same ordered
                // records.
                IEnumerable<int> assignmentsForThisIndividualOrGroup = assignmentItem.RecordNumbers.Where(record =>
                    (matrixElementType.get_ValueLong(record) == (int)uimpdm_matrixElementType_t.MatrixElementTypeIndividual ||
                     matrixElementType.get_ValueLong(record) == (int)uimpdm_matrixElementType_t.MatrixElementTypeGroup) &&
                     matrixElementRef.get_ValueLong(record) == checkTalkgroupIndividualRecordNumber).OrderBy(record => record);

                if (assignmentsForThisIndividualOrGroup.Any())
                {
                    foreach (int assignmentRecord in assignmentsForThisIndividualOrGroup)
                    {
                        // AddRecord returns the new one-based lookup record; the pointer stored in
                        // it is the assignment record minus 1.
                        int newLookupRecordNumber = lookupItem.AddRecord();
                        lookupItem.Fields[nameof(DSDBM_TALKGROUP_LOOKUP.DSDBM_ASSIGNMENT_POINTER)].set_ValueLong(newLookupRecordNumber, assignmentRecord - 1);

                        // First item in the Lookup table
                        if (assignmentRecord == assignmentsForThisIndividualOrGroup.First())
                        {
                            // The start of this talkgroup's block, zero-based: lookup record 2 is
                            // stored as 1.
                            individualGroupItem.Fields[nameof(DSDBM_TALKGROUP_INDIVIDUAL.DSDBM_FIRST_ASSIGNMENT)].set_ValueLong(recordNumber, newLookupRecordNumber - 1);
                        }

                    }

                    // Talkgroup records with no matching assignments skip this branch, so their
                    // first and count fields are not written.
                    individualGroupItem.Fields[nameof(DSDBM_TALKGROUP_INDIVIDUAL.DSDBM_ASSIGNMENT_COUNTS)].set_ValueLong(recordNumber, assignmentsForThisIndividualOrGroup.Count());
                }
            }
        }


        /// <summary>
        /// Sets DSDBM_MPT_DMR_ZONE_HIDDEN on every raw zone row. A zone stays visible when its name
        /// is one of the special dimension names, or when some workgroup on the zone's network has
        /// an assignment in it; cross-network assignments count because allowCrossNetwork is true,
        /// while hidden workgroups do not because includeHidden is false.
        /// </summary>
        internal void PreWriteProcessingSetHiddenZoneFlag(IProvider provider)
        {
            IEnumerable<string> specialDimensionNames = TierSupportHelpers.Support(provider).DmrZones.GetSpecialDimensionNames(provider);
            foreach (Garteno.DataSchema.Torso.DSDBM_MPT_DMR_ZONESRow zoneRow in provider.Torso().DSDBM_MPT_DMR_ZONES)
            {
                int networkId = zoneRow.DSDBM_MPT_DMR_ZONES_NETWORK_ID;
                string zoneName = zoneRow.DSDBM_VIRTUAL_MATRIX_ZONE_NAME;
                // If a zone's name is empty, GetWorkgroupsWithAssignmentsForZone drops its zone
                // filter, so such a zone is visible whenever any qualifying assignment exists on
                // its network.
                bool isVisible = specialDimensionNames.Contains(zoneName) || GetWorkgroupsWithAssignmentsForZone(provider, networkId, zoneName, true, false, false).Any();
                // The flag stores the inverse of visibility, converted to the enable type by
                // ToEnable.
                zoneRow.DSDBM_MPT_DMR_ZONE_HIDDEN = (!isVisible).ToEnable();
            }
        }

        /// <summary>
        /// Expands each raw assignment row in record order. A row's expansion reads other items
        /// and, for cross-network rows, another row's stored references, never another row's
        /// expanded fields, so the order of rows does not matter.
        /// </summary>
        internal void PostReadProcessingMatrixAssignment(IProvider provider)
        {
            IDbItem matrixZoneWorkgroupItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];

            for (int recordNumber = 1; recordNumber <= matrixZoneWorkgroupItem.RecordCount; ++recordNumber)
            {
                PostReadProcessSingleMatrixAssignment(provider, recordNumber);
            }
        }

        /// <summary>
        /// Determines if a field on the assignment form should be enabled or not.
        /// </summary>
        public bool ShouldAssignmentPopupFieldBeEnabled(IProvider provider, int recordNumber, string uiid)
        {
            // Answers, per popup field UIID, whether that field is editable for the virtual
            // assignment at recordNumber, mostly from its element type. Every UIID the popup asks
            // about must have a branch below; any other value throws ArgumentOutOfRangeException.
            const dsdbm_items_main DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ITEM = dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT;
            uimpdm_matrixElementType_t matrixElementType = (uimpdm_matrixElementType_t)provider.Items[(int)DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ITEM]
                    .Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_MATRIX_ELEMENT_TYPE)].get_ValueLong(recordNumber);

            // The zone and workgroup names are never editable in this popup, whatever the type.
            if (uiid == nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME) ||
                uiid == nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME))
            {
                return false;
            }
            else if (uiid == nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX) ||
                     uiid == nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT))
            {
                // Prefix and ident are edited unless the current dialling scheme is native UI, and
                // only for individual or group assignments; the raw address branch below is the
                // exact converse on the scheme, so for an individual or group exactly one of the
                // two inputs is enabled.
                return TierSupportHelpers.Support(provider).FleetIdentity.GetCurrentDiallingScheme(provider) != dsdbm_diallingScheme_t.DSDBM_MPT_DIALLING_U_NATIVE_UI && matrixElementType.IsIndividualOrGroup();
            }
            else if (uiid == nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS))
            {
                return TierSupportHelpers.Support(provider).FleetIdentity.GetCurrentDiallingScheme(provider) == dsdbm_diallingScheme_t.DSDBM_MPT_DIALLING_U_NATIVE_UI && matrixElementType.IsIndividualOrGroup();
            }
            else if (uiid == nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER))
            {
                // The number field needs a fleet dialling scheme on the current network record.
                // Groups then also need a non-zero fleet group number on that record; individuals
                // are always allowed; every other element type is disabled.
                int networkRecord = TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkRecordNumber(provider);
                dsdbm_diallingScheme_t currentDiallingScheme = TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, networkRecord);
                if (!currentDiallingScheme.IsFleetScheme())
                {
                    // Individual range cannot be used if there are no configured fleets (including a 'not configured' default fleet)
                    return false;
                }

                // The fleet group number is read at the current network record; 0 disables the
                // number field for group assignments.
                int groupNumber = provider.get_Field(nameof(DSDBM_MPT_NETWORK.DSDBM_MPT_FLEET_GROUP_NUMBER)).get_ValueLong(networkRecord);
                if (matrixElementType == uimpdm_matrixElementType_t.MatrixElementTypeGroup)
                {
                    return groupNumber != 0;
                }
                else if (matrixElementType == uimpdm_matrixElementType_t.MatrixElementTypeIndividual)
                {
                    return true;    // Constant range fleet or fleet range fleet have an end number of at least 1, unlike the group end number
                }
                else
                {
                    return false;
                }
            }
            else if (uiid == nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_MATRIX_ELEMENT_RCGA))
            {
                // Delegated to the virtual ShouldRcgaBeEnabled so a subclass can change the rule.
                return ShouldRcgaBeEnabled(provider, TierSupportHelpers.Support(provider).TrunkedNetworks, matrixElementType);
            }
            else if (uiid == nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING))
            {
                // Dial string field: dial string assignments only.
                return matrixElementType == uimpdm_matrixElementType_t.MatrixElementTypeDialString;
            }
            else if (uiid == nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE) ||
                     uiid == nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP))
            {
                // The conventional zone and channel-or-group fields are shared by channel and scan
                // group assignments.
                return matrixElementType == uimpdm_matrixElementType_t.MatrixElementTypeChannel ||
                       matrixElementType == uimpdm_matrixElementType_t.MatrixElementTypeScanGroup;
            }
            else if (uiid == nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK) ||
                     uiid == nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP) ||
                     uiid == nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE))
            {
                // The three cross-mapping fields are editable only for cross-network assignments.
                return matrixElementType == uimpdm_matrixElementType_t.MatrixElementTypeCrossNetwork;
            }
            else
            {
                throw new ArgumentOutOfRangeException(nameof(uiid), string.Format("uiid {0} is not a recognized assignment popup field", uiid));
            }
        }

        /// <summary>
        /// True only for group assignments when the current network type is conventional
        /// single-site or conventional multi-site; any other element type or network type disables
        /// the field.
        /// </summary>
        public virtual bool ShouldRcgaBeEnabled(IProvider provider, TrunkedNetworks trunkedNetworks, uimpdm_matrixElementType_t assignmentType)
        {
            const dsdbm_dmrNetworkType_t NETWORK_TYPE_CONVENTIONAL_SINGLE_SITE = dsdbm_dmrNetworkType_t.DSDBM_MPT_DMR_NETWORK_TYPE_CSL_SINGLE_SITE;
            const dsdbm_dmrNetworkType_t NETWORK_TYPE_CONVENTIONAL_MULTI_SITE = dsdbm_dmrNetworkType_t.DSDBM_MPT_DMR_NETWORK_TYPE_CSL_MULTI_SITE;
            dsdbm_dmrNetworkType_t networkType = trunkedNetworks.GetCurrentNetworkType(provider);
            return assignmentType == uimpdm_matrixElementType_t.MatrixElementTypeGroup &&
                   (networkType == NETWORK_TYPE_CONVENTIONAL_MULTI_SITE ||
                    networkType == NETWORK_TYPE_CONVENTIONAL_SINGLE_SITE);
        }


        /// <summary>
        /// Chooses the fleet number range for the virtual assignment at recordNumber on the current
        /// network: MS fleet numbers for individuals, interconnect fleet numbers for groups, and
        /// FieldRange.Hidden for every other element type.
        /// </summary>
        public FieldRange GetFleetNumberRange(IProvider provider, int recordNumber)
        {
            int networkRecord = TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkRecordNumber(provider);
            var matrixElementType = provider.Torso().DSDBM_VIRTUAL_MATRIX_ASSIGNMENT[recordNumber].DSDBM_MATRIX_ELEMENT_TYPE;
            return matrixElementType == uimpdm_matrixElementType_t.MatrixElementTypeIndividual
                   ? TierSupportHelpers.Support(provider).FleetIdentity.GetFleetNumRange(provider, networkRecord, dsdbm_fleetType_t.DSDBM_MPT_FLEET_TYPE_MS_FLEET_NUMBER, true)
                   : matrixElementType == uimpdm_matrixElementType_t.MatrixElementTypeGroup
                   ? TierSupportHelpers.Support(provider).FleetIdentity.GetFleetNumRange(provider, networkRecord, dsdbm_fleetType_t.DSDBM_MPT_FLEET_TYPE_INTERCONNECT_FLEET_NUMBER, true)
                   : FieldRange.Hidden;
        }
        #region PreWriteProcessingMatrixAssignment helper methods

        /// <summary>
        /// Given the index of a record in the matrix assignment item, look up the zone reference and workgroup reference
        /// by name and write them to the same record.
        /// </summary>
        /// <param name="provider">The provider being read through, which gives access to the matrix assignment item.</param>
        /// <param name="recordNumber">The record number in the matrix assignment item.</param>
        private void PreWriteProcessZoneAndWorkgroupRefs(IProvider provider, int recordNumber)
        {
            // Looks up the workgroup and zone rows that match this raw row's network id and stored
            // names exactly. Both lookups must succeed before anything is written; otherwise the
            // row keeps its previous references. The found one-based records are stored minus 1,
            // so workgroup record 4 becomes reference 3.
            IDbItem matrixZoneWorkgroupItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];
            int networkId = matrixZoneWorkgroupItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_NETWORK_ID)].get_ValueLong(recordNumber);
            int workgroupIndex = provider.Items[(int)dsdbm_items_main.DSDBM_WORKGROUPS].FindMatch(
                new string[] {nameof(DSDBM_WORKGROUPS.DSDBM_WORKGROUPS_NETWORK_ID), nameof(DSDBM_WORKGROUPS.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME)},
                new object[]{networkId, matrixZoneWorkgroupItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME)].get_ValueString(recordNumber)},
                MatchType.Exact);

            int zoneIndex = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_ZONES].FindMatch(
                new string[] {nameof(DSDBM_MPT_DMR_ZONES.DSDBM_MPT_DMR_ZONES_NETWORK_ID), nameof(DSDBM_MPT_DMR_ZONES.DSDBM_VIRTUAL_MATRIX_ZONE_NAME) },
                new object[]{networkId, matrixZoneWorkgroupItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)].get_ValueString(recordNumber)},
                MatchType.Exact);

            //this condition will fail for non-visible zones or workgroups, but such assignments should not exist
            if (workgroupIndex > 0 && zoneIndex > 0)
            {
                matrixZoneWorkgroupItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_WORKGROUP_REF)].set_ValueLong(recordNumber, workgroupIndex - 1);
                matrixZoneWorkgroupItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ZONE_REF)].set_ValueLong(recordNumber, zoneIndex - 1);
            }
        }
        #endregion

        #region PostReadProcessingMatrixAssignment helper methods

        /// <summary>
        /// Fills the name and value fields of one raw assignment row from the zero-based references
        /// read from storage. Typed row indexers are one-based, so each reference has 1 added:
        /// workgroup reference 0 reads workgroup row 1. The element reference is interpreted
        /// according to DSDBM_MATRIX_ELEMENT_TYPE; a type not listed in the switch leaves the
        /// element fields unchanged.
        /// </summary>
        private void PostReadProcessSingleMatrixAssignment(IProvider provider, int recordNumber)
        {
            Garteno.DataSchema.Torso.DSDBM_MATRIX_ZONE_WORKGROUP matrixZoneWorkgroupItem = provider.Torso().DSDBM_MATRIX_ZONE_WORKGROUP;
            Garteno.DataSchema.Torso.DSDBM_MATRIX_ZONE_WORKGROUPRow matrixAssignment = matrixZoneWorkgroupItem[recordNumber];
            Garteno.DataSchema.Torso.DSDBM_WORKGROUPS workgroupItem = provider.Torso().DSDBM_WORKGROUPS;
            Garteno.DataSchema.Torso.DSDBM_MPT_DMR_ZONES zoneItem = provider.Torso().DSDBM_MPT_DMR_ZONES;

            matrixAssignment.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME = workgroupItem[matrixAssignment.DSDBM_MATRIX_WORKGROUP_REF + 1].DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME;
            matrixAssignment.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME = zoneItem[matrixAssignment.DSDBM_MATRIX_ZONE_REF + 1].DSDBM_VIRTUAL_MATRIX_ZONE_NAME;

            int typeRecordIndex = matrixAssignment.DSDBM_MATRIX_ELEMENT_REF + 1;
            switch (matrixAssignment.DSDBM_MATRIX_ELEMENT_TYPE)
            {
                case uimpdm_matrixElementType_t.MatrixElementTypeGroup:
                case uimpdm_matrixElementType_t.MatrixElementTypeIndividual:
                    // The network id is mapped to its record number because the dialling scheme
                    // lookup and the number conversions take a network record, not an id.
                    int networkId = matrixAssignment.DSDBM_MATRIX_NETWORK_ID;
                    int networkIndex = TierSupportHelpers.Support(provider).TrunkedNetworks.GetNetworkRecordNumber(provider, networkId);
                    dsdbm_diallingScheme_t diallingScheme = TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, networkIndex);
                    Garteno.DataSchema.Torso.DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL talkgroupIndividualItem = provider.Torso().DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL;
                    // When the row was stored with prefix and ident, those are copied from the
                    // talkgroup/individual row; otherwise the row is shown as an MPT/DMR number
                    // derived from the ident. GetTalkgroupIndividualRecordNumber sets this flag
                    // during pre-write: 1 when the number was 0, 0 otherwise.
                    if (matrixAssignment.DSDBM_MATRIX_ELEMENT_GROUP_USES_PREFIX_IDENT == dsdbm_enable_t.DSDBM_ENABLE_ENABLED)
                    {
                        matrixAssignment.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX = talkgroupIndividualItem[typeRecordIndex].DSDBM_TALKGROUP_INDIVIDUAL_PREFIX;
                        matrixAssignment.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT = talkgroupIndividualItem[typeRecordIndex].DSDBM_TALKGROUP_INDIVIDUAL_IDENT;
                        
                        if (diallingScheme == dsdbm_diallingScheme_t.DSDBM_MPT_DIALLING_U_NATIVE_UI)
                        {
                            // Under the native UI scheme the raw address is recomputed for this
                            // record from the prefix and ident just set; the call receives the
                            // item's field objects plus the record number.
                            DmrNativeAddressing.RecalculateRaw(recordNumber,
                                                               matrixZoneWorkgroupItem.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX,
                                                               matrixZoneWorkgroupItem.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT,
                                                               matrixZoneWorkgroupItem.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS);
                        }
                    }
                    else
                    {
                        // Only the ident is used here: the number is built from the network
                        // record, dialling scheme and ident. mptNumber stays 0 if neither branch
                        // applies.
                        int ident = talkgroupIndividualItem[typeRecordIndex].DSDBM_TALKGROUP_INDIVIDUAL_IDENT;
                        int mptNumber = 0;
                        if (matrixAssignment.DSDBM_MATRIX_ELEMENT_TYPE == uimpdm_matrixElementType_t.MatrixElementTypeGroup)
                        {
                            mptNumber = TierSupportHelpers.Support(provider).TrunkedNetworks.GroupNumber(provider, networkIndex, diallingScheme, ident);
                        }
                        else if (matrixAssignment.DSDBM_MATRIX_ELEMENT_TYPE == uimpdm_matrixElementType_t.MatrixElementTypeIndividual)
                        {
                            mptNumber = TierSupportHelpers.Support(provider).TrunkedNetworks.IndividualNumber(provider, networkIndex, diallingScheme, ident, false);
                        }
                        // When non-zero, this number makes the next pre-write processing take the
                        // number path for the row instead of the prefix/ident path.
                        matrixAssignment.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER = mptNumber;
                    }
                    break;
                case uimpdm_matrixElementType_t.MatrixElementTypeDialString:
                    matrixAssignment.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING = provider.Torso().DSDBM_MPT_DMR_DIAL_STRING[typeRecordIndex].DSDBM_DIAL_STRING;
                    break;
                case uimpdm_matrixElementType_t.MatrixElementTypeChannel:
                    // Channel references point into DSDBM_CHANNEL_IN_ZONE; the assignment shows
                    // that row's zone id and channel number, the same pair
                    // GetConventionalChannelRecordNumber matches on.
                    Garteno.DataSchema.Torso.DSDBM_CHANNEL_IN_ZONERow conventionalChannel = provider.Torso().DSDBM_CHANNEL_IN_ZONE[typeRecordIndex];
                    matrixAssignment.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE = conventionalChannel.DSDBM_CIB_ZONE_ID;
                    matrixAssignment.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP = conventionalChannel.DSDBM_CIB_CHANNEL_NUMBER;
                    break;
                case uimpdm_matrixElementType_t.MatrixElementTypeScanGroup:
                    // Scan group references are read from DSDBM_SCAN_GROUPS_ALL, taking the zone
                    // id and the UI group number.
                    Garteno.DataSchema.Torso.DSDBM_SCAN_GROUPS_ALLRow conventionalScanGroup = provider.Torso().DSDBM_SCAN_GROUPS_ALL[typeRecordIndex];
                    matrixAssignment.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE = conventionalScanGroup.DSDBM_ZONE_ID;
                    matrixAssignment.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP = conventionalScanGroup.DSDBM_GROUP_GROUP_NUMBER_UI;
                    break;
                case uimpdm_matrixElementType_t.MatrixElementTypeCrossNetwork:
                    // A cross-network reference is a record in this same item. The target's
                    // network id and its workgroup and zone names are taken from its stored
                    // references through the workgroup and zone items, not from its expanded name
                    // fields, so the target need not have been expanded yet.
                    Garteno.DataSchema.Torso.DSDBM_MATRIX_ZONE_WORKGROUPRow assignment = matrixZoneWorkgroupItem[typeRecordIndex];
                    matrixAssignment.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK = assignment.DSDBM_MATRIX_NETWORK_ID;
                    matrixAssignment.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP = workgroupItem[assignment.DSDBM_MATRIX_WORKGROUP_REF + 1].DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME;
                    matrixAssignment.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE = zoneItem[assignment.DSDBM_MATRIX_ZONE_REF + 1].DSDBM_VIRTUAL_MATRIX_ZONE_NAME;
                    break;
            }
        }

        /// <summary>
        /// Finds the talkgroup/individual record an individual or group assignment refers to, and
        /// records in DSDBM_MATRIX_ELEMENT_GROUP_USES_PREFIX_IDENT which form was used. The
        /// derivation matches RebuildGroupIndividual's, so after a rebuild every pair sought here
        /// exists. The flag is written before the search, so it is set even when the search then
        /// throws.
        /// </summary>
        private int GetTalkgroupIndividualRecordNumber(IProvider provider, int matrixZoneWorkgroupRecordNumber)
        {
            IDbItem matrixZoneWorkgroupItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];

            // First, determine if it is prefix/range or MPT/DMR number that we need to find the corresponding
            // talkgroup / individual record
            int virtualMptDmrNumber = matrixZoneWorkgroupItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER)].get_ValueLong(matrixZoneWorkgroupRecordNumber);
            int virtualPrefix = 0;
            int virtualIdent = 0;
            // A zero number means the prefix and ident fields are authoritative; the flag is set
            // to 1 so post-read processing restores prefix and ident rather than a number.
            if (virtualMptDmrNumber == 0)
            {
                // if 0, prefix range is used.
                virtualPrefix = matrixZoneWorkgroupItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX)].get_ValueLong(matrixZoneWorkgroupRecordNumber);
                virtualIdent = matrixZoneWorkgroupItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT)].get_ValueLong(matrixZoneWorkgroupRecordNumber);
                matrixZoneWorkgroupItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_MATRIX_ELEMENT_GROUP_USES_PREFIX_IDENT)]
                        .set_ValueLong(matrixZoneWorkgroupRecordNumber, 1);
            }
            else
            {
                // Otherwise, MPT/DMR number is used and we need to convert it to the corresponding prefix/ident in order to look up the corresponding talkgroup/individual item record
                int networkId = matrixZoneWorkgroupItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_NETWORK_ID)].get_ValueLong(matrixZoneWorkgroupRecordNumber);
                // FindLong locates the network's record in the ID tracker item by its id; the
                // prefix and ident conversions take that record number.
                int networkRecordNumber = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDTRACKER].Fields[nameof(dsdbm_fields.DSDBM_MPT_NETWORKS_ID)].FindLong(networkId);
                virtualPrefix = TierSupportHelpers.Support(provider).TrunkedNetworks.GetMpt1327OrDmrPrefixForNetwork(provider, networkRecordNumber);
                uimpdm_matrixElementType_t elementType = (uimpdm_matrixElementType_t)matrixZoneWorkgroupItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)].get_ValueLong(matrixZoneWorkgroupRecordNumber);
                // The ident comes from the number, as a group number or an individual number
                // chosen by element type; GetMpt1327OrDmrIdent throws InvalidOperationException
                // for any other type.
                virtualIdent = GetMpt1327OrDmrIdent(provider, virtualMptDmrNumber, networkRecordNumber, elementType);
                matrixZoneWorkgroupItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_MATRIX_ELEMENT_GROUP_USES_PREFIX_IDENT)]
                        .set_ValueLong(matrixZoneWorkgroupRecordNumber, 0);
            }

            // Prefix and ident must both match exactly; a result below 1 means no record.
            int talkgroupIndividualRecord = provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_INDIVIDUAL].FindMatch(
                    new string[] { nameof(DSDBM_TALKGROUP_INDIVIDUAL.DSDBM_TALKGROUP_INDIVIDUAL_PREFIX),
                                   nameof(DSDBM_TALKGROUP_INDIVIDUAL.DSDBM_TALKGROUP_INDIVIDUAL_IDENT)},
                    new object[] { virtualPrefix, virtualIdent},
                    MatchType.Exact);
            if (talkgroupIndividualRecord < 1)
            {
                throw new ArgumentException("Could not find talkgroup/individual record on pre-write processing.");
            }
            return talkgroupIndividualRecord;
        }

        /// <summary>
        /// Lookup the dial string record for an assignment, adding the dial string if it does not exist yet.
        /// </summary>
        /// <param name="provider">The read-through provider which has our assignment and dial string items.</param>
        /// <param name="indexInVirtual">The record index into the assignment item.</param>
        /// <returns>
        /// The actual record number.
        /// </returns>
        private int GetDialStringRecordNumber(IProvider provider, int indexInVirtual)
        {
            // Exact match on the dial string text. When the text is absent a new row is appended,
            // so existing dial string record numbers stay as they are and the returned one-based
            // record is always valid.
            string dialString = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP].Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING)].get_ValueString(indexInVirtual);
            int dialStringRecordNumber = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_DIAL_STRING].FindMatch(new string[] { nameof(DSDBM_MPT_DMR_DIAL_STRING.DSDBM_DIAL_STRING) }, new object[] { dialString }, MatchType.Exact);
            if (dialStringRecordNumber < 1)
            {
                // AddRecord appends and returns the new record number, which is returned once the
                // text is written into it.
                dialStringRecordNumber = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_DIAL_STRING].AddRecord();
                provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_DIAL_STRING].Fields[nameof(DSDBM_MPT_DMR_DIAL_STRING.DSDBM_DIAL_STRING)].set_ValueString(dialStringRecordNumber, dialString);
            }
            return dialStringRecordNumber;
        }
        /// <summary>
        /// Lookup the conventional channel record for an assignment.
        /// </summary>
        /// <param name="provider">The read-through provider which has our assignment and channel items.</param>
        /// <param name="indexInVirtual">The record index into the assignment item.</param>
        /// <returns>
        /// The actual record number.
        /// </returns>
        private int GetConventionalChannelRecordNumber(IProvider provider, int indexInVirtual)
        {
            // Matches the assignment's conventional zone and channel number exactly against
            // DSDBM_CHANNEL_IN_ZONE; when the channel has gone, ApplicationException carries a
            // resource message out of pre-write processing.
            IDbItem workgroupAssignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];
            int conventionalZone = workgroupAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE)].get_ValueLong(indexInVirtual);
            int conventionalChannelNumber = workgroupAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP)].get_ValueLong(indexInVirtual);

            int conventionalChannelRecordNumber = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL_IN_ZONE].FindMatch(
                new string[] { nameof(DSDBM_CHANNEL_IN_ZONE.DSDBM_CIB_ZONE_ID), nameof(DSDBM_CHANNEL_IN_ZONE.DSDBM_CIB_CHANNEL_NUMBER) },
                new object[] { conventionalZone, conventionalChannelNumber }, MatchType.Exact);
            if (conventionalChannelRecordNumber < 1)
            {
                throw new ApplicationException(Resources.ConventionalChannelNoLongerExists);
            }
            return conventionalChannelRecordNumber;
        }

        /// <summary>
        /// Lookup the Scan Group record for an assignment.
        /// </summary>
        /// <param name="provider">The read-through provider which has our assignment and scan group items.</param>
        /// <param name="indexInVirtual">The record index into the assignment item.</param>
        /// <returns>
        /// The actual record number.
        /// </returns>
        private int GetConventionalGroupRecordNumber(IProvider provider, int indexInVirtual)
        {
            // Same as the channel lookup, but matched against DSDBM_VIRTUAL_SCAN_GROUPS_ALL using
            // DSDBM_SCAN_GROUPS_ALL field names; the variable named for a channel holds the scan
            // group record.
            IDbItem workgroupAssignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];
            int conventionalZone = workgroupAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE)].get_ValueLong(indexInVirtual);
            int conventionalScanGroupNumber = workgroupAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP)].get_ValueLong(indexInVirtual);

            int conventionalChannelRecordNumber = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_SCAN_GROUPS_ALL].FindMatch(
                new string[] { nameof(DSDBM_SCAN_GROUPS_ALL.ZoneID), nameof(DSDBM_SCAN_GROUPS_ALL.DSDBM_GROUP_GROUP_NUMBER_UI) },
                new object[] { conventionalZone, conventionalScanGroupNumber }, MatchType.Exact);
            if (conventionalChannelRecordNumber < 1)
            {
                throw new ApplicationException(Resources.ConventionalGroupNoLongerExists);
            }
            return conventionalChannelRecordNumber;
        }

        /// <summary>
        /// Lookup the record number of the cross mapping network assignment, identified by a given assignment row.
        /// </summary>
        /// <param name="provider">The read-through provider.</param>
        /// <param name="indexInVirtual">The index into the assignment item representing the row.</param>
        /// <returns>The record number of the assignment being mapped to.</returns>
        private int GetCrossNetworkMappingRecordNumber(IProvider provider, int indexInVirtual)
        {
            // Searches this same raw assignment item for the row whose network id, workgroup name
            // and zone name equal this row's three cross-mapping fields. It is called only after
            // the item has been sorted, so the returned record number is final.
            IDbItem assignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];
            // The cross mapping network stays one-based, while TrunkedNetworks.OnPreWrite has
            // already made the stored network IDs zero-based.
            int networkId = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK)].get_ValueLong(indexInVirtual) - 1;
            string workgroupName = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP)].get_ValueString(indexInVirtual);
            string zoneName = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE)].get_ValueString(indexInVirtual);

            int crossMappingRecordNumber = assignmentItem
                    .FindMatch(new string[] {nameof(DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_NETWORK_ID),
                                             nameof(DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME),
                                             nameof(DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)},
                               new object[] { networkId, workgroupName, zoneName}, MatchType.Exact);

            // A missing target raises ApplicationException with a resource message.
            if (crossMappingRecordNumber < 1)
            {
                throw new ApplicationException(Resources.AssignmentFromAnotherNetowkrNoLongerExists);
            }
            return crossMappingRecordNumber;
        }

        #endregion

        #region Insert a new unamed zone or workgroup during scripting
        /// <summary>
        /// Called by the command editor to affect a change to DSDBM_VIRTUAL_MATRIX_ZONE.
        /// Specifically this is to set the network id for a new unamed zone inserted into the matrix.
        /// </summary>
        /// <param name="newZoneRecordNumber">The index of the record newly inserted into DSDBM_VIRTUAL_MATRIX_ZONE</param>
        public void PostInsertProcessingNewZone(ITier tier, int newZoneRecordNumber)
        {
            // Runs after the command editor inserts a zone: the new row gets the current network's
            // id, then a default voice annunciation is assigned if needed. The record number is
            // used only for the network id; the annunciation call works from the tier.
            IProvider provider = tier.CurrentProvider;
            provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ZONE].Fields[nameof(DSDBM_MPT_DMR_ZONES.DSDBM_MPT_DMR_ZONES_NETWORK_ID)].set_ValueLong(newZoneRecordNumber, TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkId(provider));

            // Assign the default soloAnnunciation after inserting the new zone record number
            TierSupportHelpers.Support(provider).VoiceAnnunciation.AssignDefaultAnnunciationIfRequired(tier, uicmau_voiceAnnunciationIndicatorId_t.DSDBM_ZONE_VOICE_ANNUNCIATION_INDICATOR_ID);
        }

        /// <summary>
        /// Called by the command editor to affect a change to DSDBM_VIRTUAL_MATRIX_WORKGROUP.
        /// Specifically this is to set the network id for a new unamed workgroup inserted into the matrix.
        /// </summary>
        /// <param name="newWorkgroupRecordNumber">The index of the record newly inserted into DSDBM_VIRTUAL_MATRIX_WORKGROUP</param>
        public void PostInsertProcessingNewWorkgroup(ITier tier, int newWorkgroupRecordNumber)
        {
            // Same as for a new zone: the current network id is set on the new workgroup row, then
            // the workgroup's default annunciation is assigned if needed.
            IProvider provider = tier.CurrentProvider;
            provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_WORKGROUP].Fields[nameof(DSDBM_WORKGROUPS.DSDBM_WORKGROUPS_NETWORK_ID)].set_ValueLong(newWorkgroupRecordNumber, TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkId(provider));

            // Assign the default soloAnnunciation after inserting the new workgroup record number
            TierSupportHelpers.Support(provider).VoiceAnnunciation.AssignDefaultAnnunciationIfRequired(tier, uicmau_voiceAnnunciationIndicatorId_t.DSDBM_WORKGROUP_VOICE_ANNUNCIATION_INDICATOR_ID);
        }

        #endregion

        #region Matrix assignments form
        /// <summary>
        /// Get the assignment names in use, minus any names that have already been used with
        /// the same zone.
        /// </summary>
        /// <param name="provider">Current Provider with access to DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.</param>
        /// <param name="assignmentNames">ComboItems gui object that we'll add the names to.</param>
        /// <param name="newAssignmentRecordNumber">The current record number in DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.</param>
        public void GetWorkgroupAssignmentNamesForCurrentNetwork(IProvider provider, ComboItems assignmentNames, int newAssignmentRecordNumber)
        {
            // Fills the editable name combo for the virtual assignment at
            // newAssignmentRecordNumber: an empty entry first, then every assignment name used
            // anywhere in the item except names already used by assignments in the same zone.
            // Except returns a distinct set, so each name appears once. Example: names A in Z1, B
            // in Z2 and A in Z2, editing a Z1 row, gives "", B. An empty name used in the zone is
            // excluded from the set, but the leading empty entry remains.
            assignmentNames.Editable = true;
            assignmentNames.Clear();
            assignmentNames.Add(string.Empty);
            IDbItem matrixAssignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];


            // Get the selected Zone name from the grid
            string zoneName = matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)].get_ValueString(newAssignmentRecordNumber);

            // Find all assignment names
            IEnumerable<string> allAssignmentsNames = matrixAssignmentItem.RecordNumbers.Select(recordNumber => matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME)].get_ValueString(recordNumber));

            // Find all assignments in new assignment's zone
            IEnumerable<string> sameZoneAssignmentNames = matrixAssignmentItem
                .RecordNumbers
                .Where(recordNumber => matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)].get_ValueString(recordNumber) == zoneName)
                .Select(recordNumber => matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME)].get_ValueString(recordNumber))
                .ToArray();

            // add all assignment names, minus the assignments in this item's zone
            assignmentNames.AddRange(allAssignmentsNames.Except(sameZoneAssignmentNames));   
        }

        /// <summary>
        /// Validate the user supplied workgroup name and update the workgroup's name for the group of assignments
        /// </summary>
        /// <param name="tier">Access to tier stuff - message provider and read through provider</param>
        /// <param name="recordNumber">Record being edited on the form.</param>
        /// <param name="name">User supplied workgroup name.</param>
        /// <returns>False if the user supplied name already exists in another zone.</returns>
        public bool OnAssignmentNameSelected(ITier tier, int recordNumber, string name)
        {
            // Handles a name chosen or typed for the virtual assignment at recordNumber. The
            // trimmed name must pass IsAssignmentNameValid; if another assignment already uses it,
            // all of that assignment's values are copied onto this record, with the name itself
            // written without validation. The replace-workgroup flag is cleared for an empty name,
            // and AssignmentReferences is told of the change. Returns false, without notifying
            // references, when validation or the copy fails.
            IDbItem matrixAssignmentItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];

            // Trimmed before validation and searching, so " Ops " and "Ops" are treated alike.
            name = name.Trim();
            if (!TierSupportHelpers.Support(tier).DmrAssignments.IsAssignmentNameValid(tier, name, recordNumber))
            {
                return false;
            }


            // Partial match on the assignment name; a result above 0 is a record to copy from. If
            // that is this record itself, CopyAssignment returns true without copying.
            int assignmentRecordNumberWithMatchingName = matrixAssignmentItem.FindMatch(nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME), name, MatchType.Partial);
            string originalName = matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME)].get_ValueString(recordNumber);
            // Read before CopyAssignment, which may overwrite the name and the replace-workgroup
            // flag on this record.
            dsdbm_enable_t oldReplaceWorkgroup = (dsdbm_enable_t)matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME)].get_ValueLong(recordNumber);
            bool assignmentChange = true;
            // An empty name never triggers a copy, even when other assignments have empty names.
            if (assignmentRecordNumberWithMatchingName > 0 && !string.IsNullOrEmpty(name))
            {
                //copies all the assignment values from the existing row with the same name to the selected row
                assignmentChange = CopyAssignment(tier, matrixAssignmentItem, assignmentRecordNumberWithMatchingName, recordNumber, true);
            }

            if (!assignmentChange)
            {
                //if change wasnt allowed, exit and revert
                return false;
            }

            dsdbm_enable_t replaceWorkgroup = (dsdbm_enable_t)matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME)].get_ValueLong(recordNumber);
            // An empty name cannot stand in for the workgroup name, so the replace flag is turned
            // off and written back.
            if (string.IsNullOrEmpty(name) && replaceWorkgroup == dsdbm_enable_t.DSDBM_ENABLE_ENABLED)
            {
                replaceWorkgroup = dsdbm_enable_t.DSDBM_ENABLE_DISABLED;
                matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME)].set_ValueLong(recordNumber, (int)replaceWorkgroup);
            }

            string zoneName = matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)].get_ValueString(recordNumber);
            string workgroupName = matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME)].get_ValueString(recordNumber);
            // The name reported for the workgroup is the assignment name when the flag is on and
            // the workgroup name otherwise, judged before and after. Example: flag now on, name
            // "Ops", workgroup "WG1", flag previously off: original "WG1", new "Ops".
            string newWorkgroupName = replaceWorkgroup == dsdbm_enable_t.DSDBM_ENABLE_ENABLED ? name : workgroupName;
            string originalWorkgroupName =  oldReplaceWorkgroup == dsdbm_enable_t.DSDBM_ENABLE_ENABLED ? originalName : workgroupName;

            int networkId = TierSupportHelpers.Support(tier).TrunkedNetworks.GetCurrentNetworkId(tier.CurrentProvider);
            TierSupportHelpers.Support(tier).AssignmentReferences.OnAssignmentNameChanged(tier.CurrentProvider,
                                                                                          zoneName,
                                                                                          originalWorkgroupName,
                                                                                          newWorkgroupName,
                                                                                          networkId);

            return true;
        }

        /// <summary>
        /// Searches the matrix assignment and copies this assignment to all other records which have the same name.
        /// </summary>
        /// <remarks>
        /// Only call this method after validation has passed.
        /// </remarks>
        /// <param name="tier">Needed for user interaction while displaying the replace box</param>
        /// <param name="updatedRecordNumber">The currently updated record in the matrix assignment</param>
        /// <returns></returns>
        public bool CopyAssignmentToRecordsWithMatchingName(ITier tier, int updatedRecordNumber)
        {
            // Propagates the edited virtual assignment to every other record with the same name
            // whose values differ in any of eleven compared fields: replace flag, element type,
            // prefix, ident, dial string, conventional zone and channel-or-group, the three
            // cross-mapping fields and the MPT/DMR number. Zone and workgroup names are not
            // compared, since same-named assignments sit in different cells. The user is asked
            // Yes/No first and shown the updated cells afterwards.
            IDbItem assignment = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];
            string assignmentName = assignment.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME)].get_ValueString(updatedRecordNumber);
            // Unnamed assignments are not linked to any others, so there is nothing to propagate.
            if (string.IsNullOrEmpty(assignmentName))
            {
                //the name of this assignment is empty so there's nothing todo.
                return true;
            }

            IDbField assignmentNameField = assignment.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME)];
            IDbField zoneField = assignment.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)];
            IDbField workgroupField = assignment.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME)];
            IDbField replaceWorkgroupNameField = assignment.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME)];
            IDbField elementTypeField = assignment.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)];
            IDbField prefixField = assignment.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX)];
            IDbField identField = assignment.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT)];
            IDbField dialStringField = assignment.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING)];
            IDbField conventionalZoneField = assignment.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE)];
            IDbField conventionalChannelOrGroupField = assignment.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP)];
            IDbField crossMappingNetworkField = assignment.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK)];
            IDbField crossMappingWorkgroupField = assignment.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP)];
            IDbField crossMappingZoneField = assignment.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE)];
            IDbField mpt1343NumberField = assignment.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER)];


            //look in the matrix assignment item for any asignment with the same name but different values
            IEnumerable<int> otherWithSameNameDifferentValueAssignments = assignment.RecordNumbers.Where(record =>
                    record != updatedRecordNumber &&
                    assignmentNameField.get_ValueString(record) == assignmentName &&
                    (
                     replaceWorkgroupNameField.get_ValueLong(record) != replaceWorkgroupNameField.get_ValueLong(updatedRecordNumber) ||
                     elementTypeField.get_ValueLong(record) != elementTypeField.get_ValueLong(updatedRecordNumber) ||
                     prefixField.get_ValueLong(record) != prefixField.get_ValueLong(updatedRecordNumber) ||
                     identField.get_ValueLong(record) != identField.get_ValueLong(updatedRecordNumber) ||
                     dialStringField.get_ValueString(record) != dialStringField.get_ValueString(updatedRecordNumber) ||
                     conventionalZoneField.get_ValueLong(record) != conventionalZoneField.get_ValueLong(updatedRecordNumber) ||
                     conventionalChannelOrGroupField.get_ValueLong(record) != conventionalChannelOrGroupField.get_ValueLong(updatedRecordNumber) ||
                     crossMappingNetworkField.get_ValueLong(record) != crossMappingNetworkField.get_ValueLong(updatedRecordNumber) ||
                     crossMappingZoneField.get_ValueString(record) != crossMappingZoneField.get_ValueString(updatedRecordNumber) ||
                     crossMappingWorkgroupField.get_ValueString(record) != crossMappingWorkgroupField.get_ValueString(updatedRecordNumber) ||
                     mpt1343NumberField.get_ValueLong(record) != mpt1343NumberField.get_ValueLong(updatedRecordNumber))
                );

            // The query is deferred and runs again for Any and for each loop. In the copying loop
            // each record is tested before it is copied into, and a copy changes only that record,
            // so copying does not drop later records from the pass.
            if (otherWithSameNameDifferentValueAssignments.Any())
            {
                // Labels are gathered before anything is copied, so the list names the cells as
                // they were identified.
                List<string> zoneAndWorkgroupNameForAssignmentsToBeReplaced = new List<string>();
                foreach (int otherRecordNumber in  otherWithSameNameDifferentValueAssignments)
                {
                    string zoneNameOfAssignmentToBeReplaced = zoneField.get_ValueString(otherRecordNumber);
                    string workgroupNameOfAssignmentToBeReplaced = assignment.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME)].get_ValueString(otherRecordNumber);
                    zoneAndWorkgroupNameForAssignmentsToBeReplaced.Add(string.Format(Resources.AssignmentForZone_Tk0_AndWorkgroup_Tk1_, zoneNameOfAssignmentToBeReplaced,workgroupNameOfAssignmentToBeReplaced));
                }

                // The resource takes a line break as its format argument.
                string userInfo = string.Format(Resources.UpdatingThisAssignmentWillAlsoUpdateOtherAssignments_Tk0_DoYouWishToContinue, Environment.NewLine);
                // No leaves every record untouched and returns false.
                if (tier.Messenger.Notify(userInfo, NotifyStyle.Question_No_Yes) == NotifyResult.No)
                {
                    return false;
                }

                foreach (int otherRecordNumber in otherWithSameNameDifferentValueAssignments)
                {
                    // CopyAssignment stops at the first value the validator rejects; this returns
                    // false at once, and records already processed keep their new values.
                    if (!CopyAssignment(tier, assignment, updatedRecordNumber, otherRecordNumber))
                    {
                        return false;
                    }
                }

                //hand the user a list of what we've updated.
                string zoneName = zoneField.get_ValueString(updatedRecordNumber);
                string workgroupName = workgroupField.get_ValueString(updatedRecordNumber);

                string message = string.Format(Resources.UpdatingAssignmentForZone_Tk0_AndWorkgroup_Tk1_HasAlsoUpdatedTheFollowingAssignments, zoneName, workgroupName);
                // The list built before the copies is shown under a message naming the edited
                // cell.
                tier.Messenger.ShowTodoList(message, zoneAndWorkgroupNameForAssignmentsToBeReplaced, true);
            }

            return true;
        }

        /// <summary>
        /// Copies all fields from one row to another in Matrix Assignment form
        /// </summary>
        /// <param name="tier">used to validate each field before setting.</param>
        /// <param name="matrixAssignmentItem">field item providing acccess to fields</param>
        /// <param name="fromRecordNumber">record index in matrix assignment that we're copying from</param>
        /// <param name="toRecordNumber">record in index in matrix assignment that we're copying to</param>
        /// <returns></returns>
        public bool CopyAssignment(ITier tier, IDbItem matrixAssignmentItem,
                                   int fromRecordNumber, int toRecordNumber,
                                   bool selectingAssignmentName = false)
        {
            // Copies thirteen field values from one virtual assignment record to another in the
            // fixed order below, each through SetAssignmentFieldValue so the validator sees it; it
            // returns false at the first rejected value, leaving earlier fields written. When
            // selectingAssignmentName is true the name is written directly, without validation.
            // Copying a record onto itself does nothing and succeeds.
            if (fromRecordNumber == toRecordNumber)
            {
                // don't copy when there is no need
                return true;
            }
            //this order is important, validation will break if they are out of order.
            var fields = new[]
            {
                new Pair<string, object>(nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_MATRIX_ELEMENT_TYPE), matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)].get_ValueLong(fromRecordNumber)),
                new Pair<string, object>(nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER), matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER)].get_ValueLong(fromRecordNumber)),
                new Pair<string, object>(nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX), matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX)].get_ValueLong(fromRecordNumber)),
                new Pair<string, object>(nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT), matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT)].get_ValueLong(fromRecordNumber)),
                new Pair<string, object>(nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS), matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS)].get_ValueLong(fromRecordNumber)),
                new Pair<string, object>(nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING), matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING)].get_ValueString(fromRecordNumber)),
                new Pair<string, object>(nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE), matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE)].get_ValueLong(fromRecordNumber)),
                new Pair<string, object>(nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP), matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP)].get_ValueLong(fromRecordNumber)),
                new Pair<string, object>(nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK), matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK)].get_ValueLong(fromRecordNumber)),
                new Pair<string, object>(nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP), matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP)].get_ValueString(fromRecordNumber)),
                new Pair<string, object>(nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE), matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE)].get_ValueString(fromRecordNumber)),
                new Pair<string, object>(nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME), matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME)].get_ValueString(fromRecordNumber)),
                new Pair<string, object>(nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME), matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME)].get_ValueLong(fromRecordNumber)),
            };
            // Values are boxed ints from get_ValueLong and strings from get_ValueString, the only
            // two types SetAssignmentFieldValue accepts.
            foreach (var pair in fields)
            {
                // Only the name pair bypasses validation, and only when the caller is selecting a
                // name.
                if (selectingAssignmentName && pair.First == nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME))
                {
                    matrixAssignmentItem.Fields[pair.First].set_ValueString(toRecordNumber, Convert.ToString (pair.Second) );
                }
                else if (!SetAssignmentFieldValue(tier, matrixAssignmentItem.Fields[pair.First], pair.Second, toRecordNumber))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validates and conditionally sets a field on the given recrod number and writes the data to
        /// the matrix assignment item with the provided field
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="matrixAssignmentField">field in the virtual assignment item we're writing to.</param>
        /// <param name="value">data to set to the field.</param>
        /// <param name="recordNumber">Record in the item we're writing to.</param>
        /// <returns>true if the value validated ok</returns>
        public bool SetAssignmentFieldValue(ITier tier, IDbField matrixAssignmentField, object value, int recordNumber)
        {
            // The validator sees the field's UIID, the proposed value and the record; only when it
            // accepts is the value written, as a string or an int according to its runtime type.
            // Any other type throws ArgumentException after validation has passed. A rejected
            // value writes nothing and returns false.
            if (tier.Validator.ValidatingByUIID(matrixAssignmentField.UIID, value, recordNumber))
            {
                if (value is string)
                {
                    matrixAssignmentField.set_ValueString(recordNumber, (string)value);
                }
                else if (value is int)
                {
                    int newValueL = (int)value;
                    matrixAssignmentField.set_ValueLong(recordNumber, newValueL);
                }
                else
                {
                    throw new ArgumentException(@"Parameter has invalid type", nameof(value));
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Get all the PREFIXES defined in the talkgroup/individual item.
        /// </summary>
        /// <param name="provider">Provider used to access the talkgroup/individual item.</param>
        /// <param name="items">Hosting class that has a combobox and knows how to add items to it.</param>
        public void GetIndividualTalkgroupPrefixComboItems(IProvider provider, ComboItems items)
        {
            // Lists the prefix of every talkgroup/individual record as text, one entry per record
            // in record order, with no de-duplication done here; the combo is made editable so a
            // new prefix can be typed.
            const dsdbm_items_main ASSIGNMENT_ITEM = dsdbm_items_main.DSDBM_TALKGROUP_INDIVIDUAL;
            items.Editable = true;
            items.Clear();
            IDbItem matrixAssignmentItem = provider.Items[(int)ASSIGNMENT_ITEM];
            for (int recordNumber = 1; recordNumber <= matrixAssignmentItem.RecordCount; ++recordNumber)
            {
                items.Add(matrixAssignmentItem.Fields[nameof(DSDBM_TALKGROUP_INDIVIDUAL.DSDBM_TALKGROUP_INDIVIDUAL_PREFIX)].get_ValueLong(recordNumber).ToString());
            }
        }

        /// <summary>
        /// Called when the user has input a new Prefix value for Individual or Group. If a valid ident already exists for the prefix
        /// it is used, otherwise a record is created for it.
        /// </summary>
        /// <param name="provider">read through provider</param>
        /// <param name="prefix">Value to add.</param>
        /// <param name="recordNumber">record in the assignment matrix item to add it to.</param>
        public void IndividualTalkgroupPrefixFieldChanged(IProvider provider, int prefix, int recordNumber)
        {
            // Applies a prefix entered for the virtual assignment at recordNumber. If the
            // assignment's ident is non-zero and some talkgroup/individual record with this prefix
            // has a non-zero ident, the assignment's ident becomes the first such ident in record
            // order and nothing is added. Otherwise a record with the prefix and the assignment's
            // current ident is appended. Example: ident 5, prefix 200, records (200,0) and
            // (200,7): ident becomes 7. With ident 0, (200,0) is appended.
            IDbItem talkgroupIndividualItem = provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_INDIVIDUAL];
            const dsdbm_items_main ASSIGNMENT_ITEM = dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT;

            IDbField talkgroupIndividualPrefix = talkgroupIndividualItem.Fields[nameof(dsdbm_fields.DSDBM_TALKGROUP_INDIVIDUAL_PREFIX)];
            IDbField talkgroupIndividualIdent = talkgroupIndividualItem.Fields[nameof(dsdbm_fields.DSDBM_TALKGROUP_INDIVIDUAL_IDENT)];
            IDbField virtualIdentField = provider.Items[(int)ASSIGNMENT_ITEM]
                    .Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT)];

            // The existing-ident shortcut is tried only when the ident in the given assignment row
            // is non-zero. Otherwise a new prefix row is always added.
            if (virtualIdentField.get_ValueLong(recordNumber) != 0)
            {
                // Check existing Ident values for same prefix value to see if any are valid (not null)
                IEnumerable<int> validPrefixIdents = talkgroupIndividualItem
                    .RecordNumbers
                    .Where(record => talkgroupIndividualPrefix.get_ValueLong(record) == prefix &&
                                     talkgroupIndividualIdent.get_ValueLong(record) != 0)
                    .Select(record => talkgroupIndividualIdent.get_ValueLong(record));

                if (validPrefixIdents.Any())
                {
                    virtualIdentField.set_ValueLong(recordNumber, validPrefixIdents.First());
                    return;
                }
            }
            // No check is made for an identical existing pair; the table is emptied and rebuilt
            // from the assignments by RebuildGroupIndividual before a write.
            int recordNumberForNew = talkgroupIndividualItem.AddRecord();
            talkgroupIndividualPrefix.set_ValueLong(recordNumberForNew, prefix);
            talkgroupIndividualIdent.set_ValueLong(recordNumberForNew, virtualIdentField.get_ValueLong(recordNumber));
        }

        /// <summary>
        /// Get all the IDENT values for the prefix of the given assignment.
        /// </summary>
        /// <param name="provider">read through provider</param>
        /// <param name="combo">combo to add to</param>
        /// <param name="recordNumber">the assignment record we're working with.</param>
        public void GetIndividualTalkgroupIdentComboItems(IProvider provider, ComboItems combo, int recordNumber)
        {
            // Lists the idents of all talkgroup/individual records having the assignment's prefix.
            // An assignment that uses an MPT/DMR number gets an empty, editable list instead,
            // since its ident is derived from the number.
            const dsdbm_items_main ASSIGNMENT_ITEM = dsdbm_items_main.DSDBM_TALKGROUP_INDIVIDUAL;
            IDbItem matrixAssignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];
            IDbItem talkgroupIndividualItem = provider.Items[(int)ASSIGNMENT_ITEM];

            combo.Editable = true;

            // Ignore if Individual or Talkgroup has MPT/DMR number
            if (matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER)].get_ValueLong(recordNumber) != 0)
            {
                combo.Clear();
                return;
            }

            int prefix = matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX)].get_ValueLong(recordNumber);
            // FindMatches returns every record whose prefix matches; their idents are added in the
            // order returned.
            int[] idents = talkgroupIndividualItem.FindMatches(new[] { nameof(DSDBM_TALKGROUP_INDIVIDUAL.DSDBM_TALKGROUP_INDIVIDUAL_PREFIX) }, new object[] { prefix });
            combo.Clear();
            foreach (int recNum in idents)
            {
                combo.Add(talkgroupIndividualItem.Fields[nameof(DSDBM_TALKGROUP_INDIVIDUAL.DSDBM_TALKGROUP_INDIVIDUAL_IDENT)].get_ValueLong(recNum).ToString());
            }
        }

        /// <summary>
        /// Called when the user selects an ident value from the combo box, determine if it already exists or not, if it doesnt create it as a reference to the prefix.
        /// </summary>
        /// <param name="tier">has the read through provider and the message handler.</param>
        /// <param name="ident">value that was added to the combobox</param>
        /// <param name="recordNumber">record of the matrix assignments being edited</param>
        public void IndividualTalkgroupIdentFieldChanged(ITier tier, int ident, int recordNumber)
        {
            // Ensures the prefix/ident pair chosen for the virtual assignment exists in the
            // talkgroup/individual item, appending a record when a partial match on both fields
            // finds nothing (result below 1). The assignment's own ident field is not written
            // here.
            int prefix = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT]
                    .Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX)].get_ValueLong(recordNumber);

            IDbItem individualGroupItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_INDIVIDUAL];
            if (individualGroupItem.FindMatch(new[] { nameof(DSDBM_TALKGROUP_INDIVIDUAL.DSDBM_TALKGROUP_INDIVIDUAL_PREFIX), nameof(DSDBM_TALKGROUP_INDIVIDUAL.DSDBM_TALKGROUP_INDIVIDUAL_IDENT) }, new object[] { prefix, ident }, MatchType.Partial) < 1)
            {
                //if the prefix/ident doesnt exist create it now.
                int newRecordNumber = individualGroupItem.AddRecord();
                individualGroupItem.Fields[nameof(DSDBM_TALKGROUP_INDIVIDUAL.DSDBM_TALKGROUP_INDIVIDUAL_PREFIX)].set_ValueLong(newRecordNumber, prefix);
                individualGroupItem.Fields[nameof(DSDBM_TALKGROUP_INDIVIDUAL.DSDBM_TALKGROUP_INDIVIDUAL_IDENT)].set_ValueLong(newRecordNumber, ident);
            }
        }

        /// <summary>
        /// get all the dial string values from the dial string item.
        /// </summary>
        /// <param name="provider">read through provider</param>
        /// <param name="items">item to add to.</param>
        public void GetDialStrings(IProvider provider, ComboItems items)
        {
            // Fills the editable combo with every dial string record's text, in record order.
            const dsdbm_items_main ASSIGNMENT_ITEM = dsdbm_items_main.DSDBM_MPT_DMR_DIAL_STRING;
            items.Editable = true;
            items.Clear();
            IDbItem dialStringItem = provider.Items[(int)ASSIGNMENT_ITEM];
            for (int recordNumber = 1; recordNumber <= dialStringItem.RecordCount; ++recordNumber)
            {
                items.Add(dialStringItem.Fields[nameof(DSDBM_MPT_DMR_DIAL_STRING.DSDBM_DIAL_STRING)].get_ValueString(recordNumber));
            }
        }

        /// <summary>
        /// Called when the user has input a new dial string value. If it does not exist yet, a record is created for it.
        /// </summary>
        /// <param name="provider">read throught provider</param>
        /// <param name="recordNumber">record being edited.</param>
        public void DialStringChanged(IProvider provider, int recordNumber)
        {
            const dsdbm_items_main ASSIGNMENT_ITEM = dsdbm_items_main.DSDBM_MPT_DMR_DIAL_STRING;
            // Reads the dial string already committed to the virtual assignment and appends it to
            // the dial string item when FindString returns -1; strings no assignment uses are
            // removed again by CleanupUnusedDialStrings before a write.
            string typedInValue = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT].Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING)].get_ValueString(recordNumber);
            IDbItem dialStringItem = provider.Items[(int)ASSIGNMENT_ITEM];

            IDbField dialStringField = dialStringItem.Fields[nameof(DSDBM_MPT_DMR_DIAL_STRING.DSDBM_DIAL_STRING)];
            if (dialStringField.FindString(typedInValue) == -1)
            {
                //its a new string, add it.
                int recordNumberForNewString = dialStringItem.AddRecord();
                dialStringField.set_ValueString(recordNumberForNewString, typedInValue);
            }
        }

        /// <summary>
        /// Get a relationship for conventional channels.
        /// </summary>
        /// <param name="provider">read throught provider</param>
        /// <param name="recordNumber">record in the virtual matrix assignment form.</param>
        /// <returns></returns>
        public IForeignKeyRelationship GetConventionalChannelOrGroupRelationship(IProvider provider, int recordNumber)
        {
            // Built fresh on each call by GetConventionalZoneChannelGroupRelationship; the
            // relationship decides which channels or groups apply to this record.
            return GetConventionalZoneChannelGroupRelationship().GetChannelOrGroupRelationship(provider, recordNumber);
        }

        internal virtual IEnumerable<int> GetConventionalChannelOrGroupComboItems(IProvider provider, int zoneId, uimpdm_matrixElementType_t assignmentType)
        {
            // Returns the keys of the channels or scan groups offered in zoneId for the given
            // element type, evaluated once by ToArray.
            return GetConventionalZoneChannelGroupRelationship().GetChannelOrGroupRelationship(zoneId, (int)assignmentType).GetItems(provider).Select(i => i.Key).ToArray();
        }

        /// <summary>
        /// Get a relationship for conventional zones.
        /// </summary>
        /// <param name="provider">read through provider</param>
        /// <param name="recordNumber">record in the virtual matrix assignment form.</param>
        /// <returns></returns>
        public IForeignKeyRelationship GetConventionalZoneRelationship(IProvider provider, int recordNumber)
        {
            // Zone relationship for the record, from the same freshly built helper.
            return GetConventionalZoneChannelGroupRelationship().GetZoneRelationship(provider, recordNumber);
        }

        internal virtual IEnumerable<int> GetConventionalZoneComboItems(IProvider provider, uimpdm_matrixElementType_t assignmentType)
        {
            // Keys of the zones offered for the element type, evaluated once; an empty result is
            // what ValidateAssignmentTypeChangedToConventionalChannelOrGroup treats as having no
            // zones.
            return GetConventionalZoneChannelGroupRelationship().GetZoneRelationship((int)assignmentType).GetItems(provider).Select(i => i.Key).ToArray();
        }

        private ZoneGroupOrChannelForeignKeyRelationship GetConventionalZoneChannelGroupRelationship()
        {
            // Describes the virtual assignment item's conventional zone and element type fields to
            // the relationship helper: the first predicate marks channel types, the second scan
            // group types, and zone record r is offered only when HiddenChannel is 0 in
            // DSDBM_VIRTUAL_ZONE at r.
            const uimpdm_matrixElementType_t CHANNNELTYPE = uimpdm_matrixElementType_t.MatrixElementTypeChannel;
            const uimpdm_matrixElementType_t GROUPTYPE = uimpdm_matrixElementType_t.MatrixElementTypeScanGroup;

            return new ZoneGroupOrChannelForeignKeyRelationship((int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT, 
                                                                nameof(Garteno.DataSchema.Torso.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE), 
                                                                nameof(Garteno.DataSchema.Torso.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_MATRIX_ELEMENT_TYPE),
                                                                type => type == (int)CHANNNELTYPE,
                                                                type => type == (int)GROUPTYPE,
                                                                (p, r) => p.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_ZONE].Fields[nameof(DSDBM_ZONE.HiddenChannel)].get_ValueLong(r) == 0,
                                                                null);
        }

        /// <summary>
        /// Validates the assignment being edited, notifying the user on failure.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNumber"></param>
        /// <returns></returns>
        private bool IsAssignmentValid(ITier tier, int recordNumber)
        {
            // Only dial string, individual and group assignments have checks; every other type
            // passes. A failure's message is shown to the user before false is returned.
            IProvider provider = tier.CurrentProvider;
            IDbItem assignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];

            uimpdm_matrixElementType_t elementType = (uimpdm_matrixElementType_t)assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)].get_ValueLong(recordNumber);


            // Starts as success so types without checks fall through unchanged.
            ValidationResult result = ValidationResult.Success();

            if (elementType == uimpdm_matrixElementType_t.MatrixElementTypeDialString)
            {
                result = ValidateDialStringAssignment(assignmentItem, recordNumber);
            }

            if (elementType == uimpdm_matrixElementType_t.MatrixElementTypeIndividual)
            {
                result = ValidateIndividualAssignment(tier, recordNumber);
            }

            if (elementType == uimpdm_matrixElementType_t.MatrixElementTypeGroup)
            {
                result = ValidateGroupAssignment(tier, recordNumber);
            }

            if (!result.Successful)
            {
                tier.Messenger.Notify(result.ErrorMessage, NotifyStyle.Notification_Failure);
                return false;
            }

            return true;
        }

        private ValidationResult ValidateIndividualAssignment(ITier tier, int recordNumber)
        {
            // Checked only under the N-IDENT dialling scheme: the prefix and ident must lie in an
            // MPT1327 fleet of the current network, otherwise a resource failure is returned.
            IProvider provider = tier.CurrentProvider;
            IDbItem assignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];

            if (TierSupportHelpers.Support(tier).FleetIdentity.GetCurrentDiallingScheme(provider) != dsdbm_diallingScheme_t.DSDBM_MPT_DIALLING_N_IDENT)
            {
                // Not 'N-IDENT' Addressing, so no check required here
                return ValidationResult.Success();
            }

            int individualPrefix = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX)].get_ValueLong(recordNumber);
            int individualIdent = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT)].get_ValueLong(recordNumber);
            int networkId = TierSupportHelpers.Support(tier).TrunkedNetworks.GetCurrentNetworkId(provider);

            if (!TierSupportHelpers.Support(tier).FleetIdentity.IsIndividualPrefixAndIdentInMPT1327Fleet(provider, networkId, individualPrefix, individualIdent))
            {
                return ValidationResult.Failure(Resources.IndividualAssignmentInvaliid);
            }

            return ValidationResult.Success();
        }

        private ValidationResult ValidateGroupAssignment(ITier tier, int recordNumber)
        {
            // Also N-IDENT only; an ident of 0 fails before the fleet check, which is made against
            // DSDBM_MPT_NETWORK for the current network.
            IProvider provider = tier.CurrentProvider;
            IDbItem assignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];

            if (TierSupportHelpers.Support(tier).FleetIdentity.GetCurrentDiallingScheme(provider) != dsdbm_diallingScheme_t.DSDBM_MPT_DIALLING_N_IDENT)
            {
                // Not 'N-IDENT' Addressing, so no check required here
                return ValidationResult.Success();
            }

            int groupPrefix = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX)].get_ValueLong(recordNumber);
            int groupIdent = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT)].get_ValueLong(recordNumber);
            int networkId = TierSupportHelpers.Support(tier).TrunkedNetworks.GetCurrentNetworkId(provider);

            if (groupIdent == 0)
            {
                return ValidationResult.Failure(Resources.GroupIdentCannotBeZero);
            }
            if (!TierSupportHelpers.Support(tier).FleetIdentity.IsGroupPrefixAndIdentInMPT1327Fleet(provider, dsdbm_items_main.DSDBM_MPT_NETWORK, networkId, groupPrefix, groupIdent, false))
            {
                return ValidationResult.Failure(Resources.GroupAssignmentInvaliid);
            }

            return ValidationResult.Success();
        }

        private ValidationResult ValidateDialStringAssignment(IDbItem assignmentItem, int recordNumber)
        {
            // A null or empty dial string fails; any other text passes.
            if (string.IsNullOrEmpty(assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING)].get_ValueString(recordNumber)))
            {
                return ValidationResult.Failure(Resources.PleaseSpecifyDialString);
            }
            return ValidationResult.Success();
        }

        internal bool OnFormValidateAssignmentPopup(ITier tier)
        {
            // The record being edited is read from DSDBM_DMR_CURRENT_WORKGROUP_MATRIX_ASSIGNMENT,
            // a single-value item read at record 1 whose field bears the item's own name.
            const dsdbm_items_main MATRIX_ASSIGNMENT_DETAIL = dsdbm_items_main.DSDBM_DMR_CURRENT_WORKGROUP_MATRIX_ASSIGNMENT;

            int matrixRecordNumber = tier.CurrentProvider.Items[(int)MATRIX_ASSIGNMENT_DETAIL].Fields["DSDBM_DMR_CURRENT_WORKGROUP_MATRIX_ASSIGNMENT"].get_ValueLong(1);

            return OnFormValidateAssignmentPopup(tier, matrixRecordNumber);
        }

        internal bool OnFormValidateAssignmentPopup(ITier tier, int recordNumber)
        {
            // Validation comes before propagation, so an invalid assignment is never copied to
            // same-named records; selector combo values for trunked workgroups are refreshed only
            // when both steps succeed.
            if (!IsAssignmentValid(tier, recordNumber))
            {
                //revert
                return false;
            }

            if (!CopyAssignmentToRecordsWithMatchingName(tier, recordNumber))
            {
                //if copying is cancelled, just exit, do not cleanup any references
                return false;
            }

            TierSupportHelpers.Support(tier).TrunkedSelectors.AssignNewComboValuesIfRequired(tier, iohp_portable16WayAssignment_t.iohp_portable16WayAssignment_TRUNKED_WORKGROUPS);

            return true;
        }

        /// <summary>
        /// This is called when the type of the assignment element we are currently trying to modify is changing.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="assignmentType">The new assignment type.</param>
        /// <param name="recordNumber"></param>
        /// <returns></returns>
        public bool OnAssignmentTypeChanged(ITier tier, uimpdm_matrixElementType_t assignmentType, int recordNumber)
        {
            // Decides whether the virtual assignment at recordNumber may change to assignmentType
            // and queues the follow-up changes. Checks that can refuse run first; every change is
            // queued as an action in the DependencyCleanup, and nothing is applied unless the
            // method reaches the end, after the user confirms any reported consequences. The
            // record's type field still holds the old type while this runs, which the
            // cross-network test below relies on.
            DependencyCleanup cleanup = new DependencyCleanup(Resources.ChangingAssignmentTypeWillAffectOtherDataDoYouWishToContinue);

            IProvider provider = tier.CurrentProvider;
            IDbItem virtualAssignmentItem = provider.Items[(int) TierSupportHelpers.Support (tier).DmrAssignments.VirtualItemNumber];




            // Checks that this assignment type does not break the startup zone or workgroup
            if (!ValidateAssignmentTypeChangeForSelectorStartup(tier, assignmentType, recordNumber))
            {
                return false;
            }

            // Reports changes needed in data that references this assignment
            TierSupportHelpers.Support(tier).AssignmentReferences.ReportActionsForChangeAssignmentType(tier.CurrentProvider, recordNumber, assignmentType, cleanup);

            // For a channel or scan group there must be at least one zone to choose from; on
            // success an action that sets valid zone and channel-or-group values is queued.
            if ((assignmentType == uimpdm_matrixElementType_t.MatrixElementTypeChannel &&
                 !ValidateAssignmentTypeChangedToConventionalChannelOrGroup(tier, recordNumber, cleanup, assignmentType, Resources.CannotChangeAssignmentTypeToConvChannelMustHaveVisibleChannel)))
            {
                return false;
            }

            if ((assignmentType == uimpdm_matrixElementType_t.MatrixElementTypeScanGroup &&
                 !ValidateAssignmentTypeChangedToConventionalChannelOrGroup(tier, recordNumber, cleanup, assignmentType, Resources.CannotChangeAssignmentTypeToConvGroupMustHaveAScanGroup)))
            {
                return false;
            }

            // Cross-network needs assignments on another network. Deletions queued for
            // cross-network rows pointing at this assignment are dropped if this fails, because
            // the method then returns before executing anything.
            if (assignmentType == uimpdm_matrixElementType_t.MatrixElementTypeCrossNetwork)
            {
                if (!OnAssignmentTypeChangedToCrossNetwork(tier, recordNumber, cleanup))
                {
                    return false;
                }
            }
            
            // Changing to an individual or group resets the MPT/DMR number
            if ((assignmentType == uimpdm_matrixElementType_t.MatrixElementTypeGroup || assignmentType == uimpdm_matrixElementType_t.MatrixElementTypeIndividual))
            {
                // Individual and group both queue a reset of the MPT/DMR number to 0, so the
                // assignment starts out on the prefix/ident path.
                IDbItem assignmentItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];
                Action<int> revertMPTNumbers = (recordToCheck) =>
                    {
                        assignmentItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER)].set_ValueLong(recordToCheck, 0);
                    };
                cleanup.AddAction((int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT, recordNumber, revertMPTNumbers);
            }

            // Compares against the stored old type: leaving cross-network queues a reset of the
            // three cross-mapping fields to their defaults.
            if (assignmentType != uimpdm_matrixElementType_t.MatrixElementTypeCrossNetwork &&
                virtualAssignmentItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_MATRIX_ELEMENT_TYPE)].get_ValueLong(recordNumber) == (int) uimpdm_matrixElementType_t.MatrixElementTypeCrossNetwork)
            {
                // We are going FROM cross network to something else , so revert the cross network assignment fields!
                Action<int> revertCrossMappingFields = (recordToCheck) =>
                    {
                        RevertCrossNetworkAssignmentToDefaultValues(virtualAssignmentItem, recordNumber);
                    };
                cleanup.AddAction(virtualAssignmentItem.ItemId, recordNumber, revertCrossMappingFields);
            }



            // Confirmation is asked only when something was reported; if nothing was reported,
            // queued actions run without asking.
            if (cleanup.HasMessages && !tier.Messenger.RaiseConfirmDependentChanges(cleanup.ConfirmationQuestion, cleanup.GetMessages()))
            {
                return false;
            }
            if (cleanup.HasWorkTodo)
            {
                cleanup.ExecuteCleanupActions();
            }
            return true;
        }


        public bool ValidateAssignmentTypeChangedToConventionalChannelOrGroup(ITier tier, int recordNumber, DependencyCleanup cleanup, uimpdm_matrixElementType_t assignmentType, string message)
        {
            // Zones offered for the new type, already evaluated into an array, so the queued
            // action works on the list seen now.
            IEnumerable<int> zones = GetConventionalZoneComboItems(tier.CurrentProvider, assignmentType);
            if (!zones.Any())
            {
                tier.Messenger.Notify(message, NotifyStyle.Notification_Failure);
                return false;
            }
            // The action picks valid zone and channel-or-group values only when the cleanup
            // executes, after confirmation.
            Action<int> updateConventionalValuesToDefault = recordToCheck =>
            {
                OnAssignmentTypeChangedToConventionalChannelOrGroup(tier, recordToCheck, zones, assignmentType);
            };
            cleanup.AddAction((int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT, recordNumber, updateConventionalValuesToDefault);

            return true;
        }


        /// <summary>
        /// Reset all the Cross Network Mapping fields back to their defaults! (eg when the assignment type changes off the cross network type)
        /// </summary>
        /// <param name="assignmentsItem"></param>
        /// <param name="recordNumber"></param>
        private void RevertCrossNetworkAssignmentToDefaultValues(IDbItem assignmentsItem, int recordNumber)
        {
            // Each cross-mapping field is set to its own field default: the network as a number,
            // workgroup and zone as strings.
            assignmentsItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK)].set_ValueLong(recordNumber, assignmentsItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK)].DefaultValueLong);
            assignmentsItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP)].set_ValueString(recordNumber, assignmentsItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP)].DefaultValueString);
            assignmentsItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE)].set_ValueString(recordNumber, assignmentsItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE)].DefaultValueString);
        }


        private bool ValidateAssignmentTypeChangeForSelectorStartup(ITier tier, uimpdm_matrixElementType_t assignmentType, int recordNumber)
        {
            // Refuses a type change that would leave the current network's startup zone or startup
            // workgroup without a suitable assignment. The assignments changing together are those
            // with the same name or, for an unnamed assignment, those in the same zone and
            // workgroup cell. Only changes to channel, scan group or cross-network are examined;
            // other target types pass.
            IProvider provider = tier.CurrentProvider;
            IDbItem assignmentsItem = provider.Items[(int)TierSupportHelpers.Support(tier).DmrAssignments.VirtualItemNumber];
            IDbField assignmentZoneNameField = assignmentsItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)];
            string zoneName = assignmentZoneNameField.get_ValueString(recordNumber);
            IDbField assignmentNameField = assignmentsItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME)];
            IDbField assignmentWorkgoupNameField = assignmentsItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME)];
            string workgroupName = assignmentWorkgoupNameField.get_ValueString(recordNumber);
            string assignmentName = assignmentNameField.get_ValueString(recordNumber);
            int network = assignmentsItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_NETWORK_ID)].get_ValueLong(recordNumber);

            // The predicate captures zoneName, workgroupName and assignmentName as variables; it
            // is replaced by a name match when the assignment has a name.
            Func<int, bool> assignmentsPredicate = r => { return assignmentZoneNameField.get_ValueString(r) == zoneName && assignmentWorkgoupNameField.get_ValueString(r) == workgroupName; };
            if (!string.IsNullOrEmpty(assignmentName))
            {
                assignmentsPredicate = r => { return assignmentNameField.get_ValueString(r) == assignmentName; };
            }
            // Deferred; the ToArray in the loop header runs it once, before the loop reassigns
            // zoneName, workgroupName and assignmentName. Without that snapshot the captured
            // variables would alter the filter while it was being enumerated.
            IEnumerable<int> assignmentsRecords = assignmentsItem.RecordNumbers.Where(assignmentRecord => assignmentsPredicate(assignmentRecord));

            // Startup names are read at the current network's record in DSDBM_MPT_UNIT_ID, so this
            // check always uses the current network's startup settings; network, taken from the
            // edited record, limits the remaining-assignment search.
            int currentNetworkRecordNumber = provider.get_Field(nameof(dsdbm_fields.DSDBM_CURRENT_MPT_NETWORK_ID)).get_ValueLong(1);
            IDbItem startupItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_UNIT_ID];


            // All assignments sharing the assignment name (or the zone/workgroup pair if it has no name) change together
            foreach (int assignmentRecord in assignmentsRecords.ToArray()) 
            {
                // Each record's own zone, workgroup and name are used for the startup comparison
                // and the message.
                zoneName = assignmentZoneNameField.get_ValueString(assignmentRecord);
                workgroupName = assignmentWorkgoupNameField.get_ValueString(assignmentRecord);
                assignmentName = assignmentNameField.get_ValueString(assignmentRecord);
                switch (assignmentType) // Changing to one of these types may break a startup zone/workgroup reference.
                {
                    case uimpdm_matrixElementType_t.MatrixElementTypeChannel:
                    case uimpdm_matrixElementType_t.MatrixElementTypeScanGroup:
                    case uimpdm_matrixElementType_t.MatrixElementTypeCrossNetwork:
                        break;
                    default:
                        //changing to other types is fine
                        continue;
                }

                // The startup pair fixes one side and leaves the other to the selector: either the
                // zone is set and the workgroup is FromSelector, or the reverse; only then can
                // this assignment be one the startup depends on.
                string startupZone = startupItem.Fields[nameof(dsdbm_fields.DSDBM_DMR_STARTUP_ZONE_NAME)].get_ValueString(currentNetworkRecordNumber);
                string startupWorkgroup = startupItem.Fields[nameof(dsdbm_fields.DSDBM_DMR_STARTUP_WORKGROUP_NAME)].get_ValueString(currentNetworkRecordNumber);

                // This assignment's Zone name or Workgroup name appear in the startup zone, we cannot change its type
                if ((startupZone == zoneName && startupWorkgroup == Resources.FromSelector) ||
                    (startupZone == Resources.FromSelector && startupWorkgroup == workgroupName))
                {
                    // We need to check the matrix - if there are no other zone workgroup pairs left that are suitable then we cannot set the startup zone!
                    HashSet<uimpdm_matrixElementType_t> allowedAssignmentTypes = TierSupportHelpers.Support(tier).DmrWorkgroups.AssignmentTypesAllowedForStartupZone();

                    // Counts assignments on this network in the fixed startup zone or workgroup
                    // whose type is allowed for startup. The record being changed still has its
                    // old type, so it is counted if that type is allowed; a single result refuses
                    // the change. Example: startup zone Z1 with workgroup from selector, and Z1
                    // holds only this group assignment: one result, refused.
                    var remainingValidAssignmentsInNetwork =
                        from record in assignmentsItem.RecordNumbers
                        let fieldAssignmentType = assignmentsItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)]
                        let assignmentTypeForCell = fieldAssignmentType.get_ValueLong(record)
                        let networkNum = assignmentsItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_NETWORK_ID)].get_ValueLong(record)
                        let zone = assignmentZoneNameField.get_ValueString(record)
                        let workgroup = assignmentWorkgoupNameField.get_ValueString(record)
                        where startupZone == Resources.FromSelector || zone == startupZone
                        where startupWorkgroup == Resources.FromSelector || workgroup == startupWorkgroup
                        where networkNum == network && allowedAssignmentTypes.Contains((uimpdm_matrixElementType_t)assignmentTypeForCell)
                        select record;


                    if (remainingValidAssignmentsInNetwork.HasOnlyOneElement())
                    {
                        string message = null;
                        // The message names the fixed side: workgroup first when the zone comes
                        // from the selector, zone first otherwise.
                        if (startupZone == Resources.FromSelector)
                        {
                            message = string.Format(Resources.AssignmentType_Change_Not_Allowed_Workgroup_Referenced_by_Startup_Workgroup, workgroupName, zoneName);
                        }
                        else
                        {
                            message = string.Format(Resources.AssignmentType_Change_Not_Allowed_Zone_Referenced_by_Startup_Zone, zoneName, workgroupName);
                        }

                        tier.Messenger.Notify(message, NotifyStyle.Notification_Failure);
                        return false;
                    }

                }
            }
 
            return true;
        }

        private void CleanupAnyCrossNetworkAssignmentsPointingAtAssignment(ITier tier, int recordNumber, DependencyCleanup cleanup)
        {
            // Queues deletion of raw rows whose cross-mapping network, workgroup and zone equal
            // this assignment's network, workgroup and zone, adding one message per row. Each row
            // is reported with performDeletion true and showMessages false, so the generic
            // deletion message for the row is not added a second time.
            IProvider provider = tier.CurrentProvider;

            IDbItem rawAssignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];
            IDbItem assignmentsItem = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];
            int networkId = assignmentsItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_NETWORK_ID)].get_ValueLong(recordNumber);
            string workgroupName = assignmentsItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME)].get_ValueString(recordNumber);
            string zoneName = assignmentsItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)].get_ValueString(recordNumber);
            // There may be cross network assignments from other networks pointing at this assignment, which need to be deleted now
            IEnumerable<int> oldCrossNetworkRecords = rawAssignmentItem.RecordNumbers
                    .Where(rawAssignmentRecordNumber => rawAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK)].get_ValueLong(rawAssignmentRecordNumber) == networkId)
                    .Where(rawAssignmentRecordNumber => rawAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP)].get_ValueString(rawAssignmentRecordNumber) == workgroupName)
                    .Where(rawAssignmentRecordNumber => rawAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE)].get_ValueString(rawAssignmentRecordNumber) == zoneName);

            if (oldCrossNetworkRecords.Any())
            {
                foreach (var oldCrossNetworkAssignment in oldCrossNetworkRecords)
                {
                    cleanup.AddMessage((int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP, Resources.TheFollowingCrossNetworkAssignmentsWillBeRemoved, FormatNetworkWorkgroupZone(tier.CurrentProvider, rawAssignmentItem, oldCrossNetworkAssignment));
                    ReportRecordsAndActionsForDeleteRecord(tier, oldCrossNetworkAssignment, cleanup, false, true, false);
                }
            }
        }

        private bool OnAssignmentTypeChangedToCrossNetwork(ITier tier, int recordNumber, DependencyCleanup cleanup)
        {
            // The cleanup of rows pointing at this assignment is queued before the other-network
            // check; see OnAssignmentTypeChanged for what becomes of it when the check fails.
            CleanupAnyCrossNetworkAssignmentsPointingAtAssignment(tier, recordNumber, cleanup);

            // Set up the cross mapping fields for this assignment, if there exists no network other than this one, then there is no point in this conversion
            if (!DoNonCrossNetworkAssignmentsExistOnOtherNetworks(tier.CurrentProvider))
            {
                tier.Messenger.Notify(Resources.CrossNetworkRequiresAssignmentOnAnotherNetwork, NotifyStyle.Notification_Failure);
                return false;
            }

            IDbItem assignmentItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];
            // Runs when the cleanup executes. The cross-mapping network is kept when still
            // allowed, otherwise set to the first allowed id; the allowed list applies the same
            // filters as DoNonCrossNetworkAssignmentsExistOnOtherNetworks, so it had at least one
            // entry when the action was queued. Zone is updated before workgroup because the
            // workgroup list depends on the chosen zone.
            Action<int> SetupCrossNetworkMappingFields = (assignmentIndex) =>
                {
                    IDbField crossNetwork = assignmentItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK)];
                    int currentCrossNetwork = crossNetwork.get_ValueLong(assignmentIndex);

                    IEnumerable<int> allowedCrossNetworks = GetAllowedNetworksForCrossNetworkAssignment(tier.CurrentProvider);
                    if (!allowedCrossNetworks.Contains(currentCrossNetwork))
                    {
                        // The current network for this assignment was not valid for a cross network, so select a valid one now
                        crossNetwork.set_ValueLong(assignmentIndex, allowedCrossNetworks.First());
                    }
                    // Update the Zone and Workgroup, as they have to match the crossnetwork zone and workgroup
                    UpdateCrossNetworkZoneValue(tier.CurrentProvider, assignmentIndex);
                    UpdateCrossNetworkWorkgroupValue(tier.CurrentProvider, assignmentIndex);
                };
            cleanup.AddAction(assignmentItem.ItemId, recordNumber, SetupCrossNetworkMappingFields);
            return true;
        }

        public void UpdateCrossNetworkZoneValue(IProvider provider, int assignmentRecordNumber)
        {
            // Keeps the cross-mapping zone if it is among the allowed zones for the cross-mapping
            // network; otherwise takes the first, in zone record order. With no allowed zones the
            // value is left as it is.
            IDbField assignmentCrossMappingZone = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT].Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE)];
            string currentCrossZone = assignmentCrossMappingZone.get_ValueString(assignmentRecordNumber);
            var allZoneNamesNetwork = GetAllowedZonesForCrossNetworkAssignment(provider, assignmentRecordNumber);
            if (!allZoneNamesNetwork.Contains(currentCrossZone) && allZoneNamesNetwork.Any())
            {
                assignmentCrossMappingZone.set_ValueString(assignmentRecordNumber, allZoneNamesNetwork.First());
            }
        }

        public void UpdateCrossNetworkWorkgroupValue(IProvider provider, int assignmentRecordNumber)
        {
            // Same rule for the workgroup, whose allowed list depends on the cross-mapping network
            // and zone already set; the list is in workgroup record order.
            IDbField assignmentCrossMappingWorkgroup = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT].Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP)];
            string currentCrossWorkgroup = assignmentCrossMappingWorkgroup.get_ValueString(assignmentRecordNumber);
            var allWorkgroupNamesNetwork = GetAllowedWorkgroupsForCrossNetworkAssignment(provider, assignmentRecordNumber);
            if (!allWorkgroupNamesNetwork.Contains(currentCrossWorkgroup.ToString()) && allWorkgroupNamesNetwork.Any())
            {
                assignmentCrossMappingWorkgroup.set_ValueString(assignmentRecordNumber, allWorkgroupNamesNetwork.First());
            }
        }

        /// <summary>
        /// True when each network in the ID tracker has at least one raw assignment; the first
        /// network without one returns false. With no networks it returns true.
        /// </summary>
        public virtual bool DoAssignmentsExistOnAllNetworks(IProvider provider)
        {
            IDbItem networksItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDTRACKER];
            foreach (int networkRecord in networksItem.RecordNumbers)
            {
                int networkId = networksItem.Fields[nameof(dsdbm_fields.DSDBM_MPT_NETWORK_IDTRACKER)].get_ValueLong(networkRecord);
                IDbItem rawAssignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];
                if (!rawAssignmentItem.RecordNumbers.Where(rawRecordNumber => rawAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_NETWORK_ID)].get_ValueLong(rawRecordNumber) == networkId).Select(rawRecordNumber => 1).Any())
                {
                    // no assignments found for a particular network - not OK
                    return false;
                }
            }
            return true;
        }

        /// <param name="provider"></param>
        /// <param name="recordNumbers">Records that are just about to be documented for deletion</param>
        /// <returns>True if this is deleting all the remaining assignments while the 16-way selector uses trunked workgroups</returns>
        private bool DeletingRemainingAssignmentsOnCurrentNetwork(IProvider provider, IEnumerable<int> recordNumbers)
        {
            // True only when the 16-way selector item exists, its record 1 assignment type is
            // trunked workgroups, and the number of records being deleted equals the virtual
            // assignment item's record count. The comparison is on counts, not on which records
            // they are.
            const dsdbm_items_main ASSIGNMENT_ITEM = dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT;
            IDbItem assignmentItems = provider.Items[(int)ASSIGNMENT_ITEM];

            if (!provider.Items.Exists((int)dsdbm_items_main.DSDBM_16_WAY_SELECTOR_ASSIGNMENT))
            {
                return false;
            }

            const dsdbm_items_main _16WAY_ITEM = dsdbm_items_main.DSDBM_16_WAY_SELECTOR_ASSIGNMENT;
            IDbItem _16WayItem = provider.Items[(int)_16WAY_ITEM];
            iohp_portable16WayAssignment_t _16WayItem_assignmentType = (iohp_portable16WayAssignment_t)_16WayItem.Fields[nameof(dsdbm_fields.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED)].get_ValueLong(1);

            if (recordNumbers.Count() == assignmentItems.RecordCount &&
                _16WayItem_assignmentType == iohp_portable16WayAssignment_t.iohp_portable16WayAssignment_TRUNKED_WORKGROUPS)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Checks whether a visible, non cross network assignment exists on a network other than the current one.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        private bool DoNonCrossNetworkAssignmentsExistOnOtherNetworks(IProvider provider)
        {
            // True when some raw assignment on another network is not cross-network and its
            // workgroup is not hidden on that network; these are the same filters
            // GetAllowedNetworksForCrossNetworkAssignment applies.
            int networkId = TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkId(provider);
            IDbItem rawAssignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];
            return rawAssignmentItem.RecordNumbers.Select(rawRecordNumber => new
            {
                assignmentNetwork = rawAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_NETWORK_ID)].get_ValueLong(rawRecordNumber),
                workgroupName = rawAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME)].get_ValueString(rawRecordNumber),
                elementType = rawAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)].get_ValueLong(rawRecordNumber)
            }).Where(a => a.assignmentNetwork != networkId)
            .Where(a => a.elementType != (int)uimpdm_matrixElementType_t.MatrixElementTypeCrossNetwork)
            .Where(a => !TierSupportHelpers.Support(provider).DmrWorkgroups.IsWorkgroupHidden(provider, a.workgroupName, a.assignmentNetwork))
            .Select(a => 1).Any();
        }

        /// <summary>
        /// Returns a relationship listing the networks that a cross network assignment may refer to.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public IForeignKeyRelationship GetCrossNetworkNetworksRelationship(IProvider provider)
        {
             // Turns the allowed network ids into tracker record numbers, evaluated once, and
             // builds a relationship over the ID tracker item showing DSDBM_MPT_NETWORK_LABEL,
             // restricted to those records.
             IEnumerable<int> nets = GetAllowedNetworksForCrossNetworkAssignment(provider);

             int[] allowedNetworkRecords = nets.Select(id => TierSupportHelpers.Support (provider).TrunkedNetworks.GetNetworkRecordNumber(provider, id)).ToArray();

            return new ForeignKeyRelationship((int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDTRACKER, nameof(DSDBM_MPT_NETWORK.DSDBM_MPT_NETWORK_IDTRACKER), "DSDBM_MPT_NETWORK_LABEL", true, (p,r) => allowedNetworkRecords.Contains(r));
        }

        private IEnumerable<int> GetAllowedNetworksForCrossNetworkAssignment(IProvider provider)
        {
            // Distinct ids of other networks that have a non-cross-network assignment in a
            // workgroup not hidden on that network, in ascending id order. Example: raw rows on
            // networks 2, 1, 3 and 2 with current network 1 give 2, 3.
            IDbItem rawAssignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];
            int currentNetworkId = TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkId(provider);
            return rawAssignmentItem.RecordNumbers
                    .Select(rawRecordNumber => new { rawRecordNumber, workgroupName = rawAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME)].get_ValueString(rawRecordNumber) })
                    .Select(a => new { a.rawRecordNumber, a.workgroupName, networkId = rawAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_NETWORK_ID)].get_ValueLong(a.rawRecordNumber) })
                    .Select(a => new { a.rawRecordNumber, a.workgroupName, a.networkId, elementType = rawAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)].get_ValueLong(a.rawRecordNumber) })
                    .Where(a => a.networkId != currentNetworkId)
                    .Where(a => a.elementType != (int)uimpdm_matrixElementType_t.MatrixElementTypeCrossNetwork)
                    .Where(a => !TierSupportHelpers.Support(provider).DmrWorkgroups.IsWorkgroupHidden(provider, a.workgroupName, a.networkId))
                    .OrderBy(a => a.networkId).Select(a => a.networkId).Distinct();
        }

        public void GetCrossNetworkZonesComboItems(IProvider provider, int recordNumber, ComboItems zones)
        {
            // Replaces the combo contents with the zones allowed for this record's cross-mapping
            // network.
            zones.Clear();
            zones.AddRange(GetAllowedZonesForCrossNetworkAssignment(provider, recordNumber));
        }

        private IEnumerable<string> GetAllowedZonesForCrossNetworkAssignment(IProvider provider, int recordNumber)
        {
            // Zones of raw assignments on the cross-mapping network, leaving out cross-network
            // rows and rows whose workgroup is hidden.
            int assignmentNetwork = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT].Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK)].get_ValueLong(recordNumber);
            return GetZonesWithAssignmentsForNetwork(provider, assignmentNetwork, false, false, false);
        }

        /// <summary>
        /// Returns the zone names of all the assignments of the allowed types in the matrix assignments table that use the given workgroup.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="workgroup"></param>
        /// <param name="allowedElementTypes"></param>
        /// <returns></returns>
        public IEnumerable<string> GetZonesWithAssignmentsForWorkgroup (IProvider provider, string workgroup, HashSet<uimpdm_matrixElementType_t> allowedElementTypes)
        {
            // Zone names of virtual assignments in the workgroup whose element type is in the
            // allowed set. No distinct step is applied, so a zone appears once per matching
            // assignment.
            IDbItem virtualAssignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];

            return virtualAssignmentItem.RecordNumbers
                .Where(recordNumber => allowedElementTypes.Contains((uimpdm_matrixElementType_t)virtualAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)].get_ValueLong(recordNumber)))
                .Where(recordNumber => virtualAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME)].get_ValueString(recordNumber) == workgroup)
                .Select(recordNumber => virtualAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)].get_ValueString(recordNumber));
        }


        /// <summary>
        /// Returns a distinct IEnumerable of all the zones names present in the matrix assignments table that use the given network.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="networkId"></param>
        /// <param name="allowCrossNetwork"></param>
        /// <param name="useVirtualItems"></param>
        /// <param name="allowHidden"></param>
        /// <returns></returns>
        public virtual IEnumerable<string> GetZonesWithAssignmentsForNetwork(IProvider provider, int networkId, bool allowCrossNetwork, bool useVirtualItems = false, bool allowHidden = true)
        {
            // Maps each zone name on the network to its zone record so results can be ordered by
            // zone record. Dictionary.Add throws ArgumentException if two zones on the network
            // share a name, and an assignment zone name missing from the map throws
            // KeyNotFoundException while ordering. Example: Z1 at record 4, Z2 at record 2,
            // assignments in Z1, Z2, Z1: the result lists Z2, then Z1.
            IDbItem zonesItem = provider.Items[(int)TierSupportHelpers.Support(provider).TrunkedSelectors.GetItemNumber(useVirtualItems, dsdbm_items_main.DSDBM_MPT_DMR_ZONES)];

            var zonesLookup = new Dictionary<string, int>();
            foreach (int num in zonesItem.RecordNumbers.Where(num => zonesItem.Fields[nameof(dsdbm_fields.DSDBM_MPT_DMR_ZONES_NETWORK_ID)].get_ValueLong(num) == networkId))
            {
                zonesLookup.Add(zonesItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ZONE_NAME)].get_ValueString(num), num);
            }

            // useVirtualItems picks the virtual or raw items through
            // TrunkedSelectors.GetItemNumber and is passed on to the hidden-workgroup test. The
            // query is deferred until the caller enumerates it.
            IDbItem assignmentItem = provider.Items[(int)TierSupportHelpers.Support(provider).TrunkedSelectors.GetItemNumber(useVirtualItems, dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP)];
            return assignmentItem.RecordNumbers
                .Where(rawRecordNumber => assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_NETWORK_ID)].get_ValueLong(rawRecordNumber) == networkId)
                .Select(rawRecordNumber => new { rawRecordNumber, workgroupName = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME)].get_ValueString(rawRecordNumber) })
                .Select(a => new { a.rawRecordNumber, a.workgroupName, zoneName = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)].get_ValueString(a.rawRecordNumber) })
                .Where(a => allowCrossNetwork || assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)].get_ValueLong(a.rawRecordNumber) != (int)uimpdm_matrixElementType_t.MatrixElementTypeCrossNetwork)
                .Where(a => allowHidden || !TierSupportHelpers.Support(provider).DmrWorkgroups.IsWorkgroupHidden(provider, a.workgroupName, networkId, useVirtualItems))
                .OrderBy(a => zonesLookup[a.zoneName])
                .Select(a => a.zoneName).Distinct();
        }

        public void GetCrossNetworkWorkgroupsComboItems(IProvider provider, int recordNumber, ComboItems workgroups)
        {
            // Replaces the combo contents with the workgroups allowed for this record's
            // cross-mapping network and zone.
            workgroups.Clear();
            workgroups.AddRange(GetAllowedWorkgroupsForCrossNetworkAssignment(provider, recordNumber));
        }

        private IEnumerable<string> GetAllowedWorkgroupsForCrossNetworkAssignment(IProvider provider, int recordNumber)
        {
            IDbItem assignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];
            // Workgroups are restricted to the chosen cross-mapping zone, so that zone must be set
            // first.
            int assignmentNetwork = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK)].get_ValueLong(recordNumber);
            string assignmentZone = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE)].get_ValueString(recordNumber);
            return GetWorkgroupsWithAssignmentsForZone(provider, assignmentNetwork, assignmentZone, false, false, false);
        }

        /// <summary>
        /// Returns a distinct ordered IEnumerable of all the workgroup names that are used for the given zone and network in the matrix assignments table
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="networkId"></param>
        /// <param name="zone"></param>
        /// <param name="allowCrossNetwork"></param>
        /// <returns></returns>
        public IEnumerable<string> GetWorkgroupsWithAssignmentsForZone(IProvider provider, int networkId, string zone, bool allowCrossNetwork, bool useVirtualItems = false, bool includeHidden = true)
        {
            // Workgroup names on the network are mapped to their records, both to order the result
            // by workgroup record and to hand that record to the hidden test. An empty or null
            // zone matches assignments in every zone. Duplicate workgroup names on a network make
            // Dictionary.Add throw, and an assignment workgroup missing from the map throws
            // KeyNotFoundException during enumeration.
            IDbItem workgroupItem = provider.Items[(int)TierSupportHelpers.Support(provider).TrunkedSelectors.GetItemNumber(useVirtualItems, dsdbm_items_main.DSDBM_WORKGROUPS)];
            var workgroupNameLookup = new Dictionary<string, int>();

            IDbField workgroupNetworkField = workgroupItem.Fields[nameof(dsdbm_fields.DSDBM_WORKGROUPS_NETWORK_ID)];
            IDbField workgroupNameField = workgroupItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME)];
            foreach (int num in workgroupItem.RecordNumbers.Where(num => workgroupNetworkField.get_ValueLong(num) == networkId))
            {
                string workgroupName = workgroupNameField.get_ValueString(num);
                workgroupNameLookup.Add(workgroupName, num);
            }
            
            IDbItem assignmentItem = provider.Items[(int)TierSupportHelpers.Support(provider).TrunkedSelectors.GetItemNumber(useVirtualItems, dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP)];

            IDbField assignmentNetworkField = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_NETWORK_ID)];
            IDbField assignmentTypeField = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)];
            IDbField assignmentZoneNameField = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)];
            IDbField assignmentWorkgroupNameField = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME)];
            return assignmentItem.RecordNumbers
                .Where(rawRecordNumber => assignmentNetworkField.get_ValueLong(rawRecordNumber) == networkId)
                .Where(rawRecordNumber => allowCrossNetwork || assignmentTypeField.get_ValueLong(rawRecordNumber) != (int)uimpdm_matrixElementType_t.MatrixElementTypeCrossNetwork)
                .Where(rawRecordNumber => string.IsNullOrEmpty(zone) ? true : assignmentZoneNameField.get_ValueString(rawRecordNumber) == zone)
                .Select(rawRecordNumber => new { rawRecordNumber, workgroupName = assignmentWorkgroupNameField.get_ValueString(rawRecordNumber) })
                .Select(a => new { a.rawRecordNumber, a.workgroupName, queryWorkgroupRecord = workgroupNameLookup[a.workgroupName] })
                .Where(a => includeHidden || !TierSupportHelpers.Support(provider).DmrWorkgroups.IsWorkgroupHidden(provider, a.workgroupName, networkId, useVirtualItems, a.queryWorkgroupRecord))
                .OrderBy(a => a.queryWorkgroupRecord)
                .Select(a => a.workgroupName).Distinct();
        }

        /// <summary>
        /// Post validation clean up.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNumber"></param>
        /// <param name="zones"></param>
        private void OnAssignmentTypeChangedToConventionalChannelOrGroup(ITier tier, int recordNumber, IEnumerable<int> zones, uimpdm_matrixElementType_t assignmentType)
        {
            // Runs when the cleanup executes. The conventional zone is kept when it is in zones,
            // else replaced by the first; then the channel-or-group is kept when offered in that
            // zone for the type, else replaced by the first offered. If the zone offers none,
            // First throws InvalidOperationException.
            IProvider provider = tier.CurrentProvider;
            IDbItem matrixAssignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];
            IDbField zoneField = matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE)];
            int originalZone = zoneField.get_ValueLong(recordNumber);

            //we're looking to see if the original zone still exists or not
            if (!zones.Contains(originalZone))
            {
                //if not set the first in the list (they're already sorted by number).
                originalZone = zones.First();
                zoneField.set_ValueLong(recordNumber, originalZone);
            }

            IEnumerable<int> channelOrGroups = GetConventionalChannelOrGroupComboItems(provider, originalZone, assignmentType);

            IDbField channelOrGroupField = matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP)];
            int originalChannelOrGroup = channelOrGroupField.get_ValueLong(recordNumber);

            //we're looking to see if the original channel or group still exists or not
            if (!channelOrGroups.Contains(originalChannelOrGroup))
            {
                //if not set the first in the list (they're already sorted by number).
                originalChannelOrGroup = channelOrGroups.First();
                channelOrGroupField.set_ValueLong(recordNumber, originalChannelOrGroup);
            }
        }

        public void CleanupUnusedDialStrings(IProvider provider)
        {
            // Collects the dial strings used by dial string assignments in the raw item and
            // deletes every dial string record not in that set. Deletion walks from the last
            // record down so earlier record numbers stay valid. Example: records "A", "B", "C"
            // with A and C in use: only record 2 is deleted.
            const dsdbm_items_main ASSIGNMENT_DETAIL = dsdbm_items_main.DSDBM_MPT_DMR_DIAL_STRING;
            const dsdbm_items_main MATRIX_ASSIGNMENT = dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP;

            IDbItem assignmentDetailItem = provider.Items[(int)ASSIGNMENT_DETAIL];
            IDbItem matrixAssignmentItem = provider.Items[(int)MATRIX_ASSIGNMENT];

            HashSet<string> uniqueDialStringsInUse = new HashSet<string>();
            //find all the unique dial strings we have
            for (int recordNumber = 1; recordNumber <= matrixAssignmentItem.RecordCount; recordNumber++)
            {
                if (matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)].get_ValueLong(recordNumber) == (int)uimpdm_matrixElementType_t.MatrixElementTypeDialString)
                {
                    string value = matrixAssignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING)].get_ValueString(recordNumber);

                    if (!uniqueDialStringsInUse.Contains(value))
                    {
                        uniqueDialStringsInUse.Add(value);
                    }
                }
            }

            // iterate the existing dstring item and cleanup the ones that are not used (note, we reverse because deleting a row causes the records to shift)
            for (int recordNumber = assignmentDetailItem.RecordCount; recordNumber >= 1; recordNumber--)
            {
                string value = assignmentDetailItem.Fields[nameof(dsdbm_fields.DSDBM_DIAL_STRING)].get_ValueString(recordNumber);
                if (!uniqueDialStringsInUse.Contains(value))
                {
                    assignmentDetailItem.DeleteRecord(recordNumber);
                }
            }
        }

        public void RebuildGroupIndividual(IProvider provider)
        {
            // Rebuilds the talkgroup/individual item from the raw individual and group
            // assignments. For an assignment with MPT/DMR number 0 the stored prefix and ident are
            // used; otherwise the prefix comes from its network and the ident from the number.
            // Records are appended in assignment order, and duplicates are dropped by Distinct,
            // which relies on PrefixIdent's equality.
            IDbItem groupIndividualItem = provider.Items[(int)dsdbm_items_main.DSDBM_TALKGROUP_INDIVIDUAL];
            IDbItem assignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];
            IDbField elementTypeField = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)];
            IDbField prefixField = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX)];
            IDbField identField = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT)];
            IDbField numField = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER)];
            IDbField networkIdField = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_NETWORK_ID)];

            // Gather the prefix/ident pairs from the assignment table
            var prefixIdents =
                from record in assignmentItem.RecordNumbers
                let typeField = new { record, elementType = (uimpdm_matrixElementType_t)elementTypeField.get_ValueLong(record) }
                where  typeField.elementType == uimpdm_matrixElementType_t.MatrixElementTypeIndividual || typeField.elementType == uimpdm_matrixElementType_t.MatrixElementTypeGroup
                let networkRecord = new { typeField, networkRecordNumber = TierSupportHelpers.Support(provider).TrunkedNetworks.GetNetworkRecordNumberFromRawId(provider, networkIdField.get_ValueLong(typeField.record)) }
                let mptDMR = new { networkRecord, number = numField.get_ValueLong(networkRecord.typeField.record) }
                select new PrefixIdent
                {
                    // The same choice GetTalkgroupIndividualRecordNumber makes, so the pairs it
                    // later searches for are the ones written here.
                    Prefix = mptDMR.number == 0 ? prefixField.get_ValueLong(mptDMR.networkRecord.typeField.record) : TierSupportHelpers.Support(provider).TrunkedNetworks.GetMpt1327OrDmrPrefixForNetwork(provider, mptDMR.networkRecord.networkRecordNumber),
                    Ident = mptDMR.number == 0 ? identField.get_ValueLong(mptDMR.networkRecord.typeField.record) : GetMpt1327OrDmrIdent(provider, mptDMR.number, mptDMR.networkRecord.networkRecordNumber, mptDMR.networkRecord.typeField.elementType)
                };

            // note, we need to empty out the virtual one and then read
            // it back in (which will have the effect of emptying out the non-virtual)
            groupIndividualItem.EmptyItem(true);


            // build a distinct set
            foreach (PrefixIdent prefixIdent in prefixIdents.Distinct())
            {
                // Each distinct pair becomes one record; PreWriteProcessingMatrixAssignment later
                // sorts the item by ident and prefix.
                int newGroupIndividualRecord = groupIndividualItem.AddRecord();
                groupIndividualItem.Fields[nameof(DSDBM_TALKGROUP_INDIVIDUAL.DSDBM_TALKGROUP_INDIVIDUAL_PREFIX)].set_ValueLong(newGroupIndividualRecord, prefixIdent.Prefix);
                groupIndividualItem.Fields[nameof(DSDBM_TALKGROUP_INDIVIDUAL.DSDBM_TALKGROUP_INDIVIDUAL_IDENT)].set_ValueLong(newGroupIndividualRecord, prefixIdent.Ident);
            }
        }

        /// <summary>
        /// Looks up the Ident for a given MPT/DMR number.
        /// </summary>
        /// <param name="provider">Provider provides access to items.</param>
        /// <param name="number">Number to convert.</param>
        /// <param name="networkRecordNumber">Record number for the network we're converting in</param>
        /// <param name="elementType">allows us to decide between group and individual lookup</param>
        /// <returns></returns>
        public int GetMpt1327OrDmrIdent(IProvider provider, int number, int networkRecordNumber, uimpdm_matrixElementType_t elementType)
        {
            // Groups and individuals use different TrunkedNetworks converters; the individual
            // converter gets false as its last argument, the same value IndividualNumber receives
            // in post-read processing.
            if (elementType == uimpdm_matrixElementType_t.MatrixElementTypeGroup)
            {
                return TierSupportHelpers.Support(provider).TrunkedNetworks.GetIdentFromGroupNumber(provider, number, networkRecordNumber);
            }
            else if (elementType == uimpdm_matrixElementType_t.MatrixElementTypeIndividual)
            {
                return TierSupportHelpers.Support(provider).TrunkedNetworks.GetIdentFromIndividualNumber(provider, number, networkRecordNumber, false);
            }
            else
            {
                // Both callers in this class pass only individual or group types.
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Confirms deletion of virtual assignments from the grid. Each record is checked against
        /// the startup zone and workgroup first; then dependent changes are reported without
        /// queuing deletion of the records themselves (performDeletion false), confirmed, and run
        /// at once. ValidateConfirmAndDeleteAssignments instead queues the deletions too and defers
        /// the actions as a validator side effect.
        /// </summary>
        public bool ValidateDeleteRecords(ITier tier, IEnumerable<int> recordNumbers)
        {
            string question = string.Format(Resources.DeletingTheseAssignmentsWillAlsoChangeOtherData_Tk0_DoYouWishToContinue, Environment.NewLine);
            // The singular question is used when exactly one record is being deleted.
            if (recordNumbers.HasOnlyOneElement())
            {
                question = string.Format(Resources.DeletingThisAssignmentWillAlsoChangeOtherData_Tk0_DoYouWishToContinue, Environment.NewLine);
            }

            //first, validate that this assignment isnt refererenced by the startup data and cant be deleted.
            foreach (var recordNumber in recordNumbers)
            {
                // Any record that is the last suitable startup assignment stops the whole deletion
                // before anything is reported.
                if (!ValidateAssignmentDeletionForStartupZone(tier, recordNumber))
                {
                    //revert
                    return false;
                }
            }


            DependencyCleanup cleanup = ReportActionsForDeletingAssignments(tier, recordNumbers, question, true, false);

            if (cleanup.HasMessages && !tier.Messenger.RaiseConfirmDependentChanges(cleanup.ConfirmationQuestion, cleanup.GetMessages()))
            {
                return false;
            }
            if (cleanup.HasWorkTodo)
            {
                cleanup.ExecuteCleanupActions();
            }

            return true;
        }

        /// <summary>
        /// Refuses deleting the virtual assignment at recordNumber when the startup settings of its
        /// network fix its zone (workgroup from selector) or its workgroup (zone from selector) and
        /// it is the only assignment of an allowed type left there. The startup row is found with
        /// FindLong on DSDBM_MPT_UNIT_ID_NETWORK_ID, matching the assignment's network.
        /// </summary>
        private bool ValidateAssignmentDeletionForStartupZone(ITier tier, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem readItem = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];


            int network = 0;
            string zoneToDelete = null;
            string workgroupToDelete = null;

            network = readItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_NETWORK_ID)].get_ValueLong(recordNumber);
            workgroupToDelete = readItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME)].get_ValueString(recordNumber);
            zoneToDelete = readItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)].get_ValueString(recordNumber);



            IDbItem startupItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_UNIT_ID];
            int currentStartupNetwork = startupItem.Fields[nameof(dsdbm_fields.DSDBM_MPT_UNIT_ID_NETWORK_ID)].FindLong(network);
            string startupZone = startupItem.Fields[nameof(dsdbm_fields.DSDBM_DMR_STARTUP_ZONE_NAME)].get_ValueString(currentStartupNetwork);
            string startupWorkgroup = startupItem.Fields[nameof(dsdbm_fields.DSDBM_DMR_STARTUP_WORKGROUP_NAME)].get_ValueString(currentStartupNetwork);
            if ((startupZone == zoneToDelete && startupWorkgroup == Resources.FromSelector) || (startupWorkgroup == workgroupToDelete && startupZone == Resources.FromSelector))
            {
                //this is referenced, check whether another suitable assignment remains
                HashSet<uimpdm_matrixElementType_t> allowedAssignmentTypes = TierSupportHelpers.Support(provider).DmrWorkgroups.AssignmentTypesAllowedForStartupZone();

                // Allowed-type assignments on the same network in the fixed startup zone or
                // workgroup; the record being deleted is still present and is counted. The
                // deletion is refused only when it is the single result and is this record.
                var remainingValidAssignmentsInNetwork = from assignmentRecord in readItem.RecordNumbers
                                                         let fieldAssignmentType = readItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)]
                                                         let assignmentTypeForCell = fieldAssignmentType.get_ValueLong(assignmentRecord)
                                                         let networkNum = readItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_NETWORK_ID)].get_ValueLong(assignmentRecord)
                                                         let zone = readItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)].get_ValueString(assignmentRecord)
                                                         let workgroup = readItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME)].get_ValueString(assignmentRecord)
                                                         where startupZone == Resources.FromSelector || startupZone == zone
                                                         where startupWorkgroup == Resources.FromSelector || startupWorkgroup == workgroup
                                                         where networkNum == network && allowedAssignmentTypes.Contains((uimpdm_matrixElementType_t)assignmentTypeForCell)
                                                         select assignmentRecord;

                if (remainingValidAssignmentsInNetwork.HasOnlyOneElement() && recordNumber == remainingValidAssignmentsInNetwork.First())
                {
                    //if this is the only one remaining then we can't continue on without setting the startup workgroup so exit
                    string message = null;
                    // The message follows which startup field comes from the selector.
                    if (startupWorkgroup == Resources.FromSelector)
                    {
                        message = string.Format(Resources.Cannot_Delete_Assignment_It_is_used_As_Startup_Zone, zoneToDelete, workgroupToDelete);
                    }
                    else
                    {
                        message = string.Format(Resources.Cannot_Delete_Assignment_It_is_used_As_Startup_Workgroup, workgroupToDelete, zoneToDelete);
                    }

                    tier.Messenger.Notify(message, NotifyStyle.Notification_Failure);
                    return false;
                }
            }

            //all others fine
            return true;
        }

        /// <summary>
        /// This is called to validate a deletion that is multiple records, when the deletion will have other side effects.
        /// The user confirms the side effects, which are then registered to run when the records are actually being deleted.
        /// </summary>
        /// <param name="tier">used for interaction with the user and for registering the side effects.</param>
        /// <param name="recordNumbers">grid records that havent been deleted or made virtual yet.</param>
        /// <param name="question">question to include in the confirmation window.</param>
        /// <param name="useVirtual">true if the record numbers refer to the virtual assignment item rather than the raw one.</param>
        /// <returns></returns>
        public bool ValidateConfirmAndDeleteAssignments(ITier tier, IEnumerable<int> recordNumbers, string question, bool useVirtual)
        {
            // Reports the deletions with performDeletion true, so the records themselves are
            // queued too. After confirmation the actions are not run now but handed to the
            // validator as a side effect, to run when the records are actually deleted.
            DependencyCleanup cleanup = ReportActionsForDeletingAssignments(tier, recordNumbers, question, useVirtual, true);

            if (cleanup.HasMessages && !tier.Messenger.RaiseConfirmDependentChanges(cleanup.ConfirmationQuestion, cleanup.GetMessages()))
            {
                return false;
            }
            if (cleanup.HasWorkTodo)
            {
                tier.Validator.AddSideEffect(cleanup.ExecuteCleanupActions);
            }

            return true;
        }

        /// <summary>
        /// Given a collection of grid records, this is the entry point process to then do all the discovery about
        /// their side effects.
        /// </summary>
        /// <param name="tier">for passing down through other methods</param>
        /// <param name="recordNumbers">Grid records that have been removed from the grid, but not deleted yet.</param>
        /// <param name="question">question to include in the confirmation window.</param>
        /// <param name="useVirtual">true if the record numbers refer to the virtual assignment item rather than the raw one.</param>
        /// <param name="performDeletion">true to also delete the records themselves.</param>
        /// <returns></returns>
        private DependencyCleanup ReportActionsForDeletingAssignments(ITier tier, IEnumerable<int> recordNumbers, string question, bool useVirtual, bool performDeletion = true)
        {
            // One DependencyCleanup collects the messages and actions for all records under the
            // given question. When the batch removes every remaining assignment while the 16-way
            // selector uses trunked workgroups, actions resetting the selectors are added.
            DependencyCleanup cleanup = new DependencyCleanup(question);

            foreach (int recordNumber in recordNumbers)
            {
                ReportRecordsAndActionsForDeleteRecord(tier, recordNumber, cleanup, useVirtual, performDeletion, true);
            }

            if (DeletingRemainingAssignmentsOnCurrentNetwork(tier.CurrentProvider, recordNumbers))
            {
                ProcessSelectorsForDeletingLastAssignment(tier, cleanup);
            }
            return cleanup;
        }

        /// <summary>
        /// This is the main process for managing the dependency of an assignment deletion.
        /// </summary>
        /// <param name="tier">used for interaction with the end user</param>
        /// <param name="assignmentRecord">Record we're deleting</param>
        /// <param name="cleanup">Collects dependent changes</param>
        /// <param name="useVirtual">true if the record refers to the virtual assignment item rather than the raw one.</param>
        private void ReportRecordsAndActionsForDeleteRecord(ITier tier, int assignmentRecord, DependencyCleanup cleanup, bool useVirtual, bool performDeletion, bool showMessages)
        {
            // Reports and queues everything one assignment's deletion entails: the matching
            // records in the raw and virtual items, cross-network rows pointing at it
            // (recursively), 16-way selector slots referencing it, and other references handled by
            // AssignmentReferences. Records are found by value rather than position, because raw
            // and virtual record numbers differ.
            IProvider provider = tier.CurrentProvider;
            IDbItem virtualItem = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];
            IDbItem rawItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];


            //track the correct table/item for access
            IDbItem deletionItem = useVirtual ? virtualItem : rawItem;


            // These four values identify the assignment in either item and key every later search.
            int network = deletionItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_NETWORK_ID)].get_ValueLong(assignmentRecord);
            string workgroupName = deletionItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME)].get_ValueString(assignmentRecord);
            string zoneName = deletionItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)].get_ValueString(assignmentRecord);
            uimpdm_matrixElementType_t elementType = (uimpdm_matrixElementType_t)deletionItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)].get_ValueLong(assignmentRecord);

            if (performDeletion)
            {
                int rawRecordNumber = 0;
                int virtualRecordNumber = 0;

                // The other item's record is found by element type, network, workgroup and zone
                // with a partial match; a result of 0 or less means no counterpart, and nothing is
                // queued for that item.
                if (useVirtual)
                {
                    //search for Zone & Network & Workgroup & Element type to look up the corresponding record number in the table of raw assignments
                    rawRecordNumber = rawItem.FindMatch(new[] { nameof(DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_ELEMENT_TYPE),
                                                                nameof(DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_NETWORK_ID),
                                                                nameof(DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME),
                                                                nameof(DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)},
                                                        new object[] { elementType, network, workgroupName, zoneName },
                                                        MatchType.Partial);
                    virtualRecordNumber = assignmentRecord;
                }
                else
                {
                    rawRecordNumber = assignmentRecord;
                    virtualRecordNumber = virtualItem.FindMatch(new[] { nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_MATRIX_ELEMENT_TYPE),
                                                                        nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_MATRIX_NETWORK_ID),
                                                                        nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME),
                                                                        nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)},
                                                                new object[] { elementType, network, workgroupName, zoneName },
                                                                MatchType.Partial);
                }


                if (virtualRecordNumber > 0)
                {
                    // The action deletes the record number found now, captured by the closure; it
                    // is keyed by the item id and assignmentRecord.
                    cleanup.AddAction(virtualItem.ItemId, assignmentRecord, virtualRecord => { virtualItem.DeleteRecord(virtualRecordNumber); });
                    if (showMessages)
                    {
                        // Only the virtual deletion adds a message; the raw deletion is queued
                        // silently.
                        cleanup.AddMessage(virtualItem.ItemId, Resources.TheFollowingAssignmentsWillBeRemoved, string.Format(Resources.Tk0_Dash_Tk1, workgroupName, zoneName));
                    }
                }
                if (rawRecordNumber > 0)
                {
                    cleanup.AddAction(rawItem.ItemId, assignmentRecord, rawRecord => { rawItem.DeleteRecord(rawRecordNumber); });
                }
            }


            //find cross network assignment entries that are based on this assignment.
            int[] referencingCrossNetworkAssignmentRecordNumbers = rawItem.FindMatches(new[] { nameof(DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_ELEMENT_TYPE),
                                                                                               nameof(DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK),
                                                                                               nameof(DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP),
                                                                                               nameof(DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE), },
                                                                                       new object[] { uimpdm_matrixElementType_t.MatrixElementTypeCrossNetwork, network, workgroupName, zoneName });

            // Cross-network rows whose mapping equals this assignment's network, workgroup and
            // zone would point at nothing once it is gone, so each is reported and deleted by a
            // recursive call on the raw item, which in turn reports anything pointing at those
            // rows.
            if (referencingCrossNetworkAssignmentRecordNumbers.Length > 0)
            {
                foreach (int recNum in referencingCrossNetworkAssignmentRecordNumbers)
                {
                    if (showMessages)
                    {
                        cleanup.AddMessage((int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP, Resources.TheFollowingCrossNetworkAssignmentsWillBeRemoved, FormatNetworkWorkgroupZone(tier.CurrentProvider, rawItem, recNum));
                    }
                    ReportRecordsAndActionsForDeleteRecord(tier, recNum, cleanup, false, true, true);
                }
            }

            // If the 16-way selector is assigned to trunked workgroups, we need to find all 16-way selector slots which are assigned
            // to this network/workgroup/zone, so we can update them with a replacement assignment
            if (tier.IsPortable() && TierSupportHelpers.Support(provider).TrunkedSelectors.Get16WayAssignmentType(tier.CurrentProvider) == iohp_portable16WayAssignment_t.iohp_portable16WayAssignment_TRUNKED_WORKGROUPS &&
                TierSupportHelpers.Support(provider).TrunkedSelectors.GetSelectorAssignmentMode(tier.CurrentProvider) == pcapps_chanListTypeSelect_t.pcapps_chanListTypeSelect_assignable)
            {
                // Only on a portable whose 16-way selector uses trunked workgroups in assignable
                // mode. The virtual selector item is checked only when the deletion came from the
                // virtual item; the raw selector item is always checked. One message covers both.
                bool virtualSelectorsArePresent = false;
                if (useVirtual)
                {
                    virtualSelectorsArePresent = ProcessSelectorsForDeleteAssignment(provider, network, zoneName, workgroupName, cleanup, true);
                }
                bool selectorsArePresent = ProcessSelectorsForDeleteAssignment(provider, network, zoneName, workgroupName, cleanup, false);

                if (virtualSelectorsArePresent || selectorsArePresent)
                {
                    cleanup.AddMessage((int)dsdbm_items_main.DSDBM_MPT_UNIT_LIST_POSITION, Resources.SixteenWaySelectorAssignmentsToTheFollowingWillBeReset, FormatNetworkWorkgroupZone(TierSupportHelpers.Support(provider).TrunkedNetworks.GetNetworkName(provider, network), workgroupName, zoneName));
                }
            }

            // This "Assignment Name" field is notionally associated with the workgroup, so we can use the workgroup name, 
            // unless the assignment name field has "override workgroup name" checked!
            workgroupName = deletionItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME)].get_ValueLong(assignmentRecord) == 1 ? deletionItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME)].get_ValueString(assignmentRecord) : deletionItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME)].get_ValueString(assignmentRecord);

            // The workgroupName passed here may now be the assignment name.
            TierSupportHelpers.Support(provider).AssignmentReferences.ReportActionsForDeleteAssignment(provider, zoneName, workgroupName, network, cleanup);

        }

        /// <summary>
        /// Deleting the last assignment on a network causes the 16-way selector assignment type to be reset to its default.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="cleanup"></param>
        private void ProcessSelectorsForDeletingLastAssignment(ITier tier, DependencyCleanup cleanup)
        {
            // Queues a reset of the 16-way assignment type to its field default on every record of
            // the selector item, each also passed through OnChange16WayAssignmentType, then a
            // refresh of the trunked selectors for the current network. Nothing happens when the
            // item does not exist.
            const dsdbm_items_main _16WAY_ITEM = dsdbm_items_main.DSDBM_16_WAY_SELECTOR_ASSIGNMENT;
            if (tier.CurrentProvider.Items.Exists((int)_16WAY_ITEM))
            {
                IDbItem _16WayItem = tier.CurrentProvider.Items[(int)_16WAY_ITEM];
                IDbField sixteenWayAssignmentTypeField = _16WayItem.Fields[nameof(dsdbm_fields.DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED)];
                cleanup.AddMessage((int)_16WAY_ITEM, Resources.SixteenWaySelectorAssignmentTypeWillBeReset, null);
                // The default is read now and captured, so every record receives the same value
                // when the actions run.
                int newAssignmentValue = sixteenWayAssignmentTypeField.DefaultValueLong;

                Action<int> setFilterForEachSelector = (recordNumber) =>
                    {
                        sixteenWayAssignmentTypeField.set_ValueLong(recordNumber, newAssignmentValue);
                        TierSupportHelpers.Support(tier).TrunkedSelectors.OnChange16WayAssignmentType(tier.CurrentProvider, recordNumber, (iohp_portable16WayAssignment_t)newAssignmentValue);
                    };
                foreach (int recordNumber in _16WayItem.RecordNumbers)
                {
                    cleanup.AddAction((int)_16WAY_ITEM, recordNumber, setFilterForEachSelector);
                }

                
                int curentNetworkRecordNumber = TierSupportHelpers.Support(tier).TrunkedNetworks.GetCurrentNetworkRecordNumber(tier.CurrentProvider);
                // Added after the per-record resets; it calls
                // TrunkedSelectors.OnChangeTrunkedNetwork with the current network id read when
                // the action runs.
                cleanup.AddAction((int)_16WAY_ITEM, curentNetworkRecordNumber, r => {TierSupportHelpers.Support(tier).TrunkedSelectors.OnChangeTrunkedNetwork(tier.CurrentProvider, TierSupportHelpers.Support(tier).TrunkedNetworks.GetCurrentNetworkId(tier.CurrentProvider));});
            }
        }

        /// <summary>
        /// Finds 16-way selector slots that refer to a deleted assignment and registers actions to point them
        /// at a replacement assignment.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="network"></param>
        /// <param name="zoneName"></param>
        /// <param name="workgroupName"></param>
        /// <param name="cleanup"></param>
        /// <returns>True if any selector slots refer to the assignment.</returns>
        private bool ProcessSelectorsForDeleteAssignment(IProvider provider, int network, string zoneName, string workgroupName, DependencyCleanup cleanup, bool useVirtual)
        {
            // Finds 16-way slots that name the deleted cell (workgroup in the option field, zone
            // in the filter field, trunked record type, same network) in the virtual or raw
            // selector item, and queues each to be pointed at a replacement cell. Returns true
            // whenever slots were found, even when no replacement exists and nothing is queued.
            const dsdbm_items_main VIRTUAL_16WAY_ITEM = dsdbm_items_main.DSDBM_VIRTUAL_16_WAY_SELECTOR_ASSIGNMENT;
            const dsdbm_items_main RAW_16WAY_ITEM = dsdbm_items_main.DSDBM_MPT_UNIT_LIST_POSITION;
            const string OPTION = nameof(dsdbm_fields.DSDBM_16_WAY_OPTION_TRUNKED);
            const string FILTER = nameof(dsdbm_fields.DSDBM_16_WAY_OPTION_FILTER_TRUNKED);

            const string VIRTUAL_RECORD_TYPE = nameof(dsdbm_fields.DSDBM_16_WAY_RECORD_TYPE_TRUNKED);
            const string RAW_RECORD_TYPE = nameof(dsdbm_fields.DSDBM_16_WAY_RECORD_TYPE);

            const string VIRTUAL_NETWORK = nameof(dsdbm_fields.DSDBM_MPT_DMR_16_WAY_NETWORK_ID_TRUNKED);
            const string RAW_NETWORK = nameof(dsdbm_fields.DSDBM_MPT_DMR_16_WAY_NETWORK_ID);

            // Virtual and raw selector items use different record type and network field names;
            // the option and filter names are shared.
            dsdbm_items_main _16WayItemConstant = useVirtual ? VIRTUAL_16WAY_ITEM : RAW_16WAY_ITEM;
            string _16WayOptionRecordType = useVirtual ? VIRTUAL_RECORD_TYPE : RAW_RECORD_TYPE;
            string _16WayOptionNetworkId = useVirtual ? VIRTUAL_NETWORK : RAW_NETWORK;
            IDbItem sixteenWayItem = provider.Items[(int)_16WayItemConstant];

            //find any selectors that refer to the same zone name, workgroup name, and network.
            var selectors = sixteenWayItem.FindMatches(new[] { OPTION
                                    , FILTER
                                    , _16WayOptionRecordType
                                    , _16WayOptionNetworkId }, new object[] { workgroupName, zoneName, iohp_portableSelectorSettings_t.iohp_portableSelectorSettings_TRUNKED, network });

            if (selectors.Length == 0)
            {
                //nothing more to do
                return false;
            }

            //find the replacement workgroup/zone pair
            bool isCurrentNetwork = network == TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkId(provider);
            // Replacements come from the virtual assignments when the network is the current one
            // and from the raw assignments otherwise.
            ZoneWorkgroup replacement = GetFirstAssignmentForNetwork(provider, network, zoneName, workgroupName, isCurrentNetwork);
            // A null or empty zone name means no replacement was found.
            if (string.IsNullOrEmpty(replacement.ZoneName))
            {
                return true;
            }

            //add an action to update all the matches with new values
            foreach (int selectorRecordNumber in selectors)
            {
                // Each action writes the replacement captured now into the slot record it is given
                // when it runs.
                Action<int> updateSelectorReferences = (recordNumber) =>
                {
                    UpdateSelectorRecord(sixteenWayItem, recordNumber, replacement.ZoneName, replacement.WorkgroupOrAssignmentName);
                };
                cleanup.AddAction((int)_16WayItemConstant, selectorRecordNumber, updateSelectorReferences);
            }

            return true;
        }

        internal virtual ZoneWorkgroup GetFirstAssignmentForNetwork(IProvider provider, int networkId, string zoneName, string workgroupName, bool useVirtual)
        {
            // Typed access to either item; the same three selectors read network, zone and
            // workgroup from both row types.
            if (useVirtual)
            {
                return GetFirstAssignmentForNetwork(provider.Torso().DSDBM_VIRTUAL_MATRIX_ASSIGNMENT, networkId, zoneName, workgroupName, r => r.DSDBM_MATRIX_NETWORK_ID, r => r.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME, r => r.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME);
            }
            return GetFirstAssignmentForNetwork(provider.Torso().DSDBM_MATRIX_ZONE_WORKGROUP, networkId, zoneName, workgroupName, r => r.DSDBM_MATRIX_NETWORK_ID, r => r.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME, r => r.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME);
        }

        
        /// <summary>
        /// Picks a cell on the network to replace (zoneName, workgroupName): first a row in the
        /// same zone with another workgroup, otherwise any row differing in zone or workgroup,
        /// otherwise the default ZoneWorkgroup. Example: replacing (Z1, WG1) with rows (Z2, WG1)
        /// then (Z1, WG3) gives (Z1, WG3), although it comes later.
        /// </summary>
        private static ZoneWorkgroup GetFirstAssignmentForNetwork<TRow>(Garteno.DataSchema.DataSchemaItem<TRow> item, int networkId, string zoneName, string workgroupName, Func<TRow, int> getNetworkId, Func<TRow, string> getZoneName, Func<TRow, string> getWorkgroupName) where TRow : Row, new()
        {
            //get all the assignments in the given network
            IEnumerable<TRow> assignmentsInGivenNetwork = item.Where(r => getNetworkId(r) == networkId);
            //filter out the ones with the given zone name and different workgroup name, and select them into ZoneWorkgroup
            IEnumerable<ZoneWorkgroup> firstPossibleValue = assignmentsInGivenNetwork.Where(r => getZoneName(r) == zoneName && getWorkgroupName(r) != workgroupName)
                .Select(r => new ZoneWorkgroup { ZoneName = getZoneName(r), WorkgroupOrAssignmentName = getWorkgroupName(r) });

            if (firstPossibleValue.Any())
            {
                return firstPossibleValue.First();
            }

            //otherwise just return the first we find that is different
            return assignmentsInGivenNetwork.Where(r => getZoneName(r) != zoneName || getWorkgroupName(r) != workgroupName)
                .Select(r => new ZoneWorkgroup { ZoneName = getZoneName(r), WorkgroupOrAssignmentName = getWorkgroupName(r) }).FirstOrDefault();
        }

        /// <summary>
        /// The option field receives the workgroup name and the filter field the zone name, the
        /// same fields ProcessSelectorsForDeleteAssignment searched.
        /// </summary>
        private void UpdateSelectorRecord(IDbItem sixteenWayItem, int recordNumber, string zoneName, string workgroupName)
        {
            //set the workgroup part first, then the option filter (zone)
            sixteenWayItem.Fields[nameof(dsdbm_fields.DSDBM_16_WAY_OPTION_TRUNKED)].set_ValueString(recordNumber, workgroupName);
            sixteenWayItem.Fields[nameof(dsdbm_fields.DSDBM_16_WAY_OPTION_FILTER_TRUNKED)].set_ValueString(recordNumber, zoneName);
        }
        #endregion

        /// <summary>
        /// Before a conventional channel is deleted, finds raw channel assignments naming its zone
        /// id and channel number; if any exist, the user confirms and their deletion is queued as a
        /// validator side effect, working on the raw item. Returns true when nothing refers to the
        /// channel.
        /// </summary>
        public bool ValidateDeleteConventionalChannel(ITier tier, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem item = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL];
            int deletingZoneId = item.Fields[nameof(DSDBM_CHANNEL.ZoneID)].get_ValueLong(recordNumber);
            int deletingChannelNumber = item.Fields[nameof(DSDBM_CHANNEL.DSDBM_CHANNEL_CHANNEL_NUMBER)].get_ValueLong(recordNumber);
            string deletingChannelLabel = item.Fields[nameof(DSDBM_CHANNEL.ChannelLabel)].get_ValueString(recordNumber);

            IDbItem assignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];
            IDbField elementTypeField = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)];
            IDbField conventionalZoneField = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE)];
            IDbField conventionalChannel = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP)];

            IEnumerable<int> assignmentsMatchingZoneAndChannel = from record in assignmentItem.RecordNumbers
                                                                 where elementTypeField.get_ValueLong(record) == (int) uimpdm_matrixElementType_t.MatrixElementTypeChannel &&
                                                                       conventionalZoneField.get_ValueLong(record) == deletingZoneId &&
                                                                       conventionalChannel.get_ValueLong(record) == deletingChannelNumber
                                                                 select record;

            if (assignmentsMatchingZoneAndChannel.Any())
            {
                // Format arguments: a line break, the channel number as text, and the channel
                // label.
                string message = string.Format(Resources.DeletingChannel_WillCauseOneOrMoreTrunkedWorkgroupAssignmentsToBeDeleted, Environment.NewLine, deletingChannelNumber.ToString(), deletingChannelLabel);
                return ValidateConfirmAndDeleteAssignments(tier, assignmentsMatchingZoneAndChannel, message, false);
            }

            return true;
        }

        /// <summary>
        /// Same check for a scan group, matching scan group assignments on zone id and UI group
        /// number.
        /// </summary>
        public bool ValidateDeleteConventionalGroup(ITier tier, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem item = provider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_ALL];
            int deletingZoneId = item.Fields[nameof(DSDBM_SCAN_GROUPS_ALL.ZoneID)].get_ValueLong(recordNumber);
            int deletingScanGroupNumber = item.Fields[nameof(DSDBM_SCAN_GROUPS_ALL.DSDBM_GROUP_GROUP_NUMBER_UI)].get_ValueLong(recordNumber);
            string deletingScanGroupLabel = item.Fields[nameof(DSDBM_SCAN_GROUPS_ALL.GroupLabel)].get_ValueString(recordNumber);

            IDbItem assignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];
            IDbField elementTypeField = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)];
            IDbField conventionalZoneField = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE)];
            IDbField conventionalGroup = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP)];

            IEnumerable<int> assignmentsMatchingZoneAndGroup = from record in assignmentItem.RecordNumbers
                                                               where elementTypeField.get_ValueLong(record) == (int) uimpdm_matrixElementType_t.MatrixElementTypeScanGroup &&
                                                                    conventionalZoneField.get_ValueLong(record) == deletingZoneId &&
                                                                    conventionalGroup.get_ValueLong(record) == deletingScanGroupNumber
                                                               select record;

            if (assignmentsMatchingZoneAndGroup.Any())
            {
                string message = string.Format(Resources.DeletingScanGroup_WillCauseOneOrMoreTrunkedWorkgroupAssignmentsToBeDeleted, Environment.NewLine, deletingScanGroupNumber.ToString(), deletingScanGroupLabel);
                return ValidateConfirmAndDeleteAssignments(tier, assignmentsMatchingZoneAndGroup, message, false);
            }

            return true;
        }

        #region storage validators + dependency assignment - to workgroup and zone forms
        /// <summary>
        /// Rejects a new workgroup or zone name that is reserved (for workgroups the row-zero name,
        /// for zones the special names, compared with EqualsIgnoreCase; for both, FromSelector
        /// exactly), blank, longer than the name field's Max, or already used regardless of case.
        /// Each failure notifies the user. Example: a zone named "north" when "North" exists fails
        /// the duplicate test.
        /// </summary>
        public virtual bool IsNewDimensionMemberNameValid(ITier tier, MatrixDimension dimension, string name)
        {
            string dimensionZeroValue = TierSupportHelpers.Support(tier).DmrWorkgroups.DimensionNameRowZero(tier.CurrentProvider);
            IEnumerable<string> specialDimensionNames = TierSupportHelpers.Support(tier).DmrZones.GetSpecialDimensionNames(tier.CurrentProvider);

            if ((dimension == MatrixDimension.Workgroup ? new[] { dimensionZeroValue } : specialDimensionNames).Any(r => name.EqualsIgnoreCase(r)) || name == Resources.FromSelector)
            { 
                tier.Messenger.Notify(Resources.Tk0_CannotBeUsedAsItIsReservedByTheSystem, NotifyStyle.Notification_Failure, name);
                return false;
            }

            IDbItem labelItem = dimension == MatrixDimension.Workgroup ? tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_WORKGROUP] : tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ZONE];
            string labelField = dimension == MatrixDimension.Workgroup ? nameof(DSDBM_WORKGROUPS.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME) : nameof(DSDBM_MPT_DMR_ZONES.DSDBM_VIRTUAL_MATRIX_ZONE_NAME);

            // The tests short-circuit, so a blank name never reaches the length or duplicate
            // tests; FindMatchIgnoreCase below 1 means no existing match.
            bool success = !string.IsNullOrWhiteSpace(name) && name.Length <= labelItem.Fields[labelField].Max && labelItem.FindMatchIgnoreCase(labelField, name, MatchType.Exact) < 1;

            if (!success)
            {
                tier.Messenger.Notify(dimension == MatrixDimension.Workgroup ? Resources.InvalidMatrixWorkgroupName : Resources.InvalidMatrixZoneName, NotifyStyle.Notification_Failure);
            }

            return success;
        }

        /// <summary>
        /// Renames a workgroup or zone where assignments name it: in the virtual assignment item,
        /// every record whose name field equals originalName; in the raw item, cross-network rows
        /// mapped to the current network whose cross-mapping field equals originalName. The raw
        /// rows' own workgroup and zone name fields are not changed here.
        /// </summary>
        public void UpdateAssignmentDimensionMemberNames(IProvider provider, MatrixDimension dimension, string originalName, string newName)
        {
            int networkId = TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkId(provider);
            IDbItem virtualAssignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];
            IDbItem rawAssignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];

            string dimensionField = dimension == MatrixDimension.Workgroup ? nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME) : nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME);
            string crossNetworkDimensionField = dimension == MatrixDimension.Workgroup ? nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP) : nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE);

            int[] virtualAssignments = virtualAssignmentItem.Fields[dimensionField].FindMatchesString(originalName);
            if (virtualAssignments.Any())
            {
                foreach (int assignment in virtualAssignments)
                {
                    virtualAssignmentItem.Fields[dimensionField].set_ValueString(assignment, newName);
                }
            }

            // Cross-network rows on other networks refer to this network's members by name, so
            // they are renamed in the raw item, which holds rows of every network.
            for (int i = 1; i <= rawAssignmentItem.RecordCount; ++i)
            {
                if (rawAssignmentItem.Fields[nameof(Garteno.DataSchema.Torso.DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_MATRIX_ELEMENT_TYPE)].get_ValueLong(i) == (int)uimpdm_matrixElementType_t.MatrixElementTypeCrossNetwork &&
                    rawAssignmentItem.Fields[nameof(Garteno.DataSchema.Torso.DSDBM_MATRIX_ZONE_WORKGROUP.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK)].get_ValueLong(i) == networkId &&
                    rawAssignmentItem.Fields[crossNetworkDimensionField].get_ValueString(i) == originalName)
                {
                    rawAssignmentItem.Fields[crossNetworkDimensionField].set_ValueString(i, newName);
                }
            }
        }

        /// <summary>
        /// Only turning Hidden on is checked. It is refused when the workgroup is used by the 3-way
        /// or 16-way selector (the resource message is handed to those checks), or when
        /// cross-network assignments point at it and the user does not choose OK. Turning Hidden
        /// off is always allowed.
        /// </summary>
        public bool ValidateHiddenAttributeChange(ITier tier, dsdbm_enable_t newValue, int recordNumber)
        {
            const dsdbm_items_main WORKGROUPS = dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_WORKGROUP;
            IDbItem workgroups = tier.CurrentProvider.Items[(int)WORKGROUPS];

            if (newValue == dsdbm_enable_t.DSDBM_ENABLE_ENABLED)
            {
                string workgroupName = workgroups.Fields[nameof(DSDBM_VIRTUAL_MATRIX_WORKGROUP.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME)].get_ValueString(recordNumber);
                // Network record read from the single-value current network field at record 1, the
                // form GetCrossNetworkAssignmentsForWorkgroup takes.
                int networkRecord = tier.CurrentProvider.get_Field(nameof(DSDBM_MPT_NETWORK.DSDBM_CURRENT_MPT_NETWORK_ID)).get_ValueLong(1);

                if (TierSupportHelpers.Support(tier).TrunkedSelectors.IsWorkgroupUsedByThreeWaySelector(tier, recordNumber, Resources.CannotSetWorkgroupToHiddenDueToThreeWaySelectorAssignment))
                {
                    return false;
                }
                if (TierSupportHelpers.Support(tier).TrunkedSelectors.IsWorkgroupUsedBySixteenWaySelector(tier, recordNumber, Resources.CannotSetWorkgroupToHiddenDueToSixteenWaySelectorAssignment))
                {
                    return false;
                }
                if (TierSupportHelpers.Support(tier).DmrAssignments.GetCrossNetworkAssignmentsForWorkgroup(tier.CurrentProvider, networkRecord, workgroupName).Any() 
                        && tier.Messenger.Notify(Resources.SettingWorkgroupToHiddenWillDeleteCrossNetworkAssignments, NotifyStyle.Question_OK_Cancel) != NotifyResult.OK)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Emergency workgroups, found by name through DmrWorkgroups, cannot be broadcast; the user
        /// is told and false is returned.
        /// </summary>
        public virtual bool ValidateWorkgroupBroadcastAttributeChange(ITier tier, int recordNumber)
        {
            string currentField = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_WORKGROUP].Fields[nameof(DSDBM_VIRTUAL_MATRIX_WORKGROUP.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME)].get_ValueString(recordNumber);
            if (TierSupportHelpers.Support(tier).DmrWorkgroups.IsEmergencyWorkgroup(tier.CurrentProvider, currentField))
            {
                tier.Messenger.Notify(Resources.EmergencyWorkgroupsCannotBeBroadcast, NotifyStyle.Notification_Failure);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Likewise, emergency workgroups cannot be receive-only.
        /// </summary>
        public virtual bool ValidateWorkgroupReceiveOnlyAttributeChange(ITier tier, int recordNumber)
        {
            string currentField = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_WORKGROUP].Fields[nameof(DSDBM_VIRTUAL_MATRIX_WORKGROUP.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME)].get_ValueString(recordNumber);
            if (TierSupportHelpers.Support(tier).DmrWorkgroups.IsEmergencyWorkgroup(tier.CurrentProvider, currentField))
            {
                tier.Messenger.Notify(Resources.EmergencyWorkgroupsCannotBeReceiveOnly, NotifyStyle.Notification_Failure);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applies the consequences of a workgroup attribute just set to 1: broadcast clears
        /// receive-only and hidden; receive-only clears broadcast; hidden clears broadcast, deletes
        /// the raw cross-network assignments pointing at the workgroup and updates radio unit ids.
        /// The uiid must name a field of the virtual workgroup item. After any change to Hidden, on
        /// or off, selector combos are refreshed.
        /// </summary>
        public void AttributeValidated(ITier tier, string uiid, int recordNumber)
        {
            const dsdbm_items_main WORKGROUPS = dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_WORKGROUP;
            const dsdbm_items_main ASSIGNMENT = dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP;
            IProvider provider = tier.CurrentProvider;
            IDbItem workgroups = provider.Items[(int)WORKGROUPS];

            if (workgroups.Fields[uiid].get_ValueLong(recordNumber) == 1)
            {
                switch (uiid)
                {
                    case nameof(DSDBM_VIRTUAL_MATRIX_WORKGROUP.DSDBM_WORKGROUP_BROADCAST):
                        workgroups.Fields[nameof(DSDBM_VIRTUAL_MATRIX_WORKGROUP.DSDBM_WORKGROUP_RECEIVE_ONLY)].set_ValueLong(recordNumber, 0);
                        workgroups.Fields[nameof(DSDBM_VIRTUAL_MATRIX_WORKGROUP.DSDBM_WORKGROUP_HIDDEN)].set_ValueLong(recordNumber, 0);
                        break;
                    case nameof(DSDBM_VIRTUAL_MATRIX_WORKGROUP.DSDBM_WORKGROUP_RECEIVE_ONLY):
                        workgroups.Fields[nameof(DSDBM_VIRTUAL_MATRIX_WORKGROUP.DSDBM_WORKGROUP_BROADCAST)].set_ValueLong(recordNumber, 0);
                        break;
                    case nameof(DSDBM_VIRTUAL_MATRIX_WORKGROUP.DSDBM_WORKGROUP_HIDDEN):
                        {
                            IDbItem matrixItem = provider.Items[(int)ASSIGNMENT];
                            workgroups.Fields[nameof(DSDBM_VIRTUAL_MATRIX_WORKGROUP.DSDBM_WORKGROUP_BROADCAST)].set_ValueLong(recordNumber, 0);
                            string workgroupName = workgroups.Fields[nameof(DSDBM_VIRTUAL_MATRIX_WORKGROUP.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME)].get_ValueString(recordNumber);
                            int networkRecordNumber = provider.get_Field(nameof(DSDBM_MPT_NETWORK.DSDBM_CURRENT_MPT_NETWORK_ID)).get_ValueLong(1);
                            // ToArray fixes the list, and records are deleted from the highest
                            // number down, so earlier deletions do not shift the record numbers
                            // still to be deleted.
                            foreach (int matrixRow in TierSupportHelpers.Support(provider).DmrAssignments.GetCrossNetworkAssignmentsForWorkgroup(provider, networkRecordNumber, workgroupName).ToArray().OrderByDescending(i => i))
                            {
                                matrixItem.DeleteRecord(matrixRow);
                            }

                            // Check if any radio unit id should be hidden, due to the workgroup being hidden
                            TierSupportHelpers.Support(provider).RadioUnitId.OnWorkgroupHiddenChanged(provider, recordNumber);
                        }
                        break;
                }
            }

            // As these are validated from the workgroups grid, we also update the 3-way/16-way selector combos here
            if (uiid == nameof(DSDBM_VIRTUAL_MATRIX_WORKGROUP.DSDBM_WORKGROUP_HIDDEN))
            {
                TierSupportHelpers.Support(provider).TrunkedSelectors.AssignNewComboValuesIfRequired(tier, iohp_portable16WayAssignment_t.iohp_portable16WayAssignment_WORKGROUP_AND_ASSIGNMENT_NAMES,
                    iohp_portable16WayAssignment_t.iohp_portable16WayAssignment_TRUNKED_WORKGROUPS);
            }
        }
        #endregion

        #region Zone Form
        /// <summary>
        /// Before a conventional zone is deleted, every raw channel or scan group assignment in
        /// that zone is found; if any exist, the user confirms and their deletion is queued as a
        /// validator side effect.
        /// </summary>
        public bool ValidateDeleteConventionalZone(ITier tier, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem item = provider.Items[(int)dsdbm_items_main.DSDBM_ZONE];
            int deletingZoneId = item.Fields[nameof(dsdbm_fields.DSDBM_ZONE_ID)].get_ValueLong(recordNumber);
            string deletingZoneLabel = item.Fields[nameof(dsdbm_fields.DSDBM_ZONE_LABEL)].get_ValueString(recordNumber);

            IDbItem assignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];
            IDbField elementTypeField = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_ELEMENT_TYPE)];
            IDbField conventionalZoneField = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE)];

            IEnumerable<int> assignmentsMatchingZoneAndChannel = from record in assignmentItem.RecordNumbers
                                                                 where (elementTypeField.get_ValueLong(record) == (int) uimpdm_matrixElementType_t.MatrixElementTypeChannel ||
                                                                        elementTypeField.get_ValueLong(record) == (int) uimpdm_matrixElementType_t.MatrixElementTypeScanGroup) &&
                                                                        conventionalZoneField.get_ValueLong(record) == deletingZoneId
                                                                 select record;

            if (assignmentsMatchingZoneAndChannel.Any())
            {
                string message = string.Format(Resources.DeletingZone_WillCauseOneOrMoreTrunkedWorkgroupAssignmentsToBeDeleted, Environment.NewLine, deletingZoneId.ToString(), deletingZoneLabel);
                return ValidateConfirmAndDeleteAssignments(tier, assignmentsMatchingZoneAndChannel, message, false);
            }

            return true;
        }


        /// <summary>
        /// Returns one failure per workgroup or zone that has no assignment on its network, each
        /// wrapped in the NoAssignmentsFor_ resource. A network is examined only when its workgroup
        /// or zone count differs from the expected default count; then every member except the
        /// row-zero workgroup name and the special zone names must appear in at least one raw
        /// assignment on that network.
        /// </summary>
        public virtual IEnumerable<ValidationResult> ValidateAllZonesAndWorkgroupsHaveAnAssignment(IProvider provider)
        {
            List<string> errorMessages = new List<string>();

            IDbItem mptNetworkItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDTRACKER];
            IDbItem workgroupItem = provider.Items[(int)dsdbm_items_main.DSDBM_WORKGROUPS];
            IDbItem zoneItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_ZONES];
            IDbItem assignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_MATRIX_ZONE_WORKGROUP];
            IEnumerable<string> dimensionZeroValues = TierSupportHelpers.Support(provider).DmrZones.GetSpecialDimensionNames(provider);

            for (int recordNumber = 1; recordNumber <= mptNetworkItem.RecordCount; ++recordNumber)
            {
                int networkId = mptNetworkItem.Fields[nameof(dsdbm_fields.DSDBM_MPT_NETWORK_IDTRACKER)].get_ValueLong(recordNumber);
                int[] allWorkgroupInDimensionsInThisNetwork = workgroupItem.Fields[nameof(dsdbm_fields.DSDBM_WORKGROUPS_NETWORK_ID)].FindMatchesLong(networkId);
                int[] allZonesInDimensionsInThisNetwork = zoneItem.Fields[nameof(dsdbm_fields.DSDBM_MPT_DMR_ZONES_NETWORK_ID)].FindMatchesLong(networkId);

                // in network ID 1, 2 entries (default + new) - other networks have just the default entry
                int expectedGroupCount = networkId == 1 ? 2 : 1;
                // Example: network 2 with the default workgroup and "Ops" has 2 workgroups instead
                // of 1, so "Ops" and every non-special zone are checked; network 1 with exactly 2
                // of each is skipped.
                if (allWorkgroupInDimensionsInThisNetwork.Length != expectedGroupCount || allZonesInDimensionsInThisNetwork.Length != expectedGroupCount)
                {
                    foreach (int dimensionRecord in allWorkgroupInDimensionsInThisNetwork)
                    {
                        string dimensionGroupName = workgroupItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME)].get_ValueString(dimensionRecord);
                        //dont include the default row.
                        if (TierSupportHelpers.Support(provider).DmrWorkgroups.DimensionNameRowZero(provider) != dimensionGroupName)
                        {
                            int[] forNetwork = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_NETWORK_ID)].FindMatchesLong(networkId);
                            int[] forDimension = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME)].FindMatchesString(dimensionGroupName);
                            // Records on the network that also carry the member's name; none means
                            // the member has no assignment.
                            var intersect = forNetwork.Intersect(forDimension);

                            if (!intersect.Any())
                            {
                                errorMessages.Add(string.Format(Resources.EmptyWorkgroupFormat, networkId, dimensionGroupName));
                            }
                        }

                    }
                    foreach (int dimensionRecord in allZonesInDimensionsInThisNetwork)
                    {
                        string dimensionGroupName = zoneItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ZONE_NAME)].get_ValueString(dimensionRecord);
                        if (!dimensionZeroValues.Contains(dimensionGroupName) )
                        {
                            int[] forNetwork = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_MATRIX_NETWORK_ID)].FindMatchesLong(networkId);
                            int[] forDimension = assignmentItem.Fields[nameof(dsdbm_fields.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME)].FindMatchesString(dimensionGroupName);
                            var intersect = forNetwork.Intersect(forDimension);

                            if (!intersect.Any())
                            {
                                errorMessages.Add(string.Format(Resources.EmptyZoneFormat, networkId, dimensionGroupName));
                            }
                        }
                    }
                }

                
            }

            return errorMessages.Select(n => ValidationResult.Failure(string.Format(Resources.NoAssignmentsFor_, n)));
        }


        /// <summary>
        /// Returns one failure per network, in tracker order, that has no workgroup with Hidden 0,
        /// named by the network's label. A network with no workgroups at all also fails.
        /// </summary>
        public virtual IEnumerable<ValidationResult> ValidateAllNetworksHaveAVisibleWorkgroup(IProvider provider)
        {
            List<string> errorMessages = new List<string>();
            bool visibleWorkgroupFound = false;

            IDbItem mptNetworkItem = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDTRACKER];
            IDbItem workgroupItem = provider.Items[(int)dsdbm_items_main.DSDBM_WORKGROUPS];

            for (int recordNumber = 1; recordNumber <= mptNetworkItem.RecordCount; ++recordNumber)
            {
                int networkId = mptNetworkItem.Fields[nameof(dsdbm_fields.DSDBM_MPT_NETWORK_IDTRACKER)].get_ValueLong(recordNumber);
                int[] allWorkgroupInDimensionsInThisNetwork = workgroupItem.Fields[nameof(dsdbm_fields.DSDBM_WORKGROUPS_NETWORK_ID)].FindMatchesLong(networkId);

                visibleWorkgroupFound = false;

                // Stops at the first visible workgroup; visibleWorkgroupFound is reset for every
                // network above.
                for (int groupRecord = 0; groupRecord <= allWorkgroupInDimensionsInThisNetwork.Length-1; groupRecord++)
                {
                    int workgroupRow = allWorkgroupInDimensionsInThisNetwork[groupRecord];

                    if (workgroupItem.Fields[nameof(dsdbm_fields.DSDBM_WORKGROUP_HIDDEN)].get_ValueLong(workgroupRow) == 0)
                    {
                        visibleWorkgroupFound = true;
                        break;
                    }

                }

                if (!visibleWorkgroupFound)
                {
                    string networkName = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDTRACKER].Fields[nameof(dsdbm_fields.DSDBM_MPT_NETWORK_LABEL)].get_ValueString(recordNumber);
                    errorMessages.Add(networkName);  
                }
            }

            return errorMessages.Select(n => ValidationResult.Failure(string.Format(Resources.NoVisibleWorkgroupsInNetwork_, n)));
        }

        public void OnConventionalZoneValidated(IProvider provider, int recordNumber)
        {
            IDbItem virtualMatrixAssignmentItem = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];
            // After the conventional zone is validated, the channel-or-group is set to the first
            // item the relationship offers for that record. If it offers none, First throws
            // InvalidOperationException.
            int firstChannelOrGroup = GetConventionalChannelOrGroupRelationship(provider, recordNumber).GetItems(provider).First().Key;
            virtualMatrixAssignmentItem.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP)].set_ValueLong(recordNumber, firstChannelOrGroup);
        }
        #endregion
        
        #region Multi-field combo
        /// <summary>
        /// Offers every non-zero MPT/DMR number used by a virtual assignment, one entry per record,
        /// as text in an editable combo; assignments using prefix and ident (number 0) are left
        /// out.
        /// </summary>
        public void GetNumComboItems(IProvider provider, ComboItems comboItems)
        {
            IDbItem matrixAssignment = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT];
            IDbField groupNumFiled = matrixAssignment.Fields[nameof(DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER)];

            var query = from assignmentRecord in matrixAssignment.RecordNumbers
                        let num = new { record = assignmentRecord, groupNum = groupNumFiled.get_ValueLong(assignmentRecord) }
                        where num.groupNum != 0
                        select num.groupNum.ToString();

            comboItems.Editable = true;
            comboItems.Clear();
            comboItems.AddRange(query);
        }
        #endregion
    }


}
