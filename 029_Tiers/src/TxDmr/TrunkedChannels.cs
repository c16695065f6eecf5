namespace Tiers.TxDmr
{
    using Garteno.DataSchema;
    using Tiers.Common.Frequencies;
    using System;
    using Garteno.Utilities;
    using Types;
    using Types.Vector;
    using XpaCore;
    using TerminalSupportSoftwareResources.Properties;
    using UI = Garteno.DataSchema.dsdbm_items_main;
    using Garteno.DataSchema.Torso;
    using Tiers.Common;
    using Tiers.Common.MptDmrTrunking;
    using Tiers.T8200;

    /// <summary>
    /// Tier to support MPT Trunked Channels (Tx - DMR)
    /// </summary>
    class TrunkedChannels : MptDmrTrunkedChannels
    {
        private int _spareChannelId;

        /// <summary>
        /// This function performs actions when a new DMR trunked Rx/Tx channel is added to the table.<br />
        ///
        /// recordNr will be passed in when copying from copy network, or paste product from another Radio, contains record number.<br />
        ///
        /// <u><b>Copying network:</b></u> when the user copies a network, the recordNr parameter is passed. This function is called once for
        /// each record in the copied network. At this time, the "Network ID" record acts as marker on the network that groups together all
        /// attributes associated with a given network. It gets set to a value that matches the Network ID record in the "Network ID Tracker" item.
        /// All lower-level records that relate to this network have this value set as well until copy is completed.<br />
        ///
        /// <u><b>Adding a trunked channel:</b></u> Recscheme increments the record every time, no need to set (restricted tier).
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="recordNumber">The record number. If -1, that tells the tier that channel wasn't created via copy/paste.</param>
        public void OnAddTrunkedChannel(IProvider provider, int recordNumber = -1)
        {
            IDbItem channelItem = provider.Items[(int)UI.DSDBM_TRKED_CHAN_BLOCK];

            bool firstConstruction = false;
            // -1 means an interactive add. The new record is the last one, so its number is
            // RecordCount. For copy/paste the caller's record keeps its copied spacing and
            // profile.
            if (recordNumber == -1)
            {
                recordNumber = channelItem.RecordCount;

                //convert to field value the settings from the UI item 
                channelItem.Fields["DSDBM_MPT_TRK_RX_CHAN_SPACE_UI"].set_ValueString(recordNumber, CommonGlobals.ConvertHzTokHz(channelItem.Fields["DSDBM_MPT_TRK_RX_CHAN_SPACE_UI"].get_ValueString(recordNumber)));
                channelItem.Fields["DSDBM_MPT_TRK_TX_CHAN_SPACE_UI"].set_ValueString(recordNumber, CommonGlobals.ConvertHzTokHz(channelItem.Fields["DSDBM_MPT_TRK_TX_CHAN_SPACE_UI"].get_ValueString(recordNumber)));

                //copy field settings from selected table HARDVWARE SETTINGS
                int settingsId = provider.Items[(int)UI.DSDBM_MPT_TRUNKED_CHANNEL_PROFILES].Fields["DSDBM_MPT_TRK_PROFILE_ID"].get_ValueLong(1);
                // The hardware profile is read from record 1 of the hardware table, so every new
                // block gets the profile from there.
                channelItem.Fields["DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID"].set_ValueLong(recordNumber, settingsId);
                firstConstruction = true;
            }

            // Start and stop are both set to the spare channel found by CanAddTrunkChannel, so a
            // new block covers exactly one channel. That makes SpacingFieldEnableState return
            // false for it.
            channelItem.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].set_ValueLong(recordNumber, _spareChannelId);
            channelItem.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].set_ValueLong(recordNumber, _spareChannelId);

            int networkId = provider.Items[(int)UI.DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);
            // The current network ID is an index into the tracker table. The stored value is the
            // tracker entry, which is what the target-table filter in ValidateTrunkedChannels
            // matches on.
            networkId = provider.Items[(int)UI.DSDBM_MPT_NETWORK_IDTRACKER].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(networkId);
            channelItem.Fields["DSDBM_MPT_TRK_NETWORK_ID"].set_ValueLong(recordNumber, networkId);

            // Compliance power is applied only on an interactive add, so pasted or copied channels
            // keep their own Tx power.
            if (firstConstruction)
            {
                SetPowerForCompliance(provider, channelItem, recordNumber);
            }
        }

        /// <summary>
        /// Sets the power for compliance.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="item">The item.</param>
        /// <param name="recordNumber">The record number.</param>
        public void SetPowerForCompliance(IProvider provider, IDbItem item, int recordNumber)
        {
            // The Tx power field is overwritten only when the compliance check says so. Otherwise
            // it is left as it was.
            if (TierSupportHelpers.Support(provider).Compliance.IsBrazilComplianceRequiredForMptDmrTrunkedChannel(provider, (dsdbm_items_main)item.ItemId, recordNumber))
            {
                item.Fields["DSDBM_MPT_TRK_TX_POWER"].set_ValueLong(recordNumber, 3);
            }
        }

        /// <summary>
        /// For the trunked channels to not clash, find one in increments of one by looking at the channel overlaps
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <returns>New channel Id</returns>
        private int FindSpareID(IProvider provider)
        {
            int foundChannelNumber = 0;
            int startChannel = 1;
            bool isAvailable = true;

            IDbItem item = provider.Items[(int)UI.DSDBM_TRKED_CHAN_BLOCK];
            // Tries candidate channels from 1 up to the start field's maximum. If none is free,
            // startChannel ends one past that maximum, which CanAddTrunkChannel treats as "no more
            // channels".
            for (int idx = 1; idx <= Convert.ToInt32(item.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].Max); idx++)
            {
                if (isAvailable)
                {
                    // A quick test first: a candidate that equals any existing start or stop value
                    // is taken. Only then does it scan for a block whose range contains it.
                    if (item.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].FindLong(startChannel) == -1 && item.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].FindLong(startChannel) == -1)
                    {
                        for (int i = 1; i <= item.RecordCount; i++)
                        {
                            if (startChannel >= item.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].get_ValueLong(i) && startChannel <= item.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].get_ValueLong(i))
                            {
                                isAvailable = false;
                                break;
                            }

                            // This is reset on every record that does not contain the candidate,
                            // so the loop only ends false when a containing block breaks out of
                            // it.
                            isAvailable = true;
                        }
                    }
                    else
                    {
                        isAvailable = false;
                    }
                }

                if (isAvailable)
                {
                    break;
                }

                // The candidate was taken, so move to the next channel number and clear the flag
                // so the next pass tests it fresh.
                startChannel++;

                //keep checking is channel overlapps previous ones
                isAvailable = true;

            }

            // After the last pass isAvailable is true, so when the range is used up this returns
            // max + 1 rather than 0. Zero is returned only when the field maximum is below 1.
            if (isAvailable)
            {
                foundChannelNumber = startChannel;
            }

            return foundChannelNumber;
        }

        /// <summary>
        /// Validate trunked channels
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <returns>
        /// Return boolean
        /// </returns>
        public bool ValidateTrunkedChannels(ITier tier)
        {
            int prevStopChannel = 0;
            string msg = string.Empty;

            IDbItem item = tier.CurrentProvider.Items[(int)UI.DSDBM_TRKED_CHAN_BLOCK];
            IDbItem itemTarget = tier.CurrentProvider.Items[(int)UI.DSDBM_MPT_TRUNKED_CHANNELS];
            int networkId = tier.CurrentProvider.get_Field("DSDBM_CURRENT_MPT_NETWORK_ID").get_ValueLong(1);
            networkId = tier.CurrentProvider.Items[(int)UI.DSDBM_MPT_NETWORK_IDTRACKER].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(networkId);

            bool beyondRegularRange = false;

            //reorder the trunked channels in ascending order of start frequency
            item.SortValuesByField("DSDBM_MPT_TRK_START_CHANNEL_UI");
            // The grid is refreshed so the user sees the sorted order, even when validation then
            // fails on a later row.
            tier.Messenger.RefreshGridByUIID("DSDBM_MPT_TRK_START_CHANNEL_UI");
            int itemCount = item.RecordCount;
            for (int i = 1; i <= itemCount; i++)
            {

                //ensure frequecy isnt' zero
                if (Convert.ToDouble(item.Fields["DSDBM_MPT_TRK_RX_FREQ_UI"].get_ValueString(i)) == 0 || Convert.ToDouble(item.Fields["DSDBM_MPT_TRK_TX_FREQ_UI"].get_ValueString(i)) == 0)
                {
                    //Please enter a valid (non-zero) Tx and Rx Frequency for each trunked channel.
                    msg = Resources.PleaseEnterAValidTxAndRxFrequencyForEachTrunkedChannel;
                    tier.Messenger.Notify(msg);
                    return false;
                }

                // validate blocks
                int validateStart = item.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].get_ValueLong(i);
                int validateStop = item.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].get_ValueLong(i);

                if (validateStop < validateStart)
                {
                    //Channel with start {0} has a stop which is smaller then its start.
                    msg = string.Format(Resources.ChannelWithStart_Tk0_HasAStopWhichIsSmallerThenItsStart, validateStart);
                    tier.Messenger.Notify(msg);
                    return false;
                }

                // With the rows sorted, a start at or below the previous block's stop means the
                // two ranges share a channel. prevStopChannel starts at 0, so channel numbers
                // below 1 also fail here.
                if (validateStart <= prevStopChannel)
                {
                    //Channel with start {0} overlaps with another block.
                    msg = string.Format(Resources.ChannelWithStart_Tk0_OverlapsWithAnotherBlock, validateStart);
                    tier.Messenger.Notify(msg);

                    return false;
                }

                prevStopChannel = validateStop;

                // this will be used later on to see if the user needs to be warned about
                // dmr only channels on a dual mode network breaking compliance.
                if (validateStop > 1023)
                {
                    beyondRegularRange = true;
                }
            }

            // last minute fix for orphaned hunting channels
            FixOrphanedHuntingChannels(tier);

            // also, check if ANY of these are not FCC compliant.
            var compliantResult = TierSupportHelpers.Support(tier).Compliance.EnsureTrunkedBlocksAreFccCompliant((dsdbm_items_main)item.ItemId, tier.CurrentProvider);

            if (!compliantResult.Successful)
            {
                tier.Messenger.Notify(compliantResult.ErrorMessage);
                return false;
            }

            if (beyondRegularRange
            && TierSupportHelpers.Support(tier).TrunkedNetworks.GetCurrentNetworkType(tier.CurrentProvider) == dsdbm_dmrNetworkType_t.OneToSixHundredNetwork)
            {
                var notifyResult = tier.Messenger.Notify(Resources.DmrOnlyChannelsInUseOnDualModeNetworkWarning, NotifyStyle.YesNo);

                // Answering No leaves the target table as it was, because the copy below has not
                // happened yet.
                if (notifyResult == NotifyResult.No)
                {
                    return false;
                }
            }

            // delete any original records that had the correct network ID
            itemTarget.EmptyItemByFilterLong("DSDBM_MPT_TRK_NETWORK_ID", networkId, false);

            // Copy the records to the item
            item.CopyToItem(itemTarget);

            return true;
        }

        /// <summary>
        /// Final validate
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <returns>ValidationResult</returns>
        public ValidationResult FinalValidate(ITier tier)
        {
            IDbItem itemTarget = tier.CurrentProvider.Items[(int)UI.DSDBM_MPT_TRUNKED_CHANNELS];

            foreach (int idx in itemTarget.RecordNumbers)
            {
                // Runs over the copied target table, so it also covers blocks of every network,
                // not only the current one.
                if (Convert.ToDouble(itemTarget.Fields["DSDBM_MPT_TRK_RX_FREQ_UI"].get_ValueString(idx)) == 0
                    || Convert.ToDouble(itemTarget.Fields["DSDBM_MPT_TRK_TX_FREQ_UI"].get_ValueString(idx)) == 0)
                {
                    return Result.Failure(Resources.StartTxAndRxFrequencyCannotBeZero);
                }
            }

            return Result.Success();
        }

        /// <summary>
        /// Where channel nubmers have been changed from range (256-1023) to (1-255) we need to check whether hunting channels got orphaned by this and if so:
        /// remove them or change them
        /// </summary>
        /// <param name="tier"></param>
        private void FixOrphanedHuntingChannels(ITier tier)
        {
            // Record numbers are collected first and deleted later in reverse, so deleting a
            // record does not shift the numbers still waiting to be handled.
            VLong recordIDsToRemove = new VLong();
            bool orphaningOccurrred = false;

            IDbItem huntTable = tier.CurrentProvider.Items[(int)UI.DSDBM_MPT_NORMAL_HUNT_CHANNELS];

            // go one at a time, compare hunt channel items with all trunked channels
            for (int r = 1; r <= huntTable.RecordCount; r++)
            {
                // A hunt channel counts as orphaned when no block range contains it. An empty
                // block table orphans every hunt record.
                if (!IsChannelIdInABlock(tier, huntTable.Fields["DSDBM_MPT_HUNT_CHANNEL_IDT"].get_ValueLong(r)))
                {
                    recordIDsToRemove.Add(r);
                }
            }

            // now actually delete bad hunt records (or change them if it's the only one
            for (int i = recordIDsToRemove.Count - 1; i >= 0; --i)
            {
                var observingRecord = recordIDsToRemove[i];
                // The hunt table is never emptied. The last remaining record is moved to the start
                // channel of the first block instead of being deleted. Deletion is in reverse
                // order, so lower-numbered orphans are the ones that survive.
                if (huntTable.RecordCount > 1)
                {
                    huntTable.DeleteRecord(observingRecord);
                }
                else
                {
                    // default to the beginning of the first hunting block, which should be safe.
                    huntTable.Fields["DSDBM_MPT_HUNT_CHANNEL_IDT"].set_ValueLong(observingRecord,
                        tier.CurrentProvider.Items[(int)UI.DSDBM_TRKED_CHAN_BLOCK].Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].get_ValueLong(1));
                }

                orphaningOccurrred = true;
            }

            if (orphaningOccurrred)
            {
                string msg = Resources.OneOrMoreHuntingChannelsAreNoLongerValidAndHaveBeenRemovedOrModified;
                tier.Messenger.Notify(msg, NotifyStyle.WarningOk);
                // The edited hunting data is copied back to the raw item only when something
                // changed.
                CommonHuntingParams.CopyVirtualHuntingItemToRaw(tier);
            }
        }

        /// <summary>
        /// returns true or false depending on whether the passed channel ID IS IN THE CURRENT
        /// TRUNK CHANNELS.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="channelId"></param>
        /// <returns></returns>
        private bool IsChannelIdInABlock(ITier tier, int channelId)
        {
            IDbItem trunkTable = tier.CurrentProvider.Items[(int)UI.DSDBM_TRKED_CHAN_BLOCK];
            for (int r = 1; r <= trunkTable.RecordCount; r++)
            {
                if (channelId >= trunkTable.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].get_ValueLong(r)
                    && channelId <= trunkTable.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].get_ValueLong(r))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Spacing field enable state
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <param name="startId">The start identifier.</param>
        /// <param name="stopId">The stop identifier.</param>
        /// <returns>Return boolean</returns>
        public bool SpacingFieldEnableState(ITier tier, int recordNumber, int startId = -1, int stopId = -1)
        {
            IDbItem item = tier.CurrentProvider.Items[(int)UI.DSDBM_TRKED_CHAN_BLOCK];

            // -1 means no pending value was passed in. The stored value is read instead, so the UI
            // can check a value before it is committed.
            if (startId == -1)
            {
                startId = item.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].get_ValueLong(recordNumber);
            }

            if (stopId == -1)
            {
                stopId = item.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].get_ValueLong(recordNumber);
            }

            // Spacing matters only when a block spans more than one channel. For a single-channel
            // block, start equals stop, so the field is disabled.
            return startId != stopId;
        }

        /// <summary>
        /// Can add trunk channel
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <returns>Return boolean</returns>
        public bool CanAddTrunkChannel(ITier tier)
        {
            // The result is stored because OnAddTrunkedChannel reads it to seed the new block.
            // This check must run before every add, or the new record takes a stale channel
            // number.
            _spareChannelId = FindSpareID(tier.CurrentProvider);
            // The found ID is checked against the stop field's maximum. FindSpareID searches up to
            // the start field's maximum, so this catches the max + 1 it returns when every channel
            // is in use.
            if (_spareChannelId > tier.CurrentProvider.Items[(int)UI.DSDBM_TRKED_CHAN_BLOCK].Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].Max)
            {
                string msg = Resources.NoMoreChannelsAvailableToAdd;
                tier.Messenger.Notify(msg);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Called when a start channel changes. Will update the stop channel if it's not less than the new start.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNr"></param>
        public void OnStartChannelChanged(ITier tier, int recordNr)
        {
            DSDBM_TRKED_CHAN_BLOCKRow row = tier.CurrentProvider.Torso().DSDBM_TRKED_CHAN_BLOCK[recordNr];
            int newStart = row.DSDBM_MPT_TRK_START_CHANNEL_UI;

            // Keeps start no greater than stop by pulling the stop up. For example, with stop at
            // 10 and a new start of 15, stop becomes 15.
            if (row.DSDBM_MPT_TRK_STOP_CHANNEL_UI < newStart)
            {
                row.DSDBM_MPT_TRK_STOP_CHANNEL_UI = newStart;
            }
        }

        /// <summary>
        /// Called when a stop channel changes. Will update the start channel if it's greater than the new stop.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNr"></param>
        public void OnStopChannelChanged(ITier tier, int recordNr)
        {
            DSDBM_TRKED_CHAN_BLOCKRow row = tier.CurrentProvider.Torso().DSDBM_TRKED_CHAN_BLOCK[recordNr];
            int newStop = row.DSDBM_MPT_TRK_STOP_CHANNEL_UI;

            // The mirror of OnStartChannelChanged. The start moves down to match a new stop that
            // is below it.
            if (row.DSDBM_MPT_TRK_START_CHANNEL_UI > newStop)
            {
                row.DSDBM_MPT_TRK_START_CHANNEL_UI = newStop;
            }
        }

        /// <summary>
        /// Validates changes to stop frequencies are met.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNr"></param>
        /// <param name="start"></param>
        /// <param name="stop"></param>
        /// <returns></returns>
        public bool ValidateStopFrequencies(ITier tier, int recordNr, int start = -1, int stop = -1)
        {
            IDbItem item = tier.CurrentProvider.Items[(int)UI.DSDBM_TRKED_CHAN_BLOCK];
            if (start == -1)
            {
                start = item.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].get_ValueLong(recordNr);
            }

            if (stop == -1)
            {
                stop = item.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].get_ValueLong(recordNr);
            }

            int rxFreqHz = FrequencyValidator.UiMHzFrequencyToIntegerHz(item.Fields["DSDBM_MPT_TRK_RX_FREQ_UI"].get_ValueString(recordNr));
            int txFreqHz = FrequencyValidator.UiMHzFrequencyToIntegerHz(item.Fields["DSDBM_MPT_TRK_TX_FREQ_UI"].get_ValueString(recordNr));
            int rxSpacingHz = FrequencyValidator.UiKHzFrequencyToIntegerHz(item.Fields["DSDBM_MPT_TRK_RX_CHAN_SPACE_UI"].get_ValueString(recordNr));
            int txSpacingHz = FrequencyValidator.UiKHzFrequencyToIntegerHz(item.Fields["DSDBM_MPT_TRK_TX_CHAN_SPACE_UI"].get_ValueString(recordNr));
            // The block covers stop - start + 1 channels. For example, start 5 and stop 12 gives 8
            // channels, and each frequency is checked over that many spacing steps.
            int stepCount = (stop - start) + 1;

            // A count below zero is passed as valid. A count of exactly zero, when stop is start -
            // 1, still goes on to the frequency checks.
            if (stepCount < 0)
            {
                return true;
            }

            // Zero frequencies are passed here. They are reported by ValidateTrunkedChannels and
            // FinalValidate instead.
            if (rxFreqHz == 0 || txFreqHz == 0)
            {
                return true;
            }

            // Rx is checked first. The last argument tells the helper which side it is checking:
            // true for Rx, false for Tx.
            if (!Tiers.T8200.TrunkedChannelBlocks.ValidateBlockStopFrequency(tier, rxFreqHz, rxSpacingHz, stepCount, true))
            {
                return false;
            }

            if (!Tiers.T8200.TrunkedChannelBlocks.ValidateBlockStopFrequency(tier, txFreqHz, txSpacingHz, stepCount, false))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates changes to the COMMON network type
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="newValue"></param>
        /// <returns></returns>
        public bool ValidateNetworkTypeChange(IProvider provider, dsdbm_dmrNetworkType_t newValue)
        {
            // An MPT network accepts any stop channel, so no blocks are scanned.
            if (newValue == dsdbm_dmrNetworkType_t.MPTNetwork)
            {
                return true;
            }

            // for each block, make sure the stop channel is within range of the 1-255 new sized table.
            foreach (DSDBM_TRKED_CHAN_BLOCKRow row in provider.Torso().DSDBM_TRKED_CHAN_BLOCK)
            {
                // Only the first block found above 1023 decides the outcome. The dual-mode type
                // asks the user to confirm, and any other type refuses the change.
                if (row.DSDBM_MPT_TRK_STOP_CHANNEL_UI > 1023)
                {
                    if (newValue == dsdbm_dmrNetworkType_t.OneToSixHundredNetwork)
                    {
                        return (provider.Messenger.Notify(Resources.DmrOnlyChannelsInUseOnDualModeNetworkWarning, NotifyStyle.YesNo)
                            == NotifyResult.Yes);
                    }
                    else
                    {
                        provider.Messenger.Notify(Resources.CannotChangeNetworkTypeDueToOutOfRangeChannelNumbers);
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
