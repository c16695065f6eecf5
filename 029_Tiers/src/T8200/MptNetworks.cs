/*
 * Handles the MPT network page: network labels, network identity codes, TL time and L0/L2
 * threshold checks, and switching the shown network. Identity rows for many networks live in one
 * item tagged by a network ID. OnPostRead raises those IDs by one and copies the current network's
 * rows to the UI item, and OnPreWrite lowers them again and sorts them. Both also move the network
 * labels to and from the alpha-label store. IsFormValid writes the current network's UI rows back
 * into their backing items, and OnChangeMPTNetwork refills the UI from those items for the new
 * network.
 */
using System;
using XpaCore;
using Types;
using Garteno.DataSchema;
using Torso = Garteno.DataSchema.Torso;

namespace Tiers.T8200
{
    internal class MptNetworks
    {
        /// <summary>
        /// Network labels are copied into the alpha-label store first. The identity network IDs are
        /// then lowered by one to undo OnPostRead, and sorted so each network's rows sit together.
        /// </summary>
        public void OnPreWrite(ITier tier)
        {
			IProvider provider = tier.CurrentProvider;

            //
            // Sort out the updating of the MPT Network UI_IR items
			Torso.DSDBM_MPT_NETWORKS eeprom = provider.Torso().DSDBM_MPT_NETWORKS;
            TierSupportHelpers.Support(tier).AlphaLabelUtil.CopyLabelsToAlphaLabelItem(provider, eeprom.DbItem,
				eeprom.DSDBM_MPT_NETWORK_LABEL, eeprom.DSDBM_MPT_NETWORKS_LABEL_REF, dsdbm_alphaLabelType_t.DSDBM_ALPHA_LABEL_TYPE_MPT_NETWORK_LABEL);

            //
			// Decrement the network ids in the UI table items
			IDbItem dataItem = ((IPartitionReader)provider).Items[(int)TierItem.MPTNetworkIdentities];

			IDbField networkfield = dataItem.Fields["DSDBM_MPT_NIC_NETWORK_ID"];
			for (int ii = 1; ii <= dataItem.RecordCount; ii++)
			{
				networkfield.set_ValueLong(ii, networkfield.get_ValueLong(ii) - 1);
			}

			//
			// Sort the items by their NIC Network ID
			dataItem.SortValuesByField(new string[1]
				{
					"DSDBM_MPT_NIC_NETWORK_ID"
				});
        }

        public void OnPostRead(ITier tier)
        {
            //if the trunked networks table has not been intialised return.
            if (!TierSupportHelpers.Support(tier).Mpt.TrunkedNetworkExists(tier.CurrentProvider))
            {
                return;
            }

            IProvider provider = tier.CurrentProvider;
			Torso.DSDBM_MPT_NETWORKS eeprom = provider.Torso().DSDBM_MPT_NETWORKS;
			// The first network record's tracker ID chooses which identity rows are shown after a
			// read.
			int mptNetworkId = eeprom[Constants.kFirstRecordNumber].DSDBM_MPT_NETWORK_IDTRACKER;

            //
            // Sort out the reading-in of the MPT Network UI_IR items
			TierSupportHelpers.Support(tier).AlphaLabelUtil.CopyLabelsFromAlphaLabelItem(provider, eeprom.DbItem,
				eeprom.DSDBM_MPT_NETWORK_LABEL, eeprom.DSDBM_MPT_NETWORKS_LABEL_REF);

			//
			// Handle the MPT Network items
			IDbItem dataItem = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTNetworksUI];
            // Here displayItem is the stored identities item and dataItem is the UI item, so rows
            // flow from MPTNetworkIdentities into MPTNetworksUI.
            IDbItem displayItem = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTNetworkIdentities];

			IDbField field = displayItem.Fields["DSDBM_MPT_NIC_NETWORK_ID"];
            for (int ii = 1; ii <= displayItem.RecordCount; ii++)
            {
                field.set_ValueLong(ii, field.get_ValueLong(ii) + 1);
            }

