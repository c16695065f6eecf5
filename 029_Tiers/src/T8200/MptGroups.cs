using System;
using XpaCore;
using Types;
using Garteno.DataSchema;

namespace Tiers.T8200
{
    /// <summary>
    /// Keeps the stored MPT group rows and the per-network view of them in step: network ids go
    /// down by one on write and up by one on read, and the view holds only the selected network's
    /// rows.
    /// </summary>
    internal class MptGroups
    {
		public void OnPreWrite(ITier tier)
        {
            //
            // Get a reference to the partition reader
            IProvider provider = tier.CurrentProvider;

            //
            // Check that the MPT Groups item has been initialised
            if (((IPartitionReader)provider).Items.Exists((int)TierItem.MPTGroups))
            {
                //
                // Get references to this table item, and decrement the DSDBM_MPT_GROUPS_NETWORK_ID
                // field
                IDbItem item = ((IPartitionReader)provider).Items[(int)TierItem.MPTGroups];

                // The stored ids run one lower than the in-memory ids, so a group held as network
                // 3 is written as 2; OnPostRead adds the one back. Running this twice before a
                // read would shift every row down twice.
                IDbField networkfield = item.Fields["DSDBM_MPT_GROUPS_NETWORK_ID"];
                for (int ii = 1; ii <= networkfield.RecordCount; ii++)
                {
                    // Records are numbered from 1, so the loop runs 1..RecordCount inclusive.
                    networkfield.set_ValueLong(ii, networkfield.get_ValueLong(ii) - 1);
                }

                //
                // Sort the items by their Network ID
                item.SortValuesByField(new string[1]
                    {
                        "DSDBM_MPT_GROUPS_NETWORK_ID"
                    });
            }
        }
        
        /// <summary>
        /// Runs after a read. The increment has to happen before the rows are copied to the display
        /// item, or the filter would compare stored ids with in-memory ids.
        /// </summary>
        public void OnPostRead(ITier tier)
        {
			IProvider provider = tier.CurrentProvider;
			IDbItem dataItem = ((IPartitionReader)provider).Items[(int)TierItem.MPTGroups];
			IDbItem displayItem = ((IPartitionReader)provider).Items[(int)TierItem.MPTGroupsUI];

            //if the trunked networks table has not been intialised return.
            if (!TierSupportHelpers.Support(tier).Mpt.TrunkedNetworkExists(provider))
            {
                // Without a trunked network table the ids are left as stored, so nothing is
                // incremented.
                return;
            }

            IDbField field = dataItem.Fields["DSDBM_MPT_GROUPS_NETWORK_ID"];
            for (int ii = 1; ii <= field.RecordCount; ii++)
            {
                field.set_ValueLong(ii, field.get_ValueLong(ii) + 1);
            }

			// Emptied first so rows from a previous read or network are not left in the view.
			displayItem.EmptyItem(true);

            // if using dmr network, then the custom sorting of particular fields (i.e. zone), from a
            // 9100, will not be applicable.
            bool use9100sort = true;

            IDbItem params_item = ((IPartitionReader)provider).Items[(int)TierItem.MPTParams];
            if (params_item.Fields.Exists("DSDBM_MPT_USE_ZONE_WORKGROUP_UI"))
            {
                // A zero flag means the zone/workgroup UI is off, so rows are filtered per
                // network; any other value leaves the display item empty.
                use9100sort = params_item.Fields["DSDBM_MPT_USE_ZONE_WORKGROUP_UI"].get_ValueLong(Constants.kFirstRecordNumber) == 0;
				// The scan group names are rebuilt from the raw scan group number of each row for
				// its network, so they must be filled in after the ids have been incremented.
				if (dataItem.Fields.Exists("DSDBM_DMR_GROUP_SCAN_GROUP_NAME"))
				{
					foreach(int record in dataItem.RecordNumbers)
					{
						int networkId = dataItem.Fields["DSDBM_MPT_GROUPS_NETWORK_ID"].get_ValueLong(record);
						int groupScanGroup = dataItem.Fields["DSDBM_MPT_GROUP_SCAN_GROUP"].get_ValueLong(record);
						string name = TierSupportHelpers.Support(tier).ScanLabels.GetNameFromRaw(provider, networkId, groupScanGroup);
						dataItem.Fields["DSDBM_DMR_GROUP_SCAN_GROUP_NAME"].set_ValueString(record, name);
					}
				}
            }

            if (use9100sort)
            {
                // The first network record's tracker id picks which rows are shown after a read.
                int mptNetworkId = ((IPartitionReader)provider).Items[(int)TierItem.MPTNetworks].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(Constants.kFirstRecordNumber);
                dataItem.CopyToItemByFilterLong(displayItem, "DSDBM_MPT_GROUPS_NETWORK_ID", mptNetworkId);
            }
        }     
        
