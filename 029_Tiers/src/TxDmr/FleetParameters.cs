/*
 * Adds DMR-specific rules on top of the T8200 fleet parameters: which fleet-identity fields are
 * enabled, which values are accepted, and what is checked or rewritten when data moves between
 * tier formats. Initialize wires everything. Enable handlers decide field availability from the
 * dialling scheme, network type, emergency workgroup, affiliation type and dynamic regroup
 * setting. Validating handlers can veto a value, and validated handlers then adjust dependent
 * fields. A final pass checks emergency workgroup assignments per network and cancels unless the
 * user accepts each problem. Compatibility handlers run on conversion, most of them through
 * helpers reached with TierSupportHelpers.Support.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;

namespace Tiers.TxDmr
{
    public class FleetParameters : T8200.FleetParameters
    {
        public override void Initialize(ITierHooks tierHooks)
        {
            base.Initialize(tierHooks);
            // Each handler here receives the provider and a fleet-identity record number and
            // returns whether the field is enabled for that record. The despatcher number shares
            // DiallingSchemeNotNative with the emergency prefix/ident check, so it is enabled only
            // when the scheme is not Raw.
            tierHooks.RegisterFieldEnableHandler(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_MPT_PRIME_DESPATCHER_NUMBER, DiallingSchemeNotNative);
            tierHooks.RegisterFieldEnableHandler(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_PRIME_EMERGENCY_RAW_ADDRESS, IsRawEmergencyAddressAvailable);
            tierHooks.RegisterFieldEnableHandler(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_PREFIX, IsUserEmergencyAvailable);
            tierHooks.RegisterFieldEnableHandler(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_IDENT, IsUserEmergencyAvailable);
            tierHooks.RegisterFieldEnableHandler(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_RAW_ADDRESS, IsRawUserEmergencyAvailable);
            tierHooks.RegisterFieldEnableHandler(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_EMERGENCY_CALL_TYPE, IsDmrNetwork);
            tierHooks.RegisterFieldEnableHandler(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_GROUP_AFFILIATION_TYPE, IsDmrNetwork);
            tierHooks.RegisterFieldEnableHandler(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION, IsHuntOnRefusedAffiliationAvailable);
            // Both regroup-related affiliation fields follow only the dynamic regroup setting, not
            // the network type.
            tierHooks.RegisterFieldEnableHandler(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP, IsDynamicRegroupingConfigured);
            tierHooks.RegisterFieldEnableHandler(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS, IsDynamicRegroupingConfigured);

            // The fields listed after each target are the inputs its enable handler reads. For
            // example, hunt-on-refused lists network type and affiliation type, the two values
            // IsHuntOnRefusedAffiliationAvailable checks.
            tierHooks.ResetIfDisabled(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_MPT_PRIME_DESPATCHER_NUMBER, DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_MPT_DIALLING_SCHEME);
            tierHooks.ResetIfDisabled(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_EMERGENCY_CALL_TYPE, DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_TRUNKED_NETWORK_TYPE);
            tierHooks.ResetIfDisabled(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_GROUP_AFFILIATION_TYPE, DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_TRUNKED_NETWORK_TYPE);
            tierHooks.ResetIfDisabled(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION, DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_TRUNKED_NETWORK_TYPE, DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_GROUP_AFFILIATION_TYPE);
            tierHooks.ResetIfDisabled(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_MPT_DYNAMIC_REGROUP, DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_MPT_DYNAMIC_REGROUP);
            tierHooks.ResetIfDisabled(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP, DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_MPT_DYNAMIC_REGROUP);
            tierHooks.ResetIfDisabled(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS, DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_MPT_DYNAMIC_REGROUP);

            // The toggle handler and OnEmergencyCallTypeValidated keep one rule from both sides.
            // While any fleet-identity record has AlwaysAllowEmergencyCancel, the UI toggle stays
            // enabled: unchecking it is refused, and choosing that call type switches it on.
            tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>(DSDBM_UI.FIELDNAME_DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE, ValidateToggleEmergency);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_groupAffiliation_t>(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_GROUP_AFFILIATION_TYPE, ValidateGroupAffiliation);
            tierHooks.RegisterFieldValidatedHandler(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_EMERGENCY_CALL_TYPE, OnEmergencyCallTypeValidated);
            // The include-dynamic-groups flag is derived from both the regroup setting and the
            // affiliation type, so a change to either one recomputes it.
            tierHooks.RegisterFieldValidatedHandler(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_MPT_DYNAMIC_REGROUP, UpdateIncludeDynamicGroupsFlag);
            tierHooks.RegisterFieldValidatedHandler(DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_GROUP_AFFILIATION_TYPE, UpdateIncludeDynamicGroupsFlag);
            // Runs once over the whole data set rather than per field, and its Result.Cancel stops
            // the final validation.
            tierHooks.RegisterFinalValidationHandler(FinalValidateEmergencyWorkgroup);

            // The forward handler takes only the destination provider and rewrites data there. The
            // backward handlers return bool and take the source, plus the destination where enum
            // support must be compared.
            tierHooks.RegisterForwardsCompatibility(TierType.TxDmr, 330, ForwardsCompatibilitySetIncludeDynamicGroupsFlag);
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 241, BackwardsCompatibilityEmergencyCallType);
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 241, BackwardsCompatibilityGroupAffiliation);
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 241, BackwardsCompatibilityGroupAffiliationOnRegistration);
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 325, BackwardsCompatibilityCheckDynamicRegroupConfiguration);
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 330, BackwardsCompatibilityCheckHuntOnRefusedAffiliation);
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 356, BackwardsCompatibilityEmergencyCanBeCancelled);
        }

        private bool IsDmrNetwork(IProvider provider, int recordNumber)
        {
            // Looks the network type up through the shared trunked-network helper by record number
            // instead of reading the fleet-identity row directly.
            return TierSupportHelpers.Support(provider).TrunkedNetworks.GetNetworkType(provider, recordNumber) == dsdbm_dmrNetworkType_t.DMR;
        }

        private bool IsRawEmergencyAddressAvailable(IProvider provider, int recordNumber)
        {
            // The raw emergency address is offered only when the scheme is Raw and no workgroup
            // carries emergency calls. Once a workgroup is in use, it replaces the address.
            return IsEmergencyUsingWorkgroup(provider, recordNumber) == false &&
                   TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNumber) == dsdbm_diallingScheme_t.Raw;
        }

        private bool IsUserEmergencyAvailable(IProvider provider, int recordNumber)
        {
            return TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNumber) == dsdbm_diallingScheme_t.DelimitedUserInputEmergencyCall;
        }

        private bool IsRawUserEmergencyAvailable(IProvider provider, int recordNumber)
        {
            return TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNumber) == dsdbm_diallingScheme_t.Raw;
        }

        /// <summary>
        /// Adds the workgroup condition in front of the base test. The base is not consulted when a
        /// workgroup is in use, because &amp;&amp; short-circuits.
        /// </summary>
        protected override bool IsEmergencyAddressAvailable(IProvider provider, int recordNumber)
        {
            return IsEmergencyUsingWorkgroup(provider, recordNumber) == false && base.IsEmergencyAddressAvailable(provider, recordNumber);
        }

        protected override bool IsEmergencyPrefixIdentAvailable(IProvider provider, int recordNumber)
        {
            // Calls the override above, not the base, so the prefix/ident is also disabled
            // whenever an emergency workgroup is in use, and also under the Raw scheme.
            return IsEmergencyAddressAvailable(provider, recordNumber) && DiallingSchemeNotNative(provider, recordNumber);
        }

        private bool DiallingSchemeNotNative(IProvider provider, int recordNumber)
        {
            return TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNumber) != dsdbm_diallingScheme_t.Raw;
        }

        protected override bool IsEmergencyNumberAvailable(IProvider provider, int recordNumber)
        {
            return IsEmergencyUsingWorkgroup(provider, recordNumber) == false && base.IsEmergencyNumberAvailable(provider, recordNumber);
        }

        /// <summary>
        /// True when emergency calls go to the current workgroup, or when a specific emergency
        /// workgroup is set for this record. Either one disables address-based emergency fields.
        /// </summary>
        private bool IsEmergencyUsingWorkgroup(IProvider provider, int recordNumber)
        {
            return TierSupportHelpers.Support(provider).Emergency.EmergencySendToCurrentWorkgroup(provider, recordNumber) ||
                   TierSupportHelpers.Support(provider).DmrWorkgroups.IsEmergencyWorkgroupSet(provider, recordNumber);
        }

        private bool IsHuntOnRefusedAffiliationAvailable(IProvider provider, int recordNumber)
        {
            // Hunt on refused affiliation applies only on DMR networks and only when the
            // affiliation type is not Garteno.
            return IsDmrNetwork(provider, recordNumber) && IsGartenoGroupAffiliation(provider, recordNumber) == false;
        }

        internal virtual bool IsDynamicRegroupingConfigured(IProvider provider, int recordNumber)
        {
            // The setting is stored as int, so any value other than Disable counts as configured.
            return provider.Torso().DSDBM_MPT_FLEET_IDENTITY[recordNumber].DSDBM_MPT_DYNAMIC_REGROUP != (int) dsdbm_enable_t.Disable;
        }

        internal virtual bool IsGartenoGroupAffiliation(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_MPT_FLEET_IDENTITY[recordNumber].DSDBM_DMR_GROUP_AFFILIATION_TYPE == dsdbm_groupAffiliation_t.Garteno;
        }

        protected override bool IsSosCallsAvailable(IProvider provider, int recordNumber)
        {
            // SOS calls are withdrawn for the AlwaysAllowEmergencyCancel call type even when the
            // base would allow them.
            return base.IsSosCallsAvailable(provider, recordNumber) && provider.Torso().DSDBM_MPT_FLEET_IDENTITY[recordNumber].DSDBM_DMR_EMERGENCY_CALL_TYPE != dsdbm_emergencyCall_t.AlwaysAllowEmergencyCancel;
        }

        internal bool ValidateToggleEmergency(IProvider provider, dsdbm_enable_t value)
        {
            // Turning the toggle on never conflicts, so only a Disable value needs the table scan.
            if (value == dsdbm_enable_t.Enable)
            {
                return true;
            }
            
            var mptFleetIdentityTable = provider.Torso().DSDBM_MPT_FLEET_IDENTITY;
            // Any single record with AlwaysAllowEmergencyCancel blocks the change. The notice
            // names the page and the field with that value, so the user can find the record
            // holding the toggle on.
            if (mptFleetIdentityTable.Any(f => f.DSDBM_DMR_EMERGENCY_CALL_TYPE == dsdbm_emergencyCall_t.AlwaysAllowEmergencyCancel))
            {
                var field = mptFleetIdentityTable.DSDBM_DMR_EMERGENCY_CALL_TYPE;
                provider.Messenger.Notify(Resources.FieldCannotBeUncheckedBecauseOfOtherField,
                    NotifyStyle.OKOnly,
                    provider.Torso().DSDBM_UI.DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE.GetFieldLabel(),
                    Resources.FormName_usrctlDmrFleetParameters.FormJoin(String.Format(Resources.Tk0SpaceTk1InBracket,
                        field.GetFieldLabel(),
                        field.GetEnumString((int) dsdbm_emergencyCall_t.AlwaysAllowEmergencyCancel))));
                return false;
            }

            return true;
        }

        internal void OnEmergencyCallTypeValidated(IProvider provider, int recordNumber)
        {
            var mptFleetIdentityTable = provider.Torso().DSDBM_MPT_FLEET_IDENTITY;
            var uiTable = provider.Torso().DSDBM_UI;

            // The UI table is read and written at row 1 only. The toggle is forced on, rather than
            // the call type being refused, and the user is told afterwards.
            if (mptFleetIdentityTable[recordNumber].DSDBM_DMR_EMERGENCY_CALL_TYPE == dsdbm_emergencyCall_t.AlwaysAllowEmergencyCancel &&
                uiTable[1].DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE == dsdbm_enable_t.Disable)
            {
                uiTable[1].DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE = dsdbm_enable_t.Enable;

                var fieldLabel = uiTable.DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE.GetFieldLabel();
                var page = Resources.FormName_usrctlKeySettingsTrunkedDmr.FormJoin(fieldLabel);

                provider.Messenger.Notify(Resources.FieldEnabledBeacuseOfOtherField, NotifyStyle.OKOnly, page, mptFleetIdentityTable.DSDBM_DMR_EMERGENCY_CALL_TYPE.GetFieldLabel());
            }
        }

        internal ValidationResult FinalValidateEmergencyWorkgroup(IProvider provider)
        {
            var workgroups = TierSupportHelpers.Support(provider).DmrWorkgroups;

            // Only networks with an emergency workgroup set are checked. network.RecordNumber
            // doubles as the fleet-identity record index, so each network's emergency zone and
            // workgroup come from the matching fleet-identity row.
            foreach (var network in provider.Torso().DSDBM_MPT_NETWORKS.Where(n => workgroups.IsEmergencyWorkgroupSet(provider, n.RecordNumber)))
            {
                var networkId = network.DSDBM_MPT_NETWORK_IDTRACKER;

                var fleetIdentityTable = provider.Torso().DSDBM_MPT_FLEET_IDENTITY;
                var identityRow = fleetIdentityTable[network.RecordNumber];

                var workgroupAssignmentsTable = provider.Torso().DSDBM_MATRIX_ZONE_WORKGROUP;
                var emergencyZoneName = identityRow.DSDBM_EMERGENCY_ZONE_NAME;
                var workgroupName = identityRow.DSDBM_EMERGENCY_WORKGROUP_NAME;
                // The current-zone case needs the workgroup assigned in every zone of this
                // network, with no assignment type outside the emergency-allowed list. Example: a
                // network with 3 zones and matching assignments in only 2 gives 2 ≠ 3, so the user
                // is asked.
                if (emergencyZoneName == TierSupportHelpers.Support(provider).DmrZones.CurrentZoneName(provider))
                {
                    var currentZoneWorkgroupIds = workgroupAssignmentsTable
                        .Where(a => a.DSDBM_MATRIX_NETWORK_ID == networkId && a.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME == workgroupName)
                        .ToList();
                    var infoAssignmentFound = currentZoneWorkgroupIds.Any(a => workgroups.AssignmentTypesAllowedForEmergency().Contains(a.DSDBM_MATRIX_ELEMENT_TYPE) == false);
                    // The count matches assignment rows against zone rows for the network. It
                    // assumes at most one matching row per zone, since two rows in one zone would
                    // also count toward the total.
                    if (infoAssignmentFound == false &&
                        currentZoneWorkgroupIds.Count == provider.Torso().DSDBM_MPT_DMR_ZONES.Count(z => z.DSDBM_MPT_DMR_ZONES_NETWORK_ID == networkId))
                    {
                        //valid, can continue with next network
                        continue;
                    }

                    // Answering Yes accepts the problem and moves on to the next network. Any
                    // other answer cancels the whole final validation at once, and later networks
                    // are not checked.
                    if (provider.Messenger.Notify(Resources.EmergencyWorkgroupDoesNotHaveValidAssignmentInAllZones, NotifyStyle.YesNo,
                            network.DSDBM_MPT_NETWORK_LABEL, emergencyZoneName, workgroupName, fleetIdentityTable.DSDBM_EMERGENCY_WORKGROUP_NAME.GetFieldLabel()) == NotifyResult.Yes)
                    {
                        continue;
                    }

                    return Result.Cancel();
                }
            
                // Reached only when the emergency zone is not the current zone, because the branch
                // above always continues or returns. A zone name matching neither the current nor
                // the geographic zone is not checked at all.
                if (emergencyZoneName == TierSupportHelpers.Support(provider).DmrZones.GeographicZoneName(provider))
                {
                    // The geographic case only looks at zones assigned through geo-fencing for
                    // this network and checks assignment types there. Unlike the current-zone
                    // case, it does not require the workgroup to appear in every zone.
                    var geoFencingTrunkedZones = TierSupportHelpers.Support(provider).GeoFencing.GetAssignedTrunkedZones(provider, networkId);
                    var infoAssignmentFound = workgroupAssignmentsTable
                        .Where(a => a.DSDBM_MATRIX_NETWORK_ID == networkId &&
                                    a.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_WORKGROUP_NAME == workgroupName &&
                                    geoFencingTrunkedZones.Contains(a.DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_ZONE_NAME))
                        .ToList()
                        .Any(a => workgroups.AssignmentTypesAllowedForEmergency().Contains(a.DSDBM_MATRIX_ELEMENT_TYPE) == false);

                    // The user is prompted only when a disallowed assignment type is found. Any
                    // answer other than Yes cancels.
                    if (infoAssignmentFound && provider.Messenger.Notify(Resources.EmergencyWorkgroupDoesNotHaveValidAssignmentInAllGeographicZones, NotifyStyle.YesNo,
                            network.DSDBM_MPT_NETWORK_LABEL, emergencyZoneName, workgroupName, fleetIdentityTable.DSDBM_EMERGENCY_WORKGROUP_NAME.GetFieldLabel()) != NotifyResult.Yes)
                    {
                        return Result.Cancel();
                    }
                }
            }

            return Result.Success();
        }

        internal bool ValidateGroupAffiliation(IProvider provider, dsdbm_groupAffiliation_t value)
        {
            // Garteno affiliation is accepted without a subscription count check. For any other
            // type the flag passed on below is always false.
            var isNotGartenoGroupAffiliation = value == dsdbm_groupAffiliation_t.Garteno;
            if (isNotGartenoGroupAffiliation)
            {
                return true;
            }

            // The subscription count is checked against the network currently in use, not against
            // a record number. When it fails, the helper's error message is appended to the
            // notice.
            var result = TierSupportHelpers.Support(provider).RadioUnitId.ValidateSubscriptionCountForCurrentNetwork(provider, isNotGartenoGroupAffiliation);
            if (result.Successful == false)
            {
                var fieldLabel = provider.Torso().DSDBM_MPT_FLEET_IDENTITY.DSDBM_DMR_GROUP_AFFILIATION_TYPE.GetFieldLabel();
                provider.Messenger.Notify(Resources.TooMany_ForThis_, NotifyStyle.OKOnly, Resources.GroupSubscriptions, fieldLabel, Environment.NewLine, result.ErrorMessage);
            }

            return result.Successful;
        }

        internal void UpdateIncludeDynamicGroupsFlag(IProvider provider, int recordNumber)
        {
            // The flag is touched only while dynamic regrouping is on. When it is on, Garteno
            // affiliation gives Enable and any other type gives Disable. When regrouping is off,
            // the flag is left as it is.
            if (IsDynamicRegroupingConfigured(provider, recordNumber))
            {
                var direct = IsGartenoGroupAffiliation(provider, recordNumber);
                // ToEnable turns the bool into the enable enum, so true becomes Enable and false
                // becomes Disable.
                provider.Torso().DSDBM_MPT_FLEET_IDENTITY[recordNumber].DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS = direct.ToEnable();
            }
        }

        private void ForwardsCompatibilitySetIncludeDynamicGroupsFlag(IProvider destinationProvider)
        {
            // Recomputes the flag for every fleet-identity record in the destination, so converted
            // data matches the rule UpdateIncludeDynamicGroupsFlag applies on edits.
            foreach (var fleetParameters in destinationProvider.Torso().DSDBM_MPT_FLEET_IDENTITY)
            {
                UpdateIncludeDynamicGroupsFlag(destinationProvider, fleetParameters.RecordNumber);
            }
        }

        private bool BackwardsCompatibilityEmergencyCallType(IProvider sourceProvider)
        {
            // The call type, and the affiliation type below, are passed to EnsureValuesAreDefault
            // with the fleet-parameters page name. The bool it returns is this handler's result.
            return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureValuesAreDefault(sourceProvider,
                DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_EMERGENCY_CALL_TYPE,
                Resources.FormName_usrctlDmrFleetParameters);
        }

        private bool BackwardsCompatibilityGroupAffiliation(IProvider sourceProvider)
        {
            return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureValuesAreDefault(sourceProvider,
                DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_GROUP_AFFILIATION_TYPE,
                Resources.FormName_usrctlDmrFleetParameters);
        }

        private bool BackwardsCompatibilityGroupAffiliationOnRegistration(IProvider sourceProvider, IProvider destProvider)
        {
            // This is the only check that compares the source against the destination. It passes
            // both providers to EnsureEnumValuesSupported for the affiliation-on-registration
            // field.
            return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider,
                DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION);
        }

        private bool BackwardsCompatibilityCheckDynamicRegroupConfiguration(IProvider sourceProvider)
        {
            var fleetIdentityTable = sourceProvider.Torso().DSDBM_MPT_FLEET_IDENTITY;
            var formName = Resources.FormName_usrctlDmrFleetParameters;
            // Two combinations are refused. The first is Direct affiliation with dynamic regroup
            // enabled. The second is include-dynamic-groups disabled with dynamic regroup enabled
            // and Garteno affiliation. The second check runs only if the first passes.
            return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureValuesNotSet(sourceProvider, 
                       new BackwardsCompatibilityField(fleetIdentityTable.DSDBM_DMR_GROUP_AFFILIATION_TYPE, (int)dsdbm_groupAffiliation_t.Direct, formName),
                       new BackwardsCompatibilityField(fleetIdentityTable.DSDBM_MPT_DYNAMIC_REGROUP, (int) dsdbm_enable_t.Enable, formName)) &&
                   TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureValuesNotSet(sourceProvider,
                       new BackwardsCompatibilityField(fleetIdentityTable.DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS, (int) dsdbm_enable_t.Disable, formName),
                       new BackwardsCompatibilityField(fleetIdentityTable.DSDBM_MPT_DYNAMIC_REGROUP, (int) dsdbm_enable_t.Enable, formName),
                       new BackwardsCompatibilityField(fleetIdentityTable.DSDBM_DMR_GROUP_AFFILIATION_TYPE, (int) dsdbm_groupAffiliation_t.Garteno, formName));
        }

        private bool BackwardsCompatibilityCheckHuntOnRefusedAffiliation(IProvider sourceProvider)
        {
            // Uses EnsureFieldNotSet with just the field name and page, unlike the value-specific
            // checks above.
            return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureFieldNotSet(sourceProvider,
                DSDBM_MPT_FLEET_IDENTITY.FIELDNAME_DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION, 
                Resources.FormName_usrctlDmrFleetParameters);
        }

        private bool BackwardsCompatibilityEmergencyCanBeCancelled(IProvider sourceProvider)
        {
            // This field belongs to the UI table, not the fleet-identity table, but it is reported
            // under the fleet-parameters page.
            return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureValuesAreDefault(sourceProvider, 
                DSDBM_UI.FIELDNAME_DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED, 
                Resources.FormName_usrctlDmrFleetParameters);
        }

        public virtual bool ValidateEmergencyIdent(IProvider provider, int recordNumber, int newValue)
        {
            // The range check is skipped for the DelimitedUserInputEmergencyCall scheme. Otherwise
            // the value must fall in 0–8100 or 8170–8180, both inclusive. Example: 8100 and 8175
            // pass, while 8150 and -1 are refused with a notice that gives both ranges.
            if (TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNumber) == dsdbm_diallingScheme_t.DelimitedUserInputEmergencyCall ||
                (newValue >= 0 && newValue <= 8100) || (newValue >= 8170 && newValue <= 8180))
            {
                return true;
            }

            var label = provider.Torso().DSDBM_MPT_FLEET_IDENTITY.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT.GetFieldLabel();
            provider.Messenger.Notify(Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_Or_Tk3_To_Tk4_, NotifyStyle.OKOnly, label, 0, 8100, 8170, 8180);
            return false;
        }
    }
}