			dataItem.EmptyItem(true);
			displayItem.CopyToItemByFilterLong(dataItem, "DSDBM_MPT_NIC_NETWORK_ID", mptNetworkId);
        }


        /// <summary>
        /// Thirty minutes is the upper limit. If that record already has seconds above zero, the
        /// user is told and the seconds are reset, so 30 min 15 s becomes 30 min 0 s. The minutes
        /// value itself is always accepted.
        /// </summary>
        public bool ValidateTLMinutes(ITier tier, int value, int recordNumber)
        {
            if (value == 30)
            {
                IDbItem mptparams = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTNetworkParams];
                if (mptparams.Fields["DSDBM_MPT_TL_SECS"].get_ValueLong(recordNumber) > 0)
                {
                    string msg = TerminalSupportSoftwareResources.Properties.Resources.Tk0_WillBeSetTo0BecauseTheMaximumValueFor_Tk1_Is_Tk2_Minutes;
                    tier.Messenger.Notify(msg, NotifyStyle.Okay, "TL(sec)", "TL", value.ToString());
                    mptparams.Fields["DSDBM_MPT_TL_SECS"].set_ValueLong(recordNumber, 0);
                }
            }
            return true;
        }

        /// <summary>
        /// Any nonzero seconds value is refused while minutes is 30, and seconds are reset to 0,
        /// which keeps the total from passing 30:00.
        /// </summary>
        public bool ValidateTLSeconds(ITier tier, int value, int recordNumber)
        {
            IDbItem mptparams = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTNetworkParams];
            if (mptparams.Fields["DSDBM_MPT_TL_MINS"].get_ValueLong(recordNumber) == 30 && value > 0)
            {
                string msg = TerminalSupportSoftwareResources.Properties.Resources.Tk0_MustBe0BecauseTheMaximumValueFor_Tk1_Is_Tk2_Minutes;
                tier.Messenger.Notify(msg, NotifyStyle.Okay, "TL(sec)", "TL", "30");
                mptparams.Fields["DSDBM_MPT_TL_SECS"].set_ValueLong(recordNumber, 0);
                return false;
            }
            return true;
        }

		/// <summary>
		/// L0 must sit at least 3 below both L2 and the L2 error-check threshold. Example: L2 -90
		/// with L0 -92 gives a gap of 2 and is refused, while L0 -95 passes. If the error-check
		/// field is absent, its value is taken as 0, so the second test then needs L0 of -3 or
		/// lower.
		/// </summary>
		public bool ValidateL0(ITier tier, int value, int recordNumber)
		{
			Torso.DSDBM_MPT_NETWORK_PARAMS mptParams = tier.CurrentProvider.Torso().DSDBM_MPT_NETWORK_PARAMS;
			int l2 = mptParams[recordNumber].DSDBM_MPT_L2_THRESHOLD;
			int l2Ecc = mptParams.DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD != null
				? mptParams[recordNumber].DSDBM_MPT_L2_ERROR_CHECK_THRESHOLD
				: 0;
			if (l2 - value < 3 || l2Ecc - value < 3)
			{
				string msg = TerminalSupportSoftwareResources.Properties.Resources.L0ValueMustBeAtLeast3DbmLessThanL2Value;
				tier.Messenger.Notify(msg);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Only L0 is compared here: L2 must be at least 3 above it, and the error-check threshold
		/// is not checked.
		/// </summary>
		public bool ValidateL2(ITier tier, int value, int recordNumber)
		{
			int l0 = tier.CurrentProvider.Torso().DSDBM_MPT_NETWORK_PARAMS[recordNumber].DSDBM_MPT_L0_THRESHOLD;
			if (value - l0 < 3)
			{
				string msg = TerminalSupportSoftwareResources.Properties.Resources.L2ValueMustBeAtLeast3DbmGreaterThanL0Value;
				tier.Messenger.Notify(msg);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Tags the newly added identity row, which is the last UI record, with the tracker ID of
		/// the network at the TierParams current-network record.
		/// </summary>
		public bool OnPostAddMPTNetworkIdentity(ITier tier)
		{
            //
			// Get this MPT Network 
            IProvider provider = tier.CurrentProvider;
			int currentNetworkId = ((IPartitionReader)provider).Items[(int)TierItem.TierParams].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(Constants.kFirstRecordNumber);
			int mptNetworkId = ((IPartitionReader)provider).Items[(int)TierItem.MPTNetworks].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(currentNetworkId);

			IDbField field = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTNetworksUI].Fields["DSDBM_MPT_NIC_NETWORK_ID"];
			field.set_ValueLong(field.RecordCount, mptNetworkId);

			return true;
		}

		/// <summary>
		/// Refills the identity grid for the new network. For a 9300, acquisition data is persisted
		/// before the DMR network rows are swapped. The current DMR identity record is then reset
		/// to 1, and the acquisition UI is refreshed afterwards.
		/// </summary>
		public void OnChangeMPTNetwork(ITier tier, int newMptNetworkId, bool is9300 = false)
		{
			IDbItem dataItem = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTNetworkIdentities];
			IDbItem displayItem = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTNetworksUI];

			displayItem.EmptyItem(true);
			dataItem.CopyToItemByFilterLong(displayItem, "DSDBM_MPT_NIC_NETWORK_ID", newMptNetworkId);

			tier.Messenger.RefreshGridByUIID("DSDBM_MPT_NETWORK_IDENTITY_CODE");


            if (is9300)
            {
                TierSupportHelpers.Support(tier).Acquisition.PersistAcquisitionData(tier.CurrentProvider);

                dataItem = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.DMRNetworks];
                displayItem = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.DMRNetworksUI];

                displayItem.EmptyItem(true);
                dataItem.CopyToItemByFilterLong(displayItem, "DSDBM_DMR_NIC_NETWORK_ID", newMptNetworkId);

                tier.Messenger.RefreshGridByUIID("DSDBM_DMR_NETWORK_IDENTITY_CODE");

                ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.TierParams].Fields["DSDBM_CURRENT_DMR_NIC_ID"].set_ValueLong(1, 1);

                TierSupportHelpers.Support(tier).Acquisition.UpdateAcquisitionDataOnUi(tier.CurrentProvider);
            }

		}

		/// <summary>
		/// Writes back the current network's UI rows. For each data/UI pair, the rows with that
		/// network ID are removed from the backing item and all UI rows are copied in, so edits
		/// replace the old rows rather than adding to them. The DMR pair is handled only when its
		/// item exists, and the method always returns true.
		/// </summary>
		public bool IsFormValid(ITier tier)
		{
			IProvider provider = tier.CurrentProvider;

			//
			// Get the ID of this MPT Network 
			int currentNetworkId = ((IPartitionReader)provider).Items[(int)TierItem.TierParams].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(Constants.kFirstRecordNumber);
			int mptNetworkId = ((IPartitionReader)provider).Items[(int)TierItem.MPTNetworks].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(currentNetworkId);

			//
			// Copy the current network profile UI_IR items to the backing items
			IDbItem data = ((IPartitionReader)provider).Items[(int)TierItem.MPTNetworkIdentities];
			IDbItem display = ((IPartitionReader)provider).Items[(int)TierItem.MPTNetworksUI];
			data.EmptyItemByFilterLong("DSDBM_MPT_NIC_NETWORK_ID", mptNetworkId, true);
			display.CopyToItem(data);

			data = ((IPartitionReader)provider).Items[(int)TierItem.MPTNetworkAcq];
			display = ((IPartitionReader)provider).Items[(int)TierItem.MPTNetworkAcqUI];
			data.EmptyItemByFilterLong("DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID", mptNetworkId, true);
			display.CopyToItem(data);

			data = ((IPartitionReader)provider).Items[(int)TierItem.MPTNetworkDef];
			display = ((IPartitionReader)provider).Items[(int)TierItem.MPTNetworkDefUI];
			data.EmptyItemByFilterLong("DSDBM_MPT_PREF_NDD_NETWORK_ID", mptNetworkId, true);
			display.CopyToItem(data);

			if (((IPartitionReader)provider).Items.Exists((int)TierItem.DMRNetworks))
			{
				data = ((IPartitionReader)provider).Items[(int)TierItem.DMRNetworks];
				display = ((IPartitionReader)provider).Items[(int)TierItem.DMRNetworksUI];
				data.EmptyItemByFilterLong("DSDBM_DMR_NIC_NETWORK_ID", mptNetworkId, true);
				display.CopyToItem(data);
			}

			return true;
		}

		/// <summary>
		/// Passes the new label to the shared uniqueness check on the MPT network label field and
		/// returns its verdict.
		/// </summary>
		public bool OnChangeNetworkLabel(ITier tier, String value, int recordNumber)
		{
			return TierSupportHelpers.Support(tier).AlphaLabelUtil.ValidateLabelUnique(tier, (dsdbm_items_main)TierItem.MPTNetworks, 
				"DSDBM_MPT_NETWORK_LABEL", value, recordNumber);
		}
    }
}
