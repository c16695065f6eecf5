namespace Tiers.T8200
{
	using Garteno.DataSchema;
	using Garteno.Utilities;
	using Tiers;
	using Types;
	using Types.Vector;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using XpaCore;

	internal static class T8200ComboItems
	{
		static VLong _removedChannelNumbers;
/// <summary>
/// Gets the ComboItems for the UIID passed in based on the series being a MPT1327
/// </summary>
/// <param name="tier"></param>
/// <param name="provider"></param>
/// <param name="uiid"></param>
/// <param name="recordNr"></param>
/// <param name="comboItems"></param>
/// <returns>Returns true if combos items were found, otherwise false.</returns>
public static bool GetComboItemsByUIID(ITier tier, IProvider provider, string uiid, int recordNr, ComboItems comboItems)
{
			bool retVal = true;
			
			// get the mapping item's uiid or mapping id here
			IDbField field = provider.get_Field(uiid);
			// The switch keys on the field's mapping id rather than the uiid, so each case handles
			// every uiid that shares that mapping.
			int uiidMapping = field.MappingId;

			switch (uiidMapping)
			{
				// These ids are recognised but add nothing, and they still return true.
				case 612:
				case 629: //'INFORMATION_FUNCTION_DISPLAYED_INFO_SELECTION'
					break;

				case 600: //'HEADSET_BUTTON_3_PROG_IO'
					if (comboItems != null)
					{
						TierSupportHelpers.Support(tier).ProgIO.GetDigitalProgIOAction(tier, recordNr, comboItems);
					}					
					break;

				case 604: //'CHANNEL_TO_HUNT_ON_CHANNEL_NUMBER'
					if (comboItems != null)
					{
						TierSupportHelpers.Support(tier).Tdma.GetAvailableTDMAChannelIDs(provider, recordNr, comboItems);
					}				
					break;

				case 611: //'GROUP_ID_ALLOCATE_GROUP_ID'
					if (comboItems != null)
					{
						T8200ComboItems.GetAvailableGroupIds8200(provider, comboItems);
					}				
					break;

				case 615: //'CREAT_CLEAR_CALL_INVOCATION_PRESET_ID'
					if (comboItems != null)
					{
						TierSupportHelpers.Support(tier).MptPresetCalls.GetPresetIDs(provider, comboItems);
					}				
					break;

				case 616: //'DTMF_PRESET_FREE_FORM_DTMF_SEQUENCE'
					if (comboItems != null)
					{
						T8200ComboItems.GetFreeFormSequences(tier, provider, uiid, recordNr, comboItems);
					}				
					break;

				case 625: //'PREFIX_ID_TRACKER_INFORMATION_NUMBER_OFFSET_NUMBER'
					if (comboItems != null)
					{
						TierSupportHelpers.Support(tier).FleetIdentity.GetPrefixIdTracker(provider, uiid, recordNr, comboItems);
					}				
					break;

				case 626: //'RECEIVE_STATUS_STATUS_NO_MESSAGE_DISPLAYED_NO_OVERRIDE_MESSAGE_DISPLAYED_NUMBER'
				case 628: //'TRANSMIT_STATUS_STATUS_NO_MESSAGE_DISPLAYED_NO_OVERRIDE_MESSAGE_DISPLAYED_NUMBER'
					if (comboItems != null)
					{
						TierSupportHelpers.Support(tier).Statuses.GetListAvailableStatuses(tier, comboItems, uiid, recordNr);
					}				
					break;

				case 630: //'NON_APPLICABLE_LIST_NON_APPLICABLE_CHANNEL_FROM_IDT'
					if (comboItems != null)
					{
						T8200ComboItems.GetNonApplicableChannelStart(provider, recordNr, comboItems);
					}				
					break;

				case 631: //'NON_APPLICABLE_LIST_NON_APPLICABLE_CHANNEL_TO_IDT'
					if (comboItems != null)
					{
						T8200ComboItems.GetNonApplicableChannelStop(provider, recordNr, comboItems);
					}				
					break;
				
				// This case calls the helper without checking comboItems for null.
				case 635:
					// to the current progIO port only  
                    TierSupportHelpers.Support(tier).ProgIO.GetBcdRecordItems(tier, uiid, recordNr, comboItems);
					break;
				
				case 638: //'IDT_RECORD_PREFIX_ID_TRACKER_VALUE'
					if (comboItems != null)
					{
						T8200ComboItems.GetAllUsedIdTrackerValues(tier.CurrentProvider.get_Field(uiid), comboItems);
					}				
					break;
				
				case 643: // 'MDC_ANI_LIST_MDC_CTR_RX_ANI'
					// This case has no null check, and its result becomes the return value.
					retVal = TierSupportHelpers.Support(tier).MdcAniList.ChannelANIListComboItems(provider, comboItems);
					break;
				
				case 651: //'TRUNK_START_CHANNEL_START_CHANNEL_UI'
					if (comboItems != null)
					{
						// DMR lists every channel up to the range max, while MPT limits each
						// record by its neighbours' values.
						if (XpaCore.TierTypeProperties.IsDmr(tier))
						{ // DMR uses a single list for the trunked channel IDs

							T8200ComboItems.GetAvailableTrunkedChannelID(tier, uiid, recordNr, comboItems);

							break;
						}
						T8200ComboItems.GetAvailableMPTStartChannels(provider, uiid, recordNr, comboItems);
					}				
					break;

				case 652: //'TRUNK_STOP_CHANNEL_STOP_CHANNEL_UI'
					if (comboItems != null)
					{
						if (XpaCore.TierTypeProperties.IsDmr(tier))
						{ // DMR uses a single list for the trunked channel IDs

							T8200ComboItems.GetAvailableTrunkedChannelID(tier, uiid, recordNr, comboItems);

							break;
						}
						T8200ComboItems.GetAvailableMPTStopChannels(provider, uiid, recordNr, comboItems);
					}			
					break;
				
				case 659: //'NEW_STATUS_CALLER_TYPES_STATUS_NUMBER'
					if (comboItems != null)
					{
						TierSupportHelpers.Support(tier).GlobalPresets.GetNewStatuses(tier, provider, recordNr, comboItems);
					}				
					break;
				
				case 661: //'PRESET_BURST_INVOCATION_CALLER_TYPES_BURST_CALL_MESSAGE'
					if (comboItems != null)
					{
						TierSupportHelpers.Support(tier).GlobalPresets.GetBursts(tier, provider, uiid, recordNr, comboItems);
					}				
					break;
				
				case 669: //'TAPOUT_UNMUTE_CONTROL_ASSIGNMENT_TAPOUT_IO_PORT'
					if (comboItems != null)
					{
						TierSupportHelpers.Support(tier).ProgIO.GetTapOutUnmute(tier, recordNr, comboItems);
					}				
					break;
				
				case 672: //'CHANNEL_HANDLE_CHANNEL_NUMBER'
					if (comboItems != null)
					{
						TierSupportHelpers.Support(tier).MptConventionalChannels.GetAccessNums(provider, recordNr, comboItems);
					}				
					break;
				
				case 676: //'MOVE_CHANNELS_CHANNEL_ACCESS_NUMBER'
					if (comboItems != null)
					{
						if (XpaCore.TierTypeProperties.IsDmr(tier))
						{ // DMR uses a single list for the trunked channels

							// DMR offers channels from every trunk range that this field does not
							// already use. Other tiers offer the whole span from the first start
							// channel to the last stop channel.
							T8200ComboItems.GetAvailableTrunkedChannels(provider, uiid, comboItems);

							break;
						}
						T8200ComboItems.GetHuntChannelsChannel(provider, uiid, recordNr, comboItems);
					}				
					break;
				
				case 620: //'DTMF_PRESET_DTMF_PRESET_SEQUENCE'
					if (comboItems != null)
					{
						T8200ComboItems.GetDTMFPresetSequences(tier, provider, comboItems);
					}					
					break;
				
				case 691: //'CHANNEL_NUMBER_CHANNEL_NUMBER'
					if (comboItems != null)
					{
						T8200ComboItems.GetAvailableChannelNumbers(tier, uiid, recordNr, comboItems);
					}					
					break;
				
				case 692: // 'GROUP_NUMBER_GROUP_NUMBER'
					if (comboItems != null)
					{
						T8200ComboItems.GetAvailableGroupNumbers(tier, uiid, recordNr, comboItems);
					}					
					break;

				case 696: //'MPT_STATUS_MESSAGE_STATUS_ID'
					if (comboItems != null)
					{
						TierSupportHelpers.Support(tier).MptStatusMsg.GetAvailableStatusIds(tier, comboItems);
					}					
					break;

				case 666: //'MAIN_STATE_NETWORK_ID'
					if (comboItems != null)
					{
						TierSupportHelpers.Support(tier).Mpt.GetAvailableMPTNetworkIDs(provider, recordNr, comboItems);
					}					
					break;

				default:
                    // False tells the caller that no list exists for this mapping.
                    retVal = false;  //not found
					break;
			}
			return retVal;
}



/// <summary>
/// Gets available ChannelNumbers. This function is called in GetComboItemsByUIID. This function gets a list of unused 
/// channel numbers and the current value of the field being used. When across zone channel dialling is enabled the list
/// of unused values is pruned to eliminate any values used by the channel IDs or by scan groups.
/// </summary>
/// <param name="tier">the tier object</param>
/// <param name="uiid">the uiid parm passed in by the tier manager</param>
/// <param name="recordNumber">the recordnr parm passed in by the tier manager</param>
/// <param name="comboItems">the comboItem parm passed in by the tier manager</param>
static void GetAvailableChannelNumbers(ITier tier, string uiid, int recordNumber, ComboItems comboItems)
{
	int unmatchedRecNr = 0;
    int recIndex = 0;
	
	bool allowOverlapChNumbers = false;

	IProvider provider = tier.CurrentProvider;

	// A provider that lacks this field is treated as dialling being off, which also takes the
	// restore path below.
	if (provider.Items[38].Fields.Exists("DSDBM_ACROSS_ZONE_CHANNEL_DIALLING"))
	{
		allowOverlapChNumbers = (provider.Items[38].Fields["DSDBM_ACROSS_ZONE_CHANNEL_DIALLING"].get_ValueLong(1) == 1);
	}
	else
	{
		allowOverlapChNumbers = false;
	}
	
	// Gets a list of all unused channel numbers - radio channels and MPT channels
	VLong cn = provider.Items[5].Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].UnusedIds;

    // Removes any channel numbers that are already in use elsewhere.
	if (allowOverlapChNumbers)
    {
		// The removed numbers are kept in a static field, so they live across calls and across
		// providers until overlap dialling is next seen as off.
		if (_removedChannelNumbers == null)
		{
			_removedChannelNumbers = new VLong();
			_removedChannelNumbers.Unique = true;
		}

		IDbField field = provider.Items[7].Fields["DSDBM_CIB_CHANNEL_NUMBER"];
		for (recIndex = 1; recIndex <= field.RecordCount; recIndex++)
		{
			// Find returns the index within cn, not the record number. Remove takes that index, so
			// the same lookup result has to be passed to it.
			unmatchedRecNr = cn.Find(field.get_ValueLong(recIndex), Types.Vector.SearchDirection.Forward);

			if (unmatchedRecNr != -1)
			{
				// The set is marked Unique and is also checked here, so a number used by several
				// records or scan groups is stored once.
				if (_removedChannelNumbers.Find(field.get_ValueLong(recIndex), Types.Vector.SearchDirection.Forward) == -1)
				{
					_removedChannelNumbers.Add(field.get_ValueLong(recIndex));
				}
				cn.Remove(unmatchedRecNr);
			}
		}

		// remove ChannelNumbers already used for ScanGroups
		var scanGrpNrs = TierSupportHelpers.Support(tier).ScanGroups.GetCurrentInUseScanGroupNumbers(tier.CurrentProvider);

		foreach (int value in scanGrpNrs)
		{
			unmatchedRecNr = cn.Find(value, Types.Vector.SearchDirection.Forward);

			if (unmatchedRecNr != -1)
			{
				if (_removedChannelNumbers.Find(value, Types.Vector.SearchDirection.Forward) == -1)
				{
					_removedChannelNumbers.Add(value);
				}
				cn.Remove(unmatchedRecNr);
			}
		}
		
    }
	else
	{
		// remove removed unused channel numbers
		if (_removedChannelNumbers != null)
		{
			VLong cnUsed = provider.Items[5].Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].UsedIds;
			// Put back the numbers that were hidden while across-zone dialling was on, but only
			// those that no channel record uses and that are not already in the unused list, so a
			// number never shows twice or becomes offerable while in use.
			for (recIndex = 0; recIndex <= _removedChannelNumbers.Count - 1; recIndex++)
			{
				if (cnUsed.Find(_removedChannelNumbers[recIndex], Types.Vector.SearchDirection.Forward) == -1 & cn.Find(_removedChannelNumbers[recIndex], Types.Vector.SearchDirection.Forward) == -1)
				{
					cn.Add(_removedChannelNumbers[recIndex]);
				}
			}
			// clear used channel numbers
			_removedChannelNumbers.Empty();
			_removedChannelNumbers = null;
		}
	}
    // Clear the current list of combo items
	comboItems.Clear();
	
	// initialize list with current value
	comboItems.Add(provider.get_Field(uiid).get_ValueLong(recordNumber).ToString());

    // Loop through the remaining available channel numbers.
    for (recIndex = 0; recIndex <= cn.Count - 1; recIndex++)
    {
        comboItems.Add(cn[recIndex].ToString());
    }
}


