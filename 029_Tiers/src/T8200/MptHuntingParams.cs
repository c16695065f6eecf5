/*
 * Keeps the normal hunt channel and non-applicable channel tables in step with the MPT network
 * picked in the UI. Each stored table holds rows for many networks, tagged by a network ID column.
 * OnPostRead raises those IDs by one and copies the current network's rows into the matching UI
 * item. OnPreWrite lowers them by one again and sorts by network ID, so the two must run as a pair
 * around editing. OnChangeMPTNetwork refills the UI items when another network is chosen, and the
 * add handlers give a new UI row a starting channel and the current network's ID.
 */
using System.Collections.Generic;
using XpaCore;
using Types;
using System;
using Garteno.DataSchema;

namespace Tiers.T8200
{
    internal class MptHuntingParams
    {
		/// <summary>
		/// Each UI item is cleared first so that it ends up holding only the rows whose network ID
		/// equals newMptNetworkId. With is9300 set, the non-applicable channels table is left
		/// alone.
		/// </summary>
		public void OnChangeMPTNetwork(ITier tier, int newMptNetworkId, bool is9300 = false)
		{			
			IProvider provider = tier.CurrentProvider;
			
			IDbItem dataItem = ((IPartitionReader)provider).Items[(int)TierItem.MPTHuntingChannels];
			IDbItem displayItem = ((IPartitionReader)provider).Items[(int)TierItem.MPTHuntingChannelsUI];

			displayItem.EmptyItem(true);
			dataItem.CopyToItemByFilterLong(displayItem, "DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID", newMptNetworkId);

			tier.Messenger.RefreshGridByUIID("DSDBM_MPT_HUNT_CHANNEL_IDT");
		
			if (!is9300)
			{
				dataItem = ((IPartitionReader)provider).Items[(int)TierItem.MPTNonApplicableChans];
				displayItem = ((IPartitionReader)provider).Items[(int)TierItem.MPTNonApplicableChansUI];

				displayItem.EmptyItem(true);
				dataItem.CopyToItemByFilterLong(displayItem, "DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID", newMptNetworkId);

				tier.Messenger.RefreshGridByUIID("DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT");
			}
		}
        
        public void OnPostRead(ITier tier)
        {
            //if the trunked networks table has not been intialised return.
            if (!TierSupportHelpers.Support(tier).Mpt.TrunkedNetworkExists(tier.CurrentProvider))
            {
                return;
            }

            IProvider provider = tier.CurrentProvider;
            // After a read, the network shown is the one in the first MPTNetworks record, not the
            // TierParams current-network record that the add handlers use.
            int mptNetworkId = ((IPartitionReader)provider).Items[(int)TierItem.MPTNetworks].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(Constants.kFirstRecordNumber);

            IDbItem dataItem = ((IPartitionReader)provider).Items[(int)TierItem.MPTHuntingChannels];
            IDbItem displayItem = ((IPartitionReader)provider).Items[(int)TierItem.MPTHuntingChannelsUI];

            IDbField field = dataItem.Fields["DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID"];
            // Adds one to the network ID of every row, for all networks and not just the shown
            // one; OnPreWrite takes the one off again, so a stored 0 is 1 in memory and 0 again
            // once written.
            for (int ii = 1; ii <= field.RecordCount; ii++)
            {
                field.set_ValueLong(ii, field.get_ValueLong(ii) + 1);
            }

            displayItem.EmptyItem(true);
            dataItem.CopyToItemByFilterLong(displayItem, "DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID", mptNetworkId);

			// even if it is a 9300 network, we need to do the following as the UI items exist
			//   in the .UIIR
			if (((IPartitionReader)tier.CurrentProvider).Items.Exists((int)TierItem.MPTNonApplicableChans))
            {
                // Unlike the hunt channel table, this table is only touched when its item exists,
                // and then it gets the same raise-and-filter steps.
                dataItem = ((IPartitionReader)provider).Items[(int)TierItem.MPTNonApplicableChans];
                displayItem = ((IPartitionReader)provider).Items[(int)TierItem.MPTNonApplicableChansUI];

                field = dataItem.Fields["DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID"];
                for (int ii = 1; ii <= field.RecordCount; ii++)
                {
                    field.set_ValueLong(ii, field.get_ValueLong(ii) + 1);
                }

                displayItem.EmptyItem(true);
                dataItem.CopyToItemByFilterLong(displayItem, "DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID", mptNetworkId);
            }
        }

