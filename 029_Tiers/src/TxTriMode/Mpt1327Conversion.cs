/*
 * Validates and converts one record of the MPT1327 conversion item, where a user enters an ANN or
 * MPT1343 style identity for a record. Each method reads that record's fields, usually the entry
 * type and the dialling scheme, and hands the values to the tier's shared Ann, FleetIdentity and
 * MPT trunked network support modules. The validators report a failure through the tier's
 * messenger with an Ok style and return false, so callers get only a bool. PrepareConversion
 * resets the entry fields, ValidateMpt1327ConversionValues checks the whole entry, and
 * ProcessConversion hands it to the converter chosen by the dialling scheme.
 */
namespace Tiers.TxTriMode
{
    using Types;
    using System;
    using Garteno.Utilities;
    using Garteno.DataSchema;
    using Tiers.Common.MptDmrTrunking;
    using TerminalSupportSoftwareResources.Properties;
    using FleetIdentity = Tiers.Common.FleetIdentity;

    /// <summary>
    /// MPT1327 conversion validations.
    /// </summary>
    public class Mpt1327Conversion
    {
        /// <summary>
        /// Validate MPT1343 (Both DMR trunking and MPT trunking) fleet.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="fleet">The mpt1343 fleet.</param>
        /// <param name="recordNumber">Record number.</param>
        /// <param name="networks">The AMSS networks.</param>
        /// <returns>True if valid.</returns>
        public virtual bool ValidateMpt1343Fleet(ITier tier, int fleet, int recordNumber, MptDmrTrunkedNetworks networks)
        {
            // The prefix comes from this record's virtual MPT1343 prefix field, so the allowed
            // fleet range follows whatever prefix is currently entered.
            IDbField mpt1343PrefixVirtualField = tier.CurrentProvider.Items[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ID].Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL_ID];
            FieldRange prefixModifiedFleetNumberRange =
                TierSupportHelpers.Support(tier).FleetIdentity.GetPrefixModifiedFleetNumberRange(tier.CurrentProvider, recordNumber, mpt1343PrefixVirtualField.get_ValueLong(recordNumber));

            // If the fleet falls outside the range, the result's error message is shown and false
            // is returned; the caller gets no message text.
            ValidationResult fleetValidation = networks.ValidateMpt1343OrDmrFleet(fleet, prefixModifiedFleetNumberRange);
            if (!fleetValidation.Successful)
            {
                tier.Messenger.Notify(fleetValidation.ErrorMessage, NotifyStyle.Ok);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validate MPT1343 (Both DMR trunking and MPT trunking) number with the contributions of the current MPT1327 mode and the user provided number.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="number">MPT13434 number.</param>
        /// <param name="recordNumber">Record number.</param>
        /// <param name="fleetIdentity">The fleet identity support.</param>
        /// <param name="trunkedNetworks">The AMSS trunked networks support.</param>
        /// <returns>True if valid.</returns>
        public virtual bool ValidateMpt1343Number(ITier tier, int number, int recordNumber, FleetIdentity fleetIdentity, MptDmrTrunkedNetworks trunkedNetworks)
        {
            // The entry type, prefix and fleet are all read from the same record that the number
            // is being entered for.
            IDbItem dbItem = tier.CurrentProvider.Items[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ID];
            dsdbm_fleetType_t fleetType = (dsdbm_fleetType_t)dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ENTRY_TYPE_ID].get_ValueLong(recordNumber);
            int mpt1343Prefix = dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL_ID].get_ValueLong(recordNumber);
            int mpt1343Fleet = dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL_ID].get_ValueLong(recordNumber);
            // Only the DIRECT entry type counts as direct mode; channel access and any other type
            // give false.
            bool isDirectModeEntry = fleetType == dsdbm_fleetType_t.DSUSDBM_MPT1327_ENTRY_TYPE_DIRECT;