/// <summary>
/// Gets available GroupNumbers. This function is called in GetComboItemsByUIID. This function merely calls GetAvailableChannelNumbers.
/// </summary>
/// <param name="tier">the tier object</param>
/// <param name="uiid">the uiid parm passed in by the tier manager</param>
/// <param name="recordNumber">the recordnr parm passed in by the tier manager</param>
/// <param name="comboItems">the comboItem parm passed in by the tier manager</param>
static void GetAvailableGroupNumbers(ITier tier, string uiid, int recordNumber, ComboItems comboItems)
{
	// Group numbers use the same pool and the same overlap handling as channel numbers.
	GetAvailableChannelNumbers(tier, uiid, recordNumber, comboItems);
}


/// <summary>
/// Function to add the Available group IDs from the tracker to the combobox
/// </summary>
/// <param name="provider"></param>
/// <param name="comboItems"></param>
static void GetAvailableGroupIds8200(IProvider provider,  ComboItems comboItems)
{
		IDbItem item = provider.Items[1016];
		IDbField fld = item.Fields["GroupIDTracker"];
		VLong vals = fld.UnusedIds;
	
		comboItems.Clear();

		// With no unused IDs the combo is left cleared, with no current value kept.
		if (vals.Count != 0) // check for empty list
		{
			for (int i = 0; i <= vals.Count - 1; ++i)
			{
				comboItems.Add(Convert.ToString(vals[i]));
			}
		}
}
				
