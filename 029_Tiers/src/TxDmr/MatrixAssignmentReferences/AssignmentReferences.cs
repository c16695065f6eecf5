/*
 * Gathers every place in the DMR data where a zone/workgroup pair is stored into one list of
 * AssignmentReference objects and spreads each data event across that list. Each entry binds one
 * table's zone and workgroup columns and its network id column, gives the rules for which
 * assignment types and workgroups may be picked there, and sets the labels for the form. The UI
 * asks this class for combo contents and valid workgroups, and each lookup finds the entry by its
 * zone or workgroup uiid. Read, write, rename, type-change, delete and UI-disable events loop over
 * every entry in array order. The validation methods stop at the first entry that refuses.
 */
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
    /// <summary>
    /// This class provides one point of access to the settings for all DMR zone/workgroup references.
    /// </summary>
    /// <remarks>
    /// There are multiple settings for the zone/workgroup references. Since our actual columns in our
    /// table are spread through many different sections, all of these settings have to be updated from
    /// many different places in the code. This class tries to take this from the clients of this class
    /// and put the update logic all in one place.
    /// </remarks>
    public class AssignmentReferences
    {
        /// <summary>
        /// Every broadcast and lookup method walks this array in order. Only a constructor sets it,
        /// so the set of references is fixed for the life of the object.
        /// </summary>
        AssignmentReference[] _assignmentReferences;

        /// <summary>
        /// Lets a caller, such as a test or a derived setup, supply its own references. If an array
        /// is passed instead of separate arguments, that same array instance is kept.
        /// </summary>
        internal AssignmentReferences(params AssignmentReference[] assignmentReferences)
        {
            _assignmentReferences = assignmentReferences;
        }

        /// <summary>
        /// Builds the fixed set of six references: startup and home on the radio unit row, auto
        /// mode, zone subscriptions, GPS manual send and emergency. Only the GPS and emergency
        /// entries also bind zone and workgroup ref columns. The subscription and emergency entries
        /// set no FieldCategory.
        /// </summary>
        public AssignmentReferences()
        {
            _assignmentReferences = new AssignmentReference[]
            {
                // Dependency settings for the Radio ID setup facet
                new AssignmentReference<DSDBM_MPT_D_RU_RADIO_UNIT, DSDBM_MPT_D_RU_RADIO_UNITRow>()
                {
                    // The startup entry takes its allowed types from the startup-zone rule. With
                    // IncludeCurrentZoneAndNotAssigned false, no row-zero "None" name is added for
                    // it.
                    ZoneNameProperty = row => row.DSDBM_DMR_STARTUP_ZONE_NAME,
                    WorkgroupNameProperty = row => row.DSDBM_DMR_STARTUP_WORKGROUP_NAME,
                    Item = provider => provider.Torso().DSDBM_MPT_D_RU_RADIO_UNIT,
                    NetworkIdGetter = row => row.DSDBM_MPT_UNIT_ID_NETWORK_ID,
                    AllowedAssignmentTypeGetter = (provider, _, workgroups) => workgroups.AssignmentTypesAllowedForStartupZone(),
                    AllowBroadcast = true,
                    AllowReceiveOnly = true,
                    AllowHiddenWorkgroups = false,
                    IncludeCurrentZoneAndNotAssigned = false,
                    FormLabel = Resources.FormName_usrctlDMRRadioUnitID,
                    FieldCategory = Resources.Startup,
                },
                new AssignmentReference<DSDBM_MPT_D_RU_RADIO_UNIT, DSDBM_MPT_D_RU_RADIO_UNITRow>()
                {
                    ZoneNameProperty = row => row.DSDBM_DMR_HOME_ZONE_NAME,
                    WorkgroupNameProperty = row => row.DSDBM_DMR_HOME_WORKGROUP_NAME,
                    Item = provider => provider.Torso().DSDBM_MPT_D_RU_RADIO_UNIT,
                    NetworkIdGetter = row => row.DSDBM_MPT_UNIT_ID_NETWORK_ID,
                    AllowedAssignmentTypeGetter = (provider, _, workgroups) => workgroups.AllAssignmentTypes(),
                    AllowBroadcast = true,
                    AllowReceiveOnly = true,
                    AllowHiddenWorkgroups = false,
                    IncludeCurrentZoneAndNotAssigned = true,
                    FormLabel = Resources.FormName_usrctlDMRRadioUnitID,
                    FieldCategory = Resources.Home,
                },
                new AutoModeReference(),
                new ZoneSubscriptionReference()
                {
                    ZoneNameProperty = row => row.DSDBM_GROUP_MEMBERSHIP_ZONE_NAME,
                    WorkgroupNameProperty = row => row.DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME,
                    Item = provider => provider.Torso().DSDBM_DMR_ZONES_SUBSCRIPTIONS,
                    NetworkIdGetter = row => row.DSDBM_GROUP_MEMBERSHIP_NETWORK_ID,
                    AllowedAssignmentTypeGetter = (provider, recordNumber, workgroups) =>
                    {
                        // The allowed types depend on the subscribed state of the subscription row
                        // at recordNumber. This is why the getter receives the record number and
                        // does not treat all rows alike. After an update, PostUpdateProcessing
                        // copies the virtual subscription data back to the raw table.
                        dsdbm_mptGroupIsSubscribed_t isSubscribed =
                        provider.Torso().DSDBM_DMR_ZONES_SUBSCRIPTIONS[recordNumber].DSDBM_MPT_GROUP_IS_SUBSCRIBED;
                        return workgroups.AssignmentTypesAllowedForZoneSubscriptions(isSubscribed);
                    },
                    AllowBroadcast = true,
                    AllowReceiveOnly = true,
                    AllowHiddenWorkgroups = true,
                    IncludeCurrentZoneAndNotAssigned = false,
                    PostUpdateProcessing = (provider) => TierSupportHelpers.Support(provider).DmrWorkgroupSubscriptions.CopyVirtualToRaw(provider),
                    FormLabel = Resources.FormName_usrctlDMRRadioUnitID,
                },
                new AssignmentReference<DSDBM_MPT_DATA_PARAMETERS, DSDBM_MPT_DATA_PARAMETERSRow>()
                {
                    ZoneNameProperty = row => row.DSDBM_GPS_MANUAL_SEND_ZONE_NAME,
                    ZoneRefProperty = row => row.DSDBM_GPS_MANUAL_SEND_ZONE_REF,
                    WorkgroupNameProperty = row => row.DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME,
                    WorkgroupRefProperty = row => row.DSDBM_GPS_MANUAL_SEND_WORKGROUP_REF,
                    Item = provider => provider.Torso().DSDBM_MPT_DATA_PARAMETERS,
                    NetworkIdGetter = row => row.DSDBM_MPT_DATA_PARAMS_NETWORK_ID,
                    AllowedAssignmentTypeGetter = (provider, _, workgroups) => workgroups.GroupAndIndividualAssignmentsOnly(),
                    AllowBroadcast = true,
                    AllowReceiveOnly = true,
                    AllowHiddenWorkgroups = true,
                    IncludeCurrentZoneAndNotAssigned = true,
                    FormLabel = Resources.FormName_usrctlDMRDataParams,
                    FieldCategory = Resources.Location,
                },
                new AssignmentReference<DSDBM_MPT_FLEET_IDENTITY, DSDBM_MPT_FLEET_IDENTITYRow>()
                {
                    ZoneNameProperty = row => row.DSDBM_EMERGENCY_ZONE_NAME,
                    ZoneRefProperty = row => row.DSDBM_EMERGENCY_ZONE_REF,
                    WorkgroupNameProperty = row => row.DSDBM_EMERGENCY_WORKGROUP_NAME,
                    WorkgroupRefProperty = row => row.DSDBM_EMERGENCY_WORKGROUP_REF,
                    Item = provider => provider.Torso().DSDBM_MPT_FLEET_IDENTITY,
                    NetworkIdGetter = row => row.DSDBM_MPT_FLEET_ID_NETWORK_ID,
                    AllowedAssignmentTypeGetter = (provider, _, workgroups) => workgroups.AssignmentTypesAllowedForEmergency(),
                    AllowBroadcast = false,
                    AllowReceiveOnly = false,
                    AllowHiddenWorkgroups = true,
                    IncludeCurrentZoneAndNotAssigned = true,
                    FormLabel = Resources.FormName_usrctlDmrFleetParameters,
                },
            };
        }

        /// <summary>
        /// First throws InvalidOperationException when no reference has this ZoneUiid, so callers
        /// must pass a uiid that one of the entries owns. If several match, the earliest in the
        /// array wins.
        /// </summary>
        private AssignmentReference GetReferenceByZoneUiid(string uiid)
        {
            return _assignmentReferences.First((r) => r.ZoneUiid == uiid);
        }

        /// <summary>
        /// Same lookup as above, keyed on the workgroup uiid. It also throws when nothing matches.
        /// </summary>
        internal AssignmentReference GetReferenceByWorkgroupUiid(string uiid)
        {
            return _assignmentReferences.First((r) => r.WorkgroupUiid == uiid);
        }

        /// <summary>
        /// Creates a combo box item list for the zones
        /// </summary>
        /// <remarks>
        /// In Matrix 2 there are no user names at the active zone level, so we shouldn't have a user name in
        /// this combo list
        /// </remarks>
        public void GetZonesComboItems(IProvider provider, ComboItems comboItems, string uiid, int recordNumber)
        {
            // The lookup runs before Clear, so an unknown uiid throws while the caller's list is
            // still unchanged.
            AssignmentReference reference = GetReferenceByZoneUiid(uiid);

            comboItems.Clear();
            var workgroupSubscriptions = TierSupportHelpers.Support(provider).DmrWorkgroupSubscriptions;
            // The startup zone is a special case. When trunked selectors use zones, the only
            // choice is the FromSelector entry. Otherwise it gets the plain zone list for the
            // current network, using the startup workgroup uiid and a fixed record 0 in place of
            // recordNumber.
            if (uiid == nameof(DSDBM_MPT_D_RU_RADIO_UNITRow.DSDBM_DMR_STARTUP_ZONE_NAME))
            {
                bool isTrunked = TierSupportHelpers.Support(provider).TrunkedSelectors.UsingZones(provider);
                if (isTrunked)
                {
                    comboItems.Add(Resources.FromSelector);
                }
                else
                {
                    comboItems.AddRange(workgroupSubscriptions.GetListOfZoneNamesForCurrentNetwork(provider, nameof(DSDBM_MPT_D_RU_RADIO_UNITRow.DSDBM_DMR_STARTUP_WORKGROUP_NAME), 0));
                }
            }
            else
            {
                // Every other zone field gets the list that includes special entries, keyed by its
                // own reference's workgroup uiid and the given record.
                comboItems.AddRange(workgroupSubscriptions.GetListOfZoneNamesForCurrentNetworkWithSpecialEntries(provider, reference.WorkgroupUiid, recordNumber));
            }
        }

        /// <summary>
        /// Builds the workgroup or assignment names that may be chosen for the workgroup field
        /// named by uiid, given a zone name. It reads the stored zone when none is given, applies
        /// the reference's type, hidden, broadcast and receive-only rules, and puts any extra names
        /// first.
        /// </summary>
        public virtual IEnumerable<string> ListValidWorkgroupsForZone(IProvider provider, string uiid, string zoneName, int recordNumber)
        {
            // These two items are used only by the startup FromSelector branch below.
            var assignments = provider.Items[(int)TierSupportHelpers.Support(provider).DmrAssignments.VirtualItemNumber];
            var workgroupsItem = provider.Items[(int)TierSupportHelpers.Support(provider).DmrWorkgroups.VirtualItemNumber];
            var torso = provider.Torso();
            var workgroups = TierSupportHelpers.Support(provider).DmrWorkgroups;
            // Special zones act both as a fallback zone and as a wildcard. When zoneName is any
            // special zone, the query below lets every assignment row through the zone filter.
            IEnumerable<string> specialZones = TierSupportHelpers.Support(provider).DmrZones.GetSpecialDimensionNames(provider);
            AssignmentReference thisReference = GetReferenceByWorkgroupUiid(uiid);

            List<string> extraNames = new List<string>();

            // Startup workgroup: when no zone is given, the stored startup zone is used. Under
            // FromSelector, the result is the visible workgroups whose assignments match the
            // startup types. If the zone is not FromSelector, control falls through to the general
            // query without the "None" entry or the special-zone fallback.
            if (uiid == nameof(DSDBM_MPT_D_RU_RADIO_UNITRow.DSDBM_DMR_STARTUP_WORKGROUP_NAME))
            {
                if (string.IsNullOrEmpty(zoneName))
                {
                    zoneName = thisReference.GetZoneName(provider, recordNumber);
                }

                if (zoneName == Resources.FromSelector)
                {
                    IEnumerable<string> workgroupNames = workgroups.ListVisibleWorkgroupsWithAssignmentsMatchingType(
                        workgroupsItem,
                        assignments,
                        workgroups.AssignmentTypesAllowedForStartupZone());
                    // An empty result is swapped for a single empty string, so the caller never
                    // receives an empty list.
                    if (!workgroupNames.Any())
                        workgroupNames = new string[] { string.Empty };

                    return workgroupNames;
                }
            }
            else
            {
                // Every other reference gets the workgroup row-zero name put first when its flag
                // allows "not assigned".
                if (thisReference.IncludeCurrentZoneAndNotAssigned)
                {
                    // 0 == None
                    extraNames.Add(workgroups.DimensionNameRowZero(provider));
                }

                if (string.IsNullOrEmpty(zoneName))
                {
                    // A reference with no zone column, such as emergency, takes the first special
                    // zone. First throws if there are no special zones.
                    if (string.IsNullOrEmpty(thisReference.ZoneUiid))
                    {
                        // this is the special case of an entry such as the emergency group that doesn't have an associated zone;
                        // a special zone such as 'All Channels' can be used for constructing the appropriate workgroup/assignment list 
                        zoneName = specialZones.First();
                    }
                    else
                    {
                        zoneName = thisReference.GetZoneName(provider, recordNumber);
                    }
                }
            }

            // The rule values are copied to locals so the query below closes over plain values and
            // not the reference.
            var assignmentTypes = thisReference.AllowedAssignmentTypeGetter(provider, recordNumber, workgroups);
            var allowHiddenWorkgroups = thisReference.AllowHiddenWorkgroups;
            var allowBroadcast = thisReference.AllowBroadcast;
            var allowReceiveOnly = thisReference.AllowReceiveOnly;

            var workgroupsInCurrentNetwork = torso.DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK;

            // For each assignment row, the zone must match or be special, and the type must be
            // allowed. The workgroup is then found by name and its current-network row is checked
            // against the hidden, broadcast and receive-only rules. Rows are sorted by workgroup
            // record. Example: zone "Z1" and a row with workgroup "WG3" (record 3), replace flag
            // enabled and assignment "A1" yield "A1". If a special zone is given instead, the same
            // row yields "WG3". ToArray runs the query now, against the tables as they stand.
            var allWorkgroupsForZone = (from assignmentRow in torso.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT
                                where specialZones.Contains(zoneName) || zoneName == assignmentRow.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME
                                where assignmentTypes.Contains(assignmentRow.DSDBM_MATRIX_ELEMENT_TYPE)
                                let workgroupName = assignmentRow.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME
                                let workgroupRecord = workgroups.GetWorkgroupRecordByName(provider, workgroupName)
                                let workgroupRow = workgroupsInCurrentNetwork[workgroupRecord]
                               where allowHiddenWorkgroups || workgroupRow.DSDBM_WORKGROUP_HIDDEN == dsdbm_enable_t.disable
                               where allowBroadcast || workgroupRow.DSDBM_WORKGROUP_BROADCAST == dsdbm_enable_t.disable
                               where allowReceiveOnly || workgroupRow.DSDBM_WORKGROUP_RECEIVE_ONLY == dsdbm_enable_t.disable
                               orderby workgroupRecord

                                      let replaceWorkgroupName = assignmentRow.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME == dsdbm_enable_t.enable && !specialZones.Contains(zoneName)

                                      select replaceWorkgroupName ? assignmentRow.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME : workgroupName
                ).ToArray();

            // The extra names come first, so "None" leads whenever it was added.
            return extraNames.Concat(allWorkgroupsForZone);
        }

        /// <summary>
        /// Performs the post read processing commands on all the references
        /// </summary>
        public void OnPostReadProcessing(IProvider provider)
        {
            // After a read, each reference fills its virtual name columns from the raw data.
            foreach (var reference in _assignmentReferences)
                reference.PopulateVirtuals(provider);
        }

        /// <summary>
        /// Performs the pre write processing commands on all the references
        /// </summary>
        public void OnPreWriteProcessing(IProvider provider)
        {
            // Before a write, each reference pushes its virtual names back to the raw columns.
            // This is the reverse of the read step.
            foreach (var reference in _assignmentReferences)
                reference.PopulateRaws(provider);
        }

        /// <summary>
        /// Performs the on zone name change method on all the references
        /// </summary>
        public void OnZoneNameChanged(IProvider provider, string oldZoneName, string newZoneName, int networkId)
        {
            // Every reference gets the rename with its network id and decides which of its own
            // rows match.
            foreach (var reference in _assignmentReferences)
                reference.OnZoneNameChanged(provider, oldZoneName, newZoneName, networkId);
        }

        /// <summary>
        /// Performs the on workgroup name change method on all the references
        /// </summary>
        public void OnWorkgroupNameChanged(IProvider provider, string oldWorkgroupName, string newWorkgroupName, int networkId)
        {
            // Same fan-out for a workgroup rename.
            foreach (var reference in _assignmentReferences)
                reference.OnWorkgroupNameChanged(provider, oldWorkgroupName, newWorkgroupName, networkId);
        }

        /// <summary>
        /// Performs the on assignment name change method on all the references
        /// </summary>
        public void OnAssignmentNameChanged(IProvider provider, string zoneName, string oldWorkgroupOrAssignmentName, string newWorkgroupOrAssignmentName, int networkId)
        {
            // Both assignment renames and replace-flag changes go through one reference method,
            // because both change the displayed name stored in a zone's slot.
            foreach (var reference in _assignmentReferences)
                reference.OnAssignmentNameOrReplaceWorkgroupNameChanged(provider, zoneName, oldWorkgroupOrAssignmentName, newWorkgroupOrAssignmentName, networkId);
        }

        /// <summary>
        /// Performs the on replace workgroup name change method on all the references
        /// </summary>
        public void OnReplaceWorkgroupNameChanged(IProvider provider, dsdbm_enable_t value, string zoneName, string workgroupName, string assignmentName, int networkId)
        {
            // value.enable: we set the workgroup based on the assignment (the assignment name is now what we are displaying)
            // value.disable: we set the assignment based on the workgroup (the workgroup name is now what we are displaying)
            string oldWorkgroupOrAssignmentName = (value == dsdbm_enable_t.enable) ? workgroupName : assignmentName;
            string newWorkgroupOrAssignmentName = (value == dsdbm_enable_t.enable) ? assignmentName : workgroupName;

            // Example: enabling with workgroup "WG1" and assignment "A1" turns stored "WG1" into
            // "A1", and disabling turns "A1" back into "WG1". This is why the flag change is
            // handled as a rename.
            foreach (var reference in _assignmentReferences)
                reference.OnAssignmentNameOrReplaceWorkgroupNameChanged(provider, zoneName, oldWorkgroupOrAssignmentName, newWorkgroupOrAssignmentName, networkId);
        }

        /// <summary>
        /// Sets all controls to display the "None" value from the workgroup list if the UI is disabled
        /// </summary>
        public virtual void OnWorkgroupUIDisabled(IProvider provider)
        {
            // The row-zero names are looked up once and handed to every reference.
            string zoneNameOfRowZero = TierSupportHelpers.Support(provider).DmrZones.DimensionNameRowZero(provider);
            string workgroupNameOfRowZero = TierSupportHelpers.Support(provider).DmrWorkgroups.DimensionNameRowZero(provider);

            foreach (var reference in _assignmentReferences)
                reference.OnWorkgroupUIDisabled(provider, zoneNameOfRowZero, workgroupNameOfRowZero);
        }
        
        /// <summary>
        /// Gathers the zone and displayed-name pairs touched by changing an assignment's type, then
        /// lets each reference add its cleanup actions for that network to the shared cleanup
        /// object.
        /// </summary>
        public virtual void ReportActionsForChangeAssignmentType(IProvider provider, int recordNumber, uimpdm_matrixElementType_t newType, DependencyCleanup cleanup)
        {
            var torso = provider.Torso();
            var assignmentRow = torso.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT[recordNumber];
            // The network id comes from the changed assignment row, not from the current network.
            int networkId = assignmentRow.DSDBM_MATRIX_NETWORK_ID;
            var assignmentName = assignmentRow.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME;

            IEnumerable<ZoneWorkgroup> zoneWorkgroupsForChangedAssignment;
            // With no assignment name, only this row's own zone and workgroup are affected.
            if (string.IsNullOrEmpty(assignmentName))
            {
                zoneWorkgroupsForChangedAssignment =
                    new ZoneWorkgroup[]
                    {
                        new ZoneWorkgroup()
                        {
                            ZoneName = assignmentRow.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME,
                            WorkgroupOrAssignmentName = assignmentRow.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME
                        }
                    };
            }
            else // The true zone/workgroup names are hidden behind the assignment name
            {
                // With a name, every row sharing it in any zone is affected, and each yields the
                // name it shows: the assignment name if its replace flag is set, else its
                // workgroup name. This query is deferred, so it is evaluated again each time a
                // reference enumerates it.
                zoneWorkgroupsForChangedAssignment =
                    from row in torso.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT
                    where row.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME == assignmentName
                    let rowReplaceWorkgroupName = row.DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME.ToBool()
                    select new ZoneWorkgroup()
                    {
                        ZoneName = row.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME,
                        WorkgroupOrAssignmentName = rowReplaceWorkgroupName ? row.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME : row.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME
                    };
            }

            foreach (var reference in _assignmentReferences)
            {
                reference.ReportActionsForChangeAssignmentType(provider, networkId, newType, zoneWorkgroupsForChangedAssignment, cleanup);
            }
        }

        public virtual void ReportActionsForDeleteAssignment(IProvider provider, string zoneName, string workgroupOrAssignmentName,
            int networkId, DependencyCleanup cleanup)
        {
            // Every reference reports into the same cleanup object, and none can stop the loop.
            foreach (var reference in _assignmentReferences)
            {
                reference.ReportActionsForDeleteAssignment(provider, zoneName, workgroupOrAssignmentName, networkId, cleanup);
            }
        }

        public virtual bool ValidateDeleteZone(IProvider provider, string zoneName)
        {
            // Checks use the current network id, and the loop stops at the first reference that
            // refuses the delete. With no references the result is true.
            int networkId = TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkId(provider);

            foreach (var reference in _assignmentReferences)
            {
                if (!reference.ValidateDeleteZone(provider, zoneName, networkId))
                    return false;
            }
            return true;
        }

        public bool ValidateDeleteWorkgroup(IProvider provider, IEnumerable<string> workgroupAssignmentNames)
        {
            // Same pattern as the zone check, for a set of workgroup or assignment names at once.
            int networkId = TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkId(provider);

            foreach (var reference in _assignmentReferences)
            {
                if (!reference.ValidateDeleteWorkgroup(provider, workgroupAssignmentNames, networkId))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns a boolean of all the assignmentReferences stating whether any are set to the provided Geographic Zone.
        /// </summary>
        /// <param name="geographicZoneText">The Geographic Zone text to check for.</param>
        /// <returns>True if any of the assignment references are set to the provided Geographic Zone</returns>
        public virtual bool AnyReferenceSetToGeographicZone(IProvider provider, string geographicZoneText)
        {
            // Any stops at the first reference with a row set to that geographic zone. It returns
            // false when the array is empty.
            return _assignmentReferences.Any(reference => reference.AnyRowSetToGeographicZone(provider, geographicZoneText));
        }
    }
}
