/*
 * Converts MPT fleet, group and individual numbers between the values the user sees in derived
 * fields and the raw identities stored in the data provider, and keeps MPT network numbering
 * consistent around reads, writes and network trimming. The number converters read one field,
 * convert the value only when the dialling scheme is not one of two excluded schemes (the
 * no-dialling-scheme value and one mapping value) and the value is nonzero, then write the paired
 * field; each Set or Convert-to-raw method has a Get or Convert-to-number counterpart with the
 * same field mapping. OnPostRead adds one to each network ID tracker and each listed network link
 * field, and OnPreWrite subtracts one again, so the two must stay paired. Both then hand over to
 * the support helpers. Validation helpers enforce min/max ordering, zero dependencies and paired
 * zero values, warning the user through the tier messenger.
 */
namespace Tiers.T8200
{
    using System;
    using System.Collections.Generic;

    using Garteno.DataSchema;
    using Garteno.Utilities;

    using Tiers.Common;

    using TerminalSupportSoftwareResources.Properties;

    using Types;
    using Types.Vector;

    using XpaCore;

    /// <summary>
    /// Extends MptBase with the MPT tier hooks, the derived-field converters and the network
    /// renumbering done around reads and writes.
    /// </summary>
    public class Mpt : MptBase
    {
        /// <summary>
        /// Performs all the Tier hooking for the MPT.
        /// </summary>
        public override void Initialize(ITierHooks tierHooks)
        {
            // The base registrations are made before the MPT-specific handlers below.
            base.Initialize(tierHooks);
            
            // OnPostAddTrunkedNetwork runs after a record is added to the Trunked Networks item;
            // OnPostRepeatTrunkedNetwork runs after a record is inserted there.
            tierHooks.RegisterPostAddProcessingHandler("Trunked Networks", OnPostAddTrunkedNetwork, false);
            tierHooks.RegisterPostInsertProcessingHandler("Trunked Networks", OnPostRepeatTrunkedNetwork);
            // The lambda always returns true after calling OnDeleteTrunkedNetwork, so this hook
            // never vetoes deleting an MPT network record.
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_MPT_NETWORKS, (tier, recordNumber) => { this.OnDeleteTrunkedNetwork(tier, recordNumber); return true; });
            // Edits to the one-based network ID tracker are validated as int values; this is the
            // tracker that OnPostRead fills from the stored ID plus one and that OnPreWrite turns
            // back into the stored ID.
            tierHooks.RegisterFieldValidatingHandler<int>("DSDBM_MPT_NETWORK_IDTRACKER", OnChangeMPTNetworkID);
        }

        /// <summary>
        /// Recomputes the raw individual base identity of a fleet record from the fixed user number
        /// 200. The last flag is false, as ConvertFleetNumToRaw passes for every field except the
        /// prime despatcher number.
        /// </summary>
        public void SetFleetIndividualNumber(IProvider provider, int recordNumber)
        {
            var rawIndividualNumber = GetIdentFromIndividualNumber(
                provider,
                200,
                recordNumber,
                false);

            // GetFleetIndividualNumber converts this raw value back for display.
            provider.get_Field("115.DSDBM_MPT_FLEET_INDIVIDUAL_BASE_IDENT").set_ValueLong(recordNumber, rawIndividualNumber);
        }

        /// <summary>
        /// Converts a user-entered individual-style number in a derived field into its raw identity
        /// and writes it to the paired raw field of the same record. Under either excluded scheme,
        /// or when the value is zero, the value is copied unchanged. ConvertRawToFleetNum holds the
        /// same six-entry field mapping, and the two must be kept in step.
        /// </summary>
        public virtual void ConvertFleetNumToRaw(IProvider provider, string derivedFieldId, int recordNumber)
        {
            var fleetNumber = provider.get_Field(derivedFieldId).get_ValueLong(recordNumber);

            var diallingScheme = (dsdbm_diallingScheme_t)provider.get_Field("115.DSDBM_MPT_DIALLING_SCHEME").get_ValueLong(recordNumber);

            // Under the two excluded schemes the user number is stored as is, so neither the
            // digits flag nor the conversion is applied.
            if ((diallingScheme != dsdbm_diallingScheme_t.DSDBM_FLEET_NO_DIALLING_SCHEME)
             && (diallingScheme != dsdbm_diallingScheme_t.DSDBM_FLEET_MAPPING_POWERTEL_2)
            )
            {
                // The conversion from user to raw (for groups / individual) result in
                // the raw number containing the various prefix bits for the dialling scheme.
                if (derivedFieldId == "115.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM")
                {
                    // Then the fleet number starts with a prefix.
                    if (fleetNumber < 100)
                    {
                        // Only the high individual number sets the digits flag. For example, 57
                        // stores 0 and 250 stores 1. Either value is still converted below.
                        provider.get_Field("115.DSDBM_MPT_INDIVIDUAL_NUMBER_DIGITS").set_ValueLong(recordNumber, 0);
                    }
                    else
                    {
                        provider.get_Field("115.DSDBM_MPT_INDIVIDUAL_NUMBER_DIGITS").set_ValueLong(recordNumber, 1);
                    }
                }

                //If the raw group number is zero, leave it as it is. The dialog box will set it to zero.
                if (fleetNumber != 0)
                {
                    // The last argument is true only when the derived field is the prime
                    // despatcher number, so that field is converted differently from the other
                    // five.
                    fleetNumber = GetIdentFromIndividualNumber(
                                    provider,
                                    fleetNumber,
                                    recordNumber,
                                    derivedFieldId == "115.DSDBM_MPT_PRIME_DESPATCHER_NUMBER");
                }
            }

            // Callers must pass one of the six derived IDs below, because rawFieldId is set only
            // by those cases.
            var rawFieldId = string.Empty;
            switch (derivedFieldId)
            {
                case "115.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM":
                    rawFieldId = "115.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL";
                    break;

                case "115.DSDBM_MPT_PRIME_DESPATCHER_NUMBER":
                    rawFieldId = "115.DSDBM_MPT_PRIME_DESPATCHER_IDENT";
                    break;

                case "115.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM":
                    rawFieldId = "115.DSDBM_MPT_PRIME_EMERGENCY_IDENT";
                    break;

                case "120.DSDBM_MPT_RADIO_UNIT_ID_UI":
                    rawFieldId = "120.DSDBM_MPT_RADIO_UNIT_ID";
                    break;

                case "120.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI":
                    rawFieldId = "120.DSDBM_MPT_INDIVIDUAL_CALL_MIN";
                    break;

                case "120.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI":
                    rawFieldId = "120.DSDBM_MPT_INDIVIDUAL_CALL_MAX";
                    break;
            }

            // The converted or unchanged value lands in the raw field at the same record number it
            // was read from.
            provider.get_Field(rawFieldId).set_ValueLong(recordNumber, fleetNumber);
        }