/// <summary>
/// Gets available TrkStartChannels UI values. This function is called in GetComboItemsByUIID. The list runs from the
/// channel after the previous record's start channel (or the field minimum for the first record) up to the stop
/// channel of the current record.
/// </summary>
/// <param name="provider">the XPA provider parm passed in by the tier manager</param>
/// <param name="uiid">the uiid parm passed in by the tier manager</param>
/// <param name="recordNr">the recordnr parm passed in by the tier manager</param>
/// <param name="comboItems">the comboItem parm passed in by the tier manager</param>
 static void GetAvailableMPTStartChannels(IProvider provider, string uiid, int recordNr, ComboItems comboItems)
 { 
		int loops = 0; 

		IDbItem mptTrunkedItem = provider.Items[1144];
        
        IDbField maxTrkStopChannelField = mptTrunkedItem.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"];
		int maxChannel = maxTrkStopChannelField.get_ValueLong(recordNr);

		// Example: if record 1 starts at 10 and record 2 stops at 20, record 2 is offered 11 to
		// 20. This keeps start channels rising from record to record. If the previous start is
		// already at or past the stop channel, the list is empty.
		if (recordNr > 1) // if its not the 1st record, start after the start channel of the previous record
		{
            IDbField startChannelField = mptTrunkedItem.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"];
			loops = startChannelField.get_ValueLong(recordNr - 1) + 1;
		}
        else // if its the first record...
		{          
			loops = Convert.ToInt32(mptTrunkedItem.Fields[uiid].Min);
		}

        //Populate the combo list
		comboItems.Clear();
        for (int i = loops; i <= maxChannel; i++)
        {
            comboItems.Add(Convert.ToString(i));
        }
 }

 /// <summary>
 /// Gets available TrkChannel UI values for DMR. This function is called in GetComboItemsByUIID since DMR has one list and no 
 /// chains between fields.  
 /// </summary>
 /// <param name="tier">the tier object</param>
 /// <param name="uiid">the uiid parm passed in by the tier manager</param>
 /// <param name="recordNumber">the recordnr parm passed in by the tier manager</param>
 /// <param name="comboItems">the comboItem parm passed in by the tier manager</param>
 static void GetAvailableTrunkedChannelID(ITier tier, string uiid, int recordNumber, ComboItems comboItems)
 {
	 //Clear the current list of combo items
	 comboItems.Clear();

	 // get range in which to make valid values
	 // so any changes will keep this in sync with the 
	 // widget
	 FieldRange rng = tier.GetRangeByUiid(uiid, recordNumber);
	 // The list always starts at 1, whatever the range minimum is, and runs to the range max
	 // inclusive.
	 for (int i = 1; i <= rng.Max;++i)
	 {
		 comboItems.Add(Convert.ToString(i));
	 }
 }

 /// <summary>
