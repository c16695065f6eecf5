using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;
using Tiers.Common;
using Tiers.Common.MptDmrTrunking;
using Tiers.Common.Frequencies;

namespace Tiers.T8200
{
    public class TrunkedChannelBlocks : MptDmrTrunkedChannels
    {
        // Item 100 holds the blocks of every MPT network; item 1144 is the working copy with only
        // the current network's blocks, as the grid shows them.
        private const int BlocksItem = (int)dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNELS;
        private const int CurrentBlocksItem = (int)dsdbm_items_main.DSDBM_TRKED_CHAN_BLOCK;
        private const int SettingsItem = (int)dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNEL_SETTINGS;
        private const int HuntItem = (int)dsdbm_items_main.DSDBM_MPT_NORMAL_HUNT_CHANNELS;
        private const int HuntItemUI = (int)dsdbm_items_main.DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUAL;
        private const int NonApplicableItem = (int)dsdbm_items_main.DSDBM_MPT_NON_APPLICABLE_CHANNELS;
        private const int NonApplicableItemUI = (int)dsdbm_items_main.DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUAL;
        private const string NetworkIdField = "DSDBM_MPT_TRK_NETWORK_ID";

        // Highest channel number of an MPT1327 network; DMR and dual-mode networks go up to the
        // field maximum.
        private const int MptMaxChannel = 1023;

        #region Transforms

