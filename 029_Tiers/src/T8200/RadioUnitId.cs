/*
 * Maps a radio unit's group addresses between the derived fields a form edits and the stored
 * group-address records, and checks that form before its edits are copied back. Most getters and
 * setters first find the fleet whose network id matches the group record's network id, then branch
 * on that fleet's dialling scheme. For schemes other than DSDBM_ANN1327, the
 * DSDBM_MPT_GROUP_USES_PREFIX_IDENT flag selects which form is live: a group number, or a prefix
 * with an ident. For DSDBM_ANN1327, the prefix and ident are derived from or written to the ANN
 * lead, prefix, fleet and UIID fields. FormIsValid runs the call-range checks and the per-row
 * prefix/ident checks, then copies the staging group and scan-label items into the stored items of
 * the current network.
 */
using System;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Garteno.VoiceAnnunciation;
using Tiers.T8200;
using Types;
using IProvider = Types.IProvider;

#pragma warning disable IDE0052, IDE1006 // This file is an event stub... disable warnings

namespace Tiers.T8200
{
    /// <summary>
    /// Holds no state of its own; every method reads and writes through the IProvider or ITier it
    /// is given, and record numbers are used as 1-based indexes throughout.
    /// </summary>
    public class RadioUnitId
    {
        /// <summary>
        /// Fills the derived group-number field for group record recordNr, and zeroes the prefix
        /// and ident UI fields so that only one addressing form shows. It does this only when the
        /// fleet is not DSDBM_ANN1327 and the record uses a plain number.
        /// </summary>
        public void GetOwnGroupNumber(IProvider provider, string derivedFieldId, int recordNr)
        {
            var radio = provider.Items[DbItemId.DSDBM_MPT_FLEET_IDENTITY];
            // Three-step lookup: read the group record's network id, find the fleet-identity index
            // whose network id matches it, then read that fleet's dialling scheme. For example, if
            // group record 3 has network id 7, the scheme comes from the fleet row holding network
            // id 7.
            bool numeric = radio.Fields[Fields.DSDBM_MPT_DIALLING_SCHEME].ValueLong(radio.Fields[Fields.DSDBM_MPT_FLEET_ID_NETWORK_ID].FindLong(provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES].Fields[Fields.DSDBM_MPT_GROUPS_NETWORK_ID].ValueLong(recordNr))) == ((long)dsdbm_diallingScheme_t.DSDBM_ANN1327);
            // With a non-ANN scheme and the prefix/ident flag ON, neither branch runs, so the
            // derived field keeps whatever value it had.
            if (!numeric && provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES].Fields[Fields.DSDBM_MPT_GROUP_USES_PREFIX_IDENT].ValueLong(recordNr) == (long) dsdbm_enable_t.DSDBM_OFF)
            {
                // The derived value is filled by the shared MPT support through derivedFieldId.
                // The two UI fields are cleared only after that call.
                TierSupportHelpers.Support(provider).Mpt.GetFleetHighGroupNumber(provider, derivedFieldId, recordNr);
                provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES].Fields[Fields.DSDBM_MPT_GROUP_PREFIX_UI].ValueLong(recordNr, 0);
                provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES].Fields[Fields.DSDBM_MPT_GROUP_IDENT_UI].ValueLong(recordNr, 0);
            }
            else if (numeric)
            {
                // Under DSDBM_ANN1327 a group number has no meaning, so the derived field goes
                // back to its default.
                provider.Field(derivedFieldId).ResetToDefault(recordNr);
            }
        }

        /// <summary>
        /// Stores a non-zero derived group number back into the group record. A value of zero, or a
        /// DSDBM_ANN1327 fleet, leaves the stored record untouched.
        /// </summary>
        public void SetOwnGroupNumber(IProvider provider, string derivedFieldId, int recordNr)
        {
            var radio = provider.Items[DbItemId.DSDBM_MPT_FLEET_IDENTITY];

            var dsdbm_dialling_scheme = (dsdbm_diallingScheme_t)radio.Fields[Fields.DSDBM_MPT_DIALLING_SCHEME].ValueLong(radio.Fields[Fields.DSDBM_MPT_FLEET_ID_NETWORK_ID].FindLong(provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES].Fields[Fields.DSDBM_MPT_GROUPS_NETWORK_ID].ValueLong(recordNr)));
            if (dsdbm_dialling_scheme != dsdbm_diallingScheme_t.DSDBM_ANN1327 && provider.Field(derivedFieldId).ValueLong(recordNr) != 0)
            {
                // Turning the prefix/ident flag OFF first makes GetOwnGroupNumber treat this
                // record as number-addressed. SetOwnGroupIdent turns the same flag back ON.
                provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES].Fields[Fields.DSDBM_MPT_GROUP_USES_PREFIX_IDENT].ValueLong(recordNr, (long)dsdbm_enable_t.DSDBM_OFF);
                TierSupportHelpers.Support(provider).Mpt.SetFleetHighGroupNumber(provider, derivedFieldId, recordNr);
            }
        }

        /// <summary>
        /// Mirror of GetOwnGroupNumber for the prefix. It copies the stored group prefix into the
        /// derived field only when the fleet is not DSDBM_ANN1327 and the record uses prefix/ident
        /// addressing.
        /// </summary>
        public void GetOwnGroupPrefix(IProvider provider, string derivedFieldId, int recordNr)
        {
            var radio = provider.Items[DbItemId.DSDBM_MPT_FLEET_IDENTITY];
            bool numeric = radio.Fields[Fields.DSDBM_MPT_DIALLING_SCHEME].ValueLong(radio.Fields[Fields.DSDBM_MPT_FLEET_ID_NETWORK_ID].FindLong(provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES].Fields[Fields.DSDBM_MPT_GROUPS_NETWORK_ID].ValueLong(recordNr))) == ((long)dsdbm_diallingScheme_t.DSDBM_ANN1327);
            if (!numeric && provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES].Fields[Fields.DSDBM_MPT_GROUP_USES_PREFIX_IDENT].ValueLong(recordNr) == (long)dsdbm_enable_t.DSDBM_ON)
            {
                // The stored prefix is copied through as-is, with no raw-to-display conversion.
                provider.Field(derivedFieldId).ValueLong(recordNr, provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES].Fields[Fields.DSDBM_MPT_GROUP_PREFIX].ValueLong(recordNr));
                // Zeroing the stored group number keeps the number form and the prefix/ident form
                // mutually exclusive for this record.
                provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES].Fields[Fields.DSDBM_MPT_GROUP_NUMBER].ValueLong(recordNr, 0);
            }
            else if (numeric)
            {
                provider.Field(derivedFieldId).ResetToDefault(recordNr);
            }
        }

        /// <summary>
        /// Writes the stored group prefix for a non-ANN fleet. It takes the edited value only while
        /// the record has no group number; otherwise it writes the fleet's own prefix. It never
        /// changes the prefix/ident flag, and it does nothing for a DSDBM_ANN1327 fleet.
        /// </summary>
        public void SetOwnGroupPrefix(IProvider provider, string derivedFieldId, int recordNr)
        {
            var fleetIdentity = provider.Items[DbItemId.DSDBM_MPT_FLEET_IDENTITY];
            var groupItem = provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES];

            var groupNetworkId = groupItem.Fields[Fields.DSDBM_MPT_GROUPS_NETWORK_ID].ValueLong(recordNr);
            var fleetIndex = fleetIdentity.Fields[Fields.DSDBM_MPT_FLEET_ID_NETWORK_ID].FindLong(groupNetworkId);
            var dsdbmDiallingScheme = (dsdbm_diallingScheme_t) fleetIdentity.Fields[Fields.DSDBM_MPT_DIALLING_SCHEME].ValueLong(fleetIndex);

            if (dsdbmDiallingScheme != dsdbm_diallingScheme_t.DSDBM_ANN1327)
            {
                // A record that already has a group number does not take the edited prefix. Its
                // stored prefix is pulled from the fleet instead.
                if (groupItem.Fields[Fields.DSDBM_MPT_GROUP_NUMBER].ValueLong(recordNr) == 0)
                {
                    var rawPrefix = provider.Field(derivedFieldId).ValueLong(recordNr);
                    groupItem.Fields[Fields.DSDBM_MPT_GROUP_PREFIX].ValueLong(recordNr, rawPrefix);
                }
                else
                {
                    // GetRawFleetPrefix receives the scheme together with the fleet's number
                    // prefix, so the stored value follows the fleet's dialling scheme.
                    groupItem.Fields[Fields.DSDBM_MPT_GROUP_PREFIX].ValueLong(recordNr, TierSupportHelpers.Support(provider).Mpt.GetRawFleetPrefix(
                            dsdbmDiallingScheme, fleetIdentity.Fields[Fields.DSDBM_MPT_FLEET_NUMBER_PREFIX].ValueLong(fleetIndex)));
                }
            }
        }

        /// <summary>
        /// Typed counterpart of GetOwnGroupPrefix for the ident. It uses the Torso row accessors
        /// instead of string field ids, but makes the same fleet and scheme lookup.
        /// </summary>
        public void GetOwnGroupIdent(IProvider provider, string derivedFieldId, int recordNr)
        {
            var fleetIdentity = provider.Torso().DSDBM_MPT_FLEET_IDENTITY;
            var groups = provider.Torso().DSDBM_MPT_D_RU_GROUP_ADDRESSES;

            var diallingScheme = (dsdbm_diallingScheme_t) fleetIdentity.DSDBM_MPT_DIALLING_SCHEME
                .ValueLong(fleetIdentity.DSDBM_MPT_FLEET_ID_NETWORK_ID.FindLong(groups[recordNr].DSDBM_MPT_GROUPS_NETWORK_ID));

            if (diallingScheme != dsdbm_diallingScheme_t.DSDBM_ANN1327)
            {
                // Only records flagged for prefix/ident addressing expose an ident.
                // Number-addressed records leave the derived field unchanged.
                if (groups[recordNr].DSDBM_MPT_GROUP_USES_PREFIX_IDENT == dsdbm_enable_t.DSDBM_ON)
                {
                    provider.Field(derivedFieldId).ValueLong(recordNr, groups[recordNr].DSDBM_MPT_GROUP_IDENT);
                    // Clearing the group number here matches the number clearing in
                    // GetOwnGroupPrefix, so a prefix/ident record never keeps a stale number.
                    groups[recordNr].DSDBM_MPT_GROUP_NUMBER = 0;
                    // Under DSDBM_MPT1327_MODIFIED the DMR raw group address is rebuilt from the
                    // prefix and ident UI fields. This runs after the ident is written so the
                    // rebuild sees the current values.
                    if (diallingScheme == dsdbm_diallingScheme_t.DSDBM_MPT1327_MODIFIED)
                    {
                        TxDmr.DmrNativeAddressing.RecalculateRaw(
                            recordNumber: recordNr,
                            prefixField: groups.DSDBM_MPT_GROUP_PREFIX_UI,
                            identField: groups.DSDBM_MPT_GROUP_IDENT_UI,
                            rawField: groups.DSDBM_DMR_GROUP_RAW_ADDRESS);
                    }
                }
            }
            else
            {
                // Under DSDBM_ANN1327 the ident is held in the ANN fields, so the plain ident
                // field is reset.
                provider.Field(derivedFieldId).ResetToDefault(recordNr);
            }
        }

        /// <summary>
        /// Stores a non-zero edited ident and marks the record as prefix/ident-addressed, which is
        /// the opposite flag from SetOwnGroupNumber. A zero ident on a non-ANN fleet changes
        /// nothing.
        /// </summary>
        public void SetOwnGroupIdent(IProvider provider, string derivedFieldId, int recordNr)
        {
            var radio = provider.Items[DbItemId.DSDBM_MPT_FLEET_IDENTITY];
            bool numeric = radio.Fields[Fields.DSDBM_MPT_DIALLING_SCHEME].ValueLong(radio.Fields[Fields.DSDBM_MPT_FLEET_ID_NETWORK_ID].FindLong(provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES].Fields[Fields.DSDBM_MPT_GROUPS_NETWORK_ID].ValueLong(recordNr))) == ((long)dsdbm_diallingScheme_t.DSDBM_ANN1327);
            // ValueLong returns an int here, so the edited value is compared and stored without a
            // cast.
            int value = provider.Field(derivedFieldId).ValueLong(recordNr);
            if (!numeric && value != 0)
            {
                // The flag is set before the ident is written, so the flag and the value agree
                // once this method returns.
                provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES].Fields[Fields.DSDBM_MPT_GROUP_USES_PREFIX_IDENT].ValueLong(recordNr, (long)dsdbm_enable_t.DSDBM_ON);
                provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES].Fields[Fields.DSDBM_MPT_GROUP_IDENT].ValueLong(recordNr, value);
            }
            else if (numeric)
            {
                provider.Field(derivedFieldId).ResetToDefault(recordNr);
            }
        }

        /// <summary>
        /// Validates an edited individual-call minimum against its maximum. Zero is always accepted
        /// and only triggers the dependency handling for the maximum field. A non-zero value must
        /// first pass the ANN range check, which applies only under DSDBM_ANN1327, and then the MPT
        /// minimum-versus-maximum check.
        /// </summary>
        public bool ValidateIndCallMin(ITier tier, int value, int recordNr)
        {
            // The item read here is the radio-unit item, and it is what the ANN range check
            // receives.
            var groupAddresses = tier.CurrentProvider.Items[DbItemId.DSDBM_MPT_D_RU_RADIO_UNIT];

            // Unlike the group getters, this reads the dialling scheme directly at recordNr from
            // the fleet-identity item, with no network-id lookup.
            var fleetIdentity = (dsdbm_diallingScheme_t) tier.CurrentProvider.Items[DbItemId.DSDBM_MPT_FLEET_IDENTITY].Fields[Fields.DSDBM_MPT_DIALLING_SCHEME].ValueLong(recordNr);
            bool isValid = true;

            // In the zero case the method returns true whatever ValidateZeroDependency does,
            // because isValid stays true.
            if (value == 0) 
            {
                TierSupportHelpers.Support(tier).Mpt.ValidateZeroDependency(tier, recordNr, Fields.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI, false);
            }
            else
            {
                if (fleetIdentity == dsdbm_diallingScheme_t.DSDBM_ANN1327)
                {
                    isValid = TierSupportHelpers.Support(tier).Ann.ValidateANNCallMinMax(tier, groupAddresses, Fields.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI, value, recordNr);
                }

                // If the ANN check fails, the method returns false and the MPT check is skipped.
                // For other schemes isValid is still true here, so the MPT check alone decides the
                // result.
                if (isValid)
                {
                    return TierSupportHelpers.Support(tier).Mpt.ValidateMin(tier, value, recordNr, Fields.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI);
                }
            }

            return isValid;
        }

        /// <summary>
        /// Same flow as ValidateIndCallMin, but for the individual-call maximum. It uses
        /// ValidateMax against the minimum field, and zero triggers the dependency handling for the
        /// minimum.
        /// </summary>
        public bool ValidateIndCallMax(ITier tier, int value, int recordNr)
        {
            var groupAddresses = tier.CurrentProvider.Items[DbItemId.DSDBM_MPT_D_RU_RADIO_UNIT];

            var fleetIdentity = (dsdbm_diallingScheme_t) tier.CurrentProvider.Items[DbItemId.DSDBM_MPT_FLEET_IDENTITY].Fields[Fields.DSDBM_MPT_DIALLING_SCHEME].ValueLong(recordNr);
            bool isValid = true;

            if (value == 0)
            {
                TierSupportHelpers.Support(tier).Mpt.ValidateZeroDependency(tier, recordNr, Fields.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI, false);
            }
            else
            {
                if (fleetIdentity == dsdbm_diallingScheme_t.DSDBM_ANN1327)
                {
                    isValid = TierSupportHelpers.Support(tier).Ann.ValidateANNCallMinMax(tier, groupAddresses, Fields.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI, value, recordNr);
                }

                if (isValid)
                {
                    return TierSupportHelpers.Support(tier).Mpt.ValidateMax(tier, value, recordNr, Fields.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI);
                }
            }

            return isValid;
        }

        /// <summary>
        /// Same flow as ValidateIndCallMin applied to the group-call minimum. It checks against
        /// DSDBM_MPT_GROUP_CALL_MAX_UI.
        /// </summary>
        public bool ValidateGroupCallMin(ITier tier, int value, int recordNr)
        {
            var groupAddresses = tier.CurrentProvider.Items[DbItemId.DSDBM_MPT_D_RU_RADIO_UNIT];

            var fleetIdentity = (dsdbm_diallingScheme_t) tier.CurrentProvider.Items[DbItemId.DSDBM_MPT_FLEET_IDENTITY].Fields[Fields.DSDBM_MPT_DIALLING_SCHEME].ValueLong(recordNr);
            bool isValid = true;

            if (value == 0)
            {
                TierSupportHelpers.Support(tier).Mpt.ValidateZeroDependency(tier, recordNr, Fields.DSDBM_MPT_GROUP_CALL_MAX_UI, false);
            }
            else
            {
                if (fleetIdentity == dsdbm_diallingScheme_t.DSDBM_ANN1327)
                {
                    isValid = TierSupportHelpers.Support(tier).Ann.ValidateANNCallMinMax(tier, groupAddresses, Fields.DSDBM_MPT_GROUP_CALL_MIN_UI, value, recordNr);
                }

                if (isValid)
                {
                    return TierSupportHelpers.Support(tier).Mpt.ValidateMin(tier, value, recordNr, Fields.DSDBM_MPT_GROUP_CALL_MAX_UI);
                }
            }

            return isValid;
        }

        /// <summary>
        /// Same flow as ValidateIndCallMax applied to the group-call maximum. It checks against
        /// DSDBM_MPT_GROUP_CALL_MIN_UI.
        /// </summary>
        public bool ValidateGroupCallMax(ITier tier, int value, int recordNr)
        {
            var groupAddresses = tier.CurrentProvider.Items[DbItemId.DSDBM_MPT_D_RU_RADIO_UNIT];

            var fleetIdentity = (dsdbm_diallingScheme_t) tier.CurrentProvider.Items[DbItemId.DSDBM_MPT_FLEET_IDENTITY].Fields[Fields.DSDBM_MPT_DIALLING_SCHEME].ValueLong(recordNr);
            bool isValid = true;
            
            if (value == 0)
            {
                TierSupportHelpers.Support(tier).Mpt.ValidateZeroDependency(tier, recordNr, Fields.DSDBM_MPT_GROUP_CALL_MIN_UI, false);
            }
            else
            {
                if (fleetIdentity == dsdbm_diallingScheme_t.DSDBM_ANN1327)
                {
                    isValid = TierSupportHelpers.Support(tier).Ann.ValidateANNCallMinMax(tier, groupAddresses, Fields.DSDBM_MPT_GROUP_CALL_MAX_UI, value, recordNr);
                }

                if (isValid)
                {
                    return TierSupportHelpers.Support(tier).Mpt.ValidateMax(tier, value, recordNr, Fields.DSDBM_MPT_GROUP_CALL_MIN_UI);
                }
            }

            return isValid;
        }

        /// <summary>
        /// Checks the whole radio-unit form for the current network, then writes the staging items
        /// back into the stored ones. A failed range check does not stop the write-back, and the
        /// method still returns false. Only the prefix/ident row check returns early and skips the
        /// write-back.
        /// </summary>
        public bool FormIsValid(ITier tier)
        {
            var provider = tier.CurrentProvider;
            var groupRadioUnitIdentity = provider.Items[DbItemId.DSDBM_MPT_GROUP_ADDRESSES_GS];
            var groupAddresses = provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES];

            // The current network index always comes from record 1 of the current-index item. Its
            // id-tracker value is then used to filter stored rows by network.
            int currentMptNetworkId = provider.Items[DbItemId.DSDBM_CURRENT_MPT_INDEX].Fields[Fields.DSDBM_CURRENT_MPT_NETWORK_ID].ValueLong(1);
            int currentMptNetworkIndexTracker = provider.Items[DbItemId.DSDBM_MPT_NETWORKS].Fields[Fields.DSDBM_MPT_NETWORK_IDTRACKER].ValueLong(currentMptNetworkId);
            // The individual-call pair is checked first. The group-call pair is checked only if
            // that check passes.
            bool isValid = TierSupportHelpers.Support(tier).Mpt.BothZeroCheck(tier, Fields.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI, Fields.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI);

            if (isValid)
            {
                isValid = TierSupportHelpers.Support(tier).Mpt.BothZeroCheck(tier, Fields.DSDBM_MPT_GROUP_CALL_MIN_UI, Fields.DSDBM_MPT_GROUP_CALL_MAX_UI);
            }

            // The dialling scheme of the current network selects which row checks run: the ANN
            // lead and form checks, or the MPT prefix/ident check.
            if (provider.Items[DbItemId.DSDBM_MPT_FLEET_IDENTITY].Fields[Fields.DSDBM_MPT_DIALLING_SCHEME].ValueLong(currentMptNetworkId) == (long)dsdbm_diallingScheme_t.DSDBM_ANN1327)
            {
                if (isValid)
                {
                    isValid = TierSupportHelpers.Support(tier).Ann.ValidateLEADOnRadioUnitID(tier, currentMptNetworkId);
                }

                if (isValid)
                {
                    // NotifyAndReturn receives the tier together with the form-check result, and
                    // the returned value becomes isValid.
                    isValid = XpaCore.CommonGlobals.NotifyAndReturn(TierSupportHelpers.Support(tier).Ann.ValidateRadioUnitIDForm(provider, groupRadioUnitIdentity, currentMptNetworkId), tier);
                }
            }
            else
            {
                // Loops over every staging group row, starting at record 1. This loop runs even
                // when isValid is already false.
                for (int recordNumber = 1; recordNumber <= groupRadioUnitIdentity.RecordCount; ++recordNumber)
                {
                    int prefixUi = groupRadioUnitIdentity.Fields[Fields.DSDBM_MPT_GROUP_PREFIX_UI].ValueLong(recordNumber);
                    int identUi = groupRadioUnitIdentity.Fields[Fields.DSDBM_MPT_GROUP_IDENT_UI].ValueLong(recordNumber);

                    string prefixUiLabel = tier.Messenger.GetFieldLabel(Fields.DSDBM_MPT_GROUP_PREFIX_UI);
                    string identUiLabel = tier.Messenger.GetFieldLabel(Fields.DSDBM_MPT_GROUP_IDENT_UI);

                    // A row with a non-zero prefix but a zero ident is rejected. For example,
                    // prefix 5 with ident 0 on row 2 stops the form and names row 2 in the
                    // message.
                    if (prefixUi != 0 && identUi == 0)
                    {
                        tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.The_Tk0_MustBe0BecauseThe_Tk1_Is0OnRow_Tk2_, NotifyStyle.Ok, prefixUiLabel, identUiLabel, recordNumber.ToString());
                        // Returning here skips the group and scan-label copy below, so the stored
                        // items keep their earlier contents.
                        return false;
                    }
                }
            }

            var deviceFunctionalityGroup = tier.CurrentProvider.Items[DbItemId.DeviceFunctionalityGroupAddressesList];

            // we need to check whether we are in a network with zone groups by reading the current real value
            bool scanGroupApplies = true;
            if (deviceFunctionalityGroup.Fields.Exists(Fields.DSDBM_MPT_USE_ZONE_WORKGROUP_UI))
            {
                // The zone-workgroup setting is read at record 1. Only the value 1 turns off the
                // scan-group copy, and a missing field leaves the copy enabled.
                if (deviceFunctionalityGroup.Fields[Fields.DSDBM_MPT_USE_ZONE_WORKGROUP_UI].ValueLong(1) == 1)
                {
                    scanGroupApplies = false;
                }
            }

            if (scanGroupApplies)
            {
                // The current network's id-tracker value is the filter, so rows belonging to other
                // networks are left in place.
                groupAddresses.EmptyItemByFilterLong(Fields.DSDBM_MPT_GROUPS_NETWORK_ID, currentMptNetworkIndexTracker, true);
                // The row count is taken before the copy, so the loop below can address exactly
                // the rows added by CopyToItem.
                int numGroupRecords = groupAddresses.RecordCount;
                groupRadioUnitIdentity.CopyToItem(groupAddresses);
                if (groupRadioUnitIdentity.Fields.Exists(Fields.DSDBM_DMR_GROUP_SCAN_GROUP_NAME))
                {
                    int sourceIndex = 1;
                    // The loop relies on the copied rows following the numGroupRecords rows that
                    // were present before the copy, in staging order. For example, with 5 rows
                    // before the copy and 3 staging rows, records 6, 7 and 8 take their names from
                    // staging rows 1, 2 and 3.
                    for (int recordIndex = numGroupRecords + 1; recordIndex <= groupAddresses.RecordCount; ++recordIndex)
                    {
                        string label = groupRadioUnitIdentity.Fields[Fields.DSDBM_DMR_GROUP_SCAN_GROUP_NAME].ValueString(sourceIndex);
                        // The stored row keeps a scan-group id, not the name shown on the form.
                        // The staging name is turned back into that id through the scan-label
                        // support.
                        groupAddresses.Fields[Fields.DSDBM_MPT_GROUP_SCAN_GROUP].ValueLong(recordIndex, TierSupportHelpers.Support(tier).ScanLabels.GetIdFromVirtual(provider, label));
                        sourceIndex++;
                    }
                }
            }
            // The two local variables are reused for the scan-label items. This copy runs whatever
            // the zone-workgroup setting is.
            groupRadioUnitIdentity = provider.Items[DbItemId.DSDBM_MPT_LABELS_GS];
            groupAddresses = provider.Items[DbItemId.DSDBM_MPT_D_RU_SCAN_LABELS];
            groupAddresses.EmptyItemByFilterLong(Fields.DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID, currentMptNetworkIndexTracker, true);
            groupRadioUnitIdentity.CopyToItem(groupAddresses);

            // The result reflects the range checks and the ANN checks. The copies above do not
            // change it.
            return isValid;
        }

        /// <summary>
        /// Checks a group number against the record's prefix and ident UI values, so that a number
        /// and a prefix/ident are not both set.
        /// </summary>
        public bool ValidateGroupNum(ITier tier, int value, int recordNumber)
        {
            int groupPrefix = tier.CurrentProvider.Field(Fields.DSDBM_MPT_GROUP_PREFIX_UI).ValueLong(recordNumber);
            int groupIdent = tier.CurrentProvider.Field(Fields.DSDBM_MPT_GROUP_IDENT_UI).ValueLong(recordNumber);
            return TierSupportHelpers.Support(tier).FleetIdentity.ValidateNumAndPrefixOrIdentAreNotBothSet(tier.Messenger, value, groupPrefix, groupIdent);
        }

        /// <summary>
        /// Checks a prefix against the stored group number only; the ident is passed as 0, so it
        /// plays no part in this check.
        /// </summary>
        public bool ValidateGroupPrefix(ITier tier, int value, int recordNumber)
        {
            int groupNumber = tier.CurrentProvider.Field(Fields.DSDBM_MPT_GROUP_NUMBER).ValueLong(recordNumber);
            return TierSupportHelpers.Support(tier).FleetIdentity.ValidateNumAndPrefixOrIdentAreNotBothSet(tier.Messenger, groupNumber, value, 0);
        }

        /// <summary>
        /// Checks an ident against the stored group number only; the prefix is passed as 0.
        /// </summary>
        public bool ValidateGroupIdent(ITier tier, int value, int recordNumber)
        {
            int groupNumber = tier.CurrentProvider.Field(Fields.DSDBM_MPT_GROUP_NUMBER).ValueLong(recordNumber);
            return TierSupportHelpers.Support(tier).FleetIdentity.ValidateNumAndPrefixOrIdentAreNotBothSet(tier.Messenger, groupNumber, 0, value);
        }

        /// <summary>
        /// Rejects non-permanent group attributes, meaning any non-zero value, while user group
        /// select is off for the current network. It reads the setting at the current network's
        /// index.
        /// </summary>
        public bool ValidateGroupAttributes(ITier tier, int value)
        {
            int currentMptNetworkId = tier.CurrentProvider.Items[DbItemId.DSDBM_CURRENT_MPT_INDEX].Fields[Fields.DSDBM_CURRENT_MPT_NETWORK_ID].ValueLong(1);
            int groupSelect = tier.CurrentProvider.Field(Fields.DSDBM_MPT_USER_GROUP_SELECT).ValueLong(currentMptNetworkId);
            if (groupSelect == 0 && value != 0)
            {
                tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.TheGroupAttributesMustBePermanentWhenUserGroupSelectIsDisabled, NotifyStyle.Ok);
                return false;
            }

            return true;
        }

        /// <summary>
        /// When user group select is being turned off, every non-zero group-select row must become
        /// 0. The user is asked once: Yes zeroes all such rows and accepts, No rejects. Turning it
        /// on, or finding no non-zero rows, accepts without a prompt.
        /// </summary>
        public bool ValidateUserGroupSelect(ITier tier, int value)
        {
            bool isValid = true;
            // result starts as No, but it is always replaced by the prompt's answer before it is
            // first tested.
            NotifyResult result = NotifyResult.No;
            if (value == 0)
            {
                IDbField groupSelect = tier.CurrentProvider.Field(Fields.DSDBM_MPT_GROUP_SELECT);
                for (int recordNumber = 1; recordNumber <= groupSelect.RecordCount; recordNumber++)
                {
                    if (groupSelect.ValueLong(recordNumber) != 0)
                    {
                        // isValid only records whether the prompt has already been shown. After
                        // the first Yes it becomes false, so later rows reuse that answer without
                        // asking again.
                        if (isValid)
                        {
                            result = tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.TheGroupAttributesMustBePermanentWhenUserGroupSelectIsDisabledSelectingYesWillSetThemToPermanent, NotifyStyle.YesNo);
                        }

                        // For example, rows holding 0, 1, 0, 1 prompt once at row 2. A Yes then
                        // sets rows 2 and 4 to 0 and the method returns true.
                        if (result == NotifyResult.Yes)
                        {
                            groupSelect.ValueLong(recordNumber, 0);
                            isValid = false;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Converts the ANN fields of a group record into an MPT1327 prefix and ident and stores
        /// them. This happens only when the fleet uses DSDBM_ANN1327 and the derived field is not
        /// the radio's own lead, DSDBM_ANN_LEAD.
        /// </summary>
        public void SetANNFields(ITier tier, string derivedFieldId, int recordNr)
        {
            int masterIndex;
            var provider = tier.CurrentProvider;
            var groupAddresses = tier.CurrentProvider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES];

            // For a group lead, the fleet index is found by matching the group's network id in the
            // networks id-tracker field. For any other field, recordNr is used directly as the
            // index.
            if (derivedFieldId == Fields.DSDBM_ANN_GRP_LEAD)
            {
                var networkId = provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES].Fields[Fields.DSDBM_MPT_GROUPS_NETWORK_ID].ValueLong(recordNr);
                masterIndex = provider.Items[DbItemId.DSDBM_MPT_NETWORKS].Fields[Fields.DSDBM_MPT_NETWORK_IDTRACKER].FindLong(networkId);
            }
            else
            {
                masterIndex = recordNr;
            }

            if (tier.CurrentProvider.Field(Fields.DSDBM_MPT_DIALLING_SCHEME).ValueLong(masterIndex) == (long)dsdbm_diallingScheme_t.DSDBM_ANN1327
                && derivedFieldId != Fields.DSDBM_ANN_LEAD)
            {
                // set the MPT-1327 fields
                bool isRadio = false;
                int radioAnnLead = provider.Field(derivedFieldId).ValueLong(recordNr);
                int fleetAnnLead = XpaCore.CommonGlobals.IsNumeric(groupAddresses.Fields[Fields.DSDBM_ANN_GRP_PREFIX].ValueString(recordNr)) ? Convert.ToInt32(groupAddresses.Fields[Fields.DSDBM_ANN_GRP_PREFIX].ValueString(recordNr)) : 0;
                // The fleet text is converted with Convert.ToInt32. This gives 0 for a null string
                // and throws FormatException for non-numeric text.
                int annFleet = Convert.ToInt32(groupAddresses.Fields[Fields.DSDBM_ANN_GRP_FLEET].ValueString(recordNr));
                int annUiid = groupAddresses.Fields[Fields.DSDBM_ANN_GRP_UIID].ValueLong(recordNr);

                int mpt1327Ident = TierSupportHelpers.Support(tier).Ann.ConvertANNToMPT1327Ident(tier, radioAnnLead, fleetAnnLead, annFleet, annUiid, masterIndex, isRadio);
                tier.CurrentProvider.Torso().DSDBM_MPT_D_RU_GROUP_ADDRESSES.DSDBM_MPT_GROUP_PREFIX.ValueLong(recordNr, fleetAnnLead);
                tier.CurrentProvider.Torso().DSDBM_MPT_D_RU_GROUP_ADDRESSES.DSDBM_MPT_GROUP_IDENT.ValueLong(recordNr, mpt1327Ident);
                // The record is flagged OFF for prefix/ident after storing the prefix and ident,
                // so the non-ANN getters would treat it as number-addressed.
                tier.CurrentProvider.Torso().DSDBM_MPT_D_RU_GROUP_ADDRESSES.DSDBM_MPT_GROUP_USES_PREFIX_IDENT.ValueLong(recordNr, (long)dsdbm_enable_t.DSDBM_OFF);
            }
        }

        /// <summary>
        /// Fills the ANN display fields from stored MPT1327 values under DSDBM_ANN1327, and resets
        /// them otherwise. It handles the radio's own lead (DSDBM_ANN_LEAD) and a group's lead
        /// separately.
        /// </summary>
        public void GetANNFields(ITier tier, string derivedFieldId, int recordNr)
        {
            string prefix = string.Empty;
            string fleet = string.Empty;
            string uIID = string.Empty;
            string leadDigits = string.Empty;
            int masterIndex;
            var provider = tier.CurrentProvider;
            var groupAddresses = tier.CurrentProvider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES];

            // For a group lead, the fleet index comes from a FindLong on DSDBM_MPT_NETWORKS_ID
            // with the group's network id. For any other field, recordNr is used.
            if (derivedFieldId == Fields.DSDBM_ANN_GRP_LEAD)
            {
                var networkId = provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES].Fields[Fields.DSDBM_MPT_GROUPS_NETWORK_ID].ValueLong(recordNr);
                masterIndex = tier.CurrentProvider.Torso().DSDBM_MPT_NETWORKS.DSDBM_MPT_NETWORKS_ID.FindLong(networkId);
            }
            else
            {
                masterIndex = recordNr;
            }

            var fleets = provider.Torso().DSDBM_MPT_FLEET_IDENTITY;
            // The scheme and the numbering model are both read from the same fleet row. The
            // numbering model is passed to the conversion.
            dsdbm_diallingScheme_t diallingScheme = fleets[masterIndex].DSDBM_MPT_DIALLING_SCHEME;
            dsdbm_annNumberingModel_t nmseModel = fleets[masterIndex].DSDBM_MPT_ANN_NUMBERING_MODEL;

            if (diallingScheme == dsdbm_diallingScheme_t.DSDBM_ANN1327)
            {
                // For DSDBM_ANN_LEAD, masterIndex equals recordNr, so the radio fields are read
                // and written at the same record.
                if (derivedFieldId == Fields.DSDBM_ANN_LEAD)
                {
                    bool isRadio = true;
                    int mpt1327Prefix = provider.Field(Fields.DSDBM_MPT_FLEET_PREFIX).ValueLong(masterIndex);
                    int identity = provider.Field(Fields.DSDBM_MPT_RADIO_UNIT_ID).ValueLong(masterIndex);

                    TierSupportHelpers.Support(tier).Ann.ConvertMPT1327ToANN(tier, mpt1327Prefix, identity, nmseModel, ref leadDigits, ref prefix, ref fleet, ref uIID, masterIndex, isRadio);
                    provider.Field(derivedFieldId).ValueLong(recordNr, System.Convert.ToInt32(leadDigits));
                    provider.Field(Fields.DSDBM_ANN_PREFIX).ValueString(recordNr, prefix);
                    provider.Field(Fields.DSDBM_ANN_FLEET).ValueString(recordNr, fleet);
                    provider.Field(Fields.DSDBM_ANN_UIID).ValueLong(recordNr, int.Parse(uIID));
                }
                else
                {
                    bool isRadio = false;
                    int mpt1327Prefix = provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES].Fields[Fields.DSDBM_MPT_GROUP_PREFIX].ValueLong(recordNr);
                    int identity = provider.Items[DbItemId.DSDBM_MPT_D_RU_GROUP_ADDRESSES].Fields[Fields.DSDBM_MPT_GROUP_IDENT].ValueLong(recordNr);

                    TierSupportHelpers.Support(tier).Ann.ConvertMPT1327ToANN(tier, mpt1327Prefix, identity, nmseModel, ref leadDigits, ref prefix, ref fleet, ref uIID, masterIndex, isRadio);
                    provider.Field(derivedFieldId).ValueLong(recordNr, System.Convert.ToInt32(leadDigits));
                    groupAddresses.Fields[Fields.DSDBM_ANN_GRP_PREFIX].ValueString(recordNr, prefix);
                    groupAddresses.Fields[Fields.DSDBM_ANN_GRP_FLEET].ValueString(recordNr, fleet);
                    groupAddresses.Fields[Fields.DSDBM_ANN_GRP_UIID].ValueLong(recordNr, int.Parse(uIID));
                }
            }
            else
            {
                // The reset path writes the radio fields at masterIndex, which equals recordNr on
                // this branch. The ANN prefix becomes empty here, while the group path sets it to
                // "00".
                if (derivedFieldId == Fields.DSDBM_ANN_LEAD)
                {
                    provider.Field(derivedFieldId).ResetToDefault(masterIndex);
                    provider.Field(Fields.DSDBM_ANN_PREFIX).ValueString(masterIndex, string.Empty);
                    provider.Field(Fields.DSDBM_ANN_FLEET).ValueString(masterIndex, "00");
                    provider.Field(Fields.DSDBM_ANN_UIID).ResetToDefault(masterIndex);
                }
                else
                {
                    provider.Field(derivedFieldId).ResetToDefault(recordNr);
                    groupAddresses.Fields[Fields.DSDBM_ANN_GRP_PREFIX].ValueString(recordNr, "00");
                    groupAddresses.Fields[Fields.DSDBM_ANN_GRP_FLEET].ValueString(recordNr, "00");
                    groupAddresses.Fields[Fields.DSDBM_ANN_GRP_UIID].ResetToDefault(recordNr);
                }
            }
        }

        /// <summary>
        /// Stores an edited radio unit id. Under DSDBM_MPT1327_MODIFIED the prefix and ident are
        /// recalculated from the DMR native id; for every other scheme the MPT fleet number is
        /// converted to its raw form.
        /// </summary>
        public void SetRadioUnitID(IProvider provider, string derivedFieldId, int recordNr)
        {
            if (TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNr) == dsdbm_diallingScheme_t.DSDBM_MPT1327_MODIFIED)
            {
                TxDmr.DmrNativeAddressing.RecalculatePrefixAndIdentFromNative(provider, recordNr);
            }
            else
            {
                TierSupportHelpers.Support(provider).Mpt.ConvertFleetNumToRaw(provider, derivedFieldId, recordNr);
            }
        }

        /// <summary>
        /// Reverse of SetRadioUnitID. It either recalculates the native unit id or converts the raw
        /// value to a fleet number, depending on the same scheme test.
        /// </summary>
        public void GetRadioUnitID(IProvider provider, string derivedFieldId, int recordNr)
        {
            if (TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNr) == dsdbm_diallingScheme_t.DSDBM_MPT1327_MODIFIED)
            {
                TxDmr.DmrNativeAddressing.RecalculateNativeUnitId(provider, recordNr);
            }
            else
            {
                TierSupportHelpers.Support(provider).Mpt.ConvertRawToFleetNum(provider, derivedFieldId, recordNr);
            }
        }

        /// <summary>
        /// Fills defaults for a group row just added to the staging item. It always returns true.
        /// </summary>
        public bool AddGroupAddress(ITier tier, IProvider provider)
        {
            int prefix = 0;
            int ident = 0;

            var groupAddresses = tier.CurrentProvider.Items[DbItemId.DSDBM_MPT_GROUP_ADDRESSES_GS];
            var radioUnit = tier.CurrentProvider.Items[DbItemId.DSDBM_MPT_D_RU_RADIO_UNIT];

            bool isValid = true;

            int currentMptNetworkId = provider.Items[DbItemId.DSDBM_CURRENT_MPT_INDEX].Fields[Fields.DSDBM_CURRENT_MPT_NETWORK_ID].ValueLong(1);
            int currentMptNetworkIndexTracker = provider.Items[DbItemId.DSDBM_MPT_NETWORKS].Fields[Fields.DSDBM_MPT_NETWORK_IDTRACKER].ValueLong(currentMptNetworkId);

            IDbField singlegroup;
            singlegroup = groupAddresses.Fields[Fields.DSDBM_MPT_GROUPS_NETWORK_ID];
            // This writes to the last staging row, so a new row must already be appended before
            // the call. That row is tagged with the current network's id-tracker value.
            singlegroup.ValueLong(singlegroup.RecordCount, currentMptNetworkIndexTracker);
            int newGroup = groupAddresses.RecordCount;
            // FormIsValid reads each row's scan group name back to its id, so the new row takes
            // the network's first scan label (as the TxDmr post-add gives it).
            if (groupAddresses.Fields.Exists(Fields.DSDBM_DMR_GROUP_SCAN_GROUP_NAME))
                groupAddresses.Fields[Fields.DSDBM_DMR_GROUP_SCAN_GROUP_NAME].ValueString(newGroup, provider.Items[DbItemId.DSDBM_MPT_LABELS_GS].Fields["DSDBM_SCAN_GROUP_LABEL"].ValueString(1));

            // ANN defaults are applied only when the current network uses DSDBM_ANN1327. For other
            // schemes the new row keeps just its network id and scan name.
            if (provider.Field(Fields.DSDBM_MPT_DIALLING_SCHEME).ValueLong(currentMptNetworkId) == (long)dsdbm_diallingScheme_t.DSDBM_ANN1327)
            {
                var annNumberingModel = (dsdbm_annNumberingModel_t)provider.Field(Fields.DSDBM_MPT_ANN_NUMBERING_MODEL).ValueLong(currentMptNetworkId);
                // The default ANN prefix text depends on the numbering model. Any model not listed
                // leaves the prefix unset.
                switch (annNumberingModel)
                {
                    case dsdbm_annNumberingModel_t.DSDBM_NMSE_DISABLED:
                        provider.Field(Fields.DSDBM_ANN_GRP_PREFIX).ValueString(newGroup, string.Empty);
                        break;
                    case dsdbm_annNumberingModel_t.DSDBM_NMSE_SINGLE:
                        provider.Field(Fields.DSDBM_ANN_GRP_PREFIX).ValueString(newGroup, "0");
                        break;
                    case dsdbm_annNumberingModel_t.DSDBM_NMSE_UP_TO_99:
                    case dsdbm_annNumberingModel_t.DSDBM_NMSE_UP_TO_255:
                        provider.Field(Fields.DSDBM_ANN_GRP_PREFIX).ValueString(newGroup, "00");
                        break;
                }

                // GetFPPMEP fills prefix and ident through ref. Only prefix is used afterwards, to
                // choose the fleet and UIID defaults below.
                TierSupportHelpers.Support(tier).Ann.GetFPPMEP(tier.CurrentProvider, ref prefix, ref ident, radioUnit, currentMptNetworkId, 0, false);
                if (prefix > 0)
                {//ANN fixed fleet with PREFIX and IDENT
                    provider.Field(Fields.DSDBM_ANN_GRP_FLEET).ValueString(newGroup, "0");
                    provider.Field(Fields.DSDBM_ANN_GRP_UIID).ValueLong(newGroup, 900);
                }
                else
                {//ANN roaming fleet with IDENT only
                    provider.Field(Fields.DSDBM_ANN_GRP_FLEET).ValueString(newGroup, "00");
                }
            }

            return isValid;
        }

        /// <summary>
        /// The individual-call maximum is editable only once a non-zero minimum is set for the
        /// radio-unit record.
        /// </summary>
        public bool ShouldIndividualCallMaxBeEnabled(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_MPT_D_RU_RADIO_UNIT[recordNumber].DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI != 0;
        }

        /// <summary>
        /// The group-call maximum needs a non-zero minimum, and group-call fields must also be
        /// enabled for the fleet.
        /// </summary>
        public bool ShouldGroupCallMaxBeEnabled(IProvider provider, int recordNumber)
        {
            if (provider.Torso().DSDBM_MPT_D_RU_RADIO_UNIT[recordNumber].DSDBM_MPT_GROUP_CALL_MIN_UI == 0)
            {
                return false;
            }

            return GroupCallFieldsEnabled(provider, recordNumber);
        }

        /// <summary>
        /// Decides from the fleet's dialling scheme whether group-call fields apply. Under
        /// DSDBM_MPT1327_MODIFIED they always apply. Under DSDBM_MPT1327_VIRTUAL they apply when
        /// the matching virtual fleet structure gives a range other than 0 to 0. For other schemes
        /// they apply when the fleet has a non-zero high group number. It is virtual so derived
        /// tiers can replace the rule.
        /// </summary>
        public virtual bool GroupCallFieldsEnabled(IProvider provider, int recordNumber)
        {
            DSDBM_MPT_FLEET_IDENTITYRow fleetIdentity = provider.Torso().DSDBM_MPT_FLEET_IDENTITY[recordNumber];

            if (fleetIdentity.DSDBM_MPT_DIALLING_SCHEME == dsdbm_diallingScheme_t.DSDBM_MPT1327_MODIFIED)
            {
                return true;
            }
            else if (fleetIdentity.DSDBM_MPT_DIALLING_SCHEME == dsdbm_diallingScheme_t.DSDBM_MPT1327_VIRTUAL)
            {
                // A null range means no virtual fleet-structure row covers the fleet's prefix, so
                // group-call fields are disabled.
                Range<int> groupRange = GetGroupRangeForNetwork(provider, recordNumber);
                if (groupRange == null)
                {
                    return false;
                }

                if (groupRange.Min == 0 && groupRange.Max == 0)
                {
                    return false;
                }

                return true;
            }
            else
            {
                return fleetIdentity.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER != 0;
            }
        }

        /// <summary>
        /// Returns the virtual group range of the first fleet-structure row whose prefix start and
        /// stop, both inclusive, contain the fleet's number prefix. For example, prefix 150 matches
        /// a row covering 100 to 199 with low "10" and high "20", giving 10 to 20.
        /// </summary>
        public Range<int> GetGroupRangeForNetwork(IProvider provider, int recordNumber)
        {
            int prefix = provider.Torso().DSDBM_MPT_FLEET_IDENTITY[recordNumber].DSDBM_MPT_FLEET_NUMBER_PREFIX;

            foreach (DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURERow row in provider.Torso().DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURE)
            {
                if (row.DSDBM_MPT1327_PREFIX_START <= prefix && row.DSDBM_MPT1327_PREFIX_STOP >= prefix)
                {
                    string lowGroup = row.DSDBM_VIRTUAL_MPT1327_GRP_LOW;
                    string highGroup = row.DSDBM_VIRTUAL_MPT1327_GRP_HIGH;
                    // An empty low value stands for a row with no groups, returned as 0 to 0.
                    // GroupCallFieldsEnabled treats that as disabled.
                    if (string.IsNullOrEmpty(lowGroup))
                    {
                        return new Range<int>(0, 0);
                    }

                    // int.Parse throws if the high value is empty or non-numeric while the low
                    // value is set.
                    return new Range<int>(int.Parse(lowGroup), int.Parse(highGroup));
                }
            }

            // Null is returned only when no row covers the prefix, and callers must check for it.
            return null;
        }
    }
}