/// Gets available TrkStopChannels UI values. This function is called in GetComboItemsByUIID. 
/// </summary>
/// <param name="provider">the XPA provider object</param>
/// <param name="uiid">the uiid parm passed in by the tier manager</param>
/// <param name="recordNr">the recordnr parm passed in by the tier manager</param>
/// <param name="comboItems">the comboItem parm passed in by the tier manager</param>
 static void GetAvailableMPTStopChannels(IProvider provider, string uiid, int recordNr, ComboItems comboItems)
 {
		int loops = 0;

        IDbItem mptTrunkedItem = provider.Items[1144];
        
        IDbField startChannelField = mptTrunkedItem.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"];
		int minStrtChannel = startChannelField.get_ValueLong(recordNr);

		if (recordNr < mptTrunkedItem.RecordCount)
        {
				// The stop is capped at one below the next record's start. Example: with this
				// record starting at 5 and the next at 12, the list is 5 to 11. The last record
				// runs up to the field maximum instead.
				loops = startChannelField.get_ValueLong(recordNr + 1) - 1; 
		}
        else
        {
			loops = Convert.ToInt32(mptTrunkedItem.Fields[uiid].Max);
		}

        //Populate the combo items list
		comboItems.Clear();
        for (int i = minStrtChannel ; i <= loops; i++)
        {
            comboItems.Add(Convert.ToString(i));
        }
 }
		