        /// <summary>
        /// Undoes OnPostRead: each row's network ID is lowered by one and the rows are sorted on
        /// it, so that each network's rows sit together. A table is left untouched unless both its
        /// data item and its UI item exist.
        /// </summary>
        public void OnPreWrite(ITier tier)
        {
            //
            // Get a reference to the partition reader
            IProvider provider = tier.CurrentProvider;

            //
            // Check that the Normal Hunt item has been initialised
            if (((IPartitionReader)provider).Items.Exists((int)TierItem.MPTHuntingChannels) &&
                ((IPartitionReader)provider).Items.Exists((int)TierItem.MPTHuntingChannelsUI))
            {
                //
                // Get references to this table item, and decrement the DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID
                // field
                IDbItem item = ((IPartitionReader)provider).Items[(int)TierItem.MPTHuntingChannels];
				IDbField networkField = item.Fields["DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID"];
				for (int ii = 1; ii <= networkField.RecordCount; ii++)
                {
                    networkField.set_ValueLong(ii, networkField.get_ValueLong(ii) - 1);
                }

                //
                // Sort the items by their MPT Network ID
                item.SortValuesByField(new string[1]
                    {
                        "DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID"
                    });
            }

			// even if it is a 9300 network, we need to do the following as the UI items exist
			//   in the .UIIR
			if (((IPartitionReader)provider).Items.Exists((int)TierItem.MPTNonApplicableChans) &&
                ((IPartitionReader)provider).Items.Exists((int)TierItem.MPTNonApplicableChansUI))
            {
                //
                // Get references to this table item, and decrement the DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID
                // field
                IDbItem item = ((IPartitionReader)provider).Items[(int)TierItem.MPTNonApplicableChans];

				IDbField networkField = item.Fields["DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID"];
				for (int ii = 1; ii <= networkField.RecordCount; ii++)
                {
                    networkField.set_ValueLong(ii, networkField.get_ValueLong(ii) - 1);
                }

                //
                // Sort the items by their MPT Network ID
                item.SortValuesByField(new string[1]
                    {
                        "DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID"
                    });
            }
        }
        
                
        /// <summary>
        /// Runs after a row has been added to the UI hunt channel grid, and takes the new row to be
        /// the last record. It picks a default channel, starting from the trunked start channel,
        /// and stamps the row with the current network's ID. It always returns true.
        /// </summary>
        public bool OnPostAddNormalHuntChan(ITier tier, IProvider provider)
        {
            IDbItem displayItem = ((IPartitionReader)provider).Items[(int)TierItem.MPTHuntingChannelsUI];
            int record = displayItem.RecordCount;

            ComboItems items = new ComboItems();
            int huntChannelIdt = ((IPartitionReader)provider).Items[(int)TierItem.MPTTrunkedRoaming].Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].get_ValueLong(Constants.kFirstRecordNumber);

            displayItem.Fields["DSDBM_MPT_HUNT_CHANNEL_IDT"].set_ValueLong(record, huntChannelIdt);

            // For a non-DMR tier, every channel already held by a UI row is removed from the
            // choices, including the new row that was just set to the start channel, and the first
            // choice left becomes the default. Example: choices 5, 6 and 7 with rows holding 5 and
            // 6 give 7. If the first key is "Undefined", the list is kept as it is.
            if (tier.ProviderOwner.GetComboItemsByUIID(provider, "DSDBM_MPT_HUNT_CHANNEL_IDT", record, items))
            {
                // Remove the channels already in use, unless this is a DMR tier.
                if (!TierTypeProperties.IsDmr(tier))
                {
                    if (items[0].Key != "Undefined")
                    {
                        for (int existingRec = 1; existingRec <= record; existingRec++)
                        {
                            if (items.Count > 0)
                            {
                                items.Remove(displayItem.Fields["DSDBM_MPT_HUNT_CHANNEL_IDT"].get_ValueLong(existingRec).ToString());
                            }
                        }
                    }
                }
                // set selection
                if (items.Count > 0)
                {
                    huntChannelIdt = Convert.ToInt32(items[0].Key);
                }
            }

