using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Tiers.Common
{
    /// <summary>
    /// The fleet identity of each MPT/DMR trunked network: its dialling scheme, fleet prefix and
    /// numbers, and for the ANN dialling scheme the fleet structures (prefix ranges with their
    /// fleet and extension digit counts). The fleet structures of the network being edited are
    /// shown in a virtual item and stored back before writing.
    /// </summary>
    public partial class FleetIdentity
    {
        private const string FleetNetworkIdField = "DSDBM_MPT_ANN_FLEET_NETWORK_ID";
        private const string PrefixStartField = "DSDBM_MPT_ANN_PREFIX_START";
        private const string PrefixStopField = "DSDBM_MPT_ANN_PREFIX_STOP";
        private const string FppField = "DSDBM_MPT_ANN_FPP";
        private const string MepField = "DSDBM_MPT_ANN_MEP";

        private IDbItem FleetStructures(IProvider provider) => provider.Items[(int)dsdbm_items_main.DSDBM_MPT_ANN_FLEET_STRUCTURE];

        private IDbItem VirtualFleetStructures(IProvider provider) => provider.Items[(int)dsdbm_items_main.DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUAL];

        private bool HasFleetStructures(IProvider provider)
        {
            return provider.Items.Exists((int)dsdbm_items_main.DSDBM_MPT_ANN_FLEET_STRUCTURE) &&
                   provider.Items.Exists((int)dsdbm_items_main.DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUAL);
        }

        /// <summary>The record of the MPT/DMR network being edited; 0 when there is none.</summary>
        private static int CurrentNetworkRecord(IProvider provider)
        {
            return provider.Items[(int)dsdbm_items_main.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS]
                           .Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);
        }

        /// <summary>The id tracker of the MPT/DMR network in the record.</summary>
        private static int NetworkIdTracker(IProvider provider, int networkRecord)
        {
            return provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(networkRecord);
        }

        public virtual dsdbm_diallingScheme_t GetCurrentDiallingScheme(IProvider provider)
        {
            int record = Math.Max(1, CurrentNetworkRecord(provider));
            return GetDiallingScheme(provider, record);
        }

        #region Field validation

        /// <summary>
        /// A change of dialling scheme changes what the network's address book numbers mean, so
        /// when the address book has entries the user must agree to their numbers being cleared.
        /// </summary>
        public virtual bool ValidateDiallingScheme(ITier tier, dsdbm_diallingScheme_t newScheme, int recordNumber)
        {
            var provider = tier.CurrentProvider;
            var oldScheme = GetDiallingScheme(provider, recordNumber);
            if (oldScheme == newScheme ||
                !provider.Items.Exists((int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT_ENTRIES) ||
                provider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT_ENTRIES].RecordCount == 0)
            {
                return true;
            }

            string question = oldScheme == dsdbm_diallingScheme_t.DSDBM_DIAL_DIALLABLE
                ? Resources.ChangingDiallingSchemeWillClearNokiaDetailsForAddressBook
                : Resources.ChangingDiallingSchemeWillClearNumberDetailsForAddressBook;
            return tier.Messenger.Notify(question, NotifyStyle.YesNo) == NotifyResult.Yes;
        }

        public virtual bool ValidateFleetIndNum(ITier tier, int value, int recordNumber)
        {
            return ValidateInRange(tier, "DSDBM_MPT_FLEET_INDIVIDUAL_NUM", value, GetFleetIndividualNumberRange(tier.CurrentProvider, recordNumber));
        }

        public virtual bool ValidateFleetHighIndividualNum(ITier tier, int value, int recordNumber, dsdbm_diallingScheme_t scheme)
        {
            int fleetIndividualNumber = tier.CurrentProvider.Torso().DSDBM_MPT_FLEET_IDENTITY[recordNumber].DSDBM_MPT_FLEET_INDIVIDUAL_NUM;
            return ValidateInRange(tier, "DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM", value, GetFleetHighIndividualNumberRange(scheme, fleetIndividualNumber));
        }

        public virtual bool ValidateFleetGroupNum(ITier tier, int value, int recordNumber)
        {
            return ValidateInRange(tier, "DSDBM_MPT_FLEET_GROUP_NUMBER", value, GetFleetGroupNumberRange(tier.CurrentProvider, recordNumber));
        }

        /// <summary>Zero leaves the high group number unset; any other value must be in range.</summary>
        public virtual bool ValidateFleetHighGroupNum(ITier tier, int value, int recordNumber)
        {
            return value == 0 ||
                   ValidateInRange(tier, "DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER", value, GetFleetHighGroupNumberRange(tier.CurrentProvider, recordNumber));
        }

        public virtual bool ValidateANNNumberingModel(ITier tier, dsdbm_annNumberingModel_t value)
        {
            if (Enum.IsDefined(typeof(dsdbm_annNumberingModel_t), value))
            {
                return true;
            }
            tier.Messenger.Notify(Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion, NotifyStyle.Warning,
                                  value.ToString(), tier.Messenger.GetFieldLabel("DSDBM_MPT_ANN_NUMBERING_MODEL"));
            return false;
        }

        /// <summary>
        /// The first prefix of a fleet structure must be an ANN fleet prefix, not above the last
        /// one, and outside the prefix ranges of the network's other fleet structures.
        /// </summary>
        public virtual bool ValidatePrefixStart(ITier tier, int value, int recordNumber)
        {
            var view = VirtualFleetStructures(tier.CurrentProvider);
            int stop = view.Fields[PrefixStopField].get_ValueLong(recordNumber);
            return ValidatePrefixRange(tier, PrefixStartField, value, value, stop == 0 ? value : stop, recordNumber);
        }

        /// <summary>The last prefix of a fleet structure: as the first, and not below it.</summary>
        public virtual bool ValidatePrefixStop(ITier tier, int value, int recordNumber)
        {
            var view = VirtualFleetStructures(tier.CurrentProvider);
            int start = view.Fields[PrefixStartField].get_ValueLong(recordNumber);
            return ValidatePrefixRange(tier, PrefixStopField, value, start == 0 ? value : start, value, recordNumber);
        }

        private bool ValidatePrefixRange(ITier tier, string uiid, int value, int start, int stop, int recordNumber)
        {
            if (!ValidateInRange(tier, uiid, value, new FieldRange(NokiaAnnFleetPrefixNumMin, NokiaAnnFleetPrefixNumMax)))
            {
                return false;
            }

            if (start > stop)
            {
                tier.Messenger.Notify(Resources.ThePrefixStartMustNotBeGreaterThanThePrefixStop, NotifyStyle.Warning);
                return false;
            }

            var view = VirtualFleetStructures(tier.CurrentProvider);
            foreach (var record in view.RecordNumbers.Where(r => r != recordNumber))
            {
                int otherStart = view.Fields[PrefixStartField].get_ValueLong(record);
                int otherStop = view.Fields[PrefixStopField].get_ValueLong(record);
                if (start <= otherStop && otherStart <= stop)
                {
                    tier.Messenger.Notify(Resources.ThePrefixRange_Tk0_To_Tk1_OverlapsTheRange_Tk2_To_Tk3_OfAnotherFleetStructure,
                                          NotifyStyle.Warning, start, stop, otherStart, otherStop);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The fleet part and the extension part of an ANN number share its digits: each is at
        /// most that many, and together not more.
        /// </summary>
        public virtual bool ValidateFPP(ITier tier, int value, int recordNumber)
        {
            int mep = VirtualFleetStructures(tier.CurrentProvider).Fields[MepField].get_ValueLong(recordNumber);
            return ValidateDigitSplit(tier, FppField, value, mep);
        }

        public virtual bool ValidateMEP(ITier tier, int value, int recordNumber)
        {
            int fpp = VirtualFleetStructures(tier.CurrentProvider).Fields[FppField].get_ValueLong(recordNumber);
            return ValidateDigitSplit(tier, MepField, value, fpp);
        }

        private bool ValidateDigitSplit(ITier tier, string uiid, int value, int otherPart)
        {
            return ValidateInRange(tier, uiid, value, new FieldRange(0, cTOTAL_FPP_MEP - otherPart));
        }

        /// <summary>
        /// True when the value is in the range (or zero, where the range allows it); else the user
        /// is told the range.
        /// </summary>
        private static bool ValidateInRange(ITier tier, string uiid, int value, FieldRange range)
        {
            if (range == FieldRange.Hidden || (range.AllowZero && value == 0) || (value >= range.Min && value <= range.Max))
            {
                return true;
            }

            string label = tier.Messenger.GetFieldLabel(uiid);
            string message = range.AllowZero
                ? Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_Or0
                : Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_;
            tier.Messenger.Notify(message, NotifyStyle.Warning, label, range.Min, range.Max);
            return false;
        }

        #endregion

        #region Fleet structures

        /// <summary>
        /// Fleet structures can be added only for the ANN dialling scheme, and only while the item
        /// has room.
        /// </summary>
        public virtual bool RequestAddANN(ITier tier)
        {
            var provider = tier.CurrentProvider;
            if (!HasFleetStructures(provider) || GetCurrentDiallingScheme(provider) != dsdbm_diallingScheme_t.DSDBM_DIAL_DIALLABLE)
            {
                return false;
            }

            var structures = FleetStructures(provider);
            var view = VirtualFleetStructures(provider);
            int networkId = NetworkIdTracker(provider, Math.Max(1, CurrentNetworkRecord(provider)));
            int otherNetworks = structures.RecordNumbers.Count(r => structures.Fields[FleetNetworkIdField].get_ValueLong(r) != networkId);
            if (otherNetworks + view.RecordCount >= structures.MaxRecords)
            {
                tier.Messenger.Notify(Resources.Info_MaximumNumber_Tk0_AllowedOverAll_Tk1_Is_Tk2_, NotifyStyle.Warning,
                                      view.Description, structures.Description, structures.MaxRecords);
                return false;
            }
            return true;
        }

        public virtual bool RequestDeleteANN(ITier tier, int recordNumber)
        {
            return HasFleetStructures(tier.CurrentProvider) && recordNumber >= 1 &&
                   recordNumber <= VirtualFleetStructures(tier.CurrentProvider).RecordCount;
        }

        /// <summary>
        /// A new fleet structure belongs to the network being edited and starts at the first
        /// prefix after the highest one in use, with all the digits in the fleet part.
        /// </summary>
        public virtual bool OnPostAddFleetStructure(ITier tier, IProvider provider)
        {
            var view = VirtualFleetStructures(provider);
            int newRecord = view.RecordCount;
            if (newRecord < 1)
            {
                return false;
            }

            int networkId = NetworkIdTracker(provider, Math.Max(1, CurrentNetworkRecord(provider)));
            int highestStop = view.RecordNumbers.Where(r => r != newRecord)
                                  .Select(r => view.Fields[PrefixStopField].get_ValueLong(r))
                                  .DefaultIfEmpty(NokiaAnnFleetPrefixNumMin - 1)
                                  .Max();
            int prefix = Math.Min(highestStop + 1, NokiaAnnFleetPrefixNumMax);

            view.Fields[FleetNetworkIdField].set_ValueLong(newRecord, networkId);
            view.Fields[PrefixStartField].set_ValueLong(newRecord, prefix);
            view.Fields[PrefixStopField].set_ValueLong(newRecord, prefix);
            view.Fields[FppField].set_ValueLong(newRecord, cTOTAL_FPP_MEP);
            view.Fields[MepField].set_ValueLong(newRecord, 0);
            return true;
        }

        /// <summary>The fleet structures of the network being edited must not overlap.</summary>
        public virtual bool FormIsValid(ITier tier)
        {
            var provider = tier.CurrentProvider;
            if (!HasFleetStructures(provider))
            {
                return true;
            }

            var view = VirtualFleetStructures(provider);
            foreach (var record in view.RecordNumbers)
            {
                if (!ValidatePrefixRange(tier, PrefixStartField, view.Fields[PrefixStartField].get_ValueLong(record),
                                         view.Fields[PrefixStartField].get_ValueLong(record),
                                         view.Fields[PrefixStopField].get_ValueLong(record), record))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Shows the fleet structures and fleet ranges of the network that has become the one edited.</summary>
        public virtual void OnChangeMPTNetwork(ITier tier, int mptNetworkIdTracker, bool isDmr)
        {
            var provider = tier.CurrentProvider;
            ShowMpt1327Ranges(provider, mptNetworkIdTracker);
            tier.Messenger.RefreshGridByUIID(Mpt1327PrefixStartField);
            if (!HasFleetStructures(provider))
            {
                return;
            }

            var view = VirtualFleetStructures(provider);
            view.EmptyItem(true);
            FleetStructures(provider).CopyToItemByFilterLong(view, FleetNetworkIdField, mptNetworkIdTracker);
        }

        /// <summary>Stores the fleet structures shown as those of the network being edited.</summary>
        public virtual void OnPreWrite(ITier tier)
        {
            var provider = tier.CurrentProvider;
            if (!HasFleetStructures(provider) || CurrentNetworkRecord(provider) < 1)
            {
                return;
            }

            int networkId = NetworkIdTracker(provider, CurrentNetworkRecord(provider));
            var structures = FleetStructures(provider);
            structures.EmptyItemByFilterLong(FleetNetworkIdField, networkId, true);
            VirtualFleetStructures(provider).CopyToItem(structures);
            structures.SortValuesByField(FleetNetworkIdField, PrefixStartField);
        }

        /// <summary>After reading, the fleet structures of the network being edited are shown.</summary>
        public virtual void OnPostRead(ITier tier)
        {
            var provider = tier.CurrentProvider;
            int record = CurrentNetworkRecord(provider);
            if (record >= 1)
            {
                OnChangeMPTNetwork(tier, NetworkIdTracker(provider, record), TierTypeProperties.IsDmr(tier));
            }
        }

        /// <summary>The prefixes of the ANN fleet structures of the network being edited.</summary>
        public virtual void GetPrefixIdTracker(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            comboItems.Clear();
            if (!HasFleetStructures(provider))
            {
                return;
            }

            var view = VirtualFleetStructures(provider);
            foreach (var record in view.RecordNumbers)
            {
                int start = view.Fields[PrefixStartField].get_ValueLong(record);
                int stop = view.Fields[PrefixStopField].get_ValueLong(record);
                for (int prefix = start; prefix <= stop; prefix++)
                {
                    if (!comboItems.ContainsKey(prefix.ToString()))
                    {
                        comboItems.Add(prefix, prefix.ToString());
                    }
                }
            }
        }

        #endregion

        /// <summary>Shows the stored (raw) fleet prefix as the fleet prefix the user enters.</summary>
        public virtual void GetFleetPrefix(IProvider provider, IDbField uiField, int recordNumber)
        {
            var fleetIdentity = provider.Torso().DSDBM_MPT_FLEET_IDENTITY[recordNumber];
            int rawPrefix = fleetIdentity.DSDBM_MPT_FLEET_PREFIX;
            uiField.set_ValueLong(recordNumber,
                TierSupportHelpers.SupportBase(provider).T8200.Mpt.GetFleetPrefix(fleetIdentity.DSDBM_MPT_DIALLING_SCHEME, rawPrefix));
        }

        /// <summary>
        /// A network can become another network type only with a dialling scheme that type has:
        /// DMR networks use DMR or native addressing, MPT networks the MPT schemes.
        /// </summary>
        public virtual bool ValidateNetworkTypeChange(IProvider provider, int recordNumber, dsdbm_dmrNetworkType_t newValue)
        {
            var scheme = GetDiallingScheme(provider, recordNumber);
            bool isDmrScheme = scheme == dsdbm_diallingScheme_t.DSDBM_DIAL_DMR || scheme == dsdbm_diallingScheme_t.DSDBM_DIAL_NATIVE;
            bool toMpt = newValue == dsdbm_dmrNetworkType_t.DSDBM_MPT;
            if (toMpt != isDmrScheme)
            {
                return true;
            }

            string label = provider.Messenger.GetFieldLabel("DSDBM_MPT_DIALLING_SCHEME");
            provider.Messenger.Notify(Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion, NotifyStyle.Warning,
                                      provider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY].Fields["DSDBM_MPT_DIALLING_SCHEME"].GetEnumString((int)scheme),
                                      label);
            return false;
        }

        /// <summary>
        /// The last three octets of a DMR IP address derived from the radio id: the network's raw
        /// 24-bit radio unit address (the radio unit record of the network), most significant
        /// byte first.
        /// </summary>
        public virtual int[] GetDmrIpAddressFromFleetAddress(ITier tier, int recordNumber)
        {
            int rawAddress = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_RADIO_UNIT]
                                 .Fields["DSDBM_MPT_RADIO_UNIT_ID"].get_ValueLong(recordNumber);
            return new[] { (rawAddress >> 16) & 0xFF, (rawAddress >> 8) & 0xFF, rawAddress & 0xFF };
        }
    }
}