/// <summary>
/// Gets available UI_HuntOnChannel values. This function is called in GetComboItemsByUIID.
/// </summary>
/// <param name="provider">the XPA provider object</param>
/// <param name="uiid">the uiid parm passed in by the tier manager</param>
/// <param name="recordNr">the recordnr parm passed in by the tier manager</param>
/// <param name="comboItems">the comboItem parm passed in by the tier manager</param>
static void GetHuntChannelsChannel(IProvider provider, string uiid, int recordNr, ComboItems comboItems)
{
	int loops = 0;
				
	
    IDbItem mptTrunkedItem = provider.Items[1144];
			
	int recCount = mptTrunkedItem.RecordCount;

	// With no trunk records the range shrinks to the field's current value alone, so the combo
	// still holds one entry instead of failing on record 1.
	if (recCount > 0) // added to stop index error
	{
            IDbField minChStrtFld = mptTrunkedItem.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"];
			loops = minChStrtFld.get_ValueLong(1);  // first element							
	}
	else
	{
		loops = mptTrunkedItem.Fields[uiid].get_ValueLong(recordNr);  // current value only
	}
	
	int maxLoops = loops;
	
	if (recCount > 0) // added to stop index out of range error
	{
		IDbField maxChStopFld = mptTrunkedItem.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"];
		// The first record's start and the last record's stop are read as the overall bounds, so
		// this assumes the records are in rising order. Gaps between ranges are still offered.
		maxLoops = maxChStopFld.get_ValueLong(recCount);	// last element
	}

	//Populate the combo items list
	comboItems.Clear();
	for (int i = loops; i <= maxLoops; i++)
	{
		comboItems.Add(Convert.ToString(i));
	}
}