        public void GetChannelBlockFields(IProvider provider, int recordNumber)
        {
            IDbItem blocks = provider.Items[BlocksItem];
            blocks.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].set_ValueLong(recordNumber, blocks.Fields["DSDBM_MPT_TRK_START_CHANNEL"].get_ValueLong(recordNumber));
            blocks.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].set_ValueLong(recordNumber, blocks.Fields["DSDBM_MPT_TRK_STOP_CHANNEL"].get_ValueLong(recordNumber));
        }

        public void SetChannelBlockFields(IProvider provider, int recordNumber)
        {
            IDbItem blocks = provider.Items[BlocksItem];
            blocks.Fields["DSDBM_MPT_TRK_START_CHANNEL"].set_ValueLong(recordNumber, blocks.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].get_ValueLong(recordNumber));
            blocks.Fields["DSDBM_MPT_TRK_STOP_CHANNEL"].set_ValueLong(recordNumber, blocks.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].get_ValueLong(recordNumber));
        }

        /// <summary>
        /// Stored start frequencies are in Hz; the UI shows MHz.
        /// </summary>
        public void GetChannelBlockStartFrequencies(IProvider provider, int recordNumber)
        {
            IDbItem blocks = provider.Items[BlocksItem];
            blocks.Fields["DSDBM_MPT_TRK_RX_FREQ_UI"].set_ValueString(recordNumber, CommonGlobals.ConvertHzToMHz(blocks.Fields["DSDBM_MPT_TRK_RX_FREQ"].get_ValueLong(recordNumber)));
            blocks.Fields["DSDBM_MPT_TRK_TX_FREQ_UI"].set_ValueString(recordNumber, CommonGlobals.ConvertHzToMHz(blocks.Fields["DSDBM_MPT_TRK_TX_FREQ"].get_ValueLong(recordNumber)));
        }

        public void SetChannelBlockStartFrequencies(IProvider provider, int recordNumber)
        {
            IDbItem blocks = provider.Items[BlocksItem];
            blocks.Fields["DSDBM_MPT_TRK_RX_FREQ"].set_ValueLong(recordNumber, CommonGlobals.ConvertMHzToHz(blocks.Fields["DSDBM_MPT_TRK_RX_FREQ_UI"].get_ValueString(recordNumber)));
            blocks.Fields["DSDBM_MPT_TRK_TX_FREQ"].set_ValueLong(recordNumber, CommonGlobals.ConvertMHzToHz(blocks.Fields["DSDBM_MPT_TRK_TX_FREQ_UI"].get_ValueString(recordNumber)));
        }

        /// <summary>
        /// Stored spacings are in Hz; the UI shows kHz.
        /// </summary>
        public void GetChannelBlockSpacing(IProvider provider, int recordNumber)
        {
            IDbItem blocks = provider.Items[BlocksItem];
            blocks.Fields["DSDBM_MPT_TRK_RX_CHAN_SPACE_UI"].set_ValueString(recordNumber, CommonGlobals.ConvertHzTokHz(blocks.Fields["DSDBM_MPT_TRK_RX_CHAN_SPACING"].get_ValueLong(recordNumber)));
            blocks.Fields["DSDBM_MPT_TRK_TX_CHAN_SPACE_UI"].set_ValueString(recordNumber, CommonGlobals.ConvertHzTokHz(blocks.Fields["DSDBM_MPT_TRK_TX_CHAN_SPACING"].get_ValueLong(recordNumber)));
        }

        public void SetChannelBlockSpacing(IProvider provider, int recordNumber)
        {
            IDbItem blocks = provider.Items[BlocksItem];
            blocks.Fields["DSDBM_MPT_TRK_RX_CHAN_SPACING"].set_ValueLong(recordNumber, CommonGlobals.ConvertkHzToHz(blocks.Fields["DSDBM_MPT_TRK_RX_CHAN_SPACE_UI"].get_ValueString(recordNumber)));
            blocks.Fields["DSDBM_MPT_TRK_TX_CHAN_SPACING"].set_ValueLong(recordNumber, CommonGlobals.ConvertkHzToHz(blocks.Fields["DSDBM_MPT_TRK_TX_CHAN_SPACE_UI"].get_ValueString(recordNumber)));
        }

        /// <summary>
        /// Companding is shown as one setting: on when both Tx compression and Rx expansion are on.
        /// </summary>
        public void GetCompanding(IProvider provider, int recordNumber)
        {
            IDbItem settings = provider.Items[SettingsItem];
            bool on = settings.Fields["DSDBM_MPT_COMPRESSION_ENABLED"].get_ValueLong(recordNumber) != 0
                      && settings.Fields["DSDBM_MPT_EXPANSION_ENABLED"].get_ValueLong(recordNumber) != 0;
            settings.Fields["DSDBM_MPT_COMPANDING"].set_ValueLong(recordNumber, on ? 1 : 0);
        }

        public void SetCompanding(IProvider provider, int recordNumber)
        {
            IDbItem settings = provider.Items[SettingsItem];
            int companding = settings.Fields["DSDBM_MPT_COMPANDING"].get_ValueLong(recordNumber);
            settings.Fields["DSDBM_MPT_COMPRESSION_ENABLED"].set_ValueLong(recordNumber, companding);
            settings.Fields["DSDBM_MPT_EXPANSION_ENABLED"].set_ValueLong(recordNumber, companding);
        }

        public void GetHuntChannels(IProvider provider, int recordNumber)
        {
            IDbItem hunt = provider.Items[HuntItem];
            hunt.Fields["DSDBM_MPT_HUNT_CHANNEL_IDT"].set_ValueLong(recordNumber, hunt.Fields["DSDBM_MPT_NORMAL_HUNT_CHANNEL_NUMBER"].get_ValueLong(recordNumber));
        }

        public void SetHuntChannels(IProvider provider, int recordNumber)
        {
            IDbItem hunt = provider.Items[HuntItem];
            hunt.Fields["DSDBM_MPT_NORMAL_HUNT_CHANNEL_NUMBER"].set_ValueLong(recordNumber, hunt.Fields["DSDBM_MPT_HUNT_CHANNEL_IDT"].get_ValueLong(recordNumber));
        }

        public void GetNonApplicableChannels(IProvider provider, int recordNumber)
        {
            IDbItem nonApplicable = provider.Items[NonApplicableItem];
            nonApplicable.Fields["DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT"].set_ValueLong(recordNumber, nonApplicable.Fields["DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM"].get_ValueLong(recordNumber));
            nonApplicable.Fields["DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT"].set_ValueLong(recordNumber, nonApplicable.Fields["DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO"].get_ValueLong(recordNumber));
        }

        public void SetNonApplicableChannels(IProvider provider, int recordNumber)
        {
            IDbItem nonApplicable = provider.Items[NonApplicableItem];
            nonApplicable.Fields["DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM"].set_ValueLong(recordNumber, nonApplicable.Fields["DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT"].get_ValueLong(recordNumber));
            nonApplicable.Fields["DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO"].set_ValueLong(recordNumber, nonApplicable.Fields["DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT"].get_ValueLong(recordNumber));
        }

        #endregion Transforms

        #region Network views

        /// <summary>
        /// After a read the first network's blocks are copied into the working item.
        /// </summary>
        public void OnPostRead(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            if (!TierSupportHelpers.Support(tier).Mpt.TrunkedNetworkExists(provider))
            {
                return;
            }
            int mptNetworkId = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(1);
            IDbItem current = provider.Items[CurrentBlocksItem];
            current.EmptyItem(true);
            provider.Items[BlocksItem].CopyToItemByFilterLong(current, NetworkIdField, mptNetworkId);
        }

        /// <summary>
        /// Before a write the blocks are ordered by network and start channel, as the radio
        /// expects them.
        /// </summary>
        public void OnPreWrite(ITier tier)
        {
            tier.CurrentProvider.Items[BlocksItem].SortValuesByField(NetworkIdField, "DSDBM_MPT_TRK_START_CHANNEL_UI");
        }

        public void OnChangeMPTNetwork(ITier tier, int newMptNetworkId)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem current = provider.Items[CurrentBlocksItem];
            current.EmptyItem(true);
            provider.Items[BlocksItem].CopyToItemByFilterLong(current, NetworkIdField, newMptNetworkId);
            tier.Messenger.RefreshGridByUIID("DSDBM_MPT_TRK_START_CHANNEL_UI");
        }

        #endregion Network views

        #region Add and delete

        /// <summary>
        /// The trunk pool limits the blocks of all networks together.
        /// </summary>
        public bool CanAddTrunkChannel(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            return provider.Items[BlocksItem].RecordCount < provider.Items[(int)dsdbm_items_main.T8200_TRUNK_POOL].MaxRecords;
        }

        /// <summary>
        /// Deleting a block that holds hunt or non-applicable channels is confirmed first, as those
        /// lose their block.
        /// </summary>
        public bool OnDeleteTrunkedChannelBlock(ITier tier, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem current = provider.Items[CurrentBlocksItem];
            int start = current.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].get_ValueLong(recordNumber);
            int stop = current.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].get_ValueLong(recordNumber);

            if (HuntChannelsIn(provider, start, stop).Any() || NonApplicableIn(provider, start, stop).Any())
            {
                return tier.Messenger.Notify(Resources.ChangingThisChannelIdWillResultInOneOrMoreNormalHuntChannelsAndorNonApplicableChannelsBeingAlteredOr,
                    NotifyStyle.YesNo) == NotifyResult.Yes;
            }
            return true;
        }

        /// <summary>
        /// Hunt and non-applicable channels no longer inside any block are removed.
        /// </summary>
        public bool AfterDeleteTrunkedChannelBlock(ITier tier, int deletedRecordNumber)
        {
            RemoveOrphanedChannels(tier);
            return true;
        }

        #endregion Add and delete

        #region Validation

        public FieldRange GetTrunkedChannelRange(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            long max = (long)provider.Items[CurrentBlocksItem].Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].Max;
            if (CurrentNetworkType(provider) == dsdbm_dmrNetworkType_t.MPTNetwork)
            {
                max = Math.Min(max, MptMaxChannel);
            }
            return new FieldRange(1, max, 1);
        }

        public bool ValidateChannelStart(ITier tier, int value, int recordNumber)
        {
            IDbItem current = tier.CurrentProvider.Items[CurrentBlocksItem];
            return ValidateChannelRange(tier, recordNumber, value, current.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].get_ValueLong(recordNumber));
        }

        public bool ValidateChannelStop(ITier tier, int value, int recordNumber)
        {
            IDbItem current = tier.CurrentProvider.Items[CurrentBlocksItem];
            return ValidateChannelRange(tier, recordNumber, current.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].get_ValueLong(recordNumber), value);
        }

        /// <summary>
        /// A non-applicable channel must lie inside one of the network's blocks.
        /// </summary>
        public bool ValidateNonAppFrom(ITier tier, int value, int recordNumber)
        {
            if (!IsChannelInBlock(tier.CurrentProvider, value))
            {
                FieldRange range = GetTrunkedChannelRange(tier);
                tier.Messenger.Notify(Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_, NotifyStyle.OK,
                    tier.Messenger.GetFieldLabel("DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT"), range.Min.ToString(), range.Max.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// The start frequency and the spacing of a block must share a 1.25 kHz denominator, and
        /// the block's last channel must stay in band.
        /// </summary>
        public bool ValidateTrkFrequency(ITier tier, string uiid, string value, int recordNumber)
        {
            if (!CommonGlobals.IsNumeric(value))
            {
                tier.Messenger.Notify(Resources.InvalidFrequencyFormat);
                return false;
            }

            bool isRx = uiid == "DSDBM_MPT_TRK_RX_FREQ_UI";
            int freqHz = FrequencyValidator.UiMHzFrequencyToIntegerHz(value);
            if (freqHz == 0)
            {
                return true;
            }
            int spacingHz = FrequencyValidator.UiKHzFrequencyToIntegerHz(tier.CurrentProvider.Field(isRx ? "DSDBM_MPT_TRK_RX_CHAN_SPACE_UI" : "DSDBM_MPT_TRK_TX_CHAN_SPACE_UI").get_ValueString(recordNumber));
            return ValidateFrequencyAndSpacing(tier, recordNumber, isRx, freqHz, spacingHz);
        }

        public bool ValidateSpacing(ITier tier, string uiid, string value, int recordNumber)
        {
            if (!CommonGlobals.IsNumeric(value))
            {
                tier.Messenger.Notify(Resources.ValueIsNotANumber);
                return false;
            }

            bool isRx = uiid == "DSDBM_MPT_TRK_RX_CHAN_SPACE_UI";
            int freqHz = FrequencyValidator.UiMHzFrequencyToIntegerHz(tier.CurrentProvider.Field(isRx ? "DSDBM_MPT_TRK_RX_FREQ_UI" : "DSDBM_MPT_TRK_TX_FREQ_UI").get_ValueString(recordNumber));
            if (freqHz == 0)
            {
                return true;
            }
            return ValidateFrequencyAndSpacing(tier, recordNumber, isRx, freqHz, FrequencyValidator.UiKHzFrequencyToIntegerHz(value));
        }

        /// <summary>
        /// The frequency of a block's last channel (start plus spacing for each further channel)
        /// must lie in the radio's band; a frequency in tolerance only is allowed when confirmed.
        /// </summary>
        public static bool ValidateBlockStopFrequency(ITier tier, int freqHz, int spacingHz, int stepCount, bool isRx)
        {
            long stopFreqHz = freqHz + (long)spacingHz * Math.Max(stepCount - 1, 0);
            FrequencyValidator validator = tier.SupportBase().T8200.FrequencyValidator;

            switch (validator.ValidateFrequency(tier, (int)stopFreqHz, isRx))
            {
                case FrequencyState.Invalid:
                    tier.Messenger.Notify(string.Format(Resources.TrunkedChannelBlock_EndOfBlockOutOfLimits_LimitsAre,
                        validator.GetLocalizedBandRangesForProvider(tier.CurrentProvider)));
                    return false;
                case FrequencyState.Tolerant:
                    return tier.Messenger.Notify(string.Format(Resources.TrunkedChannelBlock_EndOfBlockOutOfTolerance_LimitsAre_Continue,
                        validator.GetLocalizedBandRangesForProvider(tier.CurrentProvider)), NotifyStyle.YesNo) == NotifyResult.Yes;
            }
            return true;
        }

        /// <summary>
        /// Form check of the blocks grid: frequencies set, start not above stop, no overlaps. The
        /// working blocks then replace the current network's blocks in item 100.
        /// </summary>
        public bool ValidateTrunkedChanBlocks(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem current = provider.Items[CurrentBlocksItem];
            IDbItem blocks = provider.Items[BlocksItem];

            current.SortValuesByField("DSDBM_MPT_TRK_START_CHANNEL_UI");
            tier.Messenger.RefreshGridByUIID("DSDBM_MPT_TRK_START_CHANNEL_UI");

            int prevStopChannel = 0;
            foreach (int r in current.RecordNumbers)
            {
                if (Convert.ToDouble(current.Fields["DSDBM_MPT_TRK_RX_FREQ_UI"].get_ValueString(r)) == 0
                    || Convert.ToDouble(current.Fields["DSDBM_MPT_TRK_TX_FREQ_UI"].get_ValueString(r)) == 0)
                {
                    tier.Messenger.Notify(Resources.PleaseEnterAValidTxAndRxFrequencyForEachTrunkedChannel);
                    return false;
                }

                int start = current.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].get_ValueLong(r);
                int stop = current.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].get_ValueLong(r);
                if (stop < start)
                {
                    tier.Messenger.Notify(string.Format(Resources.ChannelWithStart_Tk0_HasAStopWhichIsSmallerThenItsStart, start));
                    return false;
                }
                if (start <= prevStopChannel)
                {
                    tier.Messenger.Notify(string.Format(Resources.ChannelWithStart_Tk0_OverlapsWithAnotherBlock, start));
                    return false;
                }
                prevStopChannel = stop;
            }

            int mptNetworkId = CurrentNetworkId(provider);
            foreach (int r in current.RecordNumbers)
            {
                current.Fields[NetworkIdField].set_ValueLong(r, mptNetworkId);
            }
            blocks.EmptyItemByFilterLong(NetworkIdField, mptNetworkId, false);
            current.CopyToItem(blocks);
            blocks.SortValuesByField(NetworkIdField, "DSDBM_MPT_TRK_START_CHANNEL_UI");

            RemoveOrphanedChannels(tier);
            return true;
        }

        /// <summary>
        /// Every hunt channel of the current network must lie inside one of its blocks.
        /// </summary>
        public bool ValidateHuntingParams(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem hunt = provider.Items[HuntItemUI];
            foreach (int r in hunt.RecordNumbers)
            {
                if (!IsChannelInBlock(provider, hunt.Fields["DSDBM_MPT_HUNT_CHANNEL_IDT"].get_ValueLong(r)))
                {
                    tier.Messenger.Notify(Resources.OneOrMoreHuntingChannelsAreNoLongerValidAndHaveBeenRemovedOrModified, NotifyStyle.WarningOk);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Bands other than T866a, T866b and T876 have no noise blanker, so it is switched off on
        /// every trunked channel setting.
        /// </summary>
        public void ResetNoiseBlankerOnBandChanged(ITier tier, pcapps_radiobands_t band)
        {
            if (!tier.CurrentProvider.Items.Exists(SettingsItem))
            {
                return;
            }
            IDbItem settings = tier.CurrentProvider.Items[SettingsItem];
            foreach (int r in settings.RecordNumbers)
            {
                switch (band)
                {
                    case pcapps_radiobands_t.T866a:
                    case pcapps_radiobands_t.T866b:
                    case pcapps_radiobands_t.T876:
                        break;
                    default:
                        settings.Fields["DSDBM_MPT_NOISE_BLANKER"].set_ValueLong(r, 0);
                        break;
                }
            }
        }

        #endregion Validation

        #region Helpers

        // Start and stop of a block must be in range; a change that leaves hunt or non-applicable
        // channels outside every block is confirmed first.
        private bool ValidateChannelRange(ITier tier, int recordNumber, int start, int stop)
        {
            FieldRange range = GetTrunkedChannelRange(tier);
            if (start < range.Min || stop > range.Max)
            {
                tier.Messenger.Notify(Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_, NotifyStyle.OK,
                    tier.Messenger.GetFieldLabel("DSDBM_MPT_TRK_START_CHANNEL_UI"), range.Min.ToString(), range.Max.ToString());
                return false;
            }

            IProvider provider = tier.CurrentProvider;
            IDbItem current = provider.Items[CurrentBlocksItem];
            int oldStart = current.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].get_ValueLong(recordNumber);
            int oldStop = current.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].get_ValueLong(recordNumber);

            bool huntLost = HuntChannelsIn(provider, oldStart, oldStop).Any(c => c < start || c > stop);
            bool nonApplicableLost = NonApplicableIn(provider, oldStart, oldStop).Any(c => c < start || c > stop);
            if (huntLost || nonApplicableLost)
            {
                string msg = huntLost && nonApplicableLost
                    ? Resources.ChangingThisChannelIdWillResultInOneOrMoreNormalHuntChannelsAndorNonApplicableChannelsBeingAlteredOr
                    : huntLost
                        ? Resources.ChangingThisChannelIdWillResultInOneOrMoreNormalHuntChannelsBeingAlteredOrDeletedDoYouWishToProceed
                        : Resources.ChangingThisChannelIdWillResultInOneOrMoreNonApplicableChannelsBeingDeletedDoYouWishToProceed;
                return tier.Messenger.Notify(msg, NotifyStyle.YesNo) == NotifyResult.Yes;
            }
            return true;
        }

        private bool ValidateFrequencyAndSpacing(ITier tier, int recordNumber, bool isRx, int freqHz, int spacingHz)
        {
            int start = tier.CurrentProvider.Field("DSDBM_MPT_TRK_START_CHANNEL_UI").get_ValueLong(recordNumber);
            int stop = tier.CurrentProvider.Field("DSDBM_MPT_TRK_STOP_CHANNEL_UI").get_ValueLong(recordNumber);
            if (spacingHz != 0 && (!FrequencyValidator.IsFrequencyDivisibleBy1250Hz(freqHz) || !FrequencyValidator.IsFrequencyDivisibleBy1250Hz(spacingHz)))
            {
                tier.Messenger.Notify(string.Format(isRx
                        ? Resources.TheRxFrequencyForChannelBlock_Tk0__Tk1_AndItsRxSpacingMustHaveACommonDenominatorOf_Tk2_Khz
                        : Resources.TheTxFrequencyForChannelBlock_Tk0__Tk1_AndItsTxSpacingMustHaveACommonDenominatorOf_Tk2_Khz,
                    start, stop, "1.25"));
                return false;
            }

            return ValidateBlockStopFrequency(tier, freqHz, spacingHz, stop - start + 1, isRx);
        }

        private bool IsChannelInBlock(IProvider provider, int channel)
        {
            IDbItem current = provider.Items[CurrentBlocksItem];
            return current.RecordNumbers.Any(r =>
                channel >= current.Fields["DSDBM_MPT_TRK_START_CHANNEL_UI"].get_ValueLong(r) &&
                channel <= current.Fields["DSDBM_MPT_TRK_STOP_CHANNEL_UI"].get_ValueLong(r));
        }

        private IEnumerable<int> HuntChannelsIn(IProvider provider, int start, int stop)
        {
            IDbItem hunt = provider.Items[HuntItemUI];
            return hunt.RecordNumbers.Select(r => hunt.Fields["DSDBM_MPT_HUNT_CHANNEL_IDT"].get_ValueLong(r))
                .Where(c => c >= start && c <= stop).ToList();
        }

        private IEnumerable<int> NonApplicableIn(IProvider provider, int start, int stop)
        {
            if (!provider.Items.Exists(NonApplicableItemUI))
            {
                return Enumerable.Empty<int>();
            }
            IDbItem nonApplicable = provider.Items[NonApplicableItemUI];
            return nonApplicable.RecordNumbers.Select(r => nonApplicable.Fields["DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT"].get_ValueLong(r))
                .Where(c => c >= start && c <= stop).ToList();
        }

        // Removes the current network's hunt and non-applicable channels that no block holds,
        // then stores the views back.
        private void RemoveOrphanedChannels(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem hunt = provider.Items[HuntItemUI];
            var orphanedHunts = hunt.RecordNumbers.Where(r => !IsChannelInBlock(provider, hunt.Fields["DSDBM_MPT_HUNT_CHANNEL_IDT"].get_ValueLong(r))).ToList();
            bool changed = orphanedHunts.Count > 0;
            if (changed)
            {
                hunt.DeleteRecords(orphanedHunts);
            }

            if (provider.Items.Exists(NonApplicableItemUI))
            {
                IDbItem nonApplicable = provider.Items[NonApplicableItemUI];
                var orphaned = nonApplicable.RecordNumbers.Where(r => !IsChannelInBlock(provider, nonApplicable.Fields["DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT"].get_ValueLong(r))).ToList();
                if (orphaned.Count > 0)
                {
                    nonApplicable.DeleteRecords(orphaned);
                    changed = true;
                }
            }

            if (changed)
            {
                tier.Messenger.Notify(Resources.OneOrMoreHuntingChannelsAreNoLongerValidAndHaveBeenRemovedOrModified, NotifyStyle.WarningOk);
                CommonHuntingParams.CopyVirtualHuntingItemToRaw(tier);
            }
        }

        private static int CurrentNetworkId(IProvider provider)
        {
            int currentNetwork = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_CURRENT_MPT_NETWORK].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong();
            return provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(currentNetwork);
        }

        private static dsdbm_dmrNetworkType_t CurrentNetworkType(IProvider provider)
        {
            int currentNetwork = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_CURRENT_MPT_NETWORK].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong();
            return (dsdbm_dmrNetworkType_t)provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_TRUNKED_NETWORK_TYPE"].get_ValueLong(currentNetwork);
        }

        #endregion Helpers
    }
}