        /// <summary>
        /// Rebuilds the group view and the scan label view for the newly selected network, then
        /// refreshes both grids. The group view is left empty when the zone/workgroup flag is set
        /// to a non-zero value.
        /// </summary>
        public void OnChangeMPTNetwork(ITier tier, int newMptNetworkId)
        {
            IDbItem dataItem = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTGroups];
            IDbItem displayItem = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTGroupsUI];

            displayItem.EmptyItem(true);
            
            IDbItem mptParams = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTParams];
            if (mptParams.Fields.Exists("DSDBM_MPT_USE_ZONE_WORKGROUP_UI"))
            {
                if (mptParams.Fields["DSDBM_MPT_USE_ZONE_WORKGROUP_UI"].get_ValueLong(Constants.kFirstRecordNumber) == 0)
                {
                    dataItem.CopyToItemByFilterLong(displayItem, "DSDBM_MPT_GROUPS_NETWORK_ID", newMptNetworkId);
                }
            }
            else
            {
                dataItem.CopyToItemByFilterLong(displayItem, "DSDBM_MPT_GROUPS_NETWORK_ID", newMptNetworkId);
            }

            // Refresh after the copy so the grid shows the new rows.
            tier.Messenger.RefreshGridByUIID("DSDBM_MPT_GROUP_NUMBER");

			//Update the Scan Group Labels
			dataItem = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTScanLabels];
			displayItem = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTScanLabelsUI];
			displayItem.EmptyItem(true);
			dataItem.CopyToItemByFilterLong(displayItem, "DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID", newMptNetworkId);
			tier.Messenger.RefreshGridByUIID("DSDBM_SCAN_GROUP_LABEL");
        }

		/// <summary>
		/// Adds the default scan labels for one network, as many as the minimum record count of the
		/// scan label view. Each row gets its network id, a scan value counting up from the first
		/// record number, and the value appended to the label's existing text after a space.
		/// </summary>
		public void InitialiseScanGroupLabels(ITier tier, int mptNetworkId)
		{
			IDbItem dataItem = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTScanLabels];
			int defaults = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTScanLabelsUI].MinRecords;
			for (int ii = Constants.kFirstRecordNumber; ii <= defaults; ii++)
			{
				dataItem.AddRecord();
				IDbField field = dataItem.Fields["DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID"];
				// AddRecord appends a row, so RecordCount is the row just added.
				field.set_ValueLong(field.RecordCount, mptNetworkId);
				field = dataItem.Fields["DSDBM_MPT_GROUP_SCAN_VALUE"];
				field.set_ValueLong(field.RecordCount, ii);
				field = dataItem.Fields["DSDBM_SCAN_GROUP_LABEL"];
				field.set_ValueString(field.RecordCount, field.get_ValueString(field.RecordCount) + " " + dataItem.Fields["DSDBM_MPT_GROUP_SCAN_VALUE"].get_ValueLong(field.RecordCount).ToString());
			}
		}

		/// <summary>
		/// Decrements the scan label network ids, sorts the rows by network, and writes each label
		/// into the alpha label store. The labels of each network are joined as a circular doubly
		/// linked list with zero-based links.
		/// </summary>
		public void OnPreWriteMPTScanLabels(ITier tier)
		{
			IProvider provider = tier.CurrentProvider;

			//
			// Decrement the network ids in the UI table items
			IDbField networkfield = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTScanLabels].Fields["DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID"];
			for (int ii = 1; ii <= networkfield.RecordCount; ii++)
			{
				networkfield.set_ValueLong(ii, networkfield.get_ValueLong(ii) - 1);
			}

			//
			// Copy the Alpha Labels from the UI item to the label store
			IDbItem alphaLabelItem = ((IPartitionReader)provider).Items[(int)TierItem.AlphaLabels];
			IDbItem labelsUIItem = ((IPartitionReader)provider).Items[(int)TierItem.MPTScanLabels];

			IDbField labelsUIFieldLabel0 = labelsUIItem.Fields["DSDBM_SCAN_GROUP_LABEL"];			// The provider user labels items
			IDbField labelsUIFieldRef = labelsUIItem.Fields["DSDBM_MPT_GROUP_SCAN_LABEL_REF"];
			IDbField labelsUImptNetwork = labelsUIItem.Fields["DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID"];

			// Sorting puts each network's rows side by side, so every run of equal ids becomes one
			// list.
			labelsUIItem.SortValuesByField(new string[1]
				{
					"DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID"
				});

			IDbFieldCollection alphaLabelFields = alphaLabelItem.Fields;
			IDbField alphaLabelLabelField = alphaLabelFields["DSDBM_ALPHA_LABEL_LABEL"];				// The alpha labels item
			IDbField alphaLabelNextField = alphaLabelFields["DSDBM_ALPHA_LABEL_NEXT_ITEM"];
			IDbField alphaLabelPreviousField = alphaLabelFields["DSDBM_ALPHA_LABEL_PREV_ITEM"];
			IDbField alphaLabelTypeField = alphaLabelFields["DSDBM_ALPHA_LABEL_TYPE"];
			IDbField alphaLabelReferenceField = alphaLabelFields["DSDBM_ALPHA_LABEL_REF_ITEM_ID"];

			int firstPartitionRecord = -1;
			int prevDbRecNum = -1;
			for (int UIRecordId = 1; UIRecordId <= labelsUIFieldLabel0.RecordCount; UIRecordId++)
			{
				int hash = labelsUImptNetwork.get_ValueLong(UIRecordId);

				// Writes back the value just read, so the field is left unchanged.
				labelsUImptNetwork.set_ValueLong(UIRecordId, hash);

				int dbId = alphaLabelItem.AddRecord();
				if (firstPartitionRecord == -1)
				{
					firstPartitionRecord = dbId;
				}

				// Zero-based reference to the alpha label row: alpha row 5 is stored as 4, and
				// OnPostReadMPTScanLabels adds the one back.
				labelsUIFieldRef.set_ValueLong(UIRecordId, dbId - 1);
				alphaLabelLabelField.set_ValueString(dbId, labelsUIFieldLabel0.get_ValueString(UIRecordId));

				alphaLabelReferenceField.set_ValueLong(dbId, UIRecordId - 1);
				alphaLabelTypeField.set_ValueLong(dbId, (int)Garteno.DataSchema.dsdbm_alphaLabelType_t.DSDBM_ALPHA_LABEL_TYPE_ITEM_RECORD_FIELD);

				if (prevDbRecNum != -1)
				{
					// The prev/next links are zero-based, so row N is stored as N-1.
					alphaLabelPreviousField.set_ValueLong(dbId, prevDbRecNum - 1);
					alphaLabelNextField.set_ValueLong(prevDbRecNum, dbId - 1);
				}

				//
				// Check if this was the last record in the UI table
				if (UIRecordId == labelsUIFieldLabel0.RecordCount)
				{
					//
					// Close up the linked list and finish our business
					alphaLabelPreviousField.set_ValueLong(firstPartitionRecord, dbId - 1);
					// Closes the ring: the last row points back to the first. A single-row run
					// points to itself.
					alphaLabelNextField.set_ValueLong(dbId, firstPartitionRecord - 1);
				}
				//
				// If this is not the last item in the list, do some special check
				else
				{
					//
					// Check if the next record is for a different MPT network - need to tell
					// the label store as such
					if (labelsUImptNetwork.get_ValueLong(UIRecordId + 1) != hash)
					{
						// Closes the current ring and resets the trackers so the next row starts a
						// new list.
						alphaLabelPreviousField.set_ValueLong(firstPartitionRecord, dbId - 1);
						alphaLabelNextField.set_ValueLong(dbId, firstPartitionRecord - 1);

						firstPartitionRecord = -1;
						prevDbRecNum = -1;
					}
					//
					// Otherwise update the previous reference
					else
					{
						prevDbRecNum = dbId;
					}
				}
			}
		}

		/// <summary>
		/// After a read, fetches each label's text through its zero-based alpha reference and
		/// increments the network id. Creates default labels when no labels exist, then fills the
		/// view with the first network's labels.
		/// </summary>
		public void OnPostReadMPTScanLabels(ITier tier)
		{
			//if the trunked networks table has not been intialised return.
			if (!TierSupportHelpers.Support(tier).Mpt.TrunkedNetworkExists(tier.CurrentProvider))
			{
				return;
			}

			IProvider provider = tier.CurrentProvider;
			int mptNetworkId = ((IPartitionReader)provider).Items[(int)TierItem.MPTNetworks].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(Constants.kFirstRecordNumber);

			//
			// Copy from the Alpha Labels to the in-memory representation
			IDbField labelAndField = ((IPartitionReader)provider).Items[(int)TierItem.AlphaLabels].Fields["DSDBM_ALPHA_LABEL_LABEL"];
			IDbItem labelsUIItem = ((IPartitionReader)provider).Items[(int)TierItem.MPTScanLabels];
			IDbField labelsUIFieldRef = labelsUIItem.Fields["DSDBM_MPT_GROUP_SCAN_LABEL_REF"];			// The provider user labels items
			IDbField labelsUIFieldLabel0 = labelsUIItem.Fields["DSDBM_SCAN_GROUP_LABEL"];
			IDbField labelsUIMPTNetwork = labelsUIItem.Fields["DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID"];
			for (int recordIndex = 1; recordIndex <= labelsUIItem.RecordCount; recordIndex++)
			{
				// The stored reference is zero-based, so reference 4 reads alpha label record 5.
				labelsUIFieldLabel0.set_ValueString(recordIndex, labelAndField.get_ValueString(labelsUIFieldRef.get_ValueLong(recordIndex) + 1));
				labelsUIMPTNetwork.set_ValueLong(recordIndex, labelsUIMPTNetwork.get_ValueLong(recordIndex) + 1);

			}
				
			//
			// Copy the items from MPT Labels to the UI label
			IDbItem dataItem = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTScanLabelsUI];
			// The names are swapped here: displayItem is the backing table and dataItem is the
			// view.
			IDbItem displayItem = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTScanLabels];

			// If there are no scan group labels for this network ID, then initialise the defaults
			if (displayItem.RecordCount == 0)
			{
				IDbItem networktem = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTNetworks];
				for (int recordIndex = 1; recordIndex <= networktem.RecordCount; recordIndex++)
				{
					// Defaults are created for every network, using that network's tracker id.
					InitialiseScanGroupLabels(tier, networktem.Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(recordIndex));
				}
			}

			dataItem.EmptyItem(true);
			displayItem.CopyToItemByFilterLong(dataItem, "DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID", mptNetworkId);
        }

		/// <summary>
		/// Rejects a scan label that is already used elsewhere in the current network's label view,
		/// telling the user and returning false.
		/// </summary>
		public bool OnChangeMPTScanLabel(ITier tier, String value, int record)
		{
			//first check the name for uniqueness
			if (!TierSupportHelpers.Support(tier).AlphaLabelUtil.IsLabelUnique(((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTScanLabelsUI], "DSDBM_SCAN_GROUP_LABEL", value, record))
			{
				string msg = TerminalSupportSoftwareResources.Properties.Resources.TheScanGroupLabelMustBeUniqueWithinTheSetOfScanGroupLabelsForThisMptNetworkPleaseEnterADifferentLabe;
				tier.Messenger.Notify(msg, NotifyStyle.Okay);
				return false;
			}
			// The groups of the page name their scan group by label, which the page's check reads back to its value.
			IDbItem groupsUI = ((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTGroupsUI];
			if (groupsUI.Fields.Exists("DSDBM_DMR_GROUP_SCAN_GROUP_NAME"))
			{
				groupsUI.Fields["DSDBM_DMR_GROUP_SCAN_GROUP_NAME"].ReplaceString(((IPartitionReader)tier.CurrentProvider).Items[(int)TierItem.MPTScanLabelsUI].Fields["DSDBM_SCAN_GROUP_LABEL"].get_ValueString(record), value);
				tier.Messenger.RefreshGridByUIID("DSDBM_DMR_GROUP_SCAN_GROUP_NAME");
			}
			return true;
		}
    }
}