/// <summary>
/// Gets available HuntOnChannelChannel Numbers. This function is called in GetComboItemsByUIID. 
/// </summary>
/// <param name="provider">the XPA provider object</param>
/// <param name="uiid">the uiid parm passed in by the tier manager</param>
/// <param name="comboItems">the comboItem parm passed in by the tier manager</param>
static void GetAvailableTrunkedChannels(IProvider provider, string uiid, ComboItems comboItems)
{
	VLong allTrunkedIDs = new VLong();

	IDbField fieldWithExistingValues = provider.get_Field(uiid);
	// values already used by this field
	IEnumerable<int> fieldValues = from record in fieldWithExistingValues.RecordNumbers select fieldWithExistingValues.get_ValueLong(record);
	
	// list all trunked channels if MPT exists 
	var availableMpt1327Recs = provider.Items[1144];
	var trunkedRecCount = availableMpt1327Recs.RecordCount;

	for (int trunkRec = 1; trunkRec <= trunkedRecCount; trunkRec++)
	{ 
        // stop channel is inclusive so add 1
		var trunkedStartRange = availableMpt1327Recs.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"]
			.get_ValueLong(trunkRec); 

		// The stop channel is inclusive. Example: start 10 and stop 14 give a length of 5, so
		// Range yields 10 to 14. A stop below the start gives a negative length, and
		// Enumerable.Range throws on that.
		var trunkedRangeLength = availableMpt1327Recs.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"]
			.get_ValueLong(trunkRec) + 1 - trunkedStartRange;

		var trunkedRange = Enumerable.Range(trunkedStartRange, trunkedRangeLength);
		
		allTrunkedIDs.AddRange(trunkedRange);
	}

	// add all trunked channels not already used
	comboItems.Clear();
	// fieldValues is a deferred query, so every candidate re-reads all records of the field. A
	// channel that overlaps two trunk ranges is listed twice.
	var availableTrunkChIds = allTrunkedIDs.Where(chId => !fieldValues.Contains(chId)).Select(chId => Convert.ToString(chId));

	comboItems.AddRange(availableTrunkChIds);

}
/// <summary>
/// Gets available Channel Start Channels non applicable IDs. The list runs from the channel after the previous
/// record's stop channel (or the first trunked start channel for the first record) up to the stop channel of the
/// current record, or the last trunked stop channel for the last record.
/// </summary>
/// <param name="provider">the XPA provider object</param>
/// <param name="recordNr">the recordnr parm passed in by the tier manager</param>
/// <param name="comboItems">the comboItem parm passed in by the tier manager</param>
static void GetNonApplicableChannelStart(IProvider provider, int recordNr, ComboItems comboItems)
{
		int minChannel = 0;
		int maxChannel = 0;

        IDbItem nonApplicableItem = provider.Items[1210];
        //Exit the function if there are no records to work with (DE6211)
		if (nonApplicableItem.RecordCount == 0)
		{
			return;
		}

		IDbItem mptTrunkedItem = provider.Items[1144];
		bool withinRange = false;

		if (recordNr > 1)
        {
            IDbField nonStopChannelField = nonApplicableItem.Fields["DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT"];
			// The start is one past the previous record's stop. If that channel falls outside
			// every trunk range, it falls back to the previous stop itself.
			minChannel = nonStopChannelField.get_ValueLong(recordNr - 1) + 1;

            IDbField minTrkStartChFrmIdt = mptTrunkedItem.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"];

            IDbField maxTrkStopChannelField = mptTrunkedItem.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"];
			for (int i = 1; i <= mptTrunkedItem.RecordCount; i++)
			{
				if (((minChannel >= minTrkStartChFrmIdt.get_ValueLong(i)) && (minChannel <= maxTrkStopChannelField.get_ValueLong(i))))
                {
					withinRange = true;
					break;
				}
			}
			
			if (!withinRange)
            {
				IDbField channelToIdtField = nonApplicableItem.Fields["DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT"];
				minChannel = channelToIdtField.get_ValueLong(recordNr - 1);
			}
		
		}
        else
        {
            // With no trunk records the list starts at 1.
            if (mptTrunkedItem.RecordCount > 0)
            {
                IDbField trkStartChannelField = mptTrunkedItem.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"];
                minChannel = trkStartChannelField.get_ValueLong(1);
            }
            else
            {
                minChannel = 1;
            }
        }
        //Max channel is related to the current item in the mpt non applicable ids tbl
        if (recordNr < nonApplicableItem.RecordCount)
        {
            IDbField nonToIdt = nonApplicableItem.Fields["DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT"];
            maxChannel = nonToIdt.get_ValueLong(recordNr);
        }
        else
        {
            int recCount = mptTrunkedItem.RecordCount;
            IDbField maxTrkStopChannelField = mptTrunkedItem.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"];
            maxChannel = maxTrkStopChannelField.get_ValueLong(recCount);
        }

        comboItems.Clear();

        // When the bounds cross, only the start is offered, so the combo is never left empty.
        if (maxChannel >= minChannel)
        {
            for (int i = minChannel; i <= maxChannel; i++)
            {
                comboItems.Add(Convert.ToString(i));
            }
        }
        else
        {
            comboItems.Add(Convert.ToString(minChannel));
        }
}