            //
            // Configure the UI field at the newly-added record
            ((IPartitionReader)provider).get_Field("DSDBM_MPT_HUNT_CHANNEL_IDT").set_ValueLong(record, huntChannelIdt);

            //
            // Set the DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID field of the new record to the
            // ID of the current MPT network
            displayItem = ((IPartitionReader)provider).Items[(int)TierItem.MPTHuntingChannelsUI];

            //
            // Get the ID of this MPT Network 
            int currentNetworkId = ((IPartitionReader)provider).Items[(int)TierItem.TierParams].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(Constants.kFirstRecordNumber);
			// DSDBM_CURRENT_MPT_NETWORK_ID is used as a record number into MPTNetworks, and the ID
			// tracker at that record is the value stored in the row.
			int id = ((IPartitionReader)provider).Items[(int)TierItem.MPTNetworks].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(currentNetworkId);

			//
			// Configure the DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID field
			IDbField field = displayItem.Fields["DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID"];
			// The new row is the last record, so RecordCount addresses it.
			field.set_ValueLong(field.RecordCount, id);
            
            return true;
        }
        
        /// <summary>
        /// Gives a new non-applicable range row its FROM and TO. The first row gets the trunked
        /// start channel. Any later row gets one past the previous row's TO, capped at the trunked
        /// stop channel. Example: a previous TO of 200 with a stop of 200 gives 201, which is
        /// capped to 200. Both ends get the same value, so the new range covers one channel.
        /// </summary>
        public bool OnPostAddNonApplicableChan(IProvider provider)
        {
            int from = 0;
            int recordCount = ((IPartitionReader)provider).Items[(int)TierItem.MPTNonApplicableChansUI].RecordCount;

            // A count equal to the first record number means the new row is the only one.
            if (recordCount == Constants.kFirstRecordNumber)
            {
                from = ((IPartitionReader)provider).get_Field("DSDBM_MPT_TRK_START_CHANNEL_UI").get_ValueLong(Constants.kFirstRecordNumber);
            }
            else
            {
                from = ((IPartitionReader)provider).get_Field("DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT").get_ValueLong(recordCount - 1) + 1;
                IDbField field = ((IPartitionReader)provider).Items[(int)TierItem.MPTTrunkedRoaming].Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"];
                // The cap reads the stop channel from the last record of that field.
                int max = field.get_ValueLong(field.RecordCount);
                from = from > max ? max : from;
            }

            ((IPartitionReader)provider).get_Field("DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT").set_ValueLong(recordCount, from);
            ((IPartitionReader)provider).get_Field("DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT").set_ValueLong(recordCount, from);

			IDbItem displayItem = ((IPartitionReader)provider).Items[(int)TierItem.MPTNonApplicableChansUI];

			//
			// Get the ID of this MPT Network 
			int currentNetworkId = ((IPartitionReader)provider).Items[(int)TierItem.TierParams].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(Constants.kFirstRecordNumber);
			int id = ((IPartitionReader)provider).Items[(int)TierItem.MPTNetworks].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(currentNetworkId);

			IDbField networkField = displayItem.Fields["DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID"];
			networkField.set_ValueLong(networkField.RecordCount, id);

			return true;
        }

		/// <summary>
		/// Check made before a hunt channel is added: if no channel choices remain for the first
		/// record, the user is told all channels are in use, and returning false refuses the add.
		/// </summary>
		public bool OnAddNormalHuntChannel(ITier tier)
		{
			ComboItems channelList = new ComboItems();
			T8200ComboItems.GetComboItemsByUIID(tier, tier.CurrentProvider, "DSDBM_MPT_HUNT_CHANNEL_IDT", Constants.kFirstRecordNumber, channelList);

			if (channelList.Count == 0)
			{
				tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.CannotAddANormalHuntChannelAsAllChannelAreInUse);
				return false;
			}

			return true;
		}
	}
    
}