            // The full number is checked as a whole against the stored prefix and fleet, not on
            // its own.
            ValidationResult numberValidation = trunkedNetworks.ValidateFullMpt1343OrDmrNumber(tier.CurrentProvider, mpt1343Prefix, mpt1343Fleet, number, recordNumber, fleetIdentity, isDirectModeEntry, true);
            if (!numberValidation.Successful)
            {
                tier.Messenger.Notify(numberValidation.ErrorMessage, NotifyStyle.Ok);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Get the current fleet number range.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="recordNumber">Record number.</param>
        /// <returns>The fleet number range</returns>
        public FieldRange GetFleetNumberRange(IProvider provider, int recordNumber)
        {
            // The same entry type and virtual fleet fields are read here through the typed Torso
            // row instead of the Items and Fields lookup used elsewhere.
            Garteno.DataSchema.Torso.DSDBM_MPT1327_CONVERSIONRow dsdbmmpt1327Conversion = provider.Torso().DSDBM_MPT1327_CONVERSION[recordNumber];
            dsdbm_fleetType_t fleetType = dsdbmmpt1327Conversion.DSDBM_MPT1327_CONVERSION_ENTRY_TYPE;
            int mpt1343FleetVirtual = dsdbmmpt1327Conversion.DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL;

            // The range depends on the entry type and the entered fleet, so changing either can
            // change the valid number range.
            return TierSupportHelpers.Support(provider).FleetIdentity.GetFleetNumRangeForFullNumber(provider, recordNumber, fleetType, mpt1343FleetVirtual);
        }

        /// <summary>
        /// Validate Nokia Ann fleet.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="newValue">The new value.</param>
        /// <param name="recordNumber">Record number.</param>
        /// <returns>True if valid.</returns>
        public virtual bool ValidateNokiaAnnFleet(ITier tier, string newValue, int recordNumber)
        {
            // The entry type picks the check: channel access uses the Nokia fleet check, direct
            // uses the ANN fleet check, and any other type accepts the value.
            dsdbm_fleetType_t fleetType = (dsdbm_fleetType_t)tier.CurrentProvider.Items[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ID].Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ENTRY_TYPE_ID].get_ValueLong(recordNumber);
            if (fleetType == dsdbm_fleetType_t.DSUSDBM_MPT1327_ENTRY_TYPE_CHANNEL_ACCESS)
            {
                // The text value is converted with Convert.ToInt32, so non-numeric text throws a
                // FormatException instead of returning false, and a null string becomes 0.
                return TierSupportHelpers.Support(tier).Ann.ValidateNokiaFleet(
                    tier,
                    tier.CurrentProvider.Items[DataSchemaItems.DSDBM_CHANNEL_RX_ID],
                    Convert.ToInt32(newValue),
                    DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_LEAD_ID,
                    DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_PREFIX_ID,
                    DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_UIID_ID,
                    recordNumber,
                    recordNumber,
                    true);
            }

            // Short-circuit: a type that is neither channel access nor direct returns true without
            // calling the validator; a DIRECT entry returns whatever ValidateANNFleet returns for
            // the unconverted string.
            return fleetType != dsdbm_fleetType_t.DSUSDBM_MPT1327_ENTRY_TYPE_DIRECT || TierSupportHelpers.Support(tier).Ann.ValidateANNFleet(tier, newValue, DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_LEAD_ID, DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_PREFIX_ID, DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_UIID_ID, recordNumber, dsdbm_items_main.DSDBM_CHANNEL_RX, recordNumber);
        }

        /// <summary>
        /// Validate Nokia Ann id.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="newValue">The new value.</param>
        /// <param name="recordNumber">Record number.</param>
        /// <returns>True if valid.</returns>
        public virtual bool ValidateNokiaAnnId(ITier tier, int newValue, int recordNumber)
        {
            // The stored long is compared with the enum's integer value, so isDirectModeEntry is
            // true only for the DIRECT entry type.
            bool isDirectModeEntry = tier.CurrentProvider.Items[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ID].Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ENTRY_TYPE_ID].get_ValueLong(recordNumber) == (int)dsdbm_fleetType_t.DSUSDBM_MPT1327_ENTRY_TYPE_DIRECT;

