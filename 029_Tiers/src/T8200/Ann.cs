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
    /// Conversion between ANN numbers (lead digit, network prefix, fleet, unit id) and MPT1327
    /// prefix and ident, in the numbering described on AnnFieldValidation: the network prefix is
    /// the MPT1327 prefix, and the fleet and unit id give the ident within the prefix's fleet
    /// slots of 800 idents.
    /// </summary>
    public class Ann : AnnFieldValidation
    {
        /// <summary>
        /// The MPT1327 ident of an ANN fleet and unit id; 0 when the fleet is not in the prefix's
        /// structure or the unit id is not one of its ids. A unit id from 200 on addresses a
        /// large fleet, a smaller one a small fleet.
        /// </summary>
        public virtual int ConvertANNToMPT1327Ident(ITier tier, int lead, int prefix, int fleet, int uiid, int networkRecord, bool isRadio)
        {
            GetFleetSlots(tier.CurrentProvider, prefix, networkRecord, out int fpp, out int mep);

            if (uiid >= FleetIdentity.cFLEET_INDIVIDUAL_NUM_OFFSET_3_DIGITS)
            {
                if (!IsLargeFleet(fleet, fpp, mep) || uiid > FleetIdentity.cFLEET_GROUP_NUM_MAX_3_DIGITS)
                {
                    return 0;
                }
                return fleet * IdentsPerSlot + (uiid - FleetIdentity.cFLEET_INDIVIDUAL_NUM_OFFSET_3_DIGITS) + 1;
            }

            if (fleet < 0 || fleet >= fpp * SmallFleetsPerSlot ||
                uiid < FleetIdentity.cFLEET_INDIVIDUAL_NUM_OFFSET_2_DIGITS || uiid > FleetIdentity.cFLEET_GROUP_NUM_MAX_2_DIGITS)
            {
                return 0;
            }
            return (fleet / SmallFleetsPerSlot) * IdentsPerSlot + (fleet % SmallFleetsPerSlot) * SmallFleetIdents
                   + (uiid - FleetIdentity.cFLEET_INDIVIDUAL_NUM_OFFSET_2_DIGITS) + 1;
        }

        /// <summary>
        /// The ANN number of an MPT1327 prefix and ident. The lead digit is the radio unit's of the
        /// network; the prefix is shown with the numbering model's digits (none when NMSE is
        /// disabled). An ident outside the prefix's structure gives fleet "00" and unit id 0.
        /// </summary>
        public virtual void ConvertMPT1327ToANN(ITier tier, int prefix, int ident, dsdbm_annNumberingModel_t numberingModel,
                                                ref string lead, ref string annPrefix, ref string fleet, ref string uiid,
                                                int networkRecord, bool isRadioOrGroup)
        {
            IProvider provider = tier.CurrentProvider;
            int record = NetworkRecordOrCurrent(provider, networkRecord);
            IDbItem radioUnits = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_D_RU_RADIO_UNIT];
            lead = (radioUnits.Fields.Exists("DSDBM_ANN_LEAD") && record <= radioUnits.RecordCount
                        ? radioUnits.Fields["DSDBM_ANN_LEAD"].get_ValueLong(record)
                        : 0).ToString();

            int digits = PrefixDigits(numberingModel);
            annPrefix = digits == 0 ? string.Empty : prefix.ToString().PadLeft(digits, '0');

            GetFleetSlots(provider, prefix, record, out int fpp, out int mep);
            int slot = (ident - 1) / IdentsPerSlot;
            int offset = (ident - 1) % IdentsPerSlot;

            if (ident >= 1 && slot < fpp)
            {
                fleet = (slot * SmallFleetsPerSlot + offset / SmallFleetIdents).ToString("00");
                uiid = (FleetIdentity.cFLEET_INDIVIDUAL_NUM_OFFSET_2_DIGITS + offset % SmallFleetIdents).ToString();
            }
            else if (ident >= 1 && IsLargeFleet(slot, fpp, mep))
            {
                fleet = slot.ToString();
                uiid = (FleetIdentity.cFLEET_INDIVIDUAL_NUM_OFFSET_3_DIGITS + offset).ToString();
            }
            else
            {
                fleet = "00";
                uiid = "0";
            }
        }

        /// <summary>
        /// Stores the ANN number held in one record of sourceItem as MPT1327 prefix and ident in a
        /// record of destItem.
        /// </summary>
        public virtual void ConvertAnnToMpt1327(ITier tier, IDbItem sourceItem, string leadUiid, string prefixUiid, string fleetUiid, string uiidUiid,
                                                int sourceRecord, IDbItem destItem, string destPrefixUiid, string destIdentUiid, int destRecord,
                                                int networkRecord, bool isIndividual)
        {
            IProvider provider = tier.CurrentProvider;
            int lead = FieldOf(provider, sourceItem, leadUiid).get_ValueLong(sourceRecord);
            int prefix = ParsePrefix(FieldOf(provider, sourceItem, prefixUiid).get_ValueString(sourceRecord));
            int fleet = ParsePrefix(FieldOf(provider, sourceItem, fleetUiid).get_ValueString(sourceRecord));
            int uiid = FieldOf(provider, sourceItem, uiidUiid).get_ValueLong(sourceRecord);

            int ident = ConvertANNToMPT1327Ident(tier, lead, prefix, fleet, uiid, networkRecord, isIndividual);
            FieldOf(provider, destItem, destPrefixUiid).set_ValueLong(destRecord, prefix);
            FieldOf(provider, destItem, destIdentUiid).set_ValueLong(destRecord, ident);
        }

        /// <summary>
        /// The MPT1327 prefix and ident of the network's radio unit (record recordNumber of
        /// radioUnits, or the network's record when 0). A radio unit without an ident has no fixed
        /// fleet: prefix and ident come back 0.
        /// </summary>
        public virtual void GetFPPMEP(IProvider provider, ref int prefix, ref int ident, IDbItem radioUnits, int networkRecord, int recordNumber, bool isGroup)
        {
            int record = recordNumber > 0 ? recordNumber : NetworkRecordOrCurrent(provider, networkRecord);
            if (record > radioUnits.RecordCount)
            {
                prefix = 0;
                ident = 0;
                return;
            }

            ident = radioUnits.Fields["DSDBM_MPT_RADIO_UNIT_ID"].get_ValueLong(record);
            prefix = ident > 0 ? radioUnits.Fields["DSDBM_MPT_FLEET_PREFIX"].get_ValueLong(record) : 0;
        }
    }
}
