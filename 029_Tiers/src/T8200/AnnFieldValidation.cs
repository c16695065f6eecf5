using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Tiers.Common;

namespace Tiers.T8200
{
    /// <summary>
    /// Field checks of ANN (MPT1327 networks dialled by ANN numbers). An ANN number is a lead
    /// digit, the network prefix (as many digits as the network's NMSE numbering model gives;
    /// its value is the MPT1327 prefix), the fleet and the unit id.
    /// The fleet structure of the network (DSDBM_MPT_ANN_FLEET_STRUCTURE, by prefix range, the
    /// prefixes held from NokiaAnnFleetPrefixNumMin on) splits the prefix's idents into ten
    /// fleet slots of 800 idents: the first FPP slots hold ten small fleets each (two-digit fleet
    /// numbers, unit ids 20..89 for individuals and 90..99 for groups), the next MEP slots one
    /// large fleet each (one-digit fleet number, unit ids 200..899 and 900..998). Without a
    /// structure every slot holds small fleets.
    /// </summary>
    public class AnnFieldValidation
    {
        protected const int IdentsPerSlot = 800;
        protected const int SmallFleetsPerSlot = 10;
        protected const int SmallFleetIdents = 80;

        private const string FleetNetworkIdField = "DSDBM_MPT_ANN_FLEET_NETWORK_ID";
        private const string PrefixStartField = "DSDBM_MPT_ANN_PREFIX_START";
        private const string PrefixStopField = "DSDBM_MPT_ANN_PREFIX_STOP";
        private const string FppField = "DSDBM_MPT_ANN_FPP";
        private const string MepField = "DSDBM_MPT_ANN_MEP";

        #region Numbering helpers