/// <summary>
/// Gets available NonStopChannels. This function is called in GetComboItemsByUIID. 
/// </summary>
/// <param name="provider">the XPA provider object</param>
/// <param name="recordNr">the recordnr parm passed in by the tier manager</param>
/// <param name="comboItems">the comboItem parm passed in by the tier manager</param>
static void GetNonApplicableChannelStop(IProvider provider, int recordNr, ComboItems comboItems)
{
		int loops = 0;

        IDbItem nonApplicableItem = provider.Items[1210];
        //Exit the function if there are no records to work with (DE6211)
		if (nonApplicableItem.RecordCount == 0)
		{
			return;
		}

		int minChannel = provider.get_Field("DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT").get_ValueLong(recordNr);

		if (recordNr < nonApplicableItem.RecordCount)
        {
			//Get the next row start channel and subtract 1
			loops = provider.get_Field("DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT").get_ValueLong(recordNr + 1) - 1;
		}
		else
		{
			int recCount = provider.Items[1144].RecordCount;
			loops = provider.get_Field("DSDBM_MPT_TRK_STOP_CHANNEL_UI").get_ValueLong(recCount);
		}

		//Populate the combo list
		comboItems.Clear();

		// When the bounds cross, the start value alone is offered, so the combo still has an
		// entry.
		if (loops >= minChannel)
		{
			for (int i = minChannel; i <= loops; i++)
			{
				comboItems.Add(Convert.ToString(i));
			}
		}
		else
		{
			comboItems.Add(Convert.ToString(minChannel));
		}
}

/// <summary>
/// The list of Freeform sequences will be retrieved to populate the combobox
/// </summary>
/// <param name="tier"></param>
/// <param name="provider"></param>
/// <param name="uiid"></param>
/// <param name="recordNr"></param>
/// <param name="comboItems"></param>
		static void GetFreeFormSequences(ITier tier, IProvider provider, string uiid, int recordNr, ComboItems comboItems)
		{
			TierSupportHelpers.Support(tier).Networks.GetSequencesComboItems(tier, provider, uiid, recordNr, comboItems);		
		}

