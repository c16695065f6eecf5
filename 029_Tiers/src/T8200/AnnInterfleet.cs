using System;
using System.Linq;
using Types;

namespace Tiers.T8200
{
    internal class AnnInterfleet
    {
        #region AutoSetFieldValue
        /// <summary>
        /// Setter for the Interfleet Master Prefix
        /// </summary>
        public void SetIFANNPrefix(IProvider provider, string derivedFieldId, int recordNumber)
        {
            // Int32.Parse throws on empty or non-numeric text, so the derived field must hold
            // digits.
            int interFleetPrefix = Int32.Parse(provider.get_Field(derivedFieldId).ValueString(recordNumber));
            provider.get_Field("117.DSDBM_MPT_ANN_PREFIX").set_ValueLong(recordNumber, interFleetPrefix);
        }
        #endregion

        #region AutoGetFieldValue
        /// <summary>
        /// Getter for the Interfleet Master Prefix which is associated with
        /// a specific Interfleet ANN. The record in the Interfleet ANN table
        /// had a network id that references MPT Fleet Map network id. If
        /// the referenced network id is MPT, then the Interfleet ANN prefix 
        /// will be displayed 
        /// </summary>
        public void GetIFANNPrefix(IProvider provider, string derivedFieldId, int recordNumber)
        {
            int interFleetPrefix = 0;

            //Interfleet ANN network id
            int interFleetNetworkId = provider.Items[117].Fields["DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID"].ValueLong(recordNumber);
            // If FindLong finds no match, its return value is used as the record number as it
            // stands.
            int fleetANNrecordNumber = 0;

            //MPT FleetAN network id equivalent of the Interfleet ANN network id
            fleetANNrecordNumber = provider.Items[115].Fields["DSDBM_MPT_FLEET_ID_NETWORK_ID"].FindLong(interFleetNetworkId);

            //if referenced to MPT, then display Interfleet ANN prefix
            if (provider.Items[115].Fields["DSDBM_MPT_ANN_NUMBERING_MODEL"].ValueLong(fleetANNrecordNumber) != 0)
            {
                interFleetPrefix = provider.get_Field("117.DSDBM_MPT_ANN_PREFIX").ValueLong(recordNumber);

                provider.get_Field(derivedFieldId).set_ValueString(recordNumber, Convert.ToString(interFleetPrefix));
            }
            //if not referenced to MPT, display empty string
            else
            {
                provider.get_Field(derivedFieldId).set_ValueString(recordNumber, string.Empty);
            }            
        }

        /// <summary>
        /// Gets the Fleet ANN fleet size UI
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNumber"></param>
        public void GetIFANNFleet(ITier tier, int recordNumber)
        {
            string fleetSize = string.Empty;
            int fleetValue = 0;
            int prefix = 0;

            //Interfleet ANN network id
            int networkValue = tier.CurrentProvider.Items[117].Fields["DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID"].ValueLong(recordNumber);
            int recordNo = tier.CurrentProvider.Items[106].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].FindLong(networkValue);
            IDbItem fleetANNTable = tier.CurrentProvider.Items[116];
            IProvider provider = tier.CurrentProvider;

            //Get prefix and fleet numbers from Interfleet ANN tables
            prefix = provider.get_Field("117.DSDBM_MPT_ANN_PREFIX").ValueLong(recordNumber);
            fleetValue = provider.get_Field("117.DSDBM_MPT_ANN_FLEET").ValueLong(recordNumber);

            //Check fleet size
            TierSupportHelpers.Support(tier).Ann.ReturnFleetSizeByFleet(tier, ref fleetSize, fleetANNTable, recordNo, fleetValue, prefix);
            String fleetvalue = fleetValue.ToString();

            // Fleet numbers for fleets other than LARGE are padded to two digits, for example 7
            // becomes "07".
            if (fleetSize != "LARGE")
            {
                if (fleetvalue.Trim().Length < 2)
                {
                    fleetvalue = "0" + fleetvalue;
                }
            }
            provider.get_Field("DSDBM_MPT_ANN_FLEET_UI").set_ValueString(recordNumber, fleetvalue);
        }

        public void SetIFANNFleet(IProvider provider, string derivedFieldId, int recordNumber)
        {
            // Convert.ToInt32 throws on non-numeric text.
            int newMaster = Convert.ToInt32(provider.get_Field(derivedFieldId).ValueString(recordNumber));

            provider.get_Field("117.DSDBM_MPT_ANN_FLEET").set_ValueLong(recordNumber, newMaster);
        }
        #endregion

        #region Conversion
        public void OnPostRead(ITier tier)
        {
            if (!TierSupportHelpers.Support(tier).Mpt.TrunkedNetworkExists(tier.CurrentProvider))
            {
                return;
            }

            IProvider provider = tier.CurrentProvider;
            IDbItem annInterfleet = provider.Items[117];
            IDbItem annInterfleetVirtual = provider.Items[1217];

            int networkValue = provider.Items[106].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].ValueLong(1);

            IDbField initialFleet = annInterfleet.Fields["DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID"];
            // Network IDs are stored one lower than in the editor: read adds 1 here and OnPreWrite
            // subtracts 1, so the two must stay paired.
            for (int i = 1; i <= initialFleet.RecordCount; i++)
            {
                initialFleet.set_ValueLong(i, initialFleet.ValueLong(i) + 1);
            }

            // The virtual table is rebuilt so that it holds only the rows for the first MPT
            // network.
            annInterfleetVirtual.EmptyItem(true);

            annInterfleet.CopyToItemByFilterLong(annInterfleetVirtual, "DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID", networkValue);
        }

        public void OnPreWrite(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            if (provider.Items.Exists(117))
            {
                IDbItem annInterfleet = provider.Items[117];

                IDbField finalFleet = annInterfleet.Fields["DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID"];

                if (TierSupportHelpers.Support(tier).Mpt.TrunkedNetworkExists(provider))
                {
                    for (int i = 1; i <= finalFleet.RecordCount; i++)
                    {
                        finalFleet.set_ValueLong(i, finalFleet.ValueLong(i) - 1);
                    }
                }

                // Rows are sorted by network ID after being shifted back to their stored values.
                annInterfleet.SortValuesByField("DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID");
            }
        }

        public void OnChangeMPTNetwork(ITier tier, int newMptNetworkId)
        {
            IDbItem formattedAnnInterfleetItem = tier.CurrentProvider.Items[117];
            IDbItem annInterfleetItem = tier.CurrentProvider.Items[1217];

            // Emptying first keeps rows from the previous network out of the filtered copy.
            annInterfleetItem.EmptyItem(true);
            formattedAnnInterfleetItem.CopyToItemByFilterLong(annInterfleetItem, "DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID", newMptNetworkId);

            tier.Messenger.RefreshGridByUIID("DSDBM_MPT_ANN_LEAD");
        }
        #endregion
    }
}
