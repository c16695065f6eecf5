/*
 * Defines the zone dimension of the DMR matrix. It supplies the base matrix class with the item
 * numbers, field names and label format for zones, and reserves the first two rows as the current
 * zone and the geographic zone. The change handlers run before a zone is deleted, renamed or
 * chosen for a workgroup-linked setting. They block deletion while any selector or assignment
 * still uses the zone, and they carry renames into the assignment tables. `Initialize` registers
 * two database migrations under the numbers 241 and 240. One inserts the geographic zone record
 * and the other removes it, and both shift every stored zone and alpha-label pointer by one to
 * match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;

using Types;
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using TerminalSupportSoftwareResources.Properties;
using XpaCore;

namespace Tiers.TxDmr
{
    public class DmrZones : DmrMatrixDimension, IFeatureModule
    {
        /// <summary>
        /// Record 2 holds the geographic zone. Zone references elsewhere store the record number
        /// minus one, so a stored value of 1 points at this record.
        /// </summary>
        private const int _geographicZoneRecord = 2;
        private const int _geographicZonePointer = _geographicZoneRecord - 1;

        public override string IdField { get { return "DSDBM_MPT_DMR_ZONES_NETWORK_ID"; } }
        public override dsdbm_items_main RawItemNumber { get { return dsdbm_items_main.DSDBM_MPT_DMR_ZONES_CSV; } }
        public override dsdbm_items_main VirtualItemNumber { get { return dsdbm_items_main.DSDBM_VIRTUAL_DMR_ZONES_CSV; } }
        protected override iohp_portable3WayAssignment_t ThreeWayAssignmentType { get { return iohp_portable3WayAssignment_t.IOHP_PORTABLE3WAYASSIGNMENT_ZONES; } }
        protected override dsdbm_alphaLabelType_t AlphaLabelType { get { return dsdbm_alphaLabelType_t.DSDBM_MPT_DMR_ZONES_ALPHA_LABEL_TYPE; } }

        protected override string DimensionNameField { get { return "DSDBM_VIRTUAL_MATRIX_ZONE_NAME"; } }
        protected override string DimensionNameAssignmentField { get { return "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME"; } }
        protected override Func<string> GetDimensionLabelFormat { get { return () => { return Resources.Zone_Tk0_; }; } }
        protected override string LabelRefField { get { return "DSDBM_MPT_DMR_ZONES_LABEL_REF"; } }
        protected override string NotScannableField { get { return "DSDBM_MPT_DMR_ZONE_NOT_SCANNABLE"; } }
        protected override string BackwardsCompatibility38To39ZerothName { get { return Resources.DontUseThisItsForBackwardsCompatibilityOnlyCurrentZone; } }

        /// <remarks>The only line the difference between this and the base function is the geographic zone.</remarks>
        public virtual string DimensionNameRowOne(IProvider provider)
        {
            // Reads the default name of record 2 through the base class, in the same way row zero
            // gives the current zone name.
            return GetRecordDefault(provider, _geographicZoneRecord);
        }

        /// <remarks>The zeroth is the current zone, in some situations it might also be called the Geofencing zone. For simplicity, I continue to use Current.</remarks>
        public override IEnumerable<string> GetSpecialDimensionNames(IProvider provider)
        {
            // The order matters: index 0 is the current zone and index 1 is the geographic zone,
            // the same rows that `CurrentZoneName` and `GeographicZoneName` read.
            return new[] { DimensionNameRowZero(provider), DimensionNameRowOne(provider) };
        }
        public string CurrentZoneName(IProvider provider)
        {
            return DimensionNameRowZero(provider);
        }
        public string GeographicZoneName(IProvider provider)
        {
            return DimensionNameRowOne(provider);
        }

        #region IFeatureModule
        public override void Initialize(ITierHooks tierHooks)
        {
            base.Initialize(tierHooks);
            // The base registrations run first. After them, the forward hook adds the geographic
            // zone record and the backward hook removes it.
            tierHooks.RegisterForwardsCompatibility(TierType.TxDmr, 241, BackwardsCompatibilityAddGeographicZone);
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 240, BackwardsCompatibilityRemoveGeographicZone);
        }
        #endregion

        #region Change handlers
        /// <summary>
        /// The blocking checks run in order, and the method returns false at the first one that
        /// fails, so nothing is changed yet. Only after every check passes does it delete the
        /// zone's intra-network assignment rows and clear its voice annunciation file name, then
        /// return true.
        /// </summary>
        public bool ValidateDeleteZone(ITier tier, int zoneRecordNumber)
        {
            // Cross-Network Assignment. The zone could also currently be being deliberately assigned to another network with a cross network assignment, so dont assume its safe to delete anyway.
            int networkRecord = tier.CurrentProvider.Items[(int)VirtualItemNumber].Fields[IdField].ValueLong(zoneRecordNumber);
            string zone = tier.CurrentProvider.Items[(int)VirtualItemNumber].Fields["DSDBM_VIRTUAL_MATRIX_ZONE_NAME"].ValueString(zoneRecordNumber);
            if (TierSupportHelpers.Support(tier).DmrAssignments.GetCrossNetworkAssignmentsForZone(tier.CurrentProvider, networkRecord, zone).Any())
            {
                tier.Messenger.Notify(Resources.CannotRemoveZoneDueToCrossNetworkAssignments);
                return false;
            }

            // 3-way Selector Assignment
            if (tier.IsPortable())
            {
                IDbItem threeWayAssignmentItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_NETWORK_ID_TRUNKED];
                // Finds the trunked network record with the same network ID, so that the 3-way
                // selector settings of that network can be read.
                int networkRecordNumber = threeWayAssignmentItem.Fields["DSDBM_MPT_DMR_NETWORK_ID_TRUNKED"].FindLong(networkRecord);
                // The zone blocks deletion only when this network's 3-way selector is set to zones
                // and the zone name sits in one of its positions.
                if (threeWayAssignmentItem.Fields["DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED"].ValueLong(networkRecordNumber) ==  (int)iohp_portable3WayAssignment_t.IOHP_PORTABLE3WAYASSIGNMENT_ZONES && TierSupportHelpers.Support(tier).TrunkedSelectors.IsValueAssignedToAny3WayPosition(threeWayAssignmentItem, networkRecordNumber, zone))
                {
                    tier.Messenger.Notify(Resources.CannotRemoveZoneDueToThreeWaySelectorAssignment);
                    return false;
                }

                // 16-way.
                var sixteenWayAssignmentType = TierSupportHelpers.Support(tier).TrunkedSelectors.Get16WayAssignmentType(tier.CurrentProvider);
                // The 16-way check applies only in network list-filter mode. The 16-way assignment
                // type picks the option field to search: zones use DSDBM_16_WAY_OPTION_TRUNKED and
                // filters use DSDBM_16_WAY_OPTION_FILTER_TRUNKED.
                if (TierSupportHelpers.Support(tier).TrunkedSelectors.GetSelectorAssignmentMode(tier.CurrentProvider) == pcapps_chanListTypeSelect_t.IOHP_LISTFILTERTYPE_NETWORK)
                {
                    if (((sixteenWayAssignmentType == iohp_portable16WayAssignment_t.IOHP_PORTABLE16WAYASSIGNMENT_ZONES)
                        && (TierSupportHelpers.Support(tier).TrunkedSelectors.IsValueAssignedTo16WayPostionForCurrentNetwork(tier.CurrentProvider, zone, "DSDBM_16_WAY_OPTION_TRUNKED")))
                        || ((sixteenWayAssignmentType == iohp_portable16WayAssignment_t.IOHP_PORTABLE16WAYASSIGNMENT_FILTERS)
                        && (TierSupportHelpers.Support(tier).TrunkedSelectors.IsValueAssignedTo16WayPostionForCurrentNetwork(tier.CurrentProvider, zone, "DSDBM_16_WAY_OPTION_FILTER_TRUNKED"))))
                    {
                        tier.Messenger.Notify(Resources.CannotRemoveZoneDueToSixteenWaySelectorAssignment);
                        return false;
                    }
                }
            }

            // Intra-Network Assignment
            if (!TierSupportHelpers.Support(tier).AssignmentReferences.ValidateDeleteZone(tier.CurrentProvider, zone))
            {
                // Returns false without a message here; any message comes from the
                // `AssignmentReferences` check itself.
                return false;
            }

            // Intra-Network Assignment - remove assignment
            IDbItem assignmentsItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_DMR_ZONE_ASSIGNMENTS_CSV];
            // Matches are deleted from the highest record number down, so removing one record does
            // not shift the numbers of the matches still to be deleted.
            foreach (int recordNumber in assignmentsItem.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME"].FindMatchesString(zone).Reverse())
            {
                assignmentsItem.DeleteRecord(recordNumber);
            }

            // Voice annunciation. This function doesn't need the 'unclear' pass as there will only ever be one zone audio item.
            TierSupportHelpers.Support(tier).VoiceAnnunciation.ClearVoiceAnnunciationFileNameIfRequired(tier, uicmau_voiceAnnunciationIndicatorId_t.DSDBM_MPT_ZONE_AUDIO, zoneRecordNumber);
            return true;
        }

        public bool OnChangeZoneName(ITier tier, int recordNr, string value)
        {
            // The name is trimmed before validation, so surrounding spaces are neither checked nor
            // carried into the assignment tables.
            value = value.Trim();
            if (TierSupportHelpers.Support(tier).Matrix.IsNewDimensionMemberNameValid(tier, MatrixDimension.Zone, value))
            {
                // Reads the name the record holds before this change, so that assignment rows and
                // selector positions still holding the old text can be found and rewritten.
                string assignmentValue = tier.CurrentProvider.Items[(int)VirtualItemNumber].Fields["DSDBM_VIRTUAL_MATRIX_ZONE_NAME"].ValueString(recordNr);
                TierSupportHelpers.Support(tier).Matrix.UpdateAssignmentDimensionMemberNames(tier.CurrentProvider, MatrixDimension.Zone, assignmentValue, value);

                // Selector position names are updated only on portables, the same devices on which
                // deletion checks the 3-way and 16-way selectors. Both 16-way option fields are
                // passed, each with its matching assignment type.
                if (tier.IsPortable())
                {
                    Update3WayAssignmentPositionName(tier.CurrentProvider, assignmentValue, value);
                    Update16WayAssignmentPositionName(tier.CurrentProvider, "DSDBM_16_WAY_OPTION_FILTER_TRUNKED", assignmentValue, value, iohp_portable16WayAssignment_t.IOHP_PORTABLE16WAYASSIGNMENT_FILTERS);
                    Update16WayAssignmentPositionName(tier.CurrentProvider, "DSDBM_16_WAY_OPTION_TRUNKED", assignmentValue, value, iohp_portable16WayAssignment_t.IOHP_PORTABLE16WAYASSIGNMENT_ZONES);
                }
                int networkId = TierSupportHelpers.Support(tier).TrunkedNetworks.GetCurrentNetworkId(tier.CurrentProvider);
                // Assignment references are renamed within the current network only, using that
                // network's ID.
                TierSupportHelpers.Support(tier).AssignmentReferences.OnZoneNameChanged(tier.CurrentProvider, assignmentValue, value, networkId);

                return true;
            }

            // An invalid name returns false and changes nothing.
            return false;
        }

        /// <summary>
        /// Each of these handlers passes the item and field holding the workgroup linked to that
        /// zone setting. The zone can be chosen only if at least one workgroup is available for it.
        /// </summary>
        public bool OnChangeStartupZone(IProvider provider, string zoneName, int recordNumber)
        {
            return CanAssociatedWorkgroupFieldBeSet(provider, zoneName, recordNumber, (int)dsdbm_items_main.DSDBM_MPT_DMR_APPS_CSV, "DSDBM_DMR_STARTUP_WORKGROUP_NAME");
        }
        public bool OnChangeHomeZone(IProvider provider, string zoneName, int recordNumber)
        {
            return CanAssociatedWorkgroupFieldBeSet(provider, zoneName, recordNumber, (int)dsdbm_items_main.DSDBM_MPT_DMR_APPS_CSV, "DSDBM_DMR_HOME_WORKGROUP_NAME");
        }
        public bool OnChangeSubscriptionZone(IProvider provider, string zoneName, int recordNumber)
        {
            return CanAssociatedWorkgroupFieldBeSet(provider, zoneName, recordNumber, (int)dsdbm_items_main.DSDBM_VIRTUAL_DMR_SUBSCRIPTION_CSV, "DSDBM_GROUP_MEMBERSHIP_WORKGROUP_NAME");
        }
        public bool OnChangeEmergencyZoneName(IProvider provider, string zoneName, int recordNumber)
        {
            return CanAssociatedWorkgroupFieldBeSet(provider, zoneName, recordNumber, (int)dsdbm_items_main.DSDBM_MPT_DMR_EMERGENCY_CSV, "DSDBM_EMERGENCY_WORKGROUP_NAME");
        }
        public bool OnChangeGpsZoneName(IProvider provider, string zoneName, int recordNumber)
        {
            return CanAssociatedWorkgroupFieldBeSet(provider, zoneName, recordNumber, (int)dsdbm_items_main.DSDBM_DMR_GPS_MANUAL_SEND_CSV, "DSDBM_GPS_MANUAL_SEND_WORKGROUP_NAME");
        }
        /// <summary>
        /// Builds the list of workgroups the selected zone allows for this field and record. An
        /// empty list returns false and writes nothing. Otherwise a stored workgroup missing from
        /// the list is replaced with the first entry, and the method returns true. For example, a
        /// stored "A" with the list {B, C} becomes "B".
        /// </summary>
        private bool CanAssociatedWorkgroupFieldBeSet(IProvider provider, string zonename, int recordNumber, int workgroupItem, string workgroupUiid)
        {
            ComboItems comboItems = new ComboItems();
            TierSupportHelpers.Support(provider).DmrWorkgroups.GetWorkgroupsComboItems(provider, comboItems, workgroupUiid, recordNumber, zonename);

            if (comboItems.Count > 0)
            {
                IDbField contactArrayNameField = provider.Items[workgroupItem].Fields[workgroupUiid];

                if (!comboItems.ContainsKey(contactArrayNameField.ValueString(recordNumber)))
                {
                    contactArrayNameField.ValueString(recordNumber, comboItems.First().Key);
                }

                return true;
            }
            return false;
        }
        #endregion

        #region Backwards Compatibility
        /// <summary>
        /// After records move up by one, the alpha-label pointers and the other-zones references
        /// must move with them.
        /// </summary>
        protected override void BackwardsCompatibilityIncrementRecordPointers(IProvider destProvider)
        {
            BackwardsCompatibilityIncrementAlphaLabelRecordPointers(destProvider);
            UpdatePointers(destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_OTHER_ZONES_CSV].Fields["DSDBM_MATRIX_ZONE_REF"], 1);
        }

        /// <summary>
        /// In source, two rows at top are Current & Geographic.
        /// In destination, they will be translated to be 3 & 4. Adding the geographic zone is separate.
        /// </summary>
        internal bool BackwardsCompatibilityRemoveGeographicZone(ITier tier, IProvider sourceProvider, IProvider destProvider)
        {
            // The expected geographic zone name comes from the tier's current provider. It is used
            // to confirm that the destination record really is the geographic zone before anything
            // is removed.
            string geographicZoneText = GeographicZoneName(tier.CurrentProvider);

            // The geographical zone is a network-specific record.
            IDbItem networksItem = destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_ZONES_CSV];
            IDbItem alphaLabelItem = destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_ALPHA_LABEL_CSV];
            IDbField alphaLabelField = alphaLabelItem["DSDBM_ALPHA_LABEL_LABEL"];

            // The label reference of record 2 plus one gives the alpha-label record number. For
            // example, a reference of 5 means label record 6.
            int networkLabelAlphaNumber = networksItem["DSDBM_MPT_DMR_ZONES_LABEL_REF"].ValueLong(_geographicZoneRecord) + 1;

            // If that label does not hold the geographic zone name, the layout is not the expected
            // one, so the method stops with a failure message.
            if (alphaLabelField.ValueString(networkLabelAlphaNumber) != geographicZoneText)
            {
                tier.Messenger.Notify(Resources.CouldNotFind_RecordFor_CannotContinue, NotifyStyle.Failure, geographicZoneText, networksItem.Description);
                return false;
            }

            alphaLabelField.ValueString(networkLabelAlphaNumber, string.Empty);

            // If the geographic zone was used in a workgroup, tell the user to reassign/delete before this can continue.
            IDbField groupAddressRef = destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_SUBSCRIPTION_CSV].Fields["DSDBM_MPT_GROUP_ZONE_REF"];
            // A subscription record whose zone reference is 1 still uses the geographic zone, and
            // the older version has no such zone to point at.
            if (groupAddressRef.RecordNumbers.Any(r => groupAddressRef.ValueLong(r) == _geographicZonePointer))
            {
                tier.Messenger.Notify(Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion_Multiple, NotifyStyle.Failure, geographicZoneText, Resources.MyWorkgroups);
                return false;
            }

            // Deletes the zone record, then unlinks its label from the doubly linked label chain.
            // For example, when label 6 is removed, label 5's next link takes label 6's next, and
            // label 7's previous link takes label 6's previous.
            networksItem.DeleteRecord(_geographicZoneRecord);
            alphaLabelItem["DSDBM_ALPHA_LABEL_NEXT_ITEM"].ValueLong(networkLabelAlphaNumber - 1, alphaLabelItem["DSDBM_ALPHA_LABEL_NEXT_ITEM"].ValueLong(networkLabelAlphaNumber));
            alphaLabelItem["DSDBM_ALPHA_LABEL_PREV_ITEM"].ValueLong(networkLabelAlphaNumber + 1, alphaLabelItem["DSDBM_ALPHA_LABEL_PREV_ITEM"].ValueLong(networkLabelAlphaNumber));
            // Every alpha-label pointer then moves down by one, with no per-record callback.
            BackwardsCompatibilityAdjustAlphaLabelRecordPointers(destProvider, -1, null);

            // Geo Fencing
            UpdateGeoFencingPointers(destProvider, dsdbm_items_main.DSDBM_ZONE_NEIGHBOUR_CSV, "DSDBM_GEO_FENCING_DEFAULT_ACTION", "DSDBM_GEO_FENCING_DEFAULT_ACTION_REF", -1);
            UpdateGeoFencingPointers(destProvider, dsdbm_items_main.DSDBM_GEO_ZONE_NEIGHBOUR_CSV, "DSDBM_GEO_FENCING_ACTION", "DSDBM_GEO_FENCING_ACTION_REF", -1);

            // Geographic Zones
            MigrateToGeographicZone(destProvider, dsdbm_items_main.DSDBM_MPT_DMR_EMERGENCY_CSV, "DSDBM_EMERGENCY_ZONE_REF", "DSDBM_EMERGENCY_USE_GEOGRAPHIC_ZONE");
            // The older version keeps no geographic-zone flag column. Records that pointed at the
            // geographic zone get their flag set from that pointer before the pointer is shifted.
            MigrateToGeographicZone(destProvider, dsdbm_items_main.DSDBM_DMR_GPS_MANUAL_SEND_CSV, "DSDBM_GPS_MANUAL_SEND_ZONE_REF", "DSDBM_GPS_MANUAL_SEND_USE_GEOGRAPHIC_ZONE");

            // Zone Pointers
            UpdatePointers(groupAddressRef, -1);
            // Remaining zone references in subscriptions and other-zones drop by one, because the
            // deleted record sat below them.
            UpdatePointers(destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_OTHER_ZONES_CSV].Fields["DSDBM_MATRIX_ZONE_REF"], -1);

            // The selector zone pointers move the same way. The trailing comments name the
            // selector columns that are adjusted.
            BackwardsCompatibilityAdjust3WayPointers(destProvider, -1, false, true); // Zone.
            BackwardsCompatibilityAdjust16WayPointers(destProvider, -1, false, true); // Zone and Filter.
            return true;
        }

        /// <summary>
        /// In source, two rows at top are Current & Geographic.
        /// In destination, they will be translated to be 3 & 4.
        /// </summary>
        internal void BackwardsCompatibilityAddGeographicZone(ITier tier, IProvider sourceProvider, IProvider destProvider)
        {
            // This one name is used twice: to rename existing labels that would clash with it and
            // to label the new record. The clash renaming runs first, so the inserted zone is the
            // only label with that name.
            string geographicZoneText = GeographicZoneName(tier.CurrentProvider);

            // All 3,4 list items are going to translate to 4,5.
            // - If any are "Geographic Zone" they need to be changed to "Geographic Zone1".
            BackwardsCompatibilityAdjustAlphaLabelRecordPointers(destProvider, 1, (alphaLabelItem, recordNumber) => UpdateLabelIfRequired(tier.Messenger, alphaLabelItem, recordNumber, geographicZoneText));

            // Index 0  - Current Zone
            // Index 1  - Geographic Zone
            BackwardsCompatibilityCreateNewRecord(destProvider, _geographicZoneRecord, geographicZoneText);

            // Geo Fencing
            UpdateGeoFencingPointers(destProvider, dsdbm_items_main.DSDBM_ZONE_NEIGHBOUR_CSV, "DSDBM_GEO_FENCING_DEFAULT_ACTION", "DSDBM_GEO_FENCING_DEFAULT_ACTION_REF", 1);
            // Exception-zone pointers in both neighbour tables move up by one, past the inserted
            // row.
            UpdateGeoFencingPointers(destProvider, dsdbm_items_main.DSDBM_GEO_ZONE_NEIGHBOUR_CSV, "DSDBM_GEO_FENCING_ACTION", "DSDBM_GEO_FENCING_ACTION_REF", 1);

            // Geographic Zones
            MigrateFromGeographicZone(sourceProvider, destProvider, dsdbm_items_main.DSDBM_MPT_DMR_EMERGENCY_CSV, "DSDBM_EMERGENCY_ZONE_REF", "DSDBM_EMERGENCY_USE_GEOGRAPHIC_ZONE");
            // The geographic-zone flags are read from the source provider, because the destination
            // records are being rewritten during this step.
            MigrateFromGeographicZone(sourceProvider, destProvider, dsdbm_items_main.DSDBM_DMR_GPS_MANUAL_SEND_CSV, "DSDBM_GPS_MANUAL_SEND_ZONE_REF", "DSDBM_GPS_MANUAL_SEND_USE_GEOGRAPHIC_ZONE");

            // Zone Pointers
            UpdatePointers(destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_SUBSCRIPTION_CSV].Fields["DSDBM_MPT_GROUP_ZONE_REF"], 1);
            // Subscription and other-zones references move up by one, so they keep pointing at the
            // same zones after the insert.
            UpdatePointers(destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_OTHER_ZONES_CSV].Fields["DSDBM_MATRIX_ZONE_REF"], 1);

            // The selector zone pointers are shifted in the same direction as every other zone
            // reference.
            BackwardsCompatibilityAdjust3WayPointers(destProvider, 1, false, true); // Zone.
            BackwardsCompatibilityAdjust16WayPointers(destProvider, 1, false, true); // Zone and Filter.
        }

        /// <summary>
        /// A label equal to the geographic zone name, ignoring case, gets "1" appended, and the
        /// user is warned with the old and new names. Other labels are left alone.
        /// </summary>
        private void UpdateLabelIfRequired(IMessenger messenger, IDbItem alphaLabelItem, int recordNumber, string geographicZoneText)
        {
            var alphaLabelLabelField = alphaLabelItem.Fields["DSDBM_ALPHA_LABEL_LABEL"];
            string oldName = alphaLabelLabelField.ValueString(recordNumber);
            if (oldName.EqualsIgnoreCase(geographicZoneText))
            {
                string newName = $"{oldName}1";
                alphaLabelLabelField.ValueString(recordNumber, newName);

                messenger.Notify(Resources.TheValueOf_Tk0_IsInvalidForThe_Tk1_ItWillBeSetTo_Tk2, NotifyStyle.Warning, oldName, Resources.TrunkedZoneLabel, newName);
            }
        }

        /// <summary>
        /// Only records whose action is the exception-zone status hold a zone pointer. Those
        /// pointers move by `difference`, and every other record is left untouched.
        /// </summary>
        private static void UpdateGeoFencingPointers(IProvider destProvider, dsdbm_items_main itemNumber, string actionUiid, string zoneUiid, int difference)
        {
            IDbItem itemHandler = destProvider.Items[(int)itemNumber];
            foreach (int recordNumber in itemHandler.RecordNumbers)
            {
                if (itemHandler[actionUiid].ValueLong(recordNumber) == (int)uicmau_geoFencingStatus_t.DSDBM_EXCEPTION_ZONE)
                {
                    itemHandler[zoneUiid].ValueLong(recordNumber, itemHandler[zoneUiid].ValueLong(recordNumber) + difference);
                }
            }
        }

        /// <summary>
        /// For each record, the flag is enabled when the zone pointer is 1, the geographic zone.
        /// The pointer is then passed to `UpdatePointerIfRequired` with -1. For example, pointer 1
        /// sets the flag, and pointer 3 leaves it off before the adjustment.
        /// </summary>
        private static void MigrateToGeographicZone(IProvider destProvider, dsdbm_items_main itemNumber, string zoneUiid, string geographicZoneUiid)
        {
            IDbItem itemHandler = destProvider.Items[(int)itemNumber];
            IDbField zoneField = itemHandler[zoneUiid];
            foreach (int recordNumber in itemHandler.RecordNumbers)
            {
                itemHandler[geographicZoneUiid].ValueLong(recordNumber, (int)(zoneField.ValueLong(recordNumber) == _geographicZonePointer).ToEnable());
                UpdatePointerIfRequired(zoneField, -1, recordNumber);
            }
        }

        /// <summary>
        /// Walks the source records and writes the destination record with the same number. A set
        /// flag restores pointer 1. Any other record has its pointer passed to
        /// `UpdatePointerIfRequired` with +1 to make room for the inserted row.
        /// </summary>
        private static void MigrateFromGeographicZone(IProvider sourceProvider, IProvider destProvider, dsdbm_items_main itemNumber, string zoneUiid, string geographicZoneUiid)
        {
            IDbItem sourceItemHandler = sourceProvider.Items[(int)itemNumber];
            IDbField destZoneField = destProvider.Items[(int)itemNumber][zoneUiid];
            foreach (int recordNumber in sourceItemHandler.RecordNumbers)
            {
                if (sourceItemHandler[geographicZoneUiid].ValueLong(recordNumber) == (int)Tribool.True)
                {
                    destZoneField.ValueLong(recordNumber, _geographicZonePointer);
                }
                else
                {
                    UpdatePointerIfRequired(destZoneField, 1, recordNumber);
                }
            }
        }
        #endregion

        #region VersionManager
        public void OnPostTransferFromDmrToMultiProtocol(IProvider provider)
        {
            // Label types that have no DMR T3 label list are skipped.
            if (!AlphaLabelHelper.DmrT3Labels.ContainsKey(AlphaLabelType)) { return; }

            IDbItem doesntMatterRawItem = provider.Items[(int)RawItemNumber];
            // The two default names are excluded, so the label field is only made to contain the
            // user-visible zone names from the T3 list.
            List<string> defaultZoneNames = new List<string> { CurrentZoneName(provider), GeographicZoneName(provider) };
            List<string> allZoneNames = AlphaLabelHelper.DmrT3Labels[AlphaLabelType].Where(zone => !defaultZoneNames.Contains(zone.Item2)).Select(zone => zone.Item2).ToList();
            AlphaLabelHelper.EnsureItemLabelField(doesntMatterRawItem, doesntMatterRawItem.Fields["DSDBM_VIRTUAL_MATRIX_ZONE_NAME"], allZoneNames, AlphaLabelType);
        }
        #endregion
    }
}