        /// <summary>
        /// Group counterpart of SetFleetIndividualNumber: the fixed user number 900 is turned into
        /// the raw group base identity through GetIdentFromGroupNumber.
        /// </summary>
        public void SetFleetGroupNumber(IProvider provider, int recordNumber)
        {
            var rawGroupNumber = GetIdentFromGroupNumber(provider, 900, recordNumber);
            provider.get_Field("115.DSDBM_MPT_GROUP_BASE_IDENT").set_ValueLong(recordNumber, rawGroupNumber);
        }

        /// <summary>
        /// Converts a user-entered group-style number to its raw identity and writes it to the
        /// paired raw field at recordNumber. For the item 121 group number, the dialling scheme and
        /// the conversion come from another record, convertRecord, while the value itself is still
        /// read and written at recordNumber. GetFleetHighGroupNumber holds the mirrored five-entry
        /// mapping.
        /// </summary>
        public virtual void SetFleetHighGroupNumber(IProvider provider, string derivedFieldId, int recordNumber)
        {
            var fleetNumberId = string.Empty;

            // Defaults to recordNumber, so every case except the item 121 group number reads its
            // fleet settings from the same record.
            var convertRecord = recordNumber;

            switch (derivedFieldId)
            {
                case "115.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER":
                    fleetNumberId = "115.DSDBM_MPT_FLEET_HIGH_GROUP_NUM";
                    break;

                case "115.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM":
                    fleetNumberId = "115.DSDBM_MPT_PRIME_EMERGENCY_IDENT";
                    break;

                case "120.DSDBM_MPT_GROUP_CALL_MIN_UI":
                    fleetNumberId = "120.DSDBM_MPT_GROUP_CALL_MIN";
                    break;

                case "120.DSDBM_MPT_GROUP_CALL_MAX_UI":
                    fleetNumberId = "120.DSDBM_MPT_GROUP_CALL_MAX";
                    break;

                case "121.DSDBM_MPT_GROUP_NUMBER":

                    // FindLong returns the item 115 record whose network ID equals this group's
                    // network ID, and that record number becomes convertRecord.
                    fleetNumberId = "121.DSDBM_MPT_GROUP_IDENT";

                    // Remember we are dealing with derived fields!!!
                    // The fleet settings are taken from the fleet identity record (item 115)
                    // whose network matches the network of the current group record.
                    convertRecord = provider.Items[115].Fields["DSDBM_MPT_FLEET_ID_NETWORK_ID"]
                                    .FindLong(provider.Items[121].Fields["DSDBM_MPT_GROUPS_NETWORK_ID"].get_ValueLong(recordNumber));
            
                    break;
            }

            var fleetNumber = provider.get_Field(derivedFieldId).get_ValueLong(recordNumber);

            // The dialling scheme, the digits flag and the conversion all use convertRecord.
            var diallingScheme = (dsdbm_diallingScheme_t)provider.get_Field("115.DSDBM_MPT_DIALLING_SCHEME").get_ValueLong(convertRecord);

            if ((diallingScheme != dsdbm_diallingScheme_t.DSDBM_FLEET_NO_DIALLING_SCHEME)
             && (diallingScheme != dsdbm_diallingScheme_t.DSDBM_FLEET_MAPPING_POWERTEL_2)
            )
            {
                // The conversion from user to raw (for groups / individual) result in
                // the raw number containing the various prefix bits for the dialling scheme.
                if (derivedFieldId == "115.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER")
                {
                    // Then the fleet number starts with a prefix.
                    if (fleetNumber < 100)
                    {
                        // As with individuals, only the high group number sets this flag. Values
                        // below 100 store 0 and all others store 1; for example, 42 stores 0 and
                        // 130 stores 1.
                        provider.get_Field("115.DSDBM_MPT_GROUP_NUMBER_DIGITS").set_ValueLong(convertRecord, 0);
                    }
                    else
                    {
                        provider.get_Field("115.DSDBM_MPT_GROUP_NUMBER_DIGITS").set_ValueLong(convertRecord, 1);
                    }
                }

                //If the raw group number is zero, leave it as it is. The dialog box will set it to zero.
                if (fleetNumber != 0)
                {
                    // Group conversion takes no despatcher flag. A zero value skips this step, so
                    // an empty group stays zero in the raw field.
                    fleetNumber = GetIdentFromGroupNumber(
                                provider,
                                fleetNumber,
                                convertRecord);
                }
            }

            // Written at recordNumber, so an item 121 group keeps its own raw ident even though
            // its network's fleet record supplied the scheme.
            provider.get_Field(fleetNumberId).set_ValueLong(recordNumber, fleetNumber);
        }

        /// <summary>
        /// Shows the raw individual base identity as a user number, using the scheme returned by
        /// the FleetIdentity helper. Unlike GetFleetGroupNumber, there is no zero check, so a zero
        /// base is also passed to FleetIndividualNumber.
        /// </summary>
        public void GetFleetIndividualNumber(IProvider provider, string derivedFieldId, int recordNumber)
        {
            var individualBase = provider.get_Field("115.DSDBM_MPT_FLEET_INDIVIDUAL_BASE_IDENT").get_ValueLong(recordNumber);
            var diallingScheme = TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNumber);