            // Unlike the other validators, this one does not call Notify itself; the unit id
            // result is passed with the tier to NotifyAndReturn, whose return value is the
            // method's result.
            return XpaCore.CommonGlobals.NotifyAndReturn(TierSupportHelpers.Support(tier).Ann.ValidateANNUnitID(
                tier.CurrentProvider,
                tier.CurrentProvider.Items[DataSchemaItems.DSDBM_CHANNEL_RX_ID],
                newValue,
                DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_PREFIX_ID,
                DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_FLEET_ID,
                tier.CurrentProvider.Items[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ID],
                recordNumber,
                recordNumber,
                isDirectModeEntry,
                false), tier);
        }

        /// <summary>
        /// Validates the MPT1327 conversion values for the current record number.
        /// </summary>
        /// <param name="tier">The current tier.</param>
        /// <returns>A value indicating whether the current record number was successfully validated.</returns>
        public virtual bool ValidateMpt1327ConversionValues(ITier tier)
        {
            // The record number comes from the current MPT trunked network record, not from a
            // parameter, and every field read below uses it.
            var recordNumber = TierSupportHelpers.Support(tier).MptTrunkedNetworks.GetCurrentNetworkRecordNumber(tier.CurrentProvider);
            IDbItem dbItem = tier.CurrentProvider.Items[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ID];
            var fleetType = (dsdbm_fleetType_t)dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ENTRY_TYPE_ID].get_ValueLong(recordNumber);
            // The dialling scheme picks which set of fields is checked; a scheme other than ANN or
            // MPT1343 skips both branches and returns true.
            dsdbm_diallingScheme_t diallingScheme = TierSupportHelpers.Support(tier).FleetIdentity.GetDiallingScheme(tier.CurrentProvider, recordNumber);

            if (diallingScheme == dsdbm_diallingScheme_t.DSUSDBM_FLEET_IDENTITY_DIALLING_SCHEME_ANN)
            {
                int lead = dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_LEAD_ID].get_ValueLong(recordNumber);
                // Prefix and fleet are stored as strings and converted with Convert.ToInt32 in the
                // call below, so non-numeric text throws a FormatException there.
                string prefix = dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_PREFIX_ID].get_ValueString(recordNumber);
                string fleet = dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_FLEET_ID].get_ValueString(recordNumber);
                int unit = dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_UIID_ID].get_ValueLong(recordNumber);

                ValidationResult annValidation = TierSupportHelpers.Support(tier).Ann.ValidateNokiaEntry(
                    tier, 
                    recordNumber, 
                    lead, 
                    Convert.ToInt32(prefix), 
                    Convert.ToInt32(fleet), 
                    unit, 
                    fleetType == dsdbm_fleetType_t.DSUSDBM_MPT1327_ENTRY_TYPE_DIRECT, 
                    false);

                // A failed ANN entry check shows the error message and stops validation.
                if (!annValidation.Successful)
                {
                    tier.Messenger.Notify(annValidation.ErrorMessage, NotifyStyle.Ok);
                    return false;
                }
            }
            else if (diallingScheme == dsdbm_diallingScheme_t.DSUSDBM_FLEET_IDENTITY_DIALLING_SCHEME_MPT_1343)
            {
                int mpt1343Number = dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL_ID].get_ValueLong(recordNumber);
                int mpt1343Fleet = dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL_ID].get_ValueLong(recordNumber);

                // A zero number is rejected before any fleet or number check; for example, number
                // 0 with any fleet shows the "number must be specified" message and returns false.
                if (mpt1343Number == 0)
                {
                    tier.Messenger.Notify(Resources.Mpt343NumberMustBeSpecified, NotifyStyle.Ok);
                    return false;
                }

                // The fleet is checked before the full number, and each helper has already shown
                // its own message, so a failure only needs to return false.
                if (!ValidateMpt1343Fleet(tier, mpt1343Fleet, recordNumber, TierSupportHelpers.Support(tier).MptTrunkedNetworks))
                {
                    return false;
                }

                // The full number check runs only after the fleet is known to be in range, since
                // the valid number range depends on the fleet.
                if (!ValidateMpt1343Number(tier, mpt1343Number, recordNumber, TierSupportHelpers.Support(tier).FleetIdentity, TierSupportHelpers.Support(tier).MptTrunkedNetworks))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Prepare the MPT1327 conversion in preparation for the conversion.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="recordNumber">Record number.</param>
        public virtual void PrepareConversion(IProvider provider, int recordNumber)
        {
            // Both the MPT1343 virtual fields and the ANN fields are reset whatever the dialling
            // scheme, so neither set keeps values from before the call.
            IDbItem dbItem = provider.Items[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ID];
            dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL_ID].ResetToDefault(recordNumber);
            dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL_ID].ResetToDefault(recordNumber);
            dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL_ID].ResetToDefault(recordNumber);

            // The four ANN fields (lead, prefix, fleet and unit) are reset after the three MPT1343
            // fields; the order has no effect because no field depends on another here.
            dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_LEAD_ID].ResetToDefault(recordNumber);
            dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_PREFIX_ID].ResetToDefault(recordNumber);
            dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_FLEET_ID].ResetToDefault(recordNumber);
            dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_UIID_ID].ResetToDefault(recordNumber);
        }

        /// <summary>
        /// Process the MPT13427 conversion.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="recordNumber">Record number.</param>
        /// <param name="prefixUiid">Prefix uiid.</param>
        /// <param name="identUiid">Ident uiid.</param>
        /// <returns>True if the conversion was successful.</returns>
        public virtual bool ProcessConversion(ITier tier, int recordNumber, string prefixUiid, string identUiid)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem dbItem = provider.Items[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ID];

            var fleetType = (dsdbm_fleetType_t)dbItem.Fields[DataSchemaItems.DSDBM_MPT1327_CONVERSION_ENTRY_TYPE_ID].get_ValueLong(recordNumber);
            dsdbm_diallingScheme_t diallingScheme = TierSupportHelpers.Support(tier).FleetIdentity.GetDiallingScheme(provider, recordNumber);

            // The destination item is found from the field named by prefixUiid, so the prefix and
            // ident uiids must name fields of that item.
            IDbItem providerDBItem = provider.Items[provider.get_Field(prefixUiid).ItemId];
            // forRx is true only for channel access entries; the ANN converter gets it as is while
            // the MPT1343 converter gets !forRx, so a channel access entry passes true to one and
            // false to the other.
            bool forRx = fleetType == dsdbm_fleetType_t.DSUSDBM_MPT1327_ENTRY_TYPE_CHANNEL_ACCESS;

            if (diallingScheme == dsdbm_diallingScheme_t.DSUSDBM_FLEET_IDENTITY_DIALLING_SCHEME_ANN)
            {
                TierSupportHelpers.Support(tier).Ann.ConvertAnnToMpt1327(
                    tier,
                    dbItem,
                    DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_LEAD_ID,
                    DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_PREFIX_ID,
                    DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_FLEET_ID,
                    DataSchemaItems.DSDBM_MPT1327_CONVERSION_ANN_UIID_ID,
                    recordNumber,
                    providerDBItem,
                    prefixUiid,
                    identUiid,
                    recordNumber,
                    recordNumber,
                    forRx);
            }
            else if (diallingScheme == dsdbm_diallingScheme_t.DSUSDBM_FLEET_IDENTITY_DIALLING_SCHEME_MPT_1343)
            {
                // string.Empty is passed for three further string arguments of the MPT1343
                // converter.
                TierSupportHelpers.Support(tier).MptTrunkedNetworks.ConvertMpt1343OrDmrToRaw(
                    tier.CurrentProvider,
                    recordNumber,
                    dbItem,
                    recordNumber,
                    DataSchemaItems.DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL_ID,
                    DataSchemaItems.DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL_ID,
                    DataSchemaItems.DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL_ID,
                    providerDBItem,
                    prefixUiid,
                    identUiid,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    recordNumber,
                    !forRx); 
            }

            // Always returns true: neither converter's outcome is checked, and a scheme other than
            // ANN or MPT1343 converts nothing.
            return true;
        }
    }
}
