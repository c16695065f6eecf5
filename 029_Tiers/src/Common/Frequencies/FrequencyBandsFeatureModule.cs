/*
 * Hooks radio band handling into a tier. When the band id changes, it checks that the frequencies
 * already stored in several item categories still fit the new band. After the change it resets
 * channel bandwidth values the band no longer allows and refreshes the virtual band range text.
 * GetUnsupportedBandwidths is shared by three paths: combo filtering, the band-change reset and
 * the forwards-compatibility load. It works the banned set out from tier type, band, FCC
 * compliance and the enabled multiband rows. The handlers take effect only once Initialize has
 * registered them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;
using Types.Handlers;
using XpaCore;
using r = TerminalSupportSoftwareResources.Properties.Resources;

namespace Tiers.Common.Frequencies
{
    public class FrequencyBandsFeatureModule : IFeatureModule
    {
        public void Initialize(ITierHooks tierHooks)
        {
            // FccBandIdValidating returns a bool for the proposed band, checked before the value
            // is stored; the Validated handlers below run after it is stored.
            tierHooks.RegisterFieldValidatingHandler<pcapps_radiobands_t>("Band_t9k", FccBandIdValidating);
            tierHooks.RegisterFieldValidatedHandler("Band_t9k", FccBandIdValidated);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_ENABLED_BAND_TYPE", FccBandIdValidated);
            // The range text is recomputed after every read because that field is set here rather
            // than loaded from the tier.
            tierHooks.RegisterPostReadProcessing(Method.Id(this, (feature, provider) => feature.SetBandRangeText(provider), null));
            tierHooks.RegisterModifyComboItemsByUiidHandler("ChannelBandwidth_t9k", PreFilterChannelBandwidths);

            // The MPT bandwidth combo is filtered only for 8200 or DMR tiers, the same tier types
            // for which HandleBandInformationChanging checks MPT channel blocks.
            if (TierTypeProperties.Is8200(tierHooks.ProviderTierType) || TierTypeProperties.IsDmr(tierHooks.ProviderTierType))
            {
                tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_MPT_TRK_BANDWIDTH", PreFilterChannelBandwidths);
            }

            // Update the channel bandwidths when a tier is loaded if they are out of range and we have forwards compatibility
            tierHooks.RegisterForwardsCompatibility(TierType.XG100M, 189, ForwardsCompatibilityUpdateBandwidths);
            tierHooks.RegisterForwardsCompatibility(TierType.Pulse, 155, ForwardsCompatibilityUpdateBandwidths);

            // Virtual mpt/phase2/dmr trunked channel band range should be disabled
            tierHooks.RegisterFieldEnableHandler("DSDBM_SPECS_VIRTUAL_BAND_RANGE", false);

            tierHooks.ResetIfDisabled("TxInhibit_t9k", "RxFreq_t9k", "TxFreq_t9k");
        }

        private bool FccBandIdValidating(ITier tier, pcapps_radiobands_t newBand, int recordNumber)
        {
            // A multiband value is accepted without any frequency check.
            if (newBand.IsMultiband())
            {
                return true;
            }

            // The single band is wrapped in an array because the builder validates against a
            // sequence of bands.
            return HandleBandInformationChanging(tier.CurrentProvider, new[] { newBand });
        }

        /// <summary>
        /// Conventional channels are always checked; other categories are added by tier type: P25
        /// adds three, 8200 or DMR adds MPT blocks, and 8200 also adds TDMA; isSilent is passed
        /// through to the builder.
        /// </summary>
        public bool HandleBandInformationChanging(IProvider provider, IEnumerable<pcapps_radiobands_t> newBands, bool isSilent = false)
        {
            var builder = new BandChangeBuilder();

            // Conventional channels
            builder.AddFrequencyItemCategory(r.FrequencyCategory_ConventionalChannels, new[] { dsdbm_items_main.DSDBM_CHANNELS, dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE }, "ChannelRxFreqUI", "ChannelTxFreqUI");
            // Trunked channel IDs have no Tx UI field, so Tx is derived as Rx plus the Tx offset
            // text converted from MHz to Hz; an Rx of 0 gives a Tx of 0 instead of the bare
            // offset.
            if (TierTypeProperties.IsP25(provider))
            {
                // P25 trunking control channels
                builder.AddFrequencyItemCategory(
                    r.FrequencyCategory_TrunkedControlChannels, new[] { dsdbm_items_main.DSDBM_APCO_CC_FREQ_LIST, dsdbm_items_main.DSDBM_APCO_CC_FREQ_LIST_EXT }, "DSDBM_APCO_CC_RX_FREQ_UI", "DSDBM_APCO_CC_TX_FREQ_UI");

                // P25 talkgroup failsoft
                builder.AddFrequencyItemCategory(
                    r.FrequencyCategory_TalkgroupFailsoftChannels, new[] { dsdbm_items_main.DSDBM_VIRTUAL_TGS, dsdbm_items_main.DSDBM_VIRTUAL_TGS_EXT }, "DSDBM_VIRTUAL_TG_RX_FREQ_UI", "DSDBM_VIRTUAL_TG_TX_FREQ_UI");

                // P25 trunking channel ids
                builder.AddFrequencyItemCategory(
                    r.FrequencyCategory_TrunkedChannelIDs, new[] { dsdbm_items_main.DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_ID, dsdbm_items_main.DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_ID_EXT }, "DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI", (item, recordNumber, rxFreq)
                        => rxFreq == 0 ? 0 : rxFreq + FrequencyValidator.UiMHzFrequencyToIntegerHz(item.Fields["DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI"].ValueString(recordNumber)));
            }

            if (TierTypeProperties.Is8200(provider) || TierTypeProperties.IsDmr(provider))
            {
                // MPT/DMR trunking channel blocks
                builder.AddFrequencyItemCategory(
                    r.FrequencyCategory_MptTrunkedChannelBlocks, new[] { dsdbm_items_main.DSDBM_MPT_TRK_FREQUENCIES, dsdbm_items_main.DSDBM_MPT_TRK_FREQUENCIES_EXT }, "DSDBM_MPT_TRK_RX_FREQ_UI", "DSDBM_MPT_TRK_TX_FREQ_UI");
            }

            if (TierTypeProperties.Is8200(provider))
            {
                // TDMA
                builder.AddFrequencyItemCategory(
                    r.FrequencyCategory_TM8200TdmaChannels, new[] { dsdbm_items_main.DSDBM_TDMA_CHANNELS }, "DSDBM_TDMA_CHANNEL_RX_FREQ_UI", "DSDBM_TDMA_CHANNEL_TX_FREQ_UI");
            }

            // The frequency validator is taken from the 8200 support base whatever the tier type.
            return builder.Validate(TierSupportHelpers.SupportBase(provider).T8200.FrequencyValidator, provider, newBands, isSilent);
        }

        /// <summary>
        /// Lazy iterator whose checks run in order: an early yield break ends it with whatever was
        /// already yielded. An empty result means every bandwidth is allowed. For band_300_770 it
        /// yields 5k and 10k, and can yield 5k a second time at the end; callers only use Contains,
        /// so the duplicate is harmless.
        /// </summary>
        public IEnumerable<cpcmch_channelBandwidth_t> GetUnsupportedBandwidths(IProvider provider)
        {
            var band = provider.GetBand();

            // Generally, bandwidth_5k is not supported and bandwidth_10k is supported. Three exceptions:
            if (
                // Band = 8200 or 9100
                TierTypeProperties.Is8200(provider) || TierTypeProperties.Is9100(provider) ||
                band == pcapps_radiobands_t.band_80 ||
                // Band = VHF with 20/25 KHz FCC
                Is20KHzUnderFccCompliance(provider, band))
            {
                yield break;
            }

            if (band == pcapps_radiobands_t.band_300_770)
            {
                yield return cpcmch_channelBandwidth_t.bandwidth_5k;
                yield return cpcmch_channelBandwidth_t.bandwidth_10k;
            }

            // Multi-band that contains VHF with 20/25 KHz FCC
            if (provider.Torso().DSDBM_ENABLED_BANDS.Exists())
            {
                var bands = provider.Torso().DSDBM_ENABLED_BANDS;
                // Records are numbered from 1 up to the row count. A row of none or VHF under FCC
                // ends the sequence, so for band_300_770 only the 5k and 10k already yielded
                // remain.
                for (var i = 1; i <= bands.Count<DSDBM_ENABLED_BANDSRow>(); i++)
                {
                    var bandType = (pcapps_multibandSwitchableBand_t) bands.DSDBM_ENABLED_BAND_TYPE.ValueLong(i);
                    // Only the first single band of each switchable band is tested for VHF FCC.
                    if (bandType == pcapps_multibandSwitchableBand_t.none || Is20KHzUnderFccCompliance(provider, bandType.GetSingleBands().FirstOrDefault()))
                    {
                        yield break;
                    }
                }
            }

            // Otherwise
            yield return cpcmch_channelBandwidth_t.bandwidth_5k;
        }

        public void PreFilterChannelBandwidths(IProvider provider, ComboItems comboItems)
        {
            var unsupported = GetUnsupportedBandwidths(provider);
            // unsupported is deferred, so each Contains call reruns GetUnsupportedBandwidths.
            // Combo keys are parsed as integer enum values, and int.Parse throws on a non-numeric
            // key.
            comboItems.RemoveAll(i => unsupported.Contains((cpcmch_channelBandwidth_t) int.Parse(i.Key)));
        }

        public void FccBandIdValidated(IProvider provider)
        {
            // Bandwidths are reset before the range text is updated; both depend on the band value
            // just validated.
            UpdateChannelBandwidthsOnBandChange(provider);
            SetBandRangeText(provider);
        }

        public void UpdateChannelBandwidthsOnBandChange(IProvider provider)
        {
            // ToList evaluates the iterator once for all four fields.
            var unsupported = GetUnsupportedBandwidths(provider).ToList();
            if (!unsupported.Any())
            {
                return;
            }

            // Fields that are null, or whose item is absent for this tier, are skipped by
            // TryResetUnsupportedBandwidthsForField.
            IDbField[] bandwidthFields = {
                provider.Torso().DSDBM_CHANNEL.DSDBM_CHANNEL_BANDWIDTH,
                provider.Torso().DSDBM_CHANNELS_IN_ZONE.DSDBM_1123_CHANNEL_BANDWIDTH,
                provider.Torso().DSDBM_MPT_TRUNKED_CHANNEL_PROFILES.DSDBM_MPT_TRK_BANDWIDTH,
                provider.Torso().DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES.DSDBM_MPT_TRK_BANDWIDTH
            };
            foreach (var field in bandwidthFields)
            {
                TryResetUnsupportedBandwidthsForField(provider, field, unsupported);
            }
        }

        public void ForwardsCompatibilityUpdateBandwidths(IProvider provider)
        {
            var unsupported = GetUnsupportedBandwidths(provider).ToList();
            if (!unsupported.Any())
            {
                return;
            }

            // The single | evaluates both calls, so the MPT field is reset even when the
            // conventional field already was; a single warning covers either.
            if (TryResetUnsupportedBandwidthsForField(provider, provider.Torso().DSDBM_CHANNEL.DSDBM_CHANNEL_BANDWIDTH, unsupported) |
                TryResetUnsupportedBandwidthsForField(provider, provider.Torso().DSDBM_MPT_TRUNKED_CHANNEL_PROFILES.DSDBM_MPT_TRK_BANDWIDTH, unsupported))
            {
                provider.Messenger.Notify(r.ChannelBandwidthResetAsOutOfRange, NotifyStyle.Warning);
            }
        }

        /// <summary>
        /// Resets each record holding a banned bandwidth to its default and returns true if at
        /// least one record changed.
        /// </summary>
        private bool TryResetUnsupportedBandwidthsForField(IProvider provider, IDbField field, IEnumerable<cpcmch_channelBandwidth_t> unsupportedBandwidths)
        {
            if (field is null || !provider.Items.Exists(field.ItemId))
            {
                return false;
            }

            var reset = false;
            foreach (var recordNumber in field.RecordNumbers)
            {
                if (unsupportedBandwidths.Contains((cpcmch_channelBandwidth_t) field.ValueLong(recordNumber)))
                {
                    field.ResetToDefault(recordNumber);
                    reset = true;
                }
            }
            return reset;
        }

        public void SetBandRangeText(IProvider provider)
        {
            // Only DMR and P25 Phase 2 tiers carry the virtual band range field.
            if (TierTypeProperties.IsDmr(provider) || TierTypeProperties.IsP25Phase2(provider))
            {
                // For virtual frequency trunking, DSDBM_SPECS_VIRTUAL_BAND_RANGE
                // needs to be set every time after reading from a tier.
                var band = provider.GetBand();
                // DSDBM_SPECS is written at record 1.
                provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_VIRTUAL_BAND_RANGE = GetRangeStringForBand(provider, band);
            }
        }

        public string GetRangeStringForBand(IProvider provider, pcapps_radiobands_t band)
        {
            // Multiband and dual band have fixed resource strings; every other band is formatted
            // by the validator for the tier type.
            switch (band)
            {
                case pcapps_radiobands_t.Multiband:
                    return r.MultibandBandRange;
                case pcapps_radiobands_t.DualBand:
                    return r.DualBandBandRange;
                default:
                    break;
            }
            return TierSupportHelpers.SupportBase(provider).T8200.FrequencyValidator.GetFormattedBandRange(provider.TierType, band);
        }

        // VHF FCC compliance (20kHz or 25KHz).
        private bool Is20KHzUnderFccCompliance(IProvider provider, pcapps_radiobands_t band)
        {
            // True only for band_150 when the global standards compliance is FCC.
            return band == pcapps_radiobands_t.band_150 && provider.Torso().DSDBM_SPECS[1].DSDBM_GLOBAL_STANDARDS_COMPLIANCE == dsdbm_standardsCompliance_t.fcc;
        }
    }
}
