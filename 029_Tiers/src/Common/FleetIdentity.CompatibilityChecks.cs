/*
 * Hooks fleet-identity behaviour into the tier framework and answers per-record questions about
 * which fleet fields apply and what values they may take. Initialize registers a dialling-scheme
 * change handler and compatibility conversions, which keep the PSTN/PABX prefix option for UDT
 * calls in step with the dialling scheme. Most other methods first read the record's dialling
 * scheme from the provider, then choose validation rules or a FieldRange for that scheme, falling
 * back to FieldRange.Hidden when the field does not apply. Record numbers are one-based and index
 * the fleet identity item. A value of zero generally means "not set" and is what the conflict
 * checks and AllowZero flags rely on.
 */
using GeneratedLabels;
using System;
using Garteno.DataSchema;
using Garteno.Utilities;
using Types;

namespace Tiers.Common
{
    public partial class FleetIdentity : IFeatureModule
    {
        /// <summary>
        /// Registers the field handler, a forwards conversion for TTCP at version 440, a backwards
        /// check for TTCP at version 316, and then the MPT1327 fleet range hooks.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterFieldValidatedHandler<dsdbm_diallingScheme_t>(
                "DSDBM_MPT_DIALLING_SCHEME",
                UpdatePstnPabxPrefixWhenDiallingChanged);

            tierHooks.RegisterForwardsCompatibility(TierType.TTCP, 440, ForwardsCompatibilityEnablePstnPabxPrefix);

            tierHooks.RegisterBackwardsCompatibility(
                tierType: TierType.TTCP,
                toVersion: 316,
                handler: BackwardsCompatibilityCheckDiallingScheme);

