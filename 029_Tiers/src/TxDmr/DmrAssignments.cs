/*
 * Reads, checks and updates matrix assignment records kept in a provider's raw and virtual item
 * tables. Query methods filter the records by element type, cross-mapping network, workgroup, zone
 * or conventional channel. Validation methods report each failure through the tier's messenger and
 * return false, and some hand the checks to helpers reached through TierSupportHelpers.Support.
 * Write methods set the current network id on a virtual record, add a prefix/ident pair to the
 * individuals table when it is missing, and swap cross-mapping network ids when a network id
 * changes.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Tiers;
using Garteno.Utilities;

namespace Tiers.TxDmr
{
    /// <summary>
    /// Specialises ItemPair by supplying the id field and the raw and virtual item numbers that the
    /// inherited code and the queries below use.
    /// </summary>
    class DmrAssignments : ItemPair
    {
        public string AssignmentNameField { get { return "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME"; } }
        public override string IdField { get { return "DSDBM_MATRIX_NETWORK_ID"; } }
        public override dsdbm_items_main RawItemNumber { get { return dsdbm_items_main.I171_RAW_MATRIX_ASSIGNMENTS; } }
        public override dsdbm_items_main VirtualItemNumber { get { return dsdbm_items_main.I2005_VIRTUAL_MATRIX_ASSIGNMENTS_MAIN; } }

        /// <summary>
        /// Writes the current trunked network id into the virtual assignment record whose number
        /// equals the item's RecordCount, so the id field follows the active network.
        /// </summary>
        public void PostAddProcessing(Types.IProvider provider)
        {
            var virtualAssignments = provider.Items[(int)dsdbm_items_main.I2005_VIRTUAL_MATRIX_ASSIGNMENTS_MAIN];
            virtualAssignments.Fields[IdField].set_ValueLong(virtualAssignments.RecordCount, TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkId(provider));
        }

        /// <summary>
        /// The default of -1 means "any network": no id is looked up, and the method returns true
        /// if any raw record has the DMR element type. For another value, the network id is read
        /// from that record of item 106, and only DMR records whose cross-mapping network equals
        /// that id count.
        /// </summary>
        public virtual bool CrossNetworkAssignmentsExist(Types.IProvider provider, int networkRecordNumber = -1)
        {
            int networkId = networkRecordNumber == -1 ? -1 : provider.Items[106].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(networkRecordNumber);
            Types.IDbItem assignments = provider.Items[(int)RawItemNumber];
            // IsEmpty is negated, so the result is true when at least one record matches. It is
            // false for an empty raw item.
            return !(from recordNumber in assignments.RecordNumbers
                     where (networkId == -1 || assignments.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK"].get_ValueLong(recordNumber) == networkId) && assignments.Fields["DSDBM_MATRIX_ELEMENT_TYPE"].get_ValueLong(recordNumber) == (long)uimpdm_matrixElementType_t.DMR
                     select recordNumber).IsEmpty();
        }

        public IEnumerable<int> GetCrossNetworkAssignmentsForWorkgroup(Types.IProvider provider, int networkId, string workgroupName)
        {
            // Passing an empty zone name turns off the zone filter, so only the network, the DMR
            // type and the workgroup decide which records match.
            return GetCrossNetworkAssignmentsForWorkgroupOrZone(provider, networkId, workgroupName, string.Empty);
        }

        public IEnumerable<int> GetCrossNetworkAssignmentsForZone(Types.IProvider provider, int networkId, string zoneName)
        {
            // Passing an empty workgroup name turns off the workgroup filter, so only the network,
            // the DMR type and the zone decide which records match.
            return GetCrossNetworkAssignmentsForWorkgroupOrZone(provider, networkId, string.Empty, zoneName);
        }
        
        /// <summary>
        /// The result is a deferred query, so it runs again against the current raw records each
        /// time it is enumerated. If both names are empty, it yields every DMR record cross-mapped
        /// to the network.
        /// </summary>
        private IEnumerable<int> GetCrossNetworkAssignmentsForWorkgroupOrZone(Types.IProvider provider, int networkId, string workgroupName, string zoneName)
        {
            Types.IDbItem assignments = provider.Items[(int)RawItemNumber];
            return from recordNumber in assignments.RecordNumbers
                   where assignments.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK"].get_ValueLong(recordNumber) == networkId
                   where assignments.Fields["DSDBM_MATRIX_ELEMENT_TYPE"].get_ValueLong(recordNumber) == (long)uimpdm_matrixElementType_t.DMR
                   where string.IsNullOrEmpty(workgroupName) || assignments.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_WORKGROUP"].get_ValueString(recordNumber) == workgroupName
                   where string.IsNullOrEmpty(zoneName) || assignments.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_ZONE"].get_ValueString(recordNumber) == zoneName
                   select recordNumber;
        }

        public bool IsAssignmentNameInUse(Types.IProvider provider, string workgroupOrAssignmentName)
        {
            // Uses the default string equality, so the match is case-sensitive. Names from every
            // virtual record are compared, empty ones included.
            return AssignmentNames(provider).Contains(workgroupOrAssignmentName);
        }

        private IEnumerable<string> AssignmentNames(Types.IProvider provider)
        {
            Types.IDbItem item = provider.Items[(int)VirtualItemNumber];

            return from recordNumber in item.RecordNumbers
                   select item.Fields[AssignmentNameField].get_ValueString(recordNumber);
        }

        /// <summary>
        /// The checks run in a fixed order: reserved word, clash with a workgroup name, then a
        /// duplicate in the same zone. Each failure posts its own message and stops. An empty or
        /// null name is accepted without any check.
        /// </summary>
        public bool IsAssignmentNameValid(Types.ITier tier, string name, int assignmentRecordNumber)
        {
            if (string.IsNullOrEmpty(name))
                return true;

            if (name == Resources.FromSelector)
            {
                tier.Messenger.Notify(Resources.Tk0_CannotBeUsedAsItIsReservedByTheSystem, Types.NotifyStyle.Error, name);
                return false;
            }

            // A non-zero count means some DMR workgroup already uses this name, and names must not
            // be shared between workgroups and assignments.
            if (tier.CurrentProvider.Items[(int)TierSupportHelpers.Support(tier).DmrWorkgroups.VirtualItemNumber].Fields["DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME"].CountMatchesString(name) != 0)
            {
                var message = string.Format(Resources.Tk0_IsInUseAsAnAssignmentOrWorkgroupName, name);
                tier.Messenger.Notify(message, Types.NotifyStyle.Error);
                return false;
            }

            var assignmentItem = tier.CurrentProvider.Items[(int)VirtualItemNumber];
            // The record's own zone scopes the duplicate check, so the same assignment name may
            // appear in different zones.
            var zoneName = assignmentItem.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME"].get_ValueString(assignmentRecordNumber);

            // The record being edited is left out. For example, if records 3 and 5 are both in
            // zone "A" and record 3 is named "X", validating "X" for record 5 fails. Validating
            // "X" for record 3 itself passes.
            if ((from recordNumber in assignmentItem.RecordNumbers
                 where recordNumber != assignmentRecordNumber
                 where assignmentItem.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME"].get_ValueString(recordNumber) == zoneName
                 where assignmentItem.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME"].get_ValueString(recordNumber) == name
                 select recordNumber).Any())
            {
                var message = string.Format(Resources.Tk0_IsInUseAsAnAssignmentNameInThisZone, name);
                tier.Messenger.Notify(message, Types.NotifyStyle.Error);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Enabling the replacement requires an assignment name. Disabling goes ahead even when the
        /// name is empty.
        /// </summary>
        public bool OnChangeReplaceWorkgroupName(Types.ITier tier, dsdbm_enable_t value, int recordNumber)
        {
            var assignmentsItem = tier.CurrentProvider.Items[(int)VirtualItemNumber];
            var assignmentName = assignmentsItem.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME"].get_ValueString(recordNumber);
            var workgroupName = assignmentsItem.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME"].get_ValueString(recordNumber);
            if (value == dsdbm_enable_t.D1_DSDBM_ENABLED && string.IsNullOrEmpty(assignmentName))
            {
                tier.Messenger.Notify(Resources.PleaseSpecifyAssignmentName, Types.NotifyStyle.Error);
                return false;
            }

            var zoneName = assignmentsItem.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME"].get_ValueString(recordNumber);
            var networkId = TierSupportHelpers.Support(tier).TrunkedNetworks.GetCurrentNetworkId(tier.CurrentProvider);
            // Changes to assignment references are left to AssignmentReferences, which is given
            // the record's zone, workgroup and assignment names along with the current network id.
            TierSupportHelpers.Support(tier).AssignmentReferences.OnReplaceWorkgroupNameChanged(tier.CurrentProvider, value, zoneName, workgroupName, assignmentName, networkId);
            
            return true;
        }


        /// <summary>
        /// Adds the prefix/ident pair for a group number to the raw talkgroup/individuals table.
        /// The ident depends on the record's element type and the current network, and the prefix
        /// is taken from that network.
        /// </summary>
        public void UpdateMpt1343OrDmrNumberDependencies(Types.ITier tier, int groupNumber, int recordNumber)
        {
            int networkRecordNumber = TierSupportHelpers.Support(tier).TrunkedNetworks.GetCurrentNetworkRecordNumber(tier.CurrentProvider);

            // The element type is read from the virtual record so that the ident is worked out for
            // MPT or DMR as the record requires.
            uimpdm_matrixElementType_t type = (uimpdm_matrixElementType_t)tier.CurrentProvider.Items[(int)VirtualItemNumber].Fields["DSDBM_MATRIX_ELEMENT_TYPE"].get_ValueLong(recordNumber);
            
            int ident = TierSupportHelpers.Support(tier).Matrix.GetMpt1327OrDmrIdent(tier.CurrentProvider, groupNumber, networkRecordNumber, type);
            int prefix = TierSupportHelpers.Support(tier).TrunkedNetworks.GetMpt1327OrDmrPrefixForNetwork(tier.CurrentProvider, networkRecordNumber);
            var individualItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.I173_RAW_MATRIX_TALKGROUPS_INDIVIDUALS];
            var prefixField = individualItem.Fields["DSDBM_TALKGROUP_INDIVIDUAL_PREFIX"];
            var identField = individualItem.Fields["DSDBM_TALKGROUP_INDIVIDUAL_IDENT"];

            // ignore if already exists
            if ((from record in individualItem.RecordNumbers
                where prefixField.get_ValueLong(record) == prefix
                where identField.get_ValueLong(record) == ident
                select record).Any())
                return;

            // Only the prefix and ident fields are set on the new record here.
            var newRecord = individualItem.AddRecord();

            prefixField.set_ValueLong(newRecord, prefix);
            identField.set_ValueLong(newRecord, ident);
        }        

        /// <summary>
        /// Reads the record's prefix and ident through the provider's field accessor and checks
        /// them together with the candidate number. The helper's error message is shown when the
        /// check fails.
        /// </summary>
        public bool Validate1343Number(Types.ITier tier, int value, int recordNumber)
        {

            var prefix = tier.CurrentProvider.get_Field("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX").get_ValueLong(recordNumber);
            var ident = tier.CurrentProvider.get_Field("DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT").get_ValueLong(recordNumber);

            ValidationResult validationResult = TierSupportHelpers.Support(tier).FleetIdentity.ValidateMpt1343OrDmrNumber(prefix, ident, value);

            if (!validationResult.Successful)
            {
                tier.Messenger.Notify(validationResult.ErrorMessage, Types.NotifyStyle.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The number already stored for the record is checked against the new prefix, with zero
        /// passed for the ident, which is not being edited.
        /// </summary>
        public bool ValidationPrefix(Types.ITier tier, int prefix, int recordNumber)
        {
            var numOrIdent = tier.CurrentProvider.get_Field("DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER").get_ValueLong(recordNumber);

            return TierSupportHelpers.Support(tier).FleetIdentity.ValidateNumAndPrefixOrIdentAreNotBothSet(tier.Messenger, numOrIdent, prefix, 0);
        }

        /// <summary>
        /// Mirrors ValidationPrefix: the stored number is checked against the new ident, with zero
        /// passed for the prefix.
        /// </summary>
        public bool ValidationIdent(Types.ITier tier, int ident, int recordNumber)
        {
            int numOrIdent = tier.CurrentProvider.get_Field("DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER").get_ValueLong(recordNumber);

            return TierSupportHelpers.Support(tier).FleetIdentity.ValidateNumAndPrefixOrIdentAreNotBothSet(tier.Messenger, numOrIdent, 0, ident);
        }

        public virtual uimpdm_matrixElementType_t GetAssignmentType(Types.IProvider provider, int recordNr)
        {
            return (uimpdm_matrixElementType_t)provider.Items[(int)dsdbm_items_main.I2005_VIRTUAL_MATRIX_ASSIGNMENTS_MAIN].Fields["DSDBM_MATRIX_ELEMENT_TYPE"].get_ValueLong(recordNr);
        }

        /// <summary>
        /// A record matches only when it is conventional and both its zone and its channel-or-group
        /// value equal the given ones.
        /// </summary>
        private IEnumerable<int> GetConventionalAssignmentsByZoneChannel(Types.IProvider provider, int zoneId, int channelNumber)
        {
            Types.IDbItem assignments = provider.Items[(int)RawItemNumber];
            return from record in assignments.RecordNumbers
                   where assignments.Fields["DSDBM_MATRIX_ELEMENT_TYPE"].get_ValueLong(record) == (long)uimpdm_matrixElementType_t.CONVENTIONAL
                   where assignments.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_CHANNEL_OR_GROUP"].get_ValueLong(record) == channelNumber
                   where assignments.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CONVENTIONAL_ZONE"].get_ValueLong(record) == zoneId
                   select record;
        }

        /// <summary>
        /// A channel cannot be hidden while any conventional assignment refers to its zone and
        /// channel number.
        /// </summary>
        public bool ValidateChangeChannelToHidden(Types.ITier tier, int channelRecord)
        {
            var channelItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.I5_CHANNELS_BASIC];
            var assignments = tier.CurrentProvider.Items[(int)RawItemNumber];
            int zoneId = channelItem.Fields["ZoneID"].get_ValueLong(channelRecord);
            int channel = channelItem.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(channelRecord);

            var linkedAssignments = GetConventionalAssignmentsByZoneChannel(tier.CurrentProvider, zoneId, channel);

            if (linkedAssignments.Any())
            {
                // Only the first linked assignment is named in the message, even when several
                // records refer to the channel.
                var assignment = linkedAssignments.First();
                var workgroupName = assignments.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME"].get_ValueString(assignment);
                var zoneName = assignments.Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME"].get_ValueString(assignment);
                tier.Messenger.Notify(Resources.CannotSetChannelToHiddenItIsUsedByZone_tk0_Workgroup_tk1_, Types.NotifyStyle.Error, zoneName, workgroupName);
                return false;
            }
            return true;
        }

        public void OnNetworkIdChanged(Types.IProvider provider, int oldNetworkId, int newNetworkId)
        {
            // Only the raw assignments' cross-mapping network field is rewritten. Every value
            // equal to the old id is replaced with the new id.
            provider.Items[(int)RawItemNumber].Fields["DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_CROSS_MAPPING_NETWORK"].ReplaceLong(oldNetworkId, newNetworkId);
        }
    }
}
