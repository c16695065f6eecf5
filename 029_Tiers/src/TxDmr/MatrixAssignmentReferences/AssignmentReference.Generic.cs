using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Tiers.TxDmr.MatrixAssignmentReferences
{
    // This class represents each schema field that refers to a Zone x Workgroup assignment.
    // in the case that a dimension is special, its attribute ref is set to  0 and its name is represented by the default zone name or workgroup name.
    // by default, this class does not handle zones that are asssigned.
    internal class AssignmentReference<ItemType, RowType> : AssignmentReference
        where ItemType : DataSchemaItem<RowType> // column of schema data items that reference a zone/workgroup name/UUID.
        where RowType : Row, new()
    {
        private Func<RowType, string> _zoneNameGetter = null; // gets the zone name
        private Action<RowType, string> _zoneNameSetter = null; // sets the zone name
        private string _zoneNameUiid = null; // Uiid For zone name column

        private Func<RowType, int> _zoneRefGetter = null; // gets the zone name ref (managed by EVS).
        private Action<RowType, int> _zoneRefSetter = null; // sets the zone name ref (managed by EVS).

        private Func<RowType, int> _workgroupRefGetter = null; // gets the fields workgroup ref (managed by EVS).
        private Action<RowType, int> _workgroupRefSetter = null; // sets the fields workgroup ref (managed by EVS).
        private Func<RowType, string> _workgroupNameGetter = null; // gets the workgroup name
        private Action<RowType, string> _workgroupNameSetter = null; // sets the workgroup name

        private string _workgroupNameUiid = null;// Uiid For workgroup name column

        public Func<IProvider, ItemType> Item { get; set; } // Property representing the schema column of items that required property updates
        public Expression<Func<RowType, string>> ZoneNameProperty // string expression supporting compilation of getter/setter functions
        {
            set
            {
                _zoneNameGetter = value.Compile();
                _zoneNameSetter = value.MakeSetter().Compile();
                _zoneNameUiid = value.GetPropertyName();
            }
        }

        public override string GetZoneName(IProvider provider, int recordNumber)
        {
            var schemaItem = Item(provider);

            RowType row = schemaItem[recordNumber];

            return _zoneNameGetter(row);
        }

        public override string WorkgroupUiid { get { return _workgroupNameUiid; } }
        public override string ZoneUiid { get { return _zoneNameUiid; } }
        public Expression<Func<RowType, int>> ZoneRefProperty // string expression supporting compilation of getter/setter functions
        {
            set
            {
                _zoneRefGetter = value.Compile();
                _zoneRefSetter = value.MakeSetter().Compile();
            }
        }

        public Expression<Func<RowType, int>> WorkgroupRefProperty // string expression supporting compilation of getter/setter functions
        {
            set
            {
                _workgroupRefGetter = value.Compile();
                _workgroupRefSetter = value.MakeSetter().Compile();
            }
        }

        public Expression<Func<RowType, string>> WorkgroupNameProperty // string expression supporting compilation of getter/setter functions
        {
            set
            {
                _workgroupNameGetter = value.Compile();
                _workgroupNameSetter = value.MakeSetter().Compile();
                _workgroupNameUiid = value.GetPropertyName();
            }
        }
        public Func<RowType, int> NetworkIdGetter { get; set; }
        public Action<IProvider> PostUpdateProcessing { get; set; }

        /// <summary>
        /// Converts stored refs into display names. Zones go first, because the workgroup name
        /// mapping reads the zone name that was just written.
        /// </summary>
        public override void PopulateVirtuals(IProvider provider)
        {
            PopulateVirtualZoneName(provider);
            PopulateVirtualWorkgroupName(provider);

        }

        /// <summary>
        /// Does nothing when no zone ref property is set, as for fields that carry only a
        /// workgroup.
        /// </summary>
        public void PopulateVirtualZoneName(IProvider provider)
        {
            if (_zoneRefGetter == null)
            {
                return;
            }
            var zonesRef = provider.Torso().DSDBM_MPT_DMR_ZONES;
            foreach (var row in this.Item(provider))
            {
                var refOrdinal = _zoneRefGetter(row);
                // The stored ref is one less than the target row number, so ref 0 reads row 1 and
                // ref 4 reads row 5; PopulateRawZoneRef applies the inverse.
                var refRow = refOrdinal + 1;
                // Zone ref 0 is the special value for either "Auto" or "Current Zone".
                // We set the value to the zone's actual value
                var newValue = zonesRef[refRow].DSDBM_VIRTUAL_MATRIX_ZONE_NAME;
                _zoneNameSetter(row, newValue);
            }
        }

        public void PopulateVirtualWorkgroupName(IProvider provider)
        {
            if (_workgroupRefGetter == null)
            {
                return;
            }

            var dsdm_workgroups = provider.Torso().DSDBM_WORKGROUPS;
            foreach (var row in this.Item(provider))
            {
                var refOrdinal = _workgroupRefGetter(row);
                // Same one-based shift as the zone ref: ref N reads workgroup row N+1.
                var refRow = refOrdinal + 1;
                // Workgroup ref 0 is the special value for either "Auto" or "Current Workgroup"
                // We set the value to the workgroup's actual value.
                var wgName = dsdm_workgroups[refRow].DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME;

                var networkId = NetworkIdGetter(row);

                // The inverse of the mapping in PopulateRawWorkgroupRef: a workgroup covered by a
                // name-replacing assignment is shown under the assignment name. zoneName is null
                // when this field has no zone column.
                var newValue = ReplaceWorkgroupNameIfRequired(provider, wgName, _zoneNameGetter?.Invoke(row), networkId);
                _workgroupNameSetter(row, newValue);
            }
        }

        /// <summary>
        /// Returns the name of the first assignment on this network whose zone and workgroup match
        /// and that has replace-workgroup-name set; otherwise returns workgroupName unchanged.
        /// </summary>
        public virtual string ReplaceWorkgroupNameIfRequired(IProvider provider, string workgroupName, string zoneName, int networkId)
        {
            //Replace Auto Assignment Name with Configured Default if Replace With Name is Checked
            var inUseAssignment = provider.Torso().DSDBM_VIRTUAL_MATRIX_ASSIGNMENT.Where(assignmentRow =>
                   assignmentRow.DSDBM_MATRIX_NETWORK_ID == networkId &&
                   assignmentRow.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME == zoneName &&
                   assignmentRow.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME == workgroupName &&
                   assignmentRow.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME.ToBool()).ToArray();

            if (inUseAssignment.Length > 0)
            {
                return inUseAssignment[0].DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME;
            }
            else
            {
                return workgroupName;
            }
        }

        /// <summary>
        /// Converts display names back to stored refs. Zone and workgroup are resolved on their
        /// own, each within the row's network.
        /// </summary>
        public override void PopulateRaws(IProvider provider)
        {
            PopulateRawZoneRef(provider);
            PopulateRawWorkgroupRef(provider);
        }

        public void PopulateRawZoneRef(IProvider provider)
        {
            if (_zoneRefSetter == null)
            {
                return;
            }
            var dsdm_zones = provider.Torso().DSDBM_MPT_DMR_ZONES;
            foreach (var row in this.Item(provider))
            {
                // Set the Zone ref to zero if the zone name is the same as the special dimnesion name
                // otherwise, find the zone ref based on the zone name
                string name = _zoneNameGetter(row);

                // NB pass not X[0] but X[zero]. The XML file only ever has RowNumber 0 in it. When served, that is intepreted as number zero, not access to RowOrdinals[zero].
                int zoneRef = dsdm_zones.Where(zonesRow => zonesRow.DSDBM_MPT_DMR_ZONES_NETWORK_ID == NetworkIdGetter(row)).Where(zonesRow => zonesRow.DSDBM_VIRTUAL_MATRIX_ZONE_NAME == name).Select(zonesRow => zonesRow.RecordNumber).FirstOrDefault();

                if (zoneRef == 0)
                {
                    // Only reached when no zone of this network has the name. A special name at
                    // index 0 gives 1 here and so ref 0; a name that is not special gives IndexOf
                    // -1 plus 1, which is 0.
                    zoneRef = Array.IndexOf(TierSupportHelpers.Support(provider).DmrZones.GetSpecialDimensionNames(provider).ToArray(), name) + 1;
                }

                // Row numbers are shifted down by one to give the ref, so record 5 stores 4; a
                // name matching neither a zone nor a special dimension name stores 0, the same as
                // the first entry.
                _zoneRefSetter(row, (zoneRef > 0)?(zoneRef-1):0);
            }
        }

        public void PopulateRawWorkgroupRef(IProvider provider)
        {
            if (_workgroupRefSetter == null)
            {
                return;
            }
            var dsdm_workgroups = provider.Torso().DSDBM_WORKGROUPS;
            var workgroups = TierSupportHelpers.Support(provider).DmrWorkgroups;
            foreach (var row in this.Item(provider))
            {
                // Set the workgroup ref to zero if the workgroup name is the same as the special dimnesion name
                // otherwise, find the workgroup ref based on the workgroup name

                string zoneName = _zoneNameGetter?.Invoke(row);

                var workgroupName = _workgroupNameGetter(row);

                var networkId = NetworkIdGetter(row);

                // An assignment that replaces the workgroup name shows its own name in the row, so
                // that name is mapped back to the real workgroup name before the lookup; otherwise
                // the ref would not resolve.
                var workgroupParticipatingStaticAssignment = workgroups.GetAssignmentsWithNameReplace(provider, networkId, zoneName, workgroupName);
                if (workgroupParticipatingStaticAssignment != null)
                {
                    workgroupName = workgroupParticipatingStaticAssignment.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME;
                }

                // RecordNumber 0 cannot be told apart from "not found" by FirstOrDefault, so both
                // end up as ref 0 below.
                int workgroupRef = dsdm_workgroups.Where(workgroupsRow => workgroupsRow.DSDBM_WORKGROUPS_NETWORK_ID == networkId).Where(workgroupsRow => workgroupsRow.DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME == workgroupName).Select(workgroupsRow => workgroupsRow.RecordNumber).FirstOrDefault();

                _workgroupRefSetter(row, workgroupRef > 0? (workgroupRef-1): 0); // set the reference to one less than the poitned to value (or 0 if there is no value pointed to).
            }
        }

        public override void OnZoneNameChanged(IProvider provider, string oldZoneName, string newZoneName, int networkId)
        {
            if (_zoneNameGetter == null)
            {
                return;
            }
            // Only rows on the same network are renamed, because the same zone name can exist on
            // another network.
            foreach (var row in Item(provider).Where(row => NetworkIdGetter(row) == networkId && _zoneNameGetter(row) == oldZoneName))
            {
                // Set the zone name/ref to the new name/ref whenever the rows ref to the old one.
                _zoneNameSetter(row, newZoneName);
            }
            RunUpdateIfRequired(provider);
        }

        public override void OnWorkgroupNameChanged(IProvider provider, string oldWorkgroupName, string newWorkgroupName, int networkId)
        {
            foreach (var row in Item(provider).Where(row => NetworkIdGetter(row) == networkId && _workgroupNameGetter(row) == oldWorkgroupName))
            {
                // Set the zone name/ref to the new name/ref whenever the rows ref to the old one.
                _workgroupNameSetter(row, newWorkgroupName);
            }
            RunUpdateIfRequired(provider);
        }

        public override void OnAssignmentNameOrReplaceWorkgroupNameChanged(IProvider provider, string zoneName, string oldWorkgroupOrAssignmentName, string newWorkgroupOrAssignmentName, int networkId)
        {
            if (_zoneNameGetter == null)
            {
                return;
            }
            // Both zone and workgroup must match, because an assignment name is only unique inside
            // its zone.
            foreach (var row in Item(provider).Where(row => NetworkIdGetter(row) == networkId && _zoneNameGetter(row) == zoneName && _workgroupNameGetter(row) == oldWorkgroupOrAssignmentName))
            {
                // Set the zone name/ref to the new name/ref whenever the rows ref to the old one.
                _workgroupNameSetter(row, newWorkgroupOrAssignmentName);
            }

            RunUpdateIfRequired(provider);
        }

        private void RunUpdateIfRequired(IProvider provider)
        {
            PostUpdateProcessing?.Invoke(provider);
        }


        public override void OnWorkgroupUIDisabled(IProvider provider, string defaultZone, string defaultWorkgroup)
        {
            var schemaItem = Item(provider);
            foreach (var row in schemaItem)
            {
                // With IncludeCurrentZoneAndNotAssigned the rows fall back to the given defaults;
                // otherwise both names are cleared.
                _zoneNameSetter(row, this.IncludeCurrentZoneAndNotAssigned ? defaultZone : string.Empty);
                _workgroupNameSetter(row, this.IncludeCurrentZoneAndNotAssigned ? defaultWorkgroup : string.Empty);
            }
        }

        public override void ReportActionsForChangeAssignmentType(IProvider provider, int networkId, uimpdm_matrixElementType_t newType,
            IEnumerable<ZoneWorkgroup> pairsToCheck, DependencyCleanup cleanup)
        {
            if (_zoneNameGetter == null)
            {
                return;
            }
            // Picks the rows on this network that point at one of the checked pairs and whose
            // allowed assignment types do not include the new type.
            foreach (var row in Item(provider).Where(row => NetworkIdGetter(row) == networkId && !this.AllowedAssignmentTypeGetter(provider, row.RecordNumber, TierSupportHelpers.Support(provider).DmrWorkgroups).Contains(newType) && 
                pairsToCheck.Any(p=>p.ZoneName == _zoneNameGetter(row) && p.WorkgroupOrAssignmentName == _workgroupNameGetter(row))))
            {
                CleanupRow(provider, row, cleanup);
            }

            RunUpdateIfRequired(provider);
        }

        /// <summary>
        /// Does not change the row at once: it records a reset action with a message in cleanup.
        /// The reset values are worked out now, not when the action runs.
        /// </summary>
        internal virtual void CleanupRow(IProvider provider, RowType row, DependencyCleanup cleanup)
        {
            var item = Item(provider);
            var zoneValue = this.IncludeCurrentZoneAndNotAssigned ? TierSupportHelpers.Support(provider).DmrZones.DimensionNameRowZero(provider) : string.Empty;
            var workgroupValue = this.IncludeCurrentZoneAndNotAssigned ? TierSupportHelpers.Support(provider).DmrWorkgroups.DimensionNameRowZero(provider) : string.Empty;
            void func()
            {
                _zoneNameSetter(row, zoneValue);
                _workgroupNameSetter(row, workgroupValue);
            }

            // A trailing space is added so the category joins the formatted label text; an empty
            // category adds nothing.
            var fieldCategory = string.IsNullOrEmpty(this.FieldCategory)? string.Empty : this.FieldCategory + " ";

            var zoneLabel = provider.Messenger.GetFieldLabel(_zoneNameUiid);
            var workgroupLabel = provider.Messenger.GetFieldLabel(_workgroupNameUiid);

            cleanup.AddAction(item.ItemId, row.RecordNumber, r => func(),
                Resources.ZoneWorkgroupReferenceWillBeResetToDefault, 
                string.Format(Resources.ZoneWorkgroupReferenceFormat, 
                fieldCategory, zoneLabel, workgroupLabel, this.FormLabel));
        }

        public override void ReportActionsForDeleteAssignment(IProvider provider, string zoneName, string workgroupOrAssignmentName, int networkId, DependencyCleanup cleanup)
        {
            if (_zoneNameGetter == null)
            {
                return;
            }
            // A row is cleaned up only when network, zone name and workgroup or assignment name
            // all match the deleted assignment.
            foreach (var row in Item(provider).Where(row => NetworkIdGetter(row) == networkId && zoneName == _zoneNameGetter(row) && workgroupOrAssignmentName == _workgroupNameGetter(row)))
            {
                CleanupRow(provider, row, cleanup);
            }
        }

        /// <summary>
        /// Returns false and reports an error when any row on this network still uses the zone.
        /// Fields without a zone column never block the delete.
        /// </summary>
        public override bool ValidateDeleteZone(IProvider provider, string zoneName, int networkId)
        {
            if (_zoneNameGetter == null)
            {
                return true;
            }
            if (Item(provider).Where(row => NetworkIdGetter(row) == networkId && _zoneNameGetter(row) == zoneName).Any())
            {
                var message = Resources.CannotDeleteZoneAsItIsReferenced;
                var zoneLabel = provider.Messenger.GetFieldLabel(_zoneNameUiid);
                provider.Messenger.Notify(message, NotifyStyle.Error, zoneName, zoneLabel, this.FormLabel);
                return false;
            }
            return true;
        }

        public override bool ValidateDeleteWorkgroup(IProvider provider, IEnumerable<string> workgroupAssignmentNames, int networkId)
        {
            if (Item(provider).Where(row => NetworkIdGetter(row) == networkId && workgroupAssignmentNames.Contains(_workgroupNameGetter(row))).Any())
            {
                var message = Resources.CannotDeleteWorkgroupAsItIsReferenced;
                var workgroupLabel = provider.Messenger.GetFieldLabel(_workgroupNameUiid);
                // Only the first of the names is shown in the message, even when a row matches a
                // later one.
                provider.Messenger.Notify(message, NotifyStyle.Error, workgroupAssignmentNames.First(), workgroupLabel, this.FormLabel);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks rows on every network, not only one.
        /// </summary>
        public override bool AnyRowSetToGeographicZone(IProvider provider, string geographicZoneText)
        {
            if (_zoneNameGetter == null)
            {
                return false;
            }
            return Item(provider).Any(r => _zoneNameGetter(r) == geographicZoneText);
        }
    }
}