            RegisterMpt1327FleetRangeHooks(tierHooks);
        }

        /// <summary>
        /// Called after the dialling scheme field validates, so the record already holds the new
        /// scheme; it is read back from the torso rather than taken from oldValue.
        /// </summary>
        public void UpdatePstnPabxPrefixWhenDiallingChanged(
            IProvider provider, dsdbm_diallingScheme_t oldValue, int recordNumber)
        {
            var torso = provider.Torso();
            var diallingScheme = torso.DSDBM_MPT_FLEET_IDENTITY[recordNumber].DSDBM_MPT_DIALLING_SCHEME;

            // DMR turns the prefix-in-UDT option on for the same record number.
            if (diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIAL_DMR)
            {
                torso.DSDBM_DMR_CALL_OPTIONS.DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT.set_ValueLong(recordNumber, (int)dsdbm_dmrInlcudePstnPhonePrefixInUdt_t.DSDBM_DMRINCLUDEUDTPREFX_ENABLE);
            }

            // Native turns it off; any other scheme leaves the option as it was.
            if (diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIAL_NATIVE)
            {
                torso.DSDBM_DMR_CALL_OPTIONS.DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT.set_ValueLong(recordNumber, (int)dsdbm_dmrInlcudePstnPhonePrefixInUdt_t.DSDBM_DMRINCLUDEUDTPREFX_DISABLE);
            }
        }

        /// <summary>
        /// Delegates to the TX DMR support's check that every dialling scheme value in the source
        /// is supported by the destination, and returns its result unchanged.
        /// </summary>
        private bool BackwardsCompatibilityCheckDiallingScheme(IProvider sourceProvider, IProvider destProvider)
        {
            return TierSupportHelpers.SupportBase(sourceProvider).TxDmr.BackwardsCompatibility
                .EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_MPT_DIALLING_SCHEME");
        }

        private void ForwardsCompatibilityEnablePstnPabxPrefix(IProvider sourceProvider, IProvider destProvider)
        {
            EnablePstnPabxPrefixForNativeAndDmrDiallingScheme(sourceProvider, destProvider);
        }

        /// <summary>
        /// Walks every fleet identity record, reading from the source and writing to the
        /// destination at the same record number. Unlike the field handler, native records are
        /// enabled here as well as DMR ones, and all other records are left untouched.
        /// </summary>
        private void EnablePstnPabxPrefixForNativeAndDmrDiallingScheme(IProvider sourceProvider, IProvider destProvider)
        {
            var field = sourceProvider.Torso().DSDBM_MPT_FLEET_IDENTITY.DSDBM_MPT_DIALLING_SCHEME;

            for (var recordNumber = 1; recordNumber <= field.RecordCount; recordNumber++)
            {
                var diallingScheme = (dsdbm_diallingScheme_t)field.get_ValueLong(recordNumber);

                if (diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIAL_DMR ||
                    diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIAL_NATIVE)
                {
                    destProvider.Torso().DSDBM_DMR_CALL_OPTIONS.DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT
                        .set_ValueLong(recordNumber, (int)dsdbm_dmrInlcudePstnPhonePrefixInUdt_t.DSDBM_DMRINCLUDEUDTPREFX_ENABLE);
                }
            }
        }

        /// <summary>
        /// Short form with no MPT1343/DMR prefix or fleet, so only num can conflict with prefix or
        /// ident.
        /// </summary>
        public virtual bool ValidateNumAndPrefixOrIdentAreNotBothSet(
            IMessenger messenger, int num, int prefix, int ident)
        {
            return ValidateNumAndPrefixOrIdentAreNotBothSet(messenger, 0, 0, num, prefix, ident);
        }

        /// <summary>
        /// Wraps the ValidationResult form: on failure the error text goes to the messenger and
        /// false is returned.
        /// </summary>
        public virtual bool ValidateNumAndPrefixOrIdentAreNotBothSet(
            IMessenger messenger, int mpt1343OrDmrPrefix, int mpt1343OrDmrFleet, int mpt1343OrDmrNum, int prefix, int ident)
        {
            var result = ValidateNumAndPrefixOrIdentAreNotBothSet(mpt1343OrDmrPrefix, mpt1343OrDmrFleet, mpt1343OrDmrNum, prefix, ident);
            if (!result.Successful)
            {
                messenger.Notify(result.ErrorMessage);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Zero means unset. The two addressing styles are exclusive, so any non-zero MPT1343/DMR
        /// part combined with any non-zero prefix or ident fails. Example: fleet 0, num 25, prefix
        /// 0, ident 3 fails, while num 25 with prefix 0 and ident 0 passes.
        /// </summary>
        public virtual ValidationResult ValidateNumAndPrefixOrIdentAreNotBothSet(
            int mpt1343OrDmrPrefix, int mpt1343OrDmrFleet, int mpt1343OrDmrNum, int prefix, int ident)
        {
            if ((mpt1343OrDmrPrefix != 0 || mpt1343OrDmrFleet != 0 || mpt1343OrDmrNum != 0)
                && (prefix != 0 || ident != 0))
            {
                return ValidationResult.Failure(
                    TerminalSupportSoftwareResources.Properties.Resources.CannotHaveNumAndPrefixIdent);
            }

            return ValidationResult.Success();
        }

        /// <summary>
        /// Short form passing zero MPT1343/DMR prefix and fleet.
        /// </summary>
        public virtual ValidationResult ValidateMpt1343OrDmrNumber(int prefix, int ident, int num)
        {
            return ValidateMpt1343OrDmrNumber(prefix, ident, 0, 0, num);
        }

        public virtual ValidationResult ValidateMpt1343OrDmrNumber(int prefix, int ident, int mpt1343OrDmrPrefix, int mpt1343OrDmrFleet, int mpt1343OrDmrNum)
        {
            // An unset number passes even when prefix, fleet, or ident are set, for example prefix
            // 5, fleet 300, num 0.
            if (mpt1343OrDmrNum == 0)
            {
                return ValidationResult.Success();
            }

            return ValidateNumAndPrefixOrIdentAreNotBothSet(mpt1343OrDmrPrefix, mpt1343OrDmrFleet, mpt1343OrDmrNum, prefix, ident);
        }

        /// <summary>
        /// The number's magnitude picks which band it is checked against. Values below 100,
        /// including negatives, use the two-digit band, and values of 100 or more use the
        /// three-digit band. The message always quotes both bands.
        /// </summary>
        public virtual ValidationResult ValidateOutOfFleet1343NumberInRange(bool isGroup, int number)
        {
            int outOfFleetMinLow;
            int outOfFleetMaxLow;
            int outOfFleetMinHigh;
            int outOfFleetMaxHigh;

            if (isGroup)
            {
                outOfFleetMinLow = cFLEET_GROUP_NUM_OFFSET_2_DIGITS;
                outOfFleetMaxLow = cFLEET_GROUP_NUM_MAX_2_DIGITS;
                outOfFleetMinHigh = cFLEET_GROUP_NUM_OFFSET_3_DIGITS;
                outOfFleetMaxHigh = cFLEET_GROUP_NUM_MAX_3_DIGITS;
            }
            else
            {
                outOfFleetMinLow = cFLEET_INDIVIDUAL_NUM_OFFSET_2_DIGITS;
                outOfFleetMaxLow = cFLEET_INDIVIDUAL_NUM_MAX_2_DIGITS;
                outOfFleetMinHigh = cFLEET_INDIVIDUAL_NUM_OFFSET_3_DIGITS;
                outOfFleetMaxHigh = cFLEET_INDIVIDUAL_NUM_MAX_3_DIGITS;
            }

            int outOfFleetMinToUse = outOfFleetMinLow;
            int outOfFleetMaxToUse = outOfFleetMaxLow;

            // Example: individual 150 falls in the three-digit band 200..899 and fails, and group
            // 999 fails against 900..998, while group 95 passes against 90..99.
            if (number >= 100)
            {
                outOfFleetMinToUse = outOfFleetMinHigh;
                outOfFleetMaxToUse = outOfFleetMaxHigh;
            }

            if (number < outOfFleetMinToUse || number > outOfFleetMaxToUse)
            {
                var message = string.Format(
                    TerminalSupportSoftwareResources.Properties.Resources.TheValueMustBeInEitherTheRange_Tk0__Tk1_Or_Tk2__Tk3_,
                    outOfFleetMinLow, outOfFleetMaxLow, outOfFleetMinHigh, outOfFleetMaxHigh);
                return ValidationResult.Failure(message);
            }

            return ValidationResult.Success();
        }

        /// <summary>
        /// Reads the record's dialling scheme by item index and field name and casts the stored
        /// long to the enum.
        /// </summary>
        public virtual dsdbm_diallingScheme_t GetDiallingScheme(IProvider provider, int recordNumber)
        {
            return (dsdbm_diallingScheme_t)provider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY].Fields["DSDBM_MPT_DIALLING_SCHEME"].get_ValueLong(recordNumber);
        }

        /// <summary>
        /// Same lookup pattern for the ANN numbering model field.
        /// </summary>
        public virtual dsdbm_annNumberingModel_t GetNokiaAnnNumberingModel(IProvider provider, int recordNumber)
        {
            return (dsdbm_annNumberingModel_t)provider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY].Fields["DSDBM_MPT_ANN_NUMBERING_MODEL"].get_ValueLong(recordNumber);
        }

        /// <summary>
        /// Decides by dialling scheme whether a fleet identity UI field should be shown. The uiid
        /// is compared case-insensitively, and any unlisted uiid is not applicable.
        /// </summary>
        public virtual bool IsFleetIdentityFieldApplicable(IProvider provider, string uiid, int recordNumber)
        {
            var diallingScheme = GetDiallingScheme(provider, recordNumber);

            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_MPT_GROUP_PREFIX_UI":
                case "DSDBM_MPT_GROUP_IDENT_UI":
                case "DSDBM_MPT_FLEET_NUMBER_PREFIX":
                    return (diallingScheme.IsFleetScheme() ||
                            diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIAL_TRUNKED_MPT_OFF_FLEET);

                case "DSDBM_DMR_GROUP_RAW_ADDRESS":
                    return (diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIAL_NATIVE);

                case "DSDBM_MPT_FLEET_INDIVIDUAL_NUM":
                case "DSDBM_MPT_FLEET_GROUP_NUMBER":
                    return diallingScheme.IsFleetScheme();

                case "DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM":
                    return diallingScheme.IsFleetScheme();

                // High group and group number fields also need a non-zero low fleet group number
                // in the same record.
                case "DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER":
                case "DSDBM_MPT_GROUP_NUMBER":
                    return diallingScheme.IsFleetScheme() &&
                           provider.get_Field("DSDBM_MPT_FLEET_GROUP_NUMBER").get_ValueLong(recordNumber) != 0;

                case "FLEETSTRUCTUREDEFINITION":
                case "DSDBM_MPT_ANN_NUMBERING_MODEL":
                case "DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING":
                    return diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIAL_DIALLABLE;

                case "MPT1327FLEETRANGEDEFINITION":
                    return diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIAL_TRUNKED_MPT_OFF_FLEET;

                // The radio unit ID applies to every scheme except the diallable one.
                case "DSDBM_MPT_RADIO_UNIT_ID_UI":
                    return diallingScheme != dsdbm_diallingScheme_t.DSDBM_DIAL_DIALLABLE;

                default:
                    return false;
            }
        }

        /// <summary>
        /// A prefix applies only to diallable records whose ANN numbering model is set to something
        /// other than None.
        /// </summary>
        public virtual bool IsNokiaAnnPrefixApplicable(IProvider provider, int recordNumber)
        {
            return GetDiallingScheme(provider, recordNumber) == dsdbm_diallingScheme_t.DSDBM_DIAL_DIALLABLE &&
                   GetNokiaAnnNumberingModel(provider, recordNumber) != dsdbm_annNumberingModel_t.None;
        }

        /// <summary>
        /// Scans MPT1327 fleet records in order, where networkId -1 matches any network. The first
        /// record whose prefix start..stop covers the prefix decides the answer from its individual
        /// low..high bounds, and later records are not consulted. Example: prefix 10 in 5..20 with
        /// bounds 100..199 gives true for ident 150 and false for ident 250.
        /// </summary>
        public virtual bool IsIndividualPrefixAndIdentInMPT1327Fleet(IProvider provider, int networkId, int prefix, int ident)
        {
            var items = provider.Items[(int)dsdbm_items_main.DSDBM_MPT1327_FLEET];
            for (var recordNumber = 1; recordNumber <= items.RecordCount; recordNumber++)
            {
                if (networkId == -1 || items.Fields["DSDBM_MPT1327_FLEET_NETWORK_ID"].get_ValueLong(recordNumber) == networkId)
                {
                    if (prefix >= items.Fields["DSDBM_MPT1327_PREFIX_START"].get_ValueLong(recordNumber) &&
                        prefix <= items.Fields["DSDBM_MPT1327_PREFIX_STOP"].get_ValueLong(recordNumber))
                    {
                        int low = items.Fields["DSDBM_MPT1327_IND_LOW"].get_ValueLong(recordNumber);
                        int high = items.Fields["DSDBM_MPT1327_IND_HIGH"].get_ValueLong(recordNumber);
                        return ident >= low && ident <= high;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Same first-match scan over a caller-chosen item, using the virtual group low/high
        /// bounds, which are stored as strings.
        /// </summary>
        public virtual bool IsGroupPrefixAndIdentInMPT1327Fleet(
            IProvider provider, dsdbm_items_main itemNumber, int networkId, int prefix, int ident, bool checkPrefixOnly = false)
        {
            var items = provider.Items[(int)itemNumber];
            for (var recordNumber = 1; recordNumber <= items.RecordCount; recordNumber++)
            {
                if (networkId == -1 || items.Fields["DSDBM_MPT1327_FLEET_NETWORK_ID"].get_ValueLong(recordNumber) == networkId)
                {
                    if (prefix >= items.Fields["DSDBM_MPT1327_PREFIX_START"].get_ValueLong(recordNumber) &&
                        prefix <= items.Fields["DSDBM_MPT1327_PREFIX_STOP"].get_ValueLong(recordNumber))
                    {
                        // With checkPrefixOnly, a covering prefix range is enough and the ident is
                        // ignored.
                        if (checkPrefixOnly)
                        {
                            return true;
                        }

                        int low = GetIntegerStartStopValue(items.Fields["DSDBM_VIRTUAL_MPT1327_GRP_LOW"].get_ValueString(recordNumber));
                        int high = GetIntegerStartStopValue(items.Fields["DSDBM_VIRTUAL_MPT1327_GRP_HIGH"].get_ValueString(recordNumber));
                        return ident >= low && ident <= high;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Null, empty, or unparseable text yields 0, since TryParse leaves the out value at 0 on
        /// failure; for example "abc" gives 0.
        /// </summary>
        protected int GetIntegerStartStopValue(string valueString)
        {
            var value = 0;
            if (!string.IsNullOrEmpty(valueString))
            {
                int.TryParse(valueString, out value);
            }

            return value;
        }

        /// <summary>
        /// Converts the current network's low and high individual and group unit numbers into ident
        /// ranges, then applies the closed-interval overlap test. Example: individual 100..200
        /// against group 150..300 overlaps and is rejected. A shared endpoint also counts as an
        /// overlap.
        /// </summary>
        public virtual bool ValidateIndividualAndGroupRangesDoNotOverlap(IProvider provider, MptDmrTrunking.MptDmrTrunkedNetworks networks)
        {
            int networkRecordNumber = networks.GetCurrentNetworkRecordNumber(provider);

            var fleetIdentity = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY];
            int individualLowUnit = fleetIdentity.Fields["DSDBM_MPT_FLEET_INDIVIDUAL_NUM"].get_ValueLong(networkRecordNumber);
            int individualHighUnit = fleetIdentity.Fields["DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM"].get_ValueLong(networkRecordNumber);
            int groupLowUnit = fleetIdentity.Fields["DSDBM_MPT_FLEET_GROUP_NUMBER"].get_ValueLong(networkRecordNumber);
            int groupHighUnit = fleetIdentity.Fields["DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER"].get_ValueLong(networkRecordNumber);

            int individualBaseIdent = networks.BaseIdent(individualLowUnit);
            int individualHighIdent = networks.IdentFromUNAndIbi(individualHighUnit, individualBaseIdent);
            int groupBaseIdent = networks.GroupBaseIdent(groupLowUnit);
            int groupHighIdent = networks.IdentFromGNAndGbi(groupHighUnit, groupBaseIdent);

            if (individualBaseIdent <= groupHighIdent && groupBaseIdent <= individualHighIdent)
            {
                provider.Messenger.Notify(
                    TerminalSupportSoftwareResources.Properties.Resources.IndividualAndGroup1343RangesCannotOverlap);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gives the allowed prefix range per dialling scheme, and hides the field for schemes
        /// without a prefix. The MPT1327 off-fleet range ignores allowZero.
        /// </summary>
        public virtual FieldRange GetFleetPrefixRange(IProvider provider, int recordNumber, bool allowZero = false)
        {
            switch (GetDiallingScheme(provider, recordNumber))
            {
                case dsdbm_diallingScheme_t.DSDBM_DIAL_DMR:
                    return new FieldRange(
                        DmrFleetPrefixNumMin,
                        DmrFleetPrefixNumMax, 1, allowZero);

                case dsdbm_diallingScheme_t.DSDBM_DIAL_TRUNKED_MPT_OFF_FLEET:
                    return new FieldRange(
                        Mpt1327PrefixMin, Mpt1327PrefixMax, 1);

                case dsdbm_diallingScheme_t.DSDBM_DIAL_DIALLABLE:
                    return new FieldRange(
                        NokiaAnnFleetPrefixNumMin, NokiaAnnFleetPrefixNumMax, 1, allowZero);

                case dsdbm_diallingScheme_t.DSDBM_DIAL_TRUNKED_MPT_FLEET:
                    return new FieldRange(
                        Mpt1343FleetPrefixNumMin, Mpt1343FleetPrefixNumMax, 1, allowZero);

                default:
                    return FieldRange.Hidden;
            }
        }

        /// <summary>
        /// The low individual number may not be zero.
        /// </summary>
        public virtual FieldRange GetFleetIndividualNumberRange(IProvider provider, int recordNumber)
        {
            return GetFleetIndividualOrGroupNumberRange(provider, recordNumber, false);
        }

        /// <summary>
        /// Reads the scheme and the low individual number, because the low number sets the upper
        /// bound of the high range.
        /// </summary>
        public virtual FieldRange GetFleetHighIndividualNumberRange(IProvider provider, int recordNumber)
        {
            var fleetIdentity = provider.Torso().DSDBM_MPT_FLEET_IDENTITY;

            var diallingScheme = fleetIdentity[recordNumber].DSDBM_MPT_DIALLING_SCHEME;
            int fleetIndividualNumber = fleetIdentity[recordNumber].DSDBM_MPT_FLEET_INDIVIDUAL_NUM;

            return GetFleetHighIndividualNumberRange(diallingScheme, fleetIndividualNumber);
        }

        public virtual FieldRange GetFleetHighIndividualNumberRange(
            dsdbm_diallingScheme_t diallingScheme,
            int fleetIndividualNumber)
        {
            // Only DMR has a high individual range. A low number of 42 or more gives 200..549, and
            // 41 or less gives 200..899.
            if (diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIAL_DMR)
            {
                return new FieldRange(
                    DmrIndividualNumMin,
                    fleetIndividualNumber >= DmrFleetNumMinUpperFleet
                        ? DmrIndividualNumMaxUpperFleet
                        : DmrIndividualNumMaxLowerFleet, 1);
            }

            return FieldRange.Hidden;
        }

        /// <summary>
        /// The low group number may be zero.
        /// </summary>
        public virtual FieldRange GetFleetGroupNumberRange(IProvider provider, int recordNumber)
        {
            return GetFleetIndividualOrGroupNumberRange(provider, recordNumber, true);
        }

        /// <summary>
        /// Zero is accepted only when no prefix is set.
        /// </summary>
        public virtual FieldRange GetPrefixModifiedFleetNumberRange(IProvider provider, int networkRecordNumber, int prefix)
        {
            return GetFleetIndividualOrGroupNumberRange(provider, networkRecordNumber, prefix == 0);
        }

        /// <summary>
        /// MPT1343 fleets take 2001..6050 and DMR takes 20..89; other schemes hide the field.
        /// </summary>
        public virtual FieldRange GetFleetIndividualOrGroupNumberRange(IProvider provider, int recordNumber, bool allowZero)
        {
            var diallingScheme = GetDiallingScheme(provider, recordNumber);

            switch (diallingScheme)
            {
                case dsdbm_diallingScheme_t.DSDBM_DIAL_TRUNKED_MPT_FLEET:
                    {
                        return new FieldRange(
                            cFLEET_NUM_MIN,
                            cFLEET_NUM_MAX, 1, allowZero);
                    }

                case dsdbm_diallingScheme_t.DSDBM_DIAL_DMR:
                    {
                        return new FieldRange(
                            DmrFleetNumMin,
                            DmrFleetNumMax, 1, allowZero);
                    }
            }

            return FieldRange.Hidden;
        }

        public virtual FieldRange GetFleetHighGroupNumberRange(IProvider provider, int recordNumber)
        {
            var diallingScheme = GetDiallingScheme(provider, recordNumber);
            return GetFleetHighGroupNumberRange(diallingScheme);
        }

        /// <summary>
        /// Only DMR has a high group range, fixed at 900..999.
        /// </summary>
        public virtual FieldRange GetFleetHighGroupNumberRange(dsdbm_diallingScheme_t diallingScheme)
        {
            if (diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIAL_DMR)
            {
                return new FieldRange(DmrGroupNumMin, DmrGroupNumMax, 1);
            }

            return FieldRange.Hidden;
        }

        /// <summary>
        /// DMR dispatchers take 100..109 or zero, and off-fleet MPT1327 takes 0..8100. MPT1343 and
        /// Nokia ANN reuse the individual range bounded by the record's high individual number,
        /// with zero allowed.
        /// </summary>
        public virtual FieldRange GetDispatcherRange(IProvider provider, int recordNumber)
        {
            switch (GetDiallingScheme(provider, recordNumber))
            {
                case dsdbm_diallingScheme_t.DSDBM_DIAL_DMR:
                    return new FieldRange(DmrDispatcherIdentMin, DmrDispatcherIdentMax, 1, true);

                case dsdbm_diallingScheme_t.DSDBM_DIAL_TRUNKED_MPT_OFF_FLEET:
                    return new FieldRange(Mpt1327IdentMin, Mpt1327IdentMax, 1);

                case dsdbm_diallingScheme_t.DSDBM_DIAL_TRUNKED_MPT_FLEET: // MPT1343
                case dsdbm_diallingScheme_t.DSDBM_DIAL_DIALLABLE: // Nokia ANN
                    return GetFleetNumRange(provider, recordNumber, dsdbm_fleetType_t.DSDBM_FLEET_INDIVIDUAL, true);
            }

            return FieldRange.Hidden;
        }

        /// <summary>
        /// Native records take 1 up to the maximum of the prime emergency raw address field. Other
        /// schemes use the high-individual-bounded range without zero.
        /// </summary>
        internal FieldRange GetRadioUnitIdRange(IProvider provider, int recordNumber)
        {
            if (GetDiallingScheme(provider, recordNumber) == dsdbm_diallingScheme_t.DSDBM_DIAL_NATIVE)
            {
                var field = provider.Torso().DSDBM_MPT_FLEET_IDENTITY.DSDBM_DMR_PRIME_EMERGENCY_RAW_ADDRESS;
                return new FieldRange(DmrRawUnitAddressMin, (int)field.Max, 1);
            }

            return GetFleetNumRange(provider, recordNumber, dsdbm_fleetType_t.DSDBM_FLEET_INDIVIDUAL, false);
        }

        /// <summary>
        /// Public form that always allows zero.
        /// </summary>
        public virtual FieldRange GetFleetNumRangeForFullNumber(
            IProvider provider,
            int networkRecord,
            dsdbm_fleetType_t entryType,
            int fleetNumber)
        {
            return GetFleetNumRangeForFullNumber(provider, networkRecord, entryType, fleetNumber, true);
        }

        /// <summary>
        /// Chooses a range for a full individual or group number from whether fleetNumber is set.
        /// </summary>
        internal FieldRange GetFleetNumRangeForFullNumber(
            IProvider provider,
            int networkRecord,
            dsdbm_fleetType_t entryType,
            int fleetNumber,
            bool allowZero)
        {
            var diallingScheme = this.GetDiallingScheme(provider, networkRecord);

            // If the Dialling Scheme is not a DMR trunked network and the individual/group number
            // has a value, then the range should return hidden.
            if (diallingScheme != dsdbm_diallingScheme_t.DSDBM_DIAL_DMR && fleetNumber != 0)
            {
                return FieldRange.Hidden;
            }

            // Reached only when the scheme is DMR or fleetNumber is zero, so a non-zero value here
            // means DMR.
            if (fleetNumber != 0)
            {
                // For individuals, fleetNumber selects the upper or lower fleet maximum; for
                // example 50 gives 200..549.
                var range = entryType == dsdbm_fleetType_t.DSDBM_FLEET_INDIVIDUAL
                    ? GetFleetHighIndividualNumberRange(diallingScheme, fleetNumber)
                    : GetFleetHighGroupNumberRange(diallingScheme);

                // The high-range helpers build their ranges without an AllowZero argument, so the
                // caller's choice is applied afterwards.
                range.AllowZero = allowZero;
                return range;
            }

            // An unset fleet number falls back to the range bounded by the record's stored high
            // number.
            return this.GetFleetNumRange(provider, networkRecord, entryType, allowZero);
        }

        /// <summary>
        /// The record's high individual or group number becomes the upper bound, and a zero high
        /// number hides the field.
        /// </summary>
        public virtual FieldRange GetFleetNumRange(
            IProvider provider,
            int recordNumber,
            dsdbm_fleetType_t fleetType,
            bool allowZero)
        {
            var fleetIdentity = provider.Torso().DSDBM_MPT_FLEET_IDENTITY;
            var entry = fleetIdentity[recordNumber];

            var diallingScheme = entry.DSDBM_MPT_DIALLING_SCHEME;
            var individual = fleetType == dsdbm_fleetType_t.DSDBM_FLEET_INDIVIDUAL;
            int fleetNumber = individual
                ? entry.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM
                : entry.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER;

            if (fleetNumber == 0)
            {
                return FieldRange.Hidden;
            }

            switch (diallingScheme)
            {
                case dsdbm_diallingScheme_t.DSDBM_DIAL_TRUNKED_MPT_FLEET:
                case dsdbm_diallingScheme_t.DSDBM_DIAL_DIALLABLE:
                    {
                        // MPT1343 and Nokia ANN choose the lower bound from the high number's
                        // digit count. Example: individual 60 gives 20..60, individual 350 gives
                        // 200..350, and group 95 gives 90..95.
                        if (fleetNumber < 100)
                        {
                            return new FieldRange(
                                individual ? cFLEET_INDIVIDUAL_NUM_OFFSET_2_DIGITS : cFLEET_GROUP_NUM_OFFSET_2_DIGITS,
                                fleetNumber, 1, allowZero);
                        }

                        return new FieldRange(
                            individual ? cFLEET_INDIVIDUAL_NUM_OFFSET_3_DIGITS : cFLEET_GROUP_NUM_OFFSET_3_DIGITS,
                            fleetNumber, 1, allowZero);
                    }

                // DMR lower bounds are fixed at 200 for individuals and 900 for groups, for
                // example 200..549.
                case dsdbm_diallingScheme_t.DSDBM_DIAL_DMR:
                    {
                        return new FieldRange(
                            individual ? DmrIndividualNumMin : DmrGroupNumMin,
                            fleetNumber, 1, allowZero);
                    }
            }

            return FieldRange.Hidden;
        }

        /// <summary>
        /// Native and DMR prefixes are 0..511 and every other scheme uses 0..127.
        /// </summary>
        public virtual FieldRange GetPrefixRange(IProvider provider, int recordNumber)
        {
            var diallingScheme = GetDiallingScheme(provider, recordNumber);

            if (diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIAL_NATIVE ||
                diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIAL_DMR)
            {
                return new FieldRange(DmrRawPrefixMin, DmrRawPrefixMax, 1);
            }

            return new FieldRange(Mpt1327PrefixMin, Mpt1327PrefixMax, 1);
        }

        /// <summary>
        /// Native and DMR idents use the full raw range 0..32767. Otherwise the prime emergency
        /// ident is widened to 0..8180 to reach the service idents, and all other idents stay at
        /// 0..8100.
        /// </summary>
        public virtual FieldRange GetIdentRange(IProvider provider, string uiid, int recordNumber)
        {
            var diallingScheme = GetDiallingScheme(provider, recordNumber);

            if (diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIAL_NATIVE ||
                diallingScheme == dsdbm_diallingScheme_t.DSDBM_DIAL_DMR)
            {
                return new FieldRange(DmrRawIdentMin, DmrRawIdentMax, 1);
            }

            if (uiid.ToUpperInvariant() == "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT")
            {
                return new FieldRange(Mpt1327IdentMin, Mpt1327ServiceIdentMax, 1);
            }

            return new FieldRange(Mpt1327IdentMin, Mpt1327IdentMax, 1);
        }
    }
}