        /// <summary>The network record given, or the one being edited when none is given.</summary>
        protected static int NetworkRecordOrCurrent(IProvider provider, int networkRecord)
        {
            if (networkRecord > 0)
            {
                return networkRecord;
            }
            return Math.Max(1, provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS]
                                       .Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1));
        }

        protected static dsdbm_annNumberingModel_t NumberingModel(IProvider provider, int networkRecord)
        {
            return (dsdbm_annNumberingModel_t)provider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY]
                .Fields["DSDBM_MPT_ANN_NUMBERING_MODEL"].get_ValueLong(NetworkRecordOrCurrent(provider, networkRecord));
        }

        /// <summary>Digits of the network prefix: none when NMSE is disabled.</summary>
        protected static int PrefixDigits(dsdbm_annNumberingModel_t model)
        {
            switch (model)
            {
                case dsdbm_annNumberingModel_t.DSDBM_NMSE_DISABLED: return 0;
                case dsdbm_annNumberingModel_t.DSDBM_NMSE_SINGLE: return 1;
                case dsdbm_annNumberingModel_t.DSDBM_NMSE_UP_TO_255: return 3;
                default: return 2;
            }
        }

        /// <summary>The highest network prefix; it is also an MPT1327 prefix, so never above that range.</summary>
        protected static int PrefixMax(dsdbm_annNumberingModel_t model)
        {
            switch (model)
            {
                case dsdbm_annNumberingModel_t.DSDBM_NMSE_DISABLED: return 0;
                case dsdbm_annNumberingModel_t.DSDBM_NMSE_SINGLE: return 9;
                case dsdbm_annNumberingModel_t.DSDBM_NMSE_UP_TO_255: return Math.Min(255, FleetIdentity.Mpt1327PrefixMax);
                default: return Math.Min(99, FleetIdentity.Mpt1327PrefixMax);
            }
        }

        /// <summary>A prefix as held in the ANN prefix fields; empty or non-numeric text is prefix 0.</summary>
        protected static int ParsePrefix(string prefix)
        {
            return int.TryParse(prefix, out int value) ? value : 0;
        }

        /// <summary>
        /// The split of the prefix's fleet slots: small-fleet slots (FPP) and large-fleet slots
        /// (MEP), from the network's fleet structure holding the prefix.
        /// </summary>
        protected static void GetFleetSlots(IProvider provider, int mptPrefix, int networkRecord, out int fpp, out int mep)
        {
            fpp = FleetIdentity.cTOTAL_FPP_MEP;
            mep = 0;
            if (!provider.Items.Exists((int)dsdbm_items_main.DSDBM_MPT_ANN_FLEET_STRUCTURE))
            {
                return;
            }

            int networkId = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"]
                                    .get_ValueLong(NetworkRecordOrCurrent(provider, networkRecord));
            int structurePrefix = mptPrefix + FleetIdentity.NokiaAnnFleetPrefixNumMin;
            IDbItem structures = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_ANN_FLEET_STRUCTURE];
            foreach (int record in structures.RecordNumbers)
            {
                if (structures.Fields[FleetNetworkIdField].get_ValueLong(record) == networkId &&
                    structures.Fields[PrefixStartField].get_ValueLong(record) <= structurePrefix &&
                    structurePrefix <= structures.Fields[PrefixStopField].get_ValueLong(record))
                {
                    fpp = structures.Fields[FppField].get_ValueLong(record);
                    mep = structures.Fields[MepField].get_ValueLong(record);
                    return;
                }
            }
        }

        /// <summary>True for a large fleet: a one-digit fleet number in one of the MEP slots.</summary>
        protected static bool IsLargeFleet(int fleet, int fpp, int mep)
        {
            return fleet >= fpp && fleet < fpp + mep && fleet < FleetIdentity.cTOTAL_FPP_MEP;
        }

        /// <summary>True when the fleet number is a small or a large fleet of the prefix.</summary>
        protected static bool FleetExists(int fleet, int fpp, int mep)
        {
            return (fleet >= 0 && fleet < fpp * SmallFleetsPerSlot) || IsLargeFleet(fleet, fpp, mep);
        }

        /// <summary>The unit ids of a fleet: individuals, or groups.</summary>
        protected static FieldRange UnitIdRange(bool largeFleet, bool isGroup)
        {
            if (largeFleet)
            {
                return isGroup
                    ? new FieldRange(FleetIdentity.cFLEET_GROUP_NUM_OFFSET_3_DIGITS, FleetIdentity.cFLEET_GROUP_NUM_MAX_3_DIGITS)
                    : new FieldRange(FleetIdentity.cFLEET_INDIVIDUAL_NUM_OFFSET_3_DIGITS, FleetIdentity.cFLEET_INDIVIDUAL_NUM_MAX_3_DIGITS);
            }
            return isGroup
                ? new FieldRange(FleetIdentity.cFLEET_GROUP_NUM_OFFSET_2_DIGITS, FleetIdentity.cFLEET_GROUP_NUM_MAX_2_DIGITS)
                : new FieldRange(FleetIdentity.cFLEET_INDIVIDUAL_NUM_OFFSET_2_DIGITS, FleetIdentity.cFLEET_INDIVIDUAL_NUM_MAX_2_DIGITS);
        }

        /// <summary>A field of the item when it has it, else the provider's field of that name.</summary>
        protected static IDbField FieldOf(IProvider provider, IDbItem item, string uiid)
        {
            return item != null && item.Fields.Exists(uiid) ? item.Fields[uiid] : provider.get_Field(uiid);
        }

        protected static string RangeMessage(IProvider provider, string uiid, FieldRange range)
        {
            return string.Format(Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_, provider.Messenger.GetFieldLabel(uiid), range.Min, range.Max);
        }

        #endregion

        #region Prefix

        /// <summary>
        /// The network prefix is empty when NMSE is disabled, else a number of at most the model's
        /// digits, not above its highest prefix.
        /// </summary>
        public virtual bool ValidateANNPrefixValue(ITier tier, string newValue, int networkRecord = 0)
        {
            var model = NumberingModel(tier.CurrentProvider, networkRecord);
            int digits = PrefixDigits(model);
            string value = (newValue ?? string.Empty).Trim();

            if (digits == 0 ? value.Length == 0 :
                value.Length > 0 && value.Length <= digits && value.All(char.IsDigit) && int.Parse(value) <= PrefixMax(model))
            {
                return true;
            }

            tier.Messenger.Notify(Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_, NotifyStyle.Warning,
                                  tier.Messenger.GetFieldLabel("DSDBM_ANN_PREFIX"), 0, PrefixMax(model));
            return false;
        }

        /// <summary>A validated prefix is shown with all the digits of the network's numbering model.</summary>
        public virtual void AnnPrefixDigitsValidated(IProvider provider, string uiid, int recordNumber, int networkRecord = 0)
        {
            int digits = PrefixDigits(NumberingModel(provider, networkRecord));
            IDbField field = provider.get_Field(uiid);
            string value = field.get_ValueString(recordNumber);
            if (digits > 0 && !string.IsNullOrEmpty(value) && value.All(char.IsDigit))
            {
                field.set_ValueString(recordNumber, value.PadLeft(digits, '0'));
            }
        }

        /// <summary>The radio unit's MPT1327 prefix follows its validated ANN prefix.</summary>
        public virtual void NokiaPrefixValidated(IProvider provider, int recordNumber)
        {
            int prefix = ParsePrefix(provider.get_Field("DSDBM_ANN_PREFIX").get_ValueString(recordNumber));
            provider.get_Field("DSDBM_MPT_FLEET_PREFIX").set_ValueLong(recordNumber, prefix);
        }

        #endregion

        #region Fleet

        /// <summary>
        /// The fleet must be one of the prefix's fleets. The prefix is read from the same record of
        /// the item.
        /// </summary>
        public virtual bool ValidateNokiaFleet(ITier tier, IDbItem item, int value, string leadUiid, string prefixUiid, string uiidUiid,
                                               int networkRecord, int recordNumber, bool isAddressBookEntry = false)
        {
            IProvider provider = tier.CurrentProvider;
            int prefix = ParsePrefix(FieldOf(provider, item, prefixUiid).get_ValueString(recordNumber));
            GetFleetSlots(provider, prefix, networkRecord, out int fpp, out int mep);

            if (FleetExists(value, fpp, mep))
            {
                return true;
            }

            tier.Messenger.Notify(Resources.TheFleet_Tk0_IsNotInTheFleetStructureOfPrefix_Tk1_, NotifyStyle.Warning, value, prefix);
            return false;
        }

        /// <summary>The fleet typed as text must be a number and one of the prefix's fleets.</summary>
        public virtual bool ValidateANNFleet(ITier tier, string value, string leadUiid, string prefixUiid, string uiidUiid, int recordNumber,
                                             dsdbm_items_main item = dsdbm_items_main.DSDBM_MPT_D_RU_GROUP_ADDRESSES, int networkRecord = 0)
        {
            if (string.IsNullOrEmpty(value) || !value.All(char.IsDigit))
            {
                tier.Messenger.Notify(Resources.TheFleet_Tk0_IsNotInTheFleetStructureOfPrefix_Tk1_, NotifyStyle.Warning, value ?? string.Empty,
                                      FieldOf(tier.CurrentProvider, tier.CurrentProvider.Items[(int)item], prefixUiid).get_ValueString(recordNumber));
                return false;
            }

            return ValidateNokiaFleet(tier, tier.CurrentProvider.Items[(int)item], int.Parse(value), leadUiid, prefixUiid, uiidUiid,
                                      networkRecord, recordNumber);
        }

        /// <summary>"LARGE" for a large fleet of the prefix, else "SMALL".</summary>
        public virtual void ReturnFleetSizeByFleet(ITier tier, ref string fleetSize, IDbItem fleetTable, int networkRecord, int fleet, int prefix)
        {
            GetFleetSlots(tier.CurrentProvider, prefix, networkRecord, out int fpp, out int mep);
            fleetSize = IsLargeFleet(fleet, fpp, mep) ? "LARGE" : "SMALL";
        }

        /// <summary>
        /// Shows the fleet with the digits of its size: one for a large fleet, two for a small one.
        /// </summary>
        public virtual void FormatAnnFleet(ITier tier, int recordNumber, string fleetUiid, string prefixUiid, dsdbm_items_main item)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem fieldsItem = provider.Items.Exists((int)item) ? provider.Items[(int)item] : null;
            IDbField fleetField = FieldOf(provider, fieldsItem, fleetUiid);
            string fleetText = fleetField.get_ValueString(recordNumber);
            if (!int.TryParse(fleetText, out int fleet))
            {
                return;
            }

            int prefix = ParsePrefix(FieldOf(provider, fieldsItem, prefixUiid).get_ValueString(recordNumber));
            GetFleetSlots(provider, prefix, 0, out int fpp, out int mep);
            fleetField.set_ValueString(recordNumber, IsLargeFleet(fleet, fpp, mep) ? fleet.ToString() : fleet.ToString("00"));
        }

        #endregion

        #region Unit id

        private static ValidationResult ValidateUnitId(IProvider provider, int value, int prefix, int fleet, int networkRecord, bool isGroup, string uiid)
        {
            GetFleetSlots(provider, prefix, networkRecord, out int fpp, out int mep);
            FieldRange range = UnitIdRange(IsLargeFleet(fleet, fpp, mep), isGroup);
            return value >= range.Min && value <= range.Max
                ? ValidationResult.Success()
                : new ValidationResult(false, RangeMessage(provider, uiid, range));
        }

        /// <summary>The radio unit id must be an id of its fleet's size (individual, unless isGroup).</summary>
        public virtual ValidationResult ValidateNokiaUnitID(IProvider provider, IDbItem item, int value, string prefixUiid, string fleetUiid,
                                                            int recordNumber, bool isIndividual)
        {
            int prefix = ParsePrefix(FieldOf(provider, item, prefixUiid).get_ValueString(recordNumber));
            int fleet = ParsePrefix(FieldOf(provider, item, fleetUiid).get_ValueString(recordNumber));
            return ValidateUnitId(provider, value, prefix, fleet, 0, !isIndividual, "DSDBM_ANN_UIID");
        }

        /// <summary>
        /// The unit id of an entry must be an individual or group id of its fleet's size; with
        /// allowZero a zero id (not set) is accepted.
        /// </summary>
        public virtual ValidationResult ValidateANNUnitID(IProvider provider, IDbItem item, int value, string prefixUiid, string fleetUiid,
                                                          IDbItem annCodes, int networkRecord, int recordNumber, bool isGroup, bool allowZero = false)
        {
            if (allowZero && value == 0)
            {
                return ValidationResult.Success();
            }

            int prefix = ParsePrefix(FieldOf(provider, item, prefixUiid).get_ValueString(recordNumber));
            int fleet = ParsePrefix(FieldOf(provider, item, fleetUiid).get_ValueString(recordNumber));
            return ValidateUnitId(provider, value, prefix, fleet, networkRecord, isGroup, isGroup ? "DSDBM_ANN_GRP_UIID" : "DSDBM_ANN_UIID");
        }

        /// <summary>
        /// A whole ANN number: the prefix within the model's range, the fleet in the prefix's
        /// structure and the unit id of the fleet's size. With notify the first fault is shown.
        /// </summary>
        public virtual ValidationResult ValidateNokiaEntry(ITier tier, int networkRecord, int lead, int prefix, int fleet, int uiid, bool isGroup, bool notify)
        {
            IProvider provider = tier.CurrentProvider;
            var model = NumberingModel(provider, networkRecord);
            ValidationResult result;

            if (prefix < 0 || prefix > PrefixMax(model))
            {
                result = new ValidationResult(false, RangeMessage(provider, "DSDBM_ANN_PREFIX", new FieldRange(0, PrefixMax(model))));
            }
            else
            {
                GetFleetSlots(provider, prefix, networkRecord, out int fpp, out int mep);
                result = FleetExists(fleet, fpp, mep)
                    ? ValidateUnitId(provider, uiid, prefix, fleet, networkRecord, isGroup, isGroup ? "DSDBM_ANN_GRP_UIID" : "DSDBM_ANN_UIID")
                    : new ValidationResult(false, string.Format(Resources.TheFleet_Tk0_IsNotInTheFleetStructureOfPrefix_Tk1_, fleet, prefix));
            }

            if (notify && !result.Successful)
            {
                tier.Messenger.Notify(result.ErrorMessage, NotifyStyle.Warning);
            }
            return result;
        }

        #endregion

        #region Radio unit

        /// <summary>
        /// The call range limits of an ANN network must be unit ids of the radio's fleet size:
        /// individual ids for the individual call limits, group ids for the group call limits.
        /// </summary>
        public virtual bool ValidateANNCallMinMax(ITier tier, IDbItem radioUnits, string uiid, int value, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            int prefix = radioUnits.Fields.Exists("DSDBM_MPT_FLEET_PREFIX")
                ? radioUnits.Fields["DSDBM_MPT_FLEET_PREFIX"].get_ValueLong(recordNumber)
                : provider.get_Field("DSDBM_MPT_FLEET_PREFIX").get_ValueLong(recordNumber);
            int fleet = ParsePrefix(provider.get_Field("DSDBM_ANN_FLEET").get_ValueString(recordNumber));
            bool isGroup = uiid.IndexOf("GROUP", StringComparison.OrdinalIgnoreCase) >= 0;

            ValidationResult result = ValidateUnitId(provider, value, prefix, fleet, recordNumber, isGroup, uiid);
            if (!result.Successful)
            {
                tier.Messenger.Notify(result.ErrorMessage, NotifyStyle.Warning);
            }
            return result.Successful;
        }

        /// <summary>The lead digit of the radio unit is a single digit, 1 to 9.</summary>
        public virtual bool ValidateLEADOnRadioUnitID(ITier tier, int networkRecord)
        {
            int lead = tier.CurrentProvider.get_Field("DSDBM_ANN_LEAD").get_ValueLong(networkRecord);
            if (lead >= 1 && lead <= 9)
            {
                return true;
            }

            tier.Messenger.Notify(Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_, NotifyStyle.Warning,
                                  tier.Messenger.GetFieldLabel("DSDBM_ANN_LEAD"), 1, 9);
            return false;
        }

        /// <summary>Every group of the radio unit form must be a group id of a fleet of its prefix.</summary>
        public virtual ValidationResult ValidateRadioUnitIDForm(IProvider provider, IDbItem groups, int networkRecord)
        {
            foreach (int record in groups.RecordNumbers)
            {
                int prefix = ParsePrefix(FieldOf(provider, groups, "DSDBM_ANN_GRP_PREFIX").get_ValueString(record));
                string fleetText = FieldOf(provider, groups, "DSDBM_ANN_GRP_FLEET").get_ValueString(record);
                int uiid = FieldOf(provider, groups, "DSDBM_ANN_GRP_UIID").get_ValueLong(record);
                int fleet = ParsePrefix(fleetText);

                GetFleetSlots(provider, prefix, networkRecord, out int fpp, out int mep);
                if (!FleetExists(fleet, fpp, mep))
                {
                    return new ValidationResult(false, string.Format(Resources.TheFleet_Tk0_IsNotInTheFleetStructureOfPrefix_Tk1_, fleetText, prefix));
                }

                ValidationResult result = ValidateUnitId(provider, uiid, prefix, fleet, networkRecord, true, "DSDBM_ANN_GRP_UIID");
                if (!result.Successful)
                {
                    return result;
                }
            }
            return ValidationResult.Success();
        }

        /// <summary>
        /// Before writing, the radio unit ident of every ANN network must lie within the fleet
        /// structure of its prefix.
        /// </summary>
        public virtual IEnumerable<ValidationResult> ValidateDepFieldsOnFltStructure(IProvider provider)
        {
            var results = new List<ValidationResult>();
            IDbItem fleetIdentity = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY];
            IDbItem radioUnits = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_RADIO_UNIT];

            foreach (int network in fleetIdentity.RecordNumbers)
            {
                if (fleetIdentity.Fields["DSDBM_MPT_DIALLING_SCHEME"].get_ValueLong(network) != (int)dsdbm_diallingScheme_t.DSDBM_ANN1327 ||
                    network > radioUnits.RecordCount)
                {
                    continue;
                }

                int prefix = radioUnits.Fields["DSDBM_MPT_FLEET_PREFIX"].get_ValueLong(network);
                int ident = radioUnits.Fields["DSDBM_MPT_RADIO_UNIT_ID"].get_ValueLong(network);
                GetFleetSlots(provider, prefix, network, out int fpp, out int mep);
                if (ident > (fpp + mep) * IdentsPerSlot)
                {
                    int networkId = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(network);
                    results.Add(new ValidationResult(false, string.Format(Resources.TheRadioUnitIdentOfNetwork_Tk0_IsOutsideTheFleetStructureOfItsPrefix, networkId)));
                }
            }
            return results;
        }

        #endregion
    }
}