            individualBase = this.FleetIndividualNumber(diallingScheme, individualBase);
            provider.get_Field(derivedFieldId).set_ValueLong(recordNumber, individualBase);
        }

        /// <summary>
        /// Reverse of ConvertFleetNumToRaw. It reads the raw field paired with derivedFieldId and
        /// converts the value through IndividualNumber when the scheme allows and the value is
        /// nonzero. It then writes the user number to the derived field. No digits flag is touched
        /// on this path.
        /// </summary>
        public virtual void ConvertRawToFleetNum(IProvider provider, string derivedFieldId, int recordNumber)
        {
            var rawFieldId = string.Empty;
            switch (derivedFieldId)
            {
                case "115.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM":
                    rawFieldId = "115.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL";
                    break;

                case "115.DSDBM_MPT_PRIME_DESPATCHER_NUMBER":
                    rawFieldId = "115.DSDBM_MPT_PRIME_DESPATCHER_IDENT";
                    break;

                case "115.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM":
                    rawFieldId = "115.DSDBM_MPT_PRIME_EMERGENCY_IDENT";
                    break;

                case "120.DSDBM_MPT_RADIO_UNIT_ID_UI":
                    rawFieldId = "120.DSDBM_MPT_RADIO_UNIT_ID";
                    break;

                case "120.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI":
                    rawFieldId = "120.DSDBM_MPT_INDIVIDUAL_CALL_MIN";
                    break;

                case "120.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI":
                    rawFieldId = "120.DSDBM_MPT_INDIVIDUAL_CALL_MAX";
                    break;
            }

            // rawFieldId must have been set by one of the six cases above for this read to reach a
            // field.
            var fleetNumber = provider.get_Field(rawFieldId).get_ValueLong(recordNumber);

            var diallingScheme = (dsdbm_diallingScheme_t)provider.get_Field("115.DSDBM_MPT_DIALLING_SCHEME").get_ValueLong(recordNumber);

            // The zero test sits in the same condition, so a zero raw value passes through
            // unchanged, matching how ConvertFleetNumToRaw stores zero.
            if ((diallingScheme != dsdbm_diallingScheme_t.DSDBM_FLEET_NO_DIALLING_SCHEME)
             && (diallingScheme != dsdbm_diallingScheme_t.DSDBM_FLEET_MAPPING_POWERTEL_2)
             && (fleetNumber != 0))
            {
                // The conversion from user to raw (for groups / individual) result in
                // the raw number containing the various prefix bits for the dialling scheme.
                fleetNumber = IndividualNumber(
                                provider,
                                recordNumber,
                                diallingScheme,
                                fleetNumber,
                                derivedFieldId == "115.DSDBM_MPT_PRIME_DESPATCHER_NUMBER");
            }

            provider.get_Field(derivedFieldId).set_ValueLong(recordNumber, fleetNumber);
        }

        /// <summary>
        /// Shows the raw group base identity as a user number. A zero base skips the scheme lookup
        /// and is shown as 0.
        /// </summary>
        public void GetFleetGroupNumber(IProvider provider, string derivedFieldId, int recordNumber)
        {
            var groupBase = provider.get_Field("115.DSDBM_MPT_GROUP_BASE_IDENT").get_ValueLong(recordNumber);
            if (groupBase != 0)
            {
                var diallingScheme = TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNumber);
                groupBase = this.FleetGroupNumber(diallingScheme, groupBase);
            }
            
            provider.get_Field(derivedFieldId).set_ValueLong(recordNumber, groupBase);
        }

        /// <summary>
        /// Reverse of SetFleetHighGroupNumber, with the same five-entry mapping. For the item 121
        /// group number, the scheme and the GroupNumber conversion use the fleet record of the
        /// group's network. The raw value is read at recordNumber and the user value is written
        /// back there.
        /// </summary>
        public virtual void GetFleetHighGroupNumber(IProvider provider, string derivedFieldId, int recordNumber)
        {
            var rawFieldId = string.Empty;
            var convertRecord = recordNumber;

            switch (derivedFieldId)
            {
                case "115.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER":
                    rawFieldId = "115.DSDBM_MPT_FLEET_HIGH_GROUP_NUM";
                    break;

                case "115.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM":
                    rawFieldId = "115.DSDBM_MPT_PRIME_EMERGENCY_IDENT";
                    break;

                case "120.DSDBM_MPT_GROUP_CALL_MIN_UI":
                    rawFieldId = "120.DSDBM_MPT_GROUP_CALL_MIN";
                    break;

                case "120.DSDBM_MPT_GROUP_CALL_MAX_UI":
                    rawFieldId = "120.DSDBM_MPT_GROUP_CALL_MAX";
                    break;

                case "121.DSDBM_MPT_GROUP_NUMBER":

                    rawFieldId = "121.DSDBM_MPT_GROUP_IDENT";

                    // Remember we are dealing with derived fields!!!
                    // The fleet settings are taken from the fleet identity record (item 115)
                    // whose network matches the network of the current group record.
                    convertRecord = provider.Items[115].Fields["DSDBM_MPT_FLEET_ID_NETWORK_ID"]
                                    .FindLong(provider.Items[121].Fields["DSDBM_MPT_GROUPS_NETWORK_ID"].get_ValueLong(recordNumber));
                    break;
            }

            var fleetNumber = provider.get_Field(rawFieldId).get_ValueLong(recordNumber);

            // Read at convertRecord, so a group record takes its network's fleet dialling scheme
            // rather than whatever lies at its own record number in item 115.
            var diallingScheme = (dsdbm_diallingScheme_t)provider.get_Field("115.DSDBM_MPT_DIALLING_SCHEME").get_ValueLong(convertRecord);

            if ((diallingScheme != dsdbm_diallingScheme_t.DSDBM_FLEET_NO_DIALLING_SCHEME)
             && (diallingScheme != dsdbm_diallingScheme_t.DSDBM_FLEET_MAPPING_POWERTEL_2)
             && (fleetNumber != 0))
            {
                // The conversion from user to raw (for groups / individual) result in
                // the raw number containing the various prefix bits for the dialling scheme.
                fleetNumber = GroupNumber(
                                provider,
                                convertRecord,
                                diallingScheme,
                                fleetNumber);
            }
            // Written at recordNumber even when convertRecord pointed at a different fleet record.
            provider.get_Field(derivedFieldId).set_ValueLong(recordNumber, fleetNumber);
        }

        /// <summary>
        /// Turns the stored raw fleet prefix into its user form. Only the no-dialling-scheme value
        /// skips conversion here. The other scheme excluded by the number methods is converted.
        /// </summary>
        public void GetFleetNumberPrefix(IProvider provider, string derivedFieldId, int recordNumber)
        {
            var rawFieldId = "115.DSDBM_MPT_FLEET_PREFIX";

            var fleetPrefix = provider.get_Field(rawFieldId).get_ValueLong(recordNumber);
            var diallingScheme = TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNumber);

            if (diallingScheme != dsdbm_diallingScheme_t.DSDBM_FLEET_NO_DIALLING_SCHEME)
            {
                fleetPrefix = GetFleetPrefix(diallingScheme, fleetPrefix);
            }
            
            provider.get_Field(derivedFieldId).set_ValueLong(recordNumber, fleetPrefix);
        }

        /// <summary>
        /// Stores a user prefix as raw. GetRawFleetPrefix is called under every scheme, because no
        /// scheme test is made on this path.
        /// </summary>
        public void SetFleetNumberPrefix(IProvider provider, string derivedFieldId, int recordNumber)
        {
            var rawFieldId = "115.DSDBM_MPT_FLEET_PREFIX";

            var fleetPrefix = provider.get_Field(derivedFieldId).get_ValueLong(recordNumber);

            fleetPrefix = GetRawFleetPrefix(provider, recordNumber, fleetPrefix);
            provider.get_Field(rawFieldId).set_ValueLong(recordNumber, fleetPrefix);
        }

        /// <summary>
        /// If the field named by uiidBasedOn holds a nonzero value, it is forced to 0. A warning
        /// naming that field is shown unless notifyRaised is true. A zero value leaves the field
        /// untouched and raises nothing.
        /// </summary>
        public void ValidateZeroDependency(ITier tier, int recordNumber, string uiidBasedOn, bool notifyRaised = false)
        {
            if (tier.CurrentProvider.get_Field(uiidBasedOn).get_ValueLong(recordNumber) != 0)
            {
                if (!notifyRaised)
                {
                    string fieldTracker = tier.Messenger.GetFieldLabel(uiidBasedOn);

                    // A bare "Num" label is shown as "Group Own Num" in the warning text.
                    if (fieldTracker == "Num")
                    {
                        fieldTracker = "Group Own Num";
                    }

                    string message = Resources.The_Tk0_WillBeSetTo0WhenTheCurrentFieldIs0;

                    tier.Messenger.Notify(message, NotifyStyle.Warning, fieldTracker);
                }

                // The dependent field is cleared whether or not the warning was shown.
                tier.CurrentProvider.get_Field(uiidBasedOn).set_ValueLong(recordNumber, 0);
                notifyRaised = true;
            }
        }

        /// <summary>
        /// Checks a new maximum against the current minimum in minFieldId. When value is below it,
        /// the user is warned, the minimum is lowered to value at once, and false is returned. For
        /// example, a maximum of 5 against a minimum of 8 sets the minimum to 5. Equal values pass.
        /// </summary>
        public bool ValidateMax(ITier tier, int value, int recordNumber, string minFieldId)
        {
            var labelMin = tier.Messenger.GetFieldLabel(minFieldId);
            int valueMin = tier.CurrentProvider.get_Field(minFieldId).get_ValueLong(recordNumber);
            if (value < valueMin)
            {
                var errorMsg = Resources.TheValueMustBeGreaterThanOrEqualToThe_Tk0_;
                tier.Messenger.Notify(errorMsg, NotifyStyle.Warning, labelMin);
                    
                tier.CurrentProvider.get_Field(minFieldId).set_ValueLong(recordNumber, value);
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Checks a new minimum against the maximum in maxFieldId and always returns true. When
        /// value exceeds the maximum, raising the maximum to value is queued as a validator side
        /// effect rather than written at once. For example, a minimum of 12 against a maximum of 10
        /// queues maximum = 12.
        /// </summary>
        public bool ValidateMin(ITier tier, int value, int recordNumber, string maxFieldId)
        {
            int valueMax = tier.CurrentProvider.get_Field(maxFieldId).get_ValueLong(recordNumber);
            if (value > valueMax)
            {
                tier.Validator.AddSideEffect(() => tier.CurrentProvider.get_Field(maxFieldId).set_ValueLong(recordNumber, value));
            }

            return true;
        }

        /// <summary>
        /// Passes when both fields are zero or both are nonzero. Fails with a warning naming both
        /// labels when exactly one is zero; for example, 0 and 5 fail, while 3 and 5 pass. Both
        /// fields are read at the record stored in record 1 of item 1107's current MPT network
        /// field, not at a record passed in.
        /// </summary>
        public bool BothZeroCheck(ITier tier,string fieldId1, string fieldId2)
        {
            var provider = tier.CurrentProvider;
            var mptNetworkRecord = provider.Items[1107].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);
            var fieldValue1 = provider.get_Field(fieldId1).get_ValueLong(mptNetworkRecord);
            var fieldValue2 = provider.get_Field(fieldId2).get_ValueLong(mptNetworkRecord);
            // Labels are looked up by each field's UIID rather than by the IDs passed in.
            var fieldUiid1 = provider.get_Field(fieldId1).UIID;
            var fieldUiid2 = provider.get_Field(fieldId2).UIID;

            if ((fieldValue1 != 0 && fieldValue2 == 0) || (fieldValue1 == 0 && fieldValue2 != 0))
            {
                string label1 = tier.Messenger.GetFieldLabel(fieldUiid1);
                string label2 = tier.Messenger.GetFieldLabel(fieldUiid2);
                string error = Resources.Both_Tk0_And_Tk1_MustBe0;
                tier.Messenger.Notify(error, NotifyStyle.Warning, label1, label2);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills comboItems with the network IDs still free for recordNumber: every value from the
        /// tracker field's Min to Max, minus the values held by other network records. For example,
        /// with range 1 to 4, record 1 holding 1 and the current record 2 holding 3, the list ends
        /// as 2, 3, 4. The current record therefore keeps its own ID selectable.
        /// </summary>
        public void GetAvailableMPTNetworkIDs(IProvider provider, int recordNumber, ComboItems comboItems)
        {
            var field = provider.Items[106].Fields["DSDBM_MPT_NETWORK_IDTRACKER"];

            // Cleared first so repeated calls do not accumulate entries.
            comboItems.Clear();

            // Start with all available ID's.
            for (var i = Convert.ToInt32(field.Min); i <= Convert.ToInt32(field.Max); i++)
            {
                comboItems.Add(Convert.ToString(i));
            }

            // Finally, remove any ID's that already exist amongst the MPT networks.
            for (var i = 1; i <= field.RecordCount; i++)
            {
                // Don't exclude the ID of the current record!
                if (i == recordNumber)
                {
                    continue;
                }

                comboItems.Remove(Convert.ToString(field.get_ValueLong(i)));
            }
        }

        /// <summary>
        /// Turns the one-based network numbering used while editing back into the stored zero-based
        /// form before writing. It rebuilds each network's ID as its tracker minus one and sorts
        /// the networks by that ID. It then decrements each listed link field and sorts that item
        /// by its link. Finally, it runs the support helpers' pre-write steps in a fixed order.
        /// Each call subtracts one, so it must follow a matching OnPostRead.
        /// </summary>
        public void OnPreWrite(ITier tier)
        {
            // DMR tiers have more network linked items, so the count of networks must change.
            var count = 0;
            var isDmrTier = TierTypeProperties.IsDmr(tier);
            if (!isDmrTier)
            {
                // Non-DMR tiers use link slots 0 to 9, which is ten items. DMR tiers add five more
                // in slots 10 to 14.
                count = 9;
            }
            else
            {
                count = 14;
            }

            // Sized count + 1 because the loop below runs from 0 to count inclusive.
            var linkFields = new IDbField[count + 1];
            var linkItems = new dsdbm_items_main[count + 1];
            var provider = tier.CurrentProvider;

            // Reset tracker back to zeroed off list
            var mainItem = provider.Items[106];
            for (int i = 1; i <= mainItem.RecordCount; i ++)
            {
                // For example, a tracker of 3 gives a stored ID of 2. The tracker itself is not
                // changed here.
                mainItem.Fields["DSDBM_MPT_NETWORKS_ID"].set_ValueLong(i, mainItem.Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(i) - 1);
            }

            // Sorting by the rewritten ID puts the network records in ID order before any link
            // field is adjusted.
            mainItem.SortValuesByField(
                new[] {"DSDBM_MPT_NETWORKS_ID"});

            // Reset back to zeroed off list
            linkFields[0] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITIES].Fields["DSDBM_MPT_NETWORK_IDENTITY_NETWORK_ID"];
            linkItems[0] = dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITIES;

            linkFields[1] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_CHANNELS].Fields["DSDBM_MPT_CHANNELS_NETWORK_ID"];
            linkItems[1] = dsdbm_items_main.DSDBM_MPT_CHANNELS;

            linkFields[2] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DTMF_DIALLING].Fields["DSDBM_MPT_DTMF_DIALLING_NETWORK_ID"];
            linkItems[2] = dsdbm_items_main.DSDBM_MPT_DTMF_DIALLING;

            linkFields[3] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_ID].Fields["DSDBM_MPT_FLEET_ID_NETWORK_ID"];
            linkItems[3] = dsdbm_items_main.DSDBM_MPT_FLEET_ID;

            linkFields[4] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_UNIT_ID].Fields["DSDBM_MPT_UNIT_ID_NETWORK_ID"];
            linkItems[4] = dsdbm_items_main.DSDBM_MPT_UNIT_ID;

            linkFields[5] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DATA_PARAMS].Fields["DSDBM_MPT_DATA_PARAMS_NETWORK_ID"];
            linkItems[5] = dsdbm_items_main.DSDBM_MPT_DATA_PARAMS;

            linkFields[6] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_EXTERNAL_CALLS].Fields["DSDBM_MPT_EXTERNAL_CALLS_NETWORK_ID"];
            linkItems[6] = dsdbm_items_main.DSDBM_MPT_EXTERNAL_CALLS;

            linkFields[7] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_CALL_OPTIONS].Fields["DSDBM_MPT_CALL_OPTIONS_NETWORK_ID"];
            linkItems[7] = dsdbm_items_main.DSDBM_MPT_CALL_OPTIONS;

            linkFields[8] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_HUNTING_PARAMETERS].Fields["DSDBM_MPT_HUNTING_PARAMETERS_NETWORK_ID"];
            linkItems[8] = dsdbm_items_main.DSDBM_MPT_HUNTING_PARAMETERS;

            linkFields[9] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_PARAMS].Fields["DSDBM_MPT_NETWORK_PARAMS_NETWORK_ID"];
            linkItems[9] = dsdbm_items_main.DSDBM_MPT_NETWORK_PARAMS;

            if (isDmrTier)
            {
                linkFields[10] = provider.Items[(int)dsdbm_items_main.DSDBM_DMR_NIC].Fields["DSDBM_DMR_NIC_NETWORK_ID"];
                linkItems[10] = dsdbm_items_main.DSDBM_DMR_NIC;

                linkFields[11] = provider.Items[(int)dsdbm_items_main.DSDBM_DMR_NETWORK_PARAMS].Fields["DSDBM_DMR_NETWORK_PARAMS_NETWORK_ID"];
                linkItems[11] = dsdbm_items_main.DSDBM_DMR_NETWORK_PARAMS;

                linkFields[12] = provider.Items[(int)dsdbm_items_main.DSDBM_DMR_CHANNELS].Fields["DSDBM_DMR_CHANNELS_NETWORK_ID"];
                linkItems[12] = dsdbm_items_main.DSDBM_DMR_CHANNELS;

                linkFields[13] = provider.Items[(int)dsdbm_items_main.DSDBM_DMR_DATA_PARAMS].Fields["DSDBM_DMR_DATA_PARAMS_NETWORK_ID"];
                linkItems[13] = dsdbm_items_main.DSDBM_DMR_DATA_PARAMS;

                linkFields[14] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT1327_FLEET].Fields["DSDBM_MPT1327_FLEET_NETWORK_ID"];
                linkItems[14] = dsdbm_items_main.DSDBM_MPT1327_FLEET;
            }

            // Slot i of linkFields and linkItems must describe the same item, because that item is
            // resorted by the field just decremented.
            for (int i = 0; i <= count; i++)
            {
                // Subtract one from each item's Link field
                IDbField field = linkFields[i];

                for (int j = 1; j <= field.RecordCount; j++)
                {
                    // For example, a link of 1 becomes 0, matching the network whose ID became 0
                    // above.
                    field.set_ValueLong(j, field.get_ValueLong(j) - 1);
                }

                provider.Items[(int)linkItems[i]].SortValuesByField(new[] { field });
            }

            // The helpers run after the renumbering, so the data they receive already has
            // zero-based network links. Acquisition is given the provider rather than the tier.
            TierSupportHelpers.Support(tier).TrunkedChannelBlocks.OnPreWrite(tier);
            TierSupportHelpers.Support(tier).MptHuntingParams.OnPreWrite(tier);
            TierSupportHelpers.Support(tier).FleetIdentity.OnPreWrite(tier);
            TierSupportHelpers.Support(tier).MptGroups.OnPreWrite(tier);
            TierSupportHelpers.Support(tier).Acquisition.OnPreWrite(tier.CurrentProvider);
            TierSupportHelpers.Support(tier).DataParams.OnPreWrite(tier);
            TierSupportHelpers.Support(tier).MptStatusMsg.OnPreWrite(tier);
            TierSupportHelpers.Support(tier).MptPresetCalls.OnPreWrite(tier);
            TierSupportHelpers.Support(tier).FiveDigitLookup.OnPreWrite(tier);
            TierSupportHelpers.Support(tier).MptConventionalChannels.OnPreWrite(tier);
            // Group scan labels are prepared after every other helper's pre-write step.
            TierSupportHelpers.Support(tier).MptGroups.OnPreWriteMPTScanLabels(tier);
        }

        /// <summary>
        /// Inverse of OnPreWrite for freshly read data. It sets each network's one-based tracker to
        /// its stored ID plus one and adds one to the same listed link fields. It then runs the
        /// helpers' post-read steps and selects network 1 as current when a trunked network exists.
        /// Unlike OnPreWrite, it sorts no item.
        /// </summary>
        public void OnPostRead(ITier tier)
        {
            // DMR tiers have more network linked items, so the count of networks must change.
            var networkCount = 0;
            var isDmrTier = TierTypeProperties.IsDmr(tier);
            if (!isDmrTier)
            {
                // Ten link slots for non-DMR tiers and fifteen for DMR, matching OnPreWrite's list
                // so that read and write adjust the same fields.
                networkCount = 9;
            }
            else
            {
                networkCount = 14;
            }

            var networks = new IDbField[networkCount + 1];
            var provider = tier.CurrentProvider;

            var mainItem = provider.Items[106];
            for (int i = 1; i <= mainItem.RecordCount; i++)
            {
                // A stored ID of 0 gives a tracker of 1, which OnPreWrite turns back into 0.
                mainItem.Fields["DSDBM_MPT_NETWORK_IDTRACKER"].set_ValueLong(i,
                    (mainItem.Fields["DSDBM_MPT_NETWORKS_ID"].get_ValueLong(i) + 1));
            }

            // Slot order matches OnPreWrite, but only the fields are kept here because no item is
            // resorted.
            networks[0] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITIES].Fields["DSDBM_MPT_NETWORK_IDENTITY_NETWORK_ID"];
            networks[1] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_CHANNELS].Fields["DSDBM_MPT_CHANNELS_NETWORK_ID"];
            networks[2] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DTMF_DIALLING].Fields["DSDBM_MPT_DTMF_DIALLING_NETWORK_ID"];
            networks[3] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_ID].Fields["DSDBM_MPT_FLEET_ID_NETWORK_ID"];
            networks[4] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_UNIT_ID].Fields["DSDBM_MPT_UNIT_ID_NETWORK_ID"];
            networks[5] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DATA_PARAMS].Fields["DSDBM_MPT_DATA_PARAMS_NETWORK_ID"];
            networks[6] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_EXTERNAL_CALLS].Fields["DSDBM_MPT_EXTERNAL_CALLS_NETWORK_ID"];
            networks[7] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_CALL_OPTIONS].Fields["DSDBM_MPT_CALL_OPTIONS_NETWORK_ID"];
            networks[8] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_HUNTING_PARAMETERS].Fields["DSDBM_MPT_HUNTING_PARAMETERS_NETWORK_ID"];
            networks[9] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_PARAMS].Fields["DSDBM_MPT_NETWORK_PARAMS_NETWORK_ID"];
            if (isDmrTier)
            {
                networks[10] = provider.Items[(int)dsdbm_items_main.DSDBM_DMR_NIC].Fields["DSDBM_DMR_NIC_NETWORK_ID"];
                networks[11] = provider.Items[(int)dsdbm_items_main.DSDBM_DMR_NETWORK_PARAMS].Fields["DSDBM_DMR_NETWORK_PARAMS_NETWORK_ID"];
                networks[12] = provider.Items[(int)dsdbm_items_main.DSDBM_DMR_CHANNELS].Fields["DSDBM_DMR_CHANNELS_NETWORK_ID"];
                networks[13] = provider.Items[(int)dsdbm_items_main.DSDBM_DMR_DATA_PARAMS].Fields["DSDBM_DMR_DATA_PARAMS_NETWORK_ID"];
                networks[14] = provider.Items[(int)dsdbm_items_main.DSDBM_MPT1327_FLEET].Fields["DSDBM_MPT1327_FLEET_NETWORK_ID"];
            }

            // Add one to each item's links (networks)
            for (int i = 0; i <= networkCount; i++)
            {
                IDbField field = networks[i];

                for (int j = 1; j <= field.RecordCount; j++)
                {
                    field.set_ValueLong(j, field.get_ValueLong(j) + 1);
                }
                // The slot is cleared after use; the change lives only in the field values.
                networks[i] = null;
            }

            TierSupportHelpers.Support(tier).TrunkedChannelBlocks.OnPostRead(tier);

            TierSupportHelpers.Support(tier).MptHuntingParams.OnPostRead(tier);

            TierSupportHelpers.Support(tier).FleetIdentity.OnPostRead(tier);

            // Scan labels are handled before MptGroups.OnPostRead here, whereas OnPreWrite handles
            // them after its MptGroups step.
            TierSupportHelpers.Support(tier).MptGroups.OnPostReadMPTScanLabels(tier);

            TierSupportHelpers.Support(tier).MptGroups.OnPostRead(tier);

            TierSupportHelpers.Support(tier).Acquisition.OnPostRead(tier);

            TierSupportHelpers.Support(tier).DataParams.OnPostRead(tier);

            TierSupportHelpers.Support(tier).MptStatusMsg.OnPostRead(tier);

            TierSupportHelpers.Support(tier).MptPresetCalls.OnPostRead(tier);

            TierSupportHelpers.Support(tier).FiveDigitLookup.OnPostReadProcessing(tier);

            TierSupportHelpers.Support(tier).MptConventionalChannels.OnPostRead(tier);

            // Determine whether a trunked network exists.
            if (TrunkedNetworkExists((tier.CurrentProvider)))
            {
                // Record 1 of the current MPT network field is set to 1; when no trunked network
                // exists, the value read from the data is left as it is.
                tier.CurrentProvider.get_Field("DSDBM_CURRENT_MPT_NETWORK_ID").set_ValueLong(1, 1);
            }

        }

        /// <summary>
        /// When sourceProvider holds more than one MPT network record, trims destProvider to the
        /// first network. For each listed item, it finds the source records linked to the first
        /// network's ID and deletes every other record from the matching destination item, highest
        /// first. Items with no linked record are emptied. With one network record or none, nothing
        /// is done.
        /// </summary>
        public void V16RemoveMultipleMPTNetworks(IProvider sourceProvider, IProvider destProvider)
        {
            if (sourceProvider.Items[106].RecordCount > 1)
            {
                // This method removes all extraneous MPT networks, exposing only the first MPT network.
                // This must occur only after all network/record numbers have been fixed up since those functions rely on knowledge of the destination provider.
                // Correct order of operations is important here.
                // Set up the two vectors of MPT network components and the corresponding networ link fields to work through.
                var MptNetworkItemsDSDBM = new[]
                {
                    dsdbm_items_main.DSDBM_MPT_TRK,
                    dsdbm_items_main.DSDBM_MPT_CHANNELS,
                    dsdbm_items_main.DSDBM_MPT_NETWORK_IDENTITIES,
                    dsdbm_items_main.DSDBM_MPT_NETWORK_PARAMS,
                    dsdbm_items_main.DSDBM_MPT_HUNTING_PARAMETERS,
                    dsdbm_items_main.DSDBM_MPT_DTMF_DIALLING,
                    dsdbm_items_main.DSDBM_MPT_FLEET_ID,
                    dsdbm_items_main.DSDBM_MPT_UNIT_ID,
                    dsdbm_items_main.DSDBM_MPT_DATA_PARAMS,
                    dsdbm_items_main.DSDBM_MPT_EXTERNAL_CALLS,
                    dsdbm_items_main.DSDBM_MPT_CALL_OPTIONS,
                    dsdbm_items_main.DSDBM_MPT_NIC,
                    dsdbm_items_main.DSDBM_MPT_NORMAL_HUNT_CHANNELS,
                    dsdbm_items_main.DSDBM_MPT_PRIORITY_HUNT_CHANNELS,
                    dsdbm_items_main.DSDBM_MPT_SDM_STRINGS,
                    dsdbm_items_main.DSDBM_MPT_ANN_FLEET,
                    dsdbm_items_main.DSDBM_MPT_GROUPS,
                    dsdbm_items_main.DSDBM_MPT_ACQUISITION_AUTHORISATION,
                    dsdbm_items_main.DSDBM_MPT_PREF_NDD,
                    dsdbm_items_main.DSDBM_MPT_STATUS_MSGS,
                    dsdbm_items_main.DSDBM_MPT_PRESET_CALL,
                    dsdbm_items_main.DSDBM_MPT_5_DIGIT_LOOKUP,
                    dsdbm_items_main.DSDBM_MPT_CONV_CHANNELS,
                    //V15 parent record
                    dsdbm_items_main.DSDBM_MPT_NETWORKS,
                    dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNEL_BIRDIE,
                    dsdbm_items_main.DSDBM_MPT_PRESET_CALL_LOOKUP,
                };

                // Entry i is the link field of item i in the list above, so both arrays must keep
                // the same order and length.
                var MptNetworkLinkFieldsDSDBM = new[]
                {
                    "DSDBM_MPT_TRK_NETWORK_ID",
                    "DSDBM_MPT_CHANNELS_NETWORK_ID",
                    "DSDBM_MPT_NETWORK_IDENTITY_NETWORK_ID",
                    "DSDBM_MPT_NETWORK_PARAMS_NETWORK_ID",
                    "DSDBM_MPT_HUNTING_PARAMETERS_NETWORK_ID",
                    "DSDBM_MPT_DTMF_DIALLING_NETWORK_ID",
                    "DSDBM_MPT_FLEET_ID_NETWORK_ID",
                    "DSDBM_MPT_UNIT_ID_NETWORK_ID",
                    "DSDBM_MPT_DATA_PARAMS_NETWORK_ID",
                    "DSDBM_MPT_EXTERNAL_CALLS_NETWORK_ID",
                    "DSDBM_MPT_CALL_OPTIONS_NETWORK_ID",
                    "DSDBM_MPT_NIC_NETWORK_ID",
                    "DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID",
                    "DSDBM_MPT_HUNTING_PARAMETERS_NETWORK_ID",
                    "DSDBM_MPT_SDM_STRINGS_NETWORK_ID",
                    "DSDBM_MPT_ANN_FLEET_NETWORK_ID",
                    "DSDBM_MPT_GROUPS_NETWORK_ID",
                    "DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID",
                    "DSDBM_MPT_PREF_NDD_NETWORK_ID",
                    "DSDBM_MPT_STATUS_MSGS_NETWORK_ID",
                    "DSDBM_MPT_PRESET_CALL_NETWORK_ID",
                    "DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID",
                    "DSDBM_MPT_CONV_CHANNELS_NETWORK_ID", 
                    //V15 parent record
                    "DSDBM_MPT_NETWORKS_ID",
                    "DSDBM_MPT_TRUNKED_CHANNEL_BIRDIE_NETWORK_ID",
                    "DSDBM_MPT_PRESET_CALL_LOOKUP_NETWORK_ID",
                };

                // The first record may be referred to by multiple child records. (the link will not be available in the sourceProvider)
                var firstMptNetworkRecord = sourceProvider.Items[106].Fields["DSDBM_MPT_NETWORKS_ID"].get_ValueLong(1);

                // Go through each of our MPT network items, deletion of records must be done from highest to lowest to minimize any re-ordering on deletion impacting us.
                for (int mptNetworkItemIndex = 0; mptNetworkItemIndex < MptNetworkItemsDSDBM.Length; mptNetworkItemIndex++)
                {
                    // Get source and destination network items
                    var sourceDsdbmDatabaseItem = sourceProvider.Items[(int)MptNetworkItemsDSDBM[mptNetworkItemIndex]];
                    // Filled by FindMatchesLong with the record numbers whose link equals the
                    // first network's ID.
                    int[] foundRecords = null;
                    if (sourceDsdbmDatabaseItem.Fields[MptNetworkLinkFieldsDSDBM[mptNetworkItemIndex]].FindMatchesLong(firstMptNetworkRecord, ref foundRecords) == true)
                    {
                        //Work out the reverse of the vector specified in FindMatchesLong above.
                        var recordsToDeleteVector = new VLong();
                        var totalSourceItems = sourceDsdbmDatabaseItem.RecordCount;
                        recordsToDeleteVector.Capacity = totalSourceItems;
                        var foundRecordIndex = 0;
                        // The walk below keeps one pointer into foundRecords and relies on those
                        // numbers being in ascending order. The pointer stops at the last match,
                        // so every later record compares unequal and is collected for deletion.
                        var lastFoundRecordIndex = foundRecords.Length - 1;
                        // For example, with 5 records and matches {2, 4}, records 1, 3 and 5 are
                        // collected and then deleted in the order 5, 3, 1.
                        for (var i = 1; i <= totalSourceItems; i++)
                        {
                            if (foundRecords[foundRecordIndex] == i)
                            {
                                if (foundRecordIndex < lastFoundRecordIndex)
                                {
                                    foundRecordIndex++;
                                }
                            }
                            else
                            {
                                recordsToDeleteVector.Add(i);
                            }
                        }
                        //We want to delete in reverse order, from Highest to Lowest.
                        for (foundRecordIndex = recordsToDeleteVector.Count - 1; foundRecordIndex >= 0; foundRecordIndex--)
                        {
                            // Deleting from the highest number down keeps the lower numbers still
                            // to be deleted valid. The numbers come from the source item, so the
                            // destination item must hold its records in the same order.
                            destProvider.Items[(int)MptNetworkItemsDSDBM[mptNetworkItemIndex]].DeleteRecord(recordsToDeleteVector[foundRecordIndex]);
                        }
                    }
                    else //No records belong to the first network, so the item is emptied.
                    {
                        // The whole destination item is cleared because none of its records
                        // belongs to the first network.
                        destProvider.Items[(int)MptNetworkItemsDSDBM[mptNetworkItemIndex]].EmptyItem(true);
                    }
                }
            }
        }


        /// <summary>
        /// Typically MPT 1327/DMR tiers use their implementation of this method, 
        /// they have two dtmf overdial checkboxes for PTT Press and Ident Received.
        /// Version 14 only has the 'Ident Received' checkbox (linked to the field DSDBM_MPT_DTMF_DIALLING_ENABLED).
        /// Version 15 tiers support the both options (linked to either PTT in addition to the original 'enabled' checkbox, 
        /// checked by the field DSDBM_MPT_DTMF_DIALLING_WITH_PTT_ENABLED).
        /// If so checks both of these fields in the given provider and strips down the result of the test to a simple yes/no. 
        /// Both the XML and the old legacy TERMINALSETTINGS schema define the enable status as 1 or 0.
        /// </summary>
        /// <param name="provider">The provider required</param>
        /// <param name="recordNumber">The record number of the parent network record</param>
        /// <returns>True if either option is enabled, false otherwise</returns>
        public virtual bool IsMptDtmfOverdialEnabled(IProvider provider, int recordNumber)
        {
            // The PTT field is checked for existence first because a schema may lack it. Since &&
            // binds tighter than ||, the result is "enabled == 1" or "PTT field exists and PTT ==
            // 1"; any value other than 1 counts as disabled.
            var mptDtmfDiallingData = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_DTMF_DIALLING];
            return mptDtmfDiallingData.Fields["DSDBM_MPT_DTMF_DIALLING_ENABLED"].get_ValueLong(recordNumber) == 1
                || mptDtmfDiallingData.Fields.Exists("DSDBM_MPT_DTMF_DIALLING_WITH_PTT_ENABLED") 
                    && mptDtmfDiallingData.Fields["DSDBM_MPT_DTMF_DIALLING_WITH_PTT_ENABLED"].get_ValueLong(recordNumber) == 1;
        }
    }
}