/// <summary>
/// Load combo box with current DTMF preset sequence attached to current network
/// </summary>
/// <param name="tier"></param>
/// <param name="provider"></param>
/// <param name="comboItems"></param>
static void GetDTMFPresetSequences(ITier tier, IProvider provider, ComboItems comboItems)
{
	bool noBindings = false;
	int[] recordArray = null;
	List<string> availableDTMFItems = new List<string>();
	// combosLoaded starts at -1, so it ends up as the index of the last loaded entry. The loop at
	// 776 uses it as an inclusive upper bound.
	int combosLoaded = -1;
	bool seqSigSysMisMatch = false;
	int currentChannelNr = provider.get_Field("CurrentChannelNr").get_ValueLong(1);

	if (TierSupportHelpers.Support(tier).ChannelUtils.GetChannelSignallingType(tier, currentChannelNr) == cpcvnw_networkType_t.Dtmf)
	{
		int currentSigSys = TierSupportHelpers.Support(tier).ChannelUtils.GetChannelSigSysId(tier, currentChannelNr);
		int currentDtmfRec = provider.get_Field("CURRENTDTMFNR").get_ValueLong(1);
		// Preset sequences from item 1098 are used only when the current DTMF record belongs to
		// the channel's signalling system. Otherwise the lookup falls back to the channel preset
		// table for that system.
		if (currentDtmfRec > 0)
		{
			currentDtmfRec = provider.Items[64].Fields["DTMFNetworkSigSystemID"].get_ValueLong(currentDtmfRec);
			if (currentDtmfRec == currentSigSys)
			{
				availableDTMFItems.Clear();
				for (int recIndex = 1; recIndex <= provider.Items[1098].RecordCount; ++recIndex)
				{
					string s = provider.Items[1098].Fields["DTMFPresetSequence"].get_ValueString(recIndex);
					if (!string.IsNullOrEmpty(s))
					{
						++combosLoaded;
						availableDTMFItems.Add(s);
					}
				}
			}
			else
			{
				seqSigSysMisMatch = true;
			}
		}
		else
		{
			seqSigSysMisMatch = true;
		}

		if (seqSigSysMisMatch)
		{
			if (provider.Items[65].FindMatchesLong(
				"DTMFChannelPresetSeqSigSysID",
				currentSigSys, ref recordArray))
			{
				object[] seqDwn = provider.Items[65].GetValuesAtRecNums(recordArray, "DTMFChannelPresetSequenceUI");

				for (int Idx = 0; Idx < recordArray.Length; Idx++)
				{
					string s = Convert.ToString(seqDwn[Idx]);
					if (!string.IsNullOrEmpty(s))
					{
						++combosLoaded;
						availableDTMFItems.Add(s);
					}
				}
			}
			else
			{
				noBindings = true;
			}
		}
	}
	else
	{
		noBindings = true;
	}

	if (combosLoaded != -1)
	{
		comboItems.Clear();
		// An empty first entry lets the user clear the selection. When nothing is found, that
		// empty entry is the only item.
		comboItems.Add(string.Empty);
		for (int index = 0; index <= combosLoaded; ++index)
		{
			comboItems.Add(availableDTMFItems[index]);
		}
	}
			else
			{
		noBindings = true;
	}

	if (noBindings)
	{
		comboItems.Clear();
		comboItems.Add(string.Empty);
	}
}
		

/// <summary>
/// This function is called by GetComboItemsByUIID.  Every value of the field is added to the combo items.
/// </summary>
/// <param name="field">the field whose values are listed</param>
/// <param name="comboItems">the comboItem parm passed in by the tier manager</param>
static void GetAllUsedIdTrackerValues(IDbField field,  ComboItems comboItems)
{
	comboItems.Clear();
	// The list holds every record's value, duplicates included, in record order.
	for (int i = 1; i <= field.RecordCount; i++)
	{
		comboItems.Add(Convert.ToString(field.get_ValueLong(i)));
	}
}

 	}
}
