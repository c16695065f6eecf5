/*
 * Keeps MPT preset calls in two items: a full list for every network and a working copy that holds
 * only one network's rows. After a read, network ids and label references are moved from 0-based
 * to 1-based, label text is pulled from the alpha label item, the full list is sorted, 16-way DMR
 * references are remapped, and the working copy is filled. Validation and network changes move
 * rows between the working copy and the full list. Before a write, ids go back to 0-based and a
 * ring of alpha labels is rebuilt for each network. A separate routine builds the call-code lookup
 * item of a 3.8 database.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources;
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Utilities;
using Tiers.Common;
using Types;
using Types.Vector;
using XpaCore;
using Item = Garteno.DataSchema.dsdbm_items_main;
using Resource = TerminalSupportSoftwareResources.Properties.Resources;

namespace Tiers.T8200
{
    internal class MptPresetCalls : IFeatureModule
    {
        /// <summary>
        /// Holds the item index of the 3.8 call-code lookup, cast to int when the item is fetched.
        /// </summary>
        private enum DB38Items
        {
            MPT_Preset_Call_Lookup = 107
        }

        public void Initialize(ITierHooks tierHooks)
        {
            // Only the current-network working copy gets this field configuration; the full list
            // has none here.
            tierHooks.RegisterGetItemConfigurationHandler((dsdbm_items_main)Item.DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK, GetItemConfiguration);
        }

        private TierItemConfiguration GetItemConfiguration()
        {
            var ret = new TierItemConfiguration();

            // New rows get the next free ID, and the label gets a default format built from two
            // resource strings that are read only when the lambdas run.
            ret.Add("DSDBM_MPT_PRESET_CALL_ID", TierFieldConfiguration.SetNextAvailable());
            ret.Add("DSDBM_MPT_PRESET_CALL_LABEL", TierFieldConfiguration.SetFormat(
                () => { return Resource.PresetCall_Tk0_; },
                () => { return Resource.Pre_Tk0_; }));

            return ret;
        }

        /// <summary>
        /// Fills the combo with the IDs still unused in the working copy; when none are left it
        /// holds a single empty entry instead of being empty.
        /// </summary>
        public void GetPresetIDs(IProvider provider, ComboItems comboItems)
        {
            VLong unusedVals = provider.Items[Item.DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK].Fields["DSDBM_MPT_PRESET_CALL_ID"].UnusedIds;
            if (unusedVals.Count > 0)
            {
                comboItems.Clear();
                for (int i = 0; i <= unusedVals.Count - 1; i++)
                {
                    comboItems.Add(unusedVals[i].ToString());
                }
            }
            else
            {
                comboItems.Clear();
                comboItems.Add(string.Empty);
            }
        }

		/// <summary>
		/// Checks the label only against the current network's working copy, so the same label may
		/// still appear in another network; returns false after telling the user when it is taken.
		/// </summary>
		public bool OnChangePresetLabel(ITier tier, string value, int recordNumber)
		{
			var retValue = true;
			var support = TierSupportHelpers.Support(tier);

			if (!support.AlphaLabelUtil.IsLabelUnique(tier.CurrentProvider.Items[Item.DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK],
				"DSDBM_MPT_PRESET_CALL_LABEL", value, recordNumber))
			{
				tier.Messenger.Notify(Resource.ThePresetCallLabelMustBeUniqueWithinTheSetOfPresetCallLabelsForThisMptNetworkPleaseEnterADifferentLa);
				retValue = false;
			}

			return retValue;
		}

        /// <summary>
        /// Blocks the save only for an empty call string; the entry-level reorder prompt and the
        /// function-key warning never return false, and the full list is overwritten for the
        /// current network on every successful call.
        /// </summary>
        public bool OnFormValidate(ITier tier)
        {
            var provider = tier.CurrentProvider;
            var presetCalls = provider.Torso().DSDBM_MPT_PRESET_CALLS;
            var presetCallsCurrentNetwork = provider.Torso().DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK;

            // verify that all preset calls have a value
            if (presetCallsCurrentNetwork.Any(r => string.IsNullOrEmpty(r.DSDBM_MPT_PRESET_CALL_STRING)))
            {
                string message = Resource.OneOrMorePresetCallsHaveNoCallStringDefined;
                tier.Messenger.Notify(message);
                return false;
            }

	        var supportDatabase = TierSupportHelpers.Support(provider);
	        // Only on a mobile, entry-level configuration must IDs run in ascending order;
	        // answering No keeps the user's order and the save goes on.
	        if (provider.IsMobile() && supportDatabase.RestrictionManager.IsConfigEntryLevel(provider))
	        {
		        var entryLevelRows = presetCallsCurrentNetwork.Select(p => p.DSDBM_MPT_PRESET_CALL_ID).ToArray();
		        var isInEntryLevelOrder = entryLevelRows.IsSorted();
		        if (!isInEntryLevelOrder)
		        {
			        var result = tier.Messenger.Notify(Resource.PresetCallEntryLevelOrderPrompt,
				        NotifyStyle.YesNo);
			        if (result == NotifyResult.Yes)
			        {
				        presetCallsCurrentNetwork.DbItem.SortValuesByField(presetCallsCurrentNetwork.DSDBM_MPT_PRESET_CALL_ID);
			        }
		        }
	        }

	        // Function keys with the Preset_Call action keep a 1-based list position as text in
	        // Parameter1, so each referenced position is checked against the saved order.
	        int currentMptNetworkId = supportDatabase.Mpt.GetCurrentNetworkId(provider);
	        var currentRows = presetCalls.Where(p => p.DSDBM_MPT_PRESET_CALL_NETWORK_ID == currentMptNetworkId)
		        .Select(p => p.DSDBM_MPT_PRESET_CALL_ID)
		        .ToArray();
	        var newRows = presetCallsCurrentNetwork.Select(p => p.DSDBM_MPT_PRESET_CALL_ID).ToArray();
	        var functionKeyUsingPresetCall = provider.Torso().DSDBM_FUNCTION_KEYS_UI.AllActions
		        .Where(a => a.Action == pcapps_functionKey_t.Preset_Call)
		        .Select(a => a.Parameter1)
		        .ToArray();
			// For example, if a key holds "2", saved IDs are [5,7,9] and new IDs are [5,9], index
			// 1 compares 7 with 9 and warns; a shorter new list also warns, and only the first
			// mismatch is reported.
			for (var i = 0; i < currentRows.Length; i++)
	        {
		        if (functionKeyUsingPresetCall.Contains((i+1).ToString()))
		        {
			        if (newRows.Length <= i || currentRows[i] != newRows[i])
			        {
				        tier.Messenger.Notify(Resource.PresetCallOrderOrContentsChanged, NotifyStyle.Warning);
				        break;
			        }
		        }
	        }

			// Deleting this network's old rows before the copy keeps the full list from holding
			// two versions of the same presets.
			presetCalls.DbItem.EmptyItemByFilterLong("DSDBM_MPT_PRESET_CALL_NETWORK_ID", currentMptNetworkId, true);

            //Copy current network preset calls to main preset call item
            presetCallsCurrentNetwork.DbItem.CopyToItem(presetCalls.DbItem);

            return true;
        }

	    /// <summary>
	    /// RecordCount is 1-based here, so it is the record just added; that row is stamped with
	    /// the tracker id of the network currently selected in record 1 of the current-networks
	    /// item.
	    /// </summary>
	    public void OnPostAddPresetCall(ITier tier)
	    {
		    var presetCalls = tier.CurrentProvider.Items[Item.DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK];
		    var provider = tier.CurrentProvider;
		    var currentMptNetworkIndex = provider.Items[Item.DSDBM_CURRENT_MOTOROLA_NETWORKS].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);
		    var mptNetworkId = provider.Items[Item.DSDBM_MPT_NETWORK].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(currentMptNetworkIndex);
		    var newRecordIndex = presetCalls.RecordCount;
		    presetCalls.Fields["DSDBM_MPT_PRESET_CALL_NETWORK_ID"].set_ValueLong(newRecordIndex, mptNetworkId);
	    }

		public void OnPostRead(ITier tier)
		{
			// Without a trunked network the full list is left exactly as read, with 0-based
			// network ids and no label text.
			if (!TierSupportHelpers.Support(tier).Mpt.TrunkedNetworkExists(tier.CurrentProvider))
			{
				return;
			}

			var provider = tier.CurrentProvider;
			var mptNetworkId = provider.Items[Item.DSDBM_MPT_NETWORK].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(1);
			var presetCalls127 = provider.Items[Item.DSDBM_MPT_PRESET_CALLS];
			var presetCalls1227 = provider.Items[Item.DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK];

			var alphaLabelField = provider.Items[Item.DSDBM_ALPHA_LABEL].Fields["DSDBM_ALPHA_LABEL_LABEL"];
			var presetCalls = provider.Items[Item.DSDBM_MPT_PRESET_CALLS];
			var labelRef = presetCalls.Fields["DSDBM_MPT_PRESET_CALL_LABEL_REF"];
			var labelValue = presetCalls.Fields["DSDBM_MPT_PRESET_CALL_LABEL"];
			var networkId = presetCalls.Fields["DSDBM_MPT_PRESET_CALL_NETWORK_ID"];
			// The file holds 0-based network ids and label references: a reference of 4 reads
			// alpha label record 5, and a network id of 0 becomes 1.
			for (int i = 1; i <= presetCalls.RecordCount; i++)
			{
				networkId.set_ValueLong(i, networkId.get_ValueLong(i) + 1);
				labelValue.set_ValueString(i, alphaLabelField.get_ValueString(labelRef.get_ValueLong(i) + 1));
			}

			// Get a lookup table to convert from a record number to a preset call ID.  This will be used later
			// to maintain the 16WayDmr referenced preset call ID
			var idsByRecord = presetCalls.RecordNumbers
				.Select(@record => new {record, id = presetCalls.Fields["DSDBM_MPT_PRESET_CALL_ID"].get_ValueLong(@record)})
				.Select(a => new KeyValuePair<int, int>(a.record, a.id));
			Dictionary<int, int> presetsLookupByRecordNumberDictionary = new Dictionary<int, int>();
			foreach (var pair in idsByRecord)
			{
				presetsLookupByRecordNumberDictionary.Add(pair.Key, pair.Value);
			}

			//Sort the item last in order to maintain the order when calculating the ID
			presetCalls.SortValuesByField("DSDBM_MPT_PRESET_CALL_NETWORK_ID", "DSDBM_MPT_PRESET_CALL_LABEL_REF");

			// Update any data from the 16WayDMR networks item
			if(provider.Items.Exists(Item.DSDBM_16WAY_DMR))
			Update16WayReferences(tier.CurrentProvider, presetsLookupByRecordNumberDictionary);

			// presetCalls127 and presetCalls are the same item, so the working copy is filled from
			// the sorted, 1-based rows.
			presetCalls1227.EmptyItem();
			presetCalls127.CopyToItemByFilterLong(presetCalls1227, "DSDBM_MPT_PRESET_CALL_NETWORK_ID", mptNetworkId);
		}

		/// <summary>
		/// Works only when some DMR network has selector assignment 2; it then rewrites the preset
		/// pointer of each type-1 assignment so it points at the same preset after the sort.
		/// </summary>
		private void Update16WayReferences(IProvider provider,
			Dictionary<int, int> presetsLookupByRecordNumberDictionary)
		{
			var dmrNetworks = provider.Items[Item.DSDBM_16WAY_DMR];
			var assignmentTypeField = dmrNetworks.Fields["DSDBM_16WAY_SELECTOR_ASSIGNMENT"];
			if(!dmrNetworks.RecordNumbers.Where(@record => assignmentTypeField.get_ValueLong(@record) == 2).Any())
				return;

			var assignments = provider.Items[Item.DSDBM_16WAY_DMR_ASSIGNMENTS];
			var networkIdField = assignments.Fields["DSDBM_MPT_DMR_16_WAY_NETWORK_ID"];
			var referencedPresetCallIdField = assignments.Fields["DSDBM_16_WAY_POINTER_1"];
			var assignmentRecordTypeField = assignments.Fields["DSDBM_16_WAY_RECORD_TYPE"];

			foreach (var assignment in assignments.RecordNumbers)
			{
				if (assignmentRecordTypeField.get_ValueLong(assignment) == 1)
				{
					var networkId = networkIdField.get_ValueLong(assignment);
					// The pointer is a 0-based record of the unsorted list: pointer 3 means record
					// 4, which the lookup turns into that record's preset ID, for example 12.
					var referencedPresetCallId = referencedPresetCallIdField.get_ValueLong(assignment) + 1;
					var presetId = presetsLookupByRecordNumberDictionary[referencedPresetCallId];
					var presetCalls = provider.Items[Item.DSDBM_MPT_PRESET_CALLS];
					var presetCallNetworkIdField = presetCalls.Fields["DSDBM_MPT_PRESET_CALL_NETWORK_ID"];
					var presetCallIdField = presetCalls.Fields["DSDBM_MPT_PRESET_CALL_ID"];

					// Assignment network ids are 0-based while the preset rows are now 1-based,
					// hence the +1; network 0 and ID 12 finds the sorted record with network 1 and
					// ID 12.
					var newRecordForPreset = presetCalls.RecordNumbers.Where(presetRecord =>
						presetCallNetworkIdField.get_ValueLong(presetRecord) == networkId + 1 &&
						presetCallIdField.get_ValueLong(presetRecord) == presetId);

					// First throws when no row matches, and the dictionary lookup throws when a
					// pointer lies past the preset records; otherwise the new record is stored
					// back 0-based.
					referencedPresetCallIdField.set_ValueLong(assignment, newRecordForPreset.First() - 1);
				}
			}
		}

	    /// <summary>
	    /// Rebuilds the alpha labels for preset calls: each network's labels are linked into a ring
	    /// through 0-based previous and next references, and each network points at its first
	    /// label.
	    /// </summary>
	    public void OnPreWrite(ITier tier)
        {
            var provider = tier.CurrentProvider;
            var presetCallsItem = provider.Items[Item.DSDBM_MPT_PRESET_CALLS];
            var labelField = presetCallsItem.Fields["DSDBM_MPT_PRESET_CALL_LABEL"];
            var labelReferenceField = presetCallsItem.Fields["DSDBM_MPT_PRESET_CALL_LABEL_REF"];
            var presetCallNetworkIdField = presetCallsItem.Fields["DSDBM_MPT_PRESET_CALL_NETWORK_ID"];

            // Capture Preset Call ID and Network ID so we can update the assignments table later.
            var networksWithPresetIds = presetCallsItem.RecordNumbers.Select(r => new
            {
                NetworkId = presetCallNetworkIdField.get_ValueLong(r), PresetId =
                    presetCallsItem.Fields["DSDBM_MPT_PRESET_CALL_ID"].get_ValueLong(r)
            }).ToArray();

            // reindex the networkID to be 0-based
            var mptNetworks = provider.Items[Item.DSDBM_MPT_NETWORK];
            var networkPresetRef = mptNetworks.Fields["DSDBM_MPT_NETWORKS_PRESET_CALL_LABEL_REF"];
            var networkID = mptNetworks.Fields["DSDBM_MPT_NETWORKS_ID"];
            // After this sort, record positions no longer match networksWithPresetIds, which is
            // why each row is looked up by network and ID.
            presetCallsItem.SortValuesByField("DSDBM_MPT_PRESET_CALL_NETWORK_ID", "DSDBM_MPT_PRESET_CALL_STRING", "DSDBM_MPT_PRESET_CALL_ID");
            var alpha = provider.Items[Item.DSDBM_ALPHA_LABEL];
            var labelValue = alpha.Fields["DSDBM_ALPHA_LABEL_LABEL"];
            var nextItem = alpha.Fields["DSDBM_ALPHA_LABEL_NEXT_ITEM"];
            var prevItem = alpha.Fields["DSDBM_ALPHA_LABEL_PREV_ITEM"];
            var labelType = alpha.Fields["DSDBM_ALPHA_LABEL_TYPE"];
            var referenceItem = alpha.Fields["DSDBM_ALPHA_LABEL_REF_ITEM_ID"];

            //First entries need to be LZ
            for (int i = 1; i <= networkPresetRef.RecordCount; i++)
            {
                networkPresetRef.set_ValueLong(i, 0);
            }

            // prevLast holds the first label record of the current network's group and
            // currLabelFirst the label just written; -1 means a new group starts.
            var prevLast = -1;
            var currLabelFirst = -1;

            for (int presetRecord = 1; presetRecord <= labelField.RecordCount; presetRecord++)
            {
	            var currentIds = networksWithPresetIds[presetRecord - 1];
                var newPresetCallRecord = presetCallsItem.FindMatch(new[] {"DSDBM_MPT_PRESET_CALL_NETWORK_ID", "DSDBM_MPT_PRESET_CALL_ID"}, new object[] {currentIds.NetworkId, currentIds.PresetId}, MatchType.Exact);
                // Writes the network id back 0-based, matching what OnPostRead added.
                var sortedPresetCallNetwork = presetCallNetworkIdField.get_ValueLong(newPresetCallRecord) - 1;
                presetCallNetworkIdField.set_ValueLong(newPresetCallRecord, sortedPresetCallNetwork);

                var newLabelRecord = alpha.AddRecord();
                if (prevLast == -1)
                {
                    prevLast = newLabelRecord;
                    // The first label of a group is stored on the network whose ID equals the
                    // 0-based preset network; FindLong gives -1 when no such network exists, and
                    // then nothing is set.
                    var refNetworkId = networkID.FindLong(sortedPresetCallNetwork, SearchDirection.VeryFirst);
                    if (-1 != refNetworkId)
                    {
                        networkPresetRef.set_ValueLong(refNetworkId, newLabelRecord - 1);
                    }
                }
                labelReferenceField.set_ValueLong(newPresetCallRecord, newLabelRecord - 1);
                labelValue.set_ValueString(newLabelRecord, labelField.get_ValueString(newPresetCallRecord));
                referenceItem.set_ValueLong(newLabelRecord, newPresetCallRecord - 1);
                labelType.set_ValueLong(newLabelRecord, (int)dsdbm_alphaLabelType_t.DSDBM_ALT_MPT_PRESET);

                // Links the new label after the previous one in the same network. With labels 10,
                // 11 and 12, label 11 gets prev 9 and label 10 gets next 10.
                if (currLabelFirst != -1)
                {
                    prevItem.set_ValueLong(newLabelRecord, currLabelFirst - 1);
                    nextItem.set_ValueLong(currLabelFirst, newLabelRecord - 1);
                }

                //last entry needs to circle back
                if (presetRecord == labelField.RecordCount)
                {
                    prevItem.set_ValueLong(prevLast, newLabelRecord - 1);
                    nextItem.set_ValueLong(newLabelRecord, prevLast - 1);
                }
                else
                {
                    var tempId = networksWithPresetIds[presetRecord];
                    // The group ends when the next captured pair belongs to another network; the
                    // ring is then closed and both markers reset.
                    if (tempId.NetworkId != sortedPresetCallNetwork + 1)//done with last in network
                    {
                        prevItem.set_ValueLong(prevLast, newLabelRecord - 1);
                        nextItem.set_ValueLong(newLabelRecord, prevLast - 1);
                        prevLast = -1;
                        currLabelFirst = -1;
                    }
                    else//next label is same network
                    {
                        currLabelFirst = newLabelRecord;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the working copy with the chosen network's rows and refreshes the grid; the
        /// working copy's edits are not saved to the full list here.
        /// </summary>
        public void OnChangeMPTNetwork(ITier tier, int newMptNetworkId)
        {
            var presetCallsFull = tier.CurrentProvider.Items[Item.DSDBM_MPT_PRESET_CALLS];//[127]
            var presetCallsNetwork = tier.CurrentProvider.Items[Item.DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK];//[1227]

            presetCallsNetwork.EmptyItem();

            presetCallsFull.CopyToItemByFilterLong(presetCallsNetwork, "DSDBM_MPT_PRESET_CALL_NETWORK_ID", newMptNetworkId);

            //Refresh list
            tier.Messenger.RefreshGridByUIID("DSDBM_MPT_PRESET_CALL_ID");
        }

        /// <summary>
        /// Upgrade a 4.0 database to a 3.8 database for Mpt Preset calls
        /// </summary>
        public void Database40To38MptPresetCallListChanges(IProvider db38Provider)
        {
            var callCode = 0;
            var callCodeString = string.Empty;
            var isNumeric = false;

            var presetCalls127 = db38Provider.Items[Item.DSDBM_MPT_PRESET_CALLS];
            var alphaLabels = db38Provider.Items[Item.DSDBM_ALPHA_LABEL];
            var mptPresetLookup107 = db38Provider.Items[(int)DB38Items.MPT_Preset_Call_Lookup];

            var labelReference = presetCalls127.Fields["DSDBM_MPT_PRESET_CALL_LABEL_REF"];
            var networkId = presetCalls127.Fields["DSDBM_MPT_PRESET_CALL_NETWORK_ID"];

            // The sort comes before the loop, so the j - 1 references written below match the
            // final record order.
            presetCalls127.SortValuesByField("DSDBM_MPT_PRESET_CALL_NETWORK_ID",
                "DSDBM_MPT_PRESET_CALL_ID");

            var alphaType = alphaLabels.Fields["DSDBM_ALPHA_LABEL_TYPE"];
            var referenceItem = alphaLabels.Fields["DSDBM_ALPHA_LABEL_REF_ITEM_ID"];

            var callingPartyNumberField = mptPresetLookup107.Fields["DSDBM_MPT_CALLING_PARTY_NUMBER"];
            var mptPresetCallIdField = mptPresetLookup107.Fields["DSDBM_MPT_PRESET_CALL_ID_REC"];
            var mptPresetCallLookupNetworkIdField = mptPresetLookup107.Fields["DSDBM_MPT_PRESET_CALL_LOOKUP_NETWORK_ID"];
            // Emptying the lookup first means it holds only rows built from the current preset
            // list.
            mptPresetLookup107.EmptyItem();

            //New DB 3.8 database may not contain any records at this point.
            for (int j = 1; j <= presetCalls127.RecordCount; j++)
            {
                var presetCallNetworkRecordNumber = networkId.get_ValueLong(j);
                var referenceRecordNumber = labelReference.get_ValueLong(j) + 1;

                //Could raise Data Corruption Here if not a 18 (PresetCall) type.
                if (alphaType.get_ValueLong(referenceRecordNumber) != (int)dsdbm_alphaLabelType_t.DSDBM_ALT_MPT_PRESET)
                {
                    throw new ArgumentException(Resource.cal_ThisFileMayBeCorruptPleaseTryAgainWithAFreshBackupFile);
                }
                // Points the alpha label back at its preset's sorted 0-based record.
                referenceItem.set_ValueLong(referenceRecordNumber, j - 1);

                callCodeString = presetCalls127.Fields["DSDBM_MPT_PRESET_CALL_STRING"].get_ValueString(j);
                isNumeric = false;
                if (CommonGlobals.IsNumeric(callCodeString))
                {
                    isNumeric = true;
                }

                int length = callCodeString.Length;
                // Only 2-digit codes from 20 to 89 and 3-digit codes from 200 to 899 get a lookup
                // row: "45" is kept, while "9", "950" and longer strings are skipped.
                if (isNumeric && length <= 3 )
                {
                    callCode = (int.Parse(callCodeString));

                    //test for 2 or 3 digit
                    switch (length)
                    {
                        case 2:
                        {
                            isNumeric = (callCode >= 20 & callCode <= 89);
                            break;
                        }
                        case 3:
                        {
                            isNumeric = (callCode >= 200 & callCode <= 899);
                            break;
                        }
                        default:
                            isNumeric = false;
                            break;
                    }
                }
                else // note, the only difference in database [107] between db3.8 and higher is the item size. "DSDBM_MPT_PRESET_CALL_POINTER" was added to [127]
                {
                    isNumeric = false;
                }

                //Create lookup table for preset call codes (beginning at record 1)
                if (isNumeric)
                {
                    // Each lookup row stores the call code, the preset's 0-based record and its
                    // network id as read from the preset list.
                    referenceRecordNumber = mptPresetLookup107.AddRecord();

                    callingPartyNumberField.set_ValueLong(referenceRecordNumber, callCode);
                    mptPresetCallIdField.set_ValueLong(referenceRecordNumber, j - 1);
                    mptPresetCallLookupNetworkIdField.set_ValueLong(referenceRecordNumber, presetCallNetworkRecordNumber);
                }
            }

            //Sort 107 for ease of comparison with new database
            if (mptPresetLookup107.RecordCount > 0)
            {
                mptPresetLookup107.SortValuesByField("DSDBM_MPT_PRESET_CALL_LOOKUP_NETWORK_ID",
                    "DSDBM_MPT_CALLING_PARTY_NUMBER");
            }
        }

	    /// <summary>
	    /// Returns the largest number of presets held by any one network in the full list; network
	    /// ids [1,1,2] give 2, and an empty list gives 0.
	    /// </summary>
	    public virtual int GetMaximumPresetCallNumber(IProvider provider)
	    {
		    var preset = provider.Torso().DSDBM_MPT_PRESET_CALLS;
		    var groups = preset.Select(r => r.DSDBM_MPT_PRESET_CALL_NETWORK_ID).GroupBy(v => v);
			if(!groups.Any()) return 0;
		    return groups.Max(g => g.Count());
	    }
    }
}
